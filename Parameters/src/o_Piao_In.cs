/*
 * Holds one record as private fields behind get/set properties, with defaults set by the
 * constructor and values filled from a DataRow by Mapping. Mapping looks up each field's column by
 * the field's own name, so only columns named exactly like the properties are read, and any other
 * columns are ignored. Numbers and dates are rebuilt by parsing each cell's ToString() text rather
 * than by casting. The intended order is to construct first and then call Mapping. Calling Mapping
 * again on the same instance overwrites only the fields whose columns are present and non-null in
 * the new row.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Piao_In
    {

        /// <summary>
        /// Backing fields, one per property. The properties below pass values straight through with
        /// no validation, so callers may store null strings, negative amounts or any integer here.
        /// </summary>
        private int _入库票ID;
        private int _供应商ID;
        private int _仓库ID;
        private string _入库方式;
        /// <summary>
        /// _日期 and _时间 are separate DateTime fields. DateTime.MinValue in either one means no row
        /// value has been mapped into it.
        /// </summary>
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private string _采购员;
        private int _品种数;
        private decimal _入库金额;
        private string _付款方式;
        private decimal _付款额;
        private decimal _欠款额;
        private decimal _优惠额;
        private string _票状态;
        private string _备注;
        private string _单据号;
        private int _新商品标志;
        private int _订单票ID;
        private string _评价;

        /// <summary>
        /// Every property is a plain accessor over its field. Setting one has no side effect on any
        /// other field.
        /// </summary>
        public int 入库票ID
        {
            get { return _入库票ID; }
            set { _入库票ID = value; }
        }
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        public string 入库方式
        {
            get { return _入库方式; }
            set { _入库方式 = value; }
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
        public string 采购员
        {
            get { return _采购员; }
            set { _采购员 = value; }
        }
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }
        public decimal 入库金额
        {
            get { return _入库金额; }
            set { _入库金额 = value; }
        }
        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }
        public decimal 付款额
        {
            get { return _付款额; }
            set { _付款额 = value; }
        }
        public decimal 欠款额
        {
            get { return _欠款额; }
            set { _欠款额 = value; }
        }
        public decimal 优惠额
        {
            get { return _优惠额; }
            set { _优惠额 = value; }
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
        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }
        public int 新商品标志
        {
            get { return _新商品标志; }
            set { _新商品标志 = value; }
        }
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }



#region o_Piao_In

        /// <summary>
        /// Strings start as "" rather than null, numbers as 0, and dates as DateTime.MinValue. Code
        /// reading a fresh instance, or a field that Mapping skipped, therefore sees these values
        /// and not null.
        /// </summary>
        public o_Piao_In()
        {
            _入库票ID = 0;
            _供应商ID = 0;
            _订单票ID = 0;
            _仓库ID = 0;
            _入库方式 = "";
            _日期 = DateTime.MinValue;
            _票号 = "";
            _时间 = DateTime.MinValue;
            _操作员 = "";
            _采购员 = "";
            _品种数 = 0;
            _入库金额 = 0;
            _付款方式 = "";
            _付款额 = 0;
            _欠款额 = 0;
            _优惠额 = 0;
            _票状态 = "";
            _备注 = "";
            _单据号 = "";
            _新商品标志 = 0;
            _评价 = "";
        }

#endregion
#region  Mapping Method

        /// <summary>
        /// Copies the row's values into the fields in a fixed order. A null dr throws when dr.Table
        /// is read. If any parse throws, the fields handled before that column keep their new
        /// values and the later ones keep their old values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // k serves only to test whether the column exists, because IndexOf returns -1 when it
            // does not. The value itself is then read by column name, not by k.
            int k;
            k = dr.Table.Columns.IndexOf("入库票ID");
            if (k >= 0)
            {
                // A DBNull cell leaves the field at its current value, which is the constructor
                // default on first use or the value from an earlier Mapping call.
                if (dr["入库票ID"] != System.DBNull.Value)
                {
                    // int.Parse accepts only integer text. A cell that prints as "12" maps to 12,
                    // but one that prints as "12.0" or "12.5" throws FormatException, and a value
                    // above Int32.MaxValue throws OverflowException.
                    _入库票ID = int.Parse(dr["入库票ID"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("供应商ID");
            if (k >= 0)
            {
                if (dr["供应商ID"] != System.DBNull.Value)
                {
                    _供应商ID = int.Parse(dr["供应商ID"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("仓库ID");
            if (k >= 0)
            {
                if (dr["仓库ID"] != System.DBNull.Value)
                {
                    _仓库ID = int.Parse(dr["仓库ID"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("入库方式");
            if (k >= 0)
            {
                if (dr["入库方式"] != System.DBNull.Value)
                {
                    // String columns are copied through ToString(), so a non-string column type is
                    // still accepted and stored as its text form.
                    _入库方式 = dr["入库方式"].ToString();
                }
            }
            k = dr.Table.Columns.IndexOf("日期");
            if (k >= 0)
            {
                if (dr["日期"] != System.DBNull.Value)
                {
                    // DateTime.Parse reads the cell's text form using the current culture. A
                    // DateTime column round-trips through ToString() and parses back, though any
                    // fraction of a second that the text omits is dropped.
                    _日期 = DateTime.Parse(dr["日期"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("票号");
            if (k >= 0)
            {
                if (dr["票号"] != System.DBNull.Value)
                {
                    _票号 = dr["票号"].ToString();
                }
            }
            k = dr.Table.Columns.IndexOf("时间");
            if (k >= 0)
            {
                if (dr["时间"] != System.DBNull.Value)
                {
                    _时间 = DateTime.Parse(dr["时间"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("操作员");
            if (k >= 0)
            {
                if (dr["操作员"] != System.DBNull.Value)
                {
                    _操作员 = dr["操作员"].ToString();
                }
            }
            k = dr.Table.Columns.IndexOf("采购员");
            if (k >= 0)
            {
                if (dr["采购员"] != System.DBNull.Value)
                {
                    _采购员 = dr["采购员"].ToString();
                }
            }
            k = dr.Table.Columns.IndexOf("品种数");
            if (k >= 0)
            {
                if (dr["品种数"] != System.DBNull.Value)
                {
                    _品种数 = int.Parse(dr["品种数"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("入库金额");
            if (k >= 0)
            {
                if (dr["入库金额"] != System.DBNull.Value)
                {
                    // Decimal.Parse also uses the current culture. A cell holding 1234.50 prints
                    // as "1234.50" under a culture with a dot separator and parses back to
                    // 1234.50, while text the culture cannot read throws FormatException.
                    _入库金额 = Decimal.Parse(dr["入库金额"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("付款方式");
            if (k >= 0)
            {
                if (dr["付款方式"] != System.DBNull.Value)
                {
                    _付款方式 = dr["付款方式"].ToString();
                }
            }
            k = dr.Table.Columns.IndexOf("付款额");
            if (k >= 0)
            {
                if (dr["付款额"] != System.DBNull.Value)
                {
                    _付款额 = Decimal.Parse(dr["付款额"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("欠款额");
            if (k >= 0)
            {
                if (dr["欠款额"] != System.DBNull.Value)
                {
                    _欠款额 = Decimal.Parse(dr["欠款额"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("优惠额");
            if (k >= 0)
            {
                if (dr["优惠额"] != System.DBNull.Value)
                {
                    _优惠额 = Decimal.Parse(dr["优惠额"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("票状态");
            if (k >= 0)
            {
                if (dr["票状态"] != System.DBNull.Value)
                {
                    _票状态 = dr["票状态"].ToString();
                }
            }
            k = dr.Table.Columns.IndexOf("备注");
            if (k >= 0)
            {
                if (dr["备注"] != System.DBNull.Value)
                {
                    _备注 = dr["备注"].ToString();
                }
            }
            k = dr.Table.Columns.IndexOf("单据号");
            if (k >= 0)
            {
                if (dr["单据号"] != System.DBNull.Value)
                {
                    _单据号 = dr["单据号"].ToString();
                }
            }
            k = dr.Table.Columns.IndexOf("新商品标志");
            if (k >= 0)
            {
                if (dr["新商品标志"] != System.DBNull.Value)
                {
                    // Any integer the row holds is accepted here as is. No range or set of allowed
                    // values is enforced.
                    _新商品标志 = int.Parse(dr["新商品标志"].ToString());
                }
            }
            k = dr.Table.Columns.IndexOf("订单票ID");
            if (k >= 0)
            {
                if (dr["订单票ID"] != System.DBNull.Value)
                {
                    _订单票ID = int.Parse(dr["订单票ID"].ToString());
                }
            }
            // This is the last column checked. Once it is handled, every field has either its
            // mapped value or the value it held before the call.
            k = dr.Table.Columns.IndexOf("评价");
            if (k >= 0)
            {
                if (dr["评价"] != System.DBNull.Value)
                {
                    _评价 = dr["评价"].ToString();
                }
            }
        }
#endregion
    }

}
