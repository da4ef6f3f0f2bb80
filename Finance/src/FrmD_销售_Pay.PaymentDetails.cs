/*
 * Builds the payment breakdown for a sales checkout dialog from up to three payment rows, a
 * discount box and a change-or-debt box. ComputeZhaoLing derives debt or change from the amount
 * due minus the three payments and the discount, and Fun_找零的零头进入预收款 may move the fractional part
 * of the change into the prepayment box. return_多种付款明细 later reads those boxes, takes the change
 * off any WeChat row and puts the discount on the first entry. Its list feeds return_付款说明 for a
 * text summary and isOk_输入移动支付授权码 for per-row authorization codes, while checkOk_欠款限额 checks new
 * debt against the customer's limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using Parameters.XiaoShou;
using Frame;
using Frame.MyControls;
using Common;
namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        /// <summary>
        /// Sums the rows whose method text is exactly "使用预付款"; rows 2 and 3 count only while their
        /// panels are visible. Example: row 1 "使用预付款" 50 with row 2's panel hidden gives 50, even
        /// if row 2 also names prepayment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal return_用顾客预收款()
        {
            decimal deci_预收款 = default;
            checked
            {
                if (cb_收款方式1.Text == "使用预付款")
                {
                    deci_预收款 += DataType.strToDecimal(txt_收款1.Text);
                }
                if (pl_2种付款.Visible && cb_收款方式2.Text == "使用预付款")
                {
                    deci_预收款 += DataType.strToDecimal(txt_收款2.Text);
                }
                if (pl_3种付款.Visible && cb_收款方式3.Text == "使用预付款")
                {
                    deci_预收款 += DataType.strToDecimal(txt_收款3.Text);
                }
                return deci_预收款;
            }
        }
        /// <summary>
        /// Returns one entry per row that has a selected asset category id above zero and a
        /// non-zero net amount. It returns null with err set when a discount has no usable payment
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<stru_销售一种收款信息> return_多种付款明细(ref string err)
        {
            checked
            {
                err = "";
                decimal deci_优惠 = DataType.strToDecimal(txt_优惠.Text);
                decimal deci_找零 = default;
                // Change is read only when the label shows the change text, not the debt text.
                // With auto-prepayment on, the fraction moved into txt_进预收款 is added back.
                // Example: 100 paid by WeChat on 87.40 due leaves 12.00 change plus 0.60
                // prepayment, so deci_找零 is 12.60 and the WeChat entry becomes 87.40.
                if (lb_找零.Text == _str_找零文本)
                {
                    deci_找零 = DataType.strToDecimal(txt_找零.Text);
                    if (global_Set.is_找零自动变成预收款)
                    {
                        deci_找零 += DataType.strToDecimal(txt_进预收款.Text);
                    }
                }
                List<stru_销售一种收款信息> list = new List<stru_销售一种收款信息>();
                // Rows whose selected value converts to zero or less are skipped entirely.
                if (DataType.int_from_obj(cb_收款方式1.SelectedValue) > 0)
                {
                    decimal deci_收款1 = DataType.strToDecimal(txt_收款1.Text);
                    if (cb_收款方式1.Text == "微信支付")
                    {
                        deci_收款1 -= deci_找零;
                    }
                    // A row whose amount nets to zero after the change deduction produces no
                    // entry.
                    if (deci_收款1 != 0m)
                    {
                        stru_销售一种收款信息 stru_收款1 = new stru_销售一种收款信息
                        {
                            使用预付款 = cb_收款方式1.Text.Contains("使用预付款"),
                            资产分类ID = DataType.int_from_obj(cb_收款方式1.SelectedValue),
                            付款方式 = cb_收款方式1.Text,
                            优惠额 = 0m,
                            金额 = deci_收款1
                        };
                        list.Add(stru_收款1);
                    }
                }
                if (pl_2种付款.Visible && DataType.int_from_obj(cb_收款方式2.SelectedValue) > 0)
                {
                        decimal deci_收款2 = DataType.strToDecimal(txt_收款2.Text);
                        if (cb_收款方式2.Text == "微信支付")
                        {
                            deci_收款2 -= deci_找零;
                        }
                        if (deci_收款2 != 0m)
                        {
                            stru_销售一种收款信息 stru_收款2 = new stru_销售一种收款信息
                            {
                                付款方式 = cb_收款方式2.Text,
                                资产分类ID = DataType.int_from_obj(cb_收款方式2.SelectedValue),
                                使用预付款 = cb_收款方式2.Text.Contains("使用预付款"),
                                优惠额 = 0m,
                                金额 = deci_收款2
                            };
                            list.Add(stru_收款2);
                        }
                    }
                if (pl_3种付款.Visible && DataType.int_from_obj(cb_收款方式3.SelectedValue) > 0)
                {
                        decimal deci_收款3 = DataType.strToDecimal(txt_收款3.Text);
                        // Row 3 also adds its raw text amount to stru_销售收款.deci_收银 before any
                        // change deduction.
                        stru_销售收款.deci_收银 += DataType.decimal_from_obj(txt_收款3.Text);
                        if (cb_收款方式3.Text == "微信支付")
                        {
                            deci_收款3 -= deci_找零;
                        }
                        if (deci_收款3 != 0m)
                        {
                            stru_销售一种收款信息 stru_收款3 = new stru_销售一种收款信息
                            {
                                付款方式 = cb_收款方式3.Text,
                                资产分类ID = DataType.int_from_obj(cb_收款方式3.SelectedValue),
                                使用预付款 = cb_收款方式3.Text.Contains("使用预付款"),
                                优惠额 = 0m,
                                金额 = deci_收款3
                            };
                            if (list.Count < 1)
                            {
                                stru_收款3.优惠额 = deci_优惠;
                            }
                            list.Add(stru_收款3);
                        }
                    }
                // A non-zero discount always ends up on list[0]. If no payment entry exists, a
                // zero-amount placeholder entry is added first to carry it.
                if (deci_优惠 != 0m)
                {
                    // A discount equal to the full amount due with no payments uses row 1's
                    // method. A negative category id there aborts with an error.
                    if (deci_优惠 == _YingShouFuJinE && list.Count < 1)
                    {
                        stru_销售一种收款信息 stru_全额优惠 = new stru_销售一种收款信息
                        {
                            付款方式 = cb_收款方式1.Text,
                            金额 = 0m,
                            使用预付款 = false,
                            资产分类ID = DataType.int_from_obj(cb_收款方式1.SelectedValue)
                        };
                        if (stru_全额优惠.资产分类ID < 0)
                        {
                            err = "付款方式没有指定 不能保存";
                            return null;
                        }
                        list.Add(stru_全额优惠);
                    }
                    else if (list.Count < 1)
                    {
                        // Otherwise the placeholder takes the category of a cash asset found by
                        // this query, while its method text still comes from row 1. If no such
                        // asset exists, the method aborts.
                        o_Finance_ZiChan o_Finance_ZiChan = biz_Finance_ZiChan.Query_oByCond("现金:不使用预付款");
                        if (o_Finance_ZiChan == null)
                        {
                            err = "没有 现金 资产科目，不能优惠";
                            return null;
                        }
                        stru_销售一种收款信息 stru_现金优惠 = new stru_销售一种收款信息
                        {
                            付款方式 = cb_收款方式1.Text,
                            金额 = 0m,
                            使用预付款 = false,
                            资产分类ID = o_Finance_ZiChan.资产分类ID
                        };
                        list.Add(stru_现金优惠);
                    }
                    // The first entry is read, given the discount and written back into the list.
                    stru_销售一种收款信息 value = list[0];
                    value.优惠额 = deci_优惠;
                    list[0] = value;
                    // stru_销售收款.stru_收款方式 is only assigned here, so it is set only when there is a
                    // discount.
                    stru_销售收款.stru_收款方式 = list.ToArray();
                }
                return list;
            }
        }
        /// <summary>
        /// Joins "method:amount " for each non-zero entry, then the discount and the debt. Example:
        /// 现金 50 and 微信支付 30 with discount 2 and no debt gives "现金:50 微信支付:30 优惠:2", with amounts
        /// in the decimals' own string form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string return_付款说明(List<stru_销售一种收款信息> ls_收款方法, decimal deci_优惠额, decimal deci_欠款额)
        {
            string str_付款说明 = "";
            if (ls_收款方法.Count > 0)
            {
                foreach (stru_销售一种收款信息 item in ls_收款方法)
                {
                    if (item.金额 != 0m)
                    {
                        str_付款说明 = str_付款说明 + item.付款方式 + ":" + item.金额.ToString() + " ";
                    }
                }
            }
            if (deci_优惠额 != 0m)
            {
                str_付款说明 = str_付款说明 + "优惠:" + deci_优惠额.ToString();
            }
            if (deci_欠款额 != 0m)
            {
                str_付款说明 = str_付款说明 + " 欠款:" + deci_欠款额.ToString();
            }
            return str_付款说明;
        }
        /// <summary>
        /// A limit of zero or less means no limit. Otherwise the existing receivable plus this
        /// sale's debt must not exceed the limit. Example: limit 1000, receivable 800, new debt 300
        /// gives 1100, which fails; a total of exactly 1000 passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkOk_欠款限额(decimal deci_本次欠款)
        {
            checked
            {
                if (_oCustomer.欠款限额 <= 0m)
                {
                    return true;
                }
                decimal deci_欠款合计 = _oCustomer.应收额 + deci_本次欠款;
                if (deci_欠款合计 > _oCustomer.欠款限额)
                {
                    string[] a = new string[5]
                    {
                        "该顾客欠款限额为:",
                        null,
                        null,
                        null,
                        null
                    };
                    a[1] = deci_欠款合计.ToString("0.00");
                    a[2] = "已有欠款:";
                    a[3] = _oCustomer.欠款限额.ToString("0.00");
                    a[4] = "\r\n本次新增欠款:";
                    MyMessageBox.ShowBox(string.Concat(a));
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Opens a modal code-entry dialog for each entry whose method contains "微信支付" or "支付宝".
        /// Cancelling any of them returns false at once, and entries already handled keep their
        /// codes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isOk_输入移动支付授权码(ref List<stru_销售一种收款信息> list)
        {
            checked
            {
                for (int i = 0; i < list.Count; i++)
                {
                    stru_销售一种收款信息 stru_销售一种收款信息 = list[i];
                    if (stru_销售一种收款信息.付款方式.Contains("微信支付") || stru_销售一种收款信息.付款方式.Contains("支付宝"))
                    {
                        FrmD_移动支付授权码 frmD_移动支付授权码 = new FrmD_移动支付授权码();
                        if (frmD_移动支付授权码.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                        // The changed entry is stored back at index i so the caller's list carries
                        // the code.
                        stru_销售一种收款信息.str_手机支付码 = frmD_移动支付授权码._str_支付授权码;
                        list[i] = stru_销售一种收款信息;
                    }
                }
                return true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CustomerDisplay(string str_显示内容)
        {
            // The setting value "不启用" turns the pole display off.
            if (global_Set.sCustomerDisplayPort == "不启用")
            {
                return;
            }
            try
            {
                PoleDisplayer.Display(str_显示内容, PoleDisplayType.USB, global_Set.sCustomerDisplayPort, global_Set.sCustomerDisplayPortBit);
            }
            catch (Exception ex)
            {
                // Display failures are reported in a message box and are not rethrown, so checkout
                // carries on.
                MessageBox.Show(ex.Message, "顾客显示屏");
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            // Only asset categories flagged for sales are offered.
            string str_condition = "is_销售=1";
            if (global_Set.payment.wx_启用微信支付)
            {
                // For 批发单 and 退货单, the enabled WeChat and Alipay categories are removed from the
                // choices.
                if (_PiaoType == "批发单" || _PiaoType == "退货单")
                {
                    str_condition = str_condition + " and 资产分类ID<>" + biz_Finance_ZiChan.Get_微信支付资产分类ID() + " ";
                }
            }
            if (global_Set.payment.ali_启用支付宝支付)
            {
                if (_PiaoType == "批发单" || _PiaoType == "退货单")
                {
                    str_condition = str_condition + " and 资产分类ID<>" + biz_Finance_ZiChan.Get_支付宝资产分类ID() + " ";
                }
            }
            // A non-zero JiFen_ZheXian limits the choices to categories flagged for the points
            // calculation.
            if (global_Set.JiFen_ZheXian != 0)
            {
                str_condition = str_condition + " and is_参与积分算法=1";
            }
            // The whole filter is wrapped in parentheses and passed as one condition, together
            // with _Is_允许欠款.
            str_condition = "(" + str_condition + ")";
            cb_付款方式.DataSource = new db_Finance_ZiChan().SelectByCond_销售收款对话框(str_condition, _Is_允许欠款).Tables[0];
            cb_付款方式.DisplayMember = "资产名称";
            cb_付款方式.ValueMember = "资产分类ID";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeZhaoLing()
        {
            checked
            {
                decimal deci_收款1 = DataType.strToDecimal(txt_收款1.Text);
                decimal deci_收款2 = DataType.strToDecimal(txt_收款2.Text);
                decimal deci_收款3 = DataType.strToDecimal(txt_收款3.Text);
                decimal deci_优惠 = DataType.strToDecimal(txt_优惠.Text);
                // All three boxes are read whether or not their panels are visible, which is why
                // Show_付款方式 clears rows 2 and 3 when it hides them. Example: 100 due, 60 + 30
                // paid, 5 discount gives debt 5; 120 paid gives -20, shown as change 20.00.
                decimal deci_欠款 = _YingShouFuJinE - deci_收款1 - deci_收款2 - deci_收款3 - deci_优惠;
                // Only a positive remainder is debt. Zero falls to the change branch and shows
                // 0.00.
                if (deci_欠款 > 0m)
                {
                    lb_找零.Text = _str_欠款文本;
                    lb_找零.ForeColor = Color.Red;
                    txt_找零.Text = deci_欠款.ToString("0.00");
                    // The prepayment box is cleared on debt so stale change cannot flow into
                    // return_多种付款明细.
                    txt_进预收款.Text = "";
                }
                else
                {
                    lb_找零.Text = _str_找零文本;
                    lb_找零.ForeColor = Color.Blue;
                    txt_找零.Text = (-1m * deci_欠款).ToString("0.00");
                    Fun_找零的零头进入预收款();
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Fun_找零的零头进入预收款()
        {
            checked
            {
                // This runs only while the label shows change and the auto-prepayment setting is
                // on.
                if (lb_找零.Text != _str_找零文本)
                {
                    return;
                }
                if (!global_Set.is_找零自动变成预收款)
                {
                    return;
                }
                decimal deci_找零 = DataType.strToDecimal(txt_找零.Text);
                // Truncate splits off the fraction. Example: 12.60 change becomes 12.00 change and
                // 0.60 prepayment; whole change clears the prepayment box.
                decimal deci_找零整数 = Math.Truncate(deci_找零);
                if (deci_找零 != deci_找零整数)
                {
                    txt_进预收款.Text = (deci_找零 - deci_找零整数).ToString("0.00");
                    txt_找零.Text = deci_找零整数.ToString("0.00");
                }
                else
                {
                    txt_进预收款.Text = "";
                }
            }
        }
        /// <summary>
        /// 快速录入：焦点进收款框并全选，直接输入金额
        /// </summary>
        private void txtNum_EnterSpeed(Control txt)
        {
            // txt must be a TextBoxBase, or the cast throws.
            txt.Focus();
            ((TextBoxBase)txt).SelectAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Show_付款方式()
        {
            // Values other than 1, 2 or 3 leave the panels as they are.
            switch (_Int_付款方式种类)
            {
                case 1:
                    txtNum_EnterSpeed(txt_收款1);
                    pl_2种付款.Visible = false;
                    pl_3种付款.Visible = false;
                    // Clearing the hidden rows keeps their old amounts out of ComputeZhaoLing's
                    // totals.
                    txt_收款2.Text = "";
                    txt_收款3.Text = "";
                    break;
                case 2:
                    pl_2种付款.Visible = true;
                    pl_3种付款.Visible = false;
                    break;
                case 3:
                    pl_2种付款.Visible = true;
                    pl_3种付款.Visible = true;
                    break;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_收款方式1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the method in any of the three rows refreshes the points display through
            // change_积分显示.
            change_积分显示();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_收款方式2_SelectedValueChanged(object sender, EventArgs e)
        {
            change_积分显示();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_收款方式3_SelectedValueChanged(object sender, EventArgs e)
        {
            change_积分显示();
        }
    }
}
