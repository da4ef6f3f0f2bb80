/*
 * Static one-line helpers that take WinForms or DotNetBar objects typed as object, cast each to
 * its concrete type, and then read or write one member, call one method or subscribe one handler.
 * None of them keeps a field, so no state is shared and the setters act only on the objects passed
 * in. A second call on the same target overwrites the value, or for events adds one more
 * subscription. The getters return object so their results can go straight to the matching helper:
 * GetGridColumns to AddGridColumnRange, GetGridRowTemplate to SetRowHeight, GetTabControlTabs to
 * AddTab, GetToolStripItems to AddToolStripItemRange and GetControls to SetChildIndex. A wrong
 * argument type fails at the cast with InvalidCastException before any member is touched, and a
 * null target fails at the member access with NullReferenceException.
 */
namespace Finance
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Common;
    using Frame;
    using Frame.MyControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class Frm_CustomerPiaoPay : FrmBaseSizeFrame
{
        /// <summary>
        /// The NoInlining attribute keeps the JIT from folding this body into its callers, so each
        /// helper stays a separate call frame; every method in this file carries the same
        /// attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) o).Font = (System.Drawing.Font) o0;
        }

        /// <summary>
        /// Reads SystemColors.WindowText at call time; the result is a system color whose RGB
        /// follows the current Windows color scheme rather than a fixed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// Sets the text color used while a cell is not selected; selected cells use
        /// SelectionForeColor instead, which SetCellStyleSelectionForeColor writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object o, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) o).ForeColor = color;
        }

        /// <summary>
        /// Highlight is the system selection background; pairing it with HighlightText keeps
        /// selected text readable under any theme, since both come from the same scheme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        /// <summary>
        /// Affects only how selected cells are painted; unselected cells keep their BackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object o, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) o).SelectionBackColor = color;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>
        /// The Color arrives as a typed value, so only the style argument needs a cast here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object o, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) o).SelectionForeColor = color;
        }

        /// <summary>
        /// DataGridViewTriState has three values: True wraps long text onto more lines, False keeps
        /// it on one line, and NotSet defers to the inherited style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object o, System.Windows.Forms.DataGridViewTriState triState)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) o).WrapMode = triState;
        }

        /// <summary>
        /// Replaces the grid's header style object as a whole, so properties set earlier on the
        /// replaced style no longer apply to the headers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object o, object o0)
        {
            ((System.Windows.Forms.DataGridView) o).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle) o0;
        }

        /// <summary>
        /// AutoSize lets headers grow with wrapped text; EnableResizing and DisableResizing leave
        /// the height under manual or fixed control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object o, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode dataGridViewColumnHeadersHeightSizeMode)
        {
            ((System.Windows.Forms.DataGridView) o).ColumnHeadersHeightSizeMode = dataGridViewColumnHeadersHeightSizeMode;
        }

        /// <summary>
        /// Returned as object so the result can go straight into AddGridColumnRange without a cast
        /// at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object o)
        {
            // Returns the grid's live column collection rather than a copy, so columns added
            // through it appear in the grid at once.
            return ((System.Windows.Forms.DataGridView) o).Columns;
        }

        /// <summary>
        /// The second argument must be a DataGridViewColumn array; a List or a single column fails
        /// at the cast. Columns are appended in array order after any that are already present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumnRange(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection) o).AddRange((System.Windows.Forms.DataGridViewColumn[]) o0);
        }

        /// <summary>
        /// Window is the system background color for editable areas, read at call time like the
        /// other SystemColors getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Sets the default style for every cell of the grid; a column or row style set through
        /// SetBandDefaultCellStyle takes precedence over it for that band's cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object o, object o0)
        {
            ((System.Windows.Forms.DataGridView) o).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle) o0;
        }

        /// <summary>
        /// Sets the color of the lines drawn between cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object o, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridView) o).GridColor = color;
        }

        /// <summary>
        /// With false, only one cell, row or column can be selected at a time, depending on the
        /// grid's SelectionMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object o, bool b)
        {
            ((System.Windows.Forms.DataGridView) o).MultiSelect = b;
        }

        /// <summary>
        /// Grid-wide read-only: with true no cell can be edited, whatever the band-level ReadOnly
        /// set through SetBandReadOnly says.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object o, bool b)
        {
            ((System.Windows.Forms.DataGridView) o).ReadOnly = b;
        }

        /// <summary>
        /// Width in pixels of the row header column at the left edge; it matters only while row
        /// headers are visible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object o, int num)
        {
            ((System.Windows.Forms.DataGridView) o).RowHeadersWidth = num;
        }

        /// <summary>
        /// The row template is the prototype that new rows are built from, so a height set on it
        /// through SetRowHeight applies to rows created afterwards, not to rows already in the
        /// grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object o)
        {
            return ((System.Windows.Forms.DataGridView) o).RowTemplate;
        }

        /// <summary>
        /// Height is in pixels; for example 23 on the row template makes each newly added row 23
        /// pixels tall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object o, int num)
        {
            ((System.Windows.Forms.DataGridViewRow) o).Height = num;
        }

        /// <summary>
        /// FullRowSelect makes a click select the whole row; CellSelect selects single cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object o, System.Windows.Forms.DataGridViewSelectionMode dataGridViewSelectionMode)
        {
            ((System.Windows.Forms.DataGridView) o).SelectionMode = dataGridViewSelectionMode;
        }

        /// <summary>
        /// With true, the Tab key moves focus to the next control on the form instead of to the
        /// next cell in the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridStandardTab(object o, bool b)
        {
            ((System.Windows.Forms.DataGridView) o).StandardTab = b;
        }

        /// <summary>
        /// Adds the handler with +=, so calling this twice with the same delegate makes it run
        /// twice per double click. The delegate must already be a DataGridViewCellEventHandler; a
        /// delegate of another type with the same signature still fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellDoubleClick(object o, object o0)
        {
            ((System.Windows.Forms.DataGridView) o).CellDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler) o0;
        }

        /// <summary>
        /// DataPropertyName names the field or property of the bound data source that fills this
        /// column; it has to match a name in that source for values to appear.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewColumn) o).DataPropertyName = (string) o0;
        }

        /// <summary>
        /// Sets the caption shown in the column header; it is independent of the column's Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewColumn) o).HeaderText = (string) o0;
        }

        /// <summary>
        /// Name is the key used to look the column up with grid.Columns[name], separate from the
        /// header text the user sees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewColumn) o).Name = (string) o0;
        }

        /// <summary>
        /// Casting to DataGridViewBand lets the same helper serve both columns and rows, since both
        /// derive from it; SetBandVisible, SetBandResizable and SetBandDefaultCellStyle share this
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object o, bool b)
        {
            ((System.Windows.Forms.DataGridViewBand) o).ReadOnly = b;
        }

        /// <summary>
        /// A hidden column keeps its data and can still be read in code; only its display is
        /// removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object o, bool b)
        {
            ((System.Windows.Forms.DataGridViewBand) o).Visible = b;
        }

        /// <summary>
        /// Width is in pixels and holds only while the column's AutoSizeMode does not size the
        /// column automatically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object o, int num)
        {
            ((System.Windows.Forms.DataGridViewColumn) o).Width = num;
        }

        /// <summary>
        /// FalseValue is typed object, so the value is stored with no cast, and a cell whose value
        /// equals it shows unchecked. For example, with TrueValue 1 and FalseValue 0, a bound value
        /// of 0 shows an empty box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnFalseValue(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewCheckBoxColumn) o).FalseValue = o0;
        }

        /// <summary>
        /// Resizable takes the same three-state enum as WrapMode; False stops the user from
        /// dragging the band's edge.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object o, System.Windows.Forms.DataGridViewTriState triState)
        {
            ((System.Windows.Forms.DataGridViewBand) o).Resizable = triState;
        }

        /// <summary>
        /// NotSortable stops header clicks from sorting; Automatic sorts on a header click;
        /// Programmatic leaves sorting to code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object o, System.Windows.Forms.DataGridViewColumnSortMode dataGridViewColumnSortMode)
        {
            ((System.Windows.Forms.DataGridViewColumn) o).SortMode = dataGridViewColumnSortMode;
        }

        /// <summary>
        /// Counterpart of SetCheckBoxColumnFalseValue; the column compares cell values against both
        /// values to choose the checked state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnTrueValue(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewCheckBoxColumn) o).TrueValue = o0;
        }

        /// <summary>
        /// Format holds a .NET format string that is applied when values are displayed; for example
        /// N2 shows 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) o).Format = (string) o0;
        }

        /// <summary>
        /// Sets the style for one band's cells; a column style set here sits above the grid's
        /// DefaultCellStyle in the inheritance chain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object o, object o0)
        {
            ((System.Windows.Forms.DataGridViewBand) o).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle) o0;
        }

        /// <summary>
        /// Color.Blue is a fixed named color, unlike the SystemColors getters above, so it does not
        /// follow the Windows theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlueColor()
        {
            return System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Writes the dgvToolButton field dgv_Using; the argument must be a
        /// System.Windows.Forms.DataGridView or a subclass of it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object o, object o0)
        {
            ((dgvToolButton) o).dgv_Using = (System.Windows.Forms.DataGridView) o0;
        }

        /// <summary>
        /// Stores the string as given; a null reference passes through the cast unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object o, object o0)
        {
            ((dgvToolButton) o).ExcelCaption = (string) o0;
        }

        /// <summary>
        /// Writes the isToExcelAndPrint flag directly, with no cast on the bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object o, bool b)
        {
            ((dgvToolButton) o).isToExcelAndPrint = b;
        }

        /// <summary>
        /// ToolStripDropDownDirection values such as BelowRight or AboveLeft choose where a
        /// drop-down opens relative to its owner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object o, System.Windows.Forms.ToolStripDropDownDirection toolStripDropDownDirection)
        {
            ((dgvToolButton) o).menuLocation = toolStripDropDownDirection;
        }

        /// <summary>
        /// Assigns NoShowColumns unmodified; any reading of the string's contents is left to
        /// dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object o, object o0)
        {
            ((dgvToolButton) o).NoShowColumns = (string) o0;
        }

        /// <summary>
        /// Writes TheEndText; the helper below writes TheHeaderText the same way, and each call
        /// changes only its own field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object o, object o0)
        {
            ((dgvToolButton) o).TheEndText = (string) o0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object o, object o0)
        {
            ((dgvToolButton) o).TheHeaderText = (string) o0;
        }

        /// <summary>
        /// ContentAlignment combines a vertical and a horizontal position, such as MiddleLeft; this
        /// setter is for the standard WinForms Label, not the LabelX handled by
        /// SetLabelXTextAlignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object o, System.Drawing.ContentAlignment contentAlignment)
        {
            ((System.Windows.Forms.Label) o).TextAlign = contentAlignment;
        }

        /// <summary>
        /// BorderBottom, BorderBottomColor and BorderBottomWidth are three separate ElementStyle
        /// properties set by three helpers, and each call changes only its own property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottom(object o, eStyleBorderType eStyleBorderType)
        {
            ((ElementStyle) o).BorderBottom = eStyleBorderType;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomColor(object o, System.Drawing.Color color)
        {
            ((ElementStyle) o).BorderBottomColor = color;
        }

        /// <summary>
        /// The width is an int, for example 1 for a one-pixel line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomWidth(object o, int num)
        {
            ((ElementStyle) o).BorderBottomWidth = num;
        }

        /// <summary>
        /// The argument is cast to TextBoxLine and the color is written to its LineColor property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object o, System.Drawing.Color lineColor)
        {
            ((TextBoxLine) o).LineColor = lineColor;
        }

        /// <summary>
        /// Casting to TextBoxBase means any TextBox or RichTextBox, derived controls included, is
        /// accepted; a read-only box still allows the user to select and copy text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object o, bool readOnly)
        {
            ((System.Windows.Forms.TextBoxBase) o).ReadOnly = readOnly;
        }

        /// <summary>
        /// CanvasColor and ColorSchemeStyle are set independently on the same PanelEx; each helper
        /// touches only its own property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object o, System.Drawing.Color canvasColor)
        {
            ((PanelEx) o).CanvasColor = canvasColor;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object o, eDotNetBarStyle dotNetBarStyle)
        {
            ((PanelEx) o).ColorSchemeStyle = dotNetBarStyle;
        }

        /// <summary>
        /// Border on an ItemStyle takes an eBorderType; the sides it applies to are set separately
        /// through SetItemStyleBorderSide.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object o, eBorderType eBorderType)
        {
            ((ItemStyle) o).Border = eBorderType;
        }

        /// <summary>
        /// The column name and the grid for Check_All are two separate fields, each written by its
        /// own helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckAllColumnName(object o, object o0)
        {
            ((Check_All) o).dgv_ColumnName = (string) o0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckAllGrid(object o, object o0)
        {
            ((Check_All) o).dgv_Using = (System.Windows.Forms.DataGridView) o0;
        }

        /// <summary>
        /// ColorTable picks one of the eButtonColor entries for the ButtonX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object o, eButtonColor eButtonColor)
        {
            ((ButtonX) o).ColorTable = eButtonColor;
        }

        /// <summary>
        /// The cast is to PopupItemControl, so any control deriving from it can be styled through
        /// this helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object o, eDotNetBarStyle dotNetBarStyle)
        {
            ((PopupItemControl) o).Style = dotNetBarStyle;
        }

        /// <summary>
        /// Writes the boolean straight to CanReorderTabs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlCanReorderTabs(object o, bool b)
        {
            ((DevComponents.DotNetBar.TabControl) o).CanReorderTabs = b;
        }

        /// <summary>
        /// DockStyle.Fill makes the control take all the space left after its docked siblings;
        /// docking order follows z-order, which SetChildIndex changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object o, System.Windows.Forms.DockStyle dockStyle)
        {
            ((System.Windows.Forms.Control) o).Dock = dockStyle;
        }

        /// <summary>
        /// Sets the font object used for the selected tab's caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabFont(object o, object o0)
        {
            ((DevComponents.DotNetBar.TabControl) o).SelectedTabFont = (System.Drawing.Font) o0;
        }

        /// <summary>
        /// The index is zero-based, so 0 selects the first tab in the collection's current order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabIndex(object o, int num)
        {
            ((DevComponents.DotNetBar.TabControl) o).SelectedTabIndex = num;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object o, eTabStripStyle eTabStripStyle)
        {
            ((DevComponents.DotNetBar.TabControl) o).Style = eTabStripStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlTabLayoutType(object o, eTabLayoutType eTabLayoutType)
        {
            ((DevComponents.DotNetBar.TabControl) o).TabLayoutType = eTabLayoutType;
        }

        /// <summary>
        /// Returned as object so it can be passed to AddTab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabControlTabs(object o)
        {
            return ((DevComponents.DotNetBar.TabControl) o).Tabs;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTab(object o, object o0)
        {
            // Returns the int that TabsCollection.Add gives back; the item argument must be a
            // TabItem or the cast throws.
            return ((TabsCollection) o).Add((TabItem) o0);
        }

        /// <summary>
        /// Padding is a struct of four edges; new Padding(5) puts 5 pixels on every side between
        /// the control's border and its content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object o, System.Windows.Forms.Padding padding)
        {
            ((System.Windows.Forms.Control) o).Padding = padding;
        }

        /// <summary>
        /// Selects which edges of the ItemStyle border are drawn, as a complement to
        /// SetItemStyleBorder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object o, eBorderSide eBorderSide)
        {
            ((ItemStyle) o).BorderSide = eBorderSide;
        }

        /// <summary>
        /// Sets the panel side of the pairing between panel and tab; the tab side is
        /// TabItem.AttachedControl, written by SetTabItemAttachedControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabPanelTabItem(object o, object o0)
        {
            ((TabControlPanel) o).TabItem = (TabItem) o0;
        }

        /// <summary>
        /// Setting Visible to false hides the control and, in WinForms, every child inside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object o, bool b)
        {
            ((System.Windows.Forms.Control) o).Visible = b;
        }

        /// <summary>
        /// Writes the DateInterval field _BeginDate directly, with no check against _EndDate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalBeginDate(object o, System.DateTime dateTime)
        {
            ((DateInterval) o)._BeginDate = dateTime;
        }

        /// <summary>
        /// Writes _CurrentDate; the DateTime arrives by value, so only the target needs a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalCurrentDate(object o, System.DateTime dateTime)
        {
            ((DateInterval) o)._CurrentDate = dateTime;
        }

        /// <summary>
        /// Writes _EndDate directly; nothing here keeps it on or after _BeginDate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalEndDate(object o, System.DateTime dateTime)
        {
            ((DateInterval) o)._EndDate = dateTime;
        }

        /// <summary>
        /// Writes the _IsHorizontal flag directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalIsHorizontal(object o, bool b)
        {
            ((DateInterval) o)._IsHorizontal = b;
        }

        /// <summary>
        /// Setting Enabled to false greys out the control and, in WinForms, every child control
        /// inside it as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object o, bool b)
        {
            ((System.Windows.Forms.Control) o).Enabled = b;
        }

        /// <summary>
        /// A control whose Font is not set inherits its parent's font, so setting the font on a
        /// container also changes children that have no font of their own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object o, object o0)
        {
            ((System.Windows.Forms.Control) o).Font = (System.Drawing.Font) o0;
        }

        /// <summary>
        /// A zero dimension in MaximumSize means no limit on that axis; for example new Size(0,
        /// 300) caps the height at 300 pixels and leaves the width free.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlMaximumSize(object o, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Control) o).MaximumSize = size;
        }

        /// <summary>
        /// MinimumSize works the same way: new Size(200, 0) keeps the width at least 200 pixels and
        /// sets no floor on the height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlMinimumSize(object o, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Control) o).MinimumSize = size;
        }

        /// <summary>
        /// Sets the tab side of the pairing; the panel side is written through SetTabPanelTabItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object o, object o0)
        {
            ((TabItem) o).AttachedControl = (System.Windows.Forms.Control) o0;
        }

        /// <summary>
        /// Name identifies the tab item in code; Text, set by the helper below, is the caption the
        /// user sees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object o, object o0)
        {
            ((TabItem) o).Name = (string) o0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object o, object o0)
        {
            ((TabItem) o).Text = (string) o0;
        }

        /// <summary>
        /// Returned as object; the ElementStyle setters above cast it back and throw
        /// InvalidCastException if it is a different type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object o)
        {
            return ((BaseItemControl) o).BackgroundStyle;
        }

        /// <summary>
        /// Writes LineColor on a LableLine, with the Color passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object o, System.Drawing.Color color)
        {
            ((LableLine) o).LineColor = color;
        }

        /// <summary>
        /// StringAlignment has three values, Near, Center and Far; in a left-to-right layout Near
        /// means left.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelXTextAlignment(object o, System.Drawing.StringAlignment stringAlignment)
        {
            ((LabelX) o).TextAlignment = stringAlignment;
        }

        /// <summary>
        /// Returned as object so the collection can go straight to AddToolStripItemRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object o)
        {
            // Returns the strip's live item collection, so items added through it show on the
            // strip at once.
            return ((System.Windows.Forms.ToolStrip) o).Items;
        }

        /// <summary>
        /// Needs a ToolStripItem array; items are appended in array order after any existing ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object o, object o0)
        {
            ((System.Windows.Forms.ToolStripItemCollection) o).AddRange((System.Windows.Forms.ToolStripItem[]) o0);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object o, object o0)
        {
            ((System.Windows.Forms.ToolStripItem) o).Name = (string) o0;
        }

        /// <summary>
        /// The size is in pixels, for example new Size(120, 22).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object o, System.Drawing.Size size)
        {
            ((System.Windows.Forms.ToolStripItem) o).Size = size;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object o, object o0)
        {
            ((System.Windows.Forms.ToolStripItem) o).Text = (string) o0;
        }

        /// <summary>
        /// Subscribes with +=, and each call adds one more subscription; the delegate must be
        /// exactly an EventHandler, so a handler of another delegate type fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object o, object o0)
        {
            ((System.Windows.Forms.ToolStripItem) o).Click += (System.EventHandler) o0;
        }

        /// <summary>
        /// Filter is pairs of description and pattern separated by '|', such as "Excel
        /// (*.xls)|*.xls"; FileDialog rejects a string with an odd number of parts with an
        /// ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFileDialogFilter(object o, object o0)
        {
            ((System.Windows.Forms.FileDialog) o).Filter = (string) o0;
        }

        /// <summary>
        /// Sets the caption of the dialog window.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFileDialogTitle(object o, object o0)
        {
            ((System.Windows.Forms.FileDialog) o).Title = (string) o0;
        }

        /// <summary>
        /// ClientSize excludes the borders and title bar, so new Size(800, 600) gives an 800 by 600
        /// area for controls inside a larger outer window.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object o, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Form) o).ClientSize = size;
        }

        /// <summary>
        /// FixedSingle or FixedDialog stop the user from resizing the form; Sizable allows it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object o, System.Windows.Forms.FormBorderStyle formBorderStyle)
        {
            ((System.Windows.Forms.Form) o).FormBorderStyle = formBorderStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object o, object o0)
        {
            ((System.Windows.Forms.Control) o).Name = (string) o0;
        }

        /// <summary>
        /// FormClosed is raised after the form has closed; each call adds one more subscription.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosed(object o, object o0)
        {
            ((System.Windows.Forms.Form) o).FormClosed += (System.Windows.Forms.FormClosedEventHandler) o0;
        }

        /// <summary>
        /// Load is raised once, before the form is first shown, so a handler added after that point
        /// never runs for this form instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object o, object o0)
        {
            ((System.Windows.Forms.Form) o).Load += (System.EventHandler) o0;
        }

        /// <summary>
        /// Returns the ControlCollection as object so it can be passed to SetChildIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object o)
        {
            return ((System.Windows.Forms.Control) o).Controls;
        }

        /// <summary>
        /// Moves the control to position num in the z-order, where 0 is the front. Docking is laid
        /// out from the highest index down, so a Fill control moved to index 0 is docked last and
        /// takes whatever space the others leave.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object o, object o0, int num)
        {
            ((System.Windows.Forms.Control.ControlCollection) o).SetChildIndex((System.Windows.Forms.Control) o0, num);
        }

        /// <summary>
        /// ResumeLayout(true) runs any layout requests held since SuspendLayout; false only lifts
        /// the suspension and leaves layout for the next pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object o, bool b)
        {
            ((System.Windows.Forms.Control) o).ResumeLayout(b);
        }

        /// <summary>
        /// Ends the BeginInit/EndInit batch of an ISupportInitialize component such as a
        /// DataGridView; the component applies the property values it deferred during
        /// initialization at this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object o)
        {
            ((System.ComponentModel.ISupportInitialize) o).EndInit();
        }

        /// <summary>
        /// Forces an immediate layout pass on the control and its children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object o)
        {
            ((System.Windows.Forms.Control) o).PerformLayout();
        }

        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout, but the cast demands a
        /// DevComponents TabControl, so any other control throws InvalidCastException here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object o, bool b)
        {
            ((DevComponents.DotNetBar.TabControl) o).ResumeLayout(b);
        }

        /// <summary>
        /// Same effect as ResumeControlLayout: any Control is accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOf(object o, bool b)
        {
            ((System.Windows.Forms.Control) o).ResumeLayout(b);
        }

        /// <summary>
        /// Makes one parameterless static call and returns nothing; no form state is passed in or
        /// read, so its effect lies wholly within the called method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.o5mCBAZzstKlJ();
        }
    }
}
