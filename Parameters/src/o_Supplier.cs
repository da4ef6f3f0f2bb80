/*
 * Holds one supplier record as plain fields and fills them from an ADO.NET DataRow. The
 * constructor sets every string field to an empty string and every numeric field to zero. Mapping
 * then overwrites only the fields whose same-named column exists in the row's table and holds a
 * non-DBNull value. Numeric columns are turned into text with ToString and read back with
 * int.Parse or decimal.Parse, so their values must render as text those parsers accept. Every
 * property is a plain pass-through to its field, so callers can read or replace any value after
 * mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Supplier
    {
        #region 客户参数定义
        /// <summary>
        /// Every field below starts at an empty string or zero from the constructor and keeps that
        /// value unless Mapping finds a matching, non-DBNull column for it.
        /// </summary>
        private int _供应商ID;
        private string _供应商分类;
        private string _拼音码;
        private string _名称;
        private string _地址;
        private string _联系人;
        private string _联系电话;

        // 客户期初额
        private decimal _期初应付额;
        private decimal _期初已付额;
        private decimal _期初欠款额;
        private decimal _期初优惠额;
        private decimal _应付额;

        /// <summary>
        /// These two are ints filled through int.Parse, so a column whose text is not a whole
        /// number, such as 1.5, makes Mapping throw when it reaches them.
        /// </summary>
        private int _已停用;
        private int _默认供应商;

        private string _供应商备注;
        private string _账号;
        private string _税号;

        private decimal _预付款;
        private decimal _期初预付额;

        private int _默认资产分类ID;

        private string _联系电话2;

        private decimal _采购折扣;

        /// <summary>
        /// None of the setters validate, so assigning null to a string property replaces the
        /// empty-string default with null.
        /// </summary>
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }
        public string 供应商分类
        {
            get { return _供应商分类; }
            set { _供应商分类 = value; }
        }
        public string 拼音码
        {
            get { return _拼音码; }
            set { _拼音码 = value; }
        }
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        public string 地址
        {
            get { return _地址; }
            set { _地址 = value; }
        }
        public string 联系人
        {
            get { return _联系人; }
            set { _联系人 = value; }
        }
        public string 联系电话
        {
            get { return _联系电话; }
            set { _联系电话 = value; }
        }
        public decimal 期初应付额
        {
            get { return _期初应付额; }
            set { _期初应付额 = value; }
        }
        public decimal 期初已付额
        {
            get { return _期初已付额; }
            set { _期初已付额 = value; }
        }
        public decimal 期初欠款额
        {
            get { return _期初欠款额; }
            set { _期初欠款额 = value; }
        }
        public decimal 期初优惠额
        {
            get { return _期初优惠额; }
            set { _期初优惠额 = value; }
        }
        public decimal 应付额
        {
            get { return _应付额; }
            set { _应付额 = value; }
        }

        public int 已停用
        {
            get { return _已停用; }
            set { _已停用 = value; }
        }
        public int 默认供应商
        {
            get { return _默认供应商; }
            set { _默认供应商 = value; }
        }
        public string 供应商备注
        {
            get { return _供应商备注; }
            set { _供应商备注 = value; }
        }
        public string 账号
        {
            get { return _账号; }
            set { _账号 = value; }
        }
        public string 税号
        {
            get { return _税号; }
            set { _税号 = value; }
        }
        public decimal 预付款
        {
            get { return _预付款; }
            set { _预付款 = value; }
        }
        public decimal 期初预付额
        {
            get { return _期初预付额; }
            set { _期初预付额 = value; }
        }

        public int 默认资产分类ID
        {
            get { return _默认资产分类ID; }
            set { _默认资产分类ID = value; }
        }

        public string 联系电话2
        {
            get { return _联系电话2; }
            set { _联系电话2 = value; }
        }

        public decimal 采购折扣
        {
            get { return _采购折扣; }
            set { _采购折扣 = value; }
        }

        #endregion

        /// <summary>
        /// Setting each string to an empty string means a string property reads as empty rather
        /// than null until something assigns it otherwise.
        /// </summary>
        public o_Supplier()
        {
            _供应商ID = 0;
            _供应商分类 = "";
            _拼音码 = "";
            _名称 = "";
            _地址 = "";
            _联系人 = "";
            _联系电话 = "";
            _联系电话2 = "";

            _期初应付额 = 0;
            _期初已付额 = 0;
            _期初欠款额 = 0;
            _期初优惠额 = 0;
            _应付额 = 0;

            _已停用 = 0;
            _默认供应商 = 0;
            _供应商备注 = "";
            _账号 = "";
            _税号 = "";
            _预付款 = 0;
            _期初预付额 = 0;
            _默认资产分类ID = 0;
            _采购折扣 = 0;
        }

        // 在执行构造函数后，马上运行此函数
        public void Mapping(DataRow dr)
        {
            // Each block looks the column up with IndexOf, which yields -1 when it is absent, and
            // then skips DBNull. Both a missing column and a NULL value leave the field as it
            // already is. On a reused object that is the value from an earlier call, not the
            // constructor default. A null dr throws here, before any field has changed.
            int intIndex = dr.Table.Columns.IndexOf("供应商ID");
            if (intIndex >= 0)
                if (dr["供应商ID"] != System.DBNull.Value)
                    _供应商ID = int.Parse(dr["供应商ID"].ToString());

            // String columns accept any column type because ToString is applied directly, for
            // example a numeric 42 becomes "42".
            intIndex = dr.Table.Columns.IndexOf("供应商分类");
            if (intIndex >= 0)
                if (dr["供应商分类"] != System.DBNull.Value)
                    _供应商分类 = dr["供应商分类"].ToString();

            intIndex = dr.Table.Columns.IndexOf("拼音码");
            if (intIndex >= 0)
                if (dr["拼音码"] != System.DBNull.Value)
                    _拼音码 = dr["拼音码"].ToString();

            intIndex = dr.Table.Columns.IndexOf("名称");
            if (intIndex >= 0)
                if (dr["名称"] != System.DBNull.Value)
                    _名称 = dr["名称"].ToString();

            intIndex = dr.Table.Columns.IndexOf("地址");
            if (intIndex >= 0)
                if (dr["地址"] != System.DBNull.Value)
                    _地址 = dr["地址"].ToString();

            intIndex = dr.Table.Columns.IndexOf("联系人");
            if (intIndex >= 0)
                if (dr["联系人"] != System.DBNull.Value)
                    _联系人 = dr["联系人"].ToString();

            intIndex = dr.Table.Columns.IndexOf("联系电话");
            if (intIndex >= 0)
                if (dr["联系电话"] != System.DBNull.Value)
                    _联系电话 = dr["联系电话"].ToString();

            intIndex = dr.Table.Columns.IndexOf("联系电话2");
            if (intIndex >= 0)
                if (dr["联系电话2"] != System.DBNull.Value)
                    _联系电话2 = dr["联系电话2"].ToString();

            // 客户期初额
            intIndex = dr.Table.Columns.IndexOf("期初应付额");
            // Decimal columns round-trip through text: ToString and decimal.Parse both use the
            // current culture, so a stored 12.50 becomes "12.50" and then 12.50m. Text that does
            // not parse throws FormatException. Fields assigned earlier in this call stay changed,
            // and the later ones are left untouched.
            if (intIndex >= 0)
                if (dr["期初应付额"] != System.DBNull.Value)
                    _期初应付额 = decimal.Parse(dr["期初应付额"].ToString());

            intIndex = dr.Table.Columns.IndexOf("期初已付额");
            if (intIndex >= 0)
                if (dr["期初已付额"] != System.DBNull.Value)
                    _期初已付额 = decimal.Parse(dr["期初已付额"].ToString());

            intIndex = dr.Table.Columns.IndexOf("期初欠款额");
            if (intIndex >= 0)
                if (dr["期初欠款额"] != System.DBNull.Value)
                    _期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString());

            intIndex = dr.Table.Columns.IndexOf("期初优惠额");
            if (intIndex >= 0)
                if (dr["期初优惠额"] != System.DBNull.Value)
                 _期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString());

            intIndex = dr.Table.Columns.IndexOf("应付额");
            if (intIndex >= 0)
                if (dr["应付额"] != System.DBNull.Value)
                    _应付额 = decimal.Parse(dr["应付额"].ToString());

            // Same int.Parse path as 供应商ID: a stored 1 gives "1" and then 1, while an empty or
            // non-integer text throws and stops the remaining mapping.
            intIndex = dr.Table.Columns.IndexOf("已停用");
            if (intIndex >= 0)
                if (dr["已停用"] != System.DBNull.Value)
                    _已停用 = int.Parse(dr["已停用"].ToString());

            intIndex = dr.Table.Columns.IndexOf("默认供应商");
            if (intIndex >= 0)
                if (dr["默认供应商"] != System.DBNull.Value)
                    _默认供应商 = int.Parse(dr["默认供应商"].ToString());

            intIndex = dr.Table.Columns.IndexOf("供应商备注");
            if (intIndex >= 0)
                if (dr["供应商备注"] != System.DBNull.Value)
                    _供应商备注 = dr["供应商备注"].ToString();

            intIndex = dr.Table.Columns.IndexOf("账号");
            if (intIndex >= 0)
                if (dr["账号"] != System.DBNull.Value)
                    _账号 = dr["账号"].ToString();

            intIndex = dr.Table.Columns.IndexOf("税号");
            if (intIndex >= 0)
                if (dr["税号"] != System.DBNull.Value)
                    _税号 = dr["税号"].ToString();

            // 预付款 and 期初预付额 are mapped independently, and neither value is derived from or checked
            // against the other or the opening-balance fields above.
            intIndex = dr.Table.Columns.IndexOf("预付款");
            if (intIndex >= 0)
                if (dr["预付款"] != System.DBNull.Value)
                    _预付款 = decimal.Parse(dr["预付款"].ToString());

            intIndex = dr.Table.Columns.IndexOf("期初预付额");
            if (intIndex >= 0)
                if (dr["期初预付额"] != System.DBNull.Value)
                    _期初预付额 = decimal.Parse(dr["期初预付额"].ToString());

            intIndex = dr.Table.Columns.IndexOf("默认资产分类ID");
            if (intIndex >= 0)
                if (dr["默认资产分类ID"] != System.DBNull.Value)
                    _默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString());

            // This is the last block, so a parse failure anywhere above means 采购折扣 keeps its prior
            // value for that call.
            intIndex = dr.Table.Columns.IndexOf("采购折扣");
            if (intIndex >= 0)
                if (dr["采购折扣"] != System.DBNull.Value)
                    _采购折扣 = decimal.Parse(dr["采购折扣"].ToString());

        }
    }
}
