/*
 * Gives the form's setup code small static helpers that each take a control, grid part, style
 * object or menu item as a plain object, cast it to one concrete Windows Forms, DevComponents or
 * Common type, and then set one property, read one property, or attach one event handler. Callers
 * chain them: a getter such as GetToolStripItems, GetDateInputMonthCalendar or
 * GetControlBackgroundStyle returns a nested object typed as object, and that object is passed
 * back as the target of a matching setter. No helper keeps state; each touches only the object
 * passed in, or reads a static color. Every helper is marked NoInlining, so the JIT keeps it as a
 * separate call instead of copying its body into the caller. A target of the wrong type fails with
 * InvalidCastException at the cast, and a null target passes the cast but throws
 * NullReferenceException at the member access.
 */
namespace Stock
{
    partial class Frm_ToLib_Edit
    {
        /// <summary>
        /// Sets the height of a single DataGridViewRow. The height arrives as a plain int, so only
        /// the target needs a cast and no unboxing happens.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((global::System.Windows.Forms.DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// Adds a handler and never replaces one, so calling this twice with the same delegate
        /// makes it run twice on each CellEndEdit. The value must be a DataGridViewCellEventHandler
        /// instance; a delegate of any other type fails the cast even if its method has a fitting
        /// signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellEndEdit(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).CellEndEdit += (global::System.Windows.Forms.DataGridViewCellEventHandler)value;
        }

        /// <summary>
        /// Takes the same DataGridViewCellEventHandler type as the CellEndEdit helper, so one
        /// delegate instance can be passed to both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellEnter(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).CellEnter += (global::System.Windows.Forms.DataGridViewCellEventHandler)value;
        }

        /// <summary>
        /// Pairs with AddCellEnter. Both use DataGridViewCellEventHandler, so the same handler can
        /// track entering and leaving a cell.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellLeave(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).CellLeave += (global::System.Windows.Forms.DataGridViewCellEventHandler)value;
        }

        /// <summary>
        /// Needs a DataGridViewCellMouseEventHandler, not the plain cell handler used by the enter
        /// and leave helpers. A delegate built for those helpers cannot be passed here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).CellMouseDown += (global::System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }

        /// <summary>
        /// Takes the same mouse handler type as AddCellMouseDown, so one delegate can serve both
        /// the press and the release.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseUp(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).CellMouseUp += (global::System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }

        /// <summary>
        /// Subscribes to CellValidated, which the grid raises after a cell's value has passed
        /// validation. The handler type is the plain cell handler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValidated(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).CellValidated += (global::System.Windows.Forms.DataGridViewCellEventHandler)value;
        }

        /// <summary>
        /// Adds a handler that the grid calls whenever a cell's value changes, whether through
        /// editing or through code. Repeated calls stack handlers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).CellValueChanged += (global::System.Windows.Forms.DataGridViewCellEventHandler)value;
        }

        /// <summary>
        /// Uses DataGridViewColumnEventHandler, a third handler type in this file. It is separate
        /// from the cell and cell-mouse handlers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnWidthChanged(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).ColumnWidthChanged += (global::System.Windows.Forms.DataGridViewColumnEventHandler)value;
        }

        /// <summary>
        /// Takes a plain System.EventHandler, the same type used by the Control and ToolStripItem
        /// click helpers. One delegate can therefore be reused across them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChanged(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).CurrentCellChanged += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Attaches to DataError. While no handler is attached, the DataGridView reports formatting
        /// and parsing failures with its own default message, so subscribing here takes that
        /// reporting over.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDataError(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).DataError += (global::System.Windows.Forms.DataGridViewDataErrorEventHandler)value;
        }

        /// <summary>
        /// Takes a DataGridViewEditingControlShowingEventHandler. The event fires when the grid is
        /// about to show the control used to edit a cell.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowing(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).EditingControlShowing += (global::System.Windows.Forms.DataGridViewEditingControlShowingEventHandler)value;
        }

        /// <summary>
        /// Subscribes to the grid's Scroll event with a ScrollEventHandler. The handler runs on
        /// both horizontal and vertical scrolling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridScroll(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridView)target).Scroll += (global::System.Windows.Forms.ScrollEventHandler)value;
        }

        /// <summary>
        /// Names the data-source member that the column displays. The value is cast to String, so
        /// null passes the cast, while any non-string object throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (global::System.String)value;
        }

        /// <summary>
        /// Sets the column's caption. It is a plain string cast, with the same null and type
        /// behaviour as SetColumnDataPropertyName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)target).HeaderText = (global::System.String)value;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn rather than DataGridViewColumn. A button column or
        /// any other column type throws InvalidCastException here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnMaxInputLength(object target, int value)
        {
            ((global::System.Windows.Forms.DataGridViewTextBoxColumn)target).MaxInputLength = value;
        }

        /// <summary>
        /// Sets the column's Name. The grid's Columns collection uses this name as the key for
        /// lookups by string, so two columns given the same name make such lookups ambiguous.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)target).Name = (global::System.String)value;
        }

        /// <summary>
        /// SortMode exists on every DataGridViewColumn, yet this helper casts to
        /// DataGridViewTextBoxColumn. Only text box columns are accepted, and passing a button
        /// column throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object target, global::System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((global::System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// Sets the column width in pixels. The grid ties Width to the column's MinimumWidth, so
        /// the two helpers interact when both are used on one column.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// Casts to DataGridViewBand, the shared base of rows and columns. The same helper can
        /// therefore hide or show either a row or a column.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((global::System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// Assigns a band's default cell style, which cells in that row or column use unless they
        /// have their own style. The value must be a DataGridViewCellStyle, or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Makes a whole row or column read-only through the shared band base. It works for both
        /// bands, like SetBandVisible.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((global::System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }

        /// <summary>
        /// Sets the smallest width the column may take, in pixels. See the note on SetColumnWidth
        /// about how the two interact.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnMinimumWidth(object target, int value)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)target).MinimumWidth = value;
        }

        /// <summary>
        /// Sets the .NET format string applied when a cell value is shown. For example, "N2"
        /// displays 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).Format = (global::System.String)value;
        }

        /// <summary>
        /// Takes a DataGridViewTriState. NotSet makes the band follow the grid's own resizing
        /// setting, while True or False overrides it for this row or column.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, global::System.Windows.Forms.DataGridViewTriState value)
        {
            ((global::System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// Chooses how the column sizes itself. A mode other than None lets the grid change the
        /// width on its own, which can override a width set with SetColumnWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object target, global::System.Windows.Forms.DataGridViewAutoSizeColumnMode value)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)target).AutoSizeMode = value;
        }

        /// <summary>
        /// Sets the text that a button column can show. The text appears in the buttons only while
        /// UseColumnTextForButtonValue is true; otherwise each cell shows its own value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridViewButtonColumn)target).Text = (global::System.String)value;
        }

        /// <summary>
        /// Sets the tooltip shown for the column's header. It is a string cast, so null passes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)target).ToolTipText = (global::System.String)value;
        }

        /// <summary>
        /// Switches a button column between showing its column Text and showing each cell's own
        /// value. It works together with SetButtonColumnText.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object target, bool value)
        {
            ((global::System.Windows.Forms.DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }

        /// <summary>
        /// Returns the ToolStrip's item collection, typed as object, so it can be passed as the
        /// target of AddToolStripItemRange. Adding to that collection changes the strip itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((global::System.Windows.Forms.ToolStrip)target).Items;
        }

        /// <summary>
        /// Adds all items in one call and keeps their order. Array covariance lets a
        /// ToolStripMenuItem[] pass the cast to ToolStripItem[]; a List of items, or any other
        /// non-array collection, fails.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object target, object value)
        {
            ((global::System.Windows.Forms.ToolStripItemCollection)target).AddRange((global::System.Windows.Forms.ToolStripItem[])value);
        }

        /// <summary>
        /// Subscribes to the drop-down's Opening event with a CancelEventHandler. A handler that
        /// sets e.Cancel to true stops the drop-down from appearing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDropDownOpening(object target, object value)
        {
            ((global::System.Windows.Forms.ToolStripDropDown)target).Opening += (global::System.ComponentModel.CancelEventHandler)value;
        }

        /// <summary>
        /// Sets the item's Name, which ToolStripItemCollection can use to look the item up by key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((global::System.Windows.Forms.ToolStripItem)target).Name = (global::System.String)value;
        }

        /// <summary>
        /// Sets the item's size. Size is a struct passed by value, so no cast is needed for it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, global::System.Drawing.Size value)
        {
            ((global::System.Windows.Forms.ToolStripItem)target).Size = value;
        }

        /// <summary>
        /// Sets the text that the menu or strip item displays. Like the other string setters, null
        /// passes the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((global::System.Windows.Forms.ToolStripItem)target).Text = (global::System.String)value;
        }

        /// <summary>
        /// Adds a Click handler to a ToolStripItem using the plain EventHandler type. This is the
        /// same type accepted by AddControlClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object target, object value)
        {
            ((global::System.Windows.Forms.ToolStripItem)target).Click += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Sets the visual style of a DevComponents PopupItemControl from the eDotNetBarStyle enum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object target, global::DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((global::DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// Sets the tooltip text of a DevComponents ButtonX. The value is cast to String.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object target, object value)
        {
            ((global::DevComponents.DotNetBar.ButtonX)target).Tooltip = (global::System.String)value;
        }

        /// <summary>
        /// Casts to the Control base class, so any control, including the DevComponents buttons,
        /// can get a Click handler through this helper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).Click += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Assigns a Font object. Child controls that have not set their own Font take this one,
        /// because Font is an ambient property in Windows Forms.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).Font = (global::System.Drawing.Font)value;
        }

        /// <summary>
        /// Sets the back color. Passing Color.Transparent, as returned by GetTransparentColor, only
        /// works on controls whose style allows a transparent back color; other controls reject it
        /// with ArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, global::System.Drawing.Color value)
        {
            ((global::System.Windows.Forms.Control)target).BackColor = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlEnter(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).Enter += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Takes no target and returns Color.Transparent. Its result is meant for the color setters
        /// in this file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetTransparentColor()
        {
            return global::System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Looks up a resource by name for the current UI culture and returns it as object. If no
        /// resource has that name, the result is null. Either result is then handed to an image
        /// setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value)
        {
            return ((global::System.Resources.ResourceManager)target).GetObject((global::System.String)value);
        }

        /// <summary>
        /// Casts the value to Image. A null from GetResourceObject removes the background image,
        /// while a resource of another type throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImage(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).BackgroundImage = (global::System.Drawing.Image)value;
        }

        /// <summary>
        /// Chooses how the background image is placed, such as Tile, Center, Stretch or Zoom.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImageLayout(object target, global::System.Windows.Forms.ImageLayout value)
        {
            ((global::System.Windows.Forms.Control)target).BackgroundImageLayout = value;
        }

        /// <summary>
        /// Allows the DevComponents DateTimeInput to hold no date at all, instead of always having
        /// one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateInputAllowEmptyState(object target, bool value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }

        /// <summary>
        /// Returns the control's BackgroundStyle, typed as object. It is meant to be passed as the
        /// target of the ElementStyle setters below; those casts succeed only if the returned
        /// object is an ElementStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlBackgroundStyle(object target)
        {
            return ((global::DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
        }

        /// <summary>
        /// Sets the plain back color on an ElementStyle, typically one obtained from one of the
        /// BackgroundStyle getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor(object target, global::System.Drawing.Color value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }

        /// <summary>
        /// Returns the settings object for the date input's drop-down button. It is then passed as
        /// the target of SetInputButtonShortcut.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateInputButtonDropDown(object target)
        {
            return ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ButtonDropDown;
        }

        /// <summary>
        /// Assigns a DevComponents eShortcut to the button settings returned by
        /// GetDateInputButtonDropDown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object target, global::DevComponents.DotNetBar.eShortcut value)
        {
            ((global::DevComponents.Editors.InputButtonSettings)target).Shortcut = value;
        }

        /// <summary>
        /// Sets the custom date format string on the DateTimeInput. The value is cast to String.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateInputCustomFormat(object target, object value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (global::System.String)value;
        }

        /// <summary>
        /// Turns focus highlighting on or off for any VisualControlBase, not only for the date
        /// input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((global::DevComponents.Editors.VisualControlBase)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Selects the display format of the DateTimeInput from eDateTimePickerFormat.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateInputFormat(object target, global::DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }

        /// <summary>
        /// Returns the date input's calendar, typed as object. It is passed as the target of the
        /// MonthCalendarItem setters and getters below, whose casts succeed only when it is a
        /// MonthCalendarItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateInputMonthCalendar(object target)
        {
            return ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }

        /// <summary>
        /// Requires a DateTime array. A List of DateTime, or any other collection, fails the cast
        /// even if it holds the same dates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object target, object value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (global::System.DateTime[])value;
        }

        /// <summary>
        /// Returns the BackgroundStyle of a CalendarBase, typed as object. Like the other style
        /// getters, it feeds the ElementStyle setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target)
        {
            return ((global::DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }

        /// <summary>
        /// Returns SystemColors.Window, the system window background color. It follows the current
        /// Windows color settings rather than being a fixed value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWindowColor()
        {
            return global::System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Returns the style object of the calendar's command area. It becomes the target of the
        /// ElementStyle setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object target)
        {
            return ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Sets the second gradient color from a color scheme part. It works together with
        /// SetBackColorSchemePart and SetBackColorGradientAngle on the same ElementStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object target, global::DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
        }

        /// <summary>
        /// Sets the angle of the gradient between the two scheme colors on an ElementStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object target, int value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
        }

        /// <summary>
        /// Sets the first gradient color from a color scheme part rather than from a fixed Color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object target, global::DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
        }

        /// <summary>
        /// Chooses the kind of top border drawn for an ElementStyle. The color and width come from
        /// the two helpers that follow.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object target, global::DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
        }

        /// <summary>
        /// Takes the top border's color from a color scheme part.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object target, global::DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BorderTopColorSchemePart = value;
        }

        /// <summary>
        /// Sets the top border's thickness on an ElementStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object target, int value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BorderTopWidth = value;
        }

        /// <summary>
        /// Sets which month the calendar shows. The DateTime is a struct, so it is passed without a
        /// cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object target, global::System.DateTime value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }

        /// <summary>
        /// Takes a DateTime array of dates marked once, with the same exact-array requirement as
        /// SetAnnuallyMarkedDates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object target, object value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (global::System.DateTime[])value;
        }

        /// <summary>
        /// Takes a DateTime array of dates marked every month, again requiring an actual array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object target, object value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (global::System.DateTime[])value;
        }

        /// <summary>
        /// Returns the style of the calendar's navigation area. It becomes the target of the
        /// ElementStyle setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object target)
        {
            return ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }

        /// <summary>
        /// Shows or hides the calendar's today button.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object target, bool value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
        }

        /// <summary>
        /// Needs a DayOfWeek array, for example new[] { DayOfWeek.Saturday, DayOfWeek.Sunday }, to
        /// mark those weekdays in every week.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object target, object value)
        {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (global::System.DayOfWeek[])value;
        }

        /// <summary>
        /// Adds a TextChanged handler to any control. Repeated calls stack handlers, as with all
        /// the event helpers here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlTextChanged(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).TextChanged += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Adds a handler that runs when the mouse pointer enters the control's area. It pairs with
        /// AddControlMouseLeave.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlMouseEnter(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).MouseEnter += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Adds a handler for the pointer leaving the control. It takes the same EventHandler type
        /// as the MouseEnter helper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlMouseLeave(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).MouseLeave += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Sets the PictureBox's position in the tab order. The position only matters for tabbing
        /// while TabStop is true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object target, int value)
        {
            ((global::System.Windows.Forms.PictureBox)target).TabIndex = value;
        }

        /// <summary>
        /// Controls whether the Tab key can move focus to the PictureBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object target, bool value)
        {
            ((global::System.Windows.Forms.PictureBox)target).TabStop = value;
        }

        /// <summary>
        /// Assigns Add_Space on a Common.MyComboBox. The target must be that exact class or a
        /// subclass of it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((global::Common.MyComboBox)target).Add_Space = value;
        }

        /// <summary>
        /// Assigns the allowDown member of a MyComboBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((global::Common.MyComboBox)target).allowDown = value;
        }

        /// <summary>
        /// Assigns the allowEnter member of a MyComboBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((global::Common.MyComboBox)target).allowEnter = value;
        }

        /// <summary>
        /// Assigns the allowUp member of a MyComboBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((global::Common.MyComboBox)target).allowUp = value;
        }

        /// <summary>
        /// Assigns a Common.EnumContentType value to the MyComboBox ContentType member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, global::Common.EnumContentType value)
        {
            ((global::Common.MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Casts to ListControl, the base of ComboBox and ListBox. It names the property of each
        /// bound item that is shown as its text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListDisplayMember(object target, object value)
        {
            ((global::System.Windows.Forms.ListControl)target).DisplayMember = (global::System.String)value;
        }

        /// <summary>
        /// Sets the combo box drawing mode. In the owner-draw modes the control leaves item
        /// painting to a DrawItem handler; in OwnerDrawFixed, the height set by SetComboItemHeight
        /// applies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, global::System.Windows.Forms.DrawMode value)
        {
            ((global::System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        /// <summary>
        /// Turns on formatting of the displayed item text through the list control's format
        /// settings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListFormattingEnabled(object target, bool value)
        {
            ((global::System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// Sets the pixel height of list items. It takes effect together with an owner-draw
        /// DrawMode, as noted for SetComboDrawMode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((global::System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// Limits how many characters can be typed into the editable part of the combo box.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboMaxLength(object target, int value)
        {
            ((global::System.Windows.Forms.ComboBox)target).MaxLength = value;
        }

        /// <summary>
        /// Assigns a string to the MyComboBox option member. A non-string value fails the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object target, object value)
        {
            ((global::Common.MyComboBox)target).option = (global::System.String)value;
        }

        /// <summary>
        /// Sets the visual style of a DevComponents ComboBoxEx. This is the same eDotNetBarStyle
        /// enum used for PopupItemControl.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object target, global::DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((global::DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// Shows or hides any control. A hidden control also hides all of its child controls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((global::System.Windows.Forms.Control)target).Visible = value;
        }

        /// <summary>
        /// Adds a handler for focus leaving the control. It pairs with AddControlEnter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlLeave(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).Leave += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Assigns the value to the Set_绑定MyComboBox member of a Common.btn_SmallDoc. The value
        /// must be a Common.MyComboBox or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSmallDocComboBox(object target, object value)
        {
            ((global::Common.btn_SmallDoc)target).Set_绑定MyComboBox = (global::Common.MyComboBox)value;
        }

        /// <summary>
        /// Assigns a Common.Small_Class value to the Set_资料分类 member of a btn_SmallDoc.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSmallDocClass(object target, global::Common.Small_Class value)
        {
            ((global::Common.btn_SmallDoc)target).Set_资料分类 = value;
        }

        /// <summary>
        /// Sets the PictureBox image. It accepts an Image or null, such as the result of
        /// GetResourceObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(object target, object value)
        {
            ((global::System.Windows.Forms.PictureBox)target).Image = (global::System.Drawing.Image)value;
        }

        /// <summary>
        /// Docks the SplitContainer. For example, DockStyle.Fill makes it take all the free space
        /// of its parent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitContainerDock(object target, global::System.Windows.Forms.DockStyle value)
        {
            ((global::System.Windows.Forms.SplitContainer)target).Dock = value;
        }

        /// <summary>
        /// Collapsing Panel1 hides it and gives its space to Panel2, without changing the panel's
        /// contents.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanel1Collapsed(object target, bool value)
        {
            ((global::System.Windows.Forms.SplitContainer)target).Panel1Collapsed = value;
        }

        /// <summary>
        /// Sets the smallest width or height that Panel1 may have. The SplitContainer checks
        /// SplitterDistance against its panel minimum sizes, so the order of this call and
        /// SetSplitterDistance can matter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanel1MinSize(object target, int value)
        {
            ((global::System.Windows.Forms.SplitContainer)target).Panel1MinSize = value;
        }

        /// <summary>
        /// Sets the splitter position in pixels from the left or top edge. The SplitContainer
        /// rejects values that conflict with its size and panel minimum sizes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterDistance(object target, int value)
        {
            ((global::System.Windows.Forms.SplitContainer)target).SplitterDistance = value;
        }

        /// <summary>
        /// Sets the splitter bar thickness in pixels.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterWidth(object target, int value)
        {
            ((global::System.Windows.Forms.SplitContainer)target).SplitterWidth = value;
        }

        /// <summary>
        /// Sets the size of the form's client area, meaning the space inside the borders and title
        /// bar, not the outer window size.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, global::System.Drawing.Size value)
        {
            ((global::System.Windows.Forms.Form)target).ClientSize = value;
        }

        /// <summary>
        /// Sets the form's border style, which also decides whether the user can resize the form by
        /// dragging its edges.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object target, global::System.Windows.Forms.FormBorderStyle value)
        {
            ((global::System.Windows.Forms.Form)target).FormBorderStyle = value;
        }
    }
}
