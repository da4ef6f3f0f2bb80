/*
 * Helpers that each take loosely typed arguments, cast them to the WinForms grid, cell-event or
 * form type, and return or set one member. A wrong argument type throws InvalidCastException.
 * NoInlining keeps each helper as its own call.
 */
using System.Runtime.CompilerServices;
using Frame;
using System.Windows.Forms;
namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object grid)
        {
            // The result is null whenever no cell is being edited.
            return ((DataGridView)grid).EditingControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object args)
        {
            // This is -1 when the event comes from the row header rather than a data column.
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumn(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowIndex(object args)
        {
            // This is -1 for column-header events, and GetRow would then throw
            // ArgumentOutOfRangeException.
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // This blocks until the form closes, then returns the result the form set.
            return ((Form)form).ShowDialog();
        }
    }
}
