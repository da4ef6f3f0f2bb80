/*
 * Validates and saves the POS settings dialog and lets the user set shortcut keys by pressing
 * them. When the user confirms, btn_Ok_Click first rejects duplicate shortcuts and bad scale digit
 * ranges. It then copies control values into global_Set, packs the fourteen shortcut boxes through
 * POSGlobalKey, and calls SaveSetting. Colours and hidden columns are saved afterwards as separate
 * parameters. While a shortcut box has focus, ProcessCmdKey sends every key to setKey, which
 * writes a display form of the key into the focused box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataQuery;
using Stock;
using Frame;
using System.IO.Ports;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to None on each rejected check keeps the dialog open so the
            // user can correct the input.
            if (is快捷键重复())
            {
                MyAlert("快捷键重复");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            if (cb_启用电子秤.Checked==true)
            {
                // Positions are digit indexes into the scale barcode. The start must be strictly
                // below the end, so equal values such as 3 and 3 are rejected.
                if (Convert.ToInt32(txt_条码_开始.Text) >= Convert.ToInt32(txt_条码_结束.Text))
                {
                    MyAlert("条码结束位数不能小于开始位数");
                    txt_条码_开始.Focus();
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
                if (Convert.ToInt32(txt_金额_开始.Text) >= Convert.ToInt32(txt_金额_结束.Text))
                {
                    MyAlert("金额结束位数不能小于开始位数");
                    txt_金额_开始.Focus();
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
                // The width is end − start + 1. For example, amount digits 3 to 7 give a width of
                // 5, so 5 decimals pass and 6 are rejected.
                if (Convert.ToInt32(txt_金额_小数位.Text) > Convert.ToInt32(txt_金额_结束.Text) - Convert.ToInt32(txt_金额_开始.Text) + 1)
                {
                    MyAlert("金额小数位的值不能大于截取位数");
                    txt_金额_小数位.Focus();
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
                // Unit price is optional. Its checks run only when the start or end box has text.
                if (txt_单价_开始.Text != "" || txt_单价_结束.Text != "")
                {
                    if (Convert.ToInt32(txt_单价_开始.Text) >= Convert.ToInt32(txt_单价_结束.Text))
                    {
                        MyAlert("单价结束位数不能小于开始位数");
                        txt_单价_开始.Focus();
                        this.DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                    if (Convert.ToInt32(txt_单价_小数位.Text) > Convert.ToInt32(txt_单价_结束.Text) - Convert.ToInt32(txt_单价_开始.Text) + 1)
                    {
                        MyAlert("单价小数位的值不能大于截取位数");
                        txt_单价_小数位.Focus();
                        this.DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                }
            }
            global_Set.is_启用电子秤 = cb_启用电子秤.Checked;
            // Each range is stored as the start and end text joined by the shared separator string
            // from FrameBasic.
            global_Set.str_电子秤_商品条码 = txt_条码_开始.Text + MobilePos.FrameBasic.得到的定形的和数据无关的字符串 + txt_条码_结束.Text;
            global_Set.str_电子秤_金额 = txt_金额_开始.Text + MobilePos.FrameBasic.得到的定形的和数据无关的字符串 + txt_金额_结束.Text;
            global_Set.str_电子秤_单价 = txt_单价_开始.Text + MobilePos.FrameBasic.得到的定形的和数据无关的字符串 + txt_单价_结束.Text;
            global_Set.str_电子秤_单价_小数位 = txt_单价_小数位.Text;
            global_Set.str_电子秤_金额_小数位 = txt_金额_小数位.Text;
            global_Set.addGoodsType = cb_添加同一商品方式.Text;
            global_Set.sMoneyBoxPort = cb_钱箱端口.Text;
            global_Set.sCustomerDisplayPort = cb_客户显示屏端口.Text;
            global_Set.sCustomerDisplayPortBit = cb_客显波特率.Text;
            global_Set.sCustomerDisplayBrand = cb_客显兼容品牌.Text;
            if (chk_自动打开钱箱.Checked==true)
            {
                global_Set.iAutoUnLockMoneyBox = 1;
            }
            else
            {
                global_Set.iAutoUnLockMoneyBox = 0;
            }
            global_Set.Pos_OutLib = cb_仓库.Text;
            global_Set.Pos_OutLib_Fixed = chk_禁止切换仓库.Checked;
            global_Set.sReportStyle = cb_报表样式.Text;
            global_Set.sReportTitle1 = txt_标题1.Text;
            global_Set.sReportTitle2 = txt_标题2.Text;
            global_Set.sReportFootnote1 = txt_脚注1.Text;
            global_Set.sReportFootnote2 = txt_脚注2.Text;
            if (chk_收款后打印销售单.Checked == true)
            {
                global_Set.iPrintPiaoWithPay = 1;
            }
            else
            {
                global_Set.iPrintPiaoWithPay = 0;
            }
            global_Set.is_Pos显示打印预览 = chk_不显示预览直接打印.Checked;
            global_Set.str_界面放大倍数 = cb_界面放大.Text;

            // Each shortcut is recorded under its control's name. The combined string is assigned
            // to PosKey before SaveSetting so it is saved along with the other settings.
            POSGlobalKey pGk = new POSGlobalKey();
            pGk.Save(GetControlName(txt_收款), txt_收款.Text);
            pGk.Save(GetControlName(txt_全清), txt_全清.Text);
            pGk.Save(GetControlName(txt_改数量), txt_改数量.Text);
            pGk.Save(GetControlName(txt_挂单), txt_挂单.Text);
            pGk.Save(GetControlName(txt_顾客), txt_顾客.Text);
            pGk.Save(GetControlName(txt_钱箱), txt_钱箱.Text);
            pGk.Save(GetControlName(txt_改单价), txt_改单价.Text);
            pGk.Save(GetControlName(txt_删除), txt_删除.Text);
            pGk.Save(GetControlName(txt_重打), txt_重打.Text);
            pGk.Save(GetControlName(txt_调单), txt_调单.Text);
            pGk.Save(GetControlName(txt_赠品), txt_赠品.Text);
            pGk.Save(GetControlName(txt_反审核), txt_反审核.Text);
            pGk.Save(GetControlName(txt_POS设置), txt_POS设置.Text);
            pGk.Save(GetControlName(txt_切换退货状态), txt_切换退货状态.Text);
            string saveString=pGk.GetGlobalKeyString();
            global_Set.PosKey=saveString;
            // SaveSetting runs before the parameter saves below. If a later save fails, the method
            // returns early but the settings saved here remain.
            global_Set.SaveSetting();

            // An unset colour (Color.Empty) is stored as an empty string.
            string backColor = color_背景色.SelectedColor != Color.Empty ? color_背景色.SelectedColor.ToString() : "";
            if (!global_Set.SaveParameter("POS", "SetPos", "背景色", backColor))
            {
                MyAlert("背景色保存失败");
                return;
            }
            string foreColor = color_字体颜色.SelectedColor != Color.Empty ? color_字体颜色.SelectedColor.ToString() : "";
            if (!global_Set.SaveParameter("POS", "SetPos", "字体颜色", foreColor))
            {
                MyAlert("字体颜色保存失败");
                return;
            }
            string hideColumns = "";
            // Only rows whose 选择 cell text is "True" contribute their 列名 value, each followed by
            // the separator string.
            for (int i = 0; i < dgv_隐藏列.Rows.Count; i++)
            {
                if (dgv_隐藏列.Rows[i].Cells["选择"].Value != null && dgv_隐藏列.Rows[i].Cells["选择"].Value.ToString() == "True")
                {
                    hideColumns = hideColumns + dgv_隐藏列.Rows[i].Cells["列名"].Value + MobilePos.FrameBasic.得到的定形的和数据无关的字符串;
                }
            }
            // Trailing ',' characters are removed before the list is saved.
            hideColumns = hideColumns.TrimEnd(',');
            if (!global_Set.SaveParameter("POS", "SetPos", "隐藏列", hideColumns))
            {
                MyAlert("隐藏列保存失败");
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// -----------------------------------
        /// 解决文本框获得焦点后，可以输入快捷键的问题
        /// -----------------------------------
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While a shortcut box has focus, the key is consumed here and never reaches the base
            // handler. This keeps keys like Enter or Tab from acting on the form while the user is
            // choosing a shortcut.
            if (isFouced()) return setKey(keyData);
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// -----------------
        /// 将快捷键设置到相应的textbox文本框中
        /// ----------------
        /// </summary>
        public bool setKey(Keys keyData)
        {
            // Keys.ToString gives the enum name, for example "F5". Because Keys is a flags enum,
            // modifiers appear after a comma, as in "F1, Shift". Each rejection path still returns
            // true, so the key is swallowed.
            string key = "";
            key = keyData.ToString();
            if (key == "ControlKey")
            {
                MyAlert("该键不能设为快捷键");
                return true;
            }
            // A one-character name is a plain letter or similar key such as "A", so it is refused.
            if (key.Length == 1)
            {
                MyAlert("不能使用单个字符作为快捷键");
                return true;
            }
            if (key.Split(',').Length >= 2)
            {
                MyAlert("不支持组合键作为快捷键");
                return true;
            }
            // If GetKeyForShowString throws, its message is shown and the raw enum name is used
            // instead.
            try
            {
                POSGlobalKey posGlobalKey = new POSGlobalKey();
                key = posGlobalKey.GetKeyForShowString(key);
            }
            catch (Exception exception)
            {
                MyAlert(exception.Message.ToString());
            }
            // The result goes into the box returned by getTextBox, with any "Shift+" text removed
            // from the display string.
            TextBox text = getTextBox();
            text.Text = key.Replace("Shift+", "");
            return true;
        }
        /// <summary>
        /// 判断是否有快捷键重复现象。
        /// </summary>
        private bool is快捷键重复()
        {
            bool isTrue = false;
            List<TextBox> list=getTextBoxList();
            // Each non-empty box is compared with every other box. Empty boxes never count as
            // duplicates. For example, two boxes both holding "F2" make the result true. The break
            // only leaves the inner loop, so the outer loop keeps scanning.
            foreach (TextBox var in list)
            {
                if (var.Text != "")
                {
                    foreach (TextBox var2 in list)
                    {
                        if ((var.Text == var2.Text)&&(var!=var2))
                        {
                            isTrue = true;
                            break;
                        }
                    }
                }
            }
            return isTrue;
        }
        /// <summary>
        /// 快捷键框集合
        /// </summary>
        private List<TextBox> getTextBoxList()
        {
            // This list decides which boxes are checked for duplicates and which ones trigger key
            // capture. A shortcut box left out of it would be neither captured nor checked.
            List<TextBox> list = new List<TextBox>();
            list.Add(txt_收款);
            list.Add(txt_顾客);
            list.Add(txt_挂单);
            list.Add(txt_钱箱);
            list.Add(txt_全清);
            list.Add(txt_改数量);
            list.Add(txt_改单价);
            list.Add(txt_删除);
            list.Add(txt_重打);
            list.Add(txt_调单);
            list.Add(txt_赠品);
            list.Add(txt_反审核);
            list.Add(txt_POS设置);
            list.Add(txt_切换退货状态);
            return list;
        }

        /// <summary>
        /// 判断是否是快捷键框获得焦点
        /// </summary>
        public bool isFouced()
        {
            // Returns true as soon as any of the shortcut boxes has focus. Otherwise it returns
            // false and keys are handled normally.
            List<TextBox> list = getTextBoxList();
            foreach(TextBox var in list)
            {
                if(var.Focused)
                    return true;
            }
            return false;
        }
    }
}
