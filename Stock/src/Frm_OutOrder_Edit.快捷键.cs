/*
 * Adds keyboard navigation and price arithmetic to the order-line grid dgv_Main. ProcessCmdKey
 * moves the current cell on Left, Right and Enter, and opens goods selection when Enter is pressed
 * in the SP_Code column. When a discount, quantity or sale-price cell passes validation, the
 * handler recomputes the row's sale price and total. It then calls an overload that derives the
 * discount back from an edited sale price. Edits are ignored once the loaded order has a state
 * other than empty or "未审核".
 */
using System;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Frame;
using DataQuery;
namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returning true consumes the key. Every non-Enter key not handled here returns false
        /// without calling the base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //左右键
            if (keyData == Keys.Left && (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode))
            {
                CheckHelper.MoveCurrentCell(dgv_Main, -1, false);
                return true;
            }
            else if (keyData == Keys.Right && (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode))
            {
                CheckHelper.MoveCurrentCell(dgv_Main, 1, false);
                return true;
            }
            else if (dgv_Main.Focused && keyData == Keys.Escape)
            {
                // Escape is swallowed while the grid has focus, so it does nothing there.
                return true;
            }
            //回车键
            if (keyData != Keys.Return)
            {
                return false;
            }
            // Enter is only handled when there is a current cell and the grid is focused or
            // editing.
            if (dgv_Main.CurrentCell == null) return false;
            if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
            {
                return false;
            }
            if (dgv_Main.CurrentCell.OwningColumn.Name == "SP_Code")//选择商品
            {
                // EditedFormattedValue holds the text still being typed, so the search uses the
                // uncommitted input.
                SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                return true;
            }
            CheckHelper.MoveCurrentCell(dgv_Main, 1, true);
            return true;
        }
        void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            if (_oPiaoOutOrder != null)
            {
                // Once an order has a state other than empty or "未审核", validating a cell changes
                // no values.
                if (_oPiaoOutOrder.State != "" && _oPiaoOutOrder.State != "未审核")
                {
                    return;
                }
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name == "SP_Discount" && !dgv_Main.CurrentRow.IsNewRow
                && dgv_Main.Rows[e.RowIndex].Cells["SP_ID"].Value != null)
            {
                string zkText = dgv_Main.CurrentRow.Cells["SP_Discount"].Value.ToString();
                if (zkText == "") return;
                decimal zkInput = Convert.ToDecimal(zkText);
                // The isDGV折扣输入 flag is cleared here, so this conversion runs once per setting of
                // the flag.
                if (zkInput > 2 && isDGV折扣输入)
                {
                    //折扣按整数输入时，转换为小数
                    isDGV折扣输入 = false;
                    // Removes the dot and puts "0." in front, so 85 becomes 0.85 and 8.5 also
                    // becomes 0.85.
                    zkText = "0." + zkText.Replace(".", "");
                    decimal zk = Convert.ToDecimal(zkText);
                    if (zk == 0) zk = 1;
                    dgv_Main.Rows[e.RowIndex].Cells["SP_Discount"].Value = zk;
                }
                //修改折扣，折后单价及金额变动
                decimal yj = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["SP_Price"].Value);
                decimal zkNew = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["SP_Discount"].Value);
                decimal sl = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["CK_Quantity"].Value);
                // When the original price is 0, the sale price and total are left as they are.
                if (yj != 0)
                {
                    // Example: original price 100, discount 0.85 and quantity 3 give a sale price
                    // of 85 and a total of 255.00.
                    decimal dj = yj * zkNew;
                    dgv_Main.CurrentRow.Cells["CK_Sale_Price"].Value = dj;
                    dgv_Main.Rows[e.RowIndex].Cells["СK_Total_Money"].Value = Math.Round(sl * dj, 2);
                }
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name == "CK_Quantity" || dgv_Main.Columns[e.ColumnIndex].Name == "CK_Sale_Price")
            {
                //修改数量或单价，金额变动
                decimal sl = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["CK_Quantity"].Value);
                decimal dj = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["CK_Sale_Price"].Value);
                // The total is not written on the grid's new-entry row.
                if (!dgv_Main.CurrentRow.IsNewRow)
                {
                    dgv_Main.Rows[e.RowIndex].Cells["СK_Total_Money"].Value = Math.Round(sl * dj, 2);
                }
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name == "CK_Quantity" || dgv_Main.Columns[e.ColumnIndex].Name == "CK_Sale_Price"
                || dgv_Main.Columns[e.ColumnIndex].Name == "SP_Discount")
            {
                // Runs for all three columns, but the overload only changes the discount for a
                // sale-price edit.
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }
        }
        /// <summary>
        /// 修改单价时，按原价反算折扣
        /// </summary>
        /// <param name="RowIndex"></param>
        /// <param name="ColumnIndex"></param>
        void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            decimal sl = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells["CK_Quantity"].Value);
            decimal dj = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells["CK_Sale_Price"].Value);
            if (dgv_Main.CurrentRow.IsNewRow) return;
            if (dgv_Main.Columns[ColumnIndex].Name != "CK_Sale_Price") return;
            decimal yj = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells["SP_Price"].Value);
            decimal zk;
            // Example: original price 100 and sale price 90 give a discount of 0.9. An original
            // price of 0 gives a discount of 0.
            if (yj == 0)
                zk = 0;
            else
                zk = dj / yj;
            // A ratio above 9999 is reset to 1.
            if (zk > 9999)
            {
                zk = 1;
            }
            dgv_Main.Rows[RowIndex].Cells["SP_Discount"].Value = zk;
        }
    }
}
