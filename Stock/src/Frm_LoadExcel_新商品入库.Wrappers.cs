/*
 * Static one-line wrappers over WinForms, DotNetBar, ADO.NET, file and `Frame.CommFun` members.
 * Each one sets a property, reads a property or makes a single call on its arguments, and returns
 * that member's result unchanged. They keep no fields and share no state. The wrappers cover four
 * kinds of work: styling grids, tabs, panels and buttons; choosing a file and reading Excel sheet
 * names and content; building and walking `DataTable` objects; and reading grid cells and
 * comparing text. Any call-order rule comes from the wrapped API, for example `MoveNext` before
 * `Current`, or `NewRow` before `Rows.Add`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using Report.Excel;
using System.IO;
using Frame;
using DataQuery;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
        internal static void SetItemStyleBorder(DevComponents.DotNetBar.ItemStyle style, DevComponents.DotNetBar.eBorderType border)
        {
            style.Border = border;
        }

        internal static void SetItemStyleBorderSide(DevComponents.DotNetBar.ItemStyle style, DevComponents.DotNetBar.eBorderSide side)
        {
            style.BorderSide = side;
        }

        /// <summary>
        /// Assigns the tab that owns this panel, so the panel is shown when that tab is selected.
        /// `SetTabItemAttachedControl` sets the other side of the same link.
        /// </summary>
        internal static void SetPanelTabItem(DevComponents.DotNetBar.TabControlPanel panel, DevComponents.DotNetBar.TabItem item)
        {
            panel.TabItem = item;
        }

        /// <summary>
        /// Passing false removes the grid's trailing blank row, so `Rows.Count` counts only data
        /// rows.
        /// </summary>
        internal static void SetGridAllowUserToAddRows(DataGridView grid, bool value)
        {
            grid.AllowUserToAddRows = value;
        }

        internal static void SetGridAllowUserToDeleteRows(DataGridView grid, bool value)
        {
            grid.AllowUserToDeleteRows = value;
        }

        internal static void SetCellStyleAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment alignment)
        {
            style.Alignment = alignment;
        }

        /// <summary>
        /// The `Get*Color` wrappers return the current system palette colours, so the result
        /// follows the user's Windows theme rather than a fixed RGB value.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellStyleBackColor(DataGridViewCellStyle style, Color color)
        {
            style.BackColor = color;
        }

        internal static void SetCellStyleFont(DataGridViewCellStyle style, Font font)
        {
            style.Font = font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(DataGridViewCellStyle style, Color color)
        {
            style.ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionForeColor = color;
        }

        /// <summary>
        /// The style object is assigned, not copied. Changing it afterwards still affects the
        /// headers as long as the grid holds that same instance.
        /// </summary>
        internal static void SetGridColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        internal static DataGridViewColumnCollection GetGridColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// Appends the columns in array order, which sets their display order. A column that
        /// already belongs to a grid cannot be added again.
        /// </summary>
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            columns.AddRange(range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetCellStyleWrapMode(DataGridViewCellStyle style, DataGridViewTriState mode)
        {
            style.WrapMode = mode;
        }

        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool value)
        {
            grid.ReadOnly = value;
        }

        internal static void SetGridRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// Returns the template used for rows created later. A height set on it through
        /// `SetRowHeight` applies only to rows added after the change.
        /// </summary>
        internal static DataGridViewRow GetGridRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        internal static void SetGridSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        internal static void SetGridStandardTab(DataGridView grid, bool value)
        {
            grid.StandardTab = value;
        }

        /// <summary>
        /// Links the column to a field of the bound data source by name. With `AutoGenerateColumns`
        /// false, only columns with a matching `DataPropertyName` show data.
        /// </summary>
        internal static void SetColumnDataPropertyName(DataGridViewColumn column, string name)
        {
            column.DataPropertyName = name;
        }

        internal static void SetColumnHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        /// <summary>
        /// `DataGridViewBand` is the base of both rows and columns, so this wrapper and
        /// `SetBandVisible` work for either.
        /// </summary>
        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        internal static void SetBandVisible(DataGridViewBand band, bool value)
        {
            band.Visible = value;
        }

        internal static void SetTextBoxColumnSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode mode)
        {
            column.SortMode = mode;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        /// <summary>
        /// Takes a .NET format string that is applied only when cell values are displayed. The
        /// stored values are not changed.
        /// </summary>
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        /// <summary>
        /// Attaches the panel shown when this tab is selected. This pairs with `SetPanelTabItem`,
        /// which links the same two objects the other way.
        /// </summary>
        internal static void SetTabItemAttachedControl(DevComponents.DotNetBar.TabItem item, Control control)
        {
            item.AttachedControl = control;
        }

        internal static void SetTabItemName(DevComponents.DotNetBar.TabItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetTabItemText(DevComponents.DotNetBar.TabItem item, string text)
        {
            item.Text = text;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetBackgroundStyle(DevComponents.DotNetBar.BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        internal static void SetPanelCanvasColor(DevComponents.DotNetBar.PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(DevComponents.DotNetBar.PanelEx panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        /// <summary>
        /// `ResourceManager.GetObject` returns null when no resource has the given name. Callers
        /// cast the result, such as to `Image` for `SetItemStyleBackgroundImage`.
        /// </summary>
        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        internal static void SetItemStyleBackgroundImage(DevComponents.DotNetBar.ItemStyle style, Image image)
        {
            style.BackgroundImage = image;
        }

        internal static void SetControlVisible(Control control, bool value)
        {
            control.Visible = value;
        }

        internal static void SetButtonTooltip(DevComponents.DotNetBar.ButtonX button, string tooltip)
        {
            button.Tooltip = tooltip;
        }

        internal static void SetButtonColorTable(DevComponents.DotNetBar.ButtonX button, DevComponents.DotNetBar.eButtonColor color)
        {
            button.ColorTable = color;
        }

        /// <summary>
        /// Sets the size of the client area, which excludes the border and title bar.
        /// </summary>
        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Uses `+=`, so calling this twice with the same delegate makes the handler run twice.
        /// `AddLoadHandler` behaves the same way.
        /// </summary>
        internal static void AddFormClosedHandler(Form form, FormClosedEventHandler handler)
        {
            form.FormClosed += handler;
        }

        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Ends a layout suspension started by `SuspendLayout`. Passing true applies the pending
        /// layout at once.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Completes a batch started with `BeginInit`. Before this call, a component may defer
        /// checking and applying the properties set on it.
        /// </summary>
        internal static void EndInitialize(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void ResumeContainerLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// With false, binding a data source creates no columns. The grid then relies on columns
        /// already added with `DataPropertyName` set.
        /// </summary>
        internal static void SetGridAutoGenerateColumns(DataGridView grid, bool value)
        {
            grid.AutoGenerateColumns = value;
        }

        internal static void SetDialogInitialDirectory(FileDialog dialog, string directory)
        {
            dialog.InitialDirectory = directory;
        }

        internal static void SetDialogFilter(FileDialog dialog, string filter)
        {
            dialog.Filter = filter;
        }

        /// <summary>
        /// The filter index is one-based: 1 selects the first description and pattern pair in
        /// `Filter`.
        /// </summary>
        internal static void SetDialogFilterIndex(FileDialog dialog, int index)
        {
            dialog.FilterIndex = index;
        }

        /// <summary>
        /// True restores the process's current directory after the dialog closes, so relative paths
        /// used elsewhere are not redirected to the folder the user browsed.
        /// </summary>
        internal static void SetDialogRestoreDirectory(FileDialog dialog, bool value)
        {
            dialog.RestoreDirectory = value;
        }

        /// <summary>
        /// Shows the dialog modally and blocks until it closes. `GetDialogFileName` holds the
        /// chosen path only when the result is `DialogResult.OK`.
        /// </summary>
        internal static DialogResult ShowCommonDialog(CommonDialog dialog)
        {
            return dialog.ShowDialog();
        }

        internal static string GetDialogFileName(FileDialog dialog)
        {
            return dialog.FileName;
        }

        internal static void SetComboDataSource(ComboBox comboBox, object dataSource)
        {
            comboBox.DataSource = dataSource;
        }

        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// Forwards the path to `CommFun` and returns its result as `object`, so callers must cast
        /// it to the type they expect.
        /// </summary>
        internal static object GetExcelSheetNames(string fileName)
        {
            return Frame.CommFun.GetExcelSheetNames(fileName);
        }

        internal static DataRowCollection GetTableRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// `InternalDataCollectionBase` is the base of the row, column and table collections. This
        /// wrapper and `GetCollectionCount` therefore serve all three.
        /// </summary>
        internal static IEnumerator GetCollectionEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        /// <summary>
        /// `Current` is valid only after `MoveEnumeratorNext` has returned true. Reading it before
        /// the first `MoveNext` or after the end is undefined and may throw.
        /// </summary>
        internal static object GetEnumeratorCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        /// <summary>
        /// Reads by zero-based position. An index outside 0 to column count minus 1 throws. The
        /// result is `DBNull.Value`, not null, for an empty cell.
        /// </summary>
        internal static object GetRowItem(DataRow row, int index)
        {
            return row[index];
        }

        /// <summary>
        /// Returns the zero-based index at which the value was stored. For example, the third add
        /// to an empty list returns 2.
        /// </summary>
        internal static int AddToList(ArrayList list, object value)
        {
            return list.Add(value);
        }

        internal static bool MoveEnumeratorNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        /// <summary>
        /// `string.Concat` treats null arguments as empty strings. For example, "a", null and "c"
        /// give "ac". The two-argument overload behaves the same way.
        /// </summary>
        internal static string ConcatText(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Forwards the file and sheet name to `CommFun` and returns its result as `object`, so the
        /// caller chooses the cast.
        /// </summary>
        internal static object GetExcelSheetContent(string fileName, string sheetName)
        {
            return Frame.CommFun.GetExcelSheetContent(fileName, sheetName);
        }

        internal static DevComponents.DotNetBar.TabItem GetSelectedTab(DevComponents.DotNetBar.TabControl tabControl)
        {
            return tabControl.SelectedTab;
        }

        /// <summary>
        /// Returns false rather than throwing for a null, empty or invalid path, or when the caller
        /// lacks permission to read it.
        /// </summary>
        internal static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Returns -1 when nothing is selected, which callers must check before using the value as
        /// an index.
        /// </summary>
        internal static int GetSelectedIndex(ListControl listControl)
        {
            return listControl.SelectedIndex;
        }

        internal static DataTableCollection GetDataSetTables(DataSet dataSet)
        {
            return dataSet.Tables;
        }

        /// <summary>
        /// Reads the table at a zero-based position. With a `DataSet` holding one table, only index
        /// 0 is valid.
        /// </summary>
        internal static DataTable GetTableAt(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        internal static DataColumnCollection GetTableColumns(DataTable table)
        {
            return table.Columns;
        }

        internal static DataColumn GetColumnAt(DataColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static string GetDataColumnName(DataColumn column)
        {
            return column.ColumnName;
        }

        /// <summary>
        /// The new name must be unique within the table. A duplicate throws
        /// `DuplicateNameException`.
        /// </summary>
        internal static void SetDataColumnName(DataColumn column, string name)
        {
            column.ColumnName = name;
        }

        /// <summary>
        /// The type can be changed only while the column holds no data. Once rows contain values,
        /// assigning a type throws `ArgumentException`.
        /// </summary>
        internal static void SetDataColumnType(DataColumn column, Type type)
        {
            column.DataType = type;
        }

        /// <summary>
        /// Adding throws if the column already belongs to another table or if its name duplicates
        /// an existing column.
        /// </summary>
        internal static void AddDataColumn(DataColumnCollection columns, DataColumn column)
        {
            columns.Add(column);
        }

        internal static int GetCollectionCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        /// <summary>
        /// The new row has the table's schema but is not part of the table until `AddDataRow` adds
        /// it. Until then, `Rows.Count` does not include it.
        /// </summary>
        internal static DataRow NewTableRow(DataTable table)
        {
            return table.NewRow();
        }

        internal static DataRow GetDataRowAt(DataRowCollection rows, int index)
        {
            return rows[index];
        }

        /// <summary>
        /// The name must match an existing column, and the value must convert to that column's
        /// `DataType`, or the assignment throws.
        /// </summary>
        internal static void SetRowValue(DataRow row, string columnName, object value)
        {
            row[columnName] = value;
        }

        internal static void AddDataRow(DataRowCollection rows, DataRow row)
        {
            rows.Add(row);
        }

        internal static void SetGridDataSource(DataGridView grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        /// <summary>
        /// Rows are read by zero-based index through `GetGridRowAt`. Any index outside the current
        /// count throws.
        /// </summary>
        internal static DataGridViewRowCollection GetGridRows(DataGridView grid)
        {
            return grid.Rows;
        }

        internal static DataGridViewRow GetGridRowAt(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static DataGridViewCellCollection GetRowCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Looks up the cell by column `Name`, not header text. An unknown name throws
        /// `ArgumentException`.
        /// </summary>
        internal static DataGridViewCell GetCellByName(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        /// <summary>
        /// Setting the current cell moves focus and scrolls to it. A cell in a hidden row or column
        /// throws `InvalidOperationException`.
        /// </summary>
        internal static void SetGridCurrentCell(DataGridView grid, DataGridViewCell cell)
        {
            grid.CurrentCell = cell;
        }

        /// <summary>
        /// For bound grids, an empty source field may come back as `DBNull.Value` rather than null.
        /// </summary>
        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        /// <summary>
        /// Called as an instance method, so a null argument throws `NullReferenceException`.
        /// Leading and trailing whitespace, including tabs and newlines, is removed.
        /// </summary>
        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        /// <summary>
        /// Uses `string ==`, an ordinal and case-sensitive comparison that accepts nulls: null
        /// equals only null. `TextDiffers` is its exact negation.
        /// </summary>
        internal static bool TextEquals(string first, string second)
        {
            return first == second;
        }

        internal static string ConcatText(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static bool TextDiffers(string first, string second)
        {
            return first != second;
        }
    }
}
