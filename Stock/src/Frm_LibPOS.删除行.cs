/*
 * Deletes the grid's current row. Before that, it releases the row's goods pointer when the
 * pointer is non-blank and getGoodsByPointer resolves it. It then moves the current cell to the
 * quantity column of the row that took its place, or of the new last row, and refreshes the
 * totals.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_LibPOS
    {
        private void btn_删除_Click(object sender, EventArgs e)
        {
            DeleteCurrentRow();
            set_刷新合计();
        }

        /// <summary>
        /// 删除当前单的当前商品
        /// </summary>
        private void DeleteCurrentRow()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            // The row deleted is CurrentRow, not a selected row; this check only requires that
            // some row be selected.
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            int rowIndex = dgv_Main.CurrentRow.Index;
            //当前行货品指针
            string goodsID = Convert.ToString(dgv_Main.CurrentRow.Cells["Col_货品指针"].Value);
            // A blank or unresolvable pointer skips the release, but the row is still removed.
            if (goodsID.Trim() != "" && getGoodsByPointer(goodsID) != null)
            {
                releaseGoodsByPointer(goodsID);
            }

            dgv_Main.Rows.RemoveAt(rowIndex);
            // After RemoveAt the same index names the following row. Deleting index 1 of 4 rows
            // selects the new index 1. Deleting index 3 of 4 fails this test and selects index 2,
            // the new last row.
            if (rowIndex < dgv_Main.RowCount)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[rowIndex].Cells["Col_数量"];
                dgv_Main.CurrentCell.Selected = true;
            }
            else if (dgv_Main.RowCount > 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells["Col_数量"];
                dgv_Main.CurrentCell.Selected = true;
            }
            // The totals are refreshed here and again by btn_删除_Click.
            set_刷新合计();
        }
    }
}
