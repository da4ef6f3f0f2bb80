/*
 * Builds a purchase plan grid and turns it into draft purchase orders. Refresh_Dgv_Main queries
 * each stock-counted product's stock and approved sales since a start date, derives a suggested
 * quantity, and adds only positive ones to dgv_Main. Price and supplier come from get_拟采购进价和供应商
 * over one shared price-record set. btn_生成采购订单_Click groups checked rows by supplier name and
 * saves one order per group via 采购订单.Save. Cells are read and written by column Name, so the
 * grid's column names tie these methods together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 智能采购计划: 统计天数内的日均销量 × 备货够卖天数 − 库存 = 建议采购数量; 单价和供应商取采购入库记录;
    /// 勾选的商品按供应商各生成一张采购订单草稿(采购订单.Save). 查询/价格按钮的处理在 Frm_智能采购计划.查询价格.cs.
    /// </summary>
    public partial class Frm_智能采购计划
    {
        /// <summary>
        /// When non-null, Refresh_Dgv_Main keeps only products whose 分类编号 starts with this type's
        /// 分类编号.
        /// </summary>
        private o_GoodsType _oGoodsType;

        public Frm_智能采购计划()
        {
            InitializeComponent();
        }

        private void Frm_智能采购计划_Load(object sender, EventArgs e)
        {
            // Defaults the date picker to 90 days before today.
            dtp_日期.Value = DateTime.Now.AddDays(-90);
            show_说明(true);
        }

        /// <summary>按统计天数 int_Day 重算计划表格: 只列建议采购数量大于 0 的商品</summary>
        private void Refresh_Dgv_Main(int int_Day)
        {
            dgv_Main.Rows.Clear();
            // A day count below 1 leaves the grid empty; this also keeps the division by int_Day
            // below from dividing by zero.
            if (int_Day < 1)
            {
                return;
            }
            decimal deci_够卖天数 = txt_可销天数.Text.Int();
            // @p0 is the sales start date; only tickets dated on or after it with status 票状态已审核
            // count toward 销售数量.
            List<object> values = new List<object> { DateTime.Now.AddDays(-int_Day).ToString("yyyy-MM-dd") };
            string sql = "select g.商品ID, g.品名, g.规格, g.单位, g.默认进价,"
                + " (select coalesce(sum(n.数量),0) from NowLib n where n.商品ID=g.商品ID) as 库存数量,"
                + " (select coalesce(sum(a.数量),0) from Soldalix_Out a inner join 销售票 p on p.销售票ID=a.销售票ID"
                + " where a.商品ID=g.商品ID and p.日期>=@p0 and p.票状态='票状态已审核') as 销售数量"
                + " from zyh_商品资料 g where g.不计算库存=0";
            // The category value is added second so it binds to @p1, matching the positional order
            // of the values list.
            if (_oGoodsType != null)
            {
                values.Add(_oGoodsType.分类编号 + "%");
                sql += " and g.分类编号 like @p1";
            }
            DataSet ds = ParamSql.GetDataSet(sql + " order by g.品名", values.ToArray());
            if (ds == null)
            {
                return;
            }
            // Price records from the last 3650 days are loaded once and reused for every product
            // in the loop instead of querying per row.
            DataSet ds_商品进价 = new db_NowLib().Get价格信息(3650, "有效");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                decimal deci_库存 = dr["库存数量"].Decimal();
                decimal deci_销售 = dr["销售数量"].Decimal();
                // Daily sales times cover days minus stock, rounded up: 45 sold over 30 days with
                // 15 cover days and 10 in stock gives 22.5 − 10 = 12.5, so 13; with 30 in stock it
                // gives −7.5, so −7, and the row is skipped.
                decimal deci_采购 = Math.Ceiling(deci_销售 / int_Day * deci_够卖天数 - deci_库存);
                if (deci_采购 <= 0)
                {
                    continue;
                }
                // The default purchase price and an empty supplier stay in place when no price
                // record matches, because both are passed by ref.
                decimal deci_进价 = dr["默认进价"].Decimal();
                string str_供应商 = "";
                bool bl_有供应商 = get_拟采购进价和供应商(ds_商品进价, dr["商品ID"].ToString(), "最近进价", ref deci_进价, ref str_供应商);
                int index = dgv_Main.Rows.Add();
                DataGridViewRow row = dgv_Main.Rows[index];
                row.Cells[选择.Name].Value = 0;
                row.Cells[h_条码.Name].Value = dr["商品ID"].ToString();
                row.Cells[品名.Name].Value = dr["品名"];
                row.Cells[规格.Name].Value = dr["规格"];
                row.Cells[单位.Name].Value = dr["单位"];
                row.Cells[h_销售数量.Name].Value = deci_销售;
                row.Cells[h_可销数量.Name].Value = deci_库存;
                row.Cells[h_理论库存金额.Name].Value = deci_库存 * deci_进价;
                row.Cells[h_采购数量.Name].Value = deci_采购;
                row.Cells[h_采购单价.Name].Value = deci_进价;
                row.Cells[h_金额.Name].Value = deci_采购 * deci_进价;
                row.Cells[h_推荐供应商.Name].Value = str_供应商;
                // Flag 1 marks rows with no matching record or a blank supplier.
                row.Cells[h_无供应商.Name].Value = bl_有供应商 && str_供应商 != "" ? 0 : 1;
            }
            refresh_合计();
        }

        /// <summary>
        /// 从采购进价记录(新的在前)里取商品 str_条码 的进价和供应商: 最近进价取第一条, 最低进价取最低的一条. 没有记录时返回 false.
        /// </summary>
        private bool get_拟采购进价和供应商(DataSet ds_商品进价, string str_条码, string Type_价格, ref decimal d_进价, ref string str_供应商)
        {
            // Rows match when 条码 equals the product ID text. Any type other than "最低进价" takes the
            // first match and stops, so it relies on the records being newest first; "最低进价" scans
            // all matches and keeps the earliest of equally low prices, since the comparison is
            // strict.
            if (ds_商品进价 == null || ds_商品进价.Tables.Count == 0)
            {
                return false;
            }
            DataRow found = null;
            foreach (DataRow dr in ds_商品进价.Tables[0].Rows)
            {
                if (dr["条码"].ToString() != str_条码)
                {
                    continue;
                }
                if (found == null || (Type_价格 == "最低进价" && dr["进价"].Decimal() < found["进价"].Decimal()))
                {
                    found = dr;
                }
                if (Type_价格 != "最低进价")
                {
                    break;
                }
            }
            if (found == null)
            {
                return false;
            }
            d_进价 = found["进价"].Decimal();
            // Convert.ToString turns a DBNull supplier into an empty string, which the caller
            // treats as having no supplier.
            str_供应商 = Convert.ToString(found["供应商"]);
            return true;
        }

        /// <summary>当前商品近 int_天数 天的采购入库记录</summary>
        private void refresh_单品历史价(int int_商品ID, int int_天数)
        {
            dgv_单品历史采购.Rows.Clear();
            // Loads records for every product over int_天数 days and filters them here by comparing
            // 条码 with the product ID text.
            DataSet ds = new db_NowLib().Get价格信息(int_天数, "有效");
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["条码"].ToString() == int_商品ID.ToString())
                {
                    dgv_单品历史采购.Rows.Add(dr["日期"], dr["进价"].Decimal(), dr["供应商"]);
                }
            }
        }

        /// <summary>勾选的商品按推荐供应商各生成一张采购订单草稿(在采购订单里审核后入库)</summary>
        private void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so the checkbox, quantity and price read below
            // are current.
            dgv_Main.EndEdit();
            Dictionary<string, List<o_Soldalix_In_Order>> dict = new Dictionary<string, List<o_Soldalix_In_Order>>();
            int int_无供应商 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (!Common.CommonBiz.is勾选(row.Cells[选择.Name].Value))
                {
                    continue;
                }
                string str_供应商 = Convert.ToString(row.Cells[h_推荐供应商.Name].Value);
                // Checked rows without a supplier are counted for the final message and left out
                // of every order.
                if (str_供应商 == "")
                {
                    int_无供应商++;
                    continue;
                }
                o_Soldalix_In_Order o = new o_Soldalix_In_Order();
                o.商品ID = row.Cells[h_条码.Name].Value.ToString().Int();
                o.数量 = row.Cells[h_采购数量.Name].Value.Decimal();
                o.进价 = row.Cells[h_采购单价.Name].Value.Decimal();
                o.帐备注 = "智能采购计划";
                // Grouping by supplier name: each distinct name becomes one order holding all its
                // checked lines.
                if (!dict.ContainsKey(str_供应商))
                {
                    dict[str_供应商] = new List<o_Soldalix_In_Order>();
                }
                dict[str_供应商].Add(o);
            }
            if (dict.Count == 0)
            {
                // With nothing grouped, the message tells apart "checked rows all lacked a
                // supplier" from "nothing checked".
                MessageBox.Show(int_无供应商 > 0 ? "勾选的商品没有推荐供应商!" : "请先勾选要采购的商品!", Information.CaptionName);
                return;
            }
            // The first non-disabled warehouse serves every order; with none found, the warehouse
            // ID is 0.
            os_Lib osLib = biz_Lib.Query_osByCond("停用状态=0");
            int int_订单数 = 0;
            foreach (KeyValuePair<string, List<o_Soldalix_In_Order>> kv in dict)
            {
                // Single quotes in the name are doubled for the SQL text; a name with no matching
                // supplier drops its whole group without an order or a message.
                os_Supplier osSupplier = biz_Supplier.Query_osByCond("where 名称='" + kv.Key.Replace("'", "''") + "'");
                if (osSupplier == null)
                {
                    continue;
                }
                o_Piao_In_Order oOrder = new o_Piao_In_Order();
                // Each order gets its own number, fetched just before it is saved.
                oOrder.票号 = Biz_Common.SelectMaxNum("采购订单票", DateTime.Now);
                oOrder.供应商ID = osSupplier.objs[0].供应商ID;
                oOrder.仓库ID = osLib == null ? 0 : osLib.objs[0].仓库ID;
                oOrder.交货日期 = DateTime.Now.AddDays(7);
                oOrder.经办人 = global_Set.sNowOperatorName;
                oOrder.备注 = "智能采购计划";
                string str = 采购订单.Save(oOrder, kv.Value);
                // A non-empty result from Save is an error: it is shown and the loop stops, so
                // orders already saved stay and later groups are not tried.
                if (str != "")
                {
                    MessageBox.Show(str, Information.CaptionName);
                    return;
                }
                int_订单数++;
            }
            MessageBox.Show("已生成 " + int_订单数 + " 张采购订单(草稿), 请在采购订单里审核."
                + (int_无供应商 > 0 ? "\r\n" + int_无供应商 + " 个商品没有推荐供应商, 没有生成." : ""), Information.CaptionName);
        }

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only clicks on the delete button column remove the row; the total is recomputed
            // afterwards.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv_Main.Columns[e.ColumnIndex].Name == 删除.Name)
            {
                dgv_Main.Rows.RemoveAt(e.RowIndex);
                refresh_合计();
            }
        }

        /// <summary>勾选和当前行同一推荐供应商的商品</summary>
        private void btn_勾选同供应商商品_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Matching compares supplier text, so a current row with no supplier checks every
            // supplier-less row; rows are only checked here, never unchecked.
            string str_供应商 = Convert.ToString(dgv_Main.CurrentRow.Cells[h_推荐供应商.Name].Value);
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (Convert.ToString(row.Cells[h_推荐供应商.Name].Value) == str_供应商)
                {
                    row.Cells[选择.Name].Value = 1;
                }
            }
            refresh_合计();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>消息框标题</summary>
    internal static class Information
    {
        public const string CaptionName = "智能采购计划";
    }

    /// <summary>温馨提示: 一条提示消息</summary>
    internal static class FrmD_温馨提示
    {
        public static void ShowTip(string str_提示)
        {
            MessageBox.Show(str_提示, "温馨提示");
        }
    }

    /// <summary>智能采购计划用到的取值和表格合计</summary>
    internal static class 取值扩展
    {
        /// <summary>整数; 不是数字时为 0</summary>
        public static int Int(this string str)
        {
            return DataType.strToInt(str);
        }

        /// <summary>数值; 空或不是数字时为 0</summary>
        public static decimal Decimal(this object value)
        {
            return DataType.strToDecimal(value);
        }

        /// <summary>表格一列所有行的合计 (str_条件: 调用处都为空)</summary>
        public static decimal Sum(this DataGridView dgv, string str_列名, string str_条件)
        {
            // str_条件 plays no part in the result; every row's cell in the named column is
            // converted with Decimal and added.
            return dgv.Rows.Cast<DataGridViewRow>().Sum(row => row.Cells[str_列名].Value.Decimal());
        }
    }
}
