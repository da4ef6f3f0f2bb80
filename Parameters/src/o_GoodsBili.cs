/*
 * Holds one record of two integer IDs and a decimal ratio, filled from a DataRow by Mapping; the
 * constructor sets all three to 0, which is what a DBNull column leaves behind.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Web;

namespace Parameters
{	
	public class o_GoodsBili
	{

	
		#region 类型装载
		 		 
		//上级ID szIsPK 是标识为主键
		private int _上级ID;
		public int 上级ID
		{
			set{ _上级ID=value;}
			get{return _上级ID;}
		}
		 		 
		//下级ID szIsPK 是标识为主键
		private int _下级ID;
		public int 下级ID
		{
			set{ _下级ID=value;}
			get{return _下级ID;}
		}
		 		 
		private decimal _拆分比例;
		public decimal 拆分比例
		{
			set{ _拆分比例=value;}
			get{return _拆分比例;}
		}
		
		#endregion
		
		
		#region 构造函数
		
		//默认构造函数
		public o_GoodsBili()
		{		
			上级ID=0;    
	       
			下级ID=0;    
	       
			拆分比例=0;    
	       			
		}
		
		#endregion

		/// <summary>
	    /// 解析行到一个实例
	    /// </summary>
		public void Mapping(System.Data.DataRow dr)
		{
			 
			// A DBNull column is skipped and keeps its current value; other values are turned to
			// text and parsed, so non-numeric text throws FormatException.
			if (dr["上级ID"]!= System.DBNull.Value)
			{
				上级ID = int.Parse(dr["上级ID"].ToString());
			}

			 
			 
			if (dr["下级ID"]!= System.DBNull.Value)
			{
				下级ID = int.Parse(dr["下级ID"].ToString());
			}

			 	  	     
			 	  	     
			if (dr["拆分比例"]!= System.DBNull.Value)
			{
				// decimal.Parse reads the text with the current culture, so its decimal separator
				// must match that culture.
				拆分比例 = decimal.Parse(dr["拆分比例"].ToString());
			}

			 		
		}
		
	}
	
}
