/*
 * Holds one order record as typed fields and fills them from a DataRow whose column names match
 * the property names. The constructor gives every field a default: 0, an empty string or
 * DateTime.MinValue. Mapping then overwrites only the fields whose column is not DBNull, so a null
 * column keeps its default. The properties read and write the fields with no checks.
 */
using System;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 功能说明：数据对象票务入库订单
    /// </summary>
    public class o_Piao_In_Order
    {
        #region 构造方法

        /// <summary>
        /// A date still at DateTime.MinValue after Mapping means the row held DBNull in that
        /// column. Strings start empty, not null.
        /// </summary>
        public o_Piao_In_Order()
        {
            this._订单票ID = 0;
            this._票号 = "";
            this._供应商ID = 0;
            this._交货日期 = DateTime.MinValue;
            this._录入日期 = DateTime.MinValue;
            this._经办人 = "";
            this._品种数 = 0;
            this._订单金额 = 0;
            this._仓库ID = 0;
            this._操作员 = "";
            this._备注 = "";
            this._状态 = "";
            this._单据号 = "";
        }

        #endregion
        #region 成员变量

        private int _订单票ID;
        private string _票号;
        private int _供应商ID;
        private DateTime _交货日期;
        private DateTime _录入日期;
        private string _经办人;
        private int _品种数;
        private decimal _订单金额;
        private int _仓库ID;
        private string _操作员;
        private string _备注;
        private string _状态;
        private string _单据号;

        #endregion
        #region 成员属性
        public int 订单票ID
        {
            get { return this._订单票ID; }
            set { this._订单票ID = value; }
        }
        public string 票号
        {
            get { return this._票号; }
            set { this._票号 = value; }
        }
        public int 供应商ID
        {
            get { return this._供应商ID; }
            set { this._供应商ID = value; }
        }
        public DateTime 交货日期
        {
            get { return this._交货日期; }
            set { this._交货日期 = value; }
        }
        public DateTime 录入日期
        {
            get { return this._录入日期; }
            set { this._录入日期 = value; }
        }
        public string 经办人
        {
            get { return this._经办人; }
            set { this._经办人 = value; }
        }
        public int 品种数
        {
            get { return this._品种数; }
            set { this._品种数 = value; }
        }
        public decimal 订单金额
        {
            get { return this._订单金额; }
            set { this._订单金额 = value; }
        }
        public int 仓库ID
        {
            get { return this._仓库ID; }
            set { this._仓库ID = value; }
        }
        public string 操作员
        {
            get { return this._操作员; }
            set { this._操作员 = value; }
        }
        public string 备注
        {
            get { return this._备注; }
            set { this._备注 = value; }
        }
        public string 状态
        {
            get { return this._状态; }
            set { this._状态 = value; }
        }
        public string 单据号
        {
            get { return this._单据号; }
            set { this._单据号 = value; }
        }

        #endregion

        /// <summary>
        /// Each of the thirteen columns must exist in the row's table, or the indexer throws.
        /// Numeric and date cells are turned into text with ToString and read back with Parse under
        /// the current culture. If the text cannot be parsed, Parse throws and the fields set
        /// before that column keep their new values. For example, an integer cell holding 42
        /// becomes "42" and then 42.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["订单票ID"] != DBNull.Value)
            {
                // int.Parse takes whole-number text only. A decimal-typed cell such as 3.0 gives
                // "3.0" and throws FormatException.
                this._订单票ID = int.Parse(dr["订单票ID"].ToString());
            }
            if (dr["票号"] != DBNull.Value)
            {
                this._票号 = dr["票号"].ToString();
            }
            if (dr["供应商ID"] != DBNull.Value)
            {
                this._供应商ID = int.Parse(dr["供应商ID"].ToString());
            }
            if (dr["交货日期"] != DBNull.Value)
            {
                // The default DateTime text format keeps whole seconds. Any fraction of a second
                // in the cell is lost in this round trip.
                this._交货日期 = DateTime.Parse(dr["交货日期"].ToString());
            }
            if (dr["录入日期"] != DBNull.Value)
            {
                this._录入日期 = DateTime.Parse(dr["录入日期"].ToString());
            }
            if (dr["经办人"] != DBNull.Value)
            {
                this._经办人 = dr["经办人"].ToString();
            }
            if (dr["品种数"] != DBNull.Value)
            {
                this._品种数 = int.Parse(dr["品种数"].ToString());
            }
            if (dr["订单金额"] != DBNull.Value)
            {
                // A numeric cell such as 12.50 gives "12.50" and parses back to the same exact
                // decimal value.
                this._订单金额 = decimal.Parse(dr["订单金额"].ToString());
            }
            if (dr["仓库ID"] != DBNull.Value)
            {
                this._仓库ID = int.Parse(dr["仓库ID"].ToString());
            }
            if (dr["操作员"] != DBNull.Value)
            {
                this._操作员 = dr["操作员"].ToString();
            }
            if (dr["备注"] != DBNull.Value)
            {
                this._备注 = dr["备注"].ToString();
            }
            if (dr["状态"] != DBNull.Value)
            {
                this._状态 = dr["状态"].ToString();
            }
            if (dr["单据号"] != DBNull.Value)
            {
                this._单据号 = dr["单据号"].ToString();
            }
        }
    }
}
