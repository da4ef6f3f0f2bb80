/*
 * Holds one order record as private fields behind get/set properties and fills them from a DataRow
 * whose columns carry the same names as the properties. The constructor gives every field a
 * non-null default, and Mapping then overwrites only the fields whose columns are not DBNull, so a
 * fresh instance read from a row with null columns keeps those defaults.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    public class o_Piao_Out_Order
    {
        #region Model
        private int _订单票id;
        private int _顾客id;
        private string _票号;
        private DateTime _交货日期;
        private DateTime _录入日期;
        private string _经办人;
        private int _强制仓库id;
        private int _品种数;
        private decimal _订单金额;
        private string _操作员;
        private string _备注;
        private string _状态;
        private string _单据号;
        public int 订单票ID
        {
            set { _订单票id = value; }
            get { return _订单票id; }
        }
        public int 顾客ID
        {
            set { _顾客id = value; }
            get { return _顾客id; }
        }
        public string 票号
        {
            set { _票号 = value; }
            get { return _票号; }
        }
        public DateTime 交货日期
        {
            set { _交货日期 = value; }
            get { return _交货日期; }
        }
        public DateTime 录入日期
        {
            set { _录入日期 = value; }
            get { return _录入日期; }
        }
        public string 经办人
        {
            set { _经办人 = value; }
            get { return _经办人; }
        }
        public int 强制仓库ID
        {
            set { _强制仓库id = value; }
            get { return _强制仓库id; }
        }
        public int 品种数
        {
            set { _品种数 = value; }
            get { return _品种数; }
        }
        public decimal 订单金额
        {
            set { _订单金额 = value; }
            get { return _订单金额; }
        }
        public string 操作员
        {
            set { _操作员 = value; }
            get { return _操作员; }
        }
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
        public string 状态
        {
            set { _状态 = value; }
            get { return _状态; }
        }
        public string 单据号
        {
            set { _单据号 = value; }
            get { return _单据号; }
        }
        #endregion Model
        #region 构造函数
        /// <summary>
        /// Strings start as empty rather than null and dates as DateTime.MinValue, so a column that
        /// later maps as DBNull still leaves a usable value; a date equal to MinValue after Mapping
        /// on a fresh instance means that column was null.
        /// </summary>
        public o_Piao_Out_Order()
        {
            _订单票id = 0;
            _顾客id = 0;
            _票号 = "";
            _交货日期 = DateTime.MinValue;
            _录入日期 = DateTime.MinValue;
            _经办人 = "";
            _强制仓库id = 0;
            _品种数 = 0;
            _订单金额 = 0;
            _操作员 = "";
            _备注 = "";
            _状态 = "";
            _单据号 = "";
        }
        #endregion
        #region 函数
        /// <summary>
        /// Copies one row into this instance; every column named here must exist in the row's
        /// table, since the DataRow indexer throws on an unknown column name. Numbers and dates go
        /// through ToString and then Parse, which follows the current culture and throws on text it
        /// cannot read, for example "12.5" coming from a decimal column into an int field.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // A DBNull column is skipped, not cleared, so calling Mapping twice on one instance
            // keeps values from the first row wherever the second row is null.
            if (dr["订单票ID"] != DBNull.Value)
            {
                _订单票id = int.Parse(dr["订单票ID"].ToString());
            }
            if (dr["顾客ID"] != DBNull.Value)
            {
                _顾客id = int.Parse(dr["顾客ID"].ToString());
            }
            if (dr["票号"] != DBNull.Value)
            {
                _票号 = dr["票号"].ToString();
            }
            if (dr["交货日期"] != DBNull.Value)
            {
                // The date is rebuilt from the column's text, so the result depends on the current
                // culture reading back the same format that ToString produced.
                _交货日期 = DateTime.Parse(dr["交货日期"].ToString());
            }
            if (dr["录入日期"] != DBNull.Value)
            {
                _录入日期 =DateTime.Parse( dr["录入日期"].ToString());
            }
            if (dr["经办人"] != DBNull.Value)
            {
                _经办人 = dr["经办人"].ToString();
            }
            if (dr["强制仓库ID"] != DBNull.Value)
            {
                _强制仓库id = int.Parse(dr["强制仓库ID"].ToString());
            }
            if (dr["品种数"] != DBNull.Value)
            {
                _品种数 = int.Parse(dr["品种数"].ToString());
            }
            if (dr["订单金额"] != DBNull.Value)
            {
                // The amount is read from its text form, so it is parsed with the current
                // culture's decimal separator.
                _订单金额 = decimal.Parse(dr["订单金额"].ToString());
            }
            if (dr["操作员"] != DBNull.Value)
            {
                _操作员 = dr["操作员"].ToString();
            }
            if (dr["备注"] != DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
            if (dr["状态"] != DBNull.Value)
            {
                _状态 = dr["状态"].ToString();
            }
            if (dr["单据号"] != DBNull.Value)
            {
                _单据号 = dr["单据号"].ToString();
            }
        }
        #endregion
    }
}
