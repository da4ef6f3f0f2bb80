/*
 * Builds a daily or monthly report preview and a net-profit query view on this form. Refresh_报表分页
 * puts together a borderless Frm_PrintBase that is hosted inside a panel. It fills that form's
 * header fields from the first summary row and attaches two subreports, then stores the resulting
 * GridppReport in ReportObject. The print buttons print whatever ReportObject holds, so they
 * depend on a preview having been built. For net profit, the year and month combo texts become a
 * range condition, and cb_形状 chooses between a grid with column totals and a chart view.
 */
using System;
using Frame;
using Parameters;
using Common;
using System.Data;
using System.Windows.Forms;
using grproLib;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        /// <summary>
        /// Chooses the summary query from CurrentReportType and returns only the first table. Any
        /// type other than the two report names gives null, and callers must check for that.
        /// </summary>
        DataTable getDataTable_汇总统计()
        {
            DataSet ds;
            db_NowLib dbLib = new db_NowLib();
            if (CurrentReportType == "日报表")
            {
                ds = dbLib.Get_汇总统计(getSQLCond_报表_日期());
            }
            else if (CurrentReportType == "月报表")
            {
                ds = dbLib.Get_汇总统计_PageCount(getSQLCond_报表_日期());
            }
            else
            {
                ds = null;
            }

            if (ds == null)
                return null;
            return ds.Tables[0];
        }
        /// <summary>
        /// Follows the same pattern as the summary query: the report type picks the query, an
        /// unknown type gives null, and only the first table is returned.
        /// </summary>
        DataTable getDataTable_前后台收付款统计()
        {
            DataSet ds;
            if (CurrentReportType == "日报表")
            {
                ds = new db_NowLib().Get_前后台收付款统计(getSQLCond_报表_日期(), true, "");
            }
            else if (CurrentReportType == "月报表")
            {
                ds = new db_NowLib().Get_前后台收付款统计_PageCount(getSQLCond_报表_日期(), true, "");
            }
            else
            {
                ds = null;
            }
            if (ds == null)
                return null;
            return ds.Tables[0];
        }
        void Refresh_报表分页()
        {
            // Both panels are cleared first so that only one embedded preview exists, whichever
            // tab it ends up on.
            panel_日报表.Controls.Clear();
            panel_月报表.Controls.Clear();
            Frm_PrintBase f = new Frm_PrintBase("本日统计", "", printType.报表页);
            f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection, or WinForms throws.
            f.TopLevel = false;
            f._IsShowButton = false;

            DataTable t统计 = getDataTable_汇总统计();
            string reportDate;
            // A daily title is the picker value formatted yyyy/MM/dd plus the suffix. A monthly
            // title joins the year and month combo texts and appends 月.
            if (CurrentReportType == "日报表")
            {
                reportDate = dtp_报表日期.Value.ToString("yyyy/MM/dd") + "日报表";
            }
            else
            {
                reportDate = cb_报表年.Text + cb_报表月.Text + "月";
            }
            f.set_控件赋值("报表日期", reportDate);
            // When the summary has no rows, the money fields are never set and keep whatever the
            // report template shows.
            if (t统计 != null && t统计.Rows.Count > 0)
            {
                f.set_控件赋值("销售金额", t统计.Rows[0]["销售金额"].ToString());
                f.set_控件赋值("销售退货", t统计.Rows[0]["销售退货"].ToString());
                f.set_控件赋值("利润", t统计.Rows[0]["利润"].ToString());
                f.set_控件赋值("其他费用", t统计.Rows[0]["其他费用"].ToString());
                f.set_控件赋值("净利润", t统计.Rows[0]["净利润"].ToString());
                f.set_控件赋值("报表种类", "日报表");
            }
            f.fill_From_DataTable(getDataTable_分库详细统计());

            Frm_PrintBase f1 = new Frm_PrintBase("各前台统计列表", "", printType.报表页);
            f1.set_控件赋值("报表日期", "前后台收付款");
            DataTable t = getDataTable_前后台收付款统计();
            f1.fill_From_DataTable(t);
            // If attaching a subreport fails, the method returns before Show, which leaves both
            // panels empty and ReportObject unchanged from the previous preview.
            if (!f.set_子报表(f1, "前台统计"))
            {
                MessageBox.Show("加载报表失败");
                return;
            }

            Frm_PrintBase f2 = new Frm_PrintBase("月度统计", "", printType.报表页);
            f2.set_控件赋值("报表日期", "客户数量");
            // Any type other than 月报表 is passed as 日报表, so this subreport always gets one of those
            // two modes. A null DataSet just leaves it unfilled.
            DataSet ds = new db_NowLib().get_月报表统计(getSQLCond_报表_日期(), CurrentReportType == "月报表" ? "月报表" : "日报表");
            if (ds != null)
                f2.fill_From_DataTable(ds.Tables[0]);
            if (!f.set_子报表(f2, "详细统计"))
            {
                MessageBox.Show("加载报表失败");
                return;
            }

            f.Show();
            // The print button handlers read this field.
            ReportObject = f.GridppReport;
            // The host panel is chosen from the selected tab, not from CurrentReportType.
            if (tab_Main.SelectedTab.ToString() == "日报表")
            {
                this.panel_日报表.Controls.Add(f);
                return;
            }
            else
            {
                this.panel_月报表.Controls.Add(f);
                return;
            }
        }

        private void btn_打印预览_Click(object sender, EventArgs e)
        {
            Refresh_报表分页();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only. The report printed is the one from the last successful
            // preview.
            if (MessageBox.Show("确定要打印吗", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                ReportObject.Print(false);
            }
        }

        private void btn_打印预览月_Click(object sender, EventArgs e)
        {
            Refresh_报表分页();
        }

        private void btn_打印月_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要打印吗", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                ReportObject.Print(false);
            }
        }

        private void bnt_净利润_Click(object sender, EventArgs e)
        {
            query_净利润();
        }
        void refresh_净利润()
        {
            // A null result clears both the grid and the totals text instead of leaving stale
            // data.
            DataSet ds = get_净利润();
            if (ds == null)
            {
                dgv_净利润.DataSource = null;
                txt_净利润合计.Text = "";
                return;
            }
            dgv_净利润.DataSource = ds.Tables[0];
            // Totals are summed from the grid's columns after binding and formatted to two
            // decimals. The record count is the grid's row count.
            txt_净利润合计.Text = "记录合计" + dgv_净利润.RowCount.ToString() +
                       "： 销售金额" + CommFun.GetSumFrom_Dgv(dgv_净利润, "销售金额").ToString("0.00") +
                       "  销售退货" + CommFun.GetSumFrom_Dgv(dgv_净利润, "销售退货").ToString("0.00") +
                       "  利润" + CommFun.GetSumFrom_Dgv(dgv_净利润, "利润").ToString("0.00") +
                       "  其他费用" + CommFun.GetSumFrom_Dgv(dgv_净利润, "其他费用").ToString("0.00") +
                       "  净利润" + CommFun.GetSumFrom_Dgv(dgv_净利润, "净利润").ToString("0.00") + " ";
        }
        DataSet get_净利润()
        {
            // Each combo text has its last character removed before parsing, so "12月" becomes 12.
            // An empty text throws from Substring, and a non-numeric remainder throws from
            // Convert.
            int startyear = Convert.ToInt32(cb_净利润起始年.Text.Substring(0, cb_净利润起始年.Text.Length - 1));
            int startmonth = Convert.ToInt32(cb_净利润起始月.Text.Substring(0, cb_净利润起始月.Text.Length - 1));
            int endyear = Convert.ToInt32(cb_净利润截止年.Text.Substring(0, cb_净利润截止年.Text.Length - 1));
            int endmonth = Convert.ToInt32(cb_净利润结束月.Text.Substring(0, cb_净利润结束月.Text.Length - 1));
            // The DateTime constructors reject a month outside 1–12 by throwing. Only year and
            // month are used afterwards.
            DateTime dstart = new DateTime(startyear, startmonth, 1);
            DateTime dend = new DateTime(endyear, endmonth, 1);
            string[] condStrings = new string[5];
            condStrings[0] = "(";
            // The range is inclusive on both ends. With a start month of 3, the lower bound reads
            // (年 > Y) or (年 = Y and 月>=03). If the start comes after the end, the two halves
            // cannot both match, so no rows return.
            condStrings[1] = " ((年 > " + dstart.ToString("yyyy") + ") or (年 = " + dstart.ToString("yyyy") + "  and 月>=" + dstart.ToString("MM") + " ))  ";
            condStrings[2] = " and ";
            condStrings[3] = "((年 < " + dend.ToString("yyyy") + ") or (年 = " + dend.ToString("yyyy") + "  and 月<=" + dend.ToString("MM") + " ))";
            condStrings[4] = ")";
            string Cond = string.Concat(condStrings);
            db_NowLib db_NowLib = new db_NowLib();
            return db_NowLib.get_月报表统计(Cond, "月报表");
        }

        private void cb_形状_SelectedIndexChanged(object sender, EventArgs e)
        {
            query_净利润();
        }
        void query_净利润()
        {
            // Any other cb_形状 text does nothing, so both the panel visibility and the grid keep
            // their current state.
            switch (cb_形状.Text)
            {
                case "表单形式":
                    this.panel_表格.Visible = true;
                    refresh_净利润();
                    break;
                case "图表形式":
                case "显示图表":
                    this.panel_表格.Visible = false;
                    ShowReport();
                    break;
            }
        }

        private void ShowReport()
        {
            grid_view.Start();
        }
    }
}
