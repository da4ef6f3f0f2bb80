/*
 * Holds one record's values in private fields behind plain get/set properties, and can fill them
 * from an ADO.NET DataRow. The constructor first sets every field to a neutral default: 0, an
 * empty string or DateTime.MinValue. Mapping then overwrites only the fields whose same-named
 * column exists in the row's table and holds a non-DBNull value. Every other field keeps whatever
 * it held before. Construct first, then call Mapping; calling Mapping again on a filled object
 * leaves the fields of absent or null columns unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace Parameters
{
    public class o_Customer
    {
        #region Model
        /// <summary>
        /// The backing fields are plain storage with no validation. Each one is reached through the
        /// property of the same name without the underscore, and Mapping sets them only through
        /// those properties.
        /// </summary>
        private int _顾客ID;
        private string _顾客名称;
        private string _拼音码;
        private string _条码;
        private string _证件号码;
        /// <summary>
        /// The int fields, including the 是否… flags and 已停用, are filled in Mapping by Int32.Parse of
        /// the cell's text. The source column must therefore render as integer text such as "0" or
        /// "1".
        /// </summary>
        private int _顾客类型ID;
        private string _所属区域;
        /// <summary>
        /// DateTime is a value type and cannot be null, so DateTime.MinValue from the constructor
        /// is what remains when a row lacks this column or holds DBNull in it. Callers can compare
        /// against MinValue to detect that case.
        /// </summary>
        private DateTime _开户日期;
        private string _联系电话;
        private string _顾客地址;
        /// <summary>
        /// Decimal fields keep exact base-10 values. Mapping fills them by Decimal.Parse of the
        /// cell's text rather than by a direct cast.
        /// </summary>
        private decimal _积分;
        private decimal _期初应收额;
        private decimal _期初已收额;
        private decimal _期初欠款额;
        private decimal _期初优惠额;
        private decimal _应收额;
        private decimal _储值金额;
        private string _上次积分兑现;
        private string _上次兑现内容;
        private int _是否允许欠款;
        private int _是否正式会员;
        private int _是否默认顾客;
        private int _已停用;
        private string _顾客备注;
        private decimal _预收款;
        private decimal _期初预收额;
        private string _分类编号;
        private DateTime _生日;
        private string _选定价格;
        private int _默认资产分类ID;
        private int _默认业务员ID;
        private string _传真号;
        private string _Email;
        private string _QQ;
        private string _联系方式2;
        private string _联系人;
        private decimal _欠款限额;
        private decimal _累计积分;
        private decimal _累计消费金额;
        /// <summary>
        /// Setting every string to "" means string properties start non-null. Mapping only ever
        /// assigns ToString results, so they stay non-null unless a caller assigns null through a
        /// setter.
        /// </summary>
        public o_Customer()
        {
            _顾客ID = 0;
            _顾客名称 = "";
            _拼音码 = "";
            _条码 = "";
            _证件号码 = "";
            _顾客类型ID = 0;
            _所属区域 = "";
            _开户日期 = DateTime.MinValue;
            _联系电话 = "";
            _顾客地址 = "";
            _积分 = 0;
            _期初应收额 = 0;
            _期初已收额 = 0;
            _期初欠款额 = 0;
            _期初优惠额 = 0;
            _应收额 = 0;
            _储值金额 = 0;
            _上次积分兑现 = "";
            _上次兑现内容 = "";
            _是否允许欠款 = 0;
            _是否正式会员 = 0;
            _是否默认顾客 = 0;
            _已停用 = 0;
            _顾客备注 = "";
            _预收款 = 0;
            _期初预收额 = 0;
            _分类编号 = "";
            _生日 = DateTime.MinValue;
            _选定价格 = "";
            _默认资产分类ID = 0;
            _默认业务员ID = 0;
            _传真号 = "";
            _Email = "";
            _QQ = "";
            _联系方式2 = "";
            _联系人 = "";
            _欠款限额 = 0;
            _累计积分 = 0;
            _累计消费金额 = 0;
        }
        /// <summary>
        /// Each property is a pass-through. The setter stores the value exactly as given, with no
        /// range or format check, and the getter returns it unchanged.
        /// </summary>
        public int 顾客ID
        {
            set { _顾客ID = value; }
            get { return _顾客ID; }
        }
        public string 顾客名称
        {
            set { _顾客名称 = value; }
            get { return _顾客名称; }
        }
        public string 拼音码
        {
            set { _拼音码 = value; }
            get { return _拼音码; }
        }
        public string 条码
        {
            set { _条码 = value; }
            get { return _条码; }
        }
        public string 证件号码
        {
            set { _证件号码 = value; }
            get { return _证件号码; }
        }
        public int 顾客类型ID
        {
            set { _顾客类型ID = value; }
            get { return _顾客类型ID; }
        }
        public string 所属区域
        {
            set { _所属区域 = value; }
            get { return _所属区域; }
        }
        public DateTime 开户日期
        {
            set { _开户日期 = value; }
            get { return _开户日期; }
        }
        public string 联系电话
        {
            set { _联系电话 = value; }
            get { return _联系电话; }
        }
        public string 顾客地址
        {
            set { _顾客地址 = value; }
            get { return _顾客地址; }
        }
        public decimal 积分
        {
            set { _积分 = value; }
            get { return _积分; }
        }
        public decimal 期初应收额
        {
            set { _期初应收额 = value; }
            get { return _期初应收额; }
        }
        public decimal 期初已收额
        {
            set { _期初已收额 = value; }
            get { return _期初已收额; }
        }
        public decimal 期初欠款额
        {
            set { _期初欠款额 = value; }
            get { return _期初欠款额; }
        }
        public decimal 期初优惠额
        {
            set { _期初优惠额 = value; }
            get { return _期初优惠额; }
        }
        public decimal 应收额
        {
            set { _应收额 = value; }
            get { return _应收额; }
        }
        public decimal 储值金额
        {
            set { _储值金额 = value; }
            get { return _储值金额; }
        }
        public string 上次积分兑现
        {
            set { _上次积分兑现 = value; }
            get { return _上次积分兑现; }
        }
        public string 上次兑现内容
        {
            set { _上次兑现内容 = value; }
            get { return _上次兑现内容; }
        }
        public int 是否允许欠款
        {
            set { _是否允许欠款 = value; }
            get { return _是否允许欠款; }
        }
        public int 是否正式会员
        {
            set { _是否正式会员 = value; }
            get { return _是否正式会员; }
        }
        public int 是否默认顾客
        {
            set { _是否默认顾客 = value; }
            get { return _是否默认顾客; }
        }
        public int 已停用
        {
            set { _已停用 = value; }
            get { return _已停用; }
        }
        public string 顾客备注
        {
            set { _顾客备注 = value; }
            get { return _顾客备注; }
        }
        public decimal 预收款
        {
            set { _预收款 = value; }
            get { return _预收款; }
        }
        public decimal 期初预收额
        {
            set { _期初预收额 = value; }
            get { return _期初预收额; }
        }
        public string 分类编号
        {
            set { _分类编号 = value; }
            get { return _分类编号; }
        }
        public DateTime 生日
        {
            set { _生日 = value; }
            get { return _生日; }
        }
        public string 选定价格
        {
            set { _选定价格 = value; }
            get { return _选定价格; }
        }
        public int 默认资产分类ID
        {
            set { _默认资产分类ID = value; }
            get { return _默认资产分类ID; }
        }
        public int 默认业务员ID
        {
            set { _默认业务员ID = value; }
            get { return _默认业务员ID; }
        }
        public string 传真号
        {
            set { _传真号 = value; }
            get { return _传真号; }
        }
        public string Email
        {
            set { _Email = value; }
            get { return _Email; }
        }
        public string QQ
        {
            set { _QQ = value; }
            get { return _QQ; }
        }
        public string 联系方式2
        {
            set { _联系方式2 = value; }
            get { return _联系方式2; }
        }
        public string 联系人
        {
            set { _联系人 = value; }
            get { return _联系人; }
        }
        public decimal 欠款限额
        {
            set { _欠款限额 = value; }
            get { return _欠款限额; }
        }
        public decimal 累计积分
        {
            set { _累计积分 = value; }
            get { return _累计积分; }
        }
        public decimal 累计消费金额
        {
            set { _累计消费金额 = value; }
            get { return _累计消费金额; }
        }
        #endregion Model
        /// <summary>
        /// Copies matching columns from dr into this object, one column at a time, in the order
        /// listed. Each step looks up the column by name and skips it when the name is missing from
        /// dr.Table. It also skips the cell when it holds DBNull. Otherwise it converts the cell
        /// through ToString and, for non-string fields, Int32.Parse, Decimal.Parse or
        /// DateTime.Parse. A parse failure throws, and the fields assigned by earlier steps keep
        /// their new values, so the object can be left partly updated.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // colIndex is reused by every step. It is only tested for >= 0 and never used to index
            // the row.
            int colIndex;
            // DataColumnCollection.IndexOf returns -1 for an absent name. This lets one Mapping
            // method serve rows from queries that select only some of the columns.
            colIndex = dr.Table.Columns.IndexOf("顾客ID");
            // Example: an int cell holding 42 becomes the text "42" and parses back to 42. A cell
            // whose text is not an integer, such as "4.5", makes Int32.Parse throw a
            // FormatException.
            if (colIndex >= 0) { if (dr[("顾客ID")] != DBNull.Value) { 顾客ID = Int32.Parse(dr[("顾客ID")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("顾客名称");
            // String columns need no parse. ToString on any non-null cell yields its text, so even
            // a numeric column would be stored here as its printed form.
            if (colIndex >= 0) { if (dr[("顾客名称")] != DBNull.Value) { 顾客名称 = (dr[("顾客名称")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("拼音码");
            if (colIndex >= 0) { if (dr[("拼音码")] != DBNull.Value) { 拼音码 = (dr[("拼音码")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("条码");
            if (colIndex >= 0) { if (dr[("条码")] != DBNull.Value) { 条码 = (dr[("条码")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("证件号码");
            if (colIndex >= 0) { if (dr[("证件号码")] != DBNull.Value) { 证件号码 = (dr[("证件号码")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("顾客类型ID");
            if (colIndex >= 0) { if (dr[("顾客类型ID")] != DBNull.Value) { 顾客类型ID = (Int32.Parse(dr[("顾客类型ID")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("所属区域");
            if (colIndex >= 0) { if (dr[("所属区域")] != DBNull.Value) { 所属区域 = (dr[("所属区域")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("开户日期");
            // The value passes through its default text form and back. DateTime.ToString() with
            // the general format has no fractional seconds, so any sub-second part of the stored
            // value is lost. Both conversions use the current culture, which keeps them consistent
            // with each other on the same thread.
            if (colIndex >= 0) { if (dr[("开户日期")] != DBNull.Value) { 开户日期 = (DateTime.Parse(dr[("开户日期")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("联系电话");
            if (colIndex >= 0) { if (dr[("联系电话")] != DBNull.Value) { 联系电话 = (dr[("联系电话")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("顾客地址");
            if (colIndex >= 0) { if (dr[("顾客地址")] != DBNull.Value) { 顾客地址 = (dr[("顾客地址")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("积分");
            // Decimal.ToString and Decimal.Parse both follow the current culture, so a cell
            // holding 12.50 prints with that culture's separator and parses back to 12.50.
            if (colIndex >= 0) { if (dr[("积分")] != DBNull.Value) { 积分 = (Decimal.Parse(dr[("积分")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("期初应收额");
            if (colIndex >= 0) { if (dr[("期初应收额")] != DBNull.Value) { 期初应收额 = (Decimal.Parse(dr[("期初应收额")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("期初已收额");
            if (colIndex >= 0) { if (dr[("期初已收额")] != DBNull.Value) { 期初已收额 = (Decimal.Parse(dr[("期初已收额")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("期初欠款额");
            // Each 期初… amount is read independently. Mapping does not derive one from another, so
            // their mutual consistency depends entirely on the row's data.
            if (colIndex >= 0) { if (dr[("期初欠款额")] != DBNull.Value) { 期初欠款额 = (Decimal.Parse(dr[("期初欠款额")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("期初优惠额");
            if (colIndex >= 0) { if (dr[("期初优惠额")] != DBNull.Value) { 期初优惠额 = (Decimal.Parse(dr[("期初优惠额")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("应收额");
            if (colIndex >= 0) { if (dr[("应收额")] != DBNull.Value) { 应收额 = (Decimal.Parse(dr[("应收额")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("储值金额");
            if (colIndex >= 0) { if (dr[("储值金额")] != DBNull.Value) { 储值金额 = (Decimal.Parse(dr[("储值金额")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("上次积分兑现");
            if (colIndex >= 0) { if (dr[("上次积分兑现")] != DBNull.Value) { 上次积分兑现 = (dr[("上次积分兑现")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("上次兑现内容");
            if (colIndex >= 0) { if (dr[("上次兑现内容")] != DBNull.Value) { 上次兑现内容 = (dr[("上次兑现内容")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("是否允许欠款");
            // A bit-typed column would print as "True" or "False", which Int32.Parse rejects. This
            // flag column must therefore arrive as an integer type.
            if (colIndex >= 0) { if (dr[("是否允许欠款")] != DBNull.Value) { 是否允许欠款 = (Int32.Parse(dr[("是否允许欠款")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("是否正式会员");
            if (colIndex >= 0) { if (dr[("是否正式会员")] != DBNull.Value) { 是否正式会员 = (Int32.Parse(dr[("是否正式会员")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("是否默认顾客");
            if (colIndex >= 0) { if (dr[("是否默认顾客")] != DBNull.Value) { 是否默认顾客 = (Int32.Parse(dr[("是否默认顾客")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("已停用");
            // Same integer-text rule as the other int flags. A DBNull cell leaves the previous
            // value, which is 0 on a freshly constructed object.
            if (colIndex >= 0) { if (dr[("已停用")] != DBNull.Value) { 已停用 = (Int32.Parse(dr[("已停用")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("顾客备注");
            if (colIndex >= 0) { if (dr[("顾客备注")] != DBNull.Value) { 顾客备注 = (dr[("顾客备注")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("预收款");
            if (colIndex >= 0) { if (dr[("预收款")] != DBNull.Value) { 预收款 = (Decimal.Parse(dr[("预收款")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("期初预收额");
            if (colIndex >= 0) { if (dr[("期初预收额")] != DBNull.Value) { 期初预收额 = (Decimal.Parse(dr[("期初预收额")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("分类编号");
            if (colIndex >= 0) { if (dr[("分类编号")] != DBNull.Value) { 分类编号 = (dr[("分类编号")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("生日");
            // A DBNull cell in this column leaves the previous value, which is DateTime.MinValue
            // on a freshly constructed object.
            if (colIndex >= 0) { if (dr[("生日")] != DBNull.Value) { 生日 = (DateTime.Parse(dr[("生日")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("选定价格");
            if (colIndex >= 0) { if (dr[("选定价格")] != DBNull.Value) { 选定价格 = (dr[("选定价格")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("默认资产分类ID");
            if (colIndex >= 0) { if (dr[("默认资产分类ID")] != DBNull.Value) { 默认资产分类ID = (Int32.Parse(dr[("默认资产分类ID")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("默认业务员ID");
            if (colIndex >= 0) { if (dr[("默认业务员ID")] != DBNull.Value) { 默认业务员ID = (Int32.Parse(dr[("默认业务员ID")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("传真号");
            if (colIndex >= 0) { if (dr[("传真号")] != DBNull.Value) { 传真号 = (dr[("传真号")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("Email");
            // These contact columns are copied verbatim as text, with no format check on their
            // contents.
            if (colIndex >= 0) { if (dr[("Email")] != DBNull.Value) { Email = (dr[("Email")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("QQ");
            if (colIndex >= 0) { if (dr[("QQ")] != DBNull.Value) { QQ = (dr[("QQ")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("联系方式2");
            if (colIndex >= 0) { if (dr[("联系方式2")] != DBNull.Value) { 联系方式2 = (dr[("联系方式2")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("联系人");
            if (colIndex >= 0) { if (dr[("联系人")] != DBNull.Value) { 联系人 = (dr[("联系人")].ToString()); } }
            colIndex = dr.Table.Columns.IndexOf("欠款限额");
            // Parsed the same way as the other decimals. Mapping does not compare this value
            // against 应收额 or any other field.
            if (colIndex >= 0) { if (dr[("欠款限额")] != DBNull.Value) { 欠款限额 = (Decimal.Parse(dr[("欠款限额")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("累计积分");
            if (colIndex >= 0) { if (dr[("累计积分")] != DBNull.Value) { 累计积分 = (Decimal.Parse(dr[("累计积分")].ToString())); } }
            colIndex = dr.Table.Columns.IndexOf("累计消费金额");
            // Last step. Once it finishes, every present non-null column has been copied, and the
            // fields of all other columns hold their earlier values.
            if (colIndex >= 0) { if (dr[("累计消费金额")] != DBNull.Value) { 累计消费金额 = (Decimal.Parse(dr[("累计消费金额")].ToString())); } }
        }
    }
}
