/*
 * Gives the partial form class a set of internal static one-line helpers. Each helper takes
 * loosely typed object arguments, casts them to a concrete ADO.NET, WinForms or DotNetBar type,
 * and then does one thing: reads or writes a property, subscribes a handler, calls a method or
 * forwards to a shared library routine. The helpers declare no fields, so all state lives in the
 * objects passed in and callers decide the order of calls, apart from library pairing rules such
 * as BeginInit/EndInit and SuspendLayout/ResumeLayout. Every helper is marked NoInlining, so the
 * JIT keeps each one as a separate call instead of folding its body into the caller. Because the
 * parameters are typed object, a wrong argument type shows up only at run time, as an
 * InvalidCastException thrown at the cast inside the helper.
 */
namespace Query
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using grproLib;
    using RightManage;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Casts the first argument to DataTable and the other three to string, then returns
        /// whatever CommonFunction.convertColumnRowForDataTable produces, typed as object. A null
        /// string argument passes through the cast unchanged. A boxed non-string value, such as an
        /// int, is not converted and makes the cast throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertColumnRow(object e, object i, object o, object u) {
            return CommonFunction.convertColumnRowForDataTable((DataTable)e, (string)i, (string)o, (string)u);
        }

        /// <summary>
        /// Indexes the column collection by position. The result is the DataColumn object typed as
        /// object, so callers usually pass it on to GetColumnName. An index outside 0..Count-1
        /// makes the collection indexer throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object e, int i) {
            return ((DataColumnCollection)e)[i];
        }

        /// <summary>
        /// Reads the ColumnName of a DataColumn, typically one obtained through GetColumnAt, so
        /// callers can walk a table's columns by index and collect their names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e) {
            return ((DataColumn)e).ColumnName;
        }

        /// <summary>
        /// Reads a cell of a DataRow by column position. A database null comes back as
        /// DBNull.Value, not null. Feeding that value straight into StringToDouble would fail at
        /// the string cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowItem(object e, int i) {
            return ((DataRow)e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double StringToDouble(object e) {
            return Convert.ToDouble((string)e);
        }

        /// <summary>
        /// Math.Round with a digit count uses banker's rounding by default, so with 0 digits 2.5
        /// becomes 2 while 3.5 becomes 4. A digit count outside 0..15 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double RoundValue(double e, int i) {
            return Math.Round(e, i);
        }

        /// <summary>
        /// Shows a modal message box with the given text and caption and blocks until the user
        /// closes it. It returns the DialogResult of the button pressed, such as Yes or No when
        /// MessageBoxButtons.YesNo is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e, object i, MessageBoxButtons o) {
            return MessageBox.Show((string)e, (string)i, o);
        }

        /// <summary>
        /// Returns the currently selected tab of a DotNetBar TabControl, typed as object, so
        /// callers can compare it against a specific tab item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object e) {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }

        /// <summary>
        /// Counts rows in a DataGridView row collection. While AllowUserToAddRows is true this
        /// count includes the blank new-row placeholder, so a grid with 3 data rows reports 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e) {
            return ((DataGridViewRowCollection)e).Count;
        }

        /// <summary>
        /// KeyCode holds the key without modifier flags, so Ctrl+Enter and plain Enter both yield
        /// Keys.Enter here. Callers that need modifiers must read them from the event args some
        /// other way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object e) {
            return ((KeyEventArgs)e).KeyCode;
        }

        /// <summary>
        /// Triggers the item's click logic programmatically, as if the user had clicked it, so
        /// keyboard handlers can reuse a button's existing click behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object e) {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }

        /// <summary>
        /// Casts three strings and an int and returns the bool result of CommonX.SaveReg unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object e, object i, object o, int u) {
            return CommonX.SaveReg((string)e, (string)i, (string)o, u);
        }

        /// <summary>
        /// Form.Dispose(bool) is protected, but this helper can call it because it is declared
        /// inside the same class. Passing true also disposes the form's managed components.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool i) {
            ((FrmQ_销售排行榜)e).Dispose(i);
        }

        /// <summary>
        /// Layout suspension nests: the control runs layout again only after a matching
        /// ResumeLayout for each SuspendLayout call, so every call here must be paired.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e) {
            ((Control)e).SuspendLayout();
        }

        /// <summary>
        /// BeginInit marks the component as being initialised in bulk. A matching EndInit must
        /// follow once all its properties are set, or the component stays in that mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object e) {
            ((ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// Performs the same SuspendLayout call as SuspendControlLayout, and the same pairing rule
        /// with ResumeLayout applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendLayoutOf(object e) {
            ((Control)e).SuspendLayout();
        }

        /// <summary>
        /// Sets the control's size. If AutoSize is on, or the size falls outside MinimumSize or
        /// MaximumSize, the control can end up with a different size than the one passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, System.Drawing.Size i) {
            ((Control)e).Size = i;
        }

        /// <summary>
        /// Returns the panel's DotNetBar style object. GetBackColor1, GetBackColor2, GetBorderColor
        /// and GetStyleForeColor then read its colour slots, and the Set helpers below configure
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e) {
            return ((PanelEx)e).Style;
        }

        /// <summary>
        /// Sets how the panel style aligns its text, taking a StringAlignment value such as Center.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, StringAlignment i) {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = i;
        }

        /// <summary>
        /// Returns the first background colour slot of an ItemStyle as a ColorEx. SetColorExColor
        /// or SetColorSchemePart then assign it either a fixed colour or a scheme part.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object e) {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }

        /// <summary>
        /// Returns the fixed colour white, for passing to setters such as SetColorExColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhite() {
            return System.Drawing.Color.White;
        }

        /// <summary>
        /// Assigns a fixed colour to a ColorEx slot obtained from one of the style getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, System.Drawing.Color i) {
            ((DevComponents.DotNetBar.ColorEx)e).Color = i;
        }

        /// <summary>
        /// Returns the second background colour slot, which together with the first and
        /// GradientAngle describes the panel's gradient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object e) {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }

        /// <summary>
        /// Builds an opaque colour (alpha 255) from red, green and blue components. Each component
        /// must lie in 0..255, otherwise Color.FromArgb throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int e, int i, int o) {
            return System.Drawing.Color.FromArgb(e, i, o);
        }

        /// <summary>
        /// Returns the border colour slot of an ItemStyle for later configuration through the
        /// ColorEx setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object e) {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }

        /// <summary>
        /// Binds a ColorEx slot to a named part of the DotNetBar colour scheme instead of a fixed
        /// colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i) {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = i;
        }

        /// <summary>
        /// Returns the text colour slot of an ItemStyle so it can be set through the ColorEx
        /// helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object e) {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }

        /// <summary>
        /// Sets the angle, in degrees, along which the style blends BackColor1 into BackColor2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int i) {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = i;
        }

        /// <summary>
        /// Places the control at the given point in its parent's client coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point i) {
            ((Control)e).Location = i;
        }

        /// <summary>
        /// Returns the child control collection, typed as object, so AddControl can append to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e) {
            return ((Control)e).Controls;
        }

        /// <summary>
        /// Adds the control to a parent's collection, which sets that control's Parent. The control
        /// is also removed from any collection it belonged to before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object i) {
            ((Control.ControlCollection)e).Add((Control)i);
        }

        /// <summary>
        /// Sets the accessibility role that the control reports to assistive tools.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole i) {
            ((Control)e).AccessibleRole = i;
        }

        /// <summary>
        /// Anchoring ties the control's edges to its parent's edges. With Left and Right both set,
        /// for example, the control widens as the parent widens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles i) {
            ((Control)e).Anchor = i;
        }

        /// <summary>
        /// Links the toolbar button to the grid it operates on by storing the grid in the button's
        /// dgv_Using field. The cast requires an actual DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object i) {
            ((dgvToolButton)e).dgv_Using = (DataGridView)i;
        }

        /// <summary>
        /// Stores a caption string on the button's ExcelCaption property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object e, object i) {
            ((dgvToolButton)e).ExcelCaption = (string)i;
        }

        /// <summary>
        /// Sets the button's isToExcelAndPrint flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object e, bool i) {
            ((dgvToolButton)e).isToExcelAndPrint = i;
        }

        /// <summary>
        /// Sets the direction value kept in the button's menuLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object e, ToolStripDropDownDirection i) {
            ((dgvToolButton)e).menuLocation = i;
        }

        /// <summary>
        /// Sets the control's Name, the key under which it can be found in its parent's Controls
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i) {
            ((Control)e).Name = (string)i;
        }

        /// <summary>
        /// Stores the string assigned to the button's NoShowColumns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object i) {
            ((dgvToolButton)e).NoShowColumns = (string)i;
        }

        /// <summary>
        /// Sets the control's place in the Tab-key focus order within its container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int i) {
            ((Control)e).TabIndex = i;
        }

        /// <summary>
        /// Stores the button's TheEndText string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndText(object e, object i) {
            ((dgvToolButton)e).TheEndText = (string)i;
        }

        /// <summary>
        /// Stores the button's TheHeaderText string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object i) {
            ((dgvToolButton)e).TheHeaderText = (string)i;
        }

        /// <summary>
        /// Sets whether the control accepts dragged data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object e, bool i) {
            ((Control)e).AllowDrop = i;
        }

        /// <summary>
        /// Sets whether the grid shows the blank new row for user entry. This flag changes the
        /// count GetRowCount returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool i) {
            ((DataGridView)e).AllowUserToAddRows = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool i) {
            ((DataGridView)e).AllowUserToDeleteRows = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object e, bool i) {
            ((DataGridView)e).AllowUserToResizeRows = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object e, DataGridViewContentAlignment i) {
            ((DataGridViewCellStyle)e).Alignment = i;
        }

        /// <summary>
        /// Returns the current Windows theme's gradient caption colour, resolved from system
        /// settings at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGradientActiveCaption() {
            return System.Drawing.SystemColors.GradientActiveCaption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object e, object i) {
            ((DataGridViewCellStyle)e).Font = (Font)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowText() {
            return System.Drawing.SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object e, System.Drawing.Color i) {
            ((DataGridViewCellStyle)e).ForeColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlight() {
            return System.Drawing.SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionBackColor(object e, System.Drawing.Color i) {
            ((DataGridViewCellStyle)e).SelectionBackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightText() {
            return System.Drawing.SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object e, System.Drawing.Color i) {
            ((DataGridViewCellStyle)e).SelectionForeColor = i;
        }

        /// <summary>
        /// Assigns a whole cell style object to the grid's column headers. The values set on that
        /// style beforehand through the SetCell helpers take effect here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersStyle(object e, object i) {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)i;
        }

        /// <summary>
        /// The grid keeps this height only when ColumnHeadersHeightSizeMode is EnableResizing or
        /// DisableResizing. In AutoSize mode the grid computes the height itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int i) {
            ((DataGridView)e).ColumnHeadersHeight = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode i) {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = i;
        }

        /// <summary>
        /// The argument must be a DataGridViewColumn array. Because arrays are covariant, an array
        /// of a derived column type also passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object i) {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindow() {
            return System.Drawing.SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlText() {
            return System.Drawing.SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object e, DataGridViewTriState i) {
            ((DataGridViewCellStyle)e).WrapMode = i;
        }

        /// <summary>
        /// Sets the style that cells fall back to when neither their column nor their row sets a
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object i) {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color i) {
            ((DataGridView)e).GridColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool i) {
            ((DataGridView)e).MultiSelect = i;
        }

        /// <summary>
        /// With the grid set to ReadOnly, users cannot edit any cell, whatever the individual
        /// columns are set to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool i) {
            ((DataGridView)e).ReadOnly = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int i) {
            ((DataGridView)e).RowHeadersWidth = i;
        }

        /// <summary>
        /// Returns the row template. Height and resizability set on it through SetRowHeight and
        /// SetBandResizable apply only to rows created after the change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e) {
            return ((DataGridView)e).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int i) {
            ((DataGridViewRow)e).Height = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, DataGridViewTriState i) {
            ((DataGridViewBand)e).Resizable = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, DataGridViewSelectionMode i) {
            ((DataGridView)e).SelectionMode = i;
        }

        /// <summary>
        /// Subscribes the handler with +=. Calling this twice with the same handler attaches it
        /// twice, so it then runs twice per header click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaderMouseClick(object e, object i) {
            ((DataGridView)e).ColumnHeaderMouseClick += (DataGridViewCellMouseEventHandler)i;
        }

        /// <summary>
        /// Names the data source field that a bound column reads its values from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object i) {
            ((DataGridViewColumn)e).DataPropertyName = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object i) {
            ((DataGridViewColumn)e).HeaderText = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object i) {
            ((DataGridViewColumn)e).Name = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool i) {
            ((DataGridViewBand)e).ReadOnly = i;
        }

        /// <summary>
        /// Sets a .NET format string for the cells. For example, "N2" shows 1234.5 as 1,234.50
        /// under an English culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFormat(object e, object i) {
            ((DataGridViewCellStyle)e).Format = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object i) {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)i;
        }

        /// <summary>
        /// With AutoSize on, a label sizes itself to its text, overriding any size set through
        /// SetSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i) {
            ((Control)e).AutoSize = i;
        }

        /// <summary>
        /// Returns Color.Transparent. Control.BackColor accepts it only when the control supports
        /// transparent backgrounds, as Label does; otherwise the setter throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparent() {
            return System.Drawing.Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, System.Drawing.Color i) {
            ((Control)e).BackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, System.Drawing.ContentAlignment i) {
            ((System.Windows.Forms.Label)e).TextAlign = i;
        }

        /// <summary>
        /// Returns the DotNetBar text box's Border element style, which the SetBorderBottom helpers
        /// then configure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e) {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        /// <summary>
        /// Sets the border style drawn along the bottom edge. Width and colour come from the next
        /// two helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, System.Drawing.Color i) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int i) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object i) {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, System.Drawing.Color i) {
            ((TextBoxLine)e).LineColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool i) {
            ((TextBoxBase)e).ReadOnly = i;
        }

        /// <summary>
        /// Assigns the DateTime to the date control's _CurrentDate member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object e, DateTime i) {
            ((DateInterval)e)._CurrentDate = i;
        }

        /// <summary>
        /// Assigns the control's _IsHorizontal flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object e, bool i) {
            ((DateInterval)e)._IsHorizontal = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object i) {
            ((Control)e).Font = (Font)i;
        }

        /// <summary>
        /// Caps the control's size. An empty Size, with both values zero, means no limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object e, System.Drawing.Size i) {
            ((Control)e).MaximumSize = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object e, System.Drawing.Size i) {
            ((Control)e).MinimumSize = i;
        }

        /// <summary>
        /// Subscribes to Click with +=, and as with the other event helpers, a repeated call
        /// attaches the handler again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object e, object i) {
            ((Control)e).Click += (EventHandler)i;
        }

        /// <summary>
        /// When false, the selected node stays highlighted even after the tree loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object e, bool i) {
            ((TreeView)e).HideSelection = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object e, int i) {
            ((TreeView)e).ItemHeight = i;
        }

        /// <summary>
        /// Subscribes to AfterSelect, which fires once a node has become the selected node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(object e, object i) {
            ((TreeView)e).AfterSelect += (TreeViewEventHandler)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object e, bool i) {
            ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object e, object i) {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (Font)i;
        }

        /// <summary>
        /// Selects the tab at the given zero-based position in the tab collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object e, int i) {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object e, DevComponents.DotNetBar.eTabStripStyle i) {
            ((DevComponents.DotNetBar.TabControl)e).Style = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object e, DevComponents.DotNetBar.eTabLayoutType i) {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = i;
        }

        /// <summary>
        /// Returns the tab control's tab collection, typed as object, so AddTab can append to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object e) {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        /// <summary>
        /// Casts the collection and the tab item and returns the int that TabsCollection.Add gives
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object e, object i) {
            return ((DevComponents.DotNetBar.TabsCollection)e).Add((DevComponents.DotNetBar.TabItem)i);
        }
    }
}
