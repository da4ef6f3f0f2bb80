/*
 * Collects internal static helpers for the import form, each doing one WinForms or DotNetBar step
 * on an argument typed as object: setting a property, reading one, adding items, or invoking a
 * call such as ShowDialog or EndInit. Helpers that take a control, style or collection first cast
 * it to one concrete type, so an object of another type throws InvalidCastException, and null
 * fails with NullReferenceException when the member is touched. Some helpers only make sense
 * together: a file dialog is configured, shown and then read, and table rows are walked through an
 * enumerator one cell at a time.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Frame;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Common;
using DevComponents.DotNetBar.SuperGrid;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data.Sql;

using System.Data;


namespace Stock
{
    /// <summary>
    /// 销售出库商品导入
    /// </summary>
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// The argument must be a Frame.TextBoxLine, not merely any TextBox, because LineColor
        /// exists only on that type.
        /// </summary>
        internal static void SetTextBoxLineColor(object control, System.Drawing.Color color)
        {
            ((Frame.TextBoxLine)control).LineColor = color;
        }

        /// <summary>
        /// Casts to TextBoxBase, so both TextBox and RichTextBox derivatives are accepted; ReadOnly
        /// blocks user edits but still lets code assign Text.
        /// </summary>
        internal static void SetTextBoxReadOnly(object control, bool value)
        {
            ((System.Windows.Forms.TextBoxBase)control).ReadOnly = value;
        }

        /// <summary>
        /// Applies to the DotNetBar TabControl; with true the user can drag tabs into a new order,
        /// which changes tab indexes seen later by SetSelectedTabIndex.
        /// </summary>
        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// The size is applied to every tab header of the control.
        /// </summary>
        internal static void SetFixedTabSize(object tabControl, System.Drawing.Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        /// <summary>
        /// The font argument is cast to System.Drawing.Font, so passing another object type throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (System.Drawing.Font)font;
        }

        /// <summary>
        /// Selecting by index depends on the order tabs were added through AddTab; an index that
        /// does not exist in Tabs fails inside the control.
        /// </summary>
        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        /// <summary>
        /// Returns the TabControl's live TabsCollection, typed as object so it can be handed to
        /// AddTab.
        /// </summary>
        internal static object GetTabs(object tabControl)
        {
            // The collection is returned as is, so items added to it appear on the control.
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Expects the collection obtained from GetTabs and a DotNetBar TabItem; the int returned
        /// is whatever TabsCollection.Add reports for the new item.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tabItem);
        }

        /// <summary>
        /// Docking takes effect the next time layout runs, so while layout is suspended the control
        /// keeps its old bounds until it is resumed.
        /// </summary>
        internal static void SetDock(object control, System.Windows.Forms.DockStyle dock)
        {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }

        internal static void SetPadding(object control, System.Windows.Forms.Padding padding)
        {
            ((System.Windows.Forms.Control)control).Padding = padding;
        }

        /// <summary>
        /// Works on a DotNetBar ItemStyle, such as the one GetBackgroundStyle returns, rather than
        /// on a control.
        /// </summary>
        internal static void SetBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        internal static void SetBorderSide(object style, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Links a TabControlPanel to its TabItem; SetTabAttachedControl sets the link in the other
        /// direction, and a tab shows its panel only when both sides agree.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        /// <summary>
        /// With false the grid shows no blank new-row line, so its row count equals the bound data
        /// rows.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// Takes a DataGridViewCellStyle, not a grid; the style has effect only once assigned
        /// through one of the SetColumnHeadersDefaultCellStyle, SetGridDefaultCellStyle or
        /// SetBandDefaultCellStyle helpers.
        /// </summary>
        internal static void SetCellAlignment(object cellStyle, System.Windows.Forms.DataGridViewContentAlignment alignment)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        /// <summary>
        /// Returns the system Control color, so the result follows the current Windows theme
        /// instead of a fixed value.
        /// </summary>
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        internal static void SetCellBackColor(object cellStyle, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        /// <summary>
        /// The font is cast to System.Drawing.Font; a null font is accepted and leaves the style
        /// inheriting the font from the grid.
        /// </summary>
        internal static void SetCellFont(object cellStyle, object font)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).Font = (System.Drawing.Font)font;
        }

        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object cellStyle, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object cellStyle, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object cellStyle, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        /// <summary>
        /// The style object is assigned directly as the header default style, so later changes to
        /// that same object also affect the headers.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object cellStyle)
        {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)cellStyle;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Returns the grid's column collection as object so it can be passed to AddGridColumns.
        /// </summary>
        internal static object GetGridColumns(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }

        /// <summary>
        /// newColumns must be a DataGridViewColumn array; a List or other sequence throws
        /// InvalidCastException, and the columns are appended in array order.
        /// </summary>
        internal static void AddGridColumns(object columns, object newColumns)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).AddRange((System.Windows.Forms.DataGridViewColumn[])newColumns);
        }

        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        internal static void SetCellWrapMode(object cellStyle, System.Windows.Forms.DataGridViewTriState mode)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).WrapMode = mode;
        }

        /// <summary>
        /// Sets the style every cell inherits unless a column, row or cell style overrides it.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((System.Windows.Forms.DataGridView)grid).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColor(object grid, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridView)grid).GridColor = color;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).ReadOnly = value;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((System.Windows.Forms.DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// Returns the row template; height or style set on it applies to rows created afterwards,
        /// not to rows already in the grid.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Works on any DataGridViewRow, including the template from GetRowTemplate.
        /// </summary>
        internal static void SetRowHeight(object row, int height)
        {
            ((System.Windows.Forms.DataGridViewRow)row).Height = height;
        }

        internal static void SetGridSelectionMode(object grid, System.Windows.Forms.DataGridViewSelectionMode mode)
        {
            ((System.Windows.Forms.DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetStandardTab(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).StandardTab = value;
        }

        /// <summary>
        /// The name must match a column or property of the bound data source; with
        /// SetAutoGenerateColumns(false) only columns declared this way show data.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetColumnHeaderText(object column, object text)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).HeaderText = (string)text;
        }

        /// <summary>
        /// Column Name, not HeaderText, is the key used to find the column in the Columns
        /// collection by string.
        /// </summary>
        internal static void SetColumnName(object column, object name)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Accepts a row or a column, as both derive from DataGridViewBand; making a band read-only
        /// stops edits in its cells even when the grid itself is editable.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// A hidden column keeps its data and stays reachable by name, so code can read a value the
        /// user never sees.
        /// </summary>
        internal static void SetBandVisible(object band, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)band).Visible = value;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// The format string is applied when a cell value is formatted for display; for example a
        /// decimal 3.5 with format N2 shows 3.50, while the stored value is unchanged.
        /// </summary>
        internal static void SetCellFormat(object cellStyle, object format)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).Format = (string)format;
        }

        /// <summary>
        /// Like SetBandVisible, this accepts either a row or a column band.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((System.Windows.Forms.DataGridViewBand)band).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// The value is displayed in cells whose content is null or DBNull, which is how empty
        /// Excel cells appear in a bound table.
        /// </summary>
        internal static void SetCellNullValue(object cellStyle, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).NullValue = value;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((System.Windows.Forms.Control)control).Font = (System.Drawing.Font)font;
        }

        internal static System.Drawing.Color GetGrayColor()
        {
            return System.Drawing.Color.Gray;
        }

        internal static void SetControlForeColor(object control, System.Drawing.Color color)
        {
            ((System.Windows.Forms.Control)control).ForeColor = color;
        }

        /// <summary>
        /// The four combo helpers all cast to Common.MyComboBox, so a plain ComboBox throws
        /// InvalidCastException here while SetComboDataSource would accept it.
        /// </summary>
        internal static void SetComboAddSpace(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetComboContentType(object comboBox, Common.EnumContentType contentType)
        {
            ((Common.MyComboBox)comboBox).ContentType = contentType;
        }

        /// <summary>
        /// The option argument is cast to string before it is stored on the combo box.
        /// </summary>
        internal static void SetComboOption(object comboBox, object option)
        {
            ((Common.MyComboBox)comboBox).option = (string)option;
        }

        /// <summary>
        /// All numeric-box helpers cast to Frame.TextNumBox and simply store the given value on
        /// that control.
        /// </summary>
        internal static void SetNumBoxAllowDown(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowUp = value;
        }

        /// <summary>
        /// Only the number of places is stored on the control here.
        /// </summary>
        internal static void SetNumBoxDecimalPlaces(object numBox, int places)
        {
            ((Frame.TextNumBox)numBox).DecimalPlaces = places;
        }

        internal static void SetNumBoxInputControl(object numBox, Frame.TextNumBox.enum_字符输入控制 inputControl)
        {
            ((Frame.TextNumBox)numBox).Input_字符输入控制 = inputControl;
        }

        internal static void SetNumBoxInputType(object numBox, Frame.TextNumBox.enumInputType inputType)
        {
            ((Frame.TextNumBox)numBox).InputType = inputType;
        }

        /// <summary>
        /// The attached control is cast to System.Windows.Forms.Control and is the content the tab
        /// displays.
        /// </summary>
        internal static void SetTabAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (System.Windows.Forms.Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        internal static void SetPanelCanvasColor(object panel, System.Drawing.Color color)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = style;
        }

        /// <summary>
        /// Returns the image embedded in the project resources, typed as object so it can be passed
        /// to SetStyleBackgroundImage.
        /// </summary>
        internal static object GetImportTemplateImage()
        {
            return Properties.Resources.销售出库商品导入模板;
        }

        /// <summary>
        /// The image argument must be a System.Drawing.Image; the resource from
        /// GetImportTemplateImage satisfies this.
        /// </summary>
        internal static void SetStyleBackgroundImage(object style, object image)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BackgroundImage = (System.Drawing.Image)image;
        }

        /// <summary>
        /// Returns the control's existing BackgroundStyle object, so changes made to it through
        /// SetBorder or SetStyleBackgroundImage alter the control itself.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor color)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = color;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the whole window ends up larger than
        /// the size given.
        /// </summary>
        internal static void SetFormClientSize(object form, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Form)form).ClientSize = size;
        }

        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        /// <summary>
        /// Uses += so each call adds another subscription; calling it twice with the same handler
        /// makes Load run that handler twice.
        /// </summary>
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        /// <summary>
        /// Passing true applies any layout requests queued while layout was suspended; false only
        /// re-enables layout for later changes.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends the BeginInit phase of a component that implements ISupportInitialize, letting it
        /// apply the properties set during initialization together.
        /// </summary>
        internal static void EndComponentInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass even when no layout request is pending.
        /// </summary>
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// With false the grid creates no columns from the data source, so only columns added
        /// through AddGridColumns are shown.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Index -1 clears the selection; an index past the last item throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((System.Windows.Forms.ListControl)listControl).SelectedIndex = index;
        }

        internal static void SetDialogInitialDirectory(object dialog, object directory)
        {
            ((System.Windows.Forms.FileDialog)dialog).InitialDirectory = (string)directory;
        }

        /// <summary>
        /// The filter uses description|pattern pairs separated by |, and FilterIndex below counts
        /// those pairs starting at 1, not 0.
        /// </summary>
        internal static void SetDialogFilter(object dialog, object filter)
        {
            ((System.Windows.Forms.FileDialog)dialog).Filter = (string)filter;
        }

        internal static void SetDialogFilterIndex(object dialog, int index)
        {
            ((System.Windows.Forms.FileDialog)dialog).FilterIndex = index;
        }

        internal static void SetDialogRestoreDirectory(object dialog, bool value)
        {
            ((System.Windows.Forms.FileDialog)dialog).RestoreDirectory = value;
        }

        /// <summary>
        /// Blocks until the dialog closes; the returned DialogResult should be checked before
        /// GetDialogFileName is read.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowCommonDialog(object dialog)
        {
            return ((System.Windows.Forms.CommonDialog)dialog).ShowDialog();
        }

        internal static object GetDialogFileName(object dialog)
        {
            return ((System.Windows.Forms.FileDialog)dialog).FileName;
        }

        /// <summary>
        /// The data source must implement IList or IListSource, for example a string array of sheet
        /// names or a DataTable.
        /// </summary>
        internal static void SetComboDataSource(object comboBox, object dataSource)
        {
            ((System.Windows.Forms.ComboBox)comboBox).DataSource = dataSource;
        }

        /// <summary>
        /// Shows a modal message box with only the given text and an OK button, and returns after
        /// the user closes it.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowMessage(object text)
        {
            return System.Windows.Forms.MessageBox.Show((string)text);
        }

        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// The file name is cast to string and passed on; the sheet names come back as an object
        /// for the caller to cast.
        /// </summary>
        internal static object GetExcelSheetNames(object fileName)
        {
            return Frame.CommFun.GetExcelSheetNames((string)fileName);
        }

        /// <summary>
        /// Returns the table's DataRowCollection, which derives from InternalDataCollectionBase as
        /// GetCollectionEnumerator requires.
        /// </summary>
        internal static object GetTableRows(object table)
        {
            return ((System.Data.DataTable)table).Rows;
        }

        /// <summary>
        /// The enumerator starts before the first row, so MoveEnumeratorNext must return true
        /// before GetEnumeratorCurrent is read.
        /// </summary>
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((System.Data.InternalDataCollectionBase)collection).GetEnumerator();
        }

        /// <summary>
        /// Reading Current before the first MoveNext or after MoveNext has returned false breaks
        /// the IEnumerator contract.
        /// </summary>
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Reads a cell by column position; an index at or beyond the column count throws
        /// IndexOutOfRangeException, and an empty cell yields DBNull.Value.
        /// </summary>
        internal static object GetRowItem(object row, int index)
        {
            return ((System.Data.DataRow)row)[index];
        }

        /// <summary>
        /// ArrayList.Add returns the index where the value was stored, which is the count before
        /// adding; a list holding two items returns 2.
        /// </summary>
        internal static int AddToArrayList(object list, object value)
        {
            return ((System.Collections.ArrayList)list).Add(value);
        }

        /// <summary>
        /// Returns false once the rows are exhausted; changing the row collection while walking it
        /// makes the next MoveNext throw.
        /// </summary>
        internal static bool MoveEnumeratorNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Each argument is cast to string, so a non-string object throws InvalidCastException;
        /// null arguments count as empty, so ("a", null, "b") gives "ab".
        /// </summary>
        internal static object ConcatStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Both arguments are cast to string and forwarded; the result is returned untyped, and
        /// GetTableRows treats it as a DataTable.
        /// </summary>
        internal static object GetExcelSheetContent(object fileName, object sheetName)
        {
            return Frame.CommFun.GetExcelSheetContent((string)fileName, (string)sheetName);
        }

        /// <summary>
        /// Returns the tab that is currently selected, reflecting SetSelectedTabIndex or the user's
        /// own choice.
        /// </summary>
        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }
    }
}
