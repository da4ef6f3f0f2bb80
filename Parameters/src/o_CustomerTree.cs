/*
 * Holds the values of one row from the columns 分类ID, 上级ID, 分类编号, 名称 and 序号, filled either from a
 * DataRowView or a DataRow and read or changed through plain get/set properties. The constructor
 * sets defaults first, so any column a Mapping call skips keeps its earlier value.
 */
using System;
using System.Data;

namespace Parameters
{
   public class o_CustomerTree
    {
         int _分类ID ; 
		 int _上级ID ; 
		 string  _分类编号 ; 
		 string  _名称 ; 
		 int _序号 ; 
		/// <summary>
		/// 映射
		/// </summary> 
		public void Mapping(DataRowView dr)
		{
			// A column is copied only when it is not DBNull, so a null column leaves the previous
			// value in place; int columns go through ToString and int.Parse, so "12" becomes 12
			// and non-integer text throws FormatException.
			if(dr["分类ID"] != DBNull.Value)
            _分类ID =int.Parse(dr["分类ID"].ToString());
			if(dr["上级ID"] != DBNull.Value)
            _上级ID =int.Parse(dr["上级ID"].ToString());
			if(dr["分类编号"] != DBNull.Value)
            _分类编号 =dr["分类编号"].ToString();
			if(dr["名称"] != DBNull.Value)
            _名称 =dr["名称"].ToString();
			if(dr["序号"] != DBNull.Value)
            _序号 =int.Parse(dr["序号"].ToString());
		}
		
		 public int 分类ID
		 {
		   get{return _分类ID;}
		   set{_分类ID=value;}
		 }
		 
		 public int 上级ID
		 {
		   get{return _上级ID;}
		   set{_上级ID=value;}
		 }
		 
		 public string 分类编号
		 {
		   get{return _分类编号;}
		   set{_分类编号=value;}
		 }
		 
		 public string 名称
		 {
		   get{return _名称;}
		   set{_名称=value;}
		 }
		 
		 public int 序号
		 {
		   get{return _序号;}
		   set{_序号=value;}
		 }
        /// <summary>
        /// 构造函数
        /// </summary>
        public o_CustomerTree()
		{
			// Ints start at 0 and strings at "", so a new object never holds null strings before
			// mapping.
			_分类ID=0;
			_上级ID=0;
			_分类编号="";
			_名称="";
			_序号=0;
		}
				/// <summary>
		/// 映射
		/// </summary> 
		public void Mapping(DataRow dr)
		{
			// Same copy rules as the DataRowView overload, applied to a DataRow; both must name
			// the same columns.
			if(dr["分类ID"] != DBNull.Value)
            _分类ID =int.Parse(dr["分类ID"].ToString());
			if(dr["上级ID"] != DBNull.Value)
            _上级ID =int.Parse(dr["上级ID"].ToString());
			if(dr["分类编号"] != DBNull.Value)
            _分类编号 =dr["分类编号"].ToString();
			if(dr["名称"] != DBNull.Value)
            _名称 =dr["名称"].ToString();
			if(dr["序号"] != DBNull.Value)
            _序号 =int.Parse(dr["序号"].ToString());
		}
		}
}
