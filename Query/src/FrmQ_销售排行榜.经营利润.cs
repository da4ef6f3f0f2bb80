/*
 * Builds the business-profit bar chart on the sales ranking form and wires the form's event
 * handlers to redraw it or reload the ranking grids. gReport_Initialize loads a chart template and
 * queries profit figures for the selected date range, metric and project type. It fills the chart
 * from the result: the last column gives the group labels and every earlier column becomes a
 * series. The query button, unit changes, show-values changes and tab changes redraw through
 * ShowReport, and pressing Enter in a search box clicks that box's query button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;
using Common;
namespace Query
{
    /// <summary>
    /// 销售排行榜
    /// </summary>
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        #region 初始化窗体
        #region 控件初始化
        /// <summary>
        /// 控件初始化
        /// </summary>
        private void gReport_Initialize()
        {
            DateTime Dates = dt_起始日期.Value;
            //得到起始日期
            string DBeginDate = Dates.ToString("yyyy-MM-dd ");
            DateTime Datee = dt_结束日期.Value;

            //得到结束日期
            string DEndDate = Datee.ToString("yyyy-MM-dd ");

            gReport.LoadFromFile(global_Set.ReportPath + "销售排行榜.grf");

            grproLib.GridppChart gReportChard = gReport.ControlByName("Chart1").AsChart;

            gReportChard.Title = "销售排行榜";
            gReportChard.XAxisLabel = DBeginDate + "   至    " + DEndDate;
            if (cb_数据.SelectedIndex == 0)
            {
                gReportChard.YAxisLabel = "(元)";
            }
            else
            {
                gReportChard.YAxisLabel = "";
            }
            //配置柱型图 水平排列   纵向
            gReportChard.ChartType = grproLib.GRChartType.grctStepBarChart;
            gReportChard.BarWidthPercent = 15;

            string projType = cb_项目.SelectedItem.ToString();     //得到查询的出入库类型 如销售出库或销售入库
            //调用存储过程 查询数据并放入表中
            DataSet dsout;
            dsout = new Parameters.db_Soldalix_Out().GetProfit(cb_数据.SelectedItem.ToString(), projType, DBeginDate, DEndDate);

            DataTable dtout;
            //赋值操作

            if (dsout != null)
            {
                dtout = dsout.Tables[0];
            }
            else
            {
                // A null DataSet ends the method after the template, title and axis labels are set
                // but before any groups or values are filled.
                return;
            }

            #region  配置柱形图
            short nRows = 0;
            short nCols = 0;
            short ii = 0;
            short jj = 0;
            short ll = 0;
            int count = 1;
            if (dtout != null)
            {
                nRows = (short)(dtout.Rows.Count);
                // The last column holds the group labels, so a table with columns A, B and Label
                // gives two series, A and B, and one chart group per row.
                nCols = (short)(dtout.Columns.Count - 1);

                gReportChard.GroupCount = nRows;
                gReportChard.SeriesCount = nCols;
                gReportChard.ValueVisible = chk_显示数值.Checked;
                for (ii = 0; ii < nCols; ii++)
                {
                    gReportChard.SeriesLabel[ii] = dtout.Columns[ii].ColumnName;
                }
                // A legend is shown only when there is more than one series to tell apart.
                if (nCols > 1)
                {
                    gReportChard.LegendVisible = true;
                }
                else
                {
                    gReportChard.LegendVisible = false;
                }
                for (jj = 0; jj < nRows; jj++)
                {
                    gReportChard[jj] = dtout.Rows[jj][nCols].ToString();
                }
            }

            // Values are shown in units of ten thousand only when the metric is not the cost-price
            // percentage, value labels are on, and the second unit entry is chosen. Otherwise
            // count stays 1.
            bool isTenThousand = !cb_数据.SelectedItem.ToString().Equals("进价百分比")
                && chk_显示数值.Checked
                && cb_单位.SelectedIndex == 1;
            if (isTenThousand)
            {
                count = 10000;
            }

            #region   设置柱型图  ----水平纵向
            if (dtout != null && dtout.Rows.Count > 0)
            {
                string valueStr = "";
                for (jj = 0; jj < dtout.Rows.Count; jj++)
                {
                    for (ll = 0; ll < nCols; ll++)
                    {
                        valueStr = dtout.Rows[jj][ll].ToString();
                        if (isTenThousand)
                        {
                            // An empty cell counts as 0, and 123456 becomes 12.35 here.
                            gReportChard.Value[ll, jj] = Math.Round(Convert.ToDouble(string.IsNullOrEmpty(valueStr) ? "0" : valueStr) / count, 2);
                        }
                        else
                        {
                            // With count 1 this only rounds to a whole number, so 123456.7 is
                            // drawn as 123457. Math.Round's default midpoint-to-even rule turns
                            // 12.5 into 12.
                            gReportChard.Value[ll, jj] = Math.Round(Convert.ToDouble(string.IsNullOrEmpty(valueStr) ? "0" : valueStr) / count, 0);
                        }
                    }
                }
                gReportChard.XAxisTextFormat = "@VF";
            }
            #endregion
            #endregion
        }
        #endregion
        #endregion

        //控件初始化 并展现报表
        private void btn_查询经营利润_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // The report prints only after the user confirms with OK.
            if (MessageBox.Show("是否打印报表！", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }
        }
        //数据更改时 展现报表
        private void cb_单位_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit choice does not apply to the cost-price percentage metric, which matches
            // the isTenThousand test, so no redraw is done for it.
            if (cb_数据.SelectedItem.ToString().Equals("进价百分比"))
                return;

            // Change events raised before _IsInitOK is set do nothing.
            if (_IsInitOK)
            {
                ShowReport();
            }
        }

        private void chk_显示数值_CheckedChanged(object sender, EventArgs e)
        {
            if (_IsInitOK)
            {
                ShowReport();
            }
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem_经营利润分析)
            {
                ShowReport();
            }
            else if (tabControl1.SelectedTab == tabItem_顾客排行)
            {
                RefreshDgv_顾客排行();
            }
            else if (tabControl1.SelectedTab == tabItem2)
            {
                // The category ranking loads only while its grid is empty, whereas the customer
                // ranking reloads on every visit to its tab.
                if (dgv_分类排行.RowCount < 1)
                {
                    RefreshDgv_分类排行();
                }
            }
        }

        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查询_顾客排行.PerformClick();
            }
        }

        private void cb_是否考虑优惠额_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen index is saved as a preference under this form's name before the customer
            // ranking reloads with the new setting.
            PF.SavePerference("Query", "是否考虑优惠额", this.Name, this.cb_是否考虑优惠额.SelectedIndex);
            this.RefreshDgv_顾客排行();
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查询_商品排行.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, not on the finalizer path, and the
            // base form then cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
