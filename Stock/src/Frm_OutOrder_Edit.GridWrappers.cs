/*
 * Static helpers for this form that each take a target typed as object, cast it to a WinForms or
 * DotNetBar type, and then set one property, subscribe one handler, or return one value. With
 * them, setup code can configure grids and their columns, tool strip menus, date inputs with their
 * drop-down calendars, number boxes, combo boxes and picture boxes through plain calls. Getters
 * such as GetMonthCalendar and the background-style getters return object, and that result can be
 * passed into the matching setters, which cast it again. Every helper is marked NoInlining, so the
 * JIT keeps it as a separate call that shows up in stack traces. No helper checks its arguments: a
 * null target throws NullReferenceException, a target or object value of the wrong type throws
 * InvalidCastException, and a null object value is cast to null and handed on unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;

using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

using Frame;
using Frame.Class;

using Stock.Class;
using Stock.Stock出库;


namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// With AutoSize the header row height follows the header content; with EnableResizing or
        /// DisableResizing it stays at the grid's ColumnHeadersHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }

        /// <summary>
        /// The value must be an actual DataGridViewColumn[]; a List of columns or an object[] fails
        /// the array cast. Columns are appended in array order, which sets their initial display
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object o)
        {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o);
        }

        /// <summary>
        /// Reads SystemColors on each call instead of caching it, so the caller gets the color the
        /// current Windows theme reports at that moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// This style is the root that column, row and cell styles inherit from, so any property
        /// they leave unset comes from here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// For example, EditOnEnter opens the editor as soon as a cell becomes current, while
        /// EditProgrammatically leaves editing to code that calls BeginEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMode(object e, DataGridViewEditMode o)
        {
            ((System.Windows.Forms.DataGridView)e).EditMode = o;
        }

        /// <summary>
        /// Colors only the lines between cells; cell backgrounds come from the cell styles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, Color o)
        {
            ((System.Windows.Forms.DataGridView)e).GridColor = o;
        }

        /// <summary>
        /// With false the user selects one cell, row or column at a time, depending on
        /// SelectionMode; Shift and Ctrl clicks no longer extend the selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView)e).MultiSelect = o;
        }

        /// <summary>
        /// Read on each call like GetControlTextColor, so it follows the current system theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// Styles the row header cells at the left edge rather than the data cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// Width in pixels of the row header strip; it shows only while RowHeadersVisible is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = o;
        }

        /// <summary>
        /// The target is a single DataGridViewRow, not the grid, so row heights are set one row at
        /// a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow)e).Height = o;
        }

        /// <summary>
        /// Like every Add helper here, this subscribes with +=, so calling it twice with the same
        /// handler makes that handler run twice per event; no helper here removes a handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellEndEdit(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CellEndEdit += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// Fires when a cell becomes the current cell, before any edit begins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellEnter(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CellEnter += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// Fires when the current cell loses focus, ahead of CellValidating for that cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellLeave(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CellLeave += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// The handler's DataGridViewCellMouseEventArgs carry row and column indexes; a row index
        /// of -1 means a column header was pressed, and a column index of -1 means a row header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CellMouseDown += (DataGridViewCellMouseEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseUp(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CellMouseUp += (DataGridViewCellMouseEventHandler)o;
        }

        /// <summary>
        /// Fires only after CellValidating finished without a handler setting Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidated(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CellValidated += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// A handler that sets e.Cancel to true keeps the user in the cell, and CellValidated is
        /// then not raised for that attempt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidating(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CellValidating += (DataGridViewCellValidatingEventHandler)o;
        }

        /// <summary>
        /// Fires once a value is committed to the cell, not on each keystroke while editing; values
        /// assigned from code raise it too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).CellValueChanged += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// Fires for width changes made by dragging, by code and by automatic sizing alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnWidthChanged(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnWidthChanged += (DataGridViewColumnEventHandler)o;
        }

        /// <summary>
        /// Once a handler is attached, the grid stops showing its own error dialog for parse,
        /// format or commit failures and leaves the reaction to the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataError(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).DataError += (DataGridViewDataErrorEventHandler)o;
        }

        /// <summary>
        /// Gives the handler the editing control, such as a TextBox, just before it appears; the
        /// grid can reuse one editing control across cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowing(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)o;
        }

        /// <summary>
        /// Fires for both horizontal and vertical scrolling; ScrollOrientation in the event args
        /// tells them apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridScroll(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).Scroll += (ScrollEventHandler)o;
        }

        /// <summary>
        /// When the grid is bound, the column is filled from the data source member with this name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        /// <summary>
        /// Only the caption shown to the user; Columns[name] lookups use the separate Name set
        /// through SetColumnName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object o)
        {
            ((DataGridViewColumn)e).HeaderText = (string)o;
        }

        /// <summary>
        /// The target must be a DataGridViewTextBoxColumn. The limit applies to typing in the
        /// editor, not to values supplied by data binding or code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(object e, int o)
        {
            ((DataGridViewTextBoxColumn)e).MaxInputLength = o;
        }

        /// <summary>
        /// This is the key for Columns[name] lookups, unlike HeaderText, which is only displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn)e).Name = (string)o;
        }

        /// <summary>
        /// SortMode exists on every column type, but the cast here narrows the target to
        /// DataGridViewTextBoxColumn, so a button or other column type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewTextBoxColumn)e).SortMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o)
        {
            ((DataGridViewColumn)e).Width = o;
        }

        /// <summary>
        /// Typed as DataGridViewBand, so the same helper serves a column or a row; the style
        /// overrides the grid default only for cells in that band.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// The column rejects values below 2 with ArgumentOutOfRangeException, and raising the
        /// minimum above the current width widens the column to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumWidth(object e, int o)
        {
            ((DataGridViewColumn)e).MinimumWidth = o;
        }

        /// <summary>
        /// With Fill, the column shares the grid's free width with the other Fill columns in
        /// proportion to FillWeight. For example, weights 100 and 300 split 400 spare pixels into
        /// 100 and 300.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(object e, DataGridViewAutoSizeColumnMode o)
        {
            ((DataGridViewColumn)e).AutoSizeMode = o;
        }

        /// <summary>
        /// Read only for columns whose AutoSizeMode is Fill; the value must be greater than zero,
        /// or the column throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFillWeight(object e, float o)
        {
            ((DataGridViewColumn)e).FillWeight = o;
        }

        /// <summary>
        /// A standard .NET format string applied when values are displayed. For instance, "N2"
        /// shows 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o)
        {
            ((DataGridViewCellStyle)e).Format = (string)o;
        }

        /// <summary>
        /// NotSet lets the band follow the grid's AllowUserToResizeColumns or
        /// AllowUserToResizeRows; True or False overrides that for this band alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetResizable(object e, DataGridViewTriState o)
        {
            ((DataGridViewBand)e).Resizable = o;
        }

        /// <summary>
        /// This text appears on the buttons only while UseColumnTextForButtonValue is true;
        /// otherwise each button shows its own cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object e, object o)
        {
            ((DataGridViewButtonColumn)e).Text = (string)o;
        }

        /// <summary>
        /// Shown when the pointer hovers over this column's header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object e, object o)
        {
            ((DataGridViewColumn)e).ToolTipText = (string)o;
        }

        /// <summary>
        /// With true, every button in the column shows the column Text, so per-row cell values do
        /// not change the caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object e, bool o)
        {
            ((DataGridViewButtonColumn)e).UseColumnTextForButtonValue = o;
        }

        /// <summary>
        /// Sets the DotNetBar visual style on any control derived from PopupItemControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object e, eDotNetBarStyle o)
        {
            ((PopupItemControl)e).Style = o;
        }

        /// <summary>
        /// Needs a real ToolStripItem[]; the items appear in array order after any items already
        /// present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object e, object o)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);
        }

        /// <summary>
        /// Raised before the drop-down appears; a handler that sets Cancel to true keeps it closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDropDownOpening(object e, object o)
        {
            ((ToolStripDropDown)e).Opening += (CancelEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o)
        {
            ((ToolStripItem)e).Name = (string)o;
        }

        /// <summary>
        /// While the item's AutoSize is on, layout can replace this size with one computed from the
        /// item's text and image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, Size o)
        {
            ((ToolStripItem)e).Size = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object o)
        {
            ((ToolStripItem)e).Text = (string)o;
        }

        /// <summary>
        /// Color.Transparent has an alpha of zero. WinForms accepts it as a BackColor only on
        /// controls whose style supports transparent back colors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Looks the name up for the current UI culture, falling back to neutral resources. It
        /// returns null when no resource has that name, and the result is typed object, such as an
        /// Image that can be passed to SetBackgroundImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o)
        {
            return ((ResourceManager)e).GetObject((string)o);
        }

        /// <summary>
        /// A null value clears the image; a value that is not an Image fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object e, object o)
        {
            ((Control)e).BackgroundImage = (Image)o;
        }

        /// <summary>
        /// Controls how the background image is placed, for example Stretch or Zoom; it has no
        /// visible effect until an image is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object e, ImageLayout o)
        {
            ((Control)e).BackgroundImageLayout = o;
        }

        /// <summary>
        /// Enter reports keyboard focus arriving, including by Tab, unlike the pointer-based
        /// MouseLeave subscribed below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlEnter(object e, object o)
        {
            ((Control)e).Enter += (EventHandler)o;
        }

        /// <summary>
        /// Fires when the pointer leaves the control, whether or not it has focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object e, object o)
        {
            ((Control)e).MouseLeave += (EventHandler)o;
        }

        /// <summary>
        /// This setter and the next six pass each value straight to the matching TextNumBox member;
        /// what the value does is decided inside TextNumBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object e, bool o)
        {
            ((TextNumBox)e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object e, bool o)
        {
            ((TextNumBox)e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object e, bool o)
        {
            ((TextNumBox)e).AllowNegative = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object e, bool o)
        {
            ((TextNumBox)e).allowUp = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object e, int o)
        {
            ((TextNumBox)e).DecimalPlaces = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputControl(object e, TextNumBox.enum_字符输入控制 o)
        {
            ((TextNumBox)e).Input_字符输入控制 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object e, TextNumBox.enumInputType o)
        {
            ((TextNumBox)e).InputType = o;
        }

        /// <summary>
        /// Typed as TextBoxBase, so any text box derived from it fits; a negative length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object e, int o)
        {
            ((TextBoxBase)e).MaxLength = o;
        }

        /// <summary>
        /// Fires for every change to Text, whether typed or assigned in code, so a handler that
        /// assigns a different Text raises it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object e, object o)
        {
            ((Control)e).TextChanged += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlLeave(object e, object o)
        {
            ((Control)e).Leave += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object e, bool o)
        {
            ((DateTimeInput)e).AllowEmptyState = o;
        }

        /// <summary>
        /// Returns the control's ElementStyle as object; it can be passed to SetStyleBackColor and
        /// the other ElementStyle setters below, which cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVisualBackgroundStyle(object e)
        {
            return ((VisualControlBase)e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object e, Color o)
        {
            ((ElementStyle)e).BackColor = o;
        }

        /// <summary>
        /// The target is a button's InputButtonSettings, not the date input itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object e, eShortcut o)
        {
            ((InputButtonSettings)e).Shortcut = o;
        }

        /// <summary>
        /// Holds a date pattern such as "yyyy-MM-dd"; it is set apart from SetDateFormat, and the
        /// Format value chosen there decides whether this pattern is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object e, object o)
        {
            ((DateTimeInput)e).CustomFormat = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object e, bool o)
        {
            ((VisualControlBase)e).FocusHighlightEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object e, eDateTimePickerFormat o)
        {
            ((DateTimeInput)e).Format = o;
        }

        /// <summary>
        /// Returns the date input's drop-down calendar as object. It is the target for
        /// SetDisplayMonth, the marked-date setters and the calendar style getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object e)
        {
            return ((DateTimeInput)e).MonthCalendar;
        }

        /// <summary>
        /// Needs an actual DateTime[]; each entry marks its day and month in every year.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object e, object o)
        {
            ((MonthCalendarItem)e).AnnuallyMarkedDates = (DateTime[])o;
        }

        /// <summary>
        /// Typed as CalendarBase, so it works for the calendar returned by GetMonthCalendar as well
        /// as any other calendar derived from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object e)
        {
            return ((CalendarBase)e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        /// <summary>
        /// Returns the style of the calendar's command area as object, for use with the
        /// ElementStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object e)
        {
            return ((MonthCalendarItem)e).CommandsBackgroundStyle;
        }

        /// <summary>
        /// A gradient runs from the BackColorSchemePart color to the BackColor2SchemePart color at
        /// the angle set by SetBackColorGradientAngle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object e, eColorSchemePart o)
        {
            ((ElementStyle)e).BackColor2SchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object e, int o)
        {
            ((ElementStyle)e).BackColorGradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object e, eColorSchemePart o)
        {
            ((ElementStyle)e).BackColorSchemePart = o;
        }

        /// <summary>
        /// This helper and the next two each address one part of the top edge only: its type,
        /// scheme color and width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object e, eStyleBorderType o)
        {
            ((ElementStyle)e).BorderTop = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object e, eColorSchemePart o)
        {
            ((ElementStyle)e).BorderTopColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object e, int o)
        {
            ((ElementStyle)e).BorderTopWidth = o;
        }

        /// <summary>
        /// Chooses which month the calendar opens on; it does not select a date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object e, DateTime o)
        {
            ((MonthCalendarItem)e).DisplayMonth = o;
        }

        /// <summary>
        /// Needs an actual DateTime[]; these dates are marked only on their exact day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object e, object o)
        {
            ((MonthCalendarItem)e).MarkedDates = (DateTime[])o;
        }

        /// <summary>
        /// Each entry marks its day of the month in every month.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object e, object o)
        {
            ((MonthCalendarItem)e).MonthlyMarkedDates = (DateTime[])o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object e)
        {
            return ((MonthCalendarItem)e).NavigationBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object e, bool o)
        {
            ((MonthCalendarItem)e).TodayButtonVisible = o;
        }

        /// <summary>
        /// Needs a DayOfWeek[]; each listed weekday is marked in every week.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object e, object o)
        {
            ((MonthCalendarItem)e).WeeklyMarkedDays = (DayOfWeek[])o;
        }

        /// <summary>
        /// This setter and the next four pass each value straight to the matching MyComboBox
        /// member; their effect is decided inside MyComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object e, bool o)
        {
            ((MyComboBox)e).Add_Space = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object e, bool o)
        {
            ((MyComboBox)e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object e, bool o)
        {
            ((MyComboBox)e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object e, bool o)
        {
            ((MyComboBox)e).allowUp = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object e, EnumContentType o)
        {
            ((MyComboBox)e).ContentType = o;
        }

        /// <summary>
        /// With OwnerDrawFixed or OwnerDrawVariable, the combo box leaves drawing the items to a
        /// DrawItem handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object e, DrawMode o)
        {
            ((System.Windows.Forms.ComboBox)e).DrawMode = o;
        }

        /// <summary>
        /// DropDownList allows only listed items to be chosen; DropDown also accepts typed text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object e, ComboBoxStyle o)
        {
            ((System.Windows.Forms.ComboBox)e).DropDownStyle = o;
        }

        /// <summary>
        /// Typed as ListControl, so any list-based control fits; when enabled, item text passes
        /// through FormatString and the Format event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((ListControl)e).FormattingEnabled = o;
        }

        /// <summary>
        /// Item height in pixels; under OwnerDrawVariable, the MeasureItem event sizes each item
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object e, int o)
        {
            ((System.Windows.Forms.ComboBox)e).ItemHeight = o;
        }

        /// <summary>
        /// Hands the string straight to MyComboBox.option.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object e, object o)
        {
            ((MyComboBox)e).option = (string)o;
        }

        /// <summary>
        /// Fires for user picks and also when code or a new data source changes the selected index,
        /// so a handler can run during setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object e, object o)
        {
            ((System.Windows.Forms.ComboBox)e).SelectedIndexChanged += (EventHandler)o;
        }

        /// <summary>
        /// TabIndex and TabStop are Control members that PictureBox hides from its designer, so
        /// they are reached through a PictureBox cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object e, int o)
        {
            ((PictureBox)e).TabIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object e, bool o)
        {
            ((PictureBox)e).TabStop = o;
        }

        /// <summary>
        /// Hands a MyComboBox, or null, to btn_SmallDoc.Set_绑定MyComboBox; any other type fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBoundComboBox(object e, object o)
        {
            ((btn_SmallDoc)e).Set_绑定MyComboBox = (MyComboBox)o;
        }

        /// <summary>
        /// Hands a Small_Class value to btn_SmallDoc.Set_资料分类.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocumentClass(object e, Small_Class o)
        {
            ((btn_SmallDoc)e).Set_资料分类 = o;
        }

        /// <summary>
        /// Names the member of each bound item whose value is shown as that item's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object e, object o)
        {
            ((ListControl)e).DisplayMember = (string)o;
        }
    }
}
