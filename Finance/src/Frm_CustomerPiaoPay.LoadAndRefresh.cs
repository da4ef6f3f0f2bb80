/*
 * Shows one customer's sales bills in a grid and lets the user collect that customer's opening
 * debt. The customer is held in _oCustomer, which must be set before the form loads, because Load
 * only reports an error when it is null. Load hides the cost and profit columns for operators
 * without that right, sets the date range to the past month, and then calls Refresh_期初应收 and
 * RefreshDgv. The opening-debt button saves a receipt and then re-reads the customer, so the four
 * opening-balance boxes show the stored figures.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar.Controls;

namespace Finance {
    /// <summary>
    /// 客户票据及收款
    /// </summary>
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame {

        public Frm_CustomerPiaoPay() {
            InitializeComponent();
        }

        private void Frm_CustomerPiaoPay_Load(object sender, EventArgs e) {
            // Without a customer, the form stays open but no defaults are set and the grid is not
            // filled.
            if (_oCustomer == null) {
                MessageBox.Show("请先选择客户！");
                return;
            }
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务管理", "进价利润查看");
            if (!_IsHave_进价利润查看权) {
                this.dgv_Main.Columns["成本金额"].Visible = false;
                this.dgv_Main.Columns["利润"].Visible = false;
                // The Excel export caption is marked, so an exported sheet records that these
                // columns were left out.
                this.dgvToolButton2.ExcelCaption = this.dgvToolButton2.ExcelCaption + "(无进价利润查看权)";
            }
            this.dgv_Main.AutoGenerateColumns = false;
            this.dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.dtp_日期._EndDate = DateTime.Now;
            cb_销售方式.SelectedIndex = 0;
            lb_Caption.Text = "客户资料【" + _oCustomer.顾客名称 + "】票据查看及操作";
            this.Refresh_期初应收();
            this.RefreshDgv();
        }



        #region  ///非常重要：确认客户的期初应收款
        /// <summary>
        /// 重新读取客户，并刷新期初应收额、欠款额、已收额和优惠额
        /// </summary>
        private void Refresh_期初应收() {
            // The customer is read again from the database, so the boxes show stored values and
            // not the copy the form was given; if the query finds nothing, the boxes keep their
            // earlier text.
            this._oCustomer = Parameters.biz_Customer.Query_oByID(this._oCustomer.顾客ID.ToString());
            if (this._oCustomer != null) {
                this.txt_期初应收额.Text = this._oCustomer.期初应收额.ToString("0.00");
                this.txt_期初欠款额.Text = this._oCustomer.期初欠款额.ToString("0.00");
                this.txt_期初已收额.Text = this._oCustomer.期初已收额.ToString("0.00");
                this.txt_期初优惠额.Text = this._oCustomer.期初优惠额.ToString("0.00");
            }
        }
        #endregion

        #region  ///临时使用，对未登记期初已收款，可以进行记账

        private void btn_对期初收款_Click(object sender, EventArgs e) {
            // The amount to collect is the whole opening debt; for example, a debt of 1200.00
            // opens the payment dialog with 1200.00 as a prepayment receipt.
            decimal dmd_期初差额额 = _oCustomer.期初欠款额;
            if (dmd_期初差额额 == 0) {
                MessageBox.Show("此客户的期初已收额与期初应收额相同，不需要进行差额收款操作！");
                return;
            }

            FrmD_公共付款对话框 oFrmD_公共付款对话框 = new FrmD_公共付款对话框( Parameters.enumFinanceRec.预收款收取, null, this._oCustomer, dmd_期初差额额);
            oFrmD_公共付款对话框._日期 = DateTime.Now.Date;

            if (oFrmD_公共付款对话框.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            // The confirmation comes after the dialog; cancelling at either step saves nothing.
            if (MessageBox.Show("本按钮只适合还没有录入期初付款数据的客户。\r\n如果已经有记录，请到【进出账凭证】中完成期初已收额修改！\r\n \r\n您确定本操作是对还没有录入期初付款数据的客户吗？", "确认信息", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                return;
            }
            Parameters.stru_付款返回 str_付款返回 = Parameters.CaiWu.期初收付款.Save_Transact_顾客_收期初欠款(oFrmD_公共付款对话框._stru_返回参数);
            // Any non-empty message from the save counts as failure, and the form keeps its
            // current figures.
            if (str_付款返回.strMsg != "") {
                MessageBox.Show("收款保存失败！");
                return;
            } else {
                MessageBox.Show("金额：" + oFrmD_公共付款对话框._stru_返回参数.金额.ToString("0.00"), "收款成功");
                this.Refresh_期初应收();
                // The flag records that this session changed what the customer owes.
                _Is_已经收款 = true;  //本次是否添加了应收款，或者应收款是否变化
                if (oFrmD_公共付款对话框._IsPrint) {
                    // The printed receipt is re-read by the payment record ID that the save
                    // returned.
                    ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(str_付款返回.Int_付款记录ID.ToString()), printType.预览);
                } else {
                    MessageBox.Show("未打印收款单。");
                }
            }
        }




        #endregion

        /// <summary>
        /// Returns the 销售票ID values of the rows whose 选中 cell is ticked (1, or true as Mono's
        /// check-box cell commits a click; CommonBiz.is勾选), joined by commas. For
        /// example, rows with ids 5 and 9 checked give "5,9". Returns "" when nothing is checked.
        /// </summary>
        private string GetSelectPiaoID() {
            if (dgv_Main.Rows.Count < 1) {
                return "";
            }
            string sr_Id = "";
            for (int li = 0; li < dgv_Main.Rows.Count; li++) {
                // An untouched check cell is null; it is set to 0, unticked.
                if (dgv_Main.Rows[li].Cells["选中"].Value == null) {
                    dgv_Main.Rows[li].Cells["选中"].Value = 0;
                }
                if (CommonBiz.is勾选(dgv_Main.Rows[li].Cells["选中"].Value))
                {
                    sr_Id += dgv_Main.Rows[li].Cells["销售票ID"].Value.ToString() + ",";
                }

            }

            if (sr_Id.Trim() == "") {
                return "";
            }
            // Each ID appends a comma, so the last character is dropped.
            return sr_Id.Substring(0, sr_Id.Length - 1);
        
        }

        private void btn_查询票_Click(object sender, EventArgs e) {
            this.RefreshDgv();
         

        }

        #region //刷新窗口数据
        /// <summary>
        /// //刷新窗口数据
        /// </summary>
        private void RefreshDgv() {
            // The customer's sales bills (销售票); unless all are asked for, only those still owing.
            string whereparam = "顾客ID = " + this._oCustomer.顾客ID.ToString();
            string sr_ViewTitleSeries = "";
            if (!chk_显示完全付款的票.Checked) {
                // With the box unticked, bills with a zero balance are left out; a negative
                // balance still passes.
                whereparam += " and 欠款额 <> 0";
            }

            if (chk_日期.Checked) {
                // 日期 is stored as yyyy-MM-dd text, so both ends compare by calendar day and the
                // end day is included.
                whereparam += " and 日期 >= '" + this.dtp_日期._strBeginDate + "' and 日期 <= '" + this.dtp_日期._strEndDate + "'";
            }
            if (txt_票号.Text != "") {
                // Single quotes are doubled so the typed text stays inside the SQL string literal;
                // for example, A'B is sent as A''B.
                whereparam += " and 票号 like '%" + txt_票号.Text.Trim().Replace("'", "''") + "%'";
            }


            #region 检查附加条件
            /*附加条件:销售方式*/
            if (cb_销售方式.Text.ToString() != "全部") {
                whereparam += " and 销售方式 = '" + cb_销售方式.Text.ToString().Replace("'", "''") + "'";
                 
            }
            #endregion

            // The ORDER BY clause is appended to the condition string, so bills on the same day
            // keep ID order.
            System.Data.DataSet objDataSet = new Parameters.db_Piao_Out().SelectByCond(whereparam + " order by 日期, 销售票ID");
           
            // When there are no rows, the grid and the totals line are cleared.
            if (objDataSet != null && objDataSet.Tables != null && objDataSet.Tables[0].Rows.Count > 0) {
 
                this.dgv_Main.DataSource = objDataSet.Tables[0];
                //显示统计数
                string[] arr_Content = new string[8];

                arr_Content[0] = "记录数:";
                // The count comes from the grid rows after binding, so it matches what is
                // displayed.
                arr_Content[1] = dgv_Main.Rows.Count.ToString();
                arr_Content[2] = "     应收金额合计:";
                // The sums are read from grid columns by name.
                arr_Content[3] = CommFun.GetSumFrom_Dgv(this.dgv_Main, "_销售金额").ToString();
                arr_Content[4] = "     已收金额合计:";
                arr_Content[5] = CommFun.GetSumFrom_Dgv(this.dgv_Main, "_收款额").ToString();
                arr_Content[6] = "     欠款金额合计:";
                arr_Content[7] = CommFun.GetSumFrom_Dgv(this.dgv_Main, "_欠款额").ToString();
                txt_合计PayFor.Text = string.Concat(arr_Content);
            } else {
                this.dgv_Main.DataSource = null;
                txt_合计PayFor.Text = "";
            }
            // The header always shows the picker's range, whether or not the date filter is
            // ticked.
            sr_ViewTitleSeries = "日期:" + this.dtp_日期._strBeginDate + " 至 " + this.dtp_日期._strEndDate;
            this.dgvToolButton2.TheHeaderText = sr_ViewTitleSeries;
            // The footer of the grid's print and export output repeats the totals line.
            this.dgvToolButton2.TheEndText = txt_合计PayFor.Text;

        }
        #endregion

    }


}
