/*
 * Draws a monthly expense chart for the categories a user picks, using the grproLib report engine.
 * On load, the date range is set to the past year, the report is created and handed to the viewer,
 * and gReport_Initialize reads the layout file. _IsInitOk is set only after that. Each later
 * change (query, value labels, category choice, unit) goes through ShowReport, which reruns
 * gReport_Initialize. That method gets SQL from getCond_曲线图, pivots the result with
 * convertColumnRowForDataTable into one row per month, and fills the chart's series, labels and
 * values from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;

namespace Query
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        private grproLib.GridppReport gReport;
        /// <summary>
        /// Stays false until Load finishes. While it is false, gReport_Initialize loads the .grf
        /// layout and the unit combo ignores changes.
        /// </summary>
        private bool _IsInitOk;
        private bool _IsShowValue;
        /// <summary>
        /// True shows amounts divided by 10000 with two decimals; false shows whole yuan.
        /// </summary>
        private bool Is_万元;
        /// <summary>
        /// Selects the chart kind: 1 is bar, 2 is line, 3 is pie. The constructor sets 2.
        /// </summary>
        private int mapType;
        /// <summary>
        /// A comma-separated list of the chosen category names. It becomes the SQL filter, the
        /// pivot columns and the chart series.
        /// </summary>
        private string _ColumnNames_曲线图;
        private string _ColumnNames_资金使用统计;
        /// <summary>
        /// 整体窗体初始化：建报表对象，交给显示控件，初始化报表后开始显示
        /// </summary>
        private void InitWindowShow()
        {
            gReport = new grproLib.GridppReportClass();
            grid_view.Report = gReport;
            // Runs after the viewer gets the report and before Start, so the layout is loaded
            // before the viewer starts showing it.
            gReport_Initialize();
            grid_view.Start();
        }

        public FrmQ_费用曲线图()
        {
            _ColumnNames_曲线图 = "";
            _ColumnNames_资金使用统计 = "";
            mapType = 2;

            InitializeComponent();
        }

        private void FrmQ_费用曲线图_Load(object sender, EventArgs e)
        {
            // The months of the last year up to now.
            dtp_曲线图._BeginDate = DateTime.Today.AddYears(-1);
            dtp_曲线图._EndDate = DateTime.Now;
            InitWindowShow();
            _IsInitOk = true;
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        private void cb_显示数据值_CheckedChanged_1(object sender, EventArgs e)
        {
            _IsShowValue = cb_显示数据值.Checked;
            ShowReport();
        }

        private void btn_选择曲线_Click(object sender, EventArgs e)
        {
            FrmD_选择经营分类 fb = new FrmD_选择经营分类();
            fb._ColumnNames = _ColumnNames_曲线图;
            // Cancelling keeps the old category list and does not redraw.
            if (fb.ShowDialog() != DialogResult.OK)
                return;
            _ColumnNames_曲线图 = fb._ColumnNames;
            ShowReport();
        }

        void ShowReport()
        {
            // The chart's series and values are set by gReport_Initialize; the viewer only redraws them.
            gReport_Initialize();
            grid_view.Refresh();
        }

        #region gReport_Initialize

        void gReport_Initialize()
        {
            short k = 0, i = 0, tm = 0, step = 0;
            int Y1 = 35;
            grproLib.IGRReportHeader layout;
            DataSet ds = null;
            DataTable dt = null;

            // Only the call made before Load sets _IsInitOk reads the layout file. Later calls
            // reuse the loaded report and only reset its properties.
            if (!_IsInitOk)
                gReport.LoadFromFile(global_Set.ReportPath + "费用曲线图.grf");

            gReport.ControlByName("Chart0").AsChart.Title = "费用曲线图";
            gReport.ControlByName("Chart0").AsChart.XAxisLabel = "月份";
            gReport.ControlByName("Chart0").AsChart.YAxisLabel = "金额/元";
            if (Is_万元)
                gReport.ControlByName("Chart0").AsChart.YAxisLabel = "金额/万元";

            // Sizes scale with the form using integer division. A form 733 high and 1024 wide
            // gives 13*(733+35)/768 = 13 and 26*1024/1024 = 26. The header at gReport[1] gets 15
            // by the same rule.
            gReport.ControlByName("Chart0").Height = 13 * (this.Height + Y1) / 768;
            gReport.ControlByName("Chart0").Width = 26 * this.Width / 1024;
            layout = gReport[1];
            layout.Height = 15 * (this.Height + Y1) / 768;

            switch (mapType)
            {
                case 1://直方图
                    gReport.ControlByName("Chart0").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
                    break;
                case 2://折线图

                    gReport.ControlByName("Chart0").AsChart.ChartType = grproLib.GRChartType.grctLineChart;
                    break;
                case 3://饼图

                    gReport.ControlByName("Chart0").AsChart.ChartType = grproLib.GRChartType.grctPieChart;
                    break;
            }

            ds = Frame.Database.base_db.dbFunction.ExecDatSet(getCond_曲线图(), "", false);
            // The pivot puts the month label in the last column, so column i below holds the label
            // and columns 0 to i-1 hold the series.
            dt = convertColumnRowForDataTable(ds.Tables[0], _ColumnNames_曲线图, "月份");

            if (dt != null)
            {
                k = (short)dt.Rows.Count;
                i = (short)(dt.Columns.Count - 1);

                gReport.ControlByName("Chart0").AsChart.GroupCount = k;
                gReport.ControlByName("Chart0").AsChart.SeriesCount = i;
                gReport.ControlByName("Chart0").AsChart.ValueVisible = _IsShowValue;

                for (short z = 0; z < i; z++)
                {
                    gReport.ControlByName("Chart0").AsChart.SeriesLabel[z] = dt.Columns[z].Caption.ToString();
                }

                if (i > 1)
                    gReport.ControlByName("Chart0").AsChart.LegendVisible = true;
                else
                    gReport.ControlByName("Chart0").AsChart.LegendVisible = false;

                // step is k/10 rounded up, which keeps the month labels to about ten. With 13
                // months step is 2, so labels go on groups 0, 2, up to 12. With no rows k is 0 and
                // the loop does not run.
                if (k % 10 > 0)
                    step = (short)(k / 10 + 1);
                else
                    step = (short)(k / 10);

                for (tm = 0; tm < k; tm += step)
                {
                    string str_标签 = dt.Rows[tm][i].ToString();
                    if (str_标签.Length > 10)
                        str_标签 = str_标签.Substring(0, 10);
                    gReport.ControlByName("Chart0").AsChart[tm] = str_标签;
                }

                for (short j = 0; j < dt.Rows.Count; j++)
                {
                    for (short p = 0; p < i; p++)
                    {
                        string str_金额 = dt.Rows[j][p].ToString();
                        // A month with no amount for a category leaves its cell empty, and that
                        // cell is charted as 0.
                        if (str_金额 == "") str_金额 = "0.00";
                        // For example, 12345.67 becomes 1.23 in 万元, or 12346 in yuan.
                        if (Is_万元)
                            gReport.ControlByName("Chart0").AsChart.set_Value(p, j, Math.Round(Convert.ToDouble(str_金额) / 10000, 2));
                        else
                            gReport.ControlByName("Chart0").AsChart.set_Value(p, j, Math.Round(Convert.ToDouble(str_金额), 0));
                    }
                }
            }

            gReport.ControlByName("Chart0").AsChart.YAxisTextFormat = "#,##0.00";
        }

        string getCond_曲线图()
        {
            // This program's ledger by 经营分类 and month (v_费用曲线); 月份 is the number yyyyMM.
            string cond = "select * from (select a.类别, a.月份, sum(a.金额) as value" +
                " from v_费用曲线 a where 1=1";
            // The calculated amounts (计算表) are another program's table; no category of this program stands for them.
            string str_计算表 = "";
            string str_筛选 = " and dctemp.value > 0";
            // The list starts with '' so the IN clause stays valid when no category is chosen, and
            // quotes inside names are doubled. For example, "差旅费,办公费" gives ('','差旅费','办公费').
            string strColName = "(''";

            foreach (string s in _ColumnNames_曲线图.Split(','))
            {
                if (s.Trim() == "")
                    continue;
                strColName += ",'" + s.Replace("'", "''") + "'";
            }
            strColName += ")";

            cond += " and a.类别 in " + strColName;

            // str_计算表 is empty, so both branches produce the same GROUP BY.
            if (iscolumnsName("计算表存放字段", _ColumnNames_曲线图))
                cond += " group by a.类别, a.月份" + str_计算表;
            else
                cond += " group by a.类别, a.月份" + "";

            // When iscolumnsName finds pd1.EXC_FLAG in the list, only positive totals are kept;
            // otherwise any nonzero total is kept.
            if (iscolumnsName("pd1.EXC_FLAG", _ColumnNames_曲线图))
                cond += ") dctemp where dctemp.value <> 0" + str_筛选;
            else
                cond += ") dctemp where dctemp.value <> 0" + "";

            // The bounds are yyyyMM numbers, for example 202303 to 202403. Ordering by month keeps
            // each month's rows together, which the pivot depends on.
            cond += " and dctemp.月份 >= " + dtp_曲线图._BeginDate.ToString("yyyyMM");
            cond += " and dctemp.月份 <= " + dtp_曲线图._EndDate.ToString("yyyyMM");
            return cond + " order by dctemp.月份";
        }

        /// <summary>
        /// Turns (类别, 月份, value) rows, sorted by month, into one row per month. It adds a column
        /// for each non-blank category name, then a last column holding the month as text. An empty
        /// source gives a table with columns and no rows.
        /// </summary>
        private DataTable convertColumnRowForDataTable(DataTable sourseDataTable, string columnNames, string str_日期or月份)
        {
            string[] arrColumnName;

            if (columnNames.Split(',').Length < 1)
                return null;
            arrColumnName = columnNames.Split(',');

            DataTable dt = new DataTable();

            foreach (string s in arrColumnName)
            {
                if (s.Trim() == "")
                    continue;
                dt.Columns.Add(s);
            }
            dt.Columns.Add(str_日期or月份);

            string str_编码 = "";
            DataRow dr = null;
            dt.Rows.Clear();

            for (int y = 0; y < sourseDataTable.Rows.Count; y++)
            {
                string str_日期 = sourseDataTable.Rows[y]["月份"].ToString();
                // For example, 202403 becomes 2024年03.
                if (str_日期.Length >= 6)
                    str_日期 = str_日期.Substring(0, 4) + "年" + str_日期.Substring(4, 2);

                // A new row starts only when the month changes, so all categories of one month
                // fill the same row.
                if (str_日期 != str_编码)
                    dr = dt.NewRow();
                str_编码 = str_日期;

                string str_类别 = sourseDataTable.Rows[y]["类别"].ToString();
                decimal deci_计量值 = Convert.ToDecimal(sourseDataTable.Rows[y]["value"].ToString());

                // Categories not in the list are skipped. Kept values are stored as formatted
                // strings such as 1,234.50, which gReport_Initialize parses back into numbers.
                if (iscolumnsName(str_类别, columnNames))
                    dr[str_类别] = deci_计量值.ToString("#,##0.00");

                // A row is added when this is the last source row or when the next row has a
                // different month. Errors from Rows.Add are swallowed in both places.
                if (y >= sourseDataTable.Rows.Count - 1)
                {
                    dr[str_日期or月份] = str_日期;
                    try { dt.Rows.Add(dr); }
                    catch (System.Exception) { }
                    continue;
                }

                string str_下一日期 = sourseDataTable.Rows[y + 1]["月份"].ToString();
                if (str_下一日期 != str_日期)
                {
                    dr[str_日期or月份] = str_日期;
                    try { dt.Rows.Add(dr); }
                    catch (System.Exception) { }
                }
            }
            return dt;
        }
        #endregion

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing happens only after the user confirms.
            if (MessageBox.Show("确定打印？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }
        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
            {
                // Index 0 means yuan and any other index means 万元. Changes made before Load
                // completes are ignored, because the report is not loaded yet.
                Is_万元 = cb_金额显示.SelectedIndex == 0 ? false : true;
                ShowReport();
            }
        }

    }
}
