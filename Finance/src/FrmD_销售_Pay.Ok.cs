/*
 * Handles the Ok button of a sales payment dialog: it checks the input, works out discount,
 * collected, debt, change and prepayment amounts from up to three payment rows, checks the
 * customer's points and the debt limit, fills stru_销售收款 and closes the dialog with OK once the
 * user confirms. The helper methods all read the same three rows, and rows two and three count
 * only while their panels are visible. A selected method value of -1 marks a debt row, and
 * positive values mark collected money. The label lb_找零 decides whether txt_找零 holds change or
 * debt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Parameters.XiaoShou;
using Frame;
using Common;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // If any check fails, the handler returns with the dialog still open and no parameter
            // set built.
            if (CheckInput() == false) return;

            decimal deci_优惠 = DataType.strToDecimal(txt_优惠.Text);
            decimal deci_收款 = return_收银金额();
            decimal deci_欠款 = return_欠款金额();

            decimal deci_进预收款 = 0;
            if (txt_进预收款.Visible == true)
                deci_进预收款 = DataType.strToDecimal(txt_进预收款.Text);

            decimal deci_找零 = 0;
            // The change amount counts only while the label shows the change text. When it shows
            // the debt text, return_欠款金额 reads the same box as debt instead.
            if (lb_找零.Text == _str_找零文本)
            {
                deci_找零 = DataType.strToDecimal(txt_找零.Text);
                // With this setting on, the prepayment box is added to the change. deci_进预收款 is
                // still filled separately above.
                if (Frame.global_Set.is_找零自动变成预收款)
                    deci_找零 = deci_找零 + DataType.strToDecimal(txt_进预收款.Text);
            }

            decimal deci_积分折现 = return_积分折现金额();
            if (deci_积分折现 > 0)
            {
                // Turns cash value into points needed. For example, 50 of points payment at a
                // JiFen_ZheXian of 0.5 needs 100 points, and a customer holding 80 is refused.
                decimal deci_积分可以抵扣 = deci_积分折现 / Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian);
                if (deci_积分可以抵扣 > _oCustomer.积分)
                {
                    MessageBox.Show(@"顾客积分不足");
                    return;
                }
            }

            // The debt limit check runs on the debt worked out above, before anything is stored.
            if (checkOk_欠款限额(deci_欠款) == false) return;

            // A new parameter set is built on every click. If the user cancels at the prompt
            // below, the filled set remains but DialogResult is not set.
            stru_销售收款 = new stru_销售收款参数集();

            string str_付款错误 = "";
            // Errors come back through the ref string. Any non-empty text stops the save.
            List<stru_销售一种收款信息> list_收款方式 = return_多种付款明细(ref str_付款错误);
            if (str_付款错误 != "")
            {
                MessageBox.Show(str_付款错误);
                return;
            }

            // The list is passed by ref, so this step may change the payment entries before they
            // are stored.
            if (isOk_输入移动支付授权码(ref list_收款方式) == false) return;

            // Both returns and 挂账 tickets record 应收帐款. Every other ticket type records 现金.
            if (this._PiaoType == "退货")
            {
                stru_销售收款.财务记录类型 = enumFinanceRec.应收帐款;
            }
            else if (this._PiaoType == "挂账")
            {
                stru_销售收款.财务记录类型 = enumFinanceRec.应收帐款;
            }
            else
            {
                stru_销售收款.财务记录类型 = enumFinanceRec.现金;
            }

            stru_销售收款.日期 = _日期;
            stru_销售收款.S收款人 = txt_收款人.Text;
            stru_销售收款.S付款人 = txt_付款人.Text;
            stru_销售收款.str_备注 = txt_备注.Text;
            stru_销售收款.顾客ID = _oCustomer.顾客ID;
            stru_销售收款.S顾客 = _oCustomer.顾客名称;
            stru_销售收款.Int_票ID = _票ID;

            stru_销售收款.deci_优惠额 = deci_优惠;
            stru_销售收款.deci_收银 = deci_收款;
            stru_销售收款.deci_欠款额 = deci_欠款;
            // The amount counted as received is what is due, less debt and discount. For example,
            // 100 due with 30 debt and 5 discount gives 65.
            stru_销售收款.deci_收款额 = _YingShouFuJinE - deci_欠款 - deci_优惠;
            stru_销售收款.stru_收款方式 = list_收款方式.ToArray();
            stru_销售收款.str_付款说明 = return_付款说明(list_收款方式, deci_优惠, deci_欠款);
            stru_销售收款.deci_找零 = deci_找零;
            stru_销售收款.deci_进预收款 = deci_进预收款;

            CustomerDisplay(txt_应收金额.Text);

            string str_提示 = @"操作将在客户端网络断线时执行？";
            // The discount prompt replaces the default only when the discount text is neither
            // blank nor "0". For example, "5" asks the user to confirm a discount of 5.
            if (txt_优惠.Text.Trim() != "0" && txt_优惠.Text.Trim() != "")
                str_提示 = "本次优惠" + txt_优惠.Text + "元，确认收款？";

            if (MessageBox.Show(str_提示, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
            {
                return;
            }

            _IsPrint = chk_收款后打印.Checked;

            // Setting DialogResult on a modal form closes it, so this is the last step.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 返回欠款金额
        /// </summary>
        private decimal return_欠款金额()
        {
            decimal deci_欠款 = 0;

            // In debt mode the debt is the shortfall shown in txt_找零, and the payment rows are not
            // read.
            if (lb_找零.Text == _str_欠款文本)
                return DataType.strToDecimal(txt_找零.Text);

            // The rows are checked in order and are not summed. The last visible row whose method
            // value is -1 sets the debt.
            if (DataType.int_from_obj(cb_收款方式1.SelectedValue) == -1)
                deci_欠款 = DataType.strToDecimal(txt_收款1.Text);

            if (pl_2种付款.Visible == true && DataType.int_from_obj(cb_收款方式2.SelectedValue) == -1)
                deci_欠款 = DataType.strToDecimal(txt_收款2.Text);

            if (pl_3种付款.Visible == true && DataType.int_from_obj(cb_收款方式3.SelectedValue) == -1)
                deci_欠款 = DataType.strToDecimal(txt_收款3.Text);

            return deci_欠款;
        }


        /// <summary>
        /// 返回收银金额
        /// </summary>
        private decimal return_收银金额()
        {
            decimal deci_收款 = 0;

            // Only rows with a positive method value are added. Debt rows (-1) and rows with no
            // value are left out. For example, 60 on method 2 plus 40 on -1 gives 60.
            if (DataType.int_from_obj(cb_收款方式1.SelectedValue) > 0)
                deci_收款 = deci_收款 + DataType.strToDecimal(txt_收款1.Text);

            if (pl_2种付款.Visible == true && DataType.int_from_obj(cb_收款方式2.SelectedValue) > 0)
                deci_收款 = deci_收款 + DataType.strToDecimal(txt_收款2.Text);

            if (pl_3种付款.Visible == true && DataType.int_from_obj(cb_收款方式3.SelectedValue) > 0)
                deci_收款 = deci_收款 + DataType.strToDecimal(txt_收款3.Text);

            return deci_收款;
        }


        /// <summary>
        /// 积分折现
        /// </summary>
        private decimal return_积分折现金额( )
        {
            string str_积分 = "积分";
            decimal deci_积分折现 = 0;

            // Points rows are found by their display text, not by value. If more than one visible
            // row matches, the last one wins.
            if( cb_收款方式1.Text == str_积分)
                deci_积分折现 = DataType.strToDecimal(txt_收款1.Text);

            if ( pl_2种付款.Visible == true && cb_收款方式2.Text == str_积分 )
                deci_积分折现 = DataType.strToDecimal(txt_收款2.Text);

            if ( pl_3种付款.Visible == true && cb_收款方式3.Text == str_积分 )
                deci_积分折现 = DataType.strToDecimal(txt_收款3.Text);

            return deci_积分折现;
        }

        #region  输入检查


        /// <summary>
        /// 付款方式选择、金额输入检查
        /// </summary>
        bool Check_付款方式检查()
        {
            // Row one is always checked. The first failure shows a message, moves focus to the bad
            // control where the code sets it, and returns false.
            if (cb_收款方式1.Text == "")
            {
                MessageBox.Show(@"没有选择支付方式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (this.txt_收款1.Text == "")
            {
                MessageBox.Show(@"没有输入金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_收款1.Focus();
                return false;
            }

            // Hidden rows are skipped, so stale values on a collapsed panel are never checked.
            if (pl_2种付款.Visible == true)
            {
                if (cb_收款方式2.Text == "")
                {
                    MessageBox.Show(@"没有选择支付方式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式2.Focus();
                    return false;
                }
                else if (DataType.int_from_obj(cb_收款方式1.SelectedValue) == DataType.int_from_obj(cb_收款方式2.SelectedValue))
                {
                    MessageBox.Show(@"存款方式一致", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式2.Focus();
                    return false;
                }
                else if (this.txt_收款2.Text == "")
                {
                    MessageBox.Show(@"没有输入金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_收款2.Focus();
                    return false;
                }
            }

            if (pl_3种付款.Visible == true)
            {
                if (cb_收款方式3.Text == "")
                {
                    MessageBox.Show(@"没有选择支付方式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }
                else if (DataType.int_from_obj(cb_收款方式1.SelectedValue) == DataType.int_from_obj(cb_收款方式3.SelectedValue))
                {
                    MessageBox.Show(@"存款方式一致", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }
                else if (DataType.int_from_obj(cb_收款方式2.SelectedValue) == DataType.int_from_obj(cb_收款方式3.SelectedValue))
                {
                    MessageBox.Show(@"存款方式一致", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }
                else if (this.txt_收款3.Text == "")
                {
                    MessageBox.Show(@"没有输入金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_收款3.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rejects a visible row that uses the "欠款" method when the shortfall is already being
        /// booked as debt.
        /// </summary>
        bool Check_有欠款_其他付款方式不能再欠款()
        {
            // Outside debt mode this check always passes.
            if (lb_找零.Text != _str_欠款文本)
                return true;

            bool is_无欠款方式 = true;

            if (cb_收款方式1.Text == "欠款")
                is_无欠款方式 = false;

            if (pl_2种付款.Visible == true && cb_收款方式2.Text == "欠款")
                is_无欠款方式 = false;

            if (pl_3种付款.Visible == true && cb_收款方式3.Text == "欠款")
                is_无欠款方式 = false;

            if (is_无欠款方式)
                return true;

            MessageBox.Show("存在欠款付款方式时，不可再进行挂账操作");
            return false;
        }


        #endregion
    }
}
