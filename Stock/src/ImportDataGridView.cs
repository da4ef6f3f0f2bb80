using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 单据表格的回车(采购入库、销售出库、期初库存): 移到本行下一个可编辑的单元格, 本行没有了就到新行的商品格
    /// (表格的新行; 没有新行的表格到它的选择商品按钮), 如同第一版各编辑窗口的 ProcessCmdKey.
    /// 又: 打开的编辑框第一次点击全选 (采购入库、期初库存、采购/销售订单、简易/分批盘点).
    /// </summary>
    internal static class ImportDataGridView
    {
        /// <summary>回车由表格处理了返回 true (表格或它的编辑框有焦点时)</summary>
        public static bool Forward(DataGridView dgv, Control btn_选择商品)
        {
            // The new row's Enter stays with the grid: Mono adds the row as it is left, and the editor's CellEndEdit then looks up its goods.
            if (dgv.CurrentCell == null || dgv.CurrentRow.IsNewRow || (!dgv.Focused && !dgv.IsCurrentCellInEditMode))
            {
                return false;
            }
            // A value its CellValidating refuses keeps the cell.
            if (!dgv.EndEdit())
            {
                return true;
            }
            DataGridViewCell cell = Next_可编辑(dgv.CurrentRow, dgv.CurrentCell.OwningColumn.DisplayIndex);
            if (cell == null && dgv.AllowUserToAddRows)
            {
                cell = Next_可编辑(dgv.Rows[dgv.NewRowIndex], -1);
            }
            if (cell != null)
            {
                dgv.CurrentCell = cell;
            }
            else if (btn_选择商品 != null)
            {
                btn_选择商品.Focus();
            }
            return true;
        }

        /// <summary>行里显示顺序在 int_显示位置 之后的第一个可编辑的文字格</summary>
        private static DataGridViewCell Next_可编辑(DataGridViewRow row, int int_显示位置)
        {
            DataGridViewCell cell_下一个 = null;
            foreach (DataGridViewCell cell in row.Cells)
            {
                int i = cell.OwningColumn.DisplayIndex;
                if (i > int_显示位置 && cell.Visible && !cell.ReadOnly && cell is DataGridViewTextBoxCell
                    && (cell_下一个 == null || i < cell_下一个.OwningColumn.DisplayIndex))
                {
                    cell_下一个 = cell;
                }
            }
            return cell_下一个;
        }

        /// <summary>打开的编辑框第一次被点击时选中全部文字 (Mono 把光标留在点击处), 键入的值替换原值而不接在后面</summary>
        public static void 全选_首次点击(TextBox tb)
        {
            tb.MouseUp -= tb_全选_MouseUp;
            tb.MouseUp += tb_全选_MouseUp;
        }

        /// <summary>表格打开文字编辑框时挂上 全选_首次点击 (盘点表格的 EditingControlShowing)</summary>
        public static void 全选_首次点击(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                全选_首次点击(tb);
            }
        }

        private static void tb_全选_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.MouseUp -= tb_全选_MouseUp;
            tb.SelectAll();
        }
    }
}
