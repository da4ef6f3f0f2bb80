/*
 * Static helpers for FrmQ_往来记录_应付 that each take their target as object, cast it to one WinForms
 * or DotNetBar type, and then set one property, subscribe one handler, call one layout or init
 * method, or return a value. Some getters return a child object typed as object, such as
 * GetColumns, GetTabs, GetRowTemplate, GetBackgroundStyle and GetTextBoxBorder. Callers pass that
 * object back into the matching setters, for example GetColumns into AddColumnRange and GetTabs
 * into AddTab. The class keeps no state of its own, so the caller decides the order of calls.
 * Every helper is marked NoInlining, which keeps it as a separate call instead of letting the JIT
 * fold it into the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Common;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        /// <summary>
        /// Casts to Control, so any control or form is accepted. A non-Control argument throws
        /// InvalidCastException, and a null control throws NullReferenceException. A null name
        /// passes the string cast and reaches the Name setter unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Written fully qualified because System.Windows.Forms also defines a TabControl and both
        /// namespaces are imported. Passing a Windows Forms TabControl here fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// The index is a position in the Tabs collection, so it refers to a tab only after that
        /// tab has been added through AddTab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object tabControl, eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        /// <summary>
        /// Sets the focus order among sibling controls: the Tab key visits lower values first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object tabControl, eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object tabControl)
        {
            // Returns the control's TabsCollection typed as object; AddTab casts it back.
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tabItem)
        {
            // Passes through the int that TabsCollection.Add returns. If the argument is not a
            // TabItem, the cast throws before anything is added.
            return ((TabsCollection)tabs).Add((TabItem)tabItem);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        /// <summary>
        /// ItemStyle here, and ElementStyle further down, are DotNetBar style objects, so these
        /// setters take the style instance itself rather than the control that owns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBorder(object itemStyle, eBorderType borderType)
        {
            ((ItemStyle)itemStyle).Border = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBorderSide(object itemStyle, eBorderSide borderSide)
        {
            ((ItemStyle)itemStyle).BorderSide = borderSide;
        }

        /// <summary>
        /// Links the panel to its TabItem. SetAttachedControl sets the opposite link from the
        /// TabItem to the panel as a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tabItem;
        }

        /// <summary>
        /// When true, the grid shows an extra new-row line at the bottom; false removes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToAddRows = allow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = allow;
        }

        /// <summary>
        /// The cell-style helpers take the DataGridViewCellStyle object itself. It is attached to a
        /// grid, column or row through SetColumnHeadersDefaultCellStyle, SetGridDefaultCellStyle or
        /// SetBandDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        /// <summary>
        /// A null font leaves the style without a font of its own, so the inherited font applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            // SystemColors values follow the Windows color scheme at the moment of the call, so
            // these getters can return different colors under another theme.
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// SelectionBackColor applies only while a cell is selected; GetHighlightColor supplies the
        /// system selection color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        /// <summary>
        /// True wraps long text onto several lines in the cell, False keeps it on one line, and
        /// NotSet inherits the setting from the enclosing style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// The grid keeps this height only while ColumnHeadersHeightSizeMode is EnableResizing or
        /// DisableResizing. In AutoSize mode the grid sizes the headers itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object grid, int height)
        {
            ((DataGridView)grid).ColumnHeadersHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode sizeMode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = sizeMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object grid)
        {
            // Returns the grid's DataGridViewColumnCollection typed as object so AddColumnRange
            // can cast it back.
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The array's runtime type must be DataGridViewColumn[] or an array of a derived column
        /// type. A plain object[] fails the cast. AddRange appends the columns in array order,
        /// which sets their index order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object columnArray)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])columnArray);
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
        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// Casts to DataGridViewX rather than DataGridView, so a plain DataGridView throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool highlight)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool multiSelect)
        {
            ((DataGridView)grid).MultiSelect = multiSelect;
        }

        /// <summary>
        /// Makes the whole grid read-only; SetBandReadOnly sets the same flag on a single column or
        /// row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            // Returns the template row. A height set on it through SetRowHeight applies to rows
            // the grid creates afterwards, not to rows already present.
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// For example, FullRowSelect makes a click select the whole row instead of one cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode selectionMode)
        {
            ((DataGridView)grid).SelectionMode = selectionMode;
        }

        /// <summary>
        /// Uses +=, so registering the same handler twice makes it run twice per click. The handler
        /// must be a DataGridViewCellEventHandler, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellClick(object grid, object handler)
        {
            ((DataGridView)grid).CellClick += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Follows the same += rule as AddCellClick, with the DataGridViewCellMouseEventHandler
        /// type that AddColumnHeaderMouseClick also uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaderMouseClick(object grid, object handler)
        {
            ((DataGridView)grid).ColumnHeaderMouseClick += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// Names the data-source column or property this grid column binds to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object column, object propertyName)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)propertyName;
        }

        /// <summary>
        /// DataGridViewBand is the base class of both DataGridViewColumn and DataGridViewRow, so
        /// every Band helper accepts either one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object column, object headerText)
        {
            ((DataGridViewColumn)column).HeaderText = (string)headerText;
        }

        /// <summary>
        /// Name is the key for lookups such as Columns["x"]; it is separate from the visible
        /// caption set by SetHeaderText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        /// <summary>
        /// A hidden column stays in the Columns collection and keeps its bound values; only its
        /// display changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool visible)
        {
            ((DataGridViewBand)band).Visible = visible;
        }

        /// <summary>
        /// Format is a .NET format string applied when the value is displayed. For example, "N2"
        /// shows 1234.5 as 1,234.50 under a culture that uses those separators.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFormat(object cellStyle, object format)
        {
            ((DataGridViewCellStyle)cellStyle).Format = (string)format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn, so passing a button column here throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object column, DataGridViewColumnSortMode sortMode)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = sortMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            // Unlike the SystemColors getters, this returns a fixed color whatever the Windows
            // scheme.
            return Color.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState resizable)
        {
            ((DataGridViewBand)band).Resizable = resizable;
        }

        /// <summary>
        /// This caption appears on every button cell in the column only when
        /// UseColumnTextForButtonValue is true. Otherwise each cell shows its own value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object column, object text)
        {
            ((DataGridViewButtonColumn)column).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object column, bool useColumnText)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = useColumnText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// Anchor fixes the distance to the chosen parent edges when the parent resizes; for
        /// example, Top|Right pins the control to the top-right corner.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// ButtonX, PopupItemControl, BaseItemControl, PanelEx and TextBoxX in the next helpers are
        /// DotNetBar types, so a plain WinForms control fails these casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, eButtonColor colorTable)
        {
            ((ButtonX)button).ColorTable = colorTable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        /// <summary>
        /// Subscribes with +=, like the grid event helpers, so each repeated call adds another
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            // Returns BackgroundStyle typed as object. SetStyleClass casts it to ElementStyle, so
            // it works only if the value really is one.
            return ((BaseItemControl)control).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object elementStyle, object styleClass)
        {
            ((ElementStyle)elementStyle).Class = (string)styleClass;
        }

        /// <summary>
        /// This setter and the next three write _BeginDate, _CurrentDate, _EndDate and
        /// _IsHorizontal on a DateInterval exactly as given. Nothing here checks that the begin
        /// date comes before the end date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._BeginDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._CurrentDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._EndDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object dateInterval, bool isHorizontal)
        {
            ((DateInterval)dateInterval)._IsHorizontal = isHorizontal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// MaximumSize and MinimumSize limit later resizing. A zero width or height means no limit
        /// in that direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelEx)panel).ColorSchemeStyle = style;
        }

        /// <summary>
        /// The dgvToolButton helpers assign dgv_Using, ExcelCaption, isToExcelAndPrint,
        /// menuLocation, NoShowColumns, TheEndText and TheHeaderText directly from their arguments.
        /// A DataGridViewX passes this cast because it derives from DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object toolButton, object caption)
        {
            ((dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(object toolButton, bool value)
        {
            ((dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Takes a ToolStripDropDownDirection value such as BelowLeft or AboveRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection direction)
        {
            ((dgvToolButton)toolButton).menuLocation = direction;
        }

        /// <summary>
        /// Takes a single string, not a collection; how it is read is up to dgvToolButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object toolButton, object columns)
        {
            ((dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object toolButton, object text)
        {
            ((dgvToolButton)toolButton).TheEndText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object toolButton, object text)
        {
            ((dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            // Returns the TextBoxX Border typed as object. The SetBorderBottom helpers below cast
            // it to ElementStyle.
            return ((TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object elementStyle, eStyleBorderType borderType)
        {
            ((ElementStyle)elementStyle).BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object elementStyle, Color color)
        {
            ((ElementStyle)elementStyle).BorderBottomColor = color;
        }

        /// <summary>
        /// The width is an int in pixels. SetBorderBottom chooses the line type and
        /// SetBorderBottomColor chooses its color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object elementStyle, int width)
        {
            ((ElementStyle)elementStyle).BorderBottomWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBoxLine, Color color)
        {
            ((TextBoxLine)textBoxLine).LineColor = color;
        }

        /// <summary>
        /// Accepts any TextBoxBase-derived box. ReadOnly blocks typing but still allows selecting
        /// and copying text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        /// <summary>
        /// With AutoSize true, a Label grows to fit its text, which can override a size set
        /// earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// The TabItem-to-panel half of the link that SetPanelTabItem sets from the panel side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((TabItem)tabItem).AttachedControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// The form clicks CancelButton when the user presses Esc. The argument must implement
        /// IButtonControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than this
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object form, bool minimizeBox)
        {
            ((Form)form).MinimizeBox = minimizeBox;
        }

        /// <summary>
        /// Has the same body as SetControlName: a cast to Control, then setting Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComponentName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Each ResumeLayout call cancels one earlier SuspendLayout. With true, pending layout runs
        /// immediately; with false, layout is only re-enabled and waits for a later PerformLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Closes a BeginInit batch on a component that implements ISupportInitialize, such as
        /// DataGridView. Any other object fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass, for example to apply layout held back by
        /// ResumeLayout(false).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Has the same body as ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombineDelegates(object first, object second)
        {
            // Delegate.Combine returns second when first is null, first when second is null, and
            // null when both are null. Otherwise it builds a multicast delegate that calls first
            // and then second, and delegates of different types throw ArgumentException. The
            // caller must cast the result back to the delegate type.
            return Delegate.Combine((Delegate)first, (Delegate)second);
        }
    }
}
