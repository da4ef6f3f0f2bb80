/*
 * Handles the print, rating and picture buttons of the sales query form. Print and rating both
 * read the selected ticket row's f_piao_id, parse it as a long and load the ticket through
 * B01_item_deal.get_piao_out with a "pp.id=" filter. The picture window is created once, owned by
 * this form, and refreshed from the detail grid whenever its current cell changes while the window
 * is visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow != null && dgv_票.CurrentRow.Index >= 0)
            {
                string piao_id = dgv_票.CurrentRow.Cells["f_piao_id"].Value.ToString();
                long piaoId;
                // A non-numeric id ends the handler silently, and only a parsed number reaches the
                // filter string.
                if (!long.TryParse(piao_id, out piaoId))
                {
                    return;
                }

                Parameters.o_Piao_Out data = (Parameters.o_Piao_Out)B01_item_deal.get_piao_out("pp.id=" + piaoId);
                if (data == null)
                {
                    MessageBox.Show("没有选择要处理的行", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The print template is chosen by the text of the grouping combo box.
                B01_item_deal.show_print_template(data, cb_分组查询.Text);
            }
        }

        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow != null && dgv_票.CurrentRow.Index >= 0)
            {
                string piao_id = dgv_票.CurrentRow.Cells["f_piao_id"].Value.ToString();
                long piaoId;
                if (!long.TryParse(piao_id, out piaoId))
                {
                    return;
                }

                o_Piao_Out data;
                data = (o_Piao_Out)B01_item_deal.get_piao_out("pp.id=" + piaoId);
                if (data != null)
                {
                    Frame.Frm_InputDialog frmInputDialog = new Frame.Frm_InputDialog();
                    frmInputDialog.CaptionText = "";
                    // The dialog opens with the ticket's current returnText so the user edits the
                    // existing remark.
                    frmInputDialog.returnText = data.returnText;
                    if (frmInputDialog.ShowDialog() != DialogResult.Cancel)
                    {
                        string outString = frmInputDialog.returnText;
                        // Entries are cut to 40 characters, so a 55-character remark keeps only
                        // its first 40.
                        if (outString.Length > 40)
                        {
                            outString = outString.Remove(40);
                        }
                        data.returnText = outString;
                        if (!B01_item_deal.piaoRefresh(data, ""))
                        {
                            MessageBox.Show("");
                        }
                        // The ticket grid is reloaded even when the save fails.
                        RefreshData_Piao();
                    }
                }
                else
                {
                    MessageBox.Show("指定的票据ID号不存在，请重新选择。");
                }
            }
        }

        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.ParentForm.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // With no detail row selected, the item id is an empty string.
            _FrmD_商品图片._itemID = dgv_全部明细.CurrentRow == null ? "" : dgv_全部明细.CurrentRow.Cells["f_item_id"].Value.ToString();
            _FrmD_商品图片.Visible = true;
            this.Focus();
        }

        private void dgv_全部明细_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                // Reuses the click handler so the open window follows the newly selected item.
                btn_显示图片.PerformClick();
            }
        }
    }
}
