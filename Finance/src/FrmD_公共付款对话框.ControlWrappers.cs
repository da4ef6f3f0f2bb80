/*
 * Static one-line helpers on the payment dialog's partial class. Each one takes its target as a
 * plain object, casts it to a concrete WinForms, DotNetBar or application type, and then reads one
 * member, sets one member, subscribes one handler, or does one string or decimal operation. The
 * methods hold no fields and no shared state; they change only the objects passed to them. Several
 * getters return style, button or calendar objects typed as object, and these can only be used
 * through the matching setters here, which cast them back. Because every parameter is object, a
 * wrong argument type fails at run time with InvalidCastException, not at compile time.
 */
namespace Finance
{
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Casts the handler to EventHandler, so a delegate of any other type throws. Each call
        /// adds the handler again, so calling this twice with the same handler makes it run twice
        /// per text change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object e, object i) { ((System.Windows.Forms.Control)e).TextChanged += (System.EventHandler)i; }
        /// <summary>
        /// Sets only the control's own flag. IsVisible can still read false afterwards if a parent
        /// is hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool i) { ((System.Windows.Forms.Control)e).Visible = i; }
        /// <summary>
        /// Returns the BaseItemControl's style as object. It is meant to be passed to the
        /// ElementStyle setters below, which cast it back and throw if it is any other type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object e) { return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle; }
        /// <summary>
        /// The border setters in this group act on an ElementStyle object, not on a control. Their
        /// first argument must come from one of the background-style getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, System.Drawing.Color i) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int i) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i; }
        /// <summary>
        /// Casts to Frame.MyControls.LableLine, so it accepts only that control type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, System.Drawing.Color i) { ((Frame.MyControls.LableLine)e).LineColor = i; }
        /// <summary>
        /// A fixed colour, unlike GetControlTextColor and GetWindowColor, which follow the system
        /// colour scheme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetRedColor() { return System.Drawing.Color.Red; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, System.Drawing.Color i) { ((System.Windows.Forms.Control)e).ForeColor = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i) { ((System.Windows.Forms.Control)e).AutoSize = i; }
        /// <summary>
        /// Casts to ButtonBase, so it works on buttons, check boxes and radio buttons alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool i) { ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = i; }
        /// <summary>
        /// Read from SystemColors, so the value follows the user's Windows theme rather than being
        /// a constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor() { return System.Drawing.SystemColors.ControlText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i) { ((System.Windows.Forms.Control)e).AccessibleRole = i; }
        /// <summary>
        /// Only a DevComponents ButtonX is accepted. A standard WinForms Button throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorTable(object e, DevComponents.DotNetBar.eButtonColor i) { ((DevComponents.DotNetBar.ButtonX)e).ColorTable = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i) { ((DevComponents.DotNetBar.PopupItemControl)e).Style = i; }
        /// <summary>
        /// Changing RightToLeft on a container also flows to child controls that inherit the
        /// setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRightToLeft(object e, System.Windows.Forms.RightToLeft i) { ((System.Windows.Forms.Control)e).RightToLeft = i; }
        /// <summary>
        /// AnchorStyles is a flags enum, so the caller passes a combined value, for example Top |
        /// Right to keep a control pinned to the top-right corner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles i) { ((System.Windows.Forms.Control)e).Anchor = i; }
        /// <summary>
        /// This setter and the three that follow write members of Common.MyComboBox. A plain
        /// ComboBox argument throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object e, bool i) { ((Common.MyComboBox)e).Add_Space = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object e, bool i) { ((Common.MyComboBox)e).allowDown = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object e, bool i) { ((Common.MyComboBox)e).allowEnter = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object e, bool i) { ((Common.MyComboBox)e).allowUp = i; }
        /// <summary>
        /// Common.EnumContentType is passed through unchanged to the MyComboBox member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentType(object e, Common.EnumContentType i) { ((Common.MyComboBox)e).ContentType = i; }
        /// <summary>
        /// Under an owner-draw mode, the system no longer paints the items; drawing falls to
        /// DrawItem handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object e, System.Windows.Forms.DrawMode i) { ((System.Windows.Forms.ComboBox)e).DrawMode = i; }
        /// <summary>
        /// ComboBox rejects values below 1 with ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownHeight(object e, int i) { ((System.Windows.Forms.ComboBox)e).DropDownHeight = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object e, System.Windows.Forms.ComboBoxStyle i) { ((System.Windows.Forms.ComboBox)e).DropDownStyle = i; }
        /// <summary>
        /// Casts to ListControl rather than ComboBox, so ListBox instances are accepted as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool i) { ((System.Windows.Forms.ListControl)e).FormattingEnabled = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIntegralHeight(object e, bool i) { ((System.Windows.Forms.ComboBox)e).IntegralHeight = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object e, int i) { ((System.Windows.Forms.ComboBox)e).ItemHeight = i; }
        /// <summary>
        /// The value must be a string or null; any other object throws before MyComboBox sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOption(object e, object i) { ((Common.MyComboBox)e).option = (string)i; }
        /// <summary>
        /// SelectedIndexChanged also fires on programmatic changes, such as SetSelectedValue, not
        /// only on user picks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object e, object i) { ((System.Windows.Forms.ComboBox)e).SelectedIndexChanged += (System.EventHandler)i; }
        /// <summary>
        /// Lets the DateTimeInput hold no date at all, which callers reading its value must allow
        /// for.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object e, bool i) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState = i; }
        /// <summary>
        /// A Transparent BackColor throws ArgumentException on a control that does not support
        /// transparent back colours.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() { return System.Drawing.Color.Transparent; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, System.Drawing.Color i) { ((System.Windows.Forms.Control)e).BackColor = i; }
        /// <summary>
        /// There are three background-style getters because BaseItemControl, VisualControlBase and
        /// CalendarBase are cast separately. Using the wrong getter for a control throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditorBackgroundStyle(object e) { return ((DevComponents.Editors.VisualControlBase)e).BackgroundStyle; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteSmokeColor() { return System.Drawing.Color.WhiteSmoke; }
        /// <summary>
        /// Sets the colour on an ElementStyle, which is separate from the control-level
        /// SetBackColor above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object e, System.Drawing.Color i) { ((DevComponents.DotNetBar.ElementStyle)e).BackColor = i; }
        /// <summary>
        /// The returned settings object feeds SetButtonShortcut and SetButtonVisible, which cast it
        /// to InputButtonSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonDropDown(object e) { return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ButtonDropDown; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object e, DevComponents.DotNetBar.eShortcut i) { ((DevComponents.Editors.InputButtonSettings)e).Shortcut = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonVisible(object e, bool i) { ((DevComponents.Editors.InputButtonSettings)e).Visible = i; }
        /// <summary>
        /// The format string is cast from object. For example, "yyyy-MM-dd" shows the value as
        /// year, month and day only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object e, object i) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).CustomFormat = (string)i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object e, bool i) { ((DevComponents.Editors.VisualControlBase)e).FocusHighlightEnabled = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object e, DevComponents.Editors.eDateTimePickerFormat i) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Format = i; }
        /// <summary>
        /// Returns the input's embedded MonthCalendarItem as object, for the calendar setters
        /// below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object e) { return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).MonthCalendar; }
        /// <summary>
        /// The marked-date setters need real arrays. A DateTime[] or null passes, but a
        /// List&lt;DateTime&gt; throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object e, object i) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).AnnuallyMarkedDates = (System.DateTime[])i; }
        /// <summary>
        /// CalendarBase is another separate base type, so its style needs its own getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object e) { return ((DevComponents.Editors.DateTimeAdv.CalendarBase)e).BackgroundStyle; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor() { return System.Drawing.SystemColors.Window; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object e) { return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).CommandsBackgroundStyle; }
        /// <summary>
        /// The scheme-part setters take colours from the DotNetBar colour scheme instead of a fixed
        /// Color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i) { ((DevComponents.DotNetBar.ElementStyle)e).BackColor2SchemePart = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object e, int i) { ((DevComponents.DotNetBar.ElementStyle)e).BackColorGradientAngle = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i) { ((DevComponents.DotNetBar.ElementStyle)e).BackColorSchemePart = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType i) { ((DevComponents.DotNetBar.ElementStyle)e).BorderTop = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i) { ((DevComponents.DotNetBar.ElementStyle)e).BorderTopColorSchemePart = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object e, int i) { ((DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = i; }
        /// <summary>
        /// Sets which month the calendar shows, independent of the input's selected Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object e, System.DateTime i) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).DisplayMonth = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object e, object i) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MarkedDates = (System.DateTime[])i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object e, object i) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MonthlyMarkedDates = (System.DateTime[])i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object e) { return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).NavigationBackgroundStyle; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object e, bool i) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).TodayButtonVisible = i; }
        /// <summary>
        /// Typed as DayOfWeek[], unlike the other marked-date setters, which take DateTime[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object e, object i) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).WeeklyMarkedDays = (System.DayOfWeek[])i; }
        /// <summary>
        /// Like the other Add helpers, each call adds another subscription; nothing is removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddValueChanged(object e, object i) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ValueChanged += (System.EventHandler)i; }
        /// <summary>
        /// Once set, pressing Enter on the form clicks this button. The argument must implement
        /// IButtonControl or be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object e, object i) { ((System.Windows.Forms.Form)e).AcceptButton = (System.Windows.Forms.IButtonControl)i; }
        /// <summary>
        /// Sets the inner area, excluding borders and title bar, so the outer form ends up larger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size i) { ((System.Windows.Forms.Form)e).ClientSize = i; }
        /// <summary>
        /// With KeyPreview on, the form's KeyDown handlers see keys before the focused control
        /// does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object e, bool i) { ((System.Windows.Forms.Form)e).KeyPreview = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object i) { ((System.Windows.Forms.Control)e).Name = (string)i; }
        /// <summary>
        /// Load fires once, before the form is first shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object i) { ((System.Windows.Forms.Form)e).Load += (System.EventHandler)i; }
        /// <summary>
        /// The handler must be a KeyEventHandler; a plain EventHandler throws on the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object e, object i) { ((System.Windows.Forms.Control)e).KeyDown += (System.Windows.Forms.KeyEventHandler)i; }
        /// <summary>
        /// ResumeLayout(true) applies pending layout at once. With false, layout waits until
        /// PerformControlLayout or a later layout pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool i) { ((System.Windows.Forms.Control)e).ResumeLayout(i); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e) { ((System.Windows.Forms.Control)e).PerformLayout(); }
        /// <summary>
        /// Ends batch initialisation on a component implementing ISupportInitialize, such as the
        /// DotNetBar inputs; other objects throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e) { ((System.ComponentModel.ISupportInitialize)e).EndInit(); }
        /// <summary>
        /// The body is identical to ResumeControlLayout and works on any Control, not only on
        /// forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool i) { ((System.Windows.Forms.Control)e).ResumeLayout(i); }
        /// <summary>
        /// Takes no target and returns nothing. Its whole effect is that of the one static call it
        /// forwards to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() { cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.o5mCBAZzstKlJ(); }
        /// <summary>
        /// Local time including the time of day, not just the date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow() { return System.DateTime.Now; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateValue(object e, System.DateTime i) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value = i; }
        /// <summary>
        /// The selection only shows while the box has focus unless HideSelection is off, so callers
        /// often focus first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object e) { ((System.Windows.Forms.TextBoxBase)e).SelectAll(); }
        /// <summary>
        /// Returns false when the control cannot take focus, for example while it is hidden or
        /// disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e) { return ((System.Windows.Forms.Control)e).Focus(); }
        /// <summary>
        /// Both operands are cast to string, so the comparison is by value and null equals null.
        /// StringEquals("a", "a") is true even for two separate string instances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object i) { return (string)e == (string)i; }
        /// <summary>
        /// Reports effective visibility, which includes hidden parents, not just the flag set by
        /// SetVisible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsVisible(object e) { return ((System.Windows.Forms.Control)e).Visible; }
        /// <summary>
        /// The customer and supplier readers cast to Parameters.o_Customer or
        /// Parameters.o_Supplier. Passing the other party type throws, so the caller must know
        /// which kind it holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerAdvance(object e) { return ((Parameters.o_Customer)e).预收款; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierPrepayment(object e) { return ((Parameters.o_Supplier)e).预付款; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCustomerAssetCategoryID(object e) { return ((Parameters.o_Customer)e).默认资产分类ID; }
        /// <summary>
        /// Selects whichever item has this value; SelectedIndexChanged handlers run if the index
        /// changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object e, object i) { ((System.Windows.Forms.ListControl)e).SelectedValue = i; }
        /// <summary>
        /// Returns the text as object for the string helpers here, which cast it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetText(object e) { return ((System.Windows.Forms.Control)e).Text; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSupplierAssetCategoryID(object e) { return ((Parameters.o_Supplier)e).默认资产分类ID; }
        /// <summary>
        /// The same value comparison as StringEquals, negated: StringNotEquals(null, "") is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object i) { return (string)e != (string)i; }
        /// <summary>
        /// Shows the text with an OK button only and returns the button's DialogResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessage(object e) { return System.Windows.Forms.MessageBox.Show((string)e); }
        /// <summary>
        /// The argument must be a string or null; the conversion itself is
        /// Frame.DataType.strToDecimal's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object e) { return Frame.DataType.strToDecimal((string)e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSupplierName(object e) { return ((Parameters.o_Supplier)e).名称; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object e) { return ((Parameters.o_Customer)e).顾客名称; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSupplierID(object e) { return ((Parameters.o_Supplier)e).供应商ID; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCustomerID(object e) { return ((Parameters.o_Customer)e).顾客ID; }
        /// <summary>
        /// SelectedValue can be null, so callers converting it, for example through IntFromObject,
        /// must expect that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e) { return ((System.Windows.Forms.ListControl)e).SelectedValue; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e) { return Frame.DataType.int_from_obj(e); }
        /// <summary>
        /// Casts to string before converting, so a boxed DateTime argument throws instead of
        /// passing through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime ToDateTime(object e) { return Frame.DataType.ToDateTime((string)e); }
        /// <summary>
        /// Casts to CheckBox. A RadioButton is not a CheckBox and throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e) { return ((System.Windows.Forms.CheckBox)e).Checked; }
        /// <summary>
        /// A null argument throws NullReferenceException; "  A1 " becomes "A1".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object e) { return ((string)e).Trim(); }
        /// <summary>
        /// string.Concat treats null as empty, so Concat3("A", null, "B") yields "AB". The results
        /// come back as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat4(object e, object i, object o, object y) { return string.Concat((string)e, (string)i, (string)o, (string)y); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object e, object i, object o) { return string.Concat((string)e, (string)i, (string)o); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object e, object i) { return string.Concat((string)e, (string)i); }
        /// <summary>
        /// The first argument is the message text and the second the caption. With OKCancel,
        /// closing the box or pressing Esc returns Cancel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessageWithButtons(object e, object i, System.Windows.Forms.MessageBoxButtons o) { return System.Windows.Forms.MessageBox.Show((string)e, (string)i, o); }
        /// <summary>
        /// On a modally shown form, any value except None closes it, and ShowDialog returns that
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, System.Windows.Forms.DialogResult i) { ((System.Windows.Forms.Form)e).DialogResult = i; }
        /// <summary>
        /// The decimal helpers use decimal semantics, so GreaterThan(0.1m, 0.09m) is true with no
        /// floating-point error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GreaterThan(decimal e, decimal i) { return e > i; }
        /// <summary>
        /// Decimal addition keeps the larger scale: 1.10m + 2.205m gives 3.305m. A result beyond
        /// decimal's range throws OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal e, decimal i) { return e + i; }
        /// <summary>
        /// Equality ignores scale, so AreEqual(1.0m, 1.00m) is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreEqual(decimal e, decimal i) { return e == i; }
        /// <summary>
        /// Decimal's range is symmetric, so Abs cannot overflow: -12.50m becomes 12.50m.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal AbsDecimal(decimal e) { return System.Math.Abs(e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool LessThan(decimal e, decimal i) { return e < i; }
        /// <summary>
        /// Scales add, so 1.5m * 2.00m gives 3.000m. Products over about 28 significant digits are
        /// rounded, and out-of-range results throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimal(decimal e, decimal i) { return e * i; }
        /// <summary>
        /// A negative start throws ArgumentOutOfRangeException; a start past the text length is
        /// clamped to the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionStart(object e, int i) { ((System.Windows.Forms.TextBoxBase)e).SelectionStart = i; }
        /// <summary>
        /// Like AddDecimal, this throws OverflowException instead of wrapping: 5.00m - 7.5m gives
        /// -2.50m.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal SubtractDecimal(decimal e, decimal i) { return e - i; }
    }
}
