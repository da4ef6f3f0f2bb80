/*
 * Switches the goods dialog to view-only: it retitles the caption, hides the confirm and helper
 * buttons, and disables or locks the editing controls.
 */
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {

        private void set窗口为只读()
        {
            lb_Caption.Text = "查看商品资料";
            btn_Ok.Visible = false;
            btn_商品分类.Visible = btn_多条码.Visible = btn_小资料.Visible = false;
            cb_单位.Enabled =
            cb_副单位.Enabled =
            chk_已停用.Enabled =
            chk_是否特价商品.Enabled =
            txt_副单位比率.Enabled =
            btn_选择图片.Enabled =
            btn_删除图片.Enabled = false;
            // Only direct children of tabControlPanel1 are visited, so text boxes nested in inner
            // containers stay editable; ReadOnly keeps their text selectable.
            foreach (Control c in tabControlPanel1.Controls)
            {
                if (c is TextBoxBase)
                    ((TextBoxBase)c).ReadOnly = true;
            }
        }
    }
}
