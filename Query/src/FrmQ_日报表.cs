/*
 * A WinForms query form with tabs for a daily/monthly report, stock-flow statistics,
 * receipt/payment statistics and net profit. Load fills the year and month combo boxes and picks
 * defaults, and Shown then refreshes every tab in turn. The stock-flow tab reads its radio buttons
 * to choose one of four calls to db_NowLib.Get_进销存统计. It passes a WHERE clause built from either
 * the date interval or the month combos, then binds the first returned table and writes a totals
 * line. The radio-button handlers switch the visible inputs or columns and re-query straight away.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        string CurrentReportType = "进销存日报表";

        grproLib.GridppReport gReport;
        System.ComponentModel.IContainer components;
        DevComponents.DotNetBar.TabControl tab_Main;
        DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        DevComponents.DotNetBar.TabItem tab_前台收款统计;
        DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        DevComponents.DotNetBar.TabItem tab_详细统计;
        DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        DevComponents.DotNetBar.TabItem tab_报表;
        DevComponents.DotNetBar.ButtonX btn_打印预览日;
        System.Windows.Forms.Label label9;
        DevComponents.DotNetBar.ButtonX btn_打印日;
        DevComponents.DotNetBar.PanelEx panel_日报表;
        System.Windows.Forms.DateTimePicker dtp_报表日期;
        DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        DevComponents.DotNetBar.PanelEx panel_月报表;
        DevComponents.DotNetBar.ButtonX btn_打印月;
        DevComponents.DotNetBar.ButtonX btn_打印预览月;
        Common.MyComboBox cb_报表月;
        Common.MyComboBox cb_报表年;
        DevComponents.DotNetBar.TabItem tab_月报表;
        Common.MyComboBox cb_进销存起始月;
        Common.MyComboBox cb_进销存起始年;
        Common.DateInterval dtp_进销存统计;
        Frame.TextBoxLine txt_汇总统计;
        DevComponents.DotNetBar.ButtonX btn_进销存查询;
        System.Windows.Forms.Label label1;
        Frame.MyControls.dgvToolButton dgvToolButton_进销存统计;
        DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总统计;
        System.Windows.Forms.Label label2;
        Common.DateInterval dtp_收付款统计;
        Frame.TextBoxLine txt_收付款统计;
        System.Windows.Forms.Label label3;
        DevComponents.DotNetBar.Controls.DataGridViewX dgv_收付款统计;
        DevComponents.DotNetBar.ButtonX btn_收付款查询;
        Frame.MyControls.dgvToolButton dgvToolButton2;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.RadioButton rb_按月收付款;
        System.Windows.Forms.RadioButton rb_按日收付款;
        Common.MyComboBox cb_前后台;
        DevComponents.Editors.ComboItem comboItem1;
        DevComponents.Editors.ComboItem comboItem2;
        DevComponents.Editors.ComboItem comboItem3;
        System.Windows.Forms.Panel panel_进销存月;
        Common.MyComboBox cb_进销存结束年;
        Common.MyComboBox cb_进销存结束月;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Panel panel_收付款月;
        Common.MyComboBox cb_收付款起始月;
        Common.MyComboBox cb_收付款结束年;
        Common.MyComboBox cb_收付款起始年;
        Common.MyComboBox cb_收付款结束月;
        System.Windows.Forms.Label label5;
        DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        DevComponents.DotNetBar.TabItem tab_净利润;
        System.Windows.Forms.Label label7;
        DevComponents.DotNetBar.ButtonX bnt_净利润;
        Frame.TextBoxLine txt_净利润合计;
        System.Windows.Forms.Label label10;
        Frame.MyControls.dgvToolButton dgvToolButton1;
        DevComponents.DotNetBar.Controls.DataGridViewX dgv_净利润;
        System.Windows.Forms.Panel panel3;
        Common.MyComboBox cb_净利润截止年;
        Common.MyComboBox cb_净利润结束月;
        System.Windows.Forms.Label label8;
        Common.MyComboBox cb_净利润起始年;
        Common.MyComboBox cb_净利润起始月;
        System.Windows.Forms.Panel panel_进销存统计日或月;
        System.Windows.Forms.RadioButton rb_按月进销存;
        System.Windows.Forms.RadioButton rb_按日进销存;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.RadioButton rb_进销存汇总;
        System.Windows.Forms.RadioButton rb_进销存分库;
        System.Windows.Forms.CheckBox chk_显示优惠付款方式;
        DevComponents.DotNetBar.Controls.ComboBoxEx cb_形状;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Panel panel_表格;
        System.Windows.Forms.Panel panel5;
        AxgrproLib.AxGRDisplayViewer grid_view;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;


        public FrmQ_日报表()
        {
            InitializeComponent();
        }


        #region 绘制报表,打印与预览
        grproLib.GridppReport ReportObject;
        /// <summary>
        /// Load runs before Shown, so the combo boxes are filled and selected before the month-mode
        /// query parses their text.
        /// </summary>
        private void FrmQ_日报表_Load(object sender, EventArgs e)
        {
            InitWindows();
        }

        /// <summary>
        /// 年、月下拉框填入近十年和 1-12 月 (文字带单位 "年"/"月", 查询时去掉最后一个字), 选中本年本月;
        /// 进销存和收付款都按日, 进销存汇总, 前后台选第一项, 净利润以表单显示.
        /// </summary>
        private void InitWindows()
        {
            // The two arrays are kept in the same order, so each year combo lines up with its
            // month combo on the same tab.
            Common.MyComboBox[] cb_年 = { cb_报表年, cb_进销存起始年, cb_进销存结束年, cb_收付款起始年, cb_收付款结束年, cb_净利润起始年, cb_净利润截止年 };
            Common.MyComboBox[] cb_月 = { cb_报表月, cb_进销存起始月, cb_进销存结束月, cb_收付款起始月, cb_收付款结束月, cb_净利润起始月, cb_净利润结束月 };
            DateTime now = DateTime.Now;
            foreach (Common.MyComboBox cb in cb_年)
            {
                // For a current year N, the items run from N-9 through N, oldest first.
                for (int i = now.Year - 9; i <= now.Year; i++)
                    cb.Items.Add(i.ToString() + "年");
                // The last item is the current year.
                cb.SelectedIndex = cb.Items.Count - 1;
            }
            foreach (Common.MyComboBox cb in cb_月)
            {
                for (int i = 1; i <= 12; i++)
                    cb.Items.Add(i.ToString() + "月");
                // Items start at 1月, so month m sits at index m-1. March, for example, selects
                // index 2, "3月".
                cb.SelectedIndex = now.Month - 1;
            }
            // Date drops the time of day, so the picker starts at midnight of today.
            dtp_报表日期.Value = now.Date;
            cb_前后台.SelectedIndex = 0;
            rb_按日进销存.Checked = true;
            rb_按日收付款.Checked = true;
            rb_进销存汇总.Checked = true;
            cb_形状.SelectedIndex = 0;
        }

        /// <summary>
        /// PerformClick reuses the net-profit button's own click handler instead of a separate
        /// refresh method.
        /// </summary>
        private void FrmQ_日报表_Shown(object sender, EventArgs e)
        {
            Refresh_报表分页();
            Refresh_汇总统计();
            Refresh_收付款统计();
            bnt_净利润.PerformClick();
        }
        #endregion


        #region 汇总统计

        /// <summary>
        /// The four branches differ only in the two boolean arguments. The first is true when
        /// per-warehouse is chosen and the second when by-day is chosen. The WHERE clause is
        /// rebuilt from the current controls on every call.
        /// </summary>
        void Refresh_汇总统计()
        {
            DataSet ds = null;
            db_NowLib db = new Parameters.db_NowLib();
            if (rb_进销存分库.Checked)
            {
                if (rb_按日进销存.Checked)
                {
                    ds = db.Get_进销存统计(true, true, getSQLcond_汇总统计());
                }
                else
                {
                    ds = db.Get_进销存统计(true, false, getSQLcond_汇总统计());
                }
            }
            else if (rb_按日进销存.Checked)
            {
                ds = db.Get_进销存统计(false, true, getSQLcond_汇总统计());
            }
            else
            {
                ds = db.Get_进销存统计(false, false, getSQLcond_汇总统计());
            }

            // On a null result, the grid and the totals text are both cleared, so figures from an
            // earlier query are not left on screen.
            if (ds == null)
            {
                dgv_汇总统计.DataSource = null;
                txt_汇总统计.Text = "";
            }
            else
            {
                this.dgv_汇总统计.DataSource = ds.Tables[0];
                // The row count is followed by the values that CommFun.GetSumFrom_Dgv returns for
                // the named grid columns, each formatted to two decimals. The column names passed
                // must match the grid's column names.
                txt_汇总统计.Text = dgv_汇总统计.Rows.Count + "項 " + "銷售金額" + CommFun.GetSumFrom_Dgv(this.dgv_汇总统计, "销售金额").ToString("0.00") + "    凈利潤:" + CommFun.GetSumFrom_Dgv(this.dgv_汇总统计, "净利润").ToString("0.00") + "    調整貨物成本:" + CommFun.GetSumFrom_Dgv(this.dgv_汇总统计, "调整成本").ToString("0.00");
                txt_汇总统计.Text = txt_汇总统计.Text + "    利润:" + CommFun.GetSumFrom_Dgv(this.dgv_汇总统计, "利润").ToString("0.00") + "    其他费用:" + CommFun.GetSumFrom_Dgv(this.dgv_汇总统计, "其他费用").ToString("0.00");
            }
        }


        /// <summary>
        /// The per-warehouse handler finds these columns by name string through Columns["..."]. If
        /// a column's Name changes, the indexer returns null and setting Visible throws.
        /// </summary>
        DataGridViewTextBoxColumn 日期;
        DataGridViewTextBoxColumn 仓库名称;
        DataGridViewTextBoxColumn 采购金额;
        DataGridViewTextBoxColumn 采购退货;
        DataGridViewTextBoxColumn 报损报溢;
        DataGridViewTextBoxColumn 销售毛利;
        DataGridViewTextBoxColumn 其他费用;
        DataGridViewTextBoxColumn 报溢报损成本;
        DataGridViewTextBoxColumn 采购不计库存成本;
        DataGridViewTextBoxColumn 采购优惠;

        DataGridViewTextBoxColumn 调库金额;
        DataGridViewTextBoxColumn 销售金额;
        DataGridViewTextBoxColumn 销售退货;
        DataGridViewTextBoxColumn 成本金额;
        DataGridViewTextBoxColumn 利润;
        DataGridViewTextBoxColumn 调整成本;
        DataGridViewTextBoxColumn 净利润;


        /// <summary>
        /// Builds the WHERE clause for the stock-flow queries. Dates are wrapped in # as date
        /// literals and formatted with the shared date format; the upper bound (&lt;) is the day after
        /// the end day, or the first day after the end month, so both ends are included.
        /// </summary>
        string getSQLcond_汇总统计()
        {
            string s = "";

            if (rb_按日进销存.Checked)
            {
                // Only the date part of each bound is written. Any time of day on _EndDate is
                // dropped after AddDays(1), so records at any hour of the end day still match.
                s = "WHERE 日期 >= #" + dtp_进销存统计._BeginDate.ToString("yyyy-MM-dd")
                  + "# AND 日期 < #" + dtp_进销存统计._EndDate.AddDays(1).ToString("yyyy-MM-dd") + "# ";
            }
            else
            {
                // Each combo text loses its last character and the rest is parsed. Empty text
                // makes Substring throw ArgumentOutOfRangeException, and text that is not numeric
                // makes int.Parse throw FormatException.
                int i = int.Parse(cb_进销存起始年.Text.Substring(0, cb_进销存起始年.Text.Length - 1));
                int o = int.Parse(cb_进销存起始月.Text.Substring(0, cb_进销存起始月.Text.Length - 1));
                // In month mode both bounds fall on the 1st of a month. DateTime throws
                // if the month is outside 1 to 12.
                DateTime startTime = new DateTime(i, o, 1);


                int u = int.Parse(cb_进销存结束年.Text.Substring(0, cb_进销存结束年.Text.Length - 1));
                int v = int.Parse(cb_进销存结束月.Text.Substring(0, cb_进销存结束月.Text.Length - 1));
                // The end month is turned into the first of the month after it. An end of 12月 in
                // year u becomes 1 January of u+1 through AddMonths, so the whole of December is
                // included.
                DateTime endTime = new DateTime(u, v, 1);
                // The start is not checked against the end. A start month later than the end month
                // gives a range that matches no rows, not an error.
                s = "WHERE 日期 >= #" + startTime.ToString("yyyy-MM-dd") + "#"
                    + " AND 日期 < #" + endTime.AddMonths(1).ToString("yyyy-MM-dd") + "#";
            }

            return s;
        }

        #region 界面处理
        private void btn_进销存查询_Click(object sender, EventArgs e)
        {
            Refresh_汇总统计();
        }


        /// <summary>
        /// Day mode shows the date-interval control and month mode shows the year/month panel. Only
        /// the visible control is read by getSQLcond_汇总统计, so the query is re-run to match the new
        /// mode.
        /// </summary>
        private void rb_按日进销存_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_按日进销存.Checked)
            {
                dtp_进销存统计.Visible = (true);
                panel_进销存月.Visible = (false);


            }
            else
            {
                dtp_进销存统计.Visible = (false);
                panel_进销存月.Visible = (true);
            }
            Refresh_汇总统计();
        }


        #endregion

        #endregion


        /// <summary>
        /// The per-warehouse view shows the warehouse name and cost-related columns and hides 销售毛利.
        /// The summary view hides those columns instead.
        /// </summary>
        private void rb_进销存分库_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_进销存分库.Checked)
            {
                dgv_汇总统计.Columns["仓库名称"].Visible = true;
                dgv_汇总统计.Columns["成本金额"].Visible = true;
                dgv_汇总统计.Columns["报溢报损成本"].Visible = true;
                dgv_汇总统计.Columns["调整成本"].Visible = true;
                dgv_汇总统计.Columns["销售毛利"].Visible = false;
            }
            else
            {
                dgv_汇总统计.Columns["仓库名称"].Visible = false;
                dgv_汇总统计.Columns["成本金额"].Visible = false;
                dgv_汇总统计.Columns["报溢报损成本"].Visible = false;
                dgv_汇总统计.Columns["调整成本"].Visible = false;
                // In summary mode, 销售毛利 is made visible only when the global cost-accounting
                // setting's text equals the name of 移动加权平均法.
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())//销售毛利用于移动成本库存价值更新，显示它有利于了解系统运作情况
                {
                    dgv_汇总统计.Columns["销售毛利"].Visible = true;
                }
            }
            // The grid is re-queried after the column visibility changes, because the
            // per-warehouse and summary modes call Get_进销存统计 with different first arguments.
            Refresh_汇总统计();
        }
        #region 收付款统计
        DataGridViewTextBoxColumn 日期_收付款;
        DataGridViewTextBoxColumn 付款方式_收付款;
        DataGridViewTextBoxColumn 收款合计;
        DataGridViewTextBoxColumn 付款合计;
        DataGridViewTextBoxColumn 预收合计;
        DataGridViewTextBoxColumn 预付合计;
        DataGridViewTextBoxColumn 收款减付款;
        DataGridViewTextBoxColumn 收付款合计;
        #endregion
    }
}
