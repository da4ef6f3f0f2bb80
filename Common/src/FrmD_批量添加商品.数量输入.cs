/*
 * Validates the outbound sale price and handles the quantity boxes and Enter-key navigation of the
 * batch add-goods dialog. A sale price is first checked for being negative, then compared with the
 * cost price of the current stock record; permission flags decide whether the user gets a refusal
 * or a Yes/No confirmation. Each of the three quantity TextChanged handlers calls one routine,
 * which puts the prefix string in front of a positive quantity for return and loss operations.
 * Enter in an input box moves focus to the next visible box of its group, or clicks OK when none
 * takes focus.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;
using RightManage;


namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Returns true when the sale may go ahead. Non-sales modes and gift sales skip the price
        /// checks entirely, and when no goods item is selected a warning is shown and the check
        /// fails.
        /// </summary>
        bool check_销售_检查价格()
        {
            if (this._strType != en_操作类型.销售出库)
            {
                return true;
            }
            if (this.rb_赠品销售.Checked)
            {
                return true;
            }
            if (this._oGoods == null)
            {
                MessageBox.Show(DecryptString(42216), DecryptString(2512), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            decimal Price_销售价 = get_数值(this.txt_单价_出库.Text);
            // Cost stays 0 when there is no current stock record, so in that case only a negative
            // price can fail the below-cost check.
            decimal Price_进价 = 0;
            if (this._oNowLib != null)
            {
                Price_进价 = this._oNowLib.进价;
            }
            // The negative-price check runs before the below-cost check. With price -1 and cost
            // 10, the user sees only the negative-price message.
            if (!check_修改销售价权(Price_进价, Price_销售价))
            {
                return false;
            }
            if (!check_低于进价销售权(Price_进价, Price_销售价))
            {
                return false;
            }
            return true;
 
        }

        /// <summary>
        /// Rejects any negative sale price, with or without the right. The flag only picks which
        /// message appears, and only the second path puts focus back in the price box with its text
        /// selected.
        /// </summary>
        bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (this._strType != en_操作类型.销售出库)
            {
                return true;
            }
            if (Price_销售价 < 0 && this._IsHave_修改销售价权 == false)
            {
                MessageBox.Show(DecryptString(58856));
                return false;
            }
            if (Price_销售价 < 0)
            {
                MessageBox.Show(DecryptString(58898));
                this.txt_单价_出库.Focus();
                this.txt_单价_出库.SelectAll();
                return false;
            }
            return true;
        }



        /// <summary>
        /// Example: with cost 10 and price 8, a user without the right is refused. With the right,
        /// a Yes/No box appears whose default button is No, so pressing Enter cancels. A price
        /// equal to the cost passes.
        /// </summary>
        bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            if (this._strType != en_操作类型.销售出库)
            {
                return true;
            }
            if (Price_销售价 < Price_进价)
            {
                if (this._IsHave_低于进价销售权 == false)
                {
                    MessageBox.Show(DecryptString(58912));
                    return false;
                }
                if (DialogResult.No == MessageBox.Show(DecryptString(58936), DecryptString(36012), MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the quantity box that belongs to the current operation type. Any other type leaves
        /// the value at 0, skips the prefix step and only reaches the reset check.
        /// </summary>
        private void change_批量添加商品_数量正负值设置()
        {
            decimal deci_数量 = 0;
            if (this._strType == en_操作类型.采购入库 || this._strType == en_操作类型.采购退货 || this._strType == en_操作类型.报溢 || this._strType == en_操作类型.报损)
            {
                deci_数量 = get_数值(this.txt_数量_入库.Text);
            }
            else if (this._strType == en_操作类型.销售出库 || this._strType == en_操作类型.销售退货)
            {
                deci_数量 = get_数值(this.txt_数量_出库.Text);
            }
            else if (this._strType == en_操作类型.调库)
            {
                deci_数量 = get_数值(this.txt_数量_调库.Text);
            }

            // For 采购退货 and 报损, a positive quantity gets the prefix string put in front of it; zero
            // or negative values are left as typed.
            if (this._strType == en_操作类型.采购退货 || this._strType == en_操作类型.报损)
            {
                if (deci_数量 > 0)
                {
                    // Assigning Text raises TextChanged again, so this method runs once more on
                    // the rewritten text. Moving the caret to the end lets typing carry on after
                    // the digits.
                    this.txt_数量_入库.Text = String.Concat(DecryptString(3154), deci_数量.ToString(DecryptString(3592)));
                    this.txt_数量_入库.SelectionStart = this.txt_数量_入库.Text.Length;
                }
                return;
            }
            // 销售退货 follows the same rule, applied to the outbound quantity box.
            if (this._strType == en_操作类型.销售退货)
            {
                if (deci_数量 > 0)
                {
                    this.txt_数量_出库.Text = String.Concat(DecryptString(3154), deci_数量.ToString(DecryptString(3592)));
                    this.txt_数量_出库.SelectionStart = this.txt_数量_出库.Text.Length;
                }
                return;
            }
            // For the other operation types, a box holding only that prefix string causes all
            // three quantity boxes to be reset to one shared value. The prefix is a hidden string:
            // where its lookup has no value, no box can be told to hold only it, and the entered
            // quantities stay.
            string str_前缀 = DecryptString(3154);
            if (str_前缀 != "" && (this.txt_数量_入库.Text == str_前缀 || this.txt_数量_出库.Text == str_前缀 || this.txt_数量_调库.Text == str_前缀))
            {
                this.txt_数量_入库.Text = (this.txt_数量_出库.Text = (this.txt_数量_调库.Text = DecryptString(2344)));
            }
        }

        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        /// <summary>
        /// Focus returns false when a control cannot take focus, for example when it is hidden. A
        /// hidden batch box therefore hands on to the cost box, and if neither takes focus, OK is
        /// clicked.
        /// </summary>
        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (this.txt_批号_入库.Visible || this.txt_进价_入库.Visible)
                {
                    if (this.txt_批号_入库.Focus())
                    {
                        return;
                    }
                    if (this.txt_进价_入库.Focus())
                    {
                        return;
                    }
                }
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// From the batch box, Enter goes on to the cost box when it is visible and accepts focus;
        /// otherwise it confirms the dialog.
        /// </summary>
        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (this.txt_进价_入库.Visible)
                {
                    if (this.txt_进价_入库.Focus())
                    {
                        return;
                    }
                }
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Enter moves from the outbound quantity to the unit price box when that box can take
        /// focus, so the price can be entered before confirming.
        /// </summary>
        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (this.txt_单价_出库.Visible)
                {
                    if (this.txt_单价_出库.Focus())
                    {
                        return;
                    }
                }
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// The transfer group has only the quantity box, so Enter confirms the dialog at once.
        /// </summary>
        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// The order group follows the same pattern: quantity first, then the order price when it
        /// is visible, then OK.
        /// </summary>
        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (this.txt_价格_订单.Visible)
                {
                    if (this.txt_价格_订单.Focus())
                    {
                        return;
                    }
                }
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

    }
}
