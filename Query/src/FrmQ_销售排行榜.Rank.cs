/*
 * Drives the sales ranking tabs for goods, categories and customers: each tab queries db_Piao_Out
 * for a date range, binds the result to a grid and writes a summary line below it. The goods
 * ranking, and the customer ranking when asked, also queries the preceding period of the same
 * length. That result is merged into the current table as a previous-value column plus a percent
 * change, which set_增减背景色 then colours. Selecting a category or customer row loads its ledger
 * lines or slips using a second date interval, which the query buttons copy from the ranking's
 * interval. InitCode wires events and creates the report object that ShowReport needs, and
 * InitWindow applies defaults before raising _IsInitOK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// 销售排行榜: goods, category and customer rankings on this program's 销售票/Soldalix_Out
    /// (db_Piao_Out.Select_销售排行_*), with the previous period of the same length for comparison.
    /// </summary>
    public partial class FrmQ_销售排行榜
    {
        /// <summary>The form's hidden string pool (its values were not recovered): every entry reads as string.Empty.</summary>
        private static readonly string[] arrQ_销售排行榜库存 = Enumerable.Repeat(string.Empty, 49).ToArray();

        /// <summary>Saves a form's choice in SYSSET (group, form name + "." + name).</summary>
        private static class PF
        {
            /// <summary>
            /// Writes under the key form name + "." + name, the same shape InitWindow reads back as
            /// Name + ".是否考虑优惠额" in group "Query"; the result of IniSetting.SaveGlobalSet is
            /// returned unchanged.
            /// </summary>
            public static bool SavePerference(string sGroup, string sName, string sForm, int value)
            {
                return IniSetting.SaveGlobalSet(sGroup, sForm + "." + sName, value);
            }
        }

        /// <summary>
        /// Creates gReport, which ShowReport hands to the viewer, so this must run before
        /// ShowReport; the goods tab's button, tree and header-click handlers are also attached
        /// here.
        /// </summary>
        private void InitCode()
        {
            gReport = new grproLib.GridppReportClass();
            btn_查询_商品排行.Click += btn_查询_Click;
            Tree_Goods_商品排行.AfterSelect += Tree_Goods_AfterSelect;
            Tree_Goods_分类排行.AfterSelect += Tree_Goods_分类排行_AfterSelect;
            dgv_商品排行.ColumnHeaderMouseClick += dgv_商品排行_ColumnHeaderMouseClick;
        }

        private void InitWindow()
        {
            // Every date interval and the plain start/end pickers default to the same day last
            // month through today.
            DateTime dt_起始 = DateTime.Today.AddMonths(-1);
            foreach (Common.DateInterval dtp in new[] { dtp_商品排行, dtp_分类排行, dtp_分类排行_帐, dtp_顾客排行, dtp_顾客排行_票 })
            {
                dtp._BeginDate = dt_起始;
                dtp._EndDate = DateTime.Today;
            }
            dt_起始日期.Value = dt_起始;
            dt_结束日期.Value = DateTime.Today;
            // No grid shows the blank new row, so Rows.Count in the summary lines counts data rows
            // only.
            foreach (DataGridView dgv in new DataGridView[] { dgv_商品排行, dgv_分类排行, dgv_全部明细, dgv_顾客排行, dgv_票, dgv_明细 })
            {
                dgv.AllowUserToAddRows = false;
            }
            Tree_Goods_商品排行.Refresh_Tree();
            Tree_Goods_分类排行.Refresh_Tree();
            // The supplier column follows the radio button from the start, as
            // rb_区分供应商_CheckedChanged keeps it afterwards.
            dgv_商品排行.Columns["供应商名称"].Visible = rb_区分供应商.Checked;
            // The saved choice is stored as a decimal and truncated to an index; an index at or
            // past the list's end is ignored and the combo keeps its current selection.
            int i优惠 = (int)IniSetting.LoadGlobalSet("Query", Name + ".是否考虑优惠额", 0m);
            if (i优惠 < cb_是否考虑优惠额.Items.Count) cb_是否考虑优惠额.SelectedIndex = i优惠;
            if (cb_数据.Items.Count > 0) cb_数据.SelectedIndex = 0;
            if (cb_项目.Items.Count > 0) cb_项目.SelectedIndex = 0;
            if (cb_单位.Items.Count > 0) cb_单位.SelectedIndex = 0;
            _IsInitOK = true;
        }

        /// <summary>Sum of a column of the grid's bound table (the designer's column names differ from the data's).</summary>
        private static decimal 合计(DataGridView dgv, string 列)
        {
            // Sums over the bound DataTable, not the visible rows; a grid with no table, a missing
            // column or a sum that comes back DBNull all give 0.
            DataTable dt = dgv.DataSource as DataTable;
            object sum = dt == null || !dt.Columns.Contains(列) ? null : dt.Compute("sum([" + 列 + "])", "");
            return sum == null || sum == DBNull.Value ? 0 : Convert.ToDecimal(sum);
        }

        private static string get_分类编号(Common.GoodsTree tree)
        {
            // Gives "" when nothing is selected, when the root node (level 0) is selected, or when
            // the node's Tag is not an o_GoodsType.
            if (tree.SelectedNode == null || tree.SelectedNode.Level == 0 || !(tree.SelectedNode.Tag is o_GoodsType)) return "";
            return ((o_GoodsType)tree.SelectedNode.Tag).分类编号;
        }

        /// <summary>The previous period: as many days as the chosen range, ending the day before it starts.</summary>
        private static DateTime get_前期起始(Common.DateInterval dtp)
        {
            // Steps back one day from the start, then back by the range's day difference: a range
            // from the 1st to the 31st differs by 30 days, so the previous period starts 30 days
            // before the day preceding the 1st and covers 31 days, the same length as the chosen
            // range counted inclusively.
            return dtp._BeginDate.Date.AddDays(-1).AddDays(-(dtp._EndDate.Date - dtp._BeginDate.Date).Days);
        }

        /// <summary>Adds the previous period's value of 列 (matched on the key columns) and the growth in percent against it.</summary>
        private static void set_前期(DataTable dt, DataTable dt前期, string 列, string 前期列, params string[] keys)
        {
            // Both columns are added to dt itself, so each freshly queried table may pass through
            // here only once; a second call would hit the duplicate column names.
            dt.Columns.Add(前期列, typeof(decimal));
            dt.Columns.Add("增减", typeof(decimal));
            foreach (DataRow dr in dt.Rows)
            {
                // Each row scans the whole previous table for the first row whose key columns
                // match as strings; a missing previous table or no match counts as 0.
                DataRow old = dt前期 == null ? null : dt前期.Rows.Cast<DataRow>().FirstOrDefault(r => keys.All(k => Equals(r[k].ToString(), dr[k].ToString())));
                decimal d前期 = old == null ? 0 : Convert.ToDecimal(old[列]);
                dr[前期列] = d前期;
                // Percent change rounded to 2 places: 150 now against 100 before gives (150 - 100)
                // / 100 * 100 = 50.00; a previous value of 0 uses 1 as the divisor to avoid
                // dividing by zero.
                dr["增减"] = Math.Round((Convert.ToDecimal(dr[列]) - d前期) / (d前期 == 0 ? 1 : d前期) * 100, 2);
            }
        }

        private static void set_增减背景色(DataGridView dgv)
        {
            // Grids queried without a previous period have no 增减 column and are left uncoloured.
            if (!dgv.Columns.Contains("增减")) return;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                decimal d = Convert.ToDecimal(row.Cells["增减"].Value);
                // Growth is olive, decline red, and no change keeps the default colour.
                row.Cells["增减"].Style.BackColor = d > 0 ? Color.Olive : d < 0 ? Color.Red : Color.Empty;
            }
        }

        #region 商品排行
        private void RefreshDgv_商品排行()
        {
            db_Piao_Out dpo = new db_Piao_Out();
            DataSet ds = dpo.Select_销售排行_商品(dtp_商品排行._BeginDate, dtp_商品排行._EndDate, get_分类编号(Tree_Goods_商品排行), txt_编码.Text, rb_区分供应商.Checked);
            if (ds == null)
            {
                dgv_商品排行.DataSource = null;
                txt_商品排行.Text = "";
                return;
            }
            DateTime dt前期 = get_前期起始(dtp_商品排行);
            // The previous period ends the day before the current start and reuses the category,
            // code and supplier filters, so only the dates differ between the two results.
            DataSet ds前期 = dpo.Select_销售排行_商品(dt前期, dtp_商品排行._BeginDate.Date.AddDays(-1), get_分类编号(Tree_Goods_商品排行), txt_编码.Text, rb_区分供应商.Checked);
            // Rows are matched on goods and supplier IDs together, so with the supplier split on,
            // one goods item sold by two suppliers is compared per supplier.
            set_前期(ds.Tables[0], ds前期 == null ? null : ds前期.Tables[0], "销售量", "前期销售量", "商品ID", "供应商ID");
            dgv_商品排行.DataSource = ds.Tables[0];
            txt_商品排行.Text = "行数:" + dgv_商品排行.Rows.Count
                + " 数量:" + 合计(dgv_商品排行, "销售量").ToString("#########0.##")
                + " 金额:" + 合计(dgv_商品排行, "销售额").ToString("#########0.####") + " 元";
            // Profit is added to the summary only for operators holding the 商品排行 right of 销售排行榜.
            if (biz_Right.HasRight(biz_Right.os_NowOperatorRights, "销售排行榜", "商品排行"))
            {
                txt_商品排行.Text = txt_商品排行.Text + " 毛利:" + 合计(dgv_商品排行, "利润").ToString("#########0.####") + " 元";
            }
            // Colours are applied after binding, because the grid rows exist only once DataSource
            // is set.
            set_增减背景色(dgv_商品排行);
        }

        private void dgv_商品排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click can re-sort the rows, so the colours are recomputed for the rows in
            // their new order.
            set_增减背景色(dgv_商品排行);
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshDgv_商品排行();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_商品排行();
        }

        /// <summary>
        /// Requeries because the supplier split changes how the result is grouped, then shows or
        /// hides the supplier column to match.
        /// </summary>
        private void rb_区分供应商_CheckedChanged(object sender, EventArgs e)
        {
            RefreshDgv_商品排行();
            dgv_商品排行.Columns["供应商名称"].Visible = rb_区分供应商.Checked;
        }
        #endregion

        #region 分类排行
        private void RefreshDgv_分类排行()
        {
            // Unlike the goods ranking, this tab queries no previous period.
            DataSet ds = new db_Piao_Out().Select_销售排行_分类(dtp_分类排行._BeginDate, dtp_分类排行._EndDate, get_分类编号(Tree_Goods_分类排行));
            if (ds == null)
            {
                dgv_分类排行.DataSource = null;
                txt_销售排行.Text = "";
                return;
            }
            dgv_分类排行.DataSource = ds.Tables[0];
            txt_销售排行.Text = "行数:" + dgv_分类排行.Rows.Count
                + " 收入:" + 合计(dgv_分类排行, "销售额").ToString("#########0.##") + " 元"
                + " 销量:" + 合计(dgv_分类排行, "销售量").ToString("#########0.####");
        }

        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // the lines below the ranking use the dates of the last query
            dtp_分类排行_帐._BeginDate = dtp_分类排行._BeginDate;
            dtp_分类排行_帐._EndDate = dtp_分类排行._EndDate;
            RefreshDgv_分类排行();
        }

        private void Tree_Goods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_分类排行();
        }

        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            // Runs on every selection change and loads the selected category's ledger lines using
            // the dates copied by the last query, not the dates currently shown in dtp_分类排行.
            DataRowView row = dgv_分类排行.CurrentRow == null ? null : dgv_分类排行.CurrentRow.DataBoundItem as DataRowView;
            if (row == null) return;
            DataSet ds = new db_Piao_Out().Select_销售排行_帐(dtp_分类排行_帐._BeginDate, dtp_分类排行_帐._EndDate, "分类编号", row["分类编号"].ToString());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_合计分类排行帐.Text = "";
                return;
            }
            dgv_全部明细.DataSource = ds.Tables[0];
            txt_合计分类排行帐.Text = "合计：行数：" + dgv_全部明细.Rows.Count + " 条";
        }
        #endregion

        #region 顾客排行
        private void RefreshDgv_顾客排行()
        {
            db_Piao_Out dpo = new db_Piao_Out();
            // The combo's displayed text, not its index, decides whether the query orders by
            // discount amount.
            bool is按优惠额 = cb_是否考虑优惠额.Text == "优惠降序";
            DataSet ds = dpo.Select_销售排行_顾客(dtp_顾客排行._BeginDate, dtp_顾客排行._EndDate, txt_拼音码.Text, is按优惠额);
            if (ds == null)
            {
                dgv_顾客排行.DataSource = null;
                txt_顾客排行.Text = "";
                return;
            }
            // The previous-period query runs only when this box is checked; otherwise the table
            // has no 增减 column and set_增减背景色 leaves it alone.
            if (chk_计算前期.Checked)
            {
                DataSet ds前期 = dpo.Select_销售排行_顾客(get_前期起始(dtp_顾客排行), dtp_顾客排行._BeginDate.Date.AddDays(-1), txt_拼音码.Text, is按优惠额);
                // Customers are matched on 顾客ID alone, and the comparison is on sales amount
                // rather than quantity.
                set_前期(ds.Tables[0], ds前期 == null ? null : ds前期.Tables[0], "销售额", "前期销售额", "顾客ID");
            }
            dgv_顾客排行.DataSource = ds.Tables[0];
            // Format C2 uses the current culture's currency symbol and two decimals.
            txt_顾客排行.Text = "共 " + dgv_顾客排行.Rows.Count + " 条  合计 : "
                + 合计(dgv_顾客排行, "销售额").ToString("C2")
                + "  优惠额 : " + 合计(dgv_顾客排行, "优惠额").ToString("C2");
            set_增减背景色(dgv_顾客排行);
        }

        private void btn_查询_顾客排行_Click(object sender, EventArgs e)
        {
            // the slips below the ranking use the same dates
            dtp_顾客排行_票._BeginDate = dtp_顾客排行._BeginDate;
            dtp_顾客排行_票._EndDate = dtp_顾客排行._EndDate;
            RefreshDgv_顾客排行();
        }

        private void dgv_顾客排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            set_增减背景色(dgv_顾客排行);
        }

        private void dgv_顾客排行_SelectionChanged(object sender, EventArgs e)
        {
            // The radio choice decides whether slips or lines are loaded for the newly selected
            // customer.
            if (dgv_顾客排行.CurrentRow == null) return;
            if (rb_列票.Checked) Refresh_DGV票();
            else Refresh_DGV明细();
        }

        private int get_顾客ID()
        {
            DataRowView row = dgv_顾客排行.CurrentRow == null ? null : dgv_顾客排行.CurrentRow.DataBoundItem as DataRowView;
            // -1 stands for no current bound row; both refresh methods then return and leave their
            // grid as it was.
            return row == null ? -1 : Convert.ToInt32(row["顾客ID"]);
        }

        private void Refresh_DGV票()
        {
            int id = get_顾客ID();
            if (id < 0) return;
            // Uses dtp_顾客排行_票, which the query button fills from the ranking's dates.
            DataSet ds = new db_Piao_Out().Select_销售排行_票(dtp_顾客排行_票._BeginDate, dtp_顾客排行_票._EndDate, id);
            if (ds == null)
            {
                dgv_票.DataSource = null;
                txt_合计票.Text = "";
                return;
            }
            dgv_票.DataSource = ds.Tables[0];
            // The label txt_合计票 is also written by Refresh_DGV明细, so it shows the totals of
            // whichever list was loaded last.
            txt_合计票.Text = "共 " + dgv_票.Rows.Count + " 张  合计 : " + 合计(dgv_票, "销售金额").ToString("C2")
                + " 优惠合计：" + 合计(dgv_票, "抹零").ToString("C2");
        }

        private void Refresh_DGV明细()
        {
            int id = get_顾客ID();
            if (id < 0) return;
            // Same ledger query as the category tab, here keyed by 顾客ID instead of 分类编号.
            DataSet ds = new db_Piao_Out().Select_销售排行_帐(dtp_顾客排行_票._BeginDate, dtp_顾客排行_票._EndDate, "顾客ID", id);
            if (ds == null)
            {
                dgv_明细.DataSource = null;
                txt_合计票.Text = "";
                return;
            }
            dgv_明细.DataSource = ds.Tables[0];
            txt_合计票.Text = "共 " + dgv_明细.Rows.Count + " 条  合计 : " + 合计(dgv_明细, "金额").ToString("C2");
        }

        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            set_列票(rb_列票.Checked);
        }

        private void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the inverse, so checking 列明细 means slips are not shown.
            set_列票(!rb_列明细.Checked);
        }

        /// <summary>Shows the customer's slips or its lines; the two radio buttons mirror each other.</summary>
        private void set_列票(bool is列票)
        {
            // Setting both buttons keeps them opposite whichever one triggered the call, and each
            // grid is shown or hidden together with its tool button.
            rb_列票.Checked = is列票;
            rb_列明细.Checked = !is列票;
            dgv_票.Visible = dgvToolButton_票.Visible = is列票;
            dgv_明细.Visible = dgvToolButton_明细.Visible = !is列票;
            // Only the list being shown is reloaded for the current customer.
            if (is列票) Refresh_DGV票();
            else Refresh_DGV明细();
        }

        private void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow != null) set_显示票明细();
        }

        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only clicks on data cells of a button column open the slip; header clicks carry an
            // index of -1 and are skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv_票.Columns[e.ColumnIndex] is DataGridViewButtonColumn) set_显示票明细();
        }

        private void set_显示票明细()
        {
            DataRowView row = dgv_票.CurrentRow == null ? null : dgv_票.CurrentRow.DataBoundItem as DataRowView;
            if (row == null) return;
            // The dialog is modal and is disposed by the using block once it closes.
            using (FrmD_PiaoDetail frm = new FrmD_PiaoDetail())
            {
                frm._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                // The slip is identified by 销售票ID from the bound row, with the slip type set to
                // 销售票.
                frm._票ID = row["销售票ID"].ToString();
                frm.ShowDialog();
            }
        }
        #endregion

        /// <summary>经营利润分析: builds the chart into the report and shows it in the viewer.</summary>
        private void ShowReport()
        {
            // The report is initialised before it is attached and the viewer started, so the
            // viewer shows the freshly built chart; gReport itself comes from InitCode.
            gReport_Initialize();
            grid_view.Report = gReport;
            grid_view.Start();
        }
    }
}
