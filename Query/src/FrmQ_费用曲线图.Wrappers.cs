/*
 * Collects small static helpers for the chart form. Each helper takes its target as an untyped
 * object, casts it to one concrete WinForms, DotNetBar, ADO.NET, report-viewer or project type,
 * and does a single get, set or call on it. The helpers share no state and need no call order
 * among themselves. Callers must pass the exact runtime type each cast expects: a mismatched
 * object throws InvalidCastException, and a null target throws NullReferenceException when its
 * member is used. Every helper is marked NoInlining, so the JIT keeps it as its own call rather
 * than folding it into the caller.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        /// <summary>
        /// 图表类型
        /// </summary>
        public enum MapTypes
        {
            /// <summary>
            /// Values start at 1, so a default MapTypes value of 0, such as an unassigned field,
            /// matches no named member.
            /// </summary>
            柱状图 = 1, 曲线图 = 2, 饼状图 = 3
        }

        /// <summary>
        /// The format string, such as a numeric pattern, is applied only when cells are displayed;
        /// a null string is allowed by the cast, while a non-string value throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string) i;
        }

        /// <summary>
        /// No cast is made here, so any object can be shown in place of null or DBNull cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).NullValue = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, System.Drawing.ContentAlignment i)
        {
            ((System.Windows.Forms.Label)e).TextAlign = i;
        }

        /// <summary>
        /// Returns the border style untyped; the ElementStyle setters below cast their first
        /// argument to ElementStyle, so that is the type they require of whatever is passed to
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
        }

        /// <summary>
        /// Color is a struct, so callers receive their own copy of the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomWidth(object e, int i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.TextBoxBase)e).ReadOnly = i;
        }

        /// <summary>
        /// The cast accepts null, which leaves the tab with no attached control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (System.Windows.Forms.Control) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabName(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Name = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabText(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Text = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Form)e).ClientSize = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Name = (string) i;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler subscribes it twice, and it then
        /// runs twice per Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object e, object i)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler) i;
        }

        /// <summary>
        /// Passing true performs any pending layout at once; false only lifts the suspension.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// Throws InvalidCastException for a component that does not implement ISupportInitialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// Casts to the DotNetBar TabControl rather than the WinForms one, so only that control
        /// type is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }

        /// <summary>
        /// Same body as ResumeControlLayout, but kept as a separate call for the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// With false, binding a DataSource adds no columns; only existing columns whose
        /// DataPropertyName matches a source field receive data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AutoGenerateColumns = i;
        }

        /// <summary>
        /// Hands back the query result untyped and unchanged; callers cast it to whatever type
        /// SelectAll returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAllJingYing(object e)
        {
            return ((db_Finance_JingYing)e).SelectAll();
        }

        /// <summary>
        /// string.Concat treats null as empty, so Concat2("a", null) returns "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object e, object i)
        {
            return string.Concat((string) e, (string) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int i)
        {
            ((System.Windows.Forms.ListControl)e).SelectedIndex = i;
        }

        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// A null string yields DateTime.MinValue; unparsable text throws FormatException, and
        /// parsing follows the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object e)
        {
            return Convert.ToDateTime((string) e);
        }

        /// <summary>
        /// Paired with CreateInstance below: the Type returned for the class id is what
        /// CreateInstance activates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromClsid(Guid e)
        {
            return Type.GetTypeFromCLSID(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateInstance(Type e)
        {
            return Activator.CreateInstance(e);
        }

        /// <summary>
        /// i is the object that raises the event and o the delegate to attach; a delegate of the
        /// wrong signature throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComEventHandler(object e, object i, object o)
        {
            ((System.Runtime.InteropServices.ComAwareEventInfo)e).AddEventHandler(i, (Delegate) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewerResizeToFit(object e, bool i)
        {
            ((AxgrproLib.AxGRDisplayViewer)e).ResizeToFit = i;
        }

        /// <summary>
        /// Raises the item's click as if the user had clicked it, so its handlers run synchronously
        /// before this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((System.Windows.Forms.CheckBox)e).Checked;
        }

        /// <summary>
        /// Modal: blocks until the form closes and then returns how it was closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e)
        {
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshViewer(object e)
        {
            ((AxgrproLib.AxGRDisplayViewer)e).Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object e)
        {
            return ((System.Windows.Forms.Control)e).Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object e)
        {
            return ((System.Windows.Forms.Control)e).Width;
        }

        /// <summary>
        /// Passes both strings and the flag through to DBConnect.GetDataSet unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSet(object e, object i, object o, bool u)
        {
            return ((DBConnect)e).GetDataSet((string) i, (string) o, u);
        }

        /// <summary>
        /// Start of the read chain GetTables → GetTable → GetRows → GetRow → GetRowItem, where
        /// every index is zero-based and an out-of-range index throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            return ((System.Data.DataSet)e).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object e, int i)
        {
            return ((System.Data.DataTableCollection)e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }

        /// <summary>
        /// DataTableCollection, DataColumnCollection and DataRowCollection all derive from
        /// InternalDataCollectionBase, so this counts any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((System.Data.DataTable)e).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumn(object e, int i)
        {
            return ((System.Data.DataColumnCollection)e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e)
        {
            return ((System.Data.DataColumn)e).ColumnName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object e, int i)
        {
            // Checking GetCollectionCount on the same DataRowCollection first keeps i below the
            // count.
            return ((System.Data.DataRowCollection)e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowItem(object e, int i)
        {
            // Null cells come back as DBNull.Value, not null, so passing such a value to the
            // string helpers below throws InvalidCastException.
            return ((System.Data.DataRow)e)[i];
        }

        /// <summary>
        /// A null string throws NullReferenceException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e)
        {
            return ((string)e).Length;
        }

        /// <summary>
        /// i is the start and o the length, so SubstringOf("abcdef", 1, 3) returns "bcd"; i + o
        /// beyond the string's length throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringOf(object e, int i, int o)
        {
            return ((string)e).Substring(i, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object i)
        {
            // Case-sensitive ordinal comparison; two nulls compare equal.
            return (string) e == (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double ToDouble(object e)
        {
            // A null string yields 0; text that does not parse in the current culture throws
            // FormatException.
            return Convert.ToDouble((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double RoundDouble(double e, int i)
        {
            // Math.Round defaults to rounding half to even, so RoundDouble(2.5, 0) returns 2 and
            // RoundDouble(3.5, 0) returns 4.
            return Math.Round(e, i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitString(object e, object i)
        {
            // Empty fields are kept: "a,,b" split on ',' gives three elements, the middle one
            // empty; a null or empty separator array splits on whitespace.
            return ((string)e).Split((char[]) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object e, object i, object o, object u)
        {
            // Any null argument is treated as empty.
            return string.Concat((string) e, (string) i, (string) o, (string) u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object e, object i, object o)
        {
            // Replaces every occurrence; an empty search string throws ArgumentException, and a
            // null replacement removes the matches.
            return ((string)e).Replace((string) i, (string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object e)
        {
            return ((Common.DateInterval)e)._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object e)
        {
            return ((Common.DateInterval)e)._EndDate;
        }

        /// <summary>
        /// Adds a string-typed column and returns it; a name already in the table throws
        /// DuplicateNameException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddColumn(object e, object i)
        {
            return ((System.Data.DataColumnCollection)e).Add((string) i);
        }

        /// <summary>
        /// Removes every row while the columns stay, so the same table can be refilled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRows(object e)
        {
            ((System.Data.DataRowCollection)e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowField(object e, object i)
        {
            // An unknown column name throws ArgumentException.
            return ((System.Data.DataRow)e)[(string) i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object e, object i, object o)
        {
            return string.Concat((string) e, (string) i, (string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object i)
        {
            return (string) e != (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewTableRow(object e)
        {
            // The new row has the table's columns but is not in Rows until AddRow adds it; fill it
            // with SetRowField first.
            return ((System.Data.DataTable)e).NewRow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object e)
        {
            return DataType.strToDecimal((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowField(object e, object i, object o)
        {
            ((System.Data.DataRow)e)[(string) i] = o;
        }

        /// <summary>
        /// Adding a row built from a different table, or one already added, throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRow(object e, object i)
        {
            ((System.Data.DataRowCollection)e).Add((System.Data.DataRow) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e, object i, MessageBoxButtons o)
        {
            // e is the message text and i the caption; the result tells which button was pressed.
            return System.Windows.Forms.MessageBox.Show((string) e, (string) i, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object e)
        {
            // Returns -1 when nothing is selected.
            return ((System.Windows.Forms.ListControl)e).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object e)
        {
            // Null elements in the array count as empty.
            return string.Concat((string[]) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectFundFlow(object e, object i)
        {
            // The condition text is passed through unchanged.
            return ((db_FinanceRecord)e).SelectByCond_资金流动表((string) i);
        }

        /// <summary>
        /// Combined with AutoGenerateColumns set to false, only predefined columns show the bound
        /// data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).DataSource = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            // When users may add rows, the count includes the empty new-row placeholder at the
            // end.
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetColumnSum(object e, object i)
        {
            // Delegates the summing of the named column to the shared helper and returns its
            // decimal.
            return CommFun.GetSumFromDataTable((System.Data.DataTable) e, (string) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GridHasColumn(object e, object i)
        {
            // Matches on the column's Name; checking this before GetGridColumnByName avoids
            // working on a column that is not there.
            return ((System.Windows.Forms.DataGridViewColumnCollection)e).Contains((string) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumnByName(object e, object i)
        {
            return ((System.Windows.Forms.DataGridViewColumnCollection)e)[(string) i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Visible = i;
        }

        /// <summary>
        /// Changes only the on-screen order, not the column's position in the collection; the other
        /// columns' display indexes shift to make room.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDisplayIndex(object e, int i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).DisplayIndex = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBandDefaultCellStyle(object e)
        {
            // The returned style can be passed to SetCellStyleFormat or SetCellStyleNullValue to
            // change how the whole band is displayed.
            return ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle;
        }

        /// <summary>
        /// Indexes by position in the collection, which can differ from the on-screen DisplayIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumnAt(object e, int i)
        {
            return ((System.Windows.Forms.DataGridViewColumnCollection)e)[i];
        }
    }
}
