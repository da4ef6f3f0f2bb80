/*
 * Holds one 调库票 record as private fields behind plain get/set properties and fills them from a
 * DataRow in Mapping. The constructor starts numbers at zero, strings at empty and dates at
 * DateTime.MinValue. Mapping overwrites a field only when its column is not DBNull, so a null
 * column keeps the field's prior value, which on a new object is that default. Numeric and date
 * columns are converted by calling ToString and then Parse.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Piao_To
    {
        #region "数据成员"
        private int _调库票ID;
        private int _从仓库ID;
        private int _到仓库ID;
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private int _品种数;
        private decimal _调库金额;
        private string _票状态;
        private string _备注;
        #endregion

        #region "属性"
        public int 调库票ID
        {
            get { return _调库票ID; }
            set { _调库票ID = value; }
        }
        public int 从仓库ID
        {
            get { return _从仓库ID; }
            set { _从仓库ID = value; }
        }
        public int 到仓库ID
        {
            get { return _到仓库ID; }
            set { _到仓库ID = value; }
        }
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }
        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }
        public decimal 调库金额
        {
            get { return _调库金额; }
            set { _调库金额 = value; }
        }
        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        #endregion
       
        //类型的初始化
		public o_Piao_To()
		{
            #region"初始化数据成员"
            // These defaults double as the no-value markers: after Mapping, a DBNull column
            // leaves, for example, _日期 at DateTime.MinValue and _票号 at an empty string.
            _调库票ID = 0;
            _从仓库ID = 0;
            _到仓库ID = 0;
            _日期 = System.DateTime.MinValue;
            _票号 = "";
            _时间 = System.DateTime.MinValue;
            _操作员 = "";
            _品种数 = 0;
            _调库金额 = 0;
            _票状态 = "";
            _备注 = "";
            #endregion
		}

        /// <summary>
        /// 数据库行对象到类型对象的映射
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Every column is read by name, so the row must contain all eleven columns; the
            // DataRow indexer throws ArgumentException for a column name the table lacks.
            if (dr["调库票ID"] != System.DBNull.Value)
            { _调库票ID = Int32.Parse(dr["调库票ID"].ToString()); }

            if (dr["从仓库ID"] != System.DBNull.Value)
            { _从仓库ID = Int32.Parse(dr["从仓库ID"].ToString()); }


            if (dr["到仓库ID"] != System.DBNull.Value)
            { _到仓库ID = Int32.Parse(dr["到仓库ID"].ToString()); }

            if (dr["日期"] != System.DBNull.Value)
            { _日期 = DateTime.Parse(dr["日期"].ToString()); }

            // String columns are copied through ToString with no trimming or conversion.
            if (dr["票号"] != System.DBNull.Value)
            { _票号 = dr["票号"].ToString(); }

            if (dr["时间"] != System.DBNull.Value)
            { _时间 = DateTime.Parse(dr["时间"].ToString()); }

            if (dr["操作员"] != System.DBNull.Value)
            { _操作员 = dr["操作员"].ToString(); }

            if (dr["品种数"] != System.DBNull.Value)
            { _品种数 = Int32.Parse(dr["品种数"].ToString()); }

            // decimal.Parse keeps the exact value, so 12.50 stays 12.50 rather than passing
            // through a binary floating-point type.
            if (dr["调库金额"] != System.DBNull.Value)
            { _调库金额 = decimal.Parse(dr["调库金额"].ToString()); }

            if (dr["票状态"] != System.DBNull.Value)
            { _票状态 = dr["票状态"].ToString(); }

            if (dr["备注"] != System.DBNull.Value)
            { _备注 = dr["备注"].ToString(); }
        }
    } //end of class
} //end of namespace
