/*
 * Static helpers for the payment form. Each one takes loosely typed object arguments, casts them
 * to a concrete control, data or business type, and forwards to a single member of that type,
 * returning the result as object or as a value. They cover slicing and joining strings, reading
 * control state, walking a DataSet down to a count, binding and summing grids, querying, saving
 * and printing through business classes, and Excel export. The helpers keep no state and check no
 * arguments. An argument of the wrong runtime type throws InvalidCastException at the cast.
 */
namespace Finance
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using Parameters;
    using Parameters.CaiWu;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        /// <summary>
        /// The start and length must fall inside the string, or Substring throws
        /// ArgumentOutOfRangeException. For example, "ABCDE" with 1 and 3 gives "BCD".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringOf(object text, int start, int length)
        {
            return ((string) text).Substring(start, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox) checkBox).Checked;
        }

        /// <summary>
        /// Reads the _BeginDate field. Pair it with GetEndDate to get both ends of a DateInterval.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object interval)
        {
            return ((DateInterval) interval)._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object interval)
        {
            return ((DateInterval) interval)._EndDate;
        }

        /// <summary>
        /// parts must be a string[]. string.Concat treats null elements as empty, so {"a", null,
        /// "b"} gives "ab".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[]) parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBox) comboBox).SelectedItem;
        }

        /// <summary>
        /// The four arguments are joined in order, and a null is treated as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string) first, (string) second, (string) third, (string) fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
        {
            return ((Control) control).Text;
        }

        /// <summary>
        /// Casts condition and extra to string and passes them with flag to
        /// db_YingSF_rec.SelectYingFuByCond.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectYingFuByCond(object record, object condition, bool flag, object extra)
        {
            return ((db_YingSF_rec) record).SelectYingFuByCond((string) condition, flag, (string) extra);
        }

        /// <summary>
        /// GetTables, GetTable, GetRows and GetDataCount chain together to count the rows of one
        /// table in a DataSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet) dataSet).Tables;
        }

        /// <summary>
        /// An index outside the collection throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection) tables)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object table)
        {
            return ((DataTable) table).Rows;
        }

        /// <summary>
        /// Both DataTableCollection and DataRowCollection derive from InternalDataCollectionBase,
        /// so this counts either tables or rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDataCount(object collection)
        {
            return ((InternalDataCollectionBase) collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView) grid).DataSource = source;
        }

        /// <summary>
        /// The column name and condition string go unchanged to CommFun.GetSumFrom_Dgv, which does
        /// the summing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromDgv(object grid, object columnName, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView) grid, (string) columnName, (string) condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoInByCond(object condition)
        {
            return biz_Piao_In.Query_osByCond((string) condition);
        }

        /// <summary>
        /// Reads the 欠款額 property of an o_Piao_In. Callers can total it across records with
        /// AddDecimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOwedAmount(object piao)
        {
            return ((o_Piao_In) piao).欠款额;
        }

        /// <summary>
        /// Decimal addition throws OverflowException rather than wrapping when the sum leaves the
        /// decimal range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal left, decimal right)
        {
            return (left + right);
        }

        /// <summary>
        /// Casts parameters to stru_付款参数集 and hands it to 采购付款.Save_Transact_供应商_对采购票收款. The result
        /// comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SaveSupplierPayment(object parameters)
        {
            return 采购付款.Save_Transact_供应商_对采购票收款((stru_付款参数集) parameters);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParent(object control)
        {
            return ((Control) control).Parent;
        }

        /// <summary>
        /// GetSelectedRows, GetCollectionCount and GetSelectedRow together let callers loop over a
        /// grid's selected rows by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView) grid).SelectedRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            // DataGridViewSelectedRowCollection derives from BaseCollection, so it can be counted
            // here.
            return ((BaseCollection) collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRow(object rows, int index)
        {
            return ((DataGridViewSelectedRowCollection) rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object popupControl)
        {
            ((PopupItemControl) popupControl).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPurchaseList(object condition)
        {
            ToPrint.print_采购清单打印((string) condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoDetail(object record, object piaoNumbers)
        {
            return ((db_YingSF_rec) record).SelectPiaoDetailBy多采购票((string) piaoNumbers);
        }

        /// <summary>
        /// ShowDialogOf is paired with GetFileName. The file name is normally read only after the
        /// dialog result has been checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(object dialog)
        {
            return ((CommonDialog) dialog).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileName(object dialog)
        {
            return ((FileDialog) dialog).FileName;
        }

        /// <summary>
        /// Passes the grid, target file name and two strings to dgvToExcel.writeExcelFile and
        /// returns its bool outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool WriteExcelFile(object grid, object fileName, object title, object extra)
        {
            return dgvToExcel.writeExcelFile((DataGridView) grid, (string) fileName, (string) title, (string) extra);
        }

        /// <summary>
        /// Position is taken relative to control, and direction sets which way the drop-down opens
        /// from that point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown) dropDown).Show((Control) control, position, direction);
        }
    }
}
