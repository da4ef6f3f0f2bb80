/*
 * Builds a single-series net-profit chart in the report control and switches the report mode when
 * the main tab changes. gReport_Initialize loads the .grf template and sets the chart titles and
 * type from cb_形状. It then reads the rows from get_净利润, sizes the chart groups to the row count,
 * and writes one label and one value per row. The tab handler sets CurrentReportType before
 * calling Refresh_报表分页.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace Query
{
    /// <summary>
    /// 日报表报表统计
    /// </summary>
    public partial class FrmQ_日报表 : Frame.FrmBaseFrame
    {
        private void gReport_Initialize()
        {
            // Any exception is swallowed with no message, which can leave the chart only partly
            // configured.
            try
            {
                gReport.LoadFromFile(Frame.global_Set.ReportPath + @"ReportRep/ComRep/日报_净利润.grf");
                gReport.ControlByName("Chart1").AsChart.Title = "净利润";
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "日期";
                // Any other cb_形状 text keeps the chart type stored in the template.
                if (cb_形状.Text == "折线图")
                {
                    gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctCurveLineChart;
                }
                else if (cb_形状.Text == "柱状图")
                {
                    gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
                }
                gReport.ControlByName("Chart1").AsChart.YAxisLabel = "万元";

                DataSet ds = get_净利润();
                if (ds == null)
                {
                    return;
                }
                DataTable dt = ds.Tables[0];
                short cc = 0;
                short seriesCount = 0;
                if (dt == null)
                {
                    return;
                }
                // The row count is cast to short, so GroupCount and the loop indexes are limited
                // to the short range.
                cc = (short)dt.Rows.Count;
                seriesCount = 1;
                // Group and series counts are set here, before set_GroupLabel and set_Value write
                // into those slots.
                gReport.ControlByName("Chart1").AsChart.GroupCount = cc;
                gReport.ControlByName("Chart1").AsChart.SeriesCount = seriesCount;
                gReport.ControlByName("Chart1").AsChart.ValueVisible = true;

                for (short i = 0; i < seriesCount; i++)
                {
                    gReport.ControlByName("Chart1").AsChart.set_SeriesLabel(i, "净利润");
                }
                // Only one series is ever set here, so the legend is always hidden.
                if (seriesCount <= 1)
                {
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = false;
                }

                for (short i = 0; i < cc; i++) //分组标签
                {
                    // Each row's Cid becomes the label of the group with the same index.
                    gReport.ControlByName("Chart1").AsChart.set_GroupLabel(i, dt.Rows[i]["Cid"].ToString());
                }

                if (dt.Rows.Count <= 0)
                {
                    return;
                }
                for (short i = 0; i < dt.Rows.Count; i++) //行循环
                {
                    string s净利润 = dt.Rows[i]["净利润"].ToString();
                    // An empty value becomes "0". Each value is parsed to decimal, rounded to 2
                    // places (for example "1234.567" becomes 1234.57), and written to series 0 at
                    // group i.
                    gReport.ControlByName("Chart1").AsChart.set_Value(0, i, Frame.CommFun.To_四舍五入(Frame.DataType.strToDecimal(s净利润 == String.Empty ? "0" : s净利润), 2));
                }
                gReport.ControlByName("Chart1").AsChart.XAxisTextFormat = "y-m-d";
            }
            catch (Exception ex)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer container is disposed only on explicit disposal, then the base form
                // cleans up.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void tab_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            try
            {
                // The 日报表 and 月报表 tabs build their report; other tabs leave the report mode unchanged.
                if (tab_Main.SelectedTab.ToString() == "日报表")
                {
                    // The mode is recorded before Refresh_报表分页 runs, so the refresh sees the newly
                    // selected tab's mode.
                    CurrentReportType = "日报表";
                    Refresh_报表分页();
                }
                else if (tab_Main.SelectedTab.ToString() == "月报表")
                {
                    CurrentReportType = "月报表";
                    Refresh_报表分页();
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
