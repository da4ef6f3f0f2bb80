/*
 * Gives the Frm_OutLib form a set of static one-line helpers. Each takes loosely typed object
 * arguments, casts them to a concrete WinForms or DotNetBar type, and then assigns one property,
 * attaches one event handler or reads back one child object. The getters return their child as
 * object, such as a row template, a column collection, a background style, a calendar or an item
 * collection, so it can be passed as the target of a matching setter: GetRowTemplate feeds
 * SetRowHeight, and GetToolStripItems feeds AddToolStripItems. No helper keeps state, and any
 * target of the wrong type throws InvalidCastException at run time. Every helper is marked
 * NoInlining, so the JIT keeps each one as a separate call.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors.DateTimeAdv;
    using DevComponents.Editors;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.ComponentModel;

    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// Replaces the grid-wide default style. The reference cast lets null through. Column, row
        /// and cell styles still override this one wherever they set their own values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView) target).DefaultCellStyle = (DataGridViewCellStyle) value;
        }

        /// <summary>
        /// GridColor only colours the lines drawn between cells; the outer border of the grid is a
        /// separate setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView) target).GridColor = value;
        }

        /// <summary>
        /// When true, no cell in the grid can be edited, whatever a single column or row has been
        /// given through SetBandReadOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView) target).ReadOnly = value;
        }

        /// <summary>
        /// DataGridView throws ArgumentOutOfRangeException for a row header width outside 4 to
        /// 32768.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView) target).RowHeadersWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            // Returns the grid's template row as object so it can be handed to SetRowHeight.
            // Changes to the template apply only to rows the grid creates afterwards, so they must
            // be made before rows are added or data is bound.
            return ((DataGridView) target).RowTemplate;
        }

        /// <summary>
        /// Target is a DataGridViewRow, for example the object returned by GetRowTemplate. A height
        /// below the row's MinimumHeight throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow) target).Height = value;
        }

        /// <summary>
        /// FullColumnSelect and ColumnHeaderSelect make the grid throw InvalidOperationException if
        /// any column still uses automatic sorting, so column sort modes must allow it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView) target).SelectionMode = value;
        }

        /// <summary>
        /// Must be true for both cell tooltips and column header tooltips to appear, including the
        /// text set through SetColumnToolTipText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object target, bool value)
        {
            ((DataGridView) target).ShowCellToolTips = value;
        }

        /// <summary>
        /// The handler is cast to DataGridViewCellEventHandler, so a delegate of another type
        /// throws InvalidCastException, while a null handler leaves the event unchanged. The event
        /// also fires for header cells, where RowIndex is -1, so handlers must check the index
        /// before reading a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object target, object handler)
        {
            ((DataGridView) target).CellDoubleClick += (DataGridViewCellEventHandler) handler;
        }

        /// <summary>
        /// Names the property or column of the bound data source whose values this column shows. It
        /// only takes effect when the grid has a DataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn) target).DataPropertyName = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn) target).HeaderText = (string) value;
        }

        /// <summary>
        /// Name is the key used by the grid's Columns[string] indexer and is separate from the
        /// visible caption set by SetColumnHeaderText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn) target).Name = (string) value;
        }

        /// <summary>
        /// Works on rows and columns alike, because both derive from DataGridViewBand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand) target).ReadOnly = value;
        }

        /// <summary>
        /// A hidden band keeps its data; it is only left out of the display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand) target).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn) target).ToolTipText = (string) value;
        }

        /// <summary>
        /// The format string is applied when cell values are shown. For example, "N2" turns 1234.5
        /// into 1,234.50 under an English culture, while the stored value stays 1234.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle) target).Format = (string) value;
        }

        /// <summary>
        /// Band styles sit between the grid default and single-cell styles when the grid resolves a
        /// cell's final style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand) target).DefaultCellStyle = (DataGridViewCellStyle) value;
        }

        /// <summary>
        /// A width below the column's MinimumWidth throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn) target).Width = value;
        }

        /// <summary>
        /// The value is not cast, so any object, such as a string or an image, can be shown for
        /// cells whose value is null or DBNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle) target).NullValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object target, BorderStyle value)
        {
            ((ListView) target).BorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object target)
        {
            // Returns the ListView's ColumnHeaderCollection as object, ready to be passed to
            // AddColumnHeaders.
            return ((ListView) target).Columns;
        }

        /// <summary>
        /// AddRange appends the headers in array order, so the first element becomes the leftmost
        /// new column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaders(object target, object value)
        {
            ((ListView.ColumnHeaderCollection) target).AddRange((ColumnHeader[]) value);
        }

        /// <summary>
        /// Header is the caption drawn above the group; SetGroupName sets the separate lookup key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupHeader(object target, object value)
        {
            ((ListViewGroup) target).Header = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupName(object target, object value)
        {
            ((ListViewGroup) target).Name = (string) value;
        }

        /// <summary>
        /// Target is a ListViewGroupCollection; the groups are appended in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewGroups(object target, object value)
        {
            ((ListViewGroupCollection) target).AddRange((ListViewGroup[]) value);
        }

        /// <summary>
        /// False keeps selected items highlighted after the ListView loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewHideSelection(object target, bool value)
        {
            ((ListView) target).HideSelection = value;
        }

        /// <summary>
        /// Items pick their picture from this list by ImageIndex or ImageKey in the LargeIcon and
        /// Tile views.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewLargeImageList(object target, object value)
        {
            ((ListView) target).LargeImageList = (ImageList) value;
        }

        /// <summary>
        /// When true, each item's ToolTipText is shown on hover.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewShowItemToolTips(object target, bool value)
        {
            ((ListView) target).ShowItemToolTips = value;
        }

        /// <summary>
        /// TileSize only affects layout while View is Tile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewTileSize(object target, Size value)
        {
            ((ListView) target).TileSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewUseCompatibleStateImageBehavior(object target, bool value)
        {
            ((ListView) target).UseCompatibleStateImageBehavior = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewView(object target, View value)
        {
            ((ListView) target).View = value;
        }

        /// <summary>
        /// Takes any Control, and the handler must be a KeyEventHandler. The event fires only while
        /// that control has focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object target, object handler)
        {
            ((Control) target).KeyDown += (KeyEventHandler) handler;
        }

        /// <summary>
        /// Handler must be a MouseEventHandler; the same cast rule applies in AddMouseUp.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseDoubleClick(object target, object handler)
        {
            ((Control) target).MouseDoubleClick += (MouseEventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseUp(object target, object handler)
        {
            ((Control) target).MouseUp += (MouseEventHandler) handler;
        }

        /// <summary>
        /// ColumnHeader also accepts -1 to size to the longest item and -2 to size to the header
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderWidth(object target, int value)
        {
            ((ColumnHeader) target).Width = value;
        }

        /// <summary>
        /// Each dimension of ImageSize must be between 1 and 256, otherwise ImageList throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListImageSize(object target, Size value)
        {
            ((ImageList) target).ImageSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            // Color.Transparent has an alpha of zero. It is returned as a Color so it matches the
            // value parameter of SetImageListTransparentColor.
            return Color.Transparent;
        }

        /// <summary>
        /// Pixels of this colour in images added to the list are treated as transparent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object target, Color value)
        {
            ((ImageList) target).TransparentColor = value;
        }

        /// <summary>
        /// Many standard controls throw ArgumentException for a colour that is not fully opaque
        /// unless they support transparent back colours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, Color value)
        {
            ((Control) target).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object target, BorderStyle value)
        {
            ((Panel) target).BorderStyle = value;
        }

        /// <summary>
        /// The role is reported to accessibility clients and does not change behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, AccessibleRole value)
        {
            ((Control) target).AccessibleRole = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX) target).ColorTable = value;
        }

        /// <summary>
        /// Control.Click only; ToolStripItem is not a Control, which is why AddToolStripItemClick
        /// exists separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object target, object handler)
        {
            ((Control) target).Click += (EventHandler) handler;
        }

        /// <summary>
        /// Anchored edges keep their distance from the parent's matching edges on resize. Anchoring
        /// both Top and Bottom therefore stretches the control's height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, AnchorStyles value)
        {
            ((Control) target).Anchor = value;
        }

        /// <summary>
        /// The value is cast to DataGridView before it is stored in dgv_Using; the other
        /// dgvToolButton setters below take plain strings, a bool or a drop-down direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((dgvToolButton) target).dgv_Using = (DataGridView) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((dgvToolButton) target).ExcelCaption = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonIsToExcelAndPrint(object target, bool value)
        {
            ((dgvToolButton) target).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((dgvToolButton) target).menuLocation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((dgvToolButton) target).NoShowColumns = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object target, object value)
        {
            ((dgvToolButton) target).TheEndText = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((dgvToolButton) target).TheHeaderText = (string) value;
        }

        /// <summary>
        /// BalloonTip keeps its caption per control. The same tip can therefore serve several
        /// controls, each with its own caption set here and its own text set by SetBalloonText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object tip, object control, object text)
        {
            ((BalloonTip) tip).SetBalloonCaption((Control) control, (string) text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object tip, object control, object text)
        {
            ((BalloonTip) tip).SetBalloonText((Control) control, (string) text);
        }

        /// <summary>
        /// Target is a DotNetBar PopupItemControl, and the style sets its rendering.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object target, eDotNetBarStyle value)
        {
            ((PopupItemControl) target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            // ResourceManager.GetObject returns null when no resource has that name.
            // SetButtonImage would then assign null, while a resource that is not an Image makes
            // its cast throw.
            return ((ResourceManager) resources).GetObject((string) name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object target, object value)
        {
            ((ButtonX) target).Image = (Image) value;
        }

        /// <summary>
        /// ImageFixedSize gives the size the button uses for its image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(object target, Size value)
        {
            ((ButtonX) target).ImageFixedSize = value;
        }

        /// <summary>
        /// Unlike CellDoubleClick, this event carries the mouse button and position within the
        /// cell. Both events can be subscribed at the same time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDoubleClick(object target, object handler)
        {
            ((DataGridView) target).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object target, object value)
        {
            ((ButtonX) target).Tooltip = (string) value;
        }

        /// <summary>
        /// When true, the date input can hold no date at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateAllowEmptyState(object target, bool value)
        {
            ((DateTimeInput) target).AllowEmptyState = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlBackgroundStyle(object target)
        {
            // Returns the control's ElementStyle as object, suited to SetStyleClass and the other
            // ElementStyle setters.
            return ((VisualControlBase) target).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object target, object value)
        {
            ((ElementStyle) target).Class = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateButtonDropDown(object target)
        {
            // Returns the drop-down button's InputButtonSettings, which SetInputButtonShortcut and
            // SetInputButtonVisible accept as their target.
            return ((DateTimeInput) target).ButtonDropDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object target, DevComponents.DotNetBar.eShortcut value)
        {
            ((InputButtonSettings) target).Shortcut = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonVisible(object target, bool value)
        {
            ((InputButtonSettings) target).Visible = value;
        }

        /// <summary>
        /// Stores the pattern string; SetDateFormat chooses the kind of format the input uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateCustomFormat(object target, object value)
        {
            ((DateTimeInput) target).CustomFormat = (string) value;
        }

        /// <summary>
        /// Child controls that do not set their own font take the font assigned here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value)
        {
            ((Control) target).Font = (Font) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object target, eDateTimePickerFormat value)
        {
            ((DateTimeInput) target).Format = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateMonthCalendar(object target)
        {
            // Returns the MonthCalendarItem behind the drop-down, the target of the marked-date,
            // display-month and style setters.
            return ((DateTimeInput) target).MonthCalendar;
        }

        /// <summary>
        /// The array replaces the whole previous set rather than adding to it; the same holds for
        /// MarkedDates, MonthlyMarkedDates and WeeklyMarkedDays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object target, object value)
        {
            ((MonthCalendarItem) target).AnnuallyMarkedDates = (DateTime[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target)
        {
            // Returns the calendar's own ElementStyle, separate from the navigation and
            // command-area styles read by the other getters.
            return ((CalendarBase) target).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object target, Color value)
        {
            ((ElementStyle) target).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object target)
        {
            return ((MonthCalendarItem) target).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Scheme parts take their colour from the active colour scheme; this one gives the second
        /// gradient colour, paired with SetStyleBackColorSchemePart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor2SchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle) target).BackColor2SchemePart = value;
        }

        /// <summary>
        /// Angle of the gradient running from the first to the second back colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColorGradientAngle(object target, int value)
        {
            ((ElementStyle) target).BackColorGradientAngle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle) target).BackColorSchemePart = value;
        }

        /// <summary>
        /// The border type, colour part and width are set separately, and all three shape the top
        /// edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTop(object target, eStyleBorderType value)
        {
            ((ElementStyle) target).BorderTop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTopColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle) target).BorderTopColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTopWidth(object target, int value)
        {
            ((ElementStyle) target).BorderTopWidth = value;
        }

        /// <summary>
        /// Chooses which month the calendar shows, independent of any selected date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object target, DateTime value)
        {
            ((MonthCalendarItem) target).DisplayMonth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object target, object value)
        {
            ((MonthCalendarItem) target).MarkedDates = (DateTime[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object target, object value)
        {
            ((MonthCalendarItem) target).MonthlyMarkedDates = (DateTime[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object target)
        {
            return ((MonthCalendarItem) target).NavigationBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object target, bool value)
        {
            ((MonthCalendarItem) target).TodayButtonVisible = value;
        }

        /// <summary>
        /// Takes DayOfWeek values rather than dates, so the casts differ from the other marked-date
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object target, object value)
        {
            ((MonthCalendarItem) target).WeeklyMarkedDays = (DayOfWeek[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((Control) target).AutoSize = value;
        }

        /// <summary>
        /// The target must be a RadioButton, even though TabStop exists on every Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object target, bool value)
        {
            ((RadioButton) target).TabStop = value;
        }

        /// <summary>
        /// When true, visual-style rendering takes over from any BackColor set on the button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase) target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// VisibleChanged also fires when a parent's visibility change hides or shows this control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChanged(object target, object handler)
        {
            ((Control) target).VisibleChanged += (EventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            // Returns a ToolStripItemCollection; GetDropDownItems returns the same type, so
            // AddToolStripItems serves both.
            return ((ToolStrip) target).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object value)
        {
            ((ToolStripItemCollection) target).AddRange((ToolStripItem[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object target)
        {
            // Target must be a ToolStripDropDownItem, such as a menu item that owns a drop-down.
            return ((ToolStripDropDownItem) target).DropDownItems;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem) target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem) target).Text = (string) value;
        }

        /// <summary>
        /// Click on a ToolStripItem, used because tool strip items are not Controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object target, object handler)
        {
            ((ToolStripItem) target).Click += (EventHandler) handler;
        }

        /// <summary>
        /// ClientSize is the inner area of the form and excludes borders and the title bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form) target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            // Returns the Control.ControlCollection of the target as object.
            return ((Control) target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        /// <summary>
        /// The start position takes effect when the form is first shown; Manual places it at its
        /// Location.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((Form) target).StartPosition = value;
        }

        /// <summary>
        /// The handler must be a FormClosingEventHandler; it can set e.Cancel to keep the form
        /// open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object target, object handler)
        {
            ((Form) target).FormClosing += (FormClosingEventHandler) handler;
        }
    }
}
