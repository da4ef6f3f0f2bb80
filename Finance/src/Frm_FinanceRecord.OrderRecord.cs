/*
 * Runs the finance-record search for this form and shows the results in dgv. SearchBtnEvent builds
 * a SQL where string from the date pickers, order-number range, checked category filters and
 * account-set flags. It merges that string with m简查询's own conditions and the voided flag, then
 * passes the result to db_FinanceRecord. It fills dgv, writes the total to lbAmount and refreshes
 * the category text. After each binding, RefreshColor grays voided rows. Two bulk handlers ask for
 * confirmation and then update each row of pDataView by its 记录ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using System.Drawing;
using DevComponents.DotNetBar;
using Parameters;
using Frame.MyControls;
using Common;
using DevComponents.DotNetBar.Controls;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {

        #region 声明方法
        /// <summary>
        /// An empty override means add, delete and modify requests routed to this form through the
        /// base frame have no effect.
        /// </summary>
        protected override void AddBtnEvent()
        {
        }

        protected override void DeleteBtnEvent()
        {
        }
        protected override void ModifyBtnEvent()
        {
        }
        #endregion

        #region  公共的
        /// <summary>
        /// Rows are passed through unchanged, so no per-row formatting is applied.
        /// </summary>
        protected override object WithData_格式化dtOne(object obj)
        {
            return obj;
        }

        #endregion

        #region 数据部分


        protected override void CopyBtnEvent()
        {

        }

        /// <summary>
        /// Starting with 1 = 1 lets every later condition be appended as " and ..." whether or not
        /// any earlier one was added.
        /// </summary>
        protected override void SearchBtnEvent()
        {
            string strWhere = " 1 = 1 ";
            if (this.dtpBegin.Checked)
                strWhere += " and 归类时间 >= '" + this.dtpBegin.Value.ToString("yyyy-MM-dd 00:00:00") + "'";
            if (this.dtpEnd.Checked)
                strWhere += " and 归类时间 <= '" + this.dtpEnd.Value.ToString("yyyy-MM-dd 23:59:59") + "'";

            // Single quotes are doubled so the value stays inside its SQL literal, e.g. A'1
            // becomes 订货编号 >='A''1'.
            if (this.txtBeginNumber.Text.ToString().Trim() != "")
                strWhere += " and 订货编号 >='" + this.txtBeginNumber.Text.ToString().Trim().Replace("'", "''") + "'";

            if (this.txtEndNumber.Text.ToString().Trim() != "")
                strWhere += " and 订货编号 <='" + this.txtEndNumber.Text.ToString().Trim().Replace("'", "''") + "'";

            // A filter applies only when its box is checked and its text is not blank after
            // trimming.
            if (this.cbxReceipt类别.Checked && this.cbxReceipt类别.Text.Trim() != "")
                strWhere += " and 类别 ='" + this.cbxReceipt类别.Text.Trim().Replace("'", "''") + "'";

            if (this.cbxReceipt分类.Checked && this.cbxReceipt分类.Text.Trim() != "")
                strWhere += " and 分类 ='" + this.cbxReceipt分类.Text.Trim().Replace("'", "''") + "'";

            if (this.cbxReceipt科目.Checked && this.cbxReceipt科目.Text.Trim() != "")
                strWhere += " and 科目 ='" + this.cbxReceipt科目.Text.Trim().Replace("'", "''") + "'";

            // Each account-set flag counts only while its control is visible and checked.
            if (c默认限制标志.Visible == true && c默认限制标志.Checked == true)
                strWhere += " and 账套 like '%'";

            if (m默认限制标志.Visible == true && m默认限制标志.Checked == true)
                strWhere += Biz_Common.mAnd账套;

            // The += appends this search's conditions to whatever mAdd_AndWhere already holds.
            m简查询.mAdd_AndWhere += strWhere;

            // The voided flag is always added: checking cbxClose gives 已作废 = '已作废', otherwise 已作废
            // = '未作废'.
            string strWhere1 = m简查询.getWhere() + " and 已作废 ='" + (this.cbxClose.Checked ? "已作废" : "未作废") + "'";
            m简查询.mAdd高级查询Where条件(strWhere1);

            DataTable dt = Parameters.db_FinanceRecord.SelectFinanceRecordByCond(strWhere1);
            this.dgv.DataSource = dt;

            // The warning appears once the bound grid holds 100 or more rows.
            if (this.dgv.RowCount >= 100)
                MessageBox.Show("数据行数：" + this.dgv.RowCount.ToString() + "。" + "为保证系统保持较高性能，系统只显示100行数据，建议缩短日期范围来查询。");

            Decimal Amount = CommFun.GetSumFromDataTable(dt, "金额", "已作废", "已作废");

            this.lbAmount.Text = "总额：" + Amount.ToString();

            refreshStatistics(dt);
        }

        protected override void Frm_Load()
        {
            // Both ends of DateInterval1 start at the current date, so the initial range is a
            // single day.
            this.DateInterval1._BeginDate = Biz_Common.CurrentDate();
            this.DateInterval1._EndDate = Biz_Common.CurrentDate();
            dgvColumnSet.wf定义显示列FrmShown(this.dgv, this.dgvToolButton1);
            this.dgvToolButton1.Read_RegSetting();

            this.rbt全部.Checked = true;
            this.rbt未归类.Checked = false;
            this.rbt已归类.Checked = false;
        }

        #endregion

        #region 重写关闭工具栏的按钮

        protected override void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears dgvColumnSet.Egvislookup when the form closes.
            dgvColumnSet.Egvislookup = null;
        }
        #endregion

        #region  打印操作

        protected override void btnPrint清单Click()
        {
            // Printing reads 记录ID from pDataRow, so a current row must be selected.
            Common.ToPrint.print_收入支出打印(this.pDataRow["记录ID"].ToString());
        }
        #endregion

        #region 初始化单据类别

        /// <summary>
        /// 初始化单据类别
        /// </summary>
        /// <param name="cb"></param>
        public void InitReceiptType(ComboBoxEx cb)
        {
            // Clearing first keeps repeated calls from listing the three types twice.
            cb.Items.Clear();

            cb.Items.Add("资金");
            cb.Items.Add("收入");
            cb.Items.Add("支出");
        }
        #endregion

        private void cbxReceipt类别_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxReceipt类别.Checked)
            {
                this.cbxReceipt类别.Focus();
                // The list is filled only while it is empty, so items loaded earlier are kept.
                if (this.cbxReceipt类别.Items.Count == 0)
                    this.InitReceiptType(this.cbxReceipt类别);
            }
        }

        private void cbxReceipt分类_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxReceipt分类.Checked)
            {
                this.cbxReceipt分类.Focus();

                // The classification list is rebuilt each time the box is checked, using the
                // category text at that moment.
                this.InitReceipt分类(this.cbxReceipt分类, this.cbxReceipt类别.Text.Trim());
            }
        }

        private void 按钮修改_订货信息_Click(object sender, EventArgs e)
        {
            string filter = this.jyl_SQLConsule1.mSearch();

            int rowcount = CommFun.GetDataViewRowCount(this.pDataView);
            // With no rows in pDataView the handler returns before any prompt or update.
            if (rowcount <= 0)
                return;

            if (MessageBox.Show("确定当前查询条件共“" + rowcount.ToString() + "”条记录，修改相约销售单号、订货单号、生产单号、外加工单号信息为空吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            // Issues one update per row, keyed by 记录ID.
            for (int i = 0; i < this.pDataView.Count; i++)
                Parameters.db_FinanceRecord.Update_订货关联号为空(this.pDataView[i]["记录ID"].ToString());

            MessageBox.Show("数据处理成功!");
        }

        private void 按钮修改_明细信息_Click(object sender, EventArgs e)
        {

            string filter = this.jyl_SQLConsule1.mSearch();

            int rowcount = CommFun.GetDataViewRowCount(this.pDataView);
            if (rowcount <= 0)
                return;

            if (MessageBox.Show("确定当前查询条件共“" + rowcount.ToString() + "”条记录，修改记录明细中，款项事明细为空的数据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            // The progress window is shown before the loop and closed after it; DoTask receives
            // the current index and rowcount.
            ProgressForm progress = new ProgressForm();
            progress.InitRecords("修改记录明细数据");
            progress.TopLevel = true;
            progress.Show();

            for (int i = 0; i < this.pDataView.Count; i++)
            {
                bdl_FinanceRecordItem.update_款项事明细为空(this.pDataView[i]["记录ID"].ToString());
                DoEvents.DoTask(progress, i, rowcount);
            }

            progress.Close();

            MessageBox.Show("数据处理成功!");
        }

        private void 计算_Click(object sender, EventArgs e)
        {
            Frm_财务计算 frm = new Frm_财务计算();
            frm.ShowDialog();
        }

        #region 财务核算重新计算

        /// <summary>
        /// 财务核算重新计算
        /// </summary>
        /// <param name="rowcount"></param>
        private void RefreshCalculation(int rowcount)
        {
            #region 初始化提示界面

            ProgressForm progress = new ProgressForm();

            progress.InitRecords("重新计算");

            progress.TopLevel = true;

            progress.Show();

            #endregion

            // Passes the interval's string dates to the recalculation; the progress window closes
            // once that call returns.
            string BeginDate = this.DateInterval1._strBeginDate;
            string EndDate = this.DateInterval1._strEndDate;

            bdl_FinanceRecord.update_账号重新计算(BeginDate, EndDate);

            progress.Close();
        }

        #endregion

        /// <summary>
        /// Recoloring after every binding keeps row colors in step with newly loaded data.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.RefreshColor();
        }

        #region 统计订货数量、笔数

        /// <summary>
        /// 统计样式
        /// </summary>
        /// <param name="dt"></param>
        private void refreshStatistics(DataTable dt)
        {
            // This runs after every search and sets the category text to 资金 only when it is empty.
            if (this.cbxReceipt类别.Text.Trim() == "")
                this.cbxReceipt类别.Text = "资金";

    }

        #endregion

        #region 刷新颜色

        /// <summary>
        /// 刷新颜色
        /// </summary>
        private void RefreshColor()
        {
            for (int i = 0; i < this.dgv.RowCount; i++)
            {
                #region 状态列

                // A row turns gray only when its 已作废 cell reads exactly 已作废; other rows keep their
                // existing color.
                string 状态 = this.dgv.Rows[i].Cells["已作废"].Value.ToString();

                if (状态 == "已作废")
                    this.dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;

                #endregion
            }
        }

        #endregion
    }
}
