/*
 * Static helpers for the payment dialog that take untyped object arguments, cast each one to a
 * concrete WinForms, DotNetBar, data or project type, and forward a single property read or call.
 * They share no state and can be called in any order. Passing an object of the wrong type throws
 * InvalidCastException at the cast, before any member is touched. NoInlining keeps each helper as
 * a separate call frame.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 付款对话框。
    /// </summary>
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object rights, object module, object action)
        {
            // Module and action must be strings or null, or the cast fails before the rights check
            // runs.
            return ((os_Right)rights).HaveRight((string)module, (string)action);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // Blocks until the form closes, then returns the result the form set, such as OK or
            // Cancel.
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args)
        {
            // KeyCode holds only the key itself, without Shift, Ctrl or Alt modifier flags.
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Raises the item's click as if the user had clicked it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierPayable(object supplier)
        {
            return ((o_Supplier)supplier).应付额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreNotEqual(decimal left, decimal right)
        {
            // Compares numeric value, not scale, so 1.0m and 1.00m count as equal and this returns
            // false.
            return left != right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerReceivable(object customer)
        {
            return ((o_Customer)customer).应收额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPaymentAccounts(object database, object condition, bool flag)
        {
            // The condition must be a string. The result comes back untyped, and callers cast it
            // themselves.
            return ((db_Finance_ZiChan)database).SelectByCond_公共付款对话框((string)condition, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object tables, int index)
        {
            // The index is zero-based. An index outside the collection throws rather than
            // returning null.
            return ((DataTableCollection)tables)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object comboBox, object source)
        {
            ((ComboBox)comboBox).DataSource = source;
        }

        /// <summary>
        /// The member name must be a string, or the cast fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object listControl, object member)
        {
            ((ListControl)listControl).ValueMember = (string)member;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        /// <summary>
        /// Only a DotNetBar DateTimeInput is accepted here. A standard DateTimePicker fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateValue(object dateInput)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)dateInput).Value;
        }
    }
}
