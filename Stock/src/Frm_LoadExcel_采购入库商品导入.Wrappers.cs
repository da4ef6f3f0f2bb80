/*
 * Static helpers let the import form reach WinForms, DotNetBar, ADO.NET and custom-control members
 * through object-typed arguments, so each helper casts its argument to one concrete type and then
 * sets or reads one member or calls one method. A target of the wrong type throws
 * InvalidCastException at the cast, and a null target passes the cast but throws
 * NullReferenceException at the member access. Some helpers work in chains: a collection getter
 * feeds its adder or enumerator, the file dialog is configured, then shown, then read, and sheet
 * names and sheet content are fetched from CommFun by file name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Frame;

using DevComponents;
using System.IO;
using Factory;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// TextBoxLine is a project control; the cast fails for any other control type.
        /// </summary>
        internal static void SetLineColor(object target, Color value)
        {
            ((TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// The cast to TextBoxBase accepts any TextBox-derived control, such as TextBox or
        /// RichTextBox.
        /// </summary>
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        internal static void SetFixedTabSize(object target, Size value)
        {
            ((DevComponents.DotNetBar.TabControl)target).FixedTabSize = value;
        }

        /// <summary>
        /// The value is typed object and cast to Font; a non-Font throws InvalidCastException,
        /// while a null value passes the cast unchanged.
        /// </summary>
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }

        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        internal static void SetTabStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// The tab collection is returned as object, and AddTab below expects exactly this
        /// TabsCollection.
        /// </summary>
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        internal static int AddTab(object tabs, object tab)
        {
            // Returns the position that TabsCollection.Add reports for the new tab item; the
            // argument must be a TabItem or the cast throws.
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        internal static void SetDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        internal static void SetPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        internal static void SetBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        internal static void SetBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Sets the panel's side of the link between a TabControlPanel and its TabItem;
        /// SetAttachedControl sets the tab item's side.
        /// </summary>
        internal static void SetPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        internal static void SetCellAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// SystemColors values follow the user's Windows color scheme, unlike the fixed Color.Gray
        /// returned by GetGrayColor.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// Accepts the font as object; any non-Font value fails the cast.
        /// </summary>
        internal static void SetCellFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            // Highlight and HighlightText are the system pair for selected items, matching
            // SetCellSelectionBackColor and SetCellSelectionForeColor.
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// The style object replaces the header style of the grid's columns as a whole, so it
        /// should carry every header setting wanted.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        internal static object GetGridColumns(object target)
        {
            // Returns the grid's DataGridViewColumnCollection as object for AddColumnRange.
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] pass the cast to
        /// DataGridViewColumn[], but a List or an object[] throws InvalidCastException.
        /// </summary>
        internal static void AddColumnRange(object columns, object value)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// DataGridViewTriState has True, False and NotSet; NotSet leaves the wrap choice to an
        /// inherited style.
        /// </summary>
        internal static void SetCellWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        internal static object GetRowTemplate(object target)
        {
            // RowTemplate is the DataGridViewRow that new rows are modeled on, so SetRowHeight on
            // it sets the height of rows added afterwards.
            return ((DataGridView)target).RowTemplate;
        }

        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        internal static void SetSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// When StandardTab is true, the Tab key moves focus to the next control instead of the
        /// next cell.
        /// </summary>
        internal static void SetStandardTab(object target, bool value)
        {
            ((DataGridView)target).StandardTab = value;
        }

        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        internal static Color GetGrayColor()
        {
            // Color.Gray is a fixed color and does not change with the system theme.
            return Color.Gray;
        }

        internal static void SetControlForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        /// <summary>
        /// TextNumBox is a project control; allowDown, allowEnter and allowUp are written as the
        /// lowercase members they are, while AllowNegative and DecimalPlaces are set as their own
        /// properties.
        /// </summary>
        internal static void SetAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        internal static void SetAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        internal static void SetAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        internal static void SetAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Sets the control's DecimalPlaces member to the given count.
        /// </summary>
        internal static void SetDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        /// <summary>
        /// Takes the control's own enum_字符输入控制 value and writes it to Input_字符输入控制.
        /// </summary>
        internal static void SetCharInputControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// The value must be a Control; it becomes the content shown when this tab item is
        /// selected, the counterpart of SetPanelTabItem.
        /// </summary>
        internal static void SetAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

        /// <summary>
        /// Name and Text are set separately, so a tab item can keep a fixed Name while its Text
        /// changes.
        /// </summary>
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        internal static object GetBackgroundStyle(object target)
        {
            // Returns the BackgroundStyle of any DotNetBar BaseItemControl as object for the style
            // setters that follow.
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        internal static void SetCanvasColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }

        internal static void SetColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        internal static object GetImportTemplateImage()
        {
            // Reads the image through the project's generated resource class
            // Stock.Properties.Resources.
            return Stock.Properties.Resources.采购入库商品导入模板;
        }

        /// <summary>
        /// The value is cast to Image; a null value passes the cast unchanged.
        /// </summary>
        internal static void SetBackgroundImage(object target, object value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BackgroundImage = (Image)value;
        }

        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// DataPropertyName names the column of the bound data source that fills this grid column.
        /// </summary>
        internal static void SetDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        internal static void SetHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        /// <summary>
        /// The column Name identifies the column in code, separately from the HeaderText users see.
        /// </summary>
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewColumn and DataGridViewRow, so this and
        /// SetBandVisible work on either.
        /// </summary>
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// The format string is applied when cell values are formatted for display.
        /// </summary>
        internal static void SetCellFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// NullValue is what the cell shows when its value is null or DBNull; it is stored as
        /// given, without a cast.
        /// </summary>
        internal static void SetCellNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        /// <summary>
        /// ClientSize is the inner area of the form, without the border and title bar.
        /// </summary>
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate; adding the same handler twice makes it run
        /// twice on Load.
        /// </summary>
        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout ends a suspension begun by SuspendLayout; with performLayout true, pending
        /// layout runs at once.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// EndInit closes a BeginInit block on an ISupportInitialize component such as
        /// DataGridView.
        /// </summary>
        internal static void EndInit(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout, reached through the DotNetBar
        /// TabControl type.
        /// </summary>
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, under a name used for the form itself.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// With AutoGenerateColumns false, binding a data source adds no columns beyond those added
        /// explicitly.
        /// </summary>
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        internal static void SetInitialDirectory(object target, object value)
        {
            ((FileDialog)target).InitialDirectory = (string)value;
        }

        /// <summary>
        /// FileDialog.Filter expects pairs such as "Excel|*.xls" joined by bars; a badly formed
        /// string throws ArgumentException.
        /// </summary>
        internal static void SetFilter(object target, object value)
        {
            ((FileDialog)target).Filter = (string)value;
        }

        /// <summary>
        /// FilterIndex counts filter pairs from 1, not 0.
        /// </summary>
        internal static void SetFilterIndex(object target, int value)
        {
            ((FileDialog)target).FilterIndex = value;
        }

        /// <summary>
        /// With RestoreDirectory true, the dialog puts back the process's current directory after
        /// it closes.
        /// </summary>
        internal static void SetRestoreDirectory(object target, bool value)
        {
            ((FileDialog)target).RestoreDirectory = value;
        }

        internal static DialogResult ShowFileDialog(object target)
        {
            // Blocks until the dialog closes; callers check for DialogResult.OK before reading
            // FileName.
            return ((CommonDialog)target).ShowDialog();
        }

        internal static object GetFileName(object target)
        {
            return ((FileDialog)target).FileName;
        }

        internal static void SetComboDataSource(object target, object value)
        {
            ((ComboBox)target).DataSource = value;
        }

        /// <summary>
        /// Casts the text to string, so any non-string value throws InvalidCastException before the
        /// box appears.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static object GetControlText(object target)
        {
            return ((Control)target).Text;
        }

        internal static object GetSheetNames(object fileName)
        {
            // Passes the file name to CommFun.GetExcelSheetNames and returns its result as object.
            return CommFun.GetExcelSheetNames((string)fileName);
        }

        internal static object GetTableRows(object table)
        {
            // Returns a DataRowCollection, which GetCollectionEnumerator and GetCollectionCount
            // accept through InternalDataCollectionBase.
            return ((DataTable)table).Rows;
        }

        internal static object GetCollectionEnumerator(object collection)
        {
            // InternalDataCollectionBase is the common base of DataRowCollection,
            // DataColumnCollection and DataTableCollection, so one helper enumerates any of them.
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            // Current holds a value only after MoveNext has returned true; reading it before that
            // or after the end is not valid.
            return ((IEnumerator)enumerator).Current;
        }

        internal static object GetRowItem(object row, int index)
        {
            // Reads a column by zero-based index; a missing index throws IndexOutOfRangeException,
            // and an empty cell comes back as DBNull.Value, not null.
            return ((DataRow)row)[index];
        }

        internal static int AddToList(object list, object value)
        {
            // Returns the zero-based index that ArrayList.Add gives the new item.
            return ((ArrayList)list).Add(value);
        }

        internal static bool MoveNext(object enumerator)
        {
            // Returns false once the collection is used up, which ends a MoveNext/GetCurrent loop.
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static object ConcatThree(object first, object second, object third)
        {
            // string.Concat treats null parts as empty, so ("Sheet", null, "$") gives "Sheet$"
            // without throwing.
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetSheetContent(object fileName, object sheetName)
        {
            // Passes the file and sheet names to CommFun.GetExcelSheetContent and returns its
            // result as object.
            return CommFun.GetExcelSheetContent((string)fileName, (string)sheetName);
        }

        internal static object GetSelectedTab(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).SelectedTab;
        }

        internal static bool FileExists(object path)
        {
            // File.Exists returns false, without throwing, for a null, empty or invalid path and
            // for a file the process cannot access.
            return File.Exists((string)path);
        }

        internal static int GetSelectedIndex(object target)
        {
            // SelectedIndex is -1 when no item is selected, so a caller that indexes with it must
            // check for -1 first.
            return ((ListControl)target).SelectedIndex;
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        internal static object GetTable(object tables, int index)
        {
            // Index 0 is the first table of the DataSet; an index past the end throws.
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        internal static int GetCollectionCount(object collection)
        {
            // Count works on any InternalDataCollectionBase, for example GetTableColumns gives a
            // column count and GetTableRows a row count.
            return ((InternalDataCollectionBase)collection).Count;
        }
    }
}
