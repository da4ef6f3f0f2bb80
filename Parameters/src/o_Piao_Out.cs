/*
 * Holds one record's values as typed fields with public get/set properties, starts every field at
 * a neutral default, and lets Mapping overwrite those defaults from a DataRow. The expected order
 * is to construct, then call Mapping. Any column the row lacks, or any column that holds DBNull,
 * keeps whatever value the field had before the call. Numeric and date values are converted by
 * turning the cell into text with ToString and parsing it back, so the current culture and the
 * cell's runtime type decide whether the conversion succeeds.
 */
using System;
using System.Data;


namespace Parameters
{
    /// <summary>
    /// Setters do no checking. Negative IDs, null strings or any decimal value are stored exactly
    /// as given.
    /// </summary>
    public class o_Piao_Out
    {

        private int _销售票ID;

        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
        }

        private int _顾客ID;

        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }
        private int _班组ID;

        public int 班组ID
        {
            get { return _班组ID; }
            set { _班组ID = value; }
        }

        private int _强制仓库ID;

        public int 强制仓库ID
        {
            get { return _强制仓库ID; }
            set { _强制仓库ID = value; }
        }
        private string _销售方式;

        public string 销售方式
        {
            get { return _销售方式; }
            set { _销售方式 = value; }
        }
        private DateTime _日期;

        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }
        private string _票号;

        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }
        private DateTime _时间;

        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        private string _操作员;

        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        private string _业务员;

        public string 业务员
        {
            get { return _业务员; }
            set { _业务员 = value; }
        }
        private string _收款员;

        public string 收款员
        {
            get { return _收款员; }
            set { _收款员 = value; }
        }
        private int _品种数;

        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }
        private string _付款方式;

        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }
        /// <summary>
        /// 收银, 收款额, 欠款额, 优惠额, 销售金额, 成本金额 and 利润 are each set on their own. Nothing here computes
        /// one from the others or checks that they agree.
        /// </summary>
        private decimal _收银;

        public decimal 收银
        {
            get { return _收银; }
            set { _收银 = value; }
        }
        private decimal _收款额;

        public decimal 收款额
        {
            get { return _收款额; }
            set { _收款额 = value; }
        }
        private decimal _欠款额;

        public decimal 欠款额
        {
            get { return _欠款额; }
            set { _欠款额 = value; }
        }
        private decimal _优惠额;

        public decimal 优惠额
        {
            get { return _优惠额; }
            set { _优惠额 = value; }
        }
        private decimal _销售金额;

        public decimal 销售金额
        {
            get { return _销售金额; }
            set { _销售金额 = value; }
        }
        private decimal _成本金额;

        public decimal 成本金额
        {
            get { return _成本金额; }
            set { _成本金额 = value; }
        }
        private decimal _利润;

        public decimal 利润
        {
            get { return _利润; }
            set { _利润 = value; }
        }
        private string _票状态;

        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }
        private string _备注;

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        private string _单据号;

        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }
        private int _订单票ID;

        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        private string _付款说明;

        public string 付款说明
        {
            get { return _付款说明; }
            set { _付款说明 = value; }
        }
        private string _评价;

        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }
        private int _退入仓库ID;

        public int 退入仓库ID
        {
            get { return _退入仓库ID; }
            set { _退入仓库ID = value; }
        }
        private int _仓库ID;

        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        private decimal _本次积分;

        public decimal 本次积分
        {
            get { return _本次积分; }
            set { _本次积分 = value; }
        }
        /// <summary>
        /// Every field gets a default: 0 for int and decimal, "" for string, DateTime.MinValue for
        /// the two dates. String properties therefore read as non-null until a caller assigns null.
        /// </summary>
        public o_Piao_Out()
        {
            _销售票ID = 0;
            _顾客ID = 0;
            _班组ID = 0;
            _强制仓库ID = 0;
            _销售方式 = "";
            // DateTime.MinValue is what 日期 and 时间 hold when no row supplies them. Code reading
            // this object can compare against it to detect an unset date.
            _日期 = DateTime.MinValue;
            _票号 = "";
            _时间 = DateTime.MinValue;
            _操作员 = "";
            _业务员 = "";
            _收款员 = "";
            _品种数 = 0;
            _付款方式 = "";
            _收银 = 0;
            _收款额 = 0;
            _欠款额 = 0;
            _优惠额 = 0;
            _销售金额 = 0;
            _成本金额 = 0;
            _利润 = 0;
            _票状态 = "";
            _备注 = "";
            _单据号 = "";
            _订单票ID = 0;
            _付款说明 = "";
            _评价 = "";
            _退入仓库ID = 0;
            _仓库ID = 0;
            _本次积分 = 0;
        }


        /// <summary>
        /// 用DataRow对实体类型赋初值
        /// </summary>
        /// <param name="dr"></param>
        public void Mapping(DataRow dr)
        {
            // index is reused for every column. It serves only as a presence test and is never
            // used to read the cell.
            int index; //索引号
            // Columns are looked up by name in the row's owning table. Calling Mapping a second
            // time with a row from a narrower query updates only the columns present. The other
            // fields keep values from the earlier call, not the constructor defaults.
            DataTable dt = dr.Table;
            //字段：销售票ID
            index = dt.Columns.IndexOf("销售票ID");
            // IndexOf returns -1 for an absent column. The guard matters because dr["name"] on a
            // missing column throws instead of returning null.
            if (index >= 0)
            {
                // Integer cells go through text. An int or long 42 becomes "42" and parses to 42,
                // while a decimal 42.0 becomes "42.0" and int.Parse throws FormatException. A
                // value outside the int range throws OverflowException, and Mapping stops with
                // earlier fields already assigned.
                if (dr["销售票ID"] != DBNull.Value) { _销售票ID = int.Parse(dr["销售票ID"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：顾客ID
            index = dt.Columns.IndexOf("顾客ID");
            if (index >= 0)
            {
                // A DBNull here leaves _顾客ID at its previous value (0 after construction). Callers
                // cannot tell a null cell from a stored 0.
                if (dr["顾客ID"] != DBNull.Value) { _顾客ID = int.Parse(dr["顾客ID"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：班组ID
            index = dt.Columns.IndexOf("班组ID");
            if (index >= 0)
            {
                if (dr["班组ID"] != DBNull.Value) { _班组ID = int.Parse(dr["班组ID"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：强制仓库ID
            index = dt.Columns.IndexOf("强制仓库ID");
            if (index >= 0)
            {
                // Same int rule as 销售票ID: the cell must print as a plain integer in the current
                // culture.
                if (dr["强制仓库ID"] != DBNull.Value) { _强制仓库ID = int.Parse(dr["强制仓库ID"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：销售方式
            index = dt.Columns.IndexOf("销售方式");
            if (index >= 0)
            {
                // String fields accept any column type through ToString, so a numeric column
                // yields its text form. An empty string in the cell stays "".
                if (dr["销售方式"] != DBNull.Value) { _销售方式 = dr["销售方式"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：日期
            index = dt.Columns.IndexOf("日期");
            if (index >= 0)
            {
                // ToString and DateTime.Parse both use the current culture, so the round trip
                // works within one process. The default ToString format stops at seconds, so
                // fractional seconds in the cell are not carried into _日期.
                if (dr["日期"] != DBNull.Value) { _日期 = DateTime.Parse(dr["日期"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：票号
            index = dt.Columns.IndexOf("票号");
            if (index >= 0)
            {
                if (dr["票号"] != DBNull.Value) { _票号 = dr["票号"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：时间
            index = dt.Columns.IndexOf("时间");
            if (index >= 0)
            {
                // 时间 follows the same text round trip as 日期, so only whole seconds survive.
                if (dr["时间"] != DBNull.Value) { _时间 = DateTime.Parse(dr["时间"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：操作员
            index = dt.Columns.IndexOf("操作员");
            if (index >= 0)
            {
                if (dr["操作员"] != DBNull.Value) { _操作员 = dr["操作员"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：业务员
            index = dt.Columns.IndexOf("业务员");
            if (index >= 0)
            {
                if (dr["业务员"] != DBNull.Value) { _业务员 = dr["业务员"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：收款员
            index = dt.Columns.IndexOf("收款员");
            if (index >= 0)
            {
                if (dr["收款员"] != DBNull.Value) { _收款员 = dr["收款员"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：品种数
            index = dt.Columns.IndexOf("品种数");
            if (index >= 0)
            {
                // 品种数 is parsed as int. A cell that prints with a fractional part, such as a
                // decimal column, throws FormatException.
                if (dr["品种数"] != DBNull.Value) { _品种数 = int.Parse(dr["品种数"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：付款方式
            index = dt.Columns.IndexOf("付款方式");
            if (index >= 0)
            {
                if (dr["付款方式"] != DBNull.Value) { _付款方式 = dr["付款方式"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：收银
            index = dt.Columns.IndexOf("收银");
            if (index >= 0)
            {
                // Money cells also go through text. A decimal 15.50 prints as "15.50" and parses
                // back to 15.50 with its scale kept. A double cell prints in its shortest
                // round-trip form before parsing.
                if (dr["收银"] != DBNull.Value) { _收银 = decimal.Parse(dr["收银"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：收款额
            index = dt.Columns.IndexOf("收款额");
            if (index >= 0)
            {
                // A non-numeric text cell makes decimal.Parse throw. Fields mapped before this one
                // remain updated.
                if (dr["收款额"] != DBNull.Value) { _收款额 = decimal.Parse(dr["收款额"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：欠款额
            index = dt.Columns.IndexOf("欠款额");
            if (index >= 0)
            {
                if (dr["欠款额"] != DBNull.Value) { _欠款额 = decimal.Parse(dr["欠款额"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：优惠额
            index = dt.Columns.IndexOf("优惠额");
            if (index >= 0)
            {
                if (dr["优惠额"] != DBNull.Value) { _优惠额 = decimal.Parse(dr["优惠额"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：销售金额
            index = dt.Columns.IndexOf("销售金额");
            if (index >= 0)
            {
                // 销售金额 is read as stored; it is not derived from quantities or prices.
                if (dr["销售金额"] != DBNull.Value) { _销售金额 = decimal.Parse(dr["销售金额"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：成本金额
            index = dt.Columns.IndexOf("成本金额");
            if (index >= 0)
            {
                if (dr["成本金额"] != DBNull.Value) { _成本金额 = decimal.Parse(dr["成本金额"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：利润
            index = dt.Columns.IndexOf("利润");
            if (index >= 0)
            {
                // 利润 is taken from the row as is, even if it differs from 销售金额 minus 成本金额.
                if (dr["利润"] != DBNull.Value) { _利润 = decimal.Parse(dr["利润"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：票状态
            index = dt.Columns.IndexOf("票状态");
            if (index >= 0)
            {
                // 票状态 is copied as text with no check against a set of allowed values.
                if (dr["票状态"] != DBNull.Value) { _票状态 = dr["票状态"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：备注
            index = dt.Columns.IndexOf("备注");
            if (index >= 0)
            {
                if (dr["备注"] != DBNull.Value) { _备注 = dr["备注"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：单据号
            index = dt.Columns.IndexOf("单据号");
            if (index >= 0)
            {
                // 单据号 and 票号 are separate strings, and neither is validated or trimmed.
                if (dr["单据号"] != DBNull.Value) { _单据号 = dr["单据号"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：订单票ID
            index = dt.Columns.IndexOf("订单票ID");
            if (index >= 0)
            {
                // 订单票ID stays 0 when the cell is null. A 0 therefore also stands for "no value"
                // after mapping.
                if (dr["订单票ID"] != DBNull.Value) { _订单票ID = int.Parse(dr["订单票ID"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：付款说明
            index = dt.Columns.IndexOf("付款说明");
            if (index >= 0)
            {
                if (dr["付款说明"] != DBNull.Value) { _付款说明 = dr["付款说明"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：评价
            index = dt.Columns.IndexOf("评价");
            if (index >= 0)
            {
                if (dr["评价"] != DBNull.Value) { _评价 = dr["评价"].ToString(); }; //如果不为空，赋值给对象的属性
            }
            //字段：退入仓库ID
            index = dt.Columns.IndexOf("退入仓库ID");
            if (index >= 0)
            {
                // 退入仓库ID, 仓库ID and 强制仓库ID are three separate fields, each filled only from its own
                // column name.
                if (dr["退入仓库ID"] != DBNull.Value) { _退入仓库ID = int.Parse(dr["退入仓库ID"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：仓库ID
            index = dt.Columns.IndexOf("仓库ID");
            if (index >= 0)
            {
                if (dr["仓库ID"] != DBNull.Value) { _仓库ID = int.Parse(dr["仓库ID"].ToString()); }; //如果不为空，赋值给对象的属性
            }
            //字段：本次积分
            index = dt.Columns.IndexOf("本次积分");
            if (index >= 0)
            {
                // 本次积分 is the last column read. A parse failure here leaves every earlier field
                // already overwritten, so the object may mix new and old values.
                if (dr["本次积分"] != DBNull.Value) { _本次积分 = decimal.Parse(dr["本次积分"].ToString()); }; //如果不为空，赋值给对象的属性
            }
        }
    }
}
