/*
 * Fills the customer dialog's controls according to the operation mode and the loaded customer
 * object. ShowTexts first sets the key hint and editability from _strOperatorType, then applies
 * the category text, then copies each field of _oCustomer into its control and stores its ID in
 * _str顾客ID. Finally it sets the caption and derives the discount text from whichever customer type
 * the type combo ends up selecting.
 */
using Frame;
using Parameters;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        private void ShowTexts()
        {
            // Add and copy-add clear the pinyin code and offer saving, modify offers saving, and
            // any other mode shows only the exit hint and disables panel_Main, leaving the form
            // view-only.
            switch (_strOperatorType)
            {
                case "新增":
                case "复制新增":
                    lb_Msg.Text = "F9 = 保存   Esc = 退出不保存";
                    // The pinyin is overwritten below whenever a customer object is present, so
                    // copy-add still shows the source customer's code.
                    txt_拼音码.Text = "";
                    break;
                case "修改":
                    lb_Msg.Text = "F9 = 保存   Esc = 退出不保存";
                    break;
                default:
                    lb_Msg.Text = "Esc = 退出";
                    panel_Main.Enabled = false;
                    break;
            }
            // An empty category text leaves txt_分类 as it is.
            if (_CustomerTreeText != "")
            {
                txt_分类.Text = _CustomerTreeText;
            }
            if (_oCustomer != null)
            {
                txt_拼音码.Text = _oCustomer.拼音码.ToString();
                // An exception here stops the remaining assignments, keeps those already made and
                // shows a message box instead of failing the form.
                try
                {
                    txt_条码.Text = _oCustomer.条码 == null ? "" : _oCustomer.条码.ToString();
                    chk_是否积分.Checked = _oCustomer.是否正式会员 == 1;
                    _str顾客ID = _oCustomer.顾客ID.ToString();
                    txt_证件号码.Text = _oCustomer.证件号码 == null ? "" : _oCustomer.证件号码.ToString();
                    cb_顾客类型.SelectedValue = _oCustomer.顾客类型ID;
                    dtp_开户日期.Text = _oCustomer.开户日期.ToString();
                    cb_默认业务员.SelectedValue = _oCustomer.默认业务员ID;
                    dtp_生日.Text = _oCustomer.生日.ToString();
                    txt_联系电话.Text = _oCustomer.联系电话 == null ? "" : _oCustomer.联系电话.ToString();
                    txt_联系电话2.Text = _oCustomer.联系方式2 == null ? "" : _oCustomer.联系方式2.ToString();
                    txt_传真.Text = _oCustomer.传真号 == null ? "" : _oCustomer.传真号.ToString();
                    cb_选定价格.Text = _oCustomer.选定价格;
                    txt_顾客名称.Text = _oCustomer.顾客名称 == null ? "" : _oCustomer.顾客名称.ToString();
                    txt_联系人.Text = _oCustomer.联系人 == null ? "" : _oCustomer.联系人.ToString();
                    txt_QQ.Text = _oCustomer.QQ == null ? "" : _oCustomer.QQ.ToString();
                    txt_Email.Text = _oCustomer.Email == null ? "" : _oCustomer.Email.ToString();
                    txt_顾客地址.Text = _oCustomer.顾客地址 == null ? "" : _oCustomer.顾客地址.ToString();
                    cb_默认付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                    txt_所属区域.Text = _oCustomer.所属区域 == null ? "" : _oCustomer.所属区域.ToString();
                    txt_积分.Text = _oCustomer.积分.ToString();
                    txt_累计积分.Text = _oCustomer.累计积分.ToString();
                    txt_累计消费金额.Text = _oCustomer.累计消费金额.ToString();
                    txt_期初应收额.Text = _oCustomer.期初应收额.ToString();
                    txt_期初预收额.Text = _oCustomer.期初预收额.ToString();
                    txt_欠款限额.Text = _oCustomer.欠款限额.ToString();
                    txt_预收款.Text = _oCustomer.预收款.ToString();
                    chk_是否允许欠款.Checked = _oCustomer.是否允许欠款 == 1;
                    chk_已停用.Checked = _oCustomer.已停用 == 1;
                    txt_顾客备注.Text = _oCustomer.顾客备注 == null ? "" : _oCustomer.顾客备注.ToString();
                    // The default customer always has the points box unchecked, overriding the
                    // member flag set above.
                    if (_oCustomer.是否默认顾客 == 1)
                    {
                        lb_默认顾客.Text = "本店当前默认顾客";
                        chk_是否积分.Checked = false;
                    }
                    else
                    {
                        lb_默认顾客.Text = "";
                    }
                    txt_应收额.Text = _oCustomer.应收额.ToString();
                    // The opening receivable and prepaid amounts become read-only whenever a
                    // customer object is loaded, in every mode.
                    txt_期初应收额.ReadOnly = true;//不允许修改了，防止做其他处理。
                    txt_期初预收额.ReadOnly = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("在窗体ShowTexts()中产生错误，请联系开发者。异常信息为：" + ex.Message);
                }
            }
            lb_Caption.Text = "顾客资料 " + _strOperatorType;
            // The selection here follows the SelectedValue set from the customer's type ID, or
            // stays empty if none matched.
            o_CustomerType customerType = cb_顾客类型.SelectedItem == null ? null : (o_CustomerType)cb_顾客类型.SelectedItem;
            Decimal TypeDiscount = customerType == null ? 0 : customerType.折扣 / 100;
            // The discount stays blank when no customer is loaded or no type is selected, even if
            // a default type is showing for a new entry.
            txt_折扣.Text = _oCustomer == null ? "" : (customerType == null ? "" : TypeDiscount.ToString("0.00"));
        }
    }
}
