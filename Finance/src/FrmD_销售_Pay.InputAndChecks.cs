/*
 * Handles the input side of the sales payment dialog: moving part of the amount in txt_找零 into
 * txt_进预收款, cycling how many payment rows are shown and which method a row uses, moving focus
 * between the payment rows and the payer or remark boxes with Enter and the arrow keys, and
 * checking everything before confirmation. The key handlers use pl_2种付款 and pl_3种付款 visibility to
 * decide whether a next row exists, and _IS_POS销售 to choose between txt_备注 and txt_付款人. CheckInput
 * runs its checks in order, shows a message box for the first failure and returns false.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        private void btn_进预收款_Click(object sender, EventArgs e)
        {
            // Editing is only allowed while lb_找零 shows _str_找零文本, so txt_找零 is known to hold
            // change that can be moved.
            if (this.lb_找零.Text != _str_找零文本)
            {
                MessageBox.Show(GetString(10322));
                return;
            }
            FrmD_两个值输入 frm = new FrmD_两个值输入();
            frm._isShow_名称 = true;
            frm._Lb_Title = GetString(10366);
            frm._Lb_名称 = GetString(10398);
            frm._int_名称_小数位数 = 2;
            // A zero or negative current amount opens the dialog empty instead of prefilled.
            if (DataType.strToDecimal(this.txt_进预收款.Text) > 0)
            {
                frm.Value_名称 = this.txt_进预收款.Text;
            }
            else
            {
                frm.Value_名称 = "";
            }
            if (frm.ShowDialog() != DialogResult.OK) return;

            decimal deci_原预收款 = DataType.strToDecimal(this.txt_进预收款.Text);
            decimal deci_找零 = DataType.strToDecimal(this.txt_找零.Text);
            // The pool is the old amount plus the current change, so the user can raise or lower
            // the advance. For example, old 10 and change 5 give 15; entering 12 sets the advance
            // to 12 and the change to 3; entering 20 shows a message and changes nothing.
            decimal deci_可预收 = deci_原预收款 + deci_找零;
            decimal deci_新预收款 = DataType.strToDecimal(frm.Value_名称);
            if (deci_新预收款 <= deci_可预收)
            {
                this.txt_进预收款.Text = frm.Value_名称;
                // The remaining change is formatted with the format string from GetString(748).
                this.txt_找零.Text = (deci_可预收 - deci_新预收款).ToString(GetString(748));
            }
            else
            {
                MessageBox.Show(GetString(10406));
            }
        }
        private void btn_增加付款方式_Click(object sender, EventArgs e)
        {
            Add_付款方式();
        }
        private void Add_付款方式()
        {
            // The visible row count cycles 1, 2, 3, 1, and Show_付款方式 is then called to apply the
            // new count.
            if (_Int_付款方式种类 < 3)
                _Int_付款方式种类++;
            else
                _Int_付款方式种类 = 1;
            Show_付款方式();
        }
        private void Change_付款方式()
        {
            #region 修改各付款方式的位置

            // The row that has focus, in either its amount box or its combo box, gets its method
            // advanced by one. After the last item it wraps to index 0.
            if (this.txt_收款1.Focused || this.cb_收款方式1.Focused)
            {
                if (this.cb_收款方式1.SelectedIndex == this.cb_收款方式1.Items.Count - 1)
                {//已是最后一种付款方式,回到第1种
                    this.cb_收款方式1.SelectedIndex = 0;
                    return;
                }
                this.cb_收款方式1.SelectedIndex = this.cb_收款方式1.SelectedIndex + 1;
                return;
            }
            else if (this.txt_收款2.Focused || this.cb_收款方式2.Focused)
            {
                if (this.cb_收款方式2.SelectedIndex == this.cb_收款方式2.Items.Count - 1)
                {//已是最后一种付款方式,回到第1种
                    this.cb_收款方式2.SelectedIndex = 0;
                    return;
                }
                this.cb_收款方式2.SelectedIndex = this.cb_收款方式2.SelectedIndex + 1;
                return;
            }
            else if (this.txt_收款3.Focused || this.cb_收款方式3.Focused)
            {
                if (this.cb_收款方式3.SelectedIndex == this.cb_收款方式3.Items.Count - 1)
                {//已是最后一种付款方式,回到第1种
                    this.cb_收款方式3.SelectedIndex = 0;
                    return;
                }
                this.cb_收款方式3.SelectedIndex = this.cb_收款方式3.SelectedIndex + 1;
                return;
            }
            // When no payment row has focus, row 1 is focused and its method is advanced the same
            // way.
            this.txt_收款1.Focus();
            if (this.cb_收款方式1.SelectedIndex == this.cb_收款方式1.Items.Count - 1)
            {//已是最后一种付款方式,回到第1种
                this.cb_收款方式1.SelectedIndex = 0;
            }
            else
            {
                this.cb_收款方式1.SelectedIndex = this.cb_收款方式1.SelectedIndex + 1;
            }

            #endregion
        }
        #region //回车右、左、上、下选择、焦点事件

        private void txt_收款1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) // 回车或往下的方向键
            {
                // If row 2's panel is hidden there is no next row, so focus skips to the payer or
                // remark box.
                if (this.pl_2种付款.Visible == false)
                {
                    set_焦点_收款人或备注();
                    return;
                }
                this.txt_收款2.Focus();
                this.txt_收款2.SelectAll();
            }
        }
        private void txt_收款2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)// 回车或往下的方向键
            {
                if (this.pl_3种付款.Visible == false)
                {
                    set_焦点_收款人或备注();
                    return;
                }
                this.txt_收款3.Focus();
                this.txt_收款3.SelectAll();
                return;
            }
            if (e.KeyCode == Keys.Up) //往上的方向键
            {
                this.txt_收款1.Focus();
                this.txt_收款1.SelectAll();
                return;
            }
        }
        private void txt_收款3_KeyDown(object sender, KeyEventArgs e)
        {
            // Down is compared with KeyData here, so it matches only when no modifier keys are
            // held.
            if (e.KeyCode == Keys.Return || e.KeyData == Keys.Down)// 回车或往下的方向键
            {
                set_焦点_收款人或备注();
                return;
            }
            if (e.KeyCode == Keys.Up) //往上的方向键
            {
                this.txt_收款2.Focus();
                this.txt_收款2.SelectAll();
                return;
            }
        }
        private void txt_付款人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up) //往上的方向键
            {
                set_焦点_到3种付款方式();
                return;
            }
        }
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            #region 把焦点移到付款方式中

            if (e.KeyCode == Keys.Up) //往上的方向键
            {
                // In a POS sale, Up from the remark box returns to the last visible payment row.
                // Otherwise it goes to txt_收款人.
                if (_IS_POS销售)
                {
                    set_焦点_到3种付款方式();
                    return;
                }
                else
                {
                    this.txt_收款人.Focus();
                    this.txt_收款人.SelectAll();
                    return;
                }
            }

            #endregion
            // Only plain Enter with no modifiers confirms the dialog through btn_Ok.
            if (e.KeyData == Keys.Return)// 回车
            {
                this.btn_Ok.PerformClick();
                return;
            }

        }
        #endregion
        private void set_焦点_到3种付款方式()
        {
            // Focus goes to the last visible payment row: row 3 if its panel shows, else row 2,
            // else row 1.
            if (this.pl_3种付款.Visible)
            {
                this.txt_收款3.Focus();
                this.txt_收款3.SelectAll();
                return;
            }
            else if (this.pl_2种付款.Visible)
            {
                this.txt_收款2.Focus();
                this.txt_收款2.SelectAll();
                return;
            }
            this.txt_收款1.Focus();
            this.txt_收款1.SelectAll();
        }
        /// <summary>
        /// 焦点移到付款人或备注
        /// </summary>
        private void set_焦点_收款人或备注()
        {
            // A POS sale has no payer step, so focus goes straight to the remark box.
            if (_IS_POS销售)
            {
                this.txt_备注.Focus();
                this.txt_备注.SelectAll();
                return;
            }
            this.txt_付款人.Focus();
            this.txt_付款人.SelectAll();
        }

		#region //检查输入

        /// <summary>
        /// 检查输入
        /// </summary>
        private bool CheckInput()
        {

            #region // 判断组合付款方式和不可重复付款方式
            // The payment method checks run first, so no amount check is reached when the method
            // combination is rejected.
            if (Check_付款方式检查() == false) return false;
            if (Check_有欠款_其他付款方式不能再欠款() == false) return false;
            #endregion

            #region// 检查优惠

            decimal deci_优惠 = DataType.strToDecimal(txt_优惠.Text);
            // The discount may not exceed the operator's limit.
            if (deci_优惠 > this._YouHuiJinE_Operator)
            {
                MessageBox.Show(string.Concat(GetString(10442), this._YouHuiJinE_Operator, GetString(10470)));
                return false;
            }
            decimal deci_应收 = _YingShouFuJinE;
            // Both values are compared as absolute values, so negative receivables are handled the
            // same way. For example, a receivable of -50 with a discount of 60 is rejected because
            // 50 < 60.
            if (Math.Abs(deci_应收) < Math.Abs(deci_优惠))
            {
                MessageBox.Show(GetString(10478));
                return false;
            }

            #endregion
            #region// 检查内容

            //检查是否用预收款
            decimal deci_用预收款 = return_用顾客预收款();
            // Using the customer's advance balance needs a customer, and that customer's 预收款 must
            // cover the amount used.
            if (deci_用预收款 > 0)
            {
                if (_oCustomer == null)
                {
                    MessageBox.Show(GetString(10504));
                    return false;
                }
                if (_oCustomer.预收款 < deci_用预收款)
                {
                    MessageBox.Show(GetString(10532));
                    return false;
                }
            }

            //检查欠款
            decimal deci_欠款 = return_欠款金额();
            // Any amount still owed is rejected unless _Is_允许欠款 is set.
            if (deci_欠款 > 0 && _Is_允许欠款 == false)
            {
                MessageBox.Show(GetString(10556));
                return false;
            }

            decimal deci_找零 = 0;
            // Change is only counted while the label shows the change text. Otherwise deci_找零
            // stays 0 and the change check is skipped.
            if (this.lb_找零.Text == _str_找零文本)
            {
                deci_找零 = DataType.strToDecimal(this.txt_找零.Text);
                if (global_Set.is_找零自动变成预收款)
                {//找零变成预存款
                    // When change automatically becomes an advance, the amount already moved to
                    // txt_进预收款 is added back. For example, change 3 plus advance 12 checks 15.
                    deci_找零 += DataType.strToDecimal(this.txt_进预收款.Text);
                }
            }
            if (deci_找零 != 0)
            {
                //检查找零是否正确
                if (Check_找零是否正确(deci_找零) == false)
                {
                    return false;
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// 检查找零是否正确
        /// </summary>
        private bool Check_找零是否正确(decimal deci_找零)
        {
            decimal deci_客户消费 = 0;
            // The amount comes from the first row whose method text equals GetString(2102). If no
            // row matches, it stays 0. Convert.ToDecimal throws FormatException on text that is
            // not a number.
            if (cb_收款方式1.Text == GetString(2102))
            {
                deci_客户消费 = Convert.ToDecimal(txt_收款1.Text);
            }
            else if (cb_收款方式2.Text == GetString(2102))
            {
                deci_客户消费 = Convert.ToDecimal(txt_收款2.Text);
            }
            else if (cb_收款方式3.Text == GetString(2102))
            {
                deci_客户消费 = Convert.ToDecimal(txt_收款3.Text);
            }

            // The check passes when that row's amount, compared as an absolute value, covers the
            // change. For example, a payment of 100 with change of 15 passes.
            if (Math.Abs(deci_客户消费) >= Math.Abs(deci_找零))
            {
                return true;
            }
            // A failed check shows one of two messages, depending on whether no matching payment
            // amount was found or the amount found was too small.
            if (deci_客户消费 == 0)
            {//如果客户的实付金额=0时
                MessageBox.Show(GetString(10612), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show(GetString(10576), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }
        #endregion
    }
}
