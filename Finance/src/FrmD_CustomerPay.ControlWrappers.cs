/*
 * Static helpers that each take a control or style object typed as object, cast it to one concrete
 * WinForms or DotNetBar type, and read one member, write one member or subscribe one handler. The
 * getters return nested settings objects typed as object: a date input's calendar and drop-down
 * button, a text box border and a grid's row template. The setters cast those same objects back to
 * apply values, so a caller walks from control to nested object to property through these methods.
 * The color helpers return fixed or system colors that feed the color setters. No method keeps
 * state; a target of the wrong type throws InvalidCastException at the cast, and a null target
 * throws NullReferenceException when the member is accessed.
 */
using Frame.MyControls;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Alpha is fixed at 255, so the result is opaque, and each component must lie in 0..255 or
        /// Color.FromArgb throws ArgumentException; for example (255, 0, 0) gives opaque red, while
        /// (256, 0, 0) throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
        /// <summary>
        /// Returns the ItemStyle's border color as object; the caller can pass it to
        /// SetColorSchemePart, which accepts it only if it is a ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object target)
        {
            return ((DevComponents.DotNetBar.ItemStyle)target).BorderColor;
        }
        /// <summary>
        /// Ties the color to a part of the DotNetBar color scheme instead of a fixed value; the
        /// target must be a ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ColorEx)target).ColorSchemePart = value;
        }
        /// <summary>
        /// Like the border color getter, this result can go to SetColorSchemePart when it is a
        /// ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object target)
        {
            return ((DevComponents.DotNetBar.ItemStyle)target).ForeColor;
        }
        /// <summary>
        /// The angle is an int in degrees and is passed through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).GradientAngle = value;
        }
        /// <summary>
        /// AnchorStyles is a flags enum, so values combine: Top | Left | Right keeps the top edge
        /// and both sides at fixed distances, which stretches the control as its parent widens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }
        /// <summary>
        /// The value must be a string or null; any other type throws InvalidCastException before
        /// Name changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }
        /// <summary>
        /// Casts to the standard Label, so Label and its subclasses qualify; ContentAlignment sets
        /// vertical and horizontal placement together, for example MiddleRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }
        /// <summary>
        /// Each Frame.TextNumBox setter below writes exactly one member and reads nothing back, so
        /// calls can come in any order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }
        /// <summary>
        /// Returns the TextBoxX border settings; the ElementStyle setters below accept this result
        /// when it is an ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }
        /// <summary>
        /// The value must be a string or null, otherwise the cast throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object target, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }
        /// <summary>
        /// The place count goes to Frame.TextNumBox as given, with no range check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }
        /// <summary>
        /// The enum value goes straight to Input_字符输入控制.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }
        /// <summary>
        /// Casts to TextBoxBase, so any text box derived from it qualifies; a negative value makes
        /// TextBoxBase throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxMaxLength(object target, int value)
        {
            ((TextBoxBase)target).MaxLength = value;
        }
        /// <summary>
        /// Each call adds another subscription and nothing here removes one, so passing the same
        /// handler twice makes it run twice per key press.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object target, object value)
        {
            ((Control)target).KeyDown += (KeyEventHandler)value;
        }
        /// <summary>
        /// The Common.MyComboBox setters here each write one member and nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }
        /// <summary>
        /// DrawMode decides whether the box paints its own items or raises owner-draw events; the
        /// ItemHeight from SetComboItemHeight only sizes items in the owner-draw modes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }
        /// <summary>
        /// A value below 1 throws ArgumentOutOfRangeException, and changing the height turns
        /// IntegralHeight off, so a later SetComboIntegralHeight call decides the final
        /// IntegralHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownHeight(object target, int value)
        {
            ((ComboBox)target).DropDownHeight = value;
        }
        /// <summary>
        /// DropDownList allows picking only from the list, DropDown also accepts typed text, and
        /// Simple keeps the list always shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }
        /// <summary>
        /// Casts to ListControl, so ComboBox and ListBox both qualify; when true, shown item text
        /// goes through the format settings and the Format event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }
        /// <summary>
        /// When true, the drop-down shrinks so it shows only whole items; see
        /// SetComboDropDownHeight for how the two settings interact.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboIntegralHeight(object target, bool value)
        {
            ((ComboBox)target).IntegralHeight = value;
        }
        /// <summary>
        /// A value below 1 throws ArgumentOutOfRangeException; see SetComboDrawMode for when the
        /// height is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }
        /// <summary>
        /// Repeated calls stack handlers as with the KeyDown helper; the event fires for changes
        /// made by the user and by code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object target, object value)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateAllowEmptyState(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }
        /// <summary>
        /// Casts to VisualControlBase, so it takes the date input or any control built on that
        /// base; the returned style can go to the ElementStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
        }
        /// <summary>
        /// Returns the drop-down button settings; SetButtonShortcut and SetButtonVisible cast their
        /// target to InputButtonSettings to change them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateButtonDropDown(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ButtonDropDown;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object target, DevComponents.DotNetBar.eShortcut value)
        {
            ((DevComponents.Editors.InputButtonSettings)target).Shortcut = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonVisible(object target, bool value)
        {
            ((DevComponents.Editors.InputButtonSettings)target).Visible = value;
        }
        /// <summary>
        /// Works together with SetDateFormat; the value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateCustomFormat(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object target, DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }
        /// <summary>
        /// Returns the input's month calendar as object; the calendar helpers below cast it to
        /// MonthCalendarItem or CalendarBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateMonthCalendar(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }
        /// <summary>
        /// Assigning replaces the whole list of marked dates; the value must be a DateTime[] or
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarAnnuallyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (DateTime[])value;
        }
        /// <summary>
        /// Casts to CalendarBase, so it accepts any calendar built on that base type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }
        /// <summary>
        /// SystemColors.Window follows the user's Windows color scheme instead of a fixed RGB
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }
        /// <summary>
        /// Returns the style of the calendar's command area, which is then set through the
        /// ElementStyle helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarCommandsBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }
        /// <summary>
        /// Together with the first scheme part and the gradient angle below, this sets both ends of
        /// a scheme-based background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
        }
        /// <summary>
        /// The border type, top color part and top width are separate properties, so the top edge
        /// needs all three to show as intended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTop(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopColorSchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopWidth = value;
        }
        /// <summary>
        /// Selects which month the calendar opens on; the date's day and time are carried along
        /// with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarDisplayMonth(object target, DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }
        /// <summary>
        /// Like the annual list, this replaces the current array; the value must be a DateTime[] or
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (DateTime[])value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMonthlyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (DateTime[])value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarNavigationBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarTodayButtonVisible(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
        }
        /// <summary>
        /// This setter needs a DayOfWeek[], not a DateTime[], or the cast throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarWeeklyMarkedDays(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (DayOfWeek[])value;
        }
        /// <summary>
        /// The target must be a PopupItemControl; the enum selects its DotNetBar rendering style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupControlStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }
        /// <summary>
        /// Casts to BaseItemControl, so any item control built on that base qualifies; the result
        /// feeds the ElementStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }
        /// <summary>
        /// The bottom border needs its type, color and width set, just like the top border helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }
        /// <summary>
        /// The target must be a LableLine; the color goes straight to LineColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, Color value)
        {
            ((LableLine)target).LineColor = value;
        }
        /// <summary>
        /// Color.Red is a named, opaque color with ARGB 255, 255, 0, 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }
        /// <summary>
        /// ForeColor is ambient, so child controls without their own ForeColor take this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }
        /// <summary>
        /// StringAlignment has three steps: Near, Center and Far; for left-to-right text, Near
        /// means left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelXTextAlignment(object target, StringAlignment value)
        {
            ((DevComponents.DotNetBar.LabelX)target).TextAlignment = value;
        }
        /// <summary>
        /// When true, the grid shows a blank row at the bottom for new entries; false removes that
        /// row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }
        /// <summary>
        /// Controls whether the Delete key removes the selected rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }
        /// <summary>
        /// NotSet makes the style take its alignment from the next style up the grid's style chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }
        /// <summary>
        /// SystemColors.Control is the theme's face color for controls, read from the current
        /// Windows scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }
        /// <summary>
        /// The value must be a Font or null; other types throw InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }
        /// <summary>
        /// This color and the highlight text color below are the theme colors for selected cells,
        /// fed to the SelectionBackColor and SelectionForeColor setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        /// <summary>
        /// True wraps long text inside the cell, False keeps it on one line, and NotSet inherits
        /// the parent style's setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }
        /// <summary>
        /// Assigning replaces the header style object; the value must be a DataGridViewCellStyle or
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }
        /// <summary>
        /// AutoSize makes the header height follow its contents, and DisableResizing fixes the
        /// height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// Adds the whole array in one call; the value must be a DataGridViewColumn[], so any other
        /// array type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }
        /// <summary>
        /// Assigning replaces the grid's base cell style, which column and row styles inherit from
        /// where they leave properties unset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }
        /// <summary>
        /// The mode sets when a cell enters editing, for example at once on focus with EditOnEnter
        /// or only on F2 with EditProgrammatically.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object target, DataGridViewEditMode value)
        {
            ((DataGridView)target).EditMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }
        /// <summary>
        /// The width must lie between 4 and 32768, or DataGridView throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }
        /// <summary>
        /// Returns the grid's RowTemplate; rows the grid creates later are cloned from it, so a
        /// height set through SetRowHeight on this object becomes the default for new rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }
        /// <summary>
        /// FullRowSelect selects whole rows on a click; together with MultiSelect this sets how
        /// many rows the user can select at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }
        /// <summary>
        /// True moves Tab to the next control on the form, and false moves Tab between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridStandardTab(object target, bool value)
        {
            ((DataGridView)target).StandardTab = value;
        }
        /// <summary>
        /// CellValidated fires after a cell passes validation as focus leaves it; repeated calls
        /// stack handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidatedHandler(object target, object value)
        {
            ((DataGridView)target).CellValidated += (DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// Fires when a cell's committed value changes; handlers stack on repeated calls like the
        /// other event helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChangedHandler(object target, object value)
        {
            ((DataGridView)target).CellValueChanged += (DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// Enter fires when the control becomes the active control, by mouse or keyboard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEnterHandler(object target, object value)
        {
            ((Control)target).Enter += (EventHandler)value;
        }
        /// <summary>
        /// Binds the column to a source field with this name; the value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }
        /// <summary>
        /// The column Name is the key used by the grid's Columns["..."] lookups, separate from the
        /// header text shown to the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }
        /// <summary>
        /// Casts to DataGridViewBand, the common base of rows and columns, so the same call works
        /// for either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }
        /// <summary>
        /// Like ReadOnly, this works for any row or column through the shared band base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }
        /// <summary>
        /// The width is in pixels and is passed through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }
    }
}
