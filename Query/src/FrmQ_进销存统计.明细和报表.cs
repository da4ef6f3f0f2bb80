/*
 * Builds a goods filter from the selected tree node and a code/name search box, loads a goods list
 * and an inventory movement table for the chosen date range and warehouse, and shows column totals
 * under the movement grid. Data reloads when the query button is clicked and, once the form has
 * been shown, whenever a node is selected in Tree_Goods_明细. A separate chart path loads a report
 * template, sets the chart type and axis labels from the form's choices, and fills groups and
 * series from the table returned by Get_Data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using System.Linq;
using grproLib;

namespace Query
{
    /// <summary>
    /// 进销存统计
    /// </summary>
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        private grproLib.GridppReport gReport;
        /// <summary>
        /// Stays false until the Shown handler has filled both trees, so AfterSelect does not run a
        /// query before then.
        /// </summary>
        private bool _是否刷新数据;
        #region < 初 始 化 >
        public FrmQ_进销存统计()
            : base(typeof(Parameters.db_Goods), "进销存统计")
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示时运行该方法
        /// </summary>
        private void FrmQ_进销存统计_Shown(object sender, EventArgs e)
        {
            TreeApplyer.InitTreeView_TreeNode_Goods(Tree_Goods_明细);
            TreeApplyer.InitTreeView_TreeNode_Goods(Tree_Goods);
            _是否刷新数据 = true;
        }
        #endregion

        #region < 运 行 >
        private void Refresh_Data()
        {
            //商品信息查询条件；查询商品明细时需要用到
            string GoodsWhere = "";
            // Level 0 is the root node and adds no type filter; only a deeper node carrying an
            // o_GoodsType tag narrows the goods by its 分类ID.
            if (Tree_Goods_明细.SelectedNode != null && Tree_Goods_明细.SelectedNode.Level != 0)
            {
                if (Tree_Goods_明细.SelectedNode.Tag != null)
                {
                    Parameters.o_GoodsType IDType = (Parameters.o_GoodsType)Tree_Goods_明细.SelectedNode.Tag;
                    GoodsWhere = GoodsWhere + " and GoodsTypeID = '" + IDType.分类ID + "' ";
                }
            }

            // Matches either code or name with a SQL '%'+'text'+'%' pattern; single quotes are
            // doubled so the text stays inside the literal, e.g. O'K becomes '%'+'O''K'+'%'.
            if (txt_编码.Text != "")
            {
                string[] sz = new string[6];
                sz[0] = GoodsWhere;
                sz[1] = " and (goods.Code_Val like '%'+'";
                sz[2] = txt_编码.Text.Replace("'", "''");
                sz[3] = "'+'%' or goods.Name_Val like '%'+'";
                sz[4] = txt_编码.Text.Replace("'", "''");
                sz[5] = "'+'%') ";
                GoodsWhere = string.Concat(sz);
            }

            // The goods list is queried before the storage.ID clause is added, so the list itself
            // is never narrowed to one goods row.
            DataSet ds = new Parameters.db_Goods().Get_Query_Goods_ForGraph(GoodsWhere);

            // In goods mode the movement query is limited to the row that is current in dgv_商品列表
            // at this moment, which is still bound to the previous refresh because that grid is
            // rebound only further down.
            if (rb_商品统计.Checked)//如果是统计商品的
            {
                if (dgv_商品列表.CurrentRow != null)
                {
                    GoodsWhere += "and storage.ID = " + dgv_商品列表.CurrentRow.Cells["ID_Value"].Value.ToString() + "";
                }
            }

            // "0" is passed when 全部 is chosen or no warehouse value is selected; otherwise the
            // combo's SelectedValue is passed.
            string ID = "0";
            if (cb_仓库.Text != "全部" && cb_仓库.SelectedValue != null)
            {
                ID = cb_仓库.SelectedValue.ToString();
            }

            DataSet t = new Parameters.db_Goods().Get_Query_Goods(GoodsWhere,
                dtp_日期1.日期1_mm, dtp_日期1.日期2_mm, ID);

            // A null or empty result unbinds the grid, so rows from an earlier query are not left
            // on screen.
            if (t != null && t.Tables[0].Rows.Count > 0)
                dgv_商品.DataSource = t.Tables[0];
            else
                dgv_商品.DataSource = null;

            if (ds != null && ds.Tables[0].Rows.Count > 0)
                dgv_商品列表.DataSource = ds.Tables[0];
            else
                dgv_商品列表.DataSource = null;

            JiSuan_合计();
        }

        /// <summary>
        /// 计算合计
        /// </summary>
        void JiSuan_合计()
        {
            // With no selected row, for example after the grid was unbound, the totals box is
            // cleared rather than showing zeros.
            if (dgv_商品.SelectedRows.Count < 1)
            {
                txt_合计.Text = "";
                return;
            }

            // Each figure is the sum of one column from CommFun.GetSumFrom_Dgv, formatted
            // "#,##0.##": 12345.6 shows as 12,345.6 and 3 as 3.
            txt_合计.Text = "合计:  初数量:" +
                (CommFun.GetSumFrom_Dgv(this.dgv_商品, "prenum_Val")).ToString("#,##0.##") +
                "  初金额:" +
                (CommFun.GetSumFrom_Dgv(this.dgv_商品, "preamount_Val")).ToString("#,##0.##") +
                "  收数量:" +
                (CommFun.GetSumFrom_Dgv(this.dgv_商品, "buynum_Val")).ToString("#,##0.##") +
                "  收金额:" +
                (CommFun.GetSumFrom_Dgv(this.dgv_商品, "buyamount_Val")).ToString("#,##0.##") +
                "  发数量:" +
                (CommFun.GetSumFrom_Dgv(this.dgv_商品, "salesnum_Val")).ToString("#,##0.##") +
                "  发金额:" +
                (CommFun.GetSumFrom_Dgv(this.dgv_商品, "salesamount_Val")).ToString("#,##0.##") +
                "  存数量:" +
                (CommFun.GetSumFrom_Dgv(this.dgv_商品, "num_Val")).ToString("#,##0.##") +
                "  存金额:" +
                (CommFun.GetSumFrom_Dgv(this.dgv_商品, "amount_Val")).ToString("#,##0.##");
        }
        #endregion

        #region < 事 件 >
        /// <summary>
        /// 查询采购明细
        /// </summary>
        private void btn_查询_采购明细_Click(object sender, EventArgs e)
        {
            Refresh_Data();
        }

        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!_是否刷新数据) return;
            Refresh_Data();
        }
        #endregion

        #region # 以下为Grid++Report
        /// <summary>
        /// 报表运行时执行该方法
        /// </summary>
        private void ShowReport()
        {
            grid_view.ShowReport();
        }

        /// <summary>
        /// 报表初始化时执行该方法
        /// </summary>
        private void gReport_Initialize()
        {
            try
            {
                //打开报表文件
                gReport.LoadFromFile(Frame.global_Set.ReportPath + "\\单价月份年度统计_柱状图.grf");

                // The chart type changes only for 曲线图 or 直线图; any other choice keeps the type
                // stored in the .grf file, and the Y label also keeps its stored value when
                // neither radio button is checked.
                gReport.ControlByName("GroupChart").AsChart.Title = "进销存统计";
                gReport.ControlByName("GroupChart").AsChart.XAxisLabel = "日期";

                //根据要报表类型，设置显示内容
                if (cb_图形状.Text == "曲线图")
                {
                    gReport.ControlByName("GroupChart").AsChart.ChartType = GRChartType.grctCurveLineChart;
                }
                else if (cb_图形状.Text == "直线图")
                {
                    gReport.ControlByName("GroupChart").AsChart.ChartType = GRChartType.grctLineChart;
                }

                //设置显示数量还是金额
                if (rb_数.Checked == true)
                {
                    gReport.ControlByName("GroupChart").AsChart.YAxisLabel = "数量";
                }
                else if (rb_金额.Checked == true)
                {
                    gReport.ControlByName("GroupChart").AsChart.YAxisLabel = "金额";
                }

                DataTable dt = Get_Data();

                short i = 0;
                short j = 0;
                if (dt != null)
                {
                    // The last column of dt holds each group's X-axis label and every earlier
                    // column is a series, so 4 columns give 3 series named after the first three
                    // columns.
                    i = (short)dt.Rows.Count;
                    j = (short)(dt.Columns.Count - 1);

                    //设置分组
                    gReport.ControlByName("GroupChart").AsChart.GroupCount = i;
                    gReport.ControlByName("GroupChart").AsChart.SeriesCount = j;

                    //显示数据标签标记
                    gReport.ControlByName("GroupChart").AsChart.ValueVisible = true;

                    for (short iii = 0; iii < j; iii++)
                    {
                        gReport.ControlByName("GroupChart").AsChart.set_SeriesLabel(iii, dt.Columns[iii].ColumnName);
                    }
                    // With one series or none, the legend is hidden.
                    if (j <= 1)
                    {
                        gReport.ControlByName("GroupChart").AsChart.LegendVisible = false;
                    }

                    string date;
                    for (short x = 0; x < i; x++)
                    {
                        // Each group label is the last column's text, cut to its first 10
                        // characters when it is longer.
                        date = dt.Rows[x][j].ToString();
                        if (date.Trim().Length > 10)
                        {
                            date = date.Substring(0, 10);
                        }
                        gReport.ControlByName("GroupChart").AsChart[x] = date;
                    }
                }

                // groupcount is fixed at 1, so the division leaves values unscaled and they are
                // only rounded to 2 decimals.
                int groupcount = 1;

                //① 设置表格内的项目
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (short y = 0; y < dt.Rows.Count; y++)
                    {
                        for (short z = 0; z < j; z++)
                        {
                            string s = dt.Rows[y][z].ToString();
                            // Cell [y][z] becomes the value of series z in group y; an empty cell
                            // counts as 0, and "7.126" is plotted as 7.13.
                            gReport.ControlByName("GroupChart").AsChart.set_Value(z, y, Math.Round(Convert.ToDouble(s == "" ? "0" : s) / groupcount, 2));
                        }
                    }
                    gReport.ControlByName("GroupChart").AsChart.XAxisTextFormat = "#,##0.##";
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading or filling the chart is shown to the user and its
                // message is sent to the fault report; settings applied before the failure remain
                // on the report.
                Common.TemHelp.MessageBox_Show(ex);
                global_Method.ExportFaultsReport(ex.Message);
            }
        }
        #endregion
    }
}
