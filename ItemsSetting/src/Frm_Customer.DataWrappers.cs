/*
 * Static adapters for Frm_Customer that take loosely typed object arguments, cast them to a
 * WinForms, DotNetBar, ADO.NET or project type, and then do one member access, call or operator.
 * No fields are declared, so the adapters share no state and can be called in any order, except
 * where the wrapped API itself needs a sequence. Such sequences are the enumerator (get it, then
 * MoveNext, then Current) and the data walk (DataSet, tables, table, rows, row, field). An
 * argument of the wrong type throws InvalidCastException at the cast. A null argument for a
 * reference type throws NullReferenceException at the member access. String casts let null through
 * unchanged. NoInlining keeps each adapter as its own call frame at run time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace ItemsSetting {
    public partial class Frm_Customer : FrmBaseFrame {
        /// <summary>
        /// Stores the decimal in 期初已收额 on the o_Customer passed as e. GetInitialReceived reads the
        /// same field back, and the other Set/Get pairs below follow the same cast-then-assign
        /// pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInitialReceived(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初已收额 = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInitialReceivable(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初应收额 = o;
        }

        /// <summary>
        /// Assigns 期初优惠额. GetInitialDiscount returns this value, so a later AddDecimal or
        /// SubtractDecimal using it sees whatever was last stored here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInitialDiscount(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初优惠额 = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAdvanceReceipt(object e, decimal o)
        {
            ((Parameters.o_Customer)e).预收款 = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTotalPoints(object e, decimal o)
        {
            ((Parameters.o_Customer)e).累计积分 = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTotalSpent(object e, decimal o)
        {
            ((Parameters.o_Customer)e).累计消费金额 = o;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example an empty or unbound
        /// grid. Callers must null-check before reading cells from the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).CurrentRow;
        }

        /// <summary>
        /// SelectedNode is null when nothing is selected, and GetNodeLevel or GetNodeTag on that
        /// null would throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedNode(object e)
        {
            return ((System.Windows.Forms.TreeView)e).SelectedNode;
        }

        /// <summary>
        /// Level is zero-based depth: a root node returns 0, its child 1, a grandchild 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetNodeLevel(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Level;
        }

        /// <summary>
        /// Returns the node's Tag unchanged, possibly null. GetClassCode and GetClassId cast their
        /// argument to o_CustomerTree, so a Tag fed to them must hold that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeTag(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Tag;
        }

        /// <summary>
        /// Reads 分类编号 from the o_CustomerTree and boxes it as object; GetClassId reads 分类ID from
        /// the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetClassCode(object e)
        {
            return ((Parameters.o_CustomerTree)e).分类编号;
        }

        /// <summary>
        /// e must be a Common.CustomerTree and o the TreeNode whose path is wanted. Both casts run
        /// before getFullPathName is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFullPathName(object e, object o)
        {
            return ((Common.CustomerTree)e).getFullPathName((System.Windows.Forms.TreeNode)o);
        }

        /// <summary>
        /// SelectedItem is null when the ComboBox has no selection, that is when SelectedIndex is
        /// -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboSelectedItem(object e)
        {
            return ((System.Windows.Forms.ComboBox)e).SelectedItem;
        }

        /// <summary>
        /// Passes two strings to SelectCustomerByCond_带最近销售日期 on the db_Customer in e. A null o or
        /// y survives the string cast and reaches that method as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectCustomerByCondition(object e, object o, object y)
        {
            return ((Parameters.db_Customer)e).SelectCustomerByCond_带最近销售日期((string)o, (string)y);
        }

        /// <summary>
        /// Returns the DataTableCollection as object. GetTableAt and GetCollectionCount both accept
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object e)
        {
            return ((System.Data.DataSet)e).Tables;
        }

        /// <summary>
        /// Integer indexer on DataTableCollection. A DataSet holding one table accepts only index
        /// 0, and any other index throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object e, int o)
        {
            return ((System.Data.DataTableCollection)e)[o];
        }

        /// <summary>
        /// Assigning a new DataSource replaces any earlier binding and regenerates the grid's rows.
        /// Assigning null unbinds the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).DataSource = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }

        /// <summary>
        /// InternalDataCollectionBase is the common base of DataTableCollection, DataRowCollection
        /// and DataColumnCollection, so one adapter counts tables or rows.
        /// DataGridViewRowCollection does not derive from it; GetGridRowCount handles that case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }

        /// <summary>
        /// Forwards the grid and two strings to Frame.CommFun.GetSumFrom_Dgv and returns its
        /// decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetGridSum(object e, object o, object y)
        {
            return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView)e, (string)o, (string)y);
        }

        /// <summary>
        /// Checked is also true when a three-state CheckBox is in the Indeterminate state, not only
        /// when fully checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCheckBoxChecked(object e)
        {
            return ((System.Windows.Forms.CheckBox)e).Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetClassId(object e)
        {
            return ((Parameters.o_CustomerTree)e).分类ID;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetQueryWhere(object e)
        {
            return ((Common.MagicQuery)e).getWhere();
        }

        /// <summary>
        /// Removes leading and trailing white space: "  12 " becomes "12". A null string throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        /// <summary>
        /// String != compares contents ordinally and is case-sensitive: "A" and "a" differ, two
        /// nulls do not differ, and null versus "" differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object e, object o)
        {
            return (string)e != (string)o;
        }

        /// <summary>
        /// Length of a null string throws NullReferenceException, so trimmed control text is the
        /// usual safe input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e)
        {
            return ((string)e).Length;
        }

        /// <summary>
        /// PerformClick raises the DotNetBar item's click as if the user had clicked it, running
        /// its handlers synchronously on the calling thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetInitialReceivable(object e)
        {
            return ((Parameters.o_Customer)e).期初应收额;
        }

        /// <summary>
        /// decimal.Parse uses the current culture with NumberStyles.Number. In an en-US culture
        /// "1,234.50" gives 1234.50. "" or "abc" throws FormatException, null throws
        /// ArgumentNullException, and a value beyond the decimal range throws OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object e)
        {
            return decimal.Parse((string)e);
        }

        /// <summary>
        /// Decimal equality compares numeric value and ignores scale, so 1.0m equals 1.00m and this
        /// returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal e, decimal o)
        {
            return e == o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetInitialReceived(object e)
        {
            return ((Parameters.o_Customer)e).期初已收额;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetInitialDiscount(object e)
        {
            return ((Parameters.o_Customer)e).期初优惠额;
        }

        /// <summary>
        /// Decimal addition throws OverflowException rather than wrapping when the sum passes
        /// decimal.MaxValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal e, decimal o)
        {
            return e + o;
        }

        /// <summary>
        /// Strict comparison: equal values return false, so 5m against 5m is not less.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal e, decimal o)
        {
            return e < o;
        }

        /// <summary>
        /// Returns e minus o, so order matters: (100, 30) gives 70 and (30, 100) gives -70.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal SubtractDecimal(decimal e, decimal o)
        {
            return e - o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetInitialDebt(object e)
        {
            return ((Parameters.o_Customer)e).期初欠款额;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetReceivable(object e)
        {
            return ((Parameters.o_Customer)e).应收额;
        }

        /// <summary>
        /// Writes 应收额. GetReceivable reads it, so a read-modify-write through these two plus
        /// AddDecimal or SubtractDecimal must happen on the same o_Customer instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReceivable(object e, decimal o)
        {
            ((Parameters.o_Customer)e).应收额 = o;
        }

        /// <summary>
        /// Hands the customer and a string to biz_Customer.Modify and returns its bool unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ModifyCustomer(object e, object o)
        {
            return Parameters.biz_Customer.Modify((Parameters.o_Customer)e, (string)o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object e)
        {
            return Common.CommonBiz.GetImageResource((string)e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetImages(object e)
        {
            return ((System.Windows.Forms.ImageList)e).Images;
        }

        /// <summary>
        /// Adds the image under the given string key. SetItemImageKey later refers to an image by
        /// such a key, so the key must be added to the ListView's ImageList for the item to show a
        /// picture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddImage(object e, object o, object y)
        {
            ((System.Windows.Forms.ImageList.ImageCollection)e).Add((string)o, (System.Drawing.Image)y);
        }

        /// <summary>
        /// The cast to System.Drawing.Image throws when o is another type. A null o assigns null
        /// and leaves the tab without an image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabImage(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)e).Image = (System.Drawing.Image)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryAllCustomerTypes()
        {
            return Parameters.biz_CustomerType.QueryAll();
        }

        /// <summary>
        /// Removes every group from the ListViewGroupCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearGroups(object e)
        {
            ((System.Windows.Forms.ListViewGroupCollection)e).Clear();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTypeName(object e)
        {
            return ((Parameters.o_CustomerType)e).类型名称;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCustomerTypeId(object e)
        {
            return ((Parameters.o_CustomerType)e).顾客类型ID;
        }

        /// <summary>
        /// Starts enumeration over the ListViewGroupCollection. Per the IEnumerator contract,
        /// MoveEnumeratorNext must return true before GetEnumeratorCurrent is valid. Changing the
        /// groups while enumerating invalidates the enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGroupsEnumerator(object e)
        {
            return ((System.Windows.Forms.ListViewGroupCollection)e).GetEnumerator();
        }

        /// <summary>
        /// Current is defined only after MoveNext has returned true and before it returns false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object e)
        {
            return ((System.Collections.IEnumerator)e).Current;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGroupTag(object e)
        {
            return ((System.Windows.Forms.ListViewGroup)e).Tag;
        }

        /// <summary>
        /// Returns false once the collection is exhausted, which ends a loop that pairs this with
        /// GetEnumeratorCurrent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveEnumeratorNext(object e)
        {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }

        /// <summary>
        /// Passes four strings unchanged to Frame.CommonX.SaveReg and returns its bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object e, object o, object y, object ae)
        {
            return Frame.CommonX.SaveReg((string)e, (string)o, (string)y, (string)ae);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearListItems(object e)
        {
            ((System.Windows.Forms.ListView.ListViewItemCollection)e).Clear();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object e, bool o)
        {
            ((System.Windows.Forms.Control)e).Visible = o;
        }

        /// <summary>
        /// DataRowCollection's integer indexer throws IndexOutOfRangeException when o is negative
        /// or not below GetCollectionCount of the same rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object e, int o)
        {
            return ((System.Data.DataRowCollection)e)[o];
        }

        /// <summary>
        /// Looks up the field by column name. A name missing from the table throws
        /// ArgumentException, and a database null comes back as DBNull.Value, not null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object e, object o)
        {
            return ((System.Data.DataRow)e)[(string)o];
        }

        /// <summary>
        /// Forwards the boxed value to Frame.DataType.int_from_obj and returns its int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemTag(object e, object o)
        {
            ((System.Windows.Forms.ListViewItem)e).Tag = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemImageKey(object e, object o)
        {
            ((System.Windows.Forms.ListViewItem)e).ImageKey = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemGroup(object e, object o)
        {
            ((System.Windows.Forms.ListViewItem)e).Group = (System.Windows.Forms.ListViewGroup)o;
        }

        /// <summary>
        /// ListViewItemCollection.Add returns the same item it was given. Adding an item that
        /// already belongs to a ListView throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddListItem(object e, object o)
        {
            return ((System.Windows.Forms.ListView.ListViewItemCollection)e).Add((System.Windows.Forms.ListViewItem)o);
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, such as when it is hidden or
        /// disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e)
        {
            return ((System.Windows.Forms.Control)e).Focus();
        }

        /// <summary>
        /// Location is relative to the parent's client area, not the screen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point GetControlLocation(object e)
        {
            return ((System.Windows.Forms.Control)e).Location;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object e)
        {
            return ((System.Windows.Forms.Control)e).Width;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object e, int o)
        {
            ((System.Windows.Forms.Control)e).Width = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).Rows;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object e, int o)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)e)[o];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object o, object y)
        {
            return string.Concat(e, o, y);
        }

        /// <summary>
        /// When AllowUserToAddRows is true this count includes the new-row placeholder at the end,
        /// so a grid with 3 data rows reports 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
        }

        /// <summary>
        /// Removes any of the given characters from both ends: "--12--" with {'-'} becomes "12". A
        /// null or empty array makes Trim remove white space instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimChars(object e, object o)
        {
            return ((string)e).Trim((char[])o);
        }

        /// <summary>
        /// RowIndex is -1 when the click lands on a column header, and GetEventColumnIndex returns
        /// -1 for a row-header click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetEventRowIndex(object e)
        {
            return ((System.Windows.Forms.DataGridViewCellMouseEventArgs)e).RowIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetEventColumnIndex(object e)
        {
            return ((System.Windows.Forms.DataGridViewCellMouseEventArgs)e).ColumnIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearGridSelection(object e)
        {
            ((System.Windows.Forms.DataGridView)e).ClearSelection();
        }

        /// <summary>
        /// Selected on a DataGridViewBand selects or deselects that whole row or column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandSelected(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Selected = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellAt(object e, int o)
        {
            return ((System.Windows.Forms.DataGridViewCellCollection)e)[o];
        }

        /// <summary>
        /// Setting CurrentCell moves the grid's current position to that cell, and may scroll the
        /// grid to show it. Assigning null clears the current cell, after which GetCurrentRow
        /// returns null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CurrentCell = (System.Windows.Forms.DataGridViewCell)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.MouseButtons GetMouseButton(object e)
        {
            return ((System.Windows.Forms.MouseEventArgs)e).Button;
        }

        /// <summary>
        /// Cursor.Position is in screen coordinates. ControlPointToClient converts it for use
        /// inside a control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point GetCursorPosition()
        {
            return System.Windows.Forms.Cursor.Position;
        }

        /// <summary>
        /// Converts screen to client coordinates. With the control's client origin at screen
        /// (100,200), a cursor at (150,260) becomes (50,60).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point ControlPointToClient(object e, System.Drawing.Point o)
        {
            return ((System.Windows.Forms.Control)e).PointToClient(o);
        }

        /// <summary>
        /// The point is taken in the client coordinates of control o, so a result of
        /// ControlPointToClient on o places the drop-down at that spot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object e, object o, System.Drawing.Point y)
        {
            ((System.Windows.Forms.ToolStripDropDown)e).Show((System.Windows.Forms.Control)o, y);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultCustomer()
        {
            return Parameters.biz_Customer.GetDefaultCustomer();
        }

        /// <summary>
        /// Same as ShowDropDown, but the direction value chooses which side of the point the
        /// drop-down opens toward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowDropDownWithDirection(object e, object o, System.Drawing.Point y, System.Windows.Forms.ToolStripDropDownDirection ae)
        {
            ((System.Windows.Forms.ToolStripDropDown)e).Show((System.Windows.Forms.Control)o, y, ae);
        }

        /// <summary>
        /// Passes a string and a bool to SelectByCond_销售收款对话框 on the db_Finance_ZiChan in e and
        /// returns its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectFinanceAccounts(object e, object o, bool y)
        {
            return ((Parameters.db_Finance_ZiChan)e).SelectByCond_销售收款对话框((string)o, y);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object e, object o)
        {
            ((System.Windows.Forms.ComboBox)e).DataSource = o;
        }

        /// <summary>
        /// ValueMember names the member of each bound item whose value GetSelectedValue returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object e, object o)
        {
            ((System.Windows.Forms.ListControl)e).ValueMember = (string)o;
        }

        /// <summary>
        /// SelectedValue is null when no item is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e)
        {
            return ((System.Windows.Forms.ListControl)e).SelectedValue;
        }

        /// <summary>
        /// Sends two strings to update_付款方式 on the db_Customer and returns its bool. UpdateSalesman
        /// does the same through update_业务员.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdatePaymentMethod(object e, object o, object y)
        {
            return ((Parameters.db_Customer)e).update_付款方式((string)o, (string)y);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdateSalesman(object e, object o, object y)
        {
            return ((Parameters.db_Customer)e).update_业务员((string)o, (string)y);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static char GetKeyChar(object e)
        {
            return ((System.Windows.Forms.KeyPressEventArgs)e).KeyChar;
        }

        /// <summary>
        /// Reads 期初预收额. SetInitialAdvance writes the same field, so a value set there is what this
        /// returns on the same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetInitialAdvance(object e)
        {
            return ((Parameters.o_Customer)e).期初预收额;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInitialAdvance(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初预收额 = o;
        }
    }
}
