/*
 * Toggles the gift state of the current grid row and colours gift rows. set_赠品 checks for a real,
 * non-new current row and the gift permission. It then calls goodsPriceFor_赠品设置 with true to make
 * the row a gift or false to undo it. setRedColorRow_赠品 paints every row red or black from its
 * Col_是否赠品 flag, and ModifyCurrentRowPrice relies on that red colour to refuse price changes.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;

namespace Stock
{
    public partial class Frm_LibPOS
    {
        /// <summary>
        /// 设置赠品
        /// </summary>
        private void set_赠品()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return ;
            }
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            if (!_IsHave_赠品销售权)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("当前用户没有设置赠品的权限");
                return;
            }
            // A flag of 1 means the row is already a gift, so false is passed to undo it. Any
            // other value passes true, including a null cell, which Convert.ToInt32 reads as 0.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["Col_是否赠品"].Value) == 1)
            {
                goodsPriceFor_赠品设置(false);
            }
            else
            {
                goodsPriceFor_赠品设置(true); 
            }
        }

        /// <summary>
        /// 循环Datagridview对是赠品改颜色
        /// </summary>
        private void setRedColorRow_赠品()
        {
            // Both the normal and the selection fore colours are set so a selected gift row still
            // shows red. Non-gift rows are reset to black, so the method can be rerun after any
            // toggle. The new-row placeholder is skipped.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                if (Convert.ToInt32(dgv_Main.Rows[row.Index].Cells["Col_是否赠品"].Value) == 1)
                {
                    row.DefaultCellStyle.ForeColor = Color.Red;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
        }
    }
}
