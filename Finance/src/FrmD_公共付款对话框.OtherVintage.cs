/*
 * A dialog for either collecting money from a customer or paying a supplier. Each constructor
 * records which case applies and the party, calls DataInit to fill and relabel the controls, and
 * only then builds the rule object from RuleFactory, passing it the controls. The payment-method
 * change, text validation and button click handlers pass straight through to that rule. Once the
 * dialog closes, the caller reads Finance_StruMethod to get the amount, payment method ID and
 * note.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.Label lb_收付款日期;
        private System.Windows.Forms.Label lb_收付款对象;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_应收付金额;
        private System.Windows.Forms.Label lb_付款人;
        private System.Windows.Forms.Label lb_付款方式;
        private System.Windows.Forms.Label lb_备注;
        private System.Windows.Forms.Label lb_收款人;
        private System.Windows.Forms.Label lb_实际收付金额;
        private Frame.TextNumBox txt_实际收付金额;
        private System.Windows.Forms.Label lb_欠款金额;
        private Frame.MyControls.LableLine txt_收付款对象;
        private Frame.MyControls.LableLine txt_应收付金额;
        private Frame.MyControls.LableLine txt_欠款金额;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
        private Frame.MyControls.LableLine txt_收付款日期;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private System.Windows.Forms.Label lb_以往欠款额;
        private DevComponents.DotNetBar.ButtonX btn_优惠;
        private Frame.MyControls.LableLine txt_显示预付款;
        private System.Windows.Forms.Label lb_显示预付款;
        private Common.MyComboBox cb_付款方式;
        private Frame.TextNumBox txt_输入优惠额;
        private System.Windows.Forms.Label lb_输入优惠额;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Set once by the chosen constructor. DataInit uses it to decide whether to switch the
        /// labels to supplier wording.
        /// </summary>
        private enumFinanceRec _recType;

        private o_Supplier _oSupplier;
        private o_Customer _oCustomer;

        /// <summary>
        /// The amount due shown in txt_应收付金额. The customer constructor takes it as a parameter,
        /// while the supplier constructor reads it from the supplier object.
        /// </summary>
        private decimal _JinE_应收付;
        /// <summary>
        /// _stru_返回参数 is rebuilt each time Finance_StruMethod is read. _日期 starts as construction
        /// time and is not written to the date display.
        /// </summary>
        public DateTime _日期 = DateTime.Now; public string _str_备注; public stru_付款参数集 _stru_返回参数; public bool _IsPrint;

        private Rule_公共付款 _rule;

        /// <summary>
        /// 收款
        /// </summary>
        public FrmD_公共付款对话框(o_Customer oCustomer, decimal JinE_应收, decimal 将本次核销_预付金额)
            : base()
        {
            // Must run before DataInit and the rule setup, because both write to controls this
            // call creates.
            InitializeComponent();

            _recType = enumFinanceRec.FinanceRec_客户收款;
            _oSupplier = null;
            _oCustomer = oCustomer;
            _JinE_应收付 = JinE_应收;

            
            DataInit();
            // The prepayment text is set before the rule is created, so the rule receives a
            // control that already holds this value.
            显示指定的预付款金额(将本次核销_预付金额);
            
            // The rule is created last, after the controls hold their initial values. The
            // customer's 所欠款 goes to the rule as the previous debt.
            _rule = RuleFactory.Instance().CreateFinance_公共付款RuleObj(
                _recType,
                 oCustomer.ID,
                 oCustomer.所欠款,
                 this.cb_付款方式,
                 this.txt_收付款对象,
                 this.txt_应收付金额,
                 this.txt_以往欠款额,
                 this.txt_欠款金额,
                 this.txt_实际收付金额,
                 this.txt_收付款日期,
                 this.chk_收付款后打印,
                 this.txt_备注,
                 this.txt_显示预付款,
                 this.txt_输入优惠额,
                 this.txt_付款人,
                 this.txt_收款人);
        }

        /// <summary>
        /// 付款
        /// </summary>
        public FrmD_公共付款对话框(o_Supplier oSupplier)
            : base()
        {
            InitializeComponent();

            _recType = enumFinanceRec.FinanceRec_供应商付款;
            _oSupplier = oSupplier;
            _oCustomer = null;
            // The amount due comes from 所欠供应商金额, which is separate from 所欠款, the value shown as
            // previous debt and passed to the rule.
            _JinE_应收付 = this._oSupplier.所欠供应商金额;

            DataInit();


            _rule = RuleFactory.Instance().CreateFinance_公共付款RuleObj(
                _recType,
                 oSupplier.ID,
                 oSupplier.所欠款,
                 this.cb_付款方式,
                 this.txt_收付款对象,
                 this.txt_应收付金额,
                 this.txt_以往欠款额,
                 this.txt_欠款金额,
                 this.txt_实际收付金额,
                 this.txt_收付款日期,
                 this.chk_收付款后打印,
                 this.txt_备注,
                 this.txt_显示预付款,
                 this.txt_输入优惠额,
                 this.txt_付款人,
                 this.txt_收款人);
        }

        #region
        /// <summary>
        /// 显示指定的预付款金额
        /// </summary>
        public void 显示指定的预付款金额(decimal 将本次核销_预付金额)
        {
            this.txt_显示预付款.Value = Convert.ToString(将本次核销_预付金额, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void DataInit()
        {
            // Only the supplier case changes labels and hides the payer, payee, prepayment and
            // discount controls. The customer case keeps the designer's layout.
            if (this._recType == enumFinanceRec.FinanceRec_供应商付款)
            {
                this.Text = "供应商付款";
                this.lb_应收付金额.Text = "应付金额：";
                this.lb_实际收付金额.Text = "实付金额：";
                this.lb_收付款对象.Text = "供应商:";

                this.lb_付款人.Visible = this.txt_付款人.Visible = false;
                this.lb_收款人.Visible = this.txt_收款人.Visible = false;
                this.lb_显示预付款.Visible = this.txt_显示预付款.Visible = false;

                this.btn_优惠.Visible = false;
                this.txt_输入优惠额.Visible = false;
                this.lb_输入优惠额.Visible = false;
                
            }
            
            // Each constructor sets exactly one of the two parties, so a null customer means the
            // supplier is used.
            this.txt_收付款对象.Value = this._oCustomer == null ? this._oSupplier.供应商名称 : this._oCustomer.客户名称;

            this.txt_应收付金额.Value = this._JinE_应收付.ToString(Global.gFormatMoney);

            this.txt_以往欠款额.Value = (this._oCustomer == null ? this._oSupplier.所欠款 : this._oCustomer.所欠款).ToString(Global.gFormatMoney);
            this.chk_收付款后打印.Checked = Global.gBool_收款付款后自动打印;
            // The date display always starts at the current time.
            this.txt_收付款日期.Value = DateTime.Now;


        }
        #endregion

        #region
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The form passes itself so the rule can act on the whole dialog when the payment
            // method changes.
            this._rule.Select_付款方式(this);
        }

        private void txt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // If the sender is not a TextNumBox, the rule receives null.
            this._rule.ValidtxtEx(sender as TextNumBox);

        }

        private void _Tag_Click(object sender, EventArgs e)
        {
            this._rule.OnClick((sender as DevComponents.DotNetBar.ButtonX));
        }
        
        #endregion


        public stru_付款参数集 Finance_StruMethod
        {
            get
            {
                _stru_返回参数 = new stru_付款参数集() { };
                // The amount is read from the rule's stored value, not from the text box.
                _stru_返回参数.实际收付款金额 = this._rule._实际收付金额;
                // The ID is the one-based position of the displayed text in the item list. For
                // example, the second item gives 2. Text that matches no item gives IndexOf -1, so
                // the ID becomes 0.
                _stru_返回参数.付款方式ID = this.cb_付款方式.Items.IndexOf(this.cb_付款方式.Text) + 1;
                _stru_返回参数.备注 = this.txt_备注.Value;
                return _stru_返回参数;
            }
        }
    }
}
