/*
 * Each helper reads or writes one property, adds a control, style or column, or attaches an event
 * handler on the WinForms or DotNetBar object passed as its first argument. None of them keeps
 * state or checks its arguments, so a null target throws NullReferenceException at the member
 * access, and any range check or exception comes from the wrapped library member. Every helper is
 * marked NoInlining, which stops the JIT from merging its body into the caller, so each stays a
 * separate call. The getters return collections and style objects whose types match the first
 * parameter of the Add and Set helpers, so the two kinds pair up as get-then-set steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using RightManage;
using DataQuery;
using Parameter.Class;
using Parameter;
using Frame;
using Frame.MyControls;
using User;
using Finance;

namespace Stock
{
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// StringAlignment has Near, Center and Far, which for left-to-right text mean left, centre
        /// and right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(ItemStyle style, StringAlignment value)
        {
            style.Alignment = value;
        }

        /// <summary>
        /// Returns the first background colour object of the ItemStyle, which is the first argument
        /// that SetColorExColor or SetColorExSchemePart expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorEx GetItemStyleBackColor1(ItemStyle style)
        {
            return style.BackColor1;
        }

        /// <summary>
        /// Color.White is a fixed colour (ARGB 255, 255, 255, 255) that does not follow the Windows
        /// theme, unlike the SystemColors getters further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(ColorEx colorEx, Color value)
        {
            colorEx.Color = value;
        }

        /// <summary>
        /// Returns the second background colour object, the counterpart of GetItemStyleBackColor1,
        /// and is changed through the same ColorEx helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorEx GetItemStyleBackColor2(ItemStyle style)
        {
            return style.BackColor2;
        }

        /// <summary>
        /// The three-argument Color.FromArgb gives a fully opaque colour with alpha 255, and each
        /// component must be between 0 and 255. For example, ColorFromRgb(300, 0, 0) throws
        /// ArgumentException and does not clamp the value to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// The border colour is also a ColorEx, so it is set with the same helpers as the
        /// background colours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorEx GetItemStyleBorderColor(ItemStyle style)
        {
            return style.BorderColor;
        }

        /// <summary>
        /// Sets the ColorEx to a part of the DotNetBar colour scheme rather than to the fixed Color
        /// that SetColorExColor assigns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExSchemePart(ColorEx colorEx, eColorSchemePart value)
        {
            colorEx.ColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorEx GetItemStyleForeColor(ItemStyle style)
        {
            return style.ForeColor;
        }

        /// <summary>
        /// The value is an angle in degrees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(ItemStyle style, int value)
        {
            style.GradientAngle = value;
        }

        /// <summary>
        /// Control.Controls is the control's live child collection, so anything added through
        /// AddControl becomes a child at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// Adding a control sets its Parent, and a control that already has another parent is first
        /// removed from that parent's collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            controls.Add(control);
        }

        /// <summary>
        /// Index 0 is the front of the z-order. Docking lays out children from the highest index
        /// down, so this order decides which docked control takes an edge first. The control must
        /// already be in the collection, or SetChildIndex throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(Control.ControlCollection controls, Control control, int index)
        {
            controls.SetChildIndex(control, index);
        }

        /// <summary>
        /// An anchored control keeps its distance to the chosen parent edges. For example,
        /// anchoring to both Left and Right stretches it as the parent widens. Setting Anchor
        /// resets Dock, and setting Dock resets Anchor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(Control control, AnchorStyles value)
        {
            control.Anchor = value;
        }

        /// <summary>
        /// When this is false, moving focus to this control does not raise Validating on the
        /// control that just lost focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCausesValidation(Control control, bool value)
        {
            control.CausesValidation = value;
        }

        /// <summary>
        /// A negative count throws ArgumentOutOfRangeException. Setting the count does not add
        /// ColumnStyles; those are added one by one through AddColumnStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCount(TableLayoutPanel panel, int value)
        {
            panel.ColumnCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TableLayoutColumnStyleCollection GetColumnStyles(TableLayoutPanel panel)
        {
            return panel.ColumnStyles;
        }

        /// <summary>
        /// Styles apply to columns by position, so the first style added governs column 0. The
        /// return value is the new style's index in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(TableLayoutColumnStyleCollection styles, ColumnStyle style)
        {
            return styles.Add(style);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TableLayoutControlCollection GetTableLayoutControls(TableLayoutPanel panel)
        {
            return panel.Controls;
        }

        /// <summary>
        /// The column and row are zero-based cell positions. Passing -1 for either leaves the
        /// choice of position to the panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTableLayoutControl(TableLayoutControlCollection controls, Control control, int column, int row)
        {
            controls.Add(control, column, row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(Control control, string value)
        {
            control.Name = value;
        }

        /// <summary>
        /// Works like SetColumnCount, and a negative value throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowCount(TableLayoutPanel panel, int value)
        {
            panel.RowCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TableLayoutRowStyleCollection GetRowStyles(TableLayoutPanel panel)
        {
            return panel.RowStyles;
        }

        /// <summary>
        /// Row styles match rows by position in the same way that AddColumnStyle matches columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(TableLayoutRowStyleCollection styles, RowStyle style)
        {
            return styles.Add(style);
        }

        /// <summary>
        /// TabIndex sets the order in which the Tab key moves focus among controls that share the
        /// same parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(Control control, int value)
        {
            control.TabIndex = value;
        }

        /// <summary>
        /// Dock attaches the control to a parent edge, or with Fill makes it take the space left
        /// over. The z-order set by SetChildIndex decides who claims space first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(Control control, DockStyle value)
        {
            control.Dock = value;
        }

        /// <summary>
        /// When this is true, the grid shows an empty new row at the bottom. That row counts in
        /// Rows and has IsNewRow set, so a loop over Rows sees one more row than the data holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(DataGridView grid, bool value)
        {
            grid.AllowUserToAddRows = value;
        }

        /// <summary>
        /// Decides whether the Delete key removes the selected rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(DataGridView grid, bool value)
        {
            grid.AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment value)
        {
            style.Alignment = value;
        }

        /// <summary>
        /// SystemColors values follow the Windows theme, so this and the other SystemColors getters
        /// can return different colours on different machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(DataGridViewCellStyle style, Color value)
        {
            style.BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(DataGridViewCellStyle style, Font value)
        {
            style.Font = value;
        }

        /// <summary>
        /// Returns the theme's normal text colour, which a cell style uses as its ForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(DataGridViewCellStyle style, Color value)
        {
            style.ForeColor = value;
        }

        /// <summary>
        /// The highlight colours are the ones used for selected cells, set through
        /// SetCellStyleSelectionBackColor and SetCellStyleSelectionForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(DataGridViewCellStyle style, Color value)
        {
            style.SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(DataGridViewCellStyle style, Color value)
        {
            style.SelectionForeColor = value;
        }

        /// <summary>
        /// True wraps long text inside the cell. NotSet takes the wrap setting from the style this
        /// one inherits from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(DataGridViewCellStyle style, DataGridViewTriState value)
        {
            style.WrapMode = value;
        }

        /// <summary>
        /// With the default EnableHeadersVisualStyles of true, the system theme draws the headers
        /// and the back colour in this style is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        /// <summary>
        /// AutoSize makes the header height follow its text. The two Resizing modes keep a set
        /// height that the user can or cannot drag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            grid.ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Columns are added in array order. A column can belong to only one grid, so passing a
        /// column that is already in a grid throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            columns.AddRange(range);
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

        /// <summary>
        /// This is the base style for every cell. Column styles, row styles and per-cell styles
        /// override it in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        /// <summary>
        /// EditMode sets how an edit starts, for example as soon as a cell gets focus, on a
        /// keystroke, or only when F2 is pressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMode(DataGridView grid, DataGridViewEditMode value)
        {
            grid.EditMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(DataGridView grid, Color value)
        {
            grid.GridColor = value;
        }

        /// <summary>
        /// When this is false, the user can select only one cell or row at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(DataGridView grid, bool value)
        {
            grid.MultiSelect = value;
        }

        /// <summary>
        /// Values below 4 throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(DataGridView grid, int value)
        {
            grid.RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the row that the grid copies whenever it creates a new row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        /// <summary>
        /// A height set on the RowTemplate applies only to rows created afterwards; existing rows
        /// keep their height. Heights below the row's minimum height throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(DataGridViewRow row, int value)
        {
            row.Height = value;
        }

        /// <summary>
        /// FullRowSelect selects a whole row when any cell in it is clicked, whereas CellSelect
        /// selects single cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode value)
        {
            grid.SelectionMode = value;
        }

        /// <summary>
        /// Each call to += adds another handler, so calling this twice with the same handler makes
        /// it run twice for every event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellEndEdit(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellEndEdit += handler;
        }

        /// <summary>
        /// A CellValidating handler can set e.Cancel to keep the user in the cell. CellEndEdit is
        /// raised only after validation lets the edit end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidating(DataGridView grid, DataGridViewCellValidatingEventHandler handler)
        {
            grid.CellValidating += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(DataGridViewColumn column, string value)
        {
            column.HeaderText = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(DataGridViewColumn column, string value)
        {
            column.Name = value;
        }

        /// <summary>
        /// DataPropertyName names the property or data column of the bound source that fills this
        /// column. An empty name leaves the column unbound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(DataGridViewColumn column, string value)
        {
            column.DataPropertyName = value;
        }

        /// <summary>
        /// DataGridViewBand is the shared base of columns and rows, so this helper and
        /// SetBandReadOnly work on either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        /// <summary>
        /// A read-only band blocks user edits in its cells, but code can still set cell values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(DataGridViewColumn column, int value)
        {
            column.Width = value;
        }

        /// <summary>
        /// With NotSortable, clicking the header does not sort the rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode value)
        {
            column.SortMode = value;
        }

        /// <summary>
        /// The format string is applied when a value is shown. For example, "N2" displays 1234.5 as
        /// 1,234.50 under an English culture, and the group and decimal signs follow the current
        /// culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string value)
        {
            style.Format = value;
        }

        /// <summary>
        /// Returns the DotNetBar ElementStyle of the control, which is what SetBorderBottom and the
        /// other ElementStyle setters work on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ElementStyle GetBackgroundStyle(BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType value)
        {
            style.BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(ElementStyle style, Color value)
        {
            style.BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(ElementStyle style, int value)
        {
            style.BorderBottomWidth = value;
        }

        /// <summary>
        /// Class names a DotNetBar style class for the element style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(ElementStyle style, string value)
        {
            style.Class = value;
        }

        /// <summary>
        /// Sets LineColor on Frame.MyControls.LableLine as it stands; what the value does is
        /// defined inside LableLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(Frame.MyControls.LableLine line, Color value)
        {
            line.LineColor = value;
        }

        /// <summary>
        /// When AutoSize is true, the control sizes itself to fit its content, and layout may
        /// ignore a size set by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(Control control, bool value)
        {
            control.AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(Control control, Font value)
        {
            control.Font = value;
        }

        /// <summary>
        /// Assigning Color.Transparent through SetBackColor works only on controls that support a
        /// transparent back colour, such as Label. Other controls throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(Control control, Color value)
        {
            control.BackColor = value;
        }

        /// <summary>
        /// CellValueChanged is raised after a value is committed, including changes made by code,
        /// so a handler that itself sets a cell value raises the event again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellValueChanged += handler;
        }

        /// <summary>
        /// The grid reuses its editing control across edits, so handlers attached to e.Control
        /// inside this event pile up unless they are removed again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowing(DataGridView grid, DataGridViewEditingControlShowingEventHandler handler)
        {
            grid.EditingControlShowing += handler;
        }

        /// <summary>
        /// ContentAlignment sets both the vertical and horizontal position of the label's text, for
        /// example MiddleRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(System.Windows.Forms.Label label, ContentAlignment value)
        {
            label.TextAlign = value;
        }

        /// <summary>
        /// Sets allowDown on Frame.TextNumBox as it stands. This helper and the other TextNumBox
        /// setters only assign a member whose effect is defined inside TextNumBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(Frame.TextNumBox box, bool value)
        {
            box.allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(Frame.TextNumBox box, bool value)
        {
            box.allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(Frame.TextNumBox box, bool value)
        {
            box.AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(Frame.TextNumBox box, bool value)
        {
            box.allowUp = value;
        }

        /// <summary>
        /// Returns the border ElementStyle of the TextBoxX, so the same border setters used for
        /// BaseItemControl backgrounds also apply to text boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ElementStyle GetTextBoxBorder(DevComponents.DotNetBar.Controls.TextBoxX box)
        {
            return box.Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(Frame.TextNumBox box, int value)
        {
            box.DecimalPlaces = value;
        }

        /// <summary>
        /// Assigns the enum_字符输入控制 value to Input_字符输入控制 unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(Frame.TextNumBox box, Frame.TextNumBox.enum_字符输入控制 value)
        {
            box.Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(Frame.TextNumBox box, Frame.TextNumBox.enumInputType value)
        {
            box.InputType = value;
        }

        /// <summary>
        /// RightToLeft.Yes mirrors text alignment and reading order for right-to-left languages.
        /// Inherit takes the parent's setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightToLeft(Control control, RightToLeft value)
        {
            control.RightToLeft = value;
        }

        /// <summary>
        /// AccessibleRole is the role that accessibility tools such as screen readers report for
        /// the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(Control control, AccessibleRole value)
        {
            control.AccessibleRole = value;
        }

        /// <summary>
        /// Sets the DotNetBar drawing style on a PopupItemControl, which is a different property
        /// from Control.ForeColor or BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(PopupItemControl control, eDotNetBarStyle value)
        {
            control.Style = value;
        }

        /// <summary>
        /// Fixed named colours are used with SetForeColor; like Color.White, they do not change
        /// with the system theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(Control control, Color value)
        {
            control.ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Like the grid event helpers, each call adds one more MouseEnter handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnter(Control control, EventHandler handler)
        {
            control.MouseEnter += handler;
        }

        /// <summary>
        /// Binds a Common.MyComboBox to the button through Set_绑定MyComboBox as it stands. This
        /// helper and the other Common setters below only assign members whose meaning is defined
        /// in Common.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocComboBox(Common.btn_SmallDoc button, Common.MyComboBox comboBox)
        {
            button.Set_绑定MyComboBox = comboBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocCategory(Common.btn_SmallDoc button, Common.Small_Class value)
        {
            button.Set_资料分类 = value;
        }

        /// <summary>
        /// Sets Add_Space on the combo box as it stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(Common.MyComboBox comboBox, bool value)
        {
            comboBox.Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(Common.MyComboBox comboBox, bool value)
        {
            comboBox.allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(Common.MyComboBox comboBox, bool value)
        {
            comboBox.allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(Common.MyComboBox comboBox, bool value)
        {
            comboBox.allowUp = value;
        }

        /// <summary>
        /// Assigns the Common.EnumContentType value to ContentType unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(Common.MyComboBox comboBox, Common.EnumContentType value)
        {
            comboBox.ContentType = value;
        }

        /// <summary>
        /// DisplayMember names the property of each item that is shown in the list. If the name is
        /// empty, the list shows each item's ToString result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(ListControl control, string value)
        {
            control.DisplayMember = value;
        }

        /// <summary>
        /// In the OwnerDraw modes, items are painted only by a DrawItem handler. In Normal mode the
        /// system draws them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(System.Windows.Forms.ComboBox comboBox, DrawMode value)
        {
            comboBox.DrawMode = value;
        }

        /// <summary>
        /// When this is true, a Format event handler or a format string can change how each item is
        /// displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(ListControl control, bool value)
        {
            control.FormattingEnabled = value;
        }

        /// <summary>
        /// Values below 1 throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(System.Windows.Forms.ComboBox comboBox, int value)
        {
            comboBox.ItemHeight = value;
        }

        /// <summary>
        /// A MaxLength of 0 means the editable text has no length limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(System.Windows.Forms.ComboBox comboBox, int value)
        {
            comboBox.MaxLength = value;
        }

        /// <summary>
        /// Sets option on the combo box as it stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(Common.MyComboBox comboBox, string value)
        {
            comboBox.option = value;
        }
    }
}
