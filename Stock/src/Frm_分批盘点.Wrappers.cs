/*
 * Supplies static helpers that the form's setup code can call to build its layout. Each helper
 * takes loosely typed object arguments, casts them to a DotNetBar, WinForms or Frame control type,
 * and then reads or writes one property, adds one event handler or makes one method call. Getter
 * helpers return an inner object, such as a panel style, a color holder, a text box border, a tab
 * collection or a row template, so that a later setter call can change that object. No helper
 * keeps state of its own. Each cast is unchecked, so a target of the wrong type raises
 * InvalidCastException and a null target raises NullReferenceException at the member access. Every
 * helper is marked NoInlining, so the JIT keeps each one as a separate call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;


namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// The text argument is cast from object to string, so null passes through to the balloon,
        /// but any non-string object throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object balloon, object control, object text)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).SetBalloonText((Control)control, (string)text);
        }

        /// <summary>
        /// The timeout is handed to the balloon unchanged, with no range check in this helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonAutoCloseTimeOut(object balloon, int timeOut)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).AutoCloseTimeOut = timeOut;
        }

        /// <summary>
        /// Shows the balloon anchored to the given control, which is cast to Control before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowBalloon(object balloon, object control)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).ShowBalloon((Control)control);
        }

        /// <summary>
        /// Dispose(bool) is protected, but a static method declared inside this class may call it
        /// on any instance of the class, so outside code can reach it through this helper. With
        /// disposing true, the standard pattern releases managed resources as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeFrame(object form, bool disposing)
        {
            ((Frm_分批盘点)form).Dispose(disposing);
        }

        /// <summary>
        /// Each SuspendLayout call raises the control's suspend count, so layout stays off until a
        /// matching ResumeLayout brings the count back to zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// The cast targets the ISupportInitialize interface, so a component that does not
        /// implement it throws. Property changes can then be batched until the matching EndInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Same body as SuspendControlLayout, and it adds to the same nested suspend count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// For example, new Size(800, 600) sets a width of 800 and a height of 600 pixels in one
        /// assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Returns the panel's style object itself. Callers pass it to the ItemStyle helpers below,
        /// so those changes act on this panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        /// <summary>
        /// Sets how text is aligned inside the area that the style draws, using the System.Drawing
        /// StringAlignment values Near, Center and Far.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// Returns the first background color holder of the style, so SetColorExColor or
        /// SetColorExSchemePart can then change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        /// <summary>
        /// Gives the holder a fixed Color. SetColorExSchemePart takes the color from a named part
        /// of the color scheme instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        /// <summary>
        /// Second background color of the style, normally the end color of a gradient that starts
        /// at BackColor1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Returns the border color holder, so that either color setter can be applied to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Ties the holder to a part of the DotNetBar color scheme rather than to one fixed color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        /// <summary>
        /// Returns the text color holder of the style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// The angle is passed as given and controls the direction of the gradient between the two
        /// background colors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// Location is measured from the top-left corner of the parent's client area, so Point(12,
        /// 40) places the control 12 pixels right and 40 pixels down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// Adds the control as a child of the collection's owner. A control that already has
        /// another parent is moved rather than copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Whether selecting a tab also selects the control attached to that tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripAutoSelectAttachedControl(object tabStrip, bool value)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).AutoSelectAttachedControl = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripCanReorderTabs(object tabStrip, bool value)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).CanReorderTabs = value;
        }

        /// <summary>
        /// Shows or hides the strip's close button. This helper only sets the flag and attaches no
        /// close handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonVisible(object tabStrip, bool value)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).CloseButtonVisible = value;
        }

        /// <summary>
        /// Returns the shared default cursor as an object, ready to pass to SetControlCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        /// <summary>
        /// The cursor argument must be a Cursor instance, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        /// <summary>
        /// DockStyle.Fill takes whatever space is left after siblings docked to an edge, so the
        /// result depends on the order of the controls in the parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// The tab must be a DotNetBar TabItem, and it is normally one that already belongs to this
        /// strip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripSelectedTab(object tabStrip, object tab)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).SelectedTab = (DevComponents.DotNetBar.TabItem)tab;
        }

        /// <summary>
        /// Font used only for the selected tab, so that tab can stand out from the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripSelectedTabFont(object tabStrip, object font)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).SelectedTabFont = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object tabStrip, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).Style = style;
        }

        /// <summary>
        /// Sets which edge of the strip the tabs line up along.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripAlignment(object tabStrip, DevComponents.DotNetBar.eTabStripAlignment alignment)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).TabAlignment = alignment;
        }

        /// <summary>
        /// The Tab key moves focus from lower to higher TabIndex values, so a control with 0 gets
        /// focus before one with 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripLayoutType(object tabStrip, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).TabLayoutType = layoutType;
        }

        /// <summary>
        /// Each call adds the handler once more, so registering the same handler twice makes it run
        /// twice for each tab change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTabStripSelectedTabChanged(object tabStrip, object handler)
        {
            ((DevComponents.DotNetBar.TabStrip)tabStrip).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)handler;
        }

        /// <summary>
        /// BackColor is the start color of the tab item's background, and BackColor2 sets the
        /// second color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemBackColor(object tabItem, Color color)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemBackColor2(object tabItem, Color color)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).BackColor2 = color;
        }

        /// <summary>
        /// Color.Transparent has an alpha of 0, so a property given this value lets the background
        /// behind it show through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// This and the helpers below set the tab control's properties, which are separate from
        /// those of the standalone TabStrip above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMargin(object control, Padding margin)
        {
            ((Control)control).Margin = margin;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// The index is zero-based, so 0 selects the first tab in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        /// <summary>
        /// Returns the live tab collection, so tab items added to it appear in this control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabControlTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Hiding the tabs keeps the panels but removes the row of tab headers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlTabsVisible(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabsVisible = value;
        }

        /// <summary>
        /// Padding adds space inside the control's edges, while Margin adds space outside them. For
        /// example, new Padding(1) adds one pixel on every side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        /// <summary>
        /// Sets the border kind for the style, and BorderSide sets which sides are drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Links a panel to its tab item, so the panel is the content shown for that tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        /// <summary>
        /// With false, the empty new-row placeholder at the bottom is not shown, so Rows.Count
        /// counts only real rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        /// <summary>
        /// Whether the user can drag column headers to reorder the columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToOrderColumns(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        /// <summary>
        /// With AutoSize, the header height follows its content and can no longer be set by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Adds all columns in the array in one call. A null array, or a column that already
        /// belongs to a grid, makes AddRange throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        /// <summary>
        /// The helpers from here to SetCellStyleWrapMode fill in one DataGridViewCellStyle object
        /// before it is assigned to a grid or band.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        /// <summary>
        /// SystemColors values follow the current system theme and are read at the moment of the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        /// <summary>
        /// With DataGridViewTriState.True, long text wraps onto more lines inside a cell instead of
        /// being cut off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        /// <summary>
        /// Replaces the grid's whole default style with the given object, so it should be fully set
        /// up before this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// Sets how a cell enters edit mode, for example on a key press or only from code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object grid, DataGridViewEditMode editMode)
        {
            ((DataGridView)grid).EditMode = editMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// Returns the template row. A height set on it affects rows added later, not rows the grid
        /// already has.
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

        /// <summary>
        /// RowPostPaint fires once for each row after that row is painted, so the handler runs
        /// again on every repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridRowPostPaint(object grid, object handler)
        {
            ((DataGridView)grid).RowPostPaint += (DataGridViewRowPostPaintEventHandler)handler;
        }

        /// <summary>
        /// When the grid is data bound, the column shows the source field whose name matches this
        /// string.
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
        /// The Name is the key used by the Columns collection, as in Columns["name"], and is
        /// separate from the header text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// A width below the column's MinimumWidth makes the setter throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// The format string is applied when a value is shown. For example, "N2" shows 1234.5 as
        /// 1,234.50 under a culture that uses a comma as the group separator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object cellStyle, object format)
        {
            ((DataGridViewCellStyle)cellStyle).Format = (string)format;
        }

        /// <summary>
        /// DataGridViewBand is the base class of rows and columns, so this one helper sets the
        /// style for either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// Sets the role reported to accessibility clients. It does not change how the control
        /// behaves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// Sets the visual style of a DotNetBar popup item control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        /// <summary>
        /// Adds a Click handler. As with the other event helpers, each call adds one more
        /// subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Sets the button's grid field. The argument must be a DataGridView, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// The string casts in this helper and the following tool button helpers let null through,
        /// while any non-string object throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object toolButton, object caption)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = direction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object toolButton, object columns)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        /// <summary>
        /// Returns the text box's border style object, which the ElementStyle helpers below change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        /// <summary>
        /// The border type, color and width setters together describe only the bottom edge of the
        /// border.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        /// <summary>
        /// Sets the style's class name string. Null passes through the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object style, object className)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)className;
        }

        /// <summary>
        /// The cast is to the Frame TextBoxLine type, so an ordinary TextBox cannot be used here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((Frame.TextBoxLine)textBox).LineColor = color;
        }

        /// <summary>
        /// Casts to TextBoxBase, so any text box derived from it can be made read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// Sets the control shown by this tab item, the counterpart of SetTabControlPanelTabItem on
        /// the panel side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        /// <summary>
        /// With true, scroll bars appear when child controls extend beyond the client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScroll(object control, bool value)
        {
            ((ScrollableControl)control).AutoScroll = value;
        }

        /// <summary>
        /// Each splitter color comes in a pair of setters: one sets a fixed Color, the other a
        /// scheme part that takes the color from the DotNetBar color scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColor2(object splitter, Color color)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).BackColor2 = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColor2SchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).BackColor2SchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).BackColorSchemePart = part;
        }

        /// <summary>
        /// Sets the control that the splitter expands and collapses. The argument must be a
        /// Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandableControl(object splitter, object control)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).ExpandableControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandFillColor(object splitter, Color color)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).ExpandFillColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandFillColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).ExpandFillColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandLineColor(object splitter, Color color)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).ExpandLineColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandLineColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).ExpandLineColorSchemePart = part;
        }

        /// <summary>
        /// Dark color of the splitter's grip marks, set either directly here or through the scheme
        /// part setter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterGripDarkColor(object splitter, Color color)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).GripDarkColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterGripDarkColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).GripDarkColorSchemePart = part;
        }
    }
}
