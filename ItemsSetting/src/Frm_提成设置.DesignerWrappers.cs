/*
 * Static helpers that each take an untyped target and value, cast them to a Windows Forms,
 * DataGridView, DotNetBar or project control type, and then do one thing: set a property, add to a
 * collection, subscribe a handler or return a system color. No helper holds state. The helpers are
 * linked only through the objects passed between them: GetControls, GetColumns, GetTabs,
 * GetRowTemplate and GetTextBoxBorder return a child object typed as Object, which the matching
 * add or setter helper takes as its target. Casts are checked at run time, so a wrong type throws
 * InvalidCastException inside the helper. NoInlining keeps each helper as its own frame in a stack
 * trace.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : Frame.FrmBaseFrame
    {
        #region Property helpers
        /// <summary>
        /// Forwards the integer unchanged to ol99ukmDA on kgbOBx7BanbFa22Hp9 and returns that
        /// result as Object. Passing the result to SetText, SetName or another string setter works
        /// only when it is a string or null; any other type throws InvalidCastException at that
        /// setter's cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Object GetResourceString(System.Int32 e) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e); }
        /// <summary>
        /// The value is cast with (String), so null passes through as a null Text, but a boxed
        /// number does not: SetText(label, 5) throws InvalidCastException before anything is
        /// assigned. A null target throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetText(System.Object e, System.Object o) { ((System.Windows.Forms.Control)e).Text = (System.String)o; }
        /// <summary>
        /// Returns the control's child collection as Object, for use as the first argument of
        /// AddControl, whose cast expects exactly a Control.ControlCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Object GetControls(System.Object e) { return ((System.Windows.Forms.Control)e).Controls; }
        /// <summary>
        /// Adds a child to the collection from GetControls. A control has one parent at a time in
        /// Windows Forms, so adding a control that already sits in another parent moves it there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(System.Object e, System.Object o) { ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)o); }
        /// <summary>
        /// Returns Color.Transparent for SetBackColor. A control accepts a transparent BackColor
        /// only if its style supports one; otherwise the BackColor setter throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() { return System.Drawing.Color.Transparent; }
        /// <summary>
        /// Color is a struct parameter, so this setter needs no cast on the value, unlike the
        /// Object-typed setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(System.Object e, System.Drawing.Color o) { ((System.Windows.Forms.Control)e).BackColor = o; }
        /// <summary>
        /// Points a Common.MagicQuery at the grid it works with through dgv_Using. The value must
        /// be a DataGridView or null; anything else fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(System.Object e, System.Object o) { ((Common.MagicQuery)e).dgv_Using = (System.Windows.Forms.DataGridView)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(System.Object e, System.Object o) { ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(System.Object e, System.Boolean o) { ((Common.MagicQuery)e).is横向 = o; }
        /// <summary>
        /// Name is the key used by lookups such as Controls[name] and Controls.Find, and is
        /// separate from Text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(System.Object e, System.Object o) { ((System.Windows.Forms.Control)e).Name = (System.String)o; }
        /// <summary>
        /// TabIndex orders keyboard Tab focus among controls that share the same parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(System.Object e, System.Int32 o) { ((System.Windows.Forms.Control)e).TabIndex = o; }
        /// <summary>
        /// The value must be a delegate of type Common.MagicQuery.NewCondQueryHanlder; a delegate
        /// of another type fails the cast even if its signature matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(System.Object e, System.Object o) { ((Common.MagicQuery)e).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)o; }
        /// <summary>
        /// Turns the blank new-record row at the bottom of the grid on or off. When the grid is
        /// bound to a source that does not allow adding, that row stays hidden whatever this flag
        /// says.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(System.Object e, System.Boolean o) { ((System.Windows.Forms.DataGridView)e).AllowUserToAddRows = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(System.Object e, System.Boolean o) { ((System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = o; }
        /// <summary>
        /// Anchor and Dock exclude each other in Windows Forms: setting Anchor resets Dock to None,
        /// and setting Dock resets Anchor to Top and Left. When both SetAnchor and SetDock reach
        /// one control, the later call decides its layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(System.Object e, System.Windows.Forms.AnchorStyles o) { ((System.Windows.Forms.Control)e).Anchor = o; }
        /// <summary>
        /// Cell styles use DataGridViewContentAlignment. Labels use the separate
        /// System.Drawing.ContentAlignment taken by SetLabelTextAlign, and the two enums cannot be
        /// swapped between these helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(System.Object e, System.Windows.Forms.DataGridViewContentAlignment o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = o; }
        /// <summary>
        /// SystemColors values follow the user's Windows color settings rather than fixed RGB
        /// values; the same holds for the other SystemColors getters here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor() { return System.Drawing.SystemColors.Control; }
        /// <summary>
        /// The cell-style setters change only a DataGridViewCellStyle object. That object affects a
        /// grid once SetColumnHeadersDefaultCellStyle, SetGridDefaultCellStyle or
        /// SetBandDefaultCellStyle attaches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(System.Object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).BackColor = o; }
        /// <summary>
        /// A null font leaves the font unset in this style, so it is taken from the style it
        /// inherits from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor() { return System.Drawing.SystemColors.WindowText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(System.Object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor() { return System.Drawing.SystemColors.Highlight; }
        /// <summary>
        /// Background for selected cells; SetCellStyleSelectionForeColor sets the matching text
        /// color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(System.Object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor() { return System.Drawing.SystemColors.HighlightText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(System.Object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = o; }
        /// <summary>
        /// True wraps text inside the cell, False keeps it on one line, and NotSet leaves the value
        /// to be inherited from the enclosing style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(System.Object e, System.Windows.Forms.DataGridViewTriState o) { ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = o; }
        /// <summary>
        /// Attaches a configured style to the column headers. When visual styles are enabled for
        /// headers, the theme can override header colors set here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o; }
        /// <summary>
        /// Chooses whether header height is fixed, resizable by the user, or sized automatically to
        /// fit the header content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(System.Object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = o; }
        /// <summary>
        /// Returns the column collection as Object for AddColumnRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Object GetColumns(System.Object e) { return ((System.Windows.Forms.DataGridView)e).Columns; }
        /// <summary>
        /// The value must be a DataGridViewColumn[]; a List or an object[] fails the cast. A column
        /// that already belongs to another grid cannot be added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])o); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor() { return System.Drawing.SystemColors.Window; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor() { return System.Drawing.SystemColors.ControlText; }
        /// <summary>
        /// Attaches the grid-wide default style, from which column, row and cell styles inherit any
        /// value they leave unset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o; }
        /// <summary>
        /// Sets what starts cell editing, for example a keystroke, F2, or a call from code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEditMode(System.Object e, System.Windows.Forms.DataGridViewEditMode o) { ((System.Windows.Forms.DataGridView)e).EditMode = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(System.Object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridView)e).GridColor = o; }
        /// <summary>
        /// Allows or blocks selecting more than one item at once; whether the items are cells, rows
        /// or columns depends on SetSelectionMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(System.Object e, System.Boolean o) { ((System.Windows.Forms.DataGridView)e).MultiSelect = o; }
        /// <summary>
        /// Width in pixels of the row-header strip on the left. The grid rejects values outside its
        /// allowed range with ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(System.Object e, System.Int32 o) { ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = o; }
        /// <summary>
        /// Returns the RowTemplate, the row whose settings new rows copy, for use with
        /// SetRowHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Object GetRowTemplate(System.Object e) { return ((System.Windows.Forms.DataGridView)e).RowTemplate; }
        /// <summary>
        /// When the target comes from GetRowTemplate, this sets the height of rows created
        /// afterwards; rows already in the grid keep their height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(System.Object e, System.Int32 o) { ((System.Windows.Forms.DataGridViewRow)e).Height = o; }
        /// <summary>
        /// The full-column selection modes throw InvalidOperationException while any column's
        /// SortMode is Automatic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(System.Object e, System.Windows.Forms.DataGridViewSelectionMode o) { ((System.Windows.Forms.DataGridView)e).SelectionMode = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(System.Object e, System.Boolean o) { ((System.Windows.Forms.DataGridView)e).ShowCellToolTips = o; }
        /// <summary>
        /// CellValueChanged fires after a cell value is committed, not on each keystroke while
        /// editing. Subscribing the same handler twice makes it run twice per change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValueChangedHandler(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridView)e).CellValueChanged += (System.Windows.Forms.DataGridViewCellEventHandler)o; }
        /// <summary>
        /// DataError is raised when a cell value cannot be formatted, parsed or committed. Without
        /// a handler the grid shows its own error dialog; a subscribed handler takes over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDataErrorHandler(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridView)e).DataError += (System.Windows.Forms.DataGridViewDataErrorEventHandler)o; }
        /// <summary>
        /// Binds the column to a data-source field or property by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (System.String)o; }
        /// <summary>
        /// A .NET format string applied when a value is shown. For example, "N2" displays 1234.5 as
        /// 1,234.50 under an en-US culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (System.String)o; }
        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so the target may be either; the
        /// same holds for SetBandReadOnly and SetBandVisible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o; }
        /// <summary>
        /// Header caption only; the column's Name, set by SetColumnName, is separate and is the key
        /// for Columns[name].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (System.String)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridViewColumn)e).Name = (System.String)o; }
        /// <summary>
        /// Blocks user edits in the band's cells; code can still set their values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(System.Object e, System.Boolean o) { ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(System.Object e, System.Object o) { ((System.Windows.Forms.DataGridViewColumn)e).ToolTipText = (System.String)o; }
        /// <summary>
        /// A hidden column still holds its data and keeps its place in the Columns collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(System.Object e, System.Boolean o) { ((System.Windows.Forms.DataGridViewBand)e).Visible = o; }
        /// <summary>
        /// Width in pixels. A value below the column's MinimumWidth is rejected with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(System.Object e, System.Int32 o) { ((System.Windows.Forms.DataGridViewColumn)e).Width = o; }
        /// <summary>
        /// Limits how many characters the user can type into the cell editor; values already in
        /// cells or set by code are not cut.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(System.Object e, System.Int32 o) { ((System.Windows.Forms.DataGridViewTextBoxColumn)e).MaxInputLength = o; }
        /// <summary>
        /// Sets the role reported to accessibility tools such as screen readers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(System.Object e, System.Windows.Forms.AccessibleRole o) { ((System.Windows.Forms.Control)e).AccessibleRole = o; }
        /// <summary>
        /// Links a Frame.MyControls.dgvToolButton to its grid in the same way that
        /// SetMagicQueryGrid links a MagicQuery.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(System.Object e, System.Object o) { ((Frame.MyControls.dgvToolButton)e).dgv_Using = (System.Windows.Forms.DataGridView)o; }
        /// <summary>
        /// This setter and the dgvToolButton setters after it each assign one member. Their string
        /// values go through a (String) cast, so null is accepted and other types throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(System.Object e, System.Object o) { ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (System.String)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(System.Object e, System.Boolean o) { ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = o; }
        /// <summary>
        /// ToolStripDropDownDirection sets the side on which a drop-down opens relative to its
        /// owner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(System.Object e, System.Windows.Forms.ToolStripDropDownDirection o) { ((Frame.MyControls.dgvToolButton)e).menuLocation = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(System.Object e, System.Object o) { ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (System.String)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(System.Object e, System.Object o) { ((Frame.MyControls.dgvToolButton)e).TheEndText = (System.String)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(System.Object e, System.Object o) { ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (System.String)o; }
        /// <summary>
        /// Positions a Label's text inside its bounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(System.Object e, System.Drawing.ContentAlignment o) { ((System.Windows.Forms.Label)e).TextAlign = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGradientActiveCaptionColor() { return System.Drawing.SystemColors.GradientActiveCaption; }
        /// <summary>
        /// Returns the Border ElementStyle of a DotNetBar TextBoxX, which SetBorderBottom,
        /// SetBorderBottomColor, SetBorderBottomWidth and SetStyleClass can then take as their
        /// target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Object GetTextBoxBorder(System.Object e) { return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border; }
        /// <summary>
        /// The three BorderBottom setters together describe the bottom edge: its line type, its
        /// color and its width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(System.Object e, DevComponents.DotNetBar.eStyleBorderType o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(System.Object e, System.Drawing.Color o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(System.Object e, System.Int32 o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(System.Object e, System.Object o) { ((DevComponents.DotNetBar.ElementStyle)e).Class = (System.String)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLineColor(System.Object e, System.Drawing.Color o) { ((Frame.TextBoxLine)e).LineColor = o; }
        /// <summary>
        /// Works for any Control; the value must be exactly an EventHandler delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(System.Object e, System.Object o) { ((System.Windows.Forms.Control)e).Click += (System.EventHandler)o; }
        /// <summary>
        /// Allows or blocks dragging tabs into a new order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(System.Object e, System.Boolean o) { ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(System.Object e, System.Object o) { ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (System.Drawing.Font)o; }
        /// <summary>
        /// Selects a tab by its position in the Tabs collection that AddTab fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(System.Object e, System.Int32 o) { ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(System.Object e, DevComponents.DotNetBar.eTabStripStyle o) { ((DevComponents.DotNetBar.TabControl)e).Style = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(System.Object e, DevComponents.DotNetBar.eTabLayoutType o) { ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = o; }
        /// <summary>
        /// Returns the Tabs collection as Object for AddTab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Object GetTabs(System.Object e) { return ((DevComponents.DotNetBar.TabControl)e).Tabs; }
        /// <summary>
        /// The value must be a TabItem, not a TabControlPanel. The helper returns whatever int
        /// TabsCollection.Add reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Int32 AddTab(System.Object e, System.Object o) { return ((DevComponents.DotNetBar.TabsCollection)e).Add((DevComponents.DotNetBar.TabItem)o); }
        /// <summary>
        /// With Fill, the control takes the space left after edge-docked siblings, and which space
        /// is left depends on the order of controls in the parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(System.Object e, System.Windows.Forms.DockStyle o) { ((System.Windows.Forms.Control)e).Dock = o; }
        /// <summary>
        /// Inner spacing between the control's edge and its content or docked children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(System.Object e, System.Windows.Forms.Padding o) { ((System.Windows.Forms.Control)e).Padding = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(System.Object e, DevComponents.DotNetBar.eBorderType o) { ((DevComponents.DotNetBar.ItemStyle)e).Border = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(System.Object e, DevComponents.DotNetBar.eBorderSide o) { ((DevComponents.DotNetBar.ItemStyle)e).BorderSide = o; }
        /// <summary>
        /// Sets the link from a TabControlPanel to its TabItem. SetAttachedControl sets the
        /// opposite link, so each side can be given a reference to the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(System.Object e, System.Object o) { ((DevComponents.DotNetBar.TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)o; }
        /// <summary>
        /// On a Label, AutoSize true makes the size follow the text and overrides any fixed size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(System.Object e, System.Boolean o) { ((System.Windows.Forms.Control)e).AutoSize = o; }
        /// <summary>
        /// When true, the button or check box draws its background with the current visual style
        /// instead of BackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(System.Object e, System.Boolean o) { ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = o; }
        /// <summary>
        /// CheckedChanged fires when code changes Checked as well as on user clicks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(System.Object e, System.Object o) { ((System.Windows.Forms.CheckBox)e).CheckedChanged += (System.EventHandler)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanEditTree(System.Object e, System.Boolean o) { ((Common.GoodsTree)e).canEditTree = o; }
        /// <summary>
        /// False keeps the selected node highlighted after the tree loses focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(System.Object e, System.Boolean o) { ((System.Windows.Forms.TreeView)e).HideSelection = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(System.Object e, System.Int32 o) { ((System.Windows.Forms.TreeView)e).ItemHeight = o; }
        /// <summary>
        /// AfterSelect fires after the selected node changes, whether by mouse, keyboard or code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddAfterSelectHandler(System.Object e, System.Object o) { ((System.Windows.Forms.TreeView)e).AfterSelect += (System.Windows.Forms.TreeViewEventHandler)o; }
        /// <summary>
        /// This setter and the other TextNumBox flag and DecimalPlaces setters assign their value
        /// without checking it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(System.Object e, System.Boolean o) { ((Frame.TextNumBox)e).allowDown = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(System.Object e, System.Boolean o) { ((Frame.TextNumBox)e).allowEnter = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(System.Object e, System.Boolean o) { ((Frame.TextNumBox)e).AllowNegative = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(System.Object e, System.Boolean o) { ((Frame.TextNumBox)e).allowUp = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(System.Object e, System.Int32 o) { ((Frame.TextNumBox)e).DecimalPlaces = o; }
        /// <summary>
        /// Turns on or off the highlight a TextBoxX draws while it has focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(System.Object e, System.Boolean o) { ((DevComponents.DotNetBar.Controls.TextBoxX)e).FocusHighlightEnabled = o; }
        /// <summary>
        /// An enum parameter needs no cast, but any integer converted to
        /// Frame.TextNumBox.enum_字符输入控制 is accepted unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputControl(System.Object e, Frame.TextNumBox.enum_字符输入控制 o) { ((Frame.TextNumBox)e).Input_字符输入控制 = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputType(System.Object e, Frame.TextNumBox.enumInputType o) { ((Frame.TextNumBox)e).InputType = o; }
        /// <summary>
        /// Sets the input method editor mode, which governs typing in East Asian languages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(System.Object e, System.Windows.Forms.ImeMode o) { ((System.Windows.Forms.Control)e).ImeMode = o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(System.Object e, System.Object o) { ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (System.Windows.Forms.Control)o; }
        /// <summary>
        /// The target is cast to DevComponents.DotNetBar.TabItem rather than Control, so TabItem
        /// Name and Text go through these two helpers instead of SetName and SetText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(System.Object e, System.Object o) { ((DevComponents.DotNetBar.TabItem)e).Name = (System.String)o; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(System.Object e, System.Object o) { ((DevComponents.DotNetBar.TabItem)e).Text = (System.String)o; }
        /// <summary>
        /// Casting to TextBoxBase lets this work on any text box type derived from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(System.Object e, System.Boolean o) { ((System.Windows.Forms.TextBoxBase)e).ReadOnly = o; }
        /// <summary>
        /// ClientSize is the area inside the border and title bar; the outer form size changes to
        /// fit it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(System.Object e, System.Drawing.Size o) { ((System.Windows.Forms.Form)e).ClientSize = o; }
        /// <summary>
        /// Performs the same cast and assignment as SetName; the Control cast accepts a form
        /// because Form derives from Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormName(System.Object e, System.Object o) { ((System.Windows.Forms.Control)e).Name = (System.String)o; }
        #endregion
    }
}
