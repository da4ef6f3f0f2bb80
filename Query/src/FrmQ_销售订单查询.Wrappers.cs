/*
 * Thin static wrappers that take loosely typed object arguments, cast each one to a concrete
 * WinForms, data-access or helper type, and forward a single call or arithmetic step. Grid reads
 * are meant to chain: GetRows or GetCurrentRow gives a row, GetCells and GetCellByName narrow it
 * to a cell, and GetCellValue reads the cell's content. Because of the casts, an argument of the
 * wrong runtime type throws InvalidCastException before the forwarded call runs. NoInlining keeps
 * each wrapper as its own call frame.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Frame;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Query
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// Both the column name and the condition are cast to string, so a non-string argument
        /// fails here rather than inside CommFun.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object grid, object columnName, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)condition);
        }

        /// <summary>
        /// DataGridView.CurrentRow is null when the grid has no current cell, so callers get null
        /// back in that case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// True for the placeholder row a grid shows when users may add rows, which usually has no
        /// real data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// The DataGridViewCellCollection string indexer throws ArgumentException when no column
        /// has that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInfoByPiaoID(object soldalixOrder, object piaoId)
        {
            return ((db_Soldalix_Out_Order)soldalixOrder).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object ex)
        {
            return ((Exception)ex).Message;
        }

        /// <summary>
        /// With only a text argument the box has an OK button, so the result is normally
        /// DialogResult.OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoSoldalixByCond(object piaoOrder, object condition)
        {
            return ((db_Piao_Out_Order)piaoOrder).selectPiaoSoldalixByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// The index must be from 0 to GetRowCount(rows) minus 1, or the collection throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Decimal arithmetic keeps the decimal places exactly: Multiply(3, 2.50m) returns 7.50m. A
        /// result beyond the decimal range throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal left, decimal right)
        {
            return left * right;
        }

        /// <summary>
        /// Like Multiply, this throws OverflowException instead of wrapping around.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Add(decimal left, decimal right)
        {
            return left + right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// parts must be an object array. string.Concat turns null elements into empty strings and
        /// throws ArgumentNullException if the array itself is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object parts)
        {
            return string.Concat((object[])parts);
        }

        /// <summary>
        /// The form is shown modally, so the call blocks until it closes, and then the form's
        /// DialogResult is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object customer)
        {
            return ((o_Customer)customer).顾客名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// Each argument is converted with ToString and a null argument counts as an empty string,
        /// so ConcatTwo("a", null) returns "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryOrdersByCond(object condition)
        {
            return biz_Piao_Out_Order.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSalesOrder(int orderId)
        {
            ToPrint.print_销售订单打印(orderId);
        }
    }
}
