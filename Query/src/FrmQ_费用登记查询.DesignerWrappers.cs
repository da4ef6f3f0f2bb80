/*
 * Static helpers on the form's partial class, each doing one step: it casts its untyped arguments
 * to a concrete WinForms, DotNetBar, ADO.NET or finance type, then sets one property, reads one
 * value, or calls one member. The setters cover grid columns and cell styles, text boxes, date
 * intervals, tab items, tree nodes and the form itself. The getters reach finance records, data
 * tables, grid rows and cells, tree nodes and filter controls. The helpers share no state; each
 * result depends only on its arguments. Any helper throws InvalidCastException when an argument is
 * not of the expected type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        internal static void SetBorderBottomColor(object target, Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object target, Color value)
        {
            ((TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// The cast targets TextBoxBase rather than TextBox, so this accepts any control that
        /// derives from it.
        /// </summary>
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        internal static void SetBeginDate(object target, DateTime value)
        {
            ((DateInterval)target)._BeginDate = value;
        }

        internal static void SetCurrentDate(object target, DateTime value)
        {
            ((DateInterval)target)._CurrentDate = value;
        }

        internal static void SetEndDate(object target, DateTime value)
        {
            ((DateInterval)target)._EndDate = value;
        }

        internal static void SetIsHorizontal(object target, bool value)
        {
            ((DateInterval)target)._IsHorizontal = value;
        }

        /// <summary>
        /// A zero dimension in the Size means that side has no limit.
        /// </summary>
        internal static void SetMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        internal static void SetMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        /// <summary>
        /// The value must be a Control (or null); any other object makes the cast throw before the
        /// tab item is changed.
        /// </summary>
        internal static void SetAttachedControl(object target, object value)
        {
            ((TabItem)target).AttachedControl = (Control)value;
        }

        /// <summary>
        /// With automatic column generation turned off, this name links the column to the field of
        /// the same name in the bound source; a name that matches no field leaves the column empty.
        /// </summary>
        internal static void SetDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// This is a .NET format string applied when the cell value is shown; for example "N2"
        /// shows 1234.5 as 1,234.50, with separators set by the current culture.
        /// </summary>
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        internal static void SetDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        internal static void SetToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        /// <summary>
        /// NullValue is what the grid shows in a cell whose value is null or DBNull, so empty sums
        /// can appear as zero or blank instead of nothing.
        /// </summary>
        internal static void SetNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// NotSet lets the column take its resize behavior from the grid instead of fixing it here.
        /// </summary>
        internal static void SetResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        internal static void SetSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewColumn)target).SortMode = value;
        }

        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate; each call adds another subscription, so
        /// calling twice runs the handler twice on Load.
        /// </summary>
        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// This releases a SuspendLayout on the form; passing true also runs the pending layout
        /// now.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// This closes an earlier BeginInit on a component such as a grid; until it runs, the
        /// component may defer applying properties set during initialization.
        /// </summary>
        internal static void EndInit(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// The target is cast to the DotNetBar tab control; a standard WinForms TabControl fails
        /// the cast.
        /// </summary>
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// This should be false before a data source is assigned, so that the grid keeps only its
        /// predefined columns and binds them by DataPropertyName.
        /// </summary>
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        internal static void RefreshAllColumns(object target)
        {
            ((MagicQuery)target).refresh_Dgv所有列();
        }

        internal static DateTime GetCurrentDate()
        {
            return Biz_Common.CurrentDate();
        }

        /// <summary>
        /// DesignMode is true only while the form is hosted in a designer; it reads false at run
        /// time.
        /// </summary>
        internal static bool IsDesignMode(object target)
        {
            return ((FrmQ_费用登记查询)target).DesignMode;
        }

        /// <summary>
        /// ImageKey selects an image by key from the tree's ImageList; SelectedImageKey is used
        /// instead while the node is selected.
        /// </summary>
        internal static void SetImageKey(object target, object value)
        {
            ((TreeNode)target).ImageKey = (string)value;
        }

        internal static void SetSelectedImageKey(object target, object value)
        {
            ((TreeNode)target).SelectedImageKey = (string)value;
        }

        internal static void SetNodeTag(object target, object value)
        {
            ((TreeNode)target).Tag = value;
        }

        internal static object QueryZiChanByCond(object condition)
        {
            return biz_Finance_ZiChan.Query_oByCond((string)condition);
        }

        internal static object GetZiChanName(object target)
        {
            return ((o_Finance_ZiChan)target).名称;
        }

        internal static decimal GetZiChanAmount(object target)
        {
            return ((o_Finance_ZiChan)target).金额;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ("a", null, "c") gives "ac"; a
        /// non-string argument fails the cast.
        /// </summary>
        internal static object ConcatStrings3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetChildNodes(object target)
        {
            return ((TreeNode)target).Nodes;
        }

        /// <summary>
        /// Returns the zero-based index at which the node was added, which is the last position in
        /// the collection.
        /// </summary>
        internal static int AddNode(object nodes, object node)
        {
            return ((TreeNodeCollection)nodes).Add((TreeNode)node);
        }

        internal static object SelectZiChanByCond(object target, object condition)
        {
            return ((db_Finance_ZiChan)target).SelectByCond((string)condition);
        }

        internal static object GetTables(object target)
        {
            return ((DataSet)target).Tables;
        }

        /// <summary>
        /// The index is zero-based; an index outside the collection throws rather than returning
        /// null.
        /// </summary>
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        internal static decimal GetSumFromTable(object table, object column)
        {
            return CommFun.GetSumFromDataTable((DataTable)table, (string)column);
        }

        /// <summary>
        /// A null part counts as empty, so ("x", null) yields "x".
        /// </summary>
        internal static object ConcatStrings2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object QueryZiChanListByCond(object condition)
        {
            return biz_Finance_ZiChan.Query_osByCond((string)condition);
        }

        internal static object GetZiChanPictureNo(object target)
        {
            return ((o_Finance_ZiChan)target).图片编号;
        }

        internal static int GetZiChanCategoryId(object target)
        {
            return ((o_Finance_ZiChan)target).资产分类ID;
        }

        internal static void ExpandNode(object target)
        {
            ((TreeNode)target).Expand();
        }

        internal static object GetTreeNodes(object target)
        {
            return ((TreeView)target).Nodes;
        }

        internal static void ClearNodes(object nodes)
        {
            ((TreeNodeCollection)nodes).Clear();
        }

        internal static object QueryJingYingListByCond(object condition)
        {
            return biz_Finance_JingYing.Query_osByCond((string)condition);
        }

        internal static object GetJingYingName(object target)
        {
            return ((o_Finance_JingYing)target).名称;
        }

        internal static int GetJingYingCategoryId(object target)
        {
            return ((o_Finance_JingYing)target).经营分类ID;
        }

        internal static object SelectFinanceRecordByCond(object target, object condition)
        {
            return ((db_FinanceRecord)target).SelectFinanceRecordByCond((string)condition);
        }

        internal static object GetSelectedTab(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).SelectedTab;
        }

        /// <summary>
        /// Assigning a source makes the grid rebind and rebuild its rows right away; assigning null
        /// clears them.
        /// </summary>
        internal static void SetDataSource(object target, object value)
        {
            ((DataGridView)target).DataSource = value;
        }

        internal static int GetRowCount(object target)
        {
            return ((DataGridView)target).RowCount;
        }

        internal static decimal GetSumFromTableByCond(object table, object column, object conditionColumn, object conditionValue)
        {
            return CommFun.GetSumFromDataTable((DataTable)table, (string)column, (string)conditionColumn, (string)conditionValue);
        }

        /// <summary>
        /// The argument must be an object[]; each element contributes its ToString text and null
        /// elements contribute nothing, so {1, "-", 2} gives "1-2".
        /// </summary>
        internal static object ConcatObjects(object values)
        {
            return string.Concat((object[])values);
        }

        internal static object GetRows(object target)
        {
            return ((DataGridView)target).Rows;
        }

        internal static int GetRowsCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static object GetBeginDateText(object target)
        {
            return ((DateInterval)target)._strBeginDate;
        }

        internal static object GetEndDateText(object target)
        {
            return ((DateInterval)target)._strEndDate;
        }

        /// <summary>
        /// The argument must really be a string[]; an object[] that holds only strings still fails
        /// the cast because array casts check the runtime array type.
        /// </summary>
        internal static object ConcatStrings(object values)
        {
            return string.Concat((string[])values);
        }

        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks up the cell by column name rather than position; a name that matches no column
        /// throws instead of returning null.
        /// </summary>
        internal static object GetCell(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object StringFromObject(object value)
        {
            return DataType.string_from_obj(value);
        }

        /// <summary>
        /// The match is ordinal and case-sensitive, so "ABC" does not contain "b"; a null part
        /// throws ArgumentNullException.
        /// </summary>
        internal static bool ContainsText(object text, object part)
        {
            return ((string)text).Contains((string)part);
        }

        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static decimal DecimalFromObject(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Compares exact decimal values with no rounding, so (2.50, 2.5) is false because the two
        /// are equal.
        /// </summary>
        internal static bool IsLess(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// Setting the filter re-evaluates the view at once, so GetViewCount and GetViewRow read
        /// the filtered rows only after this call; an empty filter shows every row.
        /// </summary>
        internal static void SetRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        internal static int GetViewCount(object view)
        {
            return ((DataView)view).Count;
        }

        /// <summary>
        /// Indexes the filtered, sorted view rather than the table underneath, so index 0 is the
        /// first row that passes the current filter.
        /// </summary>
        internal static object GetViewRow(object view, int index)
        {
            return ((DataView)view)[index];
        }

        internal static object GetViewValue(object rowView, object columnName)
        {
            return ((DataRowView)rowView)[(string)columnName];
        }

        /// <summary>
        /// Writing the value to a bound cell also pushes it into the row of the bound data source.
        /// </summary>
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        /// <summary>
        /// String equality compares contents, not references; two nulls are equal, and null never
        /// equals "".
        /// </summary>
        internal static bool AreEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static object GetDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        internal static Color GetRed()
        {
            return Color.Red;
        }

        /// <summary>
        /// Returns null when no node is selected, so passing the result straight to GetNodeTag or
        /// GetChildNodes then throws NullReferenceException.
        /// </summary>
        internal static object GetSelectedNode(object target)
        {
            return ((TreeView)target).SelectedNode;
        }

        internal static object GetNodeTag(object target)
        {
            return ((TreeNode)target).Tag;
        }

        /// <summary>
        /// The exact negation of AreEqual, with the same null rules: null and "" count as
        /// different.
        /// </summary>
        internal static bool AreNotEqual(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Unlike ConcatStrings3, the parts need not be strings; each is converted with ToString,
        /// so (5, "/", 7) gives "5/7".
        /// </summary>
        internal static object ConcatObjects3(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        internal static bool IsChecked(object target)
        {
            return ((CheckBox)target).Checked;
        }

        internal static object GetWhere(object target)
        {
            return ((MagicQuery)target).getWhere();
        }

        /// <summary>
        /// Visible reads false while any parent container is hidden, even if the control's own flag
        /// was set to true.
        /// </summary>
        internal static bool IsVisible(object target)
        {
            return ((Control)target).Visible;
        }
    }

}
