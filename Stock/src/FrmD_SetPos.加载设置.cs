/*
 * Fills the POS settings dialog from the global settings and from stored look data when the dialog
 * loads. Numeric flags become checkboxes, comma-separated start/end pairs for the scale's barcode,
 * price and amount fields are split into two boxes each, and hotkey texts are read back through a
 * POSGlobalKey loaded from the saved key string. Background and font colours and the hidden grid
 * columns come from FileHelper data, with getColorInt pulling each colour channel out of a stored
 * string. The hidden-column step only works because the grid rows are added earlier in the same
 * handler.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_SetPos : Frame.FrmBaseDialog
    {
        public FrmD_SetPos()
        {
            InitializeComponent();
        }

        private void FrmD_SetPos_Load(object sender, EventArgs e)
        {
            // Only a stored 1 ticks these boxes; any other value leaves them unchecked.
            this.chk_收款后打印销售单.Checked = Frame.global_Set.iPrintPiaoWithPay == 1 ? true : false;
            this.chk_自动打开钱箱.Checked = Frame.global_Set.iAutoUnLockMoneyBox == 1 ? true : false;

            cb_启用电子秤.Checked = Frame.global_Set.is_启用电子秤;

            cb_报表样式.Text = Frame.global_Set.sReportStyle;

            txt_标题1.Text = Frame.global_Set.sReportTitle1;
            txt_脚注1.Text = Frame.global_Set.sReportFootnote1;
            txt_脚注2.Text = Frame.global_Set.sReportFootnote2;
            txt_标题2.Text = Frame.global_Set.sReportTitle2;

            // The boxes are filled only when the value splits into exactly two parts, so "3,9"
            // gives start 3 and end 9, while an empty or three-part value leaves both boxes as
            // they were.
            if (Frame.global_Set.str_电子秤_商品条码.Split(',').Length == 2)
            {
                txt_条码_开始.Text = Frame.global_Set.str_电子秤_商品条码.Split(',')[0];
                txt_条码_结束.Text = Frame.global_Set.str_电子秤_商品条码.Split(',')[1];
            }

            if (Frame.global_Set.str_电子秤_单价.Split(',').Length == 2)
            {
                txt_单价_开始.Text = Frame.global_Set.str_电子秤_单价.Split(',')[0];
                txt_单价_结束.Text = Frame.global_Set.str_电子秤_单价.Split(',')[1];
            }
            txt_单价_小数位.Text = Frame.global_Set.str_电子秤_单价_小数位;

            if (Frame.global_Set.str_电子秤_金额.Split(',').Length == 2)
            {
                txt_金额_开始.Text = Frame.global_Set.str_电子秤_金额.Split(',')[0];
                txt_金额_结束.Text = Frame.global_Set.str_电子秤_金额.Split(',')[1];
            }
            txt_金额_小数位.Text = Frame.global_Set.str_电子秤_金额_小数位;

            this.cb_仓库.Text = Frame.global_Set.Pos_OutLib;
            this.chk_禁止切换仓库.Checked = Frame.global_Set.Pos_OutLib_Fixed;
            this.chk_不显示预览直接打印.Checked = Frame.global_Set.is_Pos显示打印预览;
            // Direct printing is only editable while printing after payment is ticked.
            this.chk_不显示预览直接打印.Enabled = this.chk_收款后打印销售单.Checked;
            this.cb_添加同一商品方式.Text = Frame.global_Set.addGoodsType;
            this.cb_界面放大.Text = Frame.global_Set.str_界面放大倍数;

            cb_客显兼容品牌.Text = Frame.global_Set.sCustomerDisplayBrand;
            cb_客显波特率.Text = Frame.global_Set.sCustomerDisplayPortBit;
            cb_客户显示屏端口.Text = Frame.global_Set.sCustomerDisplayPort;
            cb_钱箱端口.Text = Frame.global_Set.sMoneyBoxPort;
            
            POSGlobalKey key = new POSGlobalKey();
            // The key object is loaded from the saved key string before the getRK lookups below
            // read from it.
            key.setPosKey(Frame.global_Set.PosKey);

            this.txt_收款.Text = key.getRK(POSGlobalKey.AccountKey);
            this.txt_改单价.Text = key.getRK(POSGlobalKey.ModifyThePrice);
            this.txt_改数量.Text = key.getRK(POSGlobalKey.ModifyTheQuantity);
            this.txt_切换退货状态.Text = key.getRK(POSGlobalKey.SwitchOutOrIn);
            this.txt_全清.Text = key.getRK(POSGlobalKey.Delete_All);
            this.txt_钱箱.Text = key.getRK(POSGlobalKey.UnLockMoneyBox);
            this.txt_挂单.Text = key.getRK(POSGlobalKey.HangingThislist);
            this.txt_顾客.Text = key.getRK(POSGlobalKey.Vip);
            this.txt_POS设置.Text = key.getRK(POSGlobalKey.POS_Setting);
            this.txt_反审核.Text = key.getRK(POSGlobalKey.AntiTrial);
            this.txt_赠品.Text = key.getRK(POSGlobalKey.Gift);
            this.txt_调单.Text = key.getRK(POSGlobalKey.CallOrder);
            this.txt_重打.Text = key.getRK(POSGlobalKey.ReDay);
            this.txt_删除.Text = key.getRK(POSGlobalKey.Deleted);

            // Both colours start empty, so they stay unselected when no look data was saved.
            color_背景色.SelectedColor = System.Drawing.Color.Empty;
            color_字体颜色.SelectedColor = System.Drawing.Color.Empty;

            // One grid row is added per name in str_商品DGV列名, in order; the hidden-column matching
            // further down compares against these rows.
            string[] str_商品列 = str_商品DGV列名.Split(',');
            for (int i = 0; i < str_商品列.Length; i++)
            {
                int int_行 = dgv_隐藏列.Rows.Add();
                dgv_隐藏列.Rows[int_行].Cells["cln_显示列名"].Value = str_商品列[i];
            }

            string posLook = (string)Frame.FileHelper.getData(Frame.FileHelper.LOOK_POS_SET, Frame.FileHelper.FLAG_POS, Frame.FileHelper.POS_BACKCOLOR, "");

            // An empty string is the getData default here and means no background colour was
            // stored.
            if (posLook != "")
            {
                color_背景色.SelectedColor = Color.FromArgb(getColorInt(posLook, Frame.FileHelper.POSBACK_ALPHA),getColorInt(posLook, Frame.FileHelper.POSBACK_RED),getColorInt(posLook, Frame.FileHelper.POSBACK_GREEN),getColorInt(posLook, Frame.FileHelper.POSBACK_BLUE));
            }

            posLook = (string)Frame.FileHelper.getData(Frame.FileHelper.LOOK_POS_SET, Frame.FileHelper.FLAG_POS, Frame.FileHelper.POS_FORECOLOR, "");

            if (posLook != "")
            {
                // The font colour string is parsed with the same channel flags as the background
                // string.
                color_字体颜色.SelectedColor = Color.FromArgb(getColorInt(posLook, Frame.FileHelper.POSBACK_ALPHA), getColorInt(posLook, Frame.FileHelper.POSBACK_RED), getColorInt(posLook, Frame.FileHelper.POSBACK_GREEN), getColorInt(posLook, Frame.FileHelper.POSBACK_BLUE));
            }

            // The saved hidden columns form a comma-separated list; each row whose column name
            // equals a listed name gets 1 in its display cell, and listed names with no matching
            // row are ignored.
            string[] str_隐藏列 = ((string)Frame.FileHelper.getData(Frame.FileHelper.LOOK_POS_SET, Frame.FileHelper.FLAG_POS, Frame.FileHelper.POS_HIDECOLUMNS, "")).Split(',');
            // The row count is read once, after all column rows have been added above.
            int int_数量 = dgv_隐藏列.Rows.Count;
            for (int i = 0; i < str_隐藏列.Length; i++)
            {
                string str_列 = str_隐藏列[i];
                for (int j = 0; j < int_数量; j++)
                {
                    if ((dgv_隐藏列["cln_显示列名", j].Value.ToString() == str_列))
                    {
                        dgv_隐藏列["cln_显示", j].Value = 1;
                    }     
                }
            }
        }

        private int getColorInt(string str_color, string flag)
        {
            // The regex finds the flag followed by POS_COLOR_PATTERN, then the flag, the
            // assignment text and commas are removed so only the number is left for int.Parse;
            // when nothing matches, the value is empty and int.Parse throws a FormatException.
            return int.Parse(Regex.Match(str_color, flag + Frame.FileHelper.POS_COLOR_PATTERN).Value.Replace(flag, "").Replace(Frame.FileHelper.POS_COLOR_ASSIGN, "").Replace(",", ""));
            
        }
    }
}
