/*
 * Fills the receipts-and-payments grid on the report form and builds date-range SQL fragments for
 * the report queries. Refresh_收付款统计 reads the 前后台 combo, the by-day radio and the discount
 * checkbox. It passes a WHERE clause from getSQLcond_收付款统计 and extra AND conditions to
 * db_NowLib.Get_收付款统计, binds the first returned table, and writes a summary line of row count and
 * column totals. The query button and the radio and combo handlers each finish by calling that
 * refresh; the combo handler first sets which amount columns are visible. getSQLCond_报表_日期 and
 * getDataTable_分库详细统计 do the same job for CurrentReportType, returning an AND-prefixed date range
 * and the first table of the matching dataset, or null.
 */
using System;
using System.Runtime.CompilerServices;
using Common;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_收付款统计()
        {
            db_NowLib DBLib = null;
            DataSet ds;
            string sqlExt;
            int index;

            DBLib = new db_NowLib();
            ds = null;

            // Zero-amount rows are always excluded. When discount methods are not shown, rows with
            // a non-empty 优惠类型 are also filtered out in the query itself. Both conditions start
            // with AND because they follow the WHERE clause from getSQLcond_收付款统计.
            sqlExt = " AND 金额 <> 0";
            if (!chk_显示优惠付款方式.Checked)
                sqlExt += " AND 优惠类型 = ''";

            // The three branches differ only in the mode string passed; the flag is true in by-day
            // mode. Any selected item other than 后台 or 前台 is queried as 前台+后台.
            if (cb_前后台.SelectedItem.ToString() == "后台")
            {
                if (rb_按日收付款.Checked)
                    ds = DBLib.Get_收付款统计("后台", true, getSQLcond_收付款统计(), sqlExt);
                else
                    ds = DBLib.Get_收付款统计("后台", false, getSQLcond_收付款统计(), sqlExt);
            }
            else if (cb_前后台.SelectedItem.ToString() == "前台")
            {
                if (rb_按日收付款.Checked)
                    ds = DBLib.Get_收付款统计("前台", true, getSQLcond_收付款统计(), sqlExt);
                else
                    ds = DBLib.Get_收付款统计("前台", false, getSQLcond_收付款统计(), sqlExt);
            }
            else
            {
                // 前台+后台
                if (rb_按日收付款.Checked)
                    ds = DBLib.Get_收付款统计("前台+后台", true, getSQLcond_收付款统计(), sqlExt);
                else
                    ds = DBLib.Get_收付款统计("前台+后台", false, getSQLcond_收付款统计(), sqlExt);
            }

            // With no dataset the grid and summary are cleared and the method returns, so the
            // totals and row hiding below only run against bound data.
            if (ds != null)
                dgv_收付款统计.DataSource = ds.Tables[0];
            else
            {
                dgv_收付款统计.DataSource = null;
                txt_收付款统计.Text = "";
                return;
            }

            // RowCount still includes rows hidden by the loop at the end of this method, because
            // they are hidden after this text is built.
            txt_收付款统计.Text = "总计：" + dgv_收付款统计.RowCount.ToString() + "条记录";

            // The totals appended depend on the mode and are summed from the named grid columns.
            // For 后台, only 收入 is summed, e.g. "总计：3条记录，收入合计：150.00元".
            if (cb_前后台.SelectedItem.ToString() == "后台")
            {
                txt_收付款统计.Text += "，收入合计：" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "收入").ToString("0.00") + "元";
            }

            if (cb_前后台.SelectedItem.ToString() == "前台")
            {
                txt_收付款统计.Text += "，收入合计：" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "收入").ToString("0.00")
                                    + "，支出合计：" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "支出").ToString("0.00")
                                    + "，手续费合计：" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "手续费").ToString("0.00")
                                    + "，优惠金额合计：" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "优惠金额").ToString("0.00")
                                    + "，实收金额合计：" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "实收金额").ToString("0.00")
                                    + "元";
            }

            if (cb_前后台.SelectedItem.ToString() == "前台+后台")
            {
                txt_收付款统计.Text += "，合计金额：" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "合计金额").ToString("0.00") + "元";
            }

            // After binding, any row whose 付款方式 is 优惠 is also hidden in the grid when discount
            // methods are off.
            if (!chk_显示优惠付款方式.Checked)
            {
                for (index = 0; index < dgv_收付款统计.Rows.Count; index++)
                {
                    if (dgv_收付款统计.Rows[index].Cells["付款方式"].Value.ToString() == "优惠")
                        dgv_收付款统计.Rows[index].Visible = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getSQLcond_收付款统计()
        {
            string sqlcond = "";
            int year, month, year1, month1;
            DateTime date1, date2;
            string[] dayRange, monthRange;

            // By-day mode uses the picker's begin and end dates as an inclusive BETWEEN range on
            // 会计日期.
            if (rb_按日收付款.Checked)
            {
                dayRange = new string[5];
                dayRange[0] = "WHERE 会计日期 BETWEEN '";
                dayRange[1] = dtp_收付款统计._BeginDate.ToString("yyyy-MM-dd");
                dayRange[2] = "' AND '";
                dayRange[3] = dtp_收付款统计._EndDate.ToString("yyyy-MM-dd");
                dayRange[4] = "' ";

                sqlcond = string.Concat(dayRange);
            }
            else
            {
                // The last character of each combo's text is dropped before parsing it as an
                // integer, so the combos must hold a number followed by one unit character.
                year = Convert.ToInt32(cb_收付款起始年.Text.Substring(0, cb_收付款起始年.Text.Length - 1));
                month = Convert.ToInt32(cb_收付款起始月.Text.Substring(0, cb_收付款起始月.Text.Length - 1));

                year1 = Convert.ToInt32(cb_收付款结束年.Text.Substring(0, cb_收付款结束年.Text.Length - 1));
                month1 = Convert.ToInt32(cb_收付款结束月.Text.Substring(0, cb_收付款结束月.Text.Length - 1));

                date1 = new DateTime(year, month, 1);
                date2 = new DateTime(year1, month1, 1);

                monthRange = new string[5];
                monthRange[0] = "WHERE 会计日期 BETWEEN '";
                monthRange[1] = date1.ToString("yyyy-MM-dd");
                monthRange[2] = "' AND '";
                // The end bound is the last day of the end month: the first of that month, plus
                // one month, minus one day. For February 2024 this gives 2024-03-01 minus one day,
                // which is 2024-02-29. If the start month is later than the end month, BETWEEN
                // matches nothing.
                monthRange[3] = date2.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                monthRange[4] = "' ";

                sqlcond = string.Concat(monthRange);
            }

            return sqlcond;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查询收付款_Click(object sender, EventArgs e)
        {
            Refresh_收付款统计();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rb_按日收付款_CheckedChanged(object sender, EventArgs e)
        {
            // Only the date control for the current mode stays enabled. Both branches refresh, so
            // switching modes re-queries at once.
            if (rb_按日收付款.Checked)
            {
                dtp_收付款统计.Enabled = true;
                panel_收付款月.Enabled = false;
                Refresh_收付款统计();
            }
            else
            {
                dtp_收付款统计.Enabled = false;
                panel_收付款月.Enabled = true;
                Refresh_收付款统计();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_前后台_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Column visibility follows the mode: 后台 shows 收入, 前台 shows 收入, 支出, 手续费 and 实收金额, and
            // any other mode shows only 合计金额. The columns are looked up by name, so they must
            // exist in the grid before this runs.
            if (cb_前后台.SelectedItem.ToString() == "后台")
            {
                dgv_收付款统计.Columns["收入"].Visible = true;
                dgv_收付款统计.Columns["支出"].Visible = false;
                dgv_收付款统计.Columns["手续费"].Visible = false;
                dgv_收付款统计.Columns["合计金额"].Visible = false;
                dgv_收付款统计.Columns["实收金额"].Visible = false;
                dgv_收付款统计.Columns["实收金额"].Visible = false;
            }
            else if (cb_前后台.SelectedItem.ToString() == "前台")
            {
                dgv_收付款统计.Columns["收入"].Visible = true;
                dgv_收付款统计.Columns["支出"].Visible = true;
                dgv_收付款统计.Columns["手续费"].Visible = true;
                dgv_收付款统计.Columns["合计金额"].Visible = false;
                dgv_收付款统计.Columns["实收金额"].Visible = true;
                dgv_收付款统计.Columns["实收金额"].Visible = true;
            }
            else
            {
                dgv_收付款统计.Columns["收入"].Visible = false;
                dgv_收付款统计.Columns["支出"].Visible = false;
                dgv_收付款统计.Columns["手续费"].Visible = false;
                dgv_收付款统计.Columns["合计金额"].Visible = true;
                dgv_收付款统计.Columns["实收金额"].Visible = false;
                dgv_收付款统计.Columns["实收金额"].Visible = false;
            }

            // The refresh runs after the visibility changes, so the summary totals are built for
            // the newly selected mode.
            Refresh_收付款统计();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getSQLCond_报表_日期()
        {
            string sqlcond = "";
            DateTime currentReportDate;
            int year, month;
            string[] dayRange, monthRange;

            // 日报表 gets a single-day range from dtp_报表日期; any other type gets the whole month
            // from the year and month combos.
            if (CurrentReportType == "日报表")
            {
                currentReportDate = dtp_报表日期.Value;

                dayRange = new string[5];
                // The fragment begins with AND so that it can be appended to a query that already
                // has a WHERE. Both bounds are the same date, which limits it to one 报账日期.
                dayRange[0] = "AND 报账日期 BETWEEN '";
                dayRange[1] = currentReportDate.ToString("yyyy-MM-dd");
                dayRange[2] = "' and '";
                dayRange[3] = currentReportDate.ToString("yyyy-MM-dd");
                dayRange[4] = "' ";

                sqlcond = string.Concat(dayRange);
            }
            else
            {
                year = Convert.ToInt32(cb_报表年.Text.Substring(0, cb_报表年.Text.Length - 1));
                month = Convert.ToInt32(cb_报表月.Text.Substring(0, cb_报表月.Text.Length - 1));
                currentReportDate = new DateTime(year, month, 1);

                monthRange = new string[5];
                monthRange[0] = "AND 报账日期 BETWEEN '";
                monthRange[1] = currentReportDate.ToString("yyyy-MM-dd");
                monthRange[2] = "' and '";
                // The month range runs from the first to the last day of the chosen month. For
                // April 2024 this gives 2024-04-01 to 2024-04-30.
                monthRange[3] = currentReportDate.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                monthRange[4] = "' ";

                sqlcond = string.Concat(monthRange);
            }

            return sqlcond;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable getDataTable_分库详细统计()
        {
            DataSet ds;

            // 资金报表 and 日报表 each query with the same date fragment. Any other report type yields
            // null, as does a null dataset; otherwise only the first table is returned.
            if (CurrentReportType == "资金报表")
            {
                ds = new db_NowLib().get_ds_资金报表(getSQLCond_报表_日期());
            }
            else
            {
                if (CurrentReportType == "日报表")
                    ds = new db_NowLib().get_ds_日报表(getSQLCond_报表_日期());
                else
                    ds = null;
            }

            if (ds == null)
                return null;
            else
                return ds.Tables[0];
        }

        
    }
}
