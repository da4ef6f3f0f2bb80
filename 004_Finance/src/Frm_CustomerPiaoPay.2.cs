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
            UpdateSkin();
        }

        private void Frm_CustomerPiaoPay_Load(object sender, EventArgs e) {
            // Every later step needs _oCustomer, so the window stays empty without one.
            if (_oCustomer == null) {
                ToolBox.msgHint("请先选择客户！");
                return;
            }
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.IsHaveRight("财务管理", "进价利润查看");
            // Without the right, the cost and profit columns are hidden and the title notes why.
            if (!_IsHave_进价利润查看权) {
                this.dgv_Main.Columns["进价金额"].Visible = false;
                this.dgv_Main.Columns["利润"].Visible = false;
                this.dgvToolButton2.FormatString = this.dgvToolButton2.FormatString + "(无进价利润查看权)";
            }
            // Must be off before RefreshDgv binds data, so the grid keeps its designed columns
            // such as gClmn_Id and gClmnChk_Check.
            this.dgv_Main.AutoGenerateColumns = false;
            this.dtp_日期.StartTime = DateTime.Now.AddMonths(-1);
            this.dtp_日期.EndTime = DateTime.Now;
            cb_销售方式.SelectedIndex = 0;
            lb_Caption.Text = "客户资料【" + _oCustomer.Name + "】票据查看及操作";
            this.Refresh_期初应收();
            this.RefreshDgv();
        }



        #region  ///非常重要：确认客户的期初应收款
        /// <summary>
        /// 重新读取客户，并刷新期初应收额、欠款额、已收额和优惠额
        /// </summary>
        private void Refresh_期初应收() {
            // Reloads the customer so the four opening amounts reflect payments saved since the
            // window opened. If the reload yields null, the boxes keep their old values.
            this._oCustomer = Parameters.BLL_Cus_Info.db_更新客户操作员权限(this._oCustomer.KeyCode.ToString()) as Parameters.o_Customer;
            if (this._oCustomer != null) {
                this.txt_期初应收额.Text = GetCus_QiChuYingShou(this._oCustomer).ToString("0.00");
                this.txt_期初欠款额.Text = GetCus_QiChuQianKuan(this._oCustomer).ToString("0.00");
                this.txt_期初已收额.Text = GetSumQiChuShouKuan(this._oCustomer).ToString("0.00");
                this.txt_期初优惠额.Text = GetSumQiChuYouHui(this._oCustomer).ToString("0.00");
            }
        }
        #endregion

        #region  ///临时使用，对未登记期初已收款，可以进行记账

        private void btn_对期初收款_Click(object sender, EventArgs e) {
            // This is the outstanding opening balance, and it becomes the dialog's amount. Only
            // exactly zero is refused.
            decimal dmd_期初差额额 = GetCus_QiChuQianKuan(_oCustomer);
            if (dmd_期初差额额 == 0) {
                ToolBox.msgHint("此客户的期初已收额与期初应收额相同，不需要进行差额收款操作！");
                return;
            }

            FrmD_公共付款对话框 oFrmD_公共付款对话框 = new FrmD_公共付款对话框( Parameters.enumFinanceRec.预收款收取, null, this._oCustomer, dmd_期初差额额);
            oFrmD_公共付款对话框._日期 = DateTime.Now.Date;

            if (oFrmD_公共付款对话框.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            // Cancelling here leaves the balances unrefreshed and _Is_已经收款 unchanged.
            if (MessageBox.Show("本按钮只适合还没有录入期初付款数据的客户。\r\n如果已经有记录，请到【进出账凭证】中完成期初已收额修改！\r\n \r\n您确定本操作是对还没有录入期初付款数据的客户吗？", "确认信息", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                return;
            }
            Parameters.stru_付款返回 str_付款返回 = Parameters.CaiWu.期初收付款.Save_Transact_顾客_收期初欠款(oFrmD_公共付款对话框._stru_返回参数);
            // An empty strMsg marks a saved payment. Any other text means the save failed.
            if (str_付款返回.strMsg != "") {
                ToolBox.msgHint("收款保存失败！");
                return;
            } else {
                ToolBox.msgHint("收款成功", "金额：" + Check.Decimal(oFrmD_公共付款对话框._stru_返回参数.金额).ToString("0.00"));
                ToolBox.msgHint("保存成功", "金额：" + Check.Decimal(oFrmD_公共付款对话框._stru_返回参数.金额).ToString("0.00"));
                this.Refresh_期初应收();
                _Is_已经收款 = true;  //本次是否添加了应收款，或者应收款是否变化
                if (oFrmD_公共付款对话框._IsPrint) {
                    ToolBox.frm_ShowPrint(Check.GetInt(str_付款返回.Int_付款记录ID.ToString()), printType.预览);
                } else {
                    ToolBox.msgHint("未打印收款单。");
                }
            }
        }




        #endregion

        /// <summary>
        /// Returns the gClmn_Id values of the rows whose check cell is 1, joined by commas. For
        /// example, rows with ids 5 and 9 checked give "5,9". Returns "" when nothing is checked.
        /// </summary>
        private string GetSelectPiaoID() {
            if (dgv_Main.Rows.Count < 1) {
                return "";
            }
            string sr_Id = "";
            for (int li = 0; li < dgv_Main.Rows.Count; li++) {
                // An untouched check cell is null. Setting it to 0 lets ToString below run on
                // every row.
                if (dgv_Main.Rows[li].Cells["gClmnChk_Check"].Value == null) {
                    dgv_Main.Rows[li].Cells["gClmnChk_Check"].Value = 0;
                }
                if (Check.GetInt(dgv_Main.Rows[li].Cells["gClmnChk_Check"].Value.ToString()) == 1)
                {
                    sr_Id += dgv_Main.Rows[li].Cells["gClmn_Id"].Value.ToString() + ",";
                }

            }

            if (sr_Id.Trim() == "") {
                return "";
            }
            // Drops the trailing comma left by the loop.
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
            string whereparam = "";
            whereparam += " and OrganId = " + this._oCustomer.KeyCode.ToString();
            string sr_ViewTitleSeries = "";
 

            if (chk_日期.Checked) {
                // Both sides are cut to the calendar day, so time of day is ignored and tickets
                // dated on the end day are included.
                whereparam = whereparam + " and convert(datetime,(CONVERT(varchar(100), Date, 23)),111)>= convert(datetime,(CONVERT(varchar(100), '" + this.dtp_日期.StartTime.ToString("yyyy-MM-dd") + "' , 23)),111) and convert(datetime,(CONVERT(varchar(100), Date, 23)),111) <= convert(datetime,(CONVERT(varchar(100), '" + this.dtp_日期.EndTime.ToString("yyyy-MM-dd") + "' , 23)),111)";

            }
            if (txt_票号.Text != "") {
                // Quotes are doubled so a ticket number containing an apostrophe stays inside the
                // string literal.
                whereparam += " and Voucher like '%" + txt_票号.Text.Trim().Replace("'", "''") + "%'";
            }


            #region 检查附加条件
            /*附加条件:销售方式*/
            if (cb_销售方式.Text.ToString() != "全部") {
                whereparam += " and TransactionsType = '" + cb_销售方式.Text.ToString().Replace("'", "''") + "'";
                 
            }
            #endregion

            System.Data.DataSet objDataSet = Parameters.BLL_Biz.db_Get_应收票YingSH(new Parameters.db_YingSF_rec(), _oCustomer.KeyCode.ToString(), chk_显示完全付款的票.Checked, whereparam);
           
            // With no rows, the grid and the totals are cleared.
            if (objDataSet != null && objDataSet.Tables != null && objDataSet.Tables[0].Rows.Count > 0) {
 
                this.dgv_Main.DataSource = objDataSet.Tables[0];
                //显示统计数
                string[] arr_Content = new string[10];

                arr_Content[0] = "记录数:";
                arr_Content[1] = dgv_Main.Rows.Count.ToString();
                arr_Content[2] = "     数量合计:";
                arr_Content[3] = GetdgvSum(this.dgv_Main, "数量", "").ToString();
                arr_Content[4] = "     应收金额合计:";
                arr_Content[5] = GetdgvSum(this.dgv_Main, "应收金额", "").ToString();
                arr_Content[6] = "     已收金额合计:";
                arr_Content[7] = GetdgvSum(this.dgv_Main, "已收金额", "").ToString();
                arr_Content[8] = "     欠款金额合计:";
                arr_Content[9] = GetdgvSum(this.dgv_Main, "欠款金额", "").ToString();
                txt_合计PayFor.Text = string.Concat(arr_Content);
            } else {
                this.dgv_Main.DataSource = null;
                txt_合计PayFor.Text = "";
            }
            sr_ViewTitleSeries = "日期:" + this.dtp_日期.StartTime.ToString("yyyy-MM-dd") + " 至 " + this.dtp_日期.EndTime.ToString("yyyy-MM-dd");
            this.dgvToolButton2.SetText(sr_ViewTitleSeries);
            this.dgvToolButton2.SetSumText(txt_合计PayFor.Text);

        }
        #endregion

    }


}
