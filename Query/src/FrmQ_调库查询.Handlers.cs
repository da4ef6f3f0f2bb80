/*
 * Wires the form's UI events to its refresh and query routines. Selecting a transfer slip row
 * reloads its detail rows, and each warehouse checkbox enables or clears its paired combo box. The
 * two query callbacks reload the slip list or the full detail list. The serial button opens a
 * serial lookup window for the current detail row.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Query
{
    /// <summary>
    /// 调库查询
    /// </summary>
    public partial class FrmQ_调库查询 : FrmBaseFrame
    {
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }

        private void chk_到仓库_CheckedChanged(object sender, EventArgs e)
        {
            SetControl_SelectedItemIndex_ToEmpty(cb_到仓库, chk_到仓库.Checked);
        }

        private void chk_从仓库_CheckedChanged(object sender, EventArgs e)
        {
            SetControl_SelectedItemIndex_ToEmpty(cb_从仓库, chk_从仓库.Checked);
        }

        private void chk_从仓库_调库明细_CheckedChanged(object sender, EventArgs e)
        {
            SetControl_SelectedItemIndex_ToEmpty(cb_从仓库_调库明细, chk_从仓库_调库明细.Checked);
        }

        private void chk_到仓库_调库明细_CheckedChanged(object sender, EventArgs e)
        {
            SetControl_SelectedItemIndex_ToEmpty(cb_到仓库_调库明细, chk_到仓库_调库明细.Checked);
        }

        /// <summary>
        /// 勾选时下拉框可选; 取消勾选时停用并清空所选项, 该条件不再参与查询.
        /// </summary>
        private void SetControl_SelectedItemIndex_ToEmpty(ComboBox cb, bool isChecked)
        {
            cb.Enabled = isChecked;
            if (!isChecked)
                cb.SelectedIndex = -1;
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码_明细.Text = txt_拼音码_明细.Text.ToUpper();
            // Assigning Text puts the caret back at the start, so it is moved to the end to let
            // typing continue after the upper-casing.
            txt_拼音码_明细.SelectionStart = txt_拼音码_明细.Text.Length;
        }

        private void Query_调库明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        private void Query_调库单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // With no rows or no current row there is no serial to read, so the button does
            // nothing.
            if (dgv_全部明细.Rows.Count < 1) return;
            if (dgv_全部明细.CurrentRow == null) return;
            FrmD_QuerySerial frmD = new FrmD_QuerySerial();
            // The serial is read from the ColSerial cell of the current detail row and set on the
            // dialog before it is shown.
            frmD._str_序列号 = dgv_全部明细.CurrentRow.Cells["ColSerial"].Value.ToString();//设置序列号的值查询
            // Show opens the dialog without blocking, so this form stays usable while it is open.
            frmD.Show();
        }

    }
}
