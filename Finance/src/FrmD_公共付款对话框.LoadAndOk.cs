/*
 * Runs a payment and receipt dialog for a supplier or customer. The constructor stores the record
 * type, the counterparty and the amount due, and builds a rule object from the type. On Shown, the
 * form fills the date and note, refreshes the payment methods, and then lets the rule set
 * captions, visibility and sign limits. While the amount is typed, the remainder box is recomputed
 * from the amount due, and the discount button toggles whether that remainder counts as debt or
 * discount. On OK, CheckInput must return an empty string before a new result object is filled and
 * a second confirmation sets DialogResult.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        /// <summary>
        /// 本公共对话框中的“收付金额”“欠款”“优惠额”“输入限制”等通过各种判断确定是否显示与输入的信息都在规则里完成设置。
        /// </summary>
        /// <param name="_recTypeIni">收支类型</param>
        /// <param name="_oSupplierIni">供应商</param>
        /// <param name="_oCustomerIni">顾客</param>
        /// <param name="_JinE_应收付Ini">应收付额</param>
        public FrmD_公共付款对话框(enumFinanceRec _recTypeIni, o_Supplier _oSupplierIni, o_Customer _oCustomerIni,
            decimal _JinE_应收付Ini)
        {
            InitializeComponent();
            _recType = _recTypeIni;
            _oSupplier = _oSupplierIni;
            _oCustomer = _oCustomerIni;
            _JinE_应收付 = _JinE_应收付Ini;
            // Every later visibility and validation branch reads this rule, so it must exist
            // before Shown runs.
            _rule = new Parameters.Rule_公共付款(_recTypeIni);//按付款类型确定规则
        }

        private void FrmD_公共付款对话框_Shown(object sender, EventArgs e)
        {
            txt_收付款日期.Text = DataType.DateTimeToStr(_日期);
            dtp_日期.Value = _日期;
            txt_备注.Text = _str_备注;
            // Only these four record types make the date picker visible here.
            if (_recType == enumFinanceRec.购货付款 || _recType == enumFinanceRec.借出借款 || _recType == enumFinanceRec.客户预付款 || _recType == enumFinanceRec.付客户欠款)
            {
                dtp_日期.Visible = true;
            }
            // Runs before the rule setup, which selects a default item in cb_付款方式 by its value.
            Refresh_cb付款方式_and_欠款额();
            set_根据规则初始化控件();
            txt_实际收付金额.SelectAll();
            txt_实际收付金额.Focus();
        }

        /// <summary>
        /// 根据规则初始化控件
        /// </summary>
        private void set_根据规则初始化控件()
        {
            txt_实际收付金额.Text = txt_应收付金额.Text=_JinE_应收付.ToString("0.00");
            lb_Caption.Text = _rule.付款窗口标题;
            lb_应收付金额.Text = _rule.应收付额显示文字;
            lb_收付款对象.Text = _rule.顾客或供应商;
            lb_实际收付金额.Text = _rule.顾客或供应商 == "顾客" ? "收款金额" : "付款金额";
            // The remainder box appears when either debt or discount is allowed, but the toggle
            // button needs both, because only then can the remainder switch meaning.
            lb_欠款金额.Visible = txt_欠款金额.Visible = _rule.is允许欠款 || _rule.is允许优惠;
            btn_优惠.Visible = _rule.is允许欠款 && _rule.is允许优惠;
            // Negative input is allowed for every sign setting except "未知数".
            txt_实际收付金额.AllowNegative = _rule.输入正负限制 == "未知数" ? false : true;
            if (lb_欠款金额.Visible)
            {
                if (_rule.is允许优惠)
                {
                    lb_欠款金额.Text = "优惠金额";
                }
                // When both are allowed, this later assignment wins, so the label starts as debt.
                if (_rule.is允许欠款)
                {
                    lb_欠款金额.Text = "欠款金额";
                }
            }
            // For lending and purchase payments, the shown amount due comes from the
            // counterparty's balance, while _JinE_应收付, which drives the remainder and limits,
            // keeps the passed value.
            if (_rule.thisPayType == enumFinanceRec.借出借款)
            {
                txt_应收付金额.Text = _oCustomer.应收额.ToString("0.00");
            }
            if (_rule.thisPayType == enumFinanceRec.购货付款)
            {
                txt_应收付金额.Text = _oSupplier.应付额.ToString("0.00");
            }
            if (_rule.Is优惠手输入)
            {
                lb_输入优惠额.Visible = txt_输入优惠额.Visible = true;
            }
            else
            {
                lb_输入优惠额.Visible = txt_输入优惠额.Visible = false;
            }
            if (_oCustomer != null)
            {
                cb_付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                if (cb_付款方式.Text == "")
                {
                    cb_付款方式.Text = "现金";
                }
            }
            // This runs after the customer branch, so if both are given, the supplier's default
            // wins; empty Text means the ID matched no item, and cash is used instead.
            if (_oSupplier != null)
            {
                cb_付款方式.SelectedValue = _oSupplier.默认资产分类ID;
                if (cb_付款方式.Text == "")
                {
                    cb_付款方式.Text = "现金";
                }
            }
        }

        /// <summary>
        /// 当点击确定后，显示信息并退出
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_输入错误 = CheckInput();
            if (str_输入错误 != "")
            {
                MessageBox.Show(str_输入错误, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // stru_付款参数集 is a class: each confirmation hands back a new one.
            _stru_返回参数 = new stru_付款参数集();
            _stru_返回参数.金额 = DataType.strToDecimal(txt_实际收付金额.Text);
            _stru_返回参数.付款人 = txt_付款人.Text;
            _stru_返回参数.收款人 = txt_收款人.Text;
            _stru_返回参数.备注 = txt_备注.Text;
            _stru_返回参数.付款方式 = this.cb_付款方式.Text;
            // The name is chosen by the rule's party label, not by which object is non-null.
            _stru_返回参数.顾客或供应商 = _rule.顾客或供应商 == "顾客" ? _oCustomer.ToString() : _oSupplier.ToString();
            if (_oSupplier != null)
            {
                _stru_返回参数.顾客或供应商ID = _oSupplier.供应商ID;
            }
            // This is assigned after the supplier ID, so when both exist the customer ID is
            // returned.
            if (_oCustomer != null)
            {
                _stru_返回参数.顾客或供应商ID = _oCustomer.顾客ID;
            }
            _stru_返回参数.财务记录类型 = this._recType;
            _stru_返回参数.资产分类ID = Convert.ToInt32(this.cb_付款方式.SelectedValue);
            _stru_返回参数.使用预付款 = (this.cb_付款方式.Text == "预付款") || (this.cb_付款方式.Text == "预付款抵扣");
            // The typed discount is used when its box is shown; otherwise the remainder counts as
            // discount only if the button toggled the label to 优惠金额, else 0.
            if (txt_输入优惠额.Visible == true)
            {
                _stru_返回参数.优惠额 = DataType.strToDecimal(txt_输入优惠额.Text);
            }
            else
            {
                _stru_返回参数.优惠额 = lb_欠款金额.Text == "优惠金额" ? DataType.strToDecimal(txt_欠款金额.Text) : 0;
            }
            _stru_返回参数.日期 = DataType.ToDateTime(txt_收付款日期.Text);
            _IsPrint = chk_收付款后打印.Checked;

            string str_confirm = "";
            if (lb_欠款金额.Visible && txt_欠款金额.Text.Trim() != "")
            {
                str_confirm = lb_欠款金额.Text + "：" + txt_欠款金额.Text + "  ";
            }
            if (txt_输入优惠额.Visible && txt_输入优惠额.Text.Trim() != "")
            {
                // A filled discount box replaces, not extends, any remainder prefix set above.
                str_confirm = "优惠：" + txt_输入优惠额.Text + "  ";
            }
            str_confirm += "确定保存？";
            // On Cancel, DialogResult stays unset and the dialog stays open, though _stru_返回参数 has
            // already been replaced.
            if (MessageBox.Show(str_confirm, "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 根据本公共对话框具体配置情况，判断填入数据是否合格，没有问题则返回“”，有问题则返回警告信息
        /// </summary>
        /// <returns></returns>
        private string CheckInput()
        {
            decimal num_实际付 = 0;
            decimal num_优惠额 = 0;
            decimal num_欠款额 = 0;
            
            if (txt_实际收付金额.Text.Trim() == "")
            {
                txt_实际收付金额.Focus();
                return "没有输入任应收/付金额。";
            }
            num_实际付 = DataType.strToDecimal(this.txt_实际收付金额.Text);
            num_优惠额 = DataType.strToDecimal(this.txt_输入优惠额.Text);
            num_欠款额 = DataType.strToDecimal(this.txt_欠款金额.Text);

            string str_预付款 = "";
            // The remainder counts in the zero check below only while its box is visible.
            if (lb_欠款金额.Visible)
            {
                str_预付款 = lb_欠款金额.Text;
            }

            // Under 限非负 (not negative), a negative amount or typed discount is rejected.
            // TextChanged already drops a minus sign as it is typed.
            if (_rule.输入正负限制 == "限非负")
            {
                if (num_实际付 < 0 | num_优惠额 < 0)
                {
                    return "应收付款金额或优惠额不能为负数。";
                }
            }

            decimal num_收款后的余额;

            // When zero payment is not allowed, amount plus discount must be nonzero. For example,
            // amount 0 with a remainder of 50 toggled to discount gives 50 and passes.
            if (!_rule.is允许0付款)
            {
                num_收款后的余额 = num_实际付;
                if (txt_输入优惠额.Visible)
                {
                    num_收款后的余额 = num_收款后的余额 + num_优惠额;
                }
                else if (str_预付款 == "优惠金额")
                {
                    num_收款后的余额 = num_收款后的余额 + num_欠款额;
                }
                if (num_收款后的余额 == 0)
                {
                    return "应收付款金额或优惠额不能为0。";
                }
            }
            else if (Math.Round(num_实际付 + num_优惠额) > Math.Round(_JinE_应收付))
            {
                return "本店收到或支出的全部金额不能大于应收付款金额。";
            }

            if (cb_付款方式.Text == "预付款" || cb_付款方式.Text == "预付款抵扣")
            {
                // With a prepayment method, the amount may not exceed the prepayment balance
                // shown.
                if (DataType.strToDecimal(txt_显示预付款.Text) < DataType.strToDecimal(txt_实际收付金额.Text))
                {
                    return "抵扣金额不能大于预付款余额。";
                }
            }

            if (_recType == enumFinanceRec.客户预付款)
            {
                // Compares the rounded total with the unrounded due text, which may differ from
                // _JinE_应收付 for some types.
                if (Math.Round(num_实际付 + num_优惠额) > DataType.strToDecimal(txt_应收付金额.Text))
                {
                    return "本店收到或支出的全部金额与实际收付的差额不能应大于预付款的额。";
                }
            }
            if (_recType == enumFinanceRec.付客户欠款)
            {
                if (Math.Round(num_实际付 + num_优惠额) > DataType.strToDecimal(txt_应收付金额.Text))
                {
                    return "您输入的偿还金额过大，请输入不大于应收付金额的金额。";
                }
            }

            return "";
        }

        /// <summary>
        /// 当输入实际收付金额时，自动将欠款金额算出并显示出来。
        /// </summary>
        private void txt_实际收付金额_TextChanged(object sender, EventArgs e)
        {
            // 限非负: the amount may not be negative, so a typed minus sign is dropped.
            if (_rule.输入正负限制 == "限非负")
            {
                decimal deci_实际收付 = DataType.strToDecimal(txt_实际收付金额.Text);
                if (deci_实际收付 < 0)
                {
                    // For example, "-20" becomes "20"; setting Text raises this handler again, but
                    // the value is now positive, so it stops.
                    txt_实际收付金额.Text = (deci_实际收付 * -1).ToString();
                }
            }
            if (lb_欠款金额.Visible)
            {
                // The local holds the typed amount, not a discount. The remainder is due minus
                // amount: due 100 and typed 60 give "40.00".
                decimal 优惠额 = DataType.strToDecimal(txt_实际收付金额.Text);
                txt_欠款金额.Text = (_JinE_应收付 - 优惠额).ToString("0.00") ;
            }
        }

        /// <summary>
        /// 当输入“优惠额”后，系统自动将当前的“欠款”显示为优惠额，如果再点击则相反。
        /// </summary>
        private void btn_优惠_Click(object sender, EventArgs e)
        {
            if (!_rule.is允许优惠)
            {
                return;//不允许优惠就屏蔽
            }
            if (cb_付款方式.Text =="赊欠")
            {
                return;//如果付款方式是赊欠
            }
            // btn_Ok_Click and CheckInput read this label, so toggling decides whether the
            // remainder is returned as 优惠额 and counted in the zero check.
            lb_欠款金额.Text = lb_欠款金额.Text == "优惠金额" ? "欠款金额" : "优惠金额";
        }
    }
}
