/*
 * Runs the shift handover dialog. On load it lists the current shift's sale bills that are not yet
 * handed over (班组ID 0 or null), totals their takings per payment method and shows past handovers
 * for a date range. The operator then picks a successor, enters the handover amount and a note,
 * and commits. Load fills the bill-based grids before ShowText reads their sums. The OK handler
 * validates the successor, asks for confirmation and passes everything to biz_ChangeGroup.EndWork.
 * An empty reply closes the dialog with OK; any other reply is shown as an error and the dialog
 * stays open.
 */
#region using
using System;
using System.Data;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;
using RightManage;
using DevComponents.DotNetBar;


#endregion


namespace Finance
{
    public partial class Frm_EndWord : FrmBaseDialog
    {
        /// <summary>
        /// Holds designer-created components so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public Frm_EndWord()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose and only when the designer
            // created any.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_交班时间;
        private Frame.TextNumBox txt_交班金额;
        private MyComboBox cb_接班操作员;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tp_交接班;
        private Frame.MyControls.LableLine txt_收款金额;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Stat;
        private DataGridViewTextBoxColumn 付款方式_交接班;
        private DataGridViewTextBoxColumn 金额;
        private Frame.MyControls.LableLine txt_交班时间;
        private TabControlPanel tabControlPanel3;
        private TabItem tp_收款明细;
        private TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_His;
        private TabItem tp_历史交接班记录;
        private DataGridViewTextBoxColumn 班组ID_历史交接班记录;
        private DataGridViewTextBoxColumn 交班时间;
        private DataGridViewTextBoxColumn 交班操作员;
        private DataGridViewTextBoxColumn 接班操作员;
        private DataGridViewTextBoxColumn 收款金额;
        private DataGridViewTextBoxColumn 交班金额;
        private DataGridViewTextBoxColumn 备注_历史交接班记录;
        private System.Windows.Forms.Label label6;
        private Common.DateInterval dtp_日期;
        private ButtonX btn_历史交接班记录;
        private System.Windows.Forms.Label txt_优惠额;
        private PanelEx panel_input;
        private Frame.MyControls.LableLine txt_交班操作员;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DataGridViewTextBoxColumn 班组ID;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 品种数;
        private DataGridViewTextBoxColumn 销售金额;
        private DataGridViewTextBoxColumn 前台收款;
        private DataGridViewTextBoxColumn 欠款额;
        private DataGridViewTextBoxColumn 收银;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 业务员;
        private DataGridViewTextBoxColumn 收款员;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 销售方式;
        private DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.Label label7;
        private TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;

        #endregion

        private void Frm_EndWord_Load(object sender, EventArgs e)
        {
            // The history range defaults to the last month up to today, and it must be set before
            // RefreshHisRec builds its first query.
            dtp_日期._BeginDate = System.DateTime.Now.AddMonths(-1);
            dtp_日期._EndDate = System.DateTime.Now;
            // Order matters: ShowText sums the 金额 column of dgv_Stat into 收款金额 and the 优惠额
            // column of dgv_票's bills, so both grids must be filled first or the totals show zero.
            RefreshStat();
            RefreshDetail();
            RefreshHisRec();
            ShowText();
            // Focus goes to the handover amount so the operator can type it straight away.
            txt_交班金额.Focus();
            txt_交班金额.Select();
        }

        /// <summary>
        /// 本班组的销售票: the bills not yet handed over (班组ID 0, which biz_ChangeGroup.EndWork
        /// stamps with the new shift's ID).
        /// </summary>
        private DataTable Get_本班组销售票()
        {
            // The condition string includes its own order clause, so bills come back sorted by
            // 销售票ID; a missing dataset or table is returned as null, which callers treat as no
            // bills.
            DataSet ds = new Parameters.db_Piao_Out().SelectByCond("(班组ID = 0 or 班组ID is null) order by 销售票ID");
            if (ds == null || ds.Tables == null || ds.Tables.Count == 0)
            {
                return null;
            }
            return ds.Tables[0];
        }

        private void ShowText()
        {
            txt_交班时间.Text = DataType.DateTimeToStr(DateTime.Now);
            // The amount passed to EndWork as the shift's takings comes from this text. It is
            // formatted with two decimals and re-read as a string, so the handover records what
            // the grid showed when the dialog opened.
            txt_收款金额.Text = CommFun.GetSumFrom_Dgv(dgv_Stat, "金额").ToString("0.00");
            // The grid shows no 优惠额 column, so the shift's discount is summed from its bills.
            DataTable dt_票 = dgv_票.DataSource as DataTable;
            // When the grid has no bill table, the discount falls back to 0.
            decimal deci_优惠额 = dt_票 == null ? 0 : DataType.decimal_from_obj(dt_票.Compute("Sum(优惠额)", ""));
            txt_优惠额.Text = "优惠额：" + deci_优惠额.ToString("0.00") + "  折扣率：";
            txt_交班操作员.Text = Frame.global_Set.sNowOperatorName;

            // Nothing here drops the current operator from the list, which is why btn_Ok rejects a
            // successor whose name matches the operator handing over.
            Parameters.os_Operator s = Parameters.biz_Operator.QueryAll();
            if (s == null)
            {
                cb_接班操作员.DataSource = null;
                return;
            }
            // An empty operator list leaves the combo unbound, so only typed text can name a
            // successor.
            if (s.objs == null || s.objs.Length <= 0)
            {
                cb_接班操作员.DataSource = null;
                return;
            }
            cb_接班操作员.DataSource = s.objs;
            cb_接班操作员.DisplayMember = "姓名";
            cb_接班操作员.ValueMember = "操作员ID";
            // Clearing the text leaves no successor preselected, so btn_Ok's empty check forces an
            // explicit choice.
            cb_接班操作员.Text = "";
        }

        /// <summary>
        /// 本班组收款统计: the shift's takings (收款额) per payment method.
        /// </summary>
        private void RefreshStat()
        {
            // This queries the bills itself, separately from RefreshDetail, so the two grids come
            // from two reads of the same condition.
            DataTable dt_票 = Get_本班组销售票();
            if (dt_票 == null || dt_票.Rows.Count <= 0)
            {
                dgv_Stat.DataSource = null;
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("付款方式");
            dt.Columns.Add("金额", typeof(decimal));
            // Bills are grouped by payment method, with one row created the first time each method
            // is seen. For example, bills 现金 100, 微信 30 and 现金 50 give 现金 150 and 微信 30.
            foreach (DataRow dr in dt_票.Rows)
            {
                string str_付款方式 = DataType.string_from_obj(dr["付款方式"]);
                // Single quotes are doubled so a method name containing a quote cannot break the
                // DataTable.Select expression.
                DataRow[] rows = dt.Select("付款方式 = '" + str_付款方式.Replace("'", "''") + "'");
                // A new method's row starts at 0m so the cast to decimal on the next line never
                // meets DBNull.
                DataRow row = rows.Length > 0 ? rows[0] : dt.Rows.Add(str_付款方式, 0m);
                row["金额"] = (decimal)row["金额"] + DataType.decimal_from_obj(dr["收款额"]);
            }
            dgv_Stat.DataSource = dt;
        }
        /// <summary>
        /// 刷新界面上的信息.
        /// </summary>
        private void RefreshDetail()
        {
            // A table with zero rows is still bound, giving a count of 0 in the summary; only a
            // missing table clears the grid and the summary.
            DataTable dt = Get_本班组销售票();
            if (dt == null)
            {
                dgv_票.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                dgv_票.DataSource = dt;
                // For example, three bills with 品种数 2, 1 and 4 and sales of 10, 20 and 5.5 give
                // "共：3张，品种数：7，金额：35.50元", followed by the summed discount.
                txt_票合计.Text = "共：" + dgv_票.RowCount + "张，品种数：" +
                    CommFun.GetSumFrom_Dgv(dgv_票, "品种数").ToString() + "，金额：" +
                    CommFun.GetSumFrom_Dgv(dgv_票, "销售金额").ToString("0.00") + "元, 优惠：" +
                    DataType.decimal_from_obj(dt.Compute("Sum(优惠额)", "")).ToString("0.00") + "元。";
            }
        }
        private void RefreshHisRec()
        {
            string s = "";
            // History is the handovers whose time falls in the chosen days, sorted by handover
            // time.
            string[] ws = new string[] {
	    "(交班时间 between '",
                     dtp_日期._strBeginDate,
                     " 00:00:00' and '",
                     dtp_日期._strEndDate,
            " 23:59:59') order by 交班时间" };
            // The day strings are padded with start-of-day and end-of-day times, so both chosen
            // days are fully included.
            s = string.Concat(ws);
            Parameters.os_ChangeGroup os班组 = Parameters.biz_ChangeGroup.Query_osByCond(s);
            // A null result, a null array or an empty array all clear the history grid.
            if (os班组 != null && os班组.objs != null && os班组.objs.Length > 0)
            {
                dgv_His.DataSource = os班组.objs;
            }
            else
            {
                dgv_His.DataSource = null;
            }
        }

        private void btn_历史交接班记录_Click(object sender, EventArgs e)
        {
            RefreshHisRec();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The operators are compared by displayed name, the same text that is later sent to
            // EndWork.
            if (txt_交班操作员.Text == cb_接班操作员.Text)
            {
              MessageBox.Show("《交班操作员》与《接班操作员》相同，不允许交班，请更换操作员后操作。", "", MessageBoxButtons.OK);
              cb_接班操作员.Select();
              return;
            }
            // Trimming makes a successor field holding only spaces count as empty.
            if (cb_接班操作员.Text.Trim () == "")
            {
                MessageBox.Show("未选择《接班人》！", "", MessageBoxButtons.OK);
                cb_接班操作员.Select();
                return;
            }
            // Only an explicit OK proceeds; cancelling leaves the dialog open with nothing
            // written.
            if (MessageBox.Show("确定要交班吗？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // The successor is passed by its displayed name, and both amounts are read from the
            // trimmed text.
            string s = Parameters.biz_ChangeGroup.EndWork(
                                                                                                                            cb_接班操作员.Text,
                                                                                                                            DataType.strToDecimal(txt_交班金额.Text.Trim()),
                                                                                                                            txt_备注.Text,
                                                                                                                            DataType.strToDecimal(txt_收款金额.Text.Trim()));
            // EndWork reports success with an empty string; any other text is appended to the
            // failure message, and the dialog stays open so the operator can retry.
            if (s.Trim() != "")
            {
                MessageBox.Show("交班失败！" + s);
                return;
            }
            else
            {
                // Setting DialogResult to OK tells a caller using ShowDialog that the handover was
                // committed.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the note field commits the handover through the same validation and
            // confirmation as clicking OK.
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

    }
}
