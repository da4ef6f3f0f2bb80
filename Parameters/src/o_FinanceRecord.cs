/*
 * Holds one record's values in typed properties, with defaults set by the constructor and
 * overwritten from a System.Data.DataRow by Mapping. Mapping looks each property's column up by
 * the property's own name and copies only values that are present, so any property whose column is
 * missing or DBNull keeps whatever it held before the call.
 */
using System;

namespace Parameters
{
    public class o_FinanceRecord
    {
        private int _费用记录ID;
        public int 费用记录ID
        {
            get { return _费用记录ID; }
            set { _费用记录ID = value; }
        }

        private int _资产分类ID;
        public int 资产分类ID
        {
            get { return _资产分类ID; }
            set { _资产分类ID = value; }
        }

        private string _收入或支出;
        public string 收入或支出
        {
            get { return _收入或支出; }
            set { _收入或支出 = value; }
        }

        private System.DateTime _日期;
        public System.DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        private decimal _金额;
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }

        private decimal _余额;
        public decimal 余额
        {
            get { return _余额; }
            set { _余额 = value; }
        }

        private int _经营分类ID;
        public int 经营分类ID
        {
            get { return _经营分类ID; }
            set { _经营分类ID = value; }
        }

        private string _经办人;
        public string 经办人
        {
            get { return _经办人; }
            set { _经办人 = value; }
        }

        private string _操作员;
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        private int _已作废;
        public int 已作废
        {
            get { return _已作废; }
            set { _已作废 = value; }
        }

        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        private int _自动记录;
        public int 自动记录
        {
            get { return _自动记录; }
            set { _自动记录 = value; }
        }



        private int _付款记录ID;
        public int 付款记录ID
        {
            get { return _付款记录ID; }
            set { _付款记录ID = value; }
        }

        private string _移动支付交易号;
        public string 移动支付交易号
        {
            get { return _移动支付交易号; }
            set { _移动支付交易号 = value; }
        }

        private string _移动支付商户订单号;
        public string 移动支付商户订单号
        {
            get { return _移动支付商户订单号; }
            set { _移动支付商户订单号 = value; }
        }

        /// <summary>
        /// Gives every property a definite start value: 0 for numbers, "" for strings and
        /// DateTime.MinValue for 日期. A row lacking a column leaves the matching property at this
        /// value.
        /// </summary>
        public o_FinanceRecord()
        {
            _费用记录ID = 0;
            _资产分类ID = 0;
            _收入或支出 = "";
            _日期 = System.DateTime.MinValue;
            _金额 = 0;
            _余额 = 0;
            _经营分类ID = 0;
            _经办人 = "";
            _操作员 = "";
            _已作废 = 0;
            _备注 = "";
            _自动记录 = 0;

            _付款记录ID = 0;
            _移动支付交易号 = "";
            _移动支付商户订单号 = "";
        }

        /// <summary>
        /// Needs a non-null row. Each column is handled on its own, so the first value that fails
        /// to parse throws and leaves the properties after it unchanged. Calling it again on the
        /// same object does not clear values for columns the new row lacks.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            System.Data.DataColumnCollection _col = dr.Table.Columns;
            int index = 0;

            // IndexOf returns -1 for a missing column, and the && stops before dr["费用记录ID"], whose
            // indexer throws for an unknown column name. The same guard pattern repeats for every
            // column below.
            index = _col.IndexOf("费用记录ID");
            if (index >= 0 && dr["费用记录ID"] != System.DBNull.Value)
                this.费用记录ID = int.Parse(dr["费用记录ID"].ToString());

            index = _col.IndexOf("资产分类ID");
            if (index >= 0 && dr["资产分类ID"] != System.DBNull.Value)
                this.资产分类ID = int.Parse(dr["资产分类ID"].ToString());

            index = _col.IndexOf("收入或支出");
            // Strings are stored as ToString gives them; a DBNull value leaves the prior value, ""
            // by default.
            if (index >= 0 && dr["收入或支出"] != System.DBNull.Value)
                this.收入或支出 = dr["收入或支出"].ToString();

            index = _col.IndexOf("日期");
            // ToString and DateTime.Parse both use the current culture, so a DateTime column's
            // text parses back to the same date and time.
            if (index >= 0 && dr["日期"] != System.DBNull.Value)
                this.日期 = DateTime.Parse(dr["日期"].ToString());

            index = _col.IndexOf("金额");
            // A value of 12.50 becomes "12.50" and then 12.50m. Decimal.Parse keeps the scale, so
            // trailing zeros survive.
            if (index >= 0 && dr["金额"] != System.DBNull.Value)
                this.金额 = Decimal.Parse(dr["金额"].ToString());

            index = _col.IndexOf("余额");
            if (index >= 0 && dr["余额"] != System.DBNull.Value)
                this.余额 = Decimal.Parse(dr["余额"].ToString());

            index = _col.IndexOf("经营分类ID");
            if (index >= 0 && dr["经营分类ID"] != System.DBNull.Value)
                this.经营分类ID = int.Parse(dr["经营分类ID"].ToString());

            index = _col.IndexOf("经办人");
            if (index >= 0 && dr["经办人"] != System.DBNull.Value)
                this.经办人 = dr["经办人"].ToString();

            index = _col.IndexOf("操作员");
            if (index >= 0 && dr["操作员"] != System.DBNull.Value)
                this.操作员 = dr["操作员"].ToString();

            index = _col.IndexOf("已作废");
            // Parsed with int.Parse like the ID columns, so the stored text must be a whole
            // number.
            if (index >= 0 && dr["已作废"] != System.DBNull.Value)
                this.已作废 = int.Parse(dr["已作废"].ToString());

            index = _col.IndexOf("备注");
            if (index >= 0 && dr["备注"] != System.DBNull.Value)
                this.备注 = dr["备注"].ToString();

            index = _col.IndexOf("自动记录");
            if (index >= 0 && dr["自动记录"] != System.DBNull.Value)
                this.自动记录 = int.Parse(dr["自动记录"].ToString());

            // 付款记录ID stays 0 when the row has no such column or holds DBNull there.
            index = _col.IndexOf("付款记录ID");
            if (index >= 0 && dr["付款记录ID"] != System.DBNull.Value)
                this.付款记录ID = int.Parse(dr["付款记录ID"].ToString());

            index = _col.IndexOf("移动支付交易号");
            if (index >= 0 && dr["移动支付交易号"] != System.DBNull.Value)
                this.移动支付交易号 = dr["移动支付交易号"].ToString();

            // The last column handled; the method copies nothing beyond these fifteen names.
            index = _col.IndexOf("移动支付商户订单号");
            if (index >= 0 && dr["移动支付商户订单号"] != System.DBNull.Value)
                this.移动支付商户订单号 = dr["移动支付商户订单号"].ToString();
        }
    }
}
