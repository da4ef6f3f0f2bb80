/*
 * Fills two tabs: a goods or category statistics grid with a totals line, and a monthly chart
 * drawn through Grid++Report. The Shown handler fills both goods trees, sets the default date
 * ranges and creates the report, then sets _是否刷新数据. Until that flag is set, every selection and
 * radio handler returns early. The statistics path runs through Refresh_Data (or the list-row
 * handler) and then JiSuan_合计. The chart path runs through ShowReport, which rebuilds the chart
 * from its template each time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using grproLib;
using Parameters;

namespace Query
{
    /// <summary>
    /// 进销存统计 on this program's slips (db_Goods.Select_进销存统计*): per goods or per category the
    /// opening, received (purchases, opening stock, overflow, transfers in), issued (sales, purchase returns,
    /// losses, transfers out) and closing quantity and amount of a date range,
    /// and a monthly sales chart through Grid++Report.
    /// </summary>
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        /// <summary>
        /// Created in the Shown handler and handed to grid_view, so the chart methods depend on
        /// Shown having run first.
        /// </summary>
        private GridppReport gReport;
        /// <summary>
        /// Stays false while Shown sets up defaults, so the tree, radio and combo handlers do not
        /// query during setup.
        /// </summary>
        private bool _是否刷新数据;

        public FrmQ_进销存统计()
        {
            InitializeComponent();
            FunctionName = "进销存统计";
        }

        private void FrmQ_进销存统计_Shown(object sender, EventArgs e)
        {
            Tree_Goods_明细.Refresh_Tree();
            Tree_Goods.Refresh_Tree();
            dgv_商品.AllowUserToAddRows = dgv_商品列表.AllowUserToAddRows = false;
            // For example, if today is 15 June, the goods tab covers 15 May to 15 June, and the
            // chart covers 15 July of the previous year to 15 June.
            dtp_日期1._BeginDate = DateTime.Today.AddMonths(-1);
            dtp_日期1._EndDate = DateTime.Today;
            dt_起始日期.Value = DateTime.Today.AddMonths(-11);
            dt_结束日期.Value = DateTime.Today;
            // Runs while the flag is still false, so any CheckedChanged this raises on rb_数 draws
            // no chart.
            rb_金额.Checked = true;
            gReport = new GridppReportClass();
            grid_view.Report = gReport;
            // set only after the trees are filled, so their selection events run no query meanwhile
            _是否刷新数据 = true;
            // Runs after the flag is set, so if this changes the state, rb_商品统计_CheckedChanged
            // shows the goods list and runs one query.
            rb_商品统计.Checked = true;
        }

        /// <summary>
        /// Returns "" when nothing is selected, when the root is selected, or when the node's Tag
        /// is not an o_GoodsType; callers pass that "" on as the category.
        /// </summary>
        private static string get_分类编号(Common.GoodsTree tree)
        {
            if (tree.SelectedNode == null || tree.SelectedNode.Level == 0 || !(tree.SelectedNode.Tag is o_GoodsType)) return "";
            return ((o_GoodsType)tree.SelectedNode.Tag).分类编号;
        }

        #region 商品统计
        /// <summary>
        /// Rebinds the goods list first, then reads its current row, then queries the statistics
        /// and recomputes the totals, so the figures follow the new list.
        /// </summary>
        private void Refresh_Data()
        {
            string str_分类编号 = get_分类编号(Tree_Goods_明细);
            db_Goods db = new db_Goods();
            if (rb_商品统计.Checked)
            {
                DataSet ds商品 = db.Select_进销存统计_商品(str_分类编号, txt_编码.Text);
                dgv_商品列表.DataSource = ds商品 == null ? null : ds商品.Tables[0];
            }
            // per goods: only the goods chosen in the list
            int int_商品ID = 0;
            // In category mode the row is ignored, and the goods ID stays 0.
            DataRowView row = dgv_商品列表.CurrentRow == null ? null : dgv_商品列表.CurrentRow.DataBoundItem as DataRowView;
            if (rb_商品统计.Checked && row != null)
            {
                int_商品ID = Convert.ToInt32(row["ID_Value"]);
            }
            // No warehouse chosen gives 0.
            int int_仓库ID = cb_仓库.SelectedValue == null ? 0 : Convert.ToInt32(cb_仓库.SelectedValue);
            DataSet ds = db.Select_进销存统计(dtp_日期1._BeginDate, dtp_日期1._EndDate, str_分类编号, txt_编码.Text, int_仓库ID, int_商品ID, rb_分类统计.Checked);
            dgv_商品.DataSource = ds == null ? null : ds.Tables[0];
            JiSuan_合计();
        }

        /// <summary>计算合计</summary>
        private void JiSuan_合计()
        {
            DataTable dt = dgv_商品.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                txt_合计.Text = "";
                return;
            }
            // Sums one column and formats it, for example 1234.5 as "1,234.5" and 1000 as "1,000".
            Func<string, string> sum = col => Convert.ToDecimal(dt.Compute("sum(" + col + ")", "")).ToString("#,##0.##");
            txt_合计.Text = "合计:  初数量:" + sum("初数量") + "  初金额:" + sum("初金额")
                + "  收数量:" + sum("收数量") + "  收金额:" + sum("收金额")
                + "  发数量:" + sum("发数量") + "  发金额:" + sum("发金额")
                + "  存数量:" + sum("存数量") + "  存金额:" + sum("存金额");
        }

        private void btn_查询_采购明细_Click(object sender, EventArgs e)
        {
            Refresh_Data();
        }

        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!_是否刷新数据) return;
            Refresh_Data();
        }

        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            dgv_商品列表.Visible = rb_商品统计.Checked;
            if (!_是否刷新数据) return;
            Refresh_Data();
        }

        /// <summary>Choosing a goods in the list shows its figures alone.</summary>
        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            // Ignored during setup, in category mode, or when there is no current row.
            if (!_是否刷新数据 || !rb_商品统计.Checked || dgv_商品列表.CurrentRow == null) return;
            DataRowView row = dgv_商品列表.CurrentRow.DataBoundItem as DataRowView;
            if (row == null) return;
            int int_仓库ID = cb_仓库.SelectedValue == null ? 0 : Convert.ToInt32(cb_仓库.SelectedValue);
            // Passes an empty category and code and category mode false, so the result is filtered
            // only by dates, warehouse and this goods ID.
            DataSet ds = new db_Goods().Select_进销存统计(dtp_日期1._BeginDate, dtp_日期1._EndDate, "", "", int_仓库ID, Convert.ToInt32(row["ID_Value"]), false);
            dgv_商品.DataSource = ds == null ? null : ds.Tables[0];
            JiSuan_合计();
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as the button.
            if (e.KeyData == Keys.Return)
            {
                btn_查询_采购明细.PerformClick();
            }
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // the goods figures load on the first visit of their tab
            if (tabControl1.SelectedTab == tabItem2 && dgv_商品.Rows.Count < 1)
            {
                // Loading only while the grid is empty keeps later tab switches from querying
                // again.
                Refresh_Data();
            }
        }
        #endregion

        #region 统计图 (Grid++Report)
        private void ShowReport()
        {
            gReport_Initialize();
            grid_view.Start();
        }

        /// <summary>The monthly sales of the chosen category as a chart: one group per month.</summary>
        private void gReport_Initialize()
        {
            // If the template does not load, the chart is left as it was, but ShowReport still
            // calls Start.
            if (!gReport.LoadFromFile(global_Set.ReportPath + "单价月份年度统计_柱状图.grf")) return;
            GridppChart chart = gReport.ControlByName("GroupChart").AsChart;
            chart.Title = "进销存统计";
            chart.XAxisLabel = "日期";
            // Any other text, such as 柱状图, keeps the chart type stored in the template.
            if (cb_图形状.Text == "曲线图")
            {
                chart.ChartType = GRChartType.grctCurveLineChart;
            }
            else if (cb_图形状.Text == "直线图")
            {
                chart.ChartType = GRChartType.grctLineChart;
            }
            chart.YAxisLabel = rb_数.Checked ? "数量" : "金额";
            // rb_金额 decides whether amounts or quantities are fetched; the Y-axis caption above
            // follows rb_数.
            DataSet ds = new db_Goods().Select_进销存统计_月(dt_起始日期.Value, dt_结束日期.Value, get_分类编号(Tree_Goods), rb_金额.Checked);
            if (ds == null) return;
            DataTable dt = ds.Tables[0];
            chart.GroupCount = (short)dt.Rows.Count;
            chart.SeriesCount = 1;
            chart.ValueVisible = true;
            chart.LegendVisible = false;
            // Column 0 holds the values and supplies the series label; the 月份 column gives each
            // group's label.
            chart.set_SeriesLabel(0, dt.Columns[0].ColumnName);
            for (short x = 0; x < dt.Rows.Count; x++)
            {
                chart[x] = dt.Rows[x]["月份"].ToString();
                // Values are rounded to two places, for example 1234.567 becomes 1234.57.
                chart.set_Value(0, x, Math.Round(Convert.ToDouble(dt.Rows[x][0]), 2));
            }
            chart.XAxisTextFormat = "#,##0.##";
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void rb_数_CheckedChanged(object sender, EventArgs e)
        {
            if (!_是否刷新数据) return;
            // Goes through btn_查询_Click, so the chart is redrawn with the new measure.
            btn_查询.PerformClick();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!_是否刷新数据) return;
            ShowReport();
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            // An empty combo text redraws nothing.
            if (!_是否刷新数据 || cb_图形状.Text == "") return;
            btn_查询.PerformClick();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
