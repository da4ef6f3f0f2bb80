/*
 * Gives the Frm_LoadExcel_销售订单商品导入 form a set of static one-step helpers. Most take their target
 * as object, cast it to a WinForms, ADO.NET, DotNetBar or business type, and perform a single
 * property access, method call or operator, returning any result. Because of these casts, a wrong
 * argument type only shows up at run time as an InvalidCastException, and a null target throws
 * NullReferenceException wherever a member is used on it. The helpers share no state and each is
 * marked NoInlining, so the JIT keeps every one as a separate call. Call order matters only where
 * the wrapped API needs it: enumerator steps, showing a dialog before reading its file name, and
 * deleting rows before accepting table changes.
 */
namespace Stock
{
    using Common;
    using DataQuery;
    using DevComponents.DotNetBar;
    using Frame;
    using Parameters;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// Calls Kylk4p9zlmILe on cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT with no arguments; nothing
        /// is returned or stored here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.Kylk4p9zlmILe();
        }

        /// <summary>
        /// Yields the constant true, and ReturnFalse below yields false; NoInlining makes the JIT
        /// emit a call instead of folding the constant into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// With false, a bound DataGridView creates no columns of its own, so only columns that
        /// already exist on the grid display data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool o)
        {
            ((DataGridView)e).AutoGenerateColumns = o;
        }

        /// <summary>
        /// Passes the integer unchanged to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and
        /// returns its result typed as object, so the caller must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInitialDirectory(object e, object o)
        {
            ((FileDialog)e).InitialDirectory = (string)o;
        }

        /// <summary>
        /// The filter is pairs of description and pattern joined by '|', as in
        /// "Excel|*.xls|All|*.*"; an odd number of parts makes the setter throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilter(object e, object o)
        {
            ((FileDialog)e).Filter = (string)o;
        }

        /// <summary>
        /// FilterIndex is 1-based: with the four-part filter above, 2 selects the second pair
        /// ("All|*.*").
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilterIndex(object e, int o)
        {
            ((FileDialog)e).FilterIndex = o;
        }

        /// <summary>
        /// With true, the dialog puts the process's current directory back after it closes, so
        /// relative paths used elsewhere keep resolving as before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRestoreDirectory(object e, bool o)
        {
            ((FileDialog)e).RestoreDirectory = o;
        }

        /// <summary>
        /// Blocks until the dialog closes; only DialogResult.OK means a file was confirmed, so
        /// check it before trusting GetFileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFileDialog(object e)
        {
            return ((CommonDialog)e).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileName(object e)
        {
            return ((FileDialog)e).FileName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object o)
        {
            ((Control)e).Text = (string)o;
        }

        /// <summary>
        /// ComboBox.DataSource accepts only an IList or IListSource (an ArrayList filled through
        /// AddToArrayList qualifies); any other type makes the setter throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object e, object o)
        {
            ((ComboBox)e).DataSource = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e)
        {
            return MessageBox.Show((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object e)
        {
            return ((Control)e).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExcelSheetNames(object e)
        {
            return CommFun.GetExcelSheetNames((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object e)
        {
            return ((DataTable)e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object e)
        {
            // Works for DataRowCollection, DataColumnCollection and DataTableCollection, since all
            // derive from InternalDataCollectionBase. The enumerator is then stepped with
            // MoveNextEnumerator, read with GetEnumeratorCurrent and released with DisposeObject.
            return ((InternalDataCollectionBase)e).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object e)
        {
            // Current is defined only after MoveNext has returned true; it must not be read before
            // the first MoveNext or after MoveNext returns false.
            return ((IEnumerator)e).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowItemByIndex(object e, int o)
        {
            // Returns DBNull.Value, not null, for an empty field, and throws
            // IndexOutOfRangeException for an index outside 0 to Columns.Count - 1.
            return ((DataRow)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToArrayList(object e, object o)
        {
            // ArrayList.Add returns the zero-based position of the new element (0 for the first)
            // and accepts null and duplicates.
            return ((ArrayList)e).Add(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextEnumerator(object e)
        {
            return ((IEnumerator)e).MoveNext();
        }

        /// <summary>
        /// Throws InvalidCastException for an object that does not implement IDisposable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object e, object o, object p)
        {
            // string.Concat treats null as empty, so ("a", null, "c") gives "ac".
            return string.Concat((string)e, (string)o, (string)p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExcelSheetContent(object e, object o)
        {
            return CommFun.GetExcelSheetContent((string)e, (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object e)
        {
            // File.Exists returns false rather than throwing for null, empty or invalid paths, or
            // when access is denied.
            return System.IO.File.Exists((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object e)
        {
            // SelectedIndex is -1 when nothing is selected.
            return ((ListControl)e).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object e)
        {
            return ((DataSet)e).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableByIndex(object e, int o)
        {
            // Throws IndexOutOfRangeException when the DataSet has no table at that position.
            return ((DataTableCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object e)
        {
            return ((DataTable)e).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((InternalDataCollectionBase)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowByIndex(object e, int o)
        {
            return ((DataRowCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o)
        {
            // The string operators compare by value, ordinally and case-sensitively; two nulls
            // compare equal, and null differs from "". StringEquals below follows the same rule.
            return ((string)e != (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteRow(object e)
        {
            ((DataRow)e).Delete();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptTableChanges(object e)
        {
            ((DataTable)e).AcceptChanges();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwoStrings(object e, object o)
        {
            return string.Concat((string)e, (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitString(object e, object o)
        {
            // Adjacent separators give empty entries, so "a,,b" split on ',' yields "a", "", "b";
            // an empty or null separator array splits on whitespace.
            return ((string)e).Split((char[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByIndex(object e, int o)
        {
            return ((DataColumnCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e)
        {
            return ((DataColumn)e).ColumnName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o)
        {
            return ((string)e == (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimStringEnd(object e, object o)
        {
            // With an empty or null array, TrimEnd removes whitespace; with ',' it turns "12,,"
            // into "12". TrimStringStart works the same from the front.
            return ((string)e).TrimEnd((char[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimStringStart(object e, object o)
        {
            return ((string)e).TrimStart((char[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadRegistryValue(object e, object o, object p, object u)
        {
            // Forwards the four strings unchanged and in the same order to CommonX.LoadReg.
            return CommonX.LoadReg((string)e, (string)o, (string)p, (string)u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object e, object o, object p)
        {
            // Replaces every case-sensitive match, so ("a-b-c", "-", "") gives "abc". A null
            // search string throws ArgumentNullException and an empty one throws
            // ArgumentException.
            return ((string)e).Replace((string)o, (string)p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedTabIndex(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionBaseCount(object e)
        {
            // The cast requires a collection that derives from CollectionBase, such as the Tabs
            // collection that GetTabs returns here.
            return ((CollectionBase)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object e, int o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool o)
        {
            ((Control)e).Enabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeObjects(object e, object o, object p)
        {
            // Each argument goes through ToString and null becomes empty, so (3, " / ", 10) gives
            // "3 / 10".
            return string.Concat(e, o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object e, object o, MessageBoxButtons p)
        {
            // Returns the button that was clicked, for example Yes or No when p is YesNo.
            return MessageBox.Show((string)e, (string)o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object e)
        {
            ((Control)e).Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object e)
        {
            ((Control)e).Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((DataGridView)e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowByIndex(object e, int o)
        {
            return ((DataGridViewRowCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object o)
        {
            // Throws ArgumentException when the row has no column with that name.
            return ((DataGridViewCellCollection)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            // Value can be null for a new or never-set cell.
            return ((DataGridViewCell)e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object e)
        {
            return DataType.int_from_obj(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object e)
        {
            return biz_Goods.Query_oByID((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsId(object e)
        {
            // Reading 商品ID on a null argument throws NullReferenceException.
            return ((o_Goods)e).商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderGoodsId(object e, int o)
        {
            ((o_Soldalix_Out_Order)e).商品ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(object e)
        {
            return DataType.decimal_from_obj(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderQuantity(object e, decimal o)
        {
            ((o_Soldalix_Out_Order)e).数量 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderPrice(object e, decimal o)
        {
            ((o_Soldalix_Out_Order)e).售价 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            // When AllowUserToAddRows is true, the new-row placeholder is included in the count,
            // so five data rows report 6; GetGridViewRowCount has the same behavior.
            return ((DataGridViewRowCollection)e).Count;
        }

        /// <summary>
        /// Forwards both integers in the same order to Frm_进度条.AddValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressValue(object e, int o, int p)
        {
            ((Frm_进度条)e).AddValue(o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetOrderListCount(object e)
        {
            return ((List<o_Soldalix_Out_Order>)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OrderListToArray(object e)
        {
            // ToArray copies the list into a new array, so later changes to the list do not affect
            // the result.
            return ((List<o_Soldalix_Out_Order>)e).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseProgressForm(object e)
        {
            ((Form)e).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            // StartupPath has no trailing directory separator, so one must be inserted before a
            // file name is appended.
            return Application.StartupPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object e)
        {
            // Process.Start can return null when no new process is started, for example when an
            // already running program opens the document.
            return Process.Start((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromProgId(object e)
        {
            // Returns null rather than throwing when the ProgID is not registered; TypeNotEquals
            // can then compare the result with null.
            return Type.GetTypeFromProgID((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TypeNotEquals(Type e, Type o)
        {
            return (e != o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e)
        {
            // Blocks until the form closes and returns the DialogResult it was closed with; the
            // form is not disposed.
            return ((Form)e).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGridRows(object e)
        {
            ((DataGridViewRowCollection)e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e)
        {
            // The cast needs an object[]: a string[] also passes because of array covariance,
            // whereas ConcatStrings rejects an object[] even if every element is a string.
            return string.Concat((object[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowItemByName(object e, object o)
        {
            // Throws ArgumentException when no such column exists; ColumnsContain checks this
            // first without throwing.
            return ((DataRow)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialCharacters(object e)
        {
            return CommonBiz.To_过滤特殊字符((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e)
        {
            return string.Concat((string[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimStringChars(object e, object o)
        {
            return ((string)e).Trim((char[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsWithCategory(object e)
        {
            return biz_Goods.Query_支持分类名称((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object e)
        {
            // Returns the index of the new row; throws InvalidOperationException when the grid has
            // a DataSource set.
            return ((DataGridViewRowCollection)e).Add();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridViewRowCount(object e)
        {
            return ((DataGridView)e).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object o)
        {
            ((DataGridViewCell)e).Value = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ColumnsContain(object e, object o)
        {
            return ((DataColumnCollection)e).Contains((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimal(decimal e, decimal o)
        {
            // Decimal multiplication keeps the scale, so 3 × 12.50 = 37.50; a result beyond the
            // decimal range throws OverflowException.
            return (e * o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeBaseFrame(object e, bool o)
        {
            ((Frm_LoadExcel_销售订单商品导入)e).Dispose(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, System.Drawing.Size o)
        {
            ((Control)e).Size = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            // Returns the panel's ItemStyle; the helpers below read its color objects and set
            // alignment and gradient angle on it.
            return ((PanelEx)e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, StringAlignment o)
        {
            ((ItemStyle)e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object e)
        {
            return ((ItemStyle)e).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, System.Drawing.Color o)
        {
            ((ColorEx)e).Color = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object e)
        {
            return ((ItemStyle)e).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int e, int o, int p)
        {
            // Alpha is fixed at 255; each component must be 0–255 or FromArgb throws
            // ArgumentException, so (0, 0, 128) is a valid opaque navy.
            return Color.FromArgb(e, o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object e)
        {
            return ((ItemStyle)e).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, eColorSchemePart o)
        {
            ((ColorEx)e).ColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object e)
        {
            return ((ItemStyle)e).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int o)
        {
            ((ItemStyle)e).GradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point o)
        {
            ((Control)e).Location = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o)
        {
            ((Control.ControlCollection)e).Add((Control)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole o)
        {
            ((Control)e).AccessibleRole = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles o)
        {
            ((Control)e).Anchor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int o)
        {
            ((Control)e).TabIndex = o;
        }
    }
}
