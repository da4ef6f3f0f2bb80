/*
 * Static pass-through helpers that each take a target typed as object, cast it to one concrete
 * WinForms, DotNetBar, ADO.NET or project type, and then set one property, subscribe one handler,
 * read one member or make one call on it. Because the target is typed as object, a wrong type
 * shows up only at run time as an InvalidCastException, and a null target as a
 * NullReferenceException once the member is touched. The getters return the object a property
 * exposes, so a caller can pass it straight into another helper, for example
 * GetEditorBackgroundStyle into SetStyleBackColor or GetControls into SetChildIndex. The data
 * helpers near the end let a caller run SelectInByInvoiceId, walk the returned DataSet's tables
 * and rows, and fill a DataGridView row by row, reading cells by column name. The helpers keep no
 * state of their own.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.Editors.DateTimeAdv;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// NoInlining stops the JIT from merging this body into its callers, so each helper runs as
        /// its own call frame. Only the Font cast is checked: a null o passes it, and any non-Font
        /// object throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object o)
        {
            ((Control) e).Font = (Font) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonAntiAlias(object e, bool o)
        {
            ((BalloonTip) e).AntiAlias = o;
        }

        /// <summary>
        /// The delay is passed through unchanged with no range check, so any limits are whatever
        /// BalloonTip itself enforces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonInitialDelay(object e, int o)
        {
            ((BalloonTip) e).InitialDelay = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonShowCloseButton(object e, bool o)
        {
            ((BalloonTip) e).ShowCloseButton = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            // Color.Transparent is a fixed value. If it reaches SetBackColor for a control that
            // does not support transparent back colors, Control.BackColor throws
            // ArgumentException.
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, Color o)
        {
            ((Control) e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o)
        {
            // ResourceManager.GetObject searches the current UI culture with fallback and returns
            // null when no resource has that name. The string cast accepts a null o, but GetObject
            // then throws ArgumentNullException.
            return ((ResourceManager) e).GetObject((string) o);
        }

        /// <summary>
        /// A null image, such as a missing resource returned by GetResourceObject, clears the
        /// background. A resource of any non-Image type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object e, object o)
        {
            ((Control) e).BackgroundImage = (Image) o;
        }

        /// <summary>
        /// ImageLayout decides how BackgroundImage is placed: Stretch scales it to the client area,
        /// and Tile repeats it. It has no visible effect while BackgroundImage is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object e, ImageLayout o)
        {
            ((Control) e).BackgroundImageLayout = o;
        }

        /// <summary>
        /// += appends to the Enter invocation list, so registering the same delegate twice makes it
        /// run twice per event. A null o casts to a null delegate, and adding that changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEnterHandler(object e, object o)
        {
            ((Control) e).Enter += (EventHandler) o;
        }

        /// <summary>
        /// o must be an actual EventHandler instance. A different delegate type with a matching
        /// signature still fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeaveHandler(object e, object o)
        {
            ((Control) e).MouseLeave += (EventHandler) o;
        }

        /// <summary>
        /// allowDown, allowEnter and allowUp are written directly as members of Frame.TextNumBox.
        /// What they change depends entirely on TextNumBox's own key handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object e, bool o)
        {
            ((Frame.TextNumBox) e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object e, bool o)
        {
            ((Frame.TextNumBox) e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object e, bool o)
        {
            ((Frame.TextNumBox) e).AllowNegative = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object e, bool o)
        {
            ((Frame.TextNumBox) e).allowUp = o;
        }

        /// <summary>
        /// Returns the TextBoxX Border object untyped. A caller can hand it to the ElementStyle
        /// setters below, which cast it back to ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((TextBoxX) e).Border;
        }

        /// <summary>
        /// The class name is stored as given, and a null o passes the string cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object o)
        {
            ((ElementStyle) e).Class = (string) o;
        }

        /// <summary>
        /// The value goes to TextNumBox unchecked. Negative or very large counts are left for
        /// TextNumBox to handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object e, int o)
        {
            ((Frame.TextNumBox) e).DecimalPlaces = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFocusHighlight(object e, bool o)
        {
            ((TextBoxX) e).FocusHighlightEnabled = o;
        }

        /// <summary>
        /// enum_字符输入控制 and enumInputType are nested enums of Frame.TextNumBox. They arrive already
        /// typed, so only the target needs casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(object e, Frame.TextNumBox.enum_字符输入控制 o)
        {
            ((Frame.TextNumBox) e).Input_字符输入控制 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object e, Frame.TextNumBox.enumInputType o)
        {
            ((Frame.TextNumBox) e).InputType = o;
        }

        /// <summary>
        /// The target is cast to TextBoxBase, so this works for any control derived from it.
        /// TextBoxBase throws ArgumentOutOfRangeException for a negative length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxMaxLength(object e, int o)
        {
            ((TextBoxBase) e).MaxLength = o;
        }

        /// <summary>
        /// TextChanged also fires when code assigns Text, not only when the user types. A handler
        /// added here therefore runs during programmatic filling too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object e, object o)
        {
            ((Control) e).TextChanged += (EventHandler) o;
        }

        /// <summary>
        /// The delegate must be a KeyEventHandler, not an EventHandler. If SetKeyPreview turned
        /// preview on for the form, the form's own KeyDown runs before this control's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object e, object o)
        {
            ((Control) e).KeyDown += (KeyEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLeaveHandler(object e, object o)
        {
            ((Control) e).Leave += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o)
        {
            ((Control) e).AutoSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateAllowEmptyState(object e, bool o)
        {
            ((DateTimeInput) e).AllowEmptyState = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditorBackgroundStyle(object e)
        {
            // The target is cast to VisualControlBase, so the same helper reads BackgroundStyle
            // from any control derived from it.
            return ((DevComponents.Editors.VisualControlBase) e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object e, Color o)
        {
            ((ElementStyle) e).BackColor = o;
        }

        /// <summary>
        /// The bottom-border helpers each write a single ElementStyle property. Type, color and
        /// width are independent values on whatever style object the caller fetched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottom(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderBottom = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomColor(object e, Color o)
        {
            ((ElementStyle) e).BorderBottomColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomWidth(object e, int o)
        {
            ((ElementStyle) e).BorderBottomWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateButtonDropDown(object e)
        {
            // Returns the DateTimeInput drop-down button settings. SetButtonShortcut casts this
            // object to InputButtonSettings.
            return ((DateTimeInput) e).ButtonDropDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object e, eShortcut o)
        {
            ((DevComponents.Editors.InputButtonSettings) e).Shortcut = o;
        }

        /// <summary>
        /// The format string is stored exactly as passed. A null o passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateCustomFormat(object e, object o)
        {
            ((DateTimeInput) e).CustomFormat = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditorFocusHighlight(object e, bool o)
        {
            ((DevComponents.Editors.VisualControlBase) e).FocusHighlightEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object e, DevComponents.Editors.eDateTimePickerFormat o)
        {
            ((DateTimeInput) e).Format = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateMonthCalendar(object e)
        {
            // Returns the calendar object of a DateTimeInput. The calendar setters below cast
            // their target to MonthCalendarItem, while GetCalendarBackgroundStyle casts to
            // CalendarBase.
            return ((DateTimeInput) e).MonthCalendar;
        }

        /// <summary>
        /// The marked-date helpers need an actual DateTime[]. An object[] or a List&lt;DateTime&gt;
        /// fails the cast, while null passes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarAnnuallyMarkedDates(object e, object o)
        {
            ((MonthCalendarItem) e).AnnuallyMarkedDates = (DateTime[]) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object e)
        {
            return ((CalendarBase) e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            // SystemColors.Window follows the user's Windows color settings, unlike the fixed
            // Color.Transparent and Color.Blue getters.
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarCommandsBackgroundStyle(object e)
        {
            return ((MonthCalendarItem) e).CommandsBackgroundStyle;
        }

        /// <summary>
        /// BackColorSchemePart and BackColor2SchemePart pick the two gradient colors by
        /// color-scheme part. BackColorGradientAngle sets the gradient direction between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor2SchemePart(object e, eColorSchemePart o)
        {
            ((ElementStyle) e).BackColor2SchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColorGradientAngle(object e, int o)
        {
            ((ElementStyle) e).BackColorGradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColorSchemePart(object e, eColorSchemePart o)
        {
            ((ElementStyle) e).BackColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTop(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderTop = o;
        }

        /// <summary>
        /// The top border color is chosen by scheme part, while the bottom border color is a fixed
        /// Color set through SetStyleBorderBottomColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTopColorSchemePart(object e, eColorSchemePart o)
        {
            ((ElementStyle) e).BorderTopColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTopWidth(object e, int o)
        {
            ((ElementStyle) e).BorderTopWidth = o;
        }

        /// <summary>
        /// The DateTime is passed through unchanged. No rounding to the first of the month happens
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarDisplayMonth(object e, DateTime o)
        {
            ((MonthCalendarItem) e).DisplayMonth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMarkedDates(object e, object o)
        {
            ((MonthCalendarItem) e).MarkedDates = (DateTime[]) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMonthlyMarkedDates(object e, object o)
        {
            ((MonthCalendarItem) e).MonthlyMarkedDates = (DateTime[]) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarNavigationBackgroundStyle(object e)
        {
            return ((MonthCalendarItem) e).NavigationBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarTodayButtonVisible(object e, bool o)
        {
            ((MonthCalendarItem) e).TodayButtonVisible = o;
        }

        /// <summary>
        /// Unlike the other marked-date helpers, this one takes a DayOfWeek[], because weekly marks
        /// name weekdays rather than dates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarWeeklyMarkedDays(object e, object o)
        {
            ((MonthCalendarItem) e).WeeklyMarkedDays = (DayOfWeek[]) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnterHandler(object e, object o)
        {
            ((Control) e).MouseEnter += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object e)
        {
            // Reads BackgroundStyle through BaseItemControl, so any control derived from it can be
            // styled with the ElementStyle setters.
            return ((BaseItemControl) e).BackgroundStyle;
        }

        /// <summary>
        /// LineColor belongs to the project control LableLine. GetBlueColor supplies a fixed
        /// Color.Blue for it or for any other color setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, Color o)
        {
            ((LableLine) e).LineColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object e, bool o)
        {
            ((MyComboBox) e).Add_Space = o;
        }

        /// <summary>
        /// These helpers mirror the TextNumBox allow* setters but cast to MyComboBox. Passing a
        /// TextNumBox here, or the reverse, throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object e, bool o)
        {
            ((MyComboBox) e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object e, bool o)
        {
            ((MyComboBox) e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object e, bool o)
        {
            ((MyComboBox) e).allowUp = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object e, EnumContentType o)
        {
            ((MyComboBox) e).ContentType = o;
        }

        /// <summary>
        /// In Normal draw mode the item height follows the font, so a value from SetComboItemHeight
        /// takes effect only in the owner-drawn modes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object e, DrawMode o)
        {
            ((ComboBox) e).DrawMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object e, ComboBoxStyle o)
        {
            ((ComboBox) e).DropDownStyle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((ListControl) e).FormattingEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object e, int o)
        {
            ((ComboBox) e).ItemHeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object e, object o)
        {
            ((MyComboBox) e).option = (string) o;
        }

        /// <summary>
        /// SelectedIndexChanged also fires when code changes the selection, for example while a
        /// list is being filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object e, object o)
        {
            ((ComboBox) e).SelectedIndexChanged += (EventHandler) o;
        }

        /// <summary>
        /// PictureBox hides TabIndex and TabStop from the designer, but they can still be set in
        /// code as done here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureTabIndex(object e, int o)
        {
            ((PictureBox) e).TabIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureTabStop(object e, bool o)
        {
            ((PictureBox) e).TabStop = o;
        }

        /// <summary>
        /// Set_绑定MyComboBox takes a MyComboBox, so o must be one or null. SetDocButtonCategory
        /// writes the Small_Class value on the same btn_SmallDoc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocButtonComboBox(object e, object o)
        {
            ((btn_SmallDoc) e).Set_绑定MyComboBox = (MyComboBox) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocButtonCategory(object e, Small_Class o)
        {
            ((btn_SmallDoc) e).Set_资料分类 = o;
        }

        /// <summary>
        /// The member name is stored as a plain string. Nothing here checks that the bound items
        /// have such a member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object e, object o)
        {
            ((ListControl) e).DisplayMember = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboMaxLength(object e, int o)
        {
            ((ComboBox) e).MaxLength = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboExStyle(object e, eDotNetBarStyle o)
        {
            ((ComboBoxEx) e).Style = o;
        }

        /// <summary>
        /// A null image clears the picture box, and any non-Image object fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureImage(object e, object o)
        {
            ((PictureBox) e).Image = (Image) o;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar. With a visible border, the form's outer
        /// Size ends up larger than the value set here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, Size o)
        {
            ((Form) e).ClientSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, FormBorderStyle o)
        {
            ((Form) e).FormBorderStyle = o;
        }

        /// <summary>
        /// With KeyPreview on, the form receives key events before the focused control does. This
        /// is what lets form-level handlers see keys typed into child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object e, bool o)
        {
            ((Form) e).KeyPreview = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        /// <summary>
        /// StartPosition only matters if it is set before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object e, FormStartPosition o)
        {
            ((Form) e).StartPosition = o;
        }

        /// <summary>
        /// A FormClosing handler can cancel the close through e.Cancel. Handlers added by
        /// AddFormClosedHandler run only after the close has gone ahead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object e, object o)
        {
            ((Form) e).FormClosing += (FormClosingEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosedHandler(object e, object o)
        {
            ((Form) e).FormClosed += (FormClosedEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object o)
        {
            ((Form) e).Load += (EventHandler) o;
        }

        /// <summary>
        /// Load runs before the form is first displayed, and Shown runs once right after the first
        /// display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object e, object o)
        {
            ((Form) e).Shown += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            // Returns the child collection untyped so it can be passed to SetChildIndex.
            return ((Control) e).Controls;
        }

        /// <summary>
        /// SetChildIndex changes z-order, where index 0 is the front-most child. The control in o
        /// must already belong to this collection, or ControlCollection throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object e, object o, int p)
        {
            ((Control.ControlCollection) e).SetChildIndex((Control) o, p);
        }

        /// <summary>
        /// ResumeLayout(true) runs pending layout at once. With false it only lifts the suspension,
        /// so a later PerformControlLayout call is what applies the layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        /// <summary>
        /// Completes an initialization the component started with BeginInit. The target must
        /// implement ISupportInitialize, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control) e).PerformLayout();
        }

        /// <summary>
        /// The body is the same as ResumeControlLayout. It calls Control.ResumeLayout on the form
        /// with the same meaning for the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectInByInvoiceId(object e, object o)
        {
            // o is passed as the id string to db_Soldalix_In.SelectBy_InPiaoID, and the result is
            // returned untyped. GetTables accepts it only if it is a DataSet.
            return ((db_Soldalix_In) e).SelectBy_InPiaoID((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            return ((DataSet) e).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            // InternalDataCollectionBase is the common base of DataTableCollection and
            // DataRowCollection, so this counts either tables or rows. For example, a DataSet
            // holding one table gives 1, which makes 0 the only valid index for GetTableAt.
            return ((InternalDataCollectionBase) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((DataGridView) e).Rows;
        }

        /// <summary>
        /// Clear removes every row from the grid. On a grid bound through DataSource, the row
        /// collection rejects it with InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGridRows(object e)
        {
            ((DataGridViewRowCollection) e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object e, int o)
        {
            // The index must lie in 0 to Count−1 as reported by GetCollectionCount. Otherwise
            // DataTableCollection throws.
            return ((DataTableCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object e)
        {
            return ((DataTable) e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object e, int o)
        {
            // The row index has the same 0 to Count−1 range as GetTableAt, with Count taken from
            // the table's Rows.
            return ((DataRowCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object e)
        {
            // Add() appends one row with default cell values and returns its index, which a caller
            // can pass to GetGridRowAt to fill that row. On a data-bound grid it throws
            // InvalidOperationException.
            return ((DataGridViewRowCollection) e).Add();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            // RowCount includes the new-row placeholder while AllowUserToAddRows is on. It can
            // therefore be one more than the number of filled rows.
            return ((DataGridView) e).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object e, int o)
        {
            return ((DataGridViewRowCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow) e).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object o)
        {
            // Cells are looked up by column Name, not header text. A name that matches no column
            // makes DataGridViewCellCollection throw ArgumentException.
            return ((DataGridViewCellCollection) e)[(string) o];
        }
    }
}
