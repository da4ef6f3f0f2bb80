/*
 * Thin static wrappers that each take loosely typed object arguments, cast them to a concrete
 * WinForms, DotNetBar, ADO.NET or domain type, and perform one property assignment, property read
 * or method call. Returned values are typed as object so they can be passed straight into other
 * wrappers: GetGridColumns yields what AddColumnRange expects, GetTableRows yields what
 * GetCollectionEnumerator walks, and GetGridRows, GetGridRowAt, GetRowCells, GetCellByName and
 * GetCellValue lead from a grid down to one cell value. The wrappers keep no state; every effect
 * lands on the objects passed in. Each is marked NoInlining, so the JIT keeps it as its own call
 * frame. A wrong runtime type makes the cast throw InvalidCastException, and a null target throws
 * NullReferenceException when its member is touched.
 */
namespace ItemsSetting
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;

    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// The style is cast, not converted, so it must already be a DataGridViewCellStyle; once
        /// filled, the same object can be handed to SetGridColumnHeadersDefaultCellStyle,
        /// SetGridDefaultCellStyle or SetBandDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).BackColor = color;
        }

        /// <summary>
        /// A null font passes the cast and leaves the style without its own font, so cells fall
        /// back to the font inherited from the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        /// <summary>
        /// Returns the named system colour rather than a fixed RGB value, so styles given it follow
        /// the user's Windows colour scheme; the other SystemColors getters below work the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// Selection colours apply only while a cell is selected; the plain BackColor and ForeColor
        /// apply otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        /// <summary>
        /// NotSet inherits the wrap setting from the parent style, True wraps long text onto
        /// several lines, False keeps it on one line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState mode)
        {
            ((DataGridViewCellStyle)style).WrapMode = mode;
        }

        /// <summary>
        /// Affects only column header cells; data cells take their style from
        /// SetGridDefaultCellStyle or SetBandDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// With AutoSize the header height follows its content, so headers whose style wraps text
        /// grow to fit the extra lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The range must be exactly a DataGridViewColumn array; a List or an object array fails
        /// the cast, and a column that already belongs to a grid makes AddRange throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// Requires the DotNetBar DataGridViewX, while the other grid setters accept any
        /// DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// The grid rejects widths outside 4 to 32768 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// The row template only shapes rows created later, so a height set on it through
        /// SetRowHeight leaves existing rows unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// Works on any Control, including grids, labels, buttons and the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((System.Windows.Forms.Label)label).TextAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((System.Windows.Forms.ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// When the grid is bound through SetGridDataSource, this name picks the DataTable column
        /// whose values fill this grid column; with SetGridAutoGenerateColumns(false) only columns
        /// set up this way appear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        /// <summary>
        /// This Name, not HeaderText or DataPropertyName, is the key GetCellByName looks up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Takes a DataGridViewBand, so it serves both columns and rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// The format string is applied when the cell value is displayed; for example "N2" shows
        /// the value 3.14159 as 3.14.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool visible)
        {
            ((DataGridViewBand)band).Visible = visible;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than the
        /// size given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Each call adds the handler again, so calling it twice makes the handler run twice on
        /// Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Pairs with an earlier SuspendLayout; passing false applies no pending layout, which
        /// PerformControlLayout can force afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Pairs with an earlier BeginInit on the same component; until EndInit runs, the component
        /// may hold back applying its settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// The initial directory only takes effect if it exists when the dialog opens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogInitialDirectory(object dialog, object directory)
        {
            ((FileDialog)dialog).InitialDirectory = (string)directory;
        }

        /// <summary>
        /// The filter is a pipe-separated list of description and pattern pairs, such as
        /// "Excel|*.xls|All|*.*"; a string with an odd number of parts makes the setter throw
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        /// <summary>
        /// FilterIndex counts from 1, so 1 selects the first description and pattern pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogFilterIndex(object dialog, int index)
        {
            ((FileDialog)dialog).FilterIndex = index;
        }

        /// <summary>
        /// True puts the process's current directory back after the dialog closes, so browsing does
        /// not change relative paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogRestoreDirectory(object dialog, bool value)
        {
            ((FileDialog)dialog).RestoreDirectory = value;
        }

        /// <summary>
        /// Blocks until the user closes the dialog; OK means a file was chosen and
        /// GetDialogFileName holds its path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        /// <summary>
        /// Holds an empty string, not null, when no file was chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDialogFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }

        /// <summary>
        /// Accepts any ComboBox; once a data source is set, editing Items through ClearComboItems
        /// or AddComboItem throws ArgumentException until DataSource is null again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        /// <summary>
        /// Unlike SetComboDataSource, this needs the DotNetBar ComboBoxEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBoxEx)comboBox).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearComboItems(object items)
        {
            ((ComboBox.ObjectCollection)items).Clear();
        }

        /// <summary>
        /// Returns the zero-based position of the new item, which can be passed to
        /// SetSelectedIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item)
        {
            return ((ComboBox.ObjectCollection)items).Add(item);
        }

        /// <summary>
        /// -1 clears the selection; any other value outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        /// <summary>
        /// Shows a modal box with only an OK button, so the result is OK once it is closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSheetNames(object fileName)
        {
            return CommFun.GetExcelSheetNames((string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Works on any InternalDataCollectionBase, such as rows, tables or columns; by the
        /// IEnumerator contract MoveEnumeratorNext must return true before GetEnumeratorCurrent is
        /// read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// The index is zero-based; an empty database value comes back as DBNull.Value rather than
        /// null, and an index past the last column throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowItem(object row, int index)
        {
            return ((DataRow)row)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToArrayList(object list, object value)
        {
            return ((ArrayList)list).Add(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveEnumeratorNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// string.Concat treats null as empty, so ("a", null, "c") gives "ac" rather than throwing;
        /// ConcatTwo behaves the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSheetContent(object fileName, object sheetName)
        {
            return CommFun.GetExcelSheetContent((string)fileName, (string)sheetName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Zero-based; an index at or past the number of tables throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        /// <summary>
        /// SelectedTab can be null when no tab is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        /// <summary>
        /// Returns false for null, empty or malformed paths and for files the process cannot see,
        /// instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object listControl)
        {
            return ((ListControl)listControl).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Rows marked by DeleteRow still count until AcceptTableChanges removes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// If the grid lets users add rows, the trailing blank new row is included in this count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Refresh invalidates and repaints at once, so the control updates even while a long loop
        /// holds the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// An unknown column name throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        /// <summary>
        /// A cell value can be null or DBNull.Value, and either one fails or throws in TrimString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// A null text throws NullReferenceException, and a non-string value such as DBNull.Value
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive; two nulls count as equal, and null differs
        /// from the empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNumber(object text)
        {
            return MyString.IsNumber((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryEmployeeByCondition(object condition)
        {
            return biz_Employee.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        /// <summary>
        /// Parsing uses the current culture; text that is not a date throws FormatException and
        /// null throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }

        /// <summary>
        /// Only a List&lt;string&gt; passes the cast; a list of any other element type throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            return ((List<string>)list).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressValue(object progressForm, int value, int total)
        {
            ((Frm_进度条)progressForm).AddValue(value, total);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAllCustomerTypes(object customerTypes)
        {
            return ((db_CustomerType)customerTypes).SelectAll();
        }

        /// <summary>
        /// The filter uses DataColumn expression syntax, for example "Name = 'A'"; string values
        /// need single quotes with inner quotes doubled, and a malformed expression throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        /// <summary>
        /// Counts only the rows that pass the current RowFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetViewCount(object view)
        {
            return ((DataView)view).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// A row that was added and never accepted is removed at once; any other row stays marked
        /// Deleted until AcceptTableChanges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteRow(object row)
        {
            ((DataRow)row).Delete();
        }

        /// <summary>
        /// Removes rows marked Deleted and marks every remaining row Unchanged, so counts and
        /// indexes shift after this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptTableChanges(object table)
        {
            ((DataTable)table).AcceptChanges();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedTabIndex(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex;
        }

        /// <summary>
        /// Requires a collection derived from CollectionBase, unlike GetCollectionCount, which
        /// needs an ADO.NET collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionBaseCount(object collection)
        {
            return ((CollectionBase)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerName(object customer, object value)
        {
            ((o_Customer)customer).顾客名称 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerRegion(object customer, object value)
        {
            ((o_Customer)customer).所属区域 = (string)value;
        }

        /// <summary>
        /// The flag setters below store the int exactly as given, with no range check or
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerAllowCredit(object customer, int value)
        {
            ((o_Customer)customer).是否允许欠款 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerIsMember(object customer, int value)
        {
            ((o_Customer)customer).是否正式会员 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerDisabled(object customer, int value)
        {
            ((o_Customer)customer).已停用 = value;
        }

        /// <summary>
        /// A value from ParseDateTime fits here directly, since both use DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerBirthday(object customer, DateTime value)
        {
            ((o_Customer)customer).生日 = value;
        }
    }
}
