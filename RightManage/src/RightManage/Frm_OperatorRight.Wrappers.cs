/*
 * Thin static accessors used by the Frm_OperatorRight form class. Most take their arguments as
 * object, cast them to one concrete type, and then do a single thing: read or write a property,
 * look up an indexer, add to a collection, or make one call. The concrete types come from
 * WinForms, ADO.NET, System.Drawing, DotNetBar or the Parameters business layer. The methods keep
 * no state of their own and do not depend on each other, so any call order is set by the caller,
 * for example MoveNext before Current or Sort before FindRows. Every one is marked NoInlining, so
 * the JIT keeps it as a separate call. A wrong argument type fails as InvalidCastException inside
 * the wrapper, and a null target fails as NullReferenceException on the member access.
 */
namespace RightManage
{
    using Frame;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        /// <summary>
        /// Tag takes any object, so o is stored uncast, and null is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewItemTag(object e, object o)
        {
            ((ListViewItem) e).Tag = o;
        }

        /// <summary>
        /// The (string) cast lets null through, while a non-string value throws before ImageKey is
        /// touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewItemImageKey(object e, object o)
        {
            ((ListViewItem) e).ImageKey = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewGroup(object e, int o)
        {
            // An index outside 0 to Count-1 makes the group collection throw, so the caller must
            // range-check it.
            return ((ListViewGroupCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewItemGroup(object e, object o)
        {
            ((ListViewItem) e).Group = (ListViewGroup) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListViewItem(object e, object o)
        {
            // Returns the same ListViewItem that was added, boxed as object, so the caller can
            // keep configuring it through the other ListViewItem setters.
            return ((ListView.ListViewItemCollection) e).Add((ListViewItem) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object e)
        {
            // Returns the live table collection; GetDataTableAt then indexes it by position.
            return ((DataSet) e).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataTableAt(object e, int o)
        {
            // Positional lookup, so 0 is the first table the DataSet holds; an out-of-range index
            // throws.
            return ((DataTableCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object e)
        {
            // DefaultView is a single view per table. A Sort set through SetDataViewSort therefore
            // stays in force for every later reader of that table's DefaultView.
            return ((DataTable) e).DefaultView;
        }

        /// <summary>
        /// FindRows searches on the sort key columns. For example, after Sort "ID", FindRows(5)
        /// returns the rows whose ID equals 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataViewSort(object e, object o)
        {
            ((DataView) e).Sort = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindDataViewRows(object e, object o)
        {
            // Throws if no Sort has been set on the view. Otherwise it returns a DataRowView array
            // boxed as object, which is empty when nothing matches.
            return ((DataView) e).FindRows(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowViewRow(object e)
        {
            // Unwraps a view row to its underlying DataRow, so GetDataRowValue can read it by
            // column name.
            return ((DataRowView) e).Row;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowValue(object e, object o)
        {
            // An unknown column name throws. A database null comes back as DBNull.Value, not as
            // null, so comparisons against null miss it.
            return ((DataRow) e)[(string) o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object e, object o)
        {
            // Ordinal, case-sensitive match. An empty o always yields true, a null e throws
            // NullReferenceException, and a null o throws ArgumentNullException.
            return ((string) e).Contains((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeNodes(object e)
        {
            // Returns the live child collection, so AddTreeNode and GetTreeNodesEnumerator work on
            // the node's real children.
            return ((TreeNode) e).Nodes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddTreeNode(object e, object o)
        {
            // Creates a new node whose text is o and returns it, so the caller can then set its
            // Tag, Checked and ForeColor.
            return ((TreeNodeCollection) e).Add((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeNodeTag(object e, object o)
        {
            ((TreeNode) e).Tag = o;
        }

        /// <summary>
        /// Setting Checked in code still raises the TreeView check events, with Action reported as
        /// Unknown. GetTreeViewAction is what lets a handler tell these programmatic changes apart
        /// from user clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeNodeChecked(object e, bool o)
        {
            ((TreeNode) e).Checked = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListViewItemCount(object e)
        {
            // Pairs with GetListViewItemAt for index loops over 0 to Count-1.
            return ((ListView.ListViewItemCollection) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewItemAt(object e, int o)
        {
            return ((ListView.ListViewItemCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewItemSelected(object e, bool o)
        {
            ((ListViewItem) e).Selected = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryRightByOperator(object e, object o)
        {
            // Both arguments are passed on unchanged as strings. The result comes back typed only
            // as object, and the caller casts it.
            return Parameters.biz_Right.QueryByOperator((string) e, (string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((DataGridView) e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object e, int o)
        {
            // Positional row lookup, and the count includes the uncommitted new row at the bottom.
            return ((DataGridViewRowCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGridNewRow(object e)
        {
            // True for the placeholder row that a grid allowing user additions keeps at the end.
            // Loops over Rows.Count use it to skip a row that holds no data.
            return ((DataGridViewRow) e).IsNewRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowCells(object e)
        {
            // Returns the row's cell collection, which GetGridCell indexes by column name.
            return ((DataGridViewRow) e).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridCell(object e, object o)
        {
            // Indexes by column name, and a name the grid does not have throws.
            return ((DataGridViewCellCollection) e)[(string) o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridCellValue(object e)
        {
            // Value may be null or DBNull.Value depending on how the grid was filled, so callers
            // must handle both.
            return ((DataGridViewCell) e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridCellValue(object e, object o)
        {
            ((DataGridViewCell) e).Value = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCollectionCount(object e)
        {
            // Counts every row, the new-row placeholder included, just like GetGridRowCount.
            return ((DataGridViewRowCollection) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            // The system text colour; GetBlueColor is the other colour passed to
            // SetTreeNodeForeColor.
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRightId(object e)
        {
            // Reads 权限ID from an o_Right, and the cast throws if the object is any other type.
            return ((Parameters.o_Right) e).权限ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToArrayList(object e, object o)
        {
            // Returns the zero-based index at which o was stored, which equals the previous Count.
            return ((System.Collections.ArrayList) e).Add(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeTag(object e)
        {
            return ((TreeNode) e).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o)
        {
            // Compares string values, not references, and handles null safely: null against ""
            // returns true, and null against null returns false.
            return ((string) e) != ((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeNodeForeColor(object e, Color o)
        {
            ((TreeNode) e).ForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodesEnumerator(object e)
        {
            // Iterates the live children. Current is meaningful only after EnumeratorMoveNext has
            // returned true.
            return ((TreeNodeCollection) e).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object e)
        {
            // Returns the element at the enumerator's position. Call it only between a true
            // MoveNext and the next MoveNext.
            return ((System.Collections.IEnumerator) e).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object e)
        {
            // Returns false once the collection is exhausted, which is the loop's end condition.
            return ((System.Collections.IEnumerator) e).MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetArrayListItem(object e, int o)
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            return ((System.Collections.ArrayList) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object e)
        {
            // Uses the current culture. For example, "12" and " 12 " both give 12, while "12.0"
            // throws FormatException, a value past Int32 throws OverflowException, and null throws
            // ArgumentNullException.
            return int.Parse((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveArrayListAt(object e, int o)
        {
            ((System.Collections.ArrayList) e).RemoveAt(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetArrayListCount(object e)
        {
            return ((System.Collections.ArrayList) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryRoleRight(object e)
        {
            // Passes one string to the business layer and returns its result as object.
            return Parameters.biz_Right.QueryRoleRight((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOperatorId(object e, int value)
        {
            ((Parameters.o_OperatorRight) e).操作员ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightValue(object e, object o)
        {
            ((Parameters.o_OperatorRight) e).权限值 = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetOperatorId(object e)
        {
            return ((Parameters.o_OperatorRight) e).操作员ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReadRightCache(object e)
        {
            // Passes the string to read_权限缓存 and returns its bool result unchanged.
            return Parameters.biz_OperatorRight.read_权限缓存((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object e, object o, object t, object u)
        {
            // Built with string +, so a null argument counts as empty. For example, "a", null,
            // "b", "c" gives "abc". Non-string arguments throw at the cast.
            return ((((((string) e) + ((string) o)) + ((string) t)) + ((string) u)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object e, object o)
        {
            // Same rule as Concat4: null parts become empty, so null plus "x" gives "x".
            return (((string) e) + ((string) o));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDialogMessage(object e, object o)
        {
            ((FrmD_CommonDialog) e).ShowMsg((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectDataTableRows(object e, object o)
        {
            // o is a DataTable filter expression such as "ID = 5". The result is a DataRow array
            // that is empty when nothing matches, and a malformed expression throws.
            return ((DataTable) e).Select((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object e)
        {
            return Frame.DataType.strToInt((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object e)
        {
            // Calls ToString on each element, and null elements add nothing. For example, { "ID=",
            // 5, null } gives "ID=5". A null array throws.
            return string.Concat((object[]) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataTableRows(object e)
        {
            // Returns the table's live row collection, which GetDataCollectionCount can count.
            return ((DataTable) e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDataCollectionCount(object e)
        {
            // Works for any ADO.NET collection derived from InternalDataCollectionBase, such as
            // table rows or a DataSet's tables.
            return ((InternalDataCollectionBase) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object o)
        {
            // Non-string parts are converted with ToString. For example, "ID=" and 5 give "ID=5".
            return string.Concat(e, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object e)
        {
            // Modal: it blocks until the user closes the box, then returns that DialogResult.
            return MessageBox.Show((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsTreeNodeChecked(object e)
        {
            // Reads the same flag that SetTreeNodeChecked writes.
            return ((TreeNode) e).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTreeNodeCount(object e)
        {
            return ((TreeNodeCollection) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOperatorRightId(object e, int value)
        {
            ((Parameters.o_OperatorRight) e).权限ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveOperatorRight(object e, bool bSaveIt)
        {
            // The flag is passed through unchanged, and SaveIt's bool result is returned as-is.
            return Parameters.biz_OperatorRight.SaveIt((Parameters.o_OperatorRight) e, bSaveIt);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TreeViewAction GetTreeViewAction(object e)
        {
            // ByMouse or ByKeyboard marks a user action, while Unknown marks a change made in
            // code. Checking this prevents a check handler from reacting to its own updates.
            return ((TreeViewEventArgs) e).Action;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeViewEventNode(object e)
        {
            return ((TreeViewEventArgs) e).Node;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeParent(object e)
        {
            // Null for a top-level node, which is where a walk up the tree stops.
            return ((TreeNode) e).Parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawItemBackground(object e)
        {
            ((DrawItemEventArgs) e).DrawBackground();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DrawItemState GetDrawItemState(object e)
        {
            // A flag set: test it with & DrawItemState.Selected to pick the highlight brush or the
            // normal brush.
            return ((DrawItemEventArgs) e).State;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHighlightTextBrush()
        {
            // A shared system brush that must not be disposed, because disposing a SystemBrushes
            // brush throws.
            return SystemBrushes.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWindowTextBrush()
        {
            return SystemBrushes.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDrawItemIndex(object e)
        {
            // Can be -1 when the combo box draws with no item, and GetComboBoxItemAt would then
            // throw, so the caller must check for it.
            return ((DrawItemEventArgs) e).Index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItems(object e)
        {
            return ((ComboBox) e).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItemAt(object e, int o)
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            return ((ComboBox.ObjectCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRightName(object e)
        {
            // Returns 业务权限名称 from an o_Right, used as text for drawing or display.
            return ((Parameters.o_Right) e).业务权限名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDrawItemGraphics(object e)
        {
            return ((DrawItemEventArgs) e).Graphics;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDrawItemFont(object e)
        {
            return ((DrawItemEventArgs) e).Font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle GetDrawItemBounds(object e)
        {
            // The item's drawing rectangle, which is converted by ToRectangleF to serve as the
            // text layout box.
            return ((DrawItemEventArgs) e).Bounds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RectangleF ToRectangleF(Rectangle e)
        {
            // The conversion is exact. For example, (10, 20, 100, 16) becomes 10f, 20f, 100f, 16f.
            return (RectangleF) e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGenericDefaultFormat()
        {
            return StringFormat.GenericDefault;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawItemString(object e, object o, object t, object u, RectangleF v, object w)
        {
            ((Graphics) e).DrawString((string) o, (Font) t, (Brush) u, v, (StringFormat) w);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawItemFocusRectangle(object e)
        {
            ((DrawItemEventArgs) e).DrawFocusRectangle();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            // Counts the new-row placeholder too, so the last data row is at RowCount-2 when that
            // row is shown.
            return ((DataGridView) e).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridSelectedRows(object e)
        {
            // Holds only fully selected rows. Selecting single cells without full-row selection
            // leaves it empty.
            return ((DataGridView) e).SelectedRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBaseCollectionCount(object e)
        {
            // Counts any WinForms BaseCollection, such as the grid's selected-row collection.
            return ((BaseCollection) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRowAt(object e, int o)
        {
            // Positional lookup into the selected rows. An index outside 0 to Count-1 throws.
            return ((DataGridViewSelectedRowCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryRightById(object e)
        {
            // Passes the string key unchanged and returns the business-layer result as object.
            return Parameters.biz_Right.Query_oByID((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRightDescription(object e)
        {
            // Returns the 功能说明 field of an o_Right, unchanged.
            return ((Parameters.o_Right) e).功能说明;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAllRightsByOperator(object e)
        {
            return Parameters.biz_Right.QueryAllByOperator_强制读取((string) e);
        }

        /// <summary>
        /// Forwards the two strings to HaveRight on an os_Right set and returns its answer
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object e, object o, object t)
        {
            return ((Parameters.os_Right) e).HaveRight((string) o, (string) t);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object e, object o)
        {
            ((Control) e).Cursor = (Cursor) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsButtonChecked(object e)
        {
            // Reads the toggle state of a DotNetBar ButtonX.
            return ((DevComponents.DotNetBar.ButtonX) e).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object e, object o, object t, object u)
        {
            // The four strings are passed through to SaveReg unchanged, and its bool result is
            // returned.
            return Frame.CommonX.SaveReg((string) e, (string) o, (string) t, (string) u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object e)
        {
            return ((DevComponents.DotNetBar.TabControl) e).SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridCurrentRow(object e)
        {
            // Null when the grid has no current cell, such as an empty grid, so the caller must
            // test the result before using it.
            return ((DataGridView) e).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewSelectedItems(object e)
        {
            return ((ListView) e).SelectedItems;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedItemCount(object e)
        {
            // Zero when nothing is selected, in which case GetSelectedItemAt has no valid index.
            return ((ListView.SelectedListViewItemCollection) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItemAt(object e, int o)
        {
            return ((ListView.SelectedListViewItemCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewItemTag(object e)
        {
            // Returns whatever SetListViewItemTag stored, or null if nothing was set.
            return ((ListViewItem) e).Tag;
        }
    }
}
