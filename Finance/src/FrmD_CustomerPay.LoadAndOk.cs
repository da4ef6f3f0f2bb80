/*
 * Records a customer's payment against that customer's outstanding sales tickets. Load fills the
 * payment-method combo from the asset account table, preselects the customer's default account,
 * shows the total receivable and fills the ticket grid through RefreshData_Piao. On OK,
 * btn_Ok_Click refreshes the totals, checks that the grid sums match the entered payment, discount
 * and remaining debt, and checks every row. It then fills stru_收款信息 with one entry per ticket that
 * has a payment or a discount. The caller sets _oCustomer and _JinE_总应收额 before showing the
 * dialog, and reads stru_收款信息 and _IsPrint once the result is OK.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using DevComponents.DotNetBar;
using Frame;

namespace Finance
{
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the form loads; if it is null, Load shows a message and returns
        /// without filling any controls.
        /// </summary>
        public o_Customer _oCustomer;


        public string _strPiaoIDs = "";
        /// <summary>
        /// Total receivable supplied by the caller; Load shows it both as the amount and as the
        /// starting remaining debt.
        /// </summary>
        public decimal _JinE_总应收额;
        /// <summary>
        /// Taken from the print checkbox only after every check has passed, just before the
        /// confirmation prompt.
        /// </summary>
        public bool _IsPrint;
        /// <summary>
        /// Built by btn_Ok_Click; the caller should rely on it only when the dialog result is OK.
        /// </summary>
        public stru_付款参数集 stru_收款信息;

        /// <summary>
        /// Largest discount the current operator may grant, fetched in Load.
        /// </summary>
        decimal _JinE_最大优惠;
        /// <summary>
        /// Stays -1 until Load looks up the category id for sales income.
        /// </summary>
        int _ID_经营分类 = -1;

        /// <summary>
        /// Queried once, in the constructor.
        /// </summary>
        os_Finance_ZiChan _osFinance_ZiChan;

        int _payType;
        decimal _payMoney;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_应收付额;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_付款方式;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_收付款;
        private System.Windows.Forms.Label label10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private Frame.MyControls.LableLine txt_名称;
        private Frame.MyControls.LableLine txt_金额;
        private Frame.MyControls.LableLine txt_欠款额;
        private Frame.MyControls.LableLine txt_优惠额;
        private Frame.MyControls.LableLine txt_实际付款;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private Frame.MyControls.LableLine txt_预付金额;
        private System.Windows.Forms.Label lb_预付金额;
        private DevComponents.DotNetBar.ButtonX btn_自动填金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;

        public FrmD_CustomerPay()
        {
            InitializeComponent();
            _osFinance_ZiChan = biz_Finance_ZiChan.QueryAll();
        }//end Fun

        private void FrmD_CustomerPay_Load(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择客户");
                return;
            }//end if

            _JinE_最大优惠 = biz_Operator.GetMaxYouHuiJinE(Frame.global_Set.sNowOperatorID);
            // ValueMember is 资产分类ID, so SelectedValue later converts to the asset category id
            // stored in the payment info.
            cb_付款方式.DataSource = new db_Finance_ZiChan().SelectAll().Tables[0];
            cb_付款方式.DisplayMember = "名称";
            cb_付款方式.ValueMember = "资产分类ID";
            _ID_经营分类 = CommonBiz.get_经营分类ID(Type_JingYing.收入_销售收入);

            dtp_日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The date can be changed only by operators with the finance "修改日期" right; everyone
            // else is held to today's date.
            dtp_日期.Enabled = Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务", "修改日期");

            txt_欠款额.Text = _JinE_总应收额.ToString("#0.00");
            txt_金额.Text = _JinE_总应收额.ToString("#0.00");

            txt_名称.Text = _oCustomer.顾客名称;
            // The default payment method is the customer's default asset account.
            cb_付款方式.SelectedValue=_oCustomer.默认资产分类ID;

            // If the customer's default account id matches no row, the combo text is empty, so the
            // entry whose display text is "现金" is chosen instead.
            if (cb_付款方式.Text == "")
                cb_付款方式.Text = "现金";

            dgv_票.Visible = false;

            RefreshData_Piao();
        }//end Fun


        #region  按  钮

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            decimal ThisJinE, 优惠额, 欠款额;

            if (dgv_票.Rows.Count < 1)
            {
                MessageBox.Show("没有要处理的票据");
                return;
            }//end if

            // Totals are recomputed first so that the text boxes reflect the grid's current
            // contents before they are compared.
            set_合计信息();

            ThisJinE = CommFun.GetSumFrom_Dgv(this.dgv_票, "收付款");
            // Convert.ToDecimal throws if the text box does not hold a number.
            if (ThisJinE != Convert.ToDecimal(txt_实际付款.Text))
            {
                MessageBox.Show("收付款合计与实际付款额不符");
                return;
            }//end if

            优惠额 = CommFun.GetSumFrom_Dgv(this.dgv_票, "优惠额");
            if (优惠额 != Convert.ToDecimal(txt_优惠额.Text))
            {
                MessageBox.Show("优惠额合计与优惠额不符");
                return;
            }//end if

            // Remaining debt is the grid's total debt minus payment minus discount, e.g. 500 owed,
            // 300 paid and 50 discount gives 150, which must equal txt_欠款额.
            欠款额 = CommFun.GetSumFrom_Dgv(this.dgv_票, "欠款额") - ThisJinE - 优惠额;
            if (欠款额 != Convert.ToDecimal(txt_欠款额.Text))
            {
                MessageBox.Show("结余欠款额不符");
                return;
            }//end if

            bool bok=false;
            // At least one row must have a nonzero payment or discount; null cells are treated as
            // not entered.
            foreach (DataGridViewRow ro in this.dgv_票.Rows)
            {
                if ((ro.Cells["收付款"].Value != null) &&
                    (Convert.ToDecimal(ro.Cells["收付款"].Value.ToString()) != 0))
                {
                    bok = true;
                    break;
                }//end if

                if ((ro.Cells["优惠额"].Value != null) &&
                    (Convert.ToDecimal(ro.Cells["优惠额"].Value.ToString()) != 0))
                {
                    bok = true;
                    break;
                }//end if
            }//end foreach
            if (bok == false)
            {
                MessageBox.Show("没有输入收/付款额，不能进行收银处理");
                dgv_票.Focus();
                return;
            }//end if

            stru_收款信息 = new stru_付款参数集();

            int 资产分类ID = Convert.ToInt32(cb_付款方式.SelectedValue);
            stru_收款信息.资产分类ID = 资产分类ID;

            stru_收款信息.使用预付款 = false;
            // When the chosen account draws on the prepaid balance, that balance must cover the
            // actual payment; an equal balance is accepted.
            if (Is_用预付款(资产分类ID))
            {
                if (Convert.ToDecimal(txt_预付金额.Text) < Convert.ToDecimal(txt_实际付款.Text))
                {
                    MessageBox.Show("预付款余额不足");
                    return;
                }//end if
                stru_收款信息.使用预付款 = true;
            }//end if

            stru_收款信息.财务记录类型 = enumFinanceRec.销售收款;
            stru_收款信息.备注 = txt_备注.Text;
            stru_收款信息.付款方式 = cb_付款方式.Text;
            stru_收款信息.付款人 = txt_付款人.Text;
            stru_收款信息.顾客或供应商 = _oCustomer.顾客名称;
            stru_收款信息.顾客或供应商ID = _oCustomer.顾客ID;
            stru_收款信息.金额 = Convert.ToDecimal(txt_实际付款.Text);
            stru_收款信息.日期 = dtp_日期.Value.Date;
            stru_收款信息.收款人 = txt_收款人.Text;
            stru_收款信息.优惠额 = Convert.ToDecimal(txt_优惠额.Text);

            List<stru_单票付款信息> list字 = new List<stru_单票付款信息>();
            string 提示 = "";

            // Each row is checked in grid order, and the first failing row stops the whole save.
            foreach (DataGridViewRow ro in this.dgv_票.Rows)
            {
                decimal 欠 = Convert.ToDecimal(ro.Cells["欠款额"].Value);
                decimal aFu = Convert.ToDecimal(ro.Cells["收付款"].Value);//本次付款
                decimal youhui = Convert.ToDecimal(ro.Cells["优惠额"].Value);//优惠

                // The message is built for every row but shown only when that row fails the check
                // below.
                提示 = "第" + (ro.Index + 1).ToString() + "行，票号：" + ro.Cells["票号"].Value.ToString() + "，收款额与优惠额之和超过欠款额";

                // The check depends on the sign of the debt. With a debt of 200, a payment of 150
                // plus a discount of 60 (210) is rejected. With a refund debt of -100, -80 plus
                // -30 (-110) is rejected. A zero debt is not checked.
                if (((欠 > 0) && (aFu + youhui > 欠)) ||
                    ((欠 < 0) && (aFu + youhui < 欠)))
                {
                    MessageBox.Show(提示);
                    dgv_票.ClearSelection();
                    // Moves the cursor to the offending row's payment cell so the user can correct
                    // it.
                    dgv_票.CurrentCell = dgv_票.Rows[ro.Index].Cells["收付款"];
                    dgv_票.CurrentRow.Selected = true;
                    return;
                }//end if

                // Rows with neither a payment nor a discount are left out of the per-ticket
                // details.
                if ((aFu == 0) && (youhui == 0))
                    continue;

                stru_单票付款信息 oStru = new stru_单票付款信息();
                oStru.付款额 =aFu;
                oStru.票ID = Convert.ToInt32(ro.Cells["销售票ID"].Value);
                oStru.优惠额 = youhui;
                list字.Add(oStru);
            }//end foreach
            stru_收款信息.票付款明细 = list字.ToArray();

            // CheckInput runs only after the per-row checks pass and the payment info has been
            // filled.
            if (CheckInput() == false)
                return;

            _IsPrint = chk_收付款后打印.Checked;

            if (MessageBox.Show("确定要进行收款处理吗？", "提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                return;

            // Setting DialogResult closes the modal dialog and hands stru_收款信息 back to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }//end fun

        #endregion
    }
}
