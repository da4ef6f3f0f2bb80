// Stand-in for DevComponents DotNetBar (namespaces DevComponents.Editors and DevComponents.Editors.DateTimeAdv): editors over the nearest WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>Item of a ComboBoxEx: shows Text, carries Value.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public object Tag { get; set; }
        public System.Drawing.Image Image { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }
    public enum ImagePosition { Left, Right, Top, Bottom }

    /// <summary>What the decompiled code casts DotNetBar's editors to (DateTimeInput, IntegerInput).</summary>
    public interface VisualControlBase
    {
        ElementStyle BackgroundStyle { get; }
        bool FocusHighlightEnabled { get; set; }
    }

    /// <summary>Padding of an editor part.</summary>
    public class Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>Settings of an editor's drop-down / custom button: plain values.</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
        public bool Checked { get; set; }
        public string Text { get; set; } = "";
        public Image Image { get; set; }
    }

    /// <summary>What the decompiled code casts the numeric editors to (IntegerInput).</summary>
    public interface NumericInputBase : VisualControlBase
    {
        bool AllowEmptyState { get; set; }
        bool AutoOverwrite { get; set; }
        InputButtonSettings ButtonFreeText { get; }
        bool ShowUpDown { get; set; }
        bool FreeTextEntryMode { get; set; }
    }

    /// <summary>Integer editor over NumericUpDown.</summary>
    public class IntegerInput : NumericUpDown, NumericInputBase
    {
        public bool AllowEmptyState { get; set; }
        public bool AutoOverwrite { get; set; }
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        /// <summary>Shows or hides the up/down buttons.</summary>
        public bool ShowUpDown { get => Controls.Count == 0 || Controls[0].Visible; set { if (Controls.Count > 0) Controls[0].Visible = value; } }
        public bool FreeTextEntryMode { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
        /// <summary>The whole-number value (DotNetBar's IntegerInput holds an int).</summary>
        public new int Value { get => (int)base.Value; set => base.Value = value; }
    }
}

namespace DevComponents.Editors.ImageAndText
{
    public enum PositionAndSpacingSource { ComponentDefault, Custom }
    public enum TextToImageAlign { CenterOfImage, TopOfImage, BottomOfImage }

    /// <summary>Image and text spacing of a button: plain values.</summary>
    public class PositionAndSpacing
    {
        public PositionAndSpacing(PositionAndSpacingSource source, ImagePosition imagePosition, int spacing, TextToImageAlign align, bool wrap, Padding imagePadding, Padding textPadding, Padding padding)
        {
            Source = source; ImagePosition = imagePosition; Spacing = spacing; Align = align; Wrap = wrap; ImagePadding = imagePadding; TextPadding = textPadding; Padding = padding;
        }
        public PositionAndSpacingSource Source { get; }
        public ImagePosition ImagePosition { get; }
        public int Spacing { get; }
        public TextToImageAlign Align { get; }
        public bool Wrap { get; }
        public Padding ImagePadding { get; }
        public Padding TextPadding { get; }
        public Padding Padding { get; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDayPaintParts { None = 0, Background = 1, Text = 2, All = 3 }

    /// <summary>What the decompiled code casts the calendars to.</summary>
    public interface CalendarBase
    {
        ElementStyle BackgroundStyle { get; }
    }

    /// <summary>Date/time editor over DateTimePicker; may be empty when AllowEmptyState is set.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize, VisualControlBase
    {
        public DateTimeInput()
        {
            DropDown += (s, e) => IsPopupCalendarOpen = true;
            CloseUp += (s, e) => IsPopupCalendarOpen = false;
            // the designers give the date box a transparent background, as the real control allows
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // the real control shows the short date unless the designer gives another format
            base.Format = DateTimePickerFormat.Short;
        }
        private bool initializing;
        /// <summary>Between BeginInit and EndInit (the designer's setup) ValueChanged is not raised.</summary>
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; }
        protected override void OnValueChanged(EventArgs e) { Empty = false; if (!initializing) base.OnValueChanged(e); }
        private bool empty;
        private DateTimePickerFormat shownFormat;
        private string shownCustomFormat;
        /// <summary>The empty state (no date): the box shows nothing and its Text is empty, until a date is set or picked.</summary>
        private bool Empty
        {
            get => empty;
            set
            {
                if (empty == value) return;
                empty = value;
                if (value) { shownFormat = base.Format; shownCustomFormat = CustomFormat; base.Format = DateTimePickerFormat.Custom; CustomFormat = " "; }
                else { base.Format = shownFormat; CustomFormat = shownCustomFormat; }
            }
        }
        /// <summary>Text takes a date in any form DateTime parses (the code sets DateTime.ToString()); empty text, or a date
        /// before the first the box holds (DateTime.MinValue: no date), puts the box in its empty state.</summary>
        public override string Text
        {
            get => empty ? "" : base.Text;
            set { DateTime d; if (DateTime.TryParse(value, out d) && d >= MinDate) { Value = d; Empty = false; } else if (AllowEmptyState) Empty = true; }
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public bool AllowEmptyState { get; set; } = true;
        public bool WatermarkEnabled { get; set; }
        /// <summary>True while the drop-down calendar is open.</summary>
        public bool IsPopupCalendarOpen { get; set; }
        public bool IsInputReadOnly { get; set; }
        /// <summary>Characters that move the caret to the next date field.</summary>
        public string SelectNextInputCharacters { get; set; } = "";

        public new eDateTimePickerFormat Format
        {
            get { DateTimePickerFormat f = empty ? shownFormat : base.Format; return f == DateTimePickerFormat.Long ? eDateTimePickerFormat.Long : f == DateTimePickerFormat.Short ? eDateTimePickerFormat.Short : f == DateTimePickerFormat.Time ? eDateTimePickerFormat.Time : eDateTimePickerFormat.Custom; }
            set { DateTimePickerFormat f = value == eDateTimePickerFormat.Long ? DateTimePickerFormat.Long : value == eDateTimePickerFormat.Short ? DateTimePickerFormat.Short : value == eDateTimePickerFormat.Time ? DateTimePickerFormat.Time : DateTimePickerFormat.Custom; if (empty) shownFormat = f; else base.Format = f; }
        }

        /// <summary>Moves the caret to the next date field.</summary>
        public void SelectNextInputField()
        {
            if (Focused) SendKeys.Send("{RIGHT}");
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!string.IsNullOrEmpty(SelectNextInputCharacters) && SelectNextInputCharacters.IndexOf(e.KeyChar) >= 0) { e.Handled = true; SelectNextInputField(); }
        }
    }

    /// <summary>Settings of the drop-down calendar: plain values.</summary>
    public class MonthCalendarItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; }
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public bool TodayButtonVisible { get; set; }
    }

    /// <summary>A day of a calendar; the native MonthCalendar draws its days itself, so no DayLabel is handed to PaintLabel.</summary>
    public class DayLabel
    {
        public DateTime Date { get; set; }
        public bool TrackMouse { get; set; } = true;
    }

    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    /// <summary>Paints one day: its background and its text.</summary>
    public class DayPaintEventArgs : EventArgs
    {
        private readonly Graphics graphics;
        private readonly Rectangle bounds;
        private readonly DayLabel day;
        public DayPaintEventArgs(Graphics graphics, Rectangle bounds, DayLabel day) { this.graphics = graphics; this.bounds = bounds; this.day = day; }
        public eDayPaintParts RenderParts { get; set; } = eDayPaintParts.All;
        public void PaintBackground() { graphics.FillRectangle(SystemBrushes.Window, bounds); }
        public void PaintText(Color color) { TextRenderer.DrawText(graphics, day.Date.Day.ToString(), SystemFonts.DefaultFont, bounds, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter); }
    }

    /// <summary>Month calendar over the native MonthCalendar; the style objects are plain.</summary>
    public class MonthCalendarAdv : MonthCalendar, CalendarBase
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public DateTime DisplayMonth { get; set; }
        /// <summary>False limits the selection to one day.</summary>
        public bool MultiSelect { get => MaxSelectionCount > 1; set { if (!value) MaxSelectionCount = 1; } }
        /// <summary>Marked days are the native calendar's bolded days.</summary>
        public DateTime[] MarkedDates { get => BoldedDates; set => BoldedDates = value; }
        public DateTime[] AnnuallyMarkedDates { get => AnnuallyBoldedDates; set => AnnuallyBoldedDates = value; }
        public DateTime[] MonthlyMarkedDates { get => MonthlyBoldedDates; set => MonthlyBoldedDates = value; }
        /// <summary>The native calendar cannot mark week days: kept as a plain value.</summary>
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        /// <summary>Raised for custom day painting; the native calendar draws its own days and does not raise it.</summary>
        public event DayPaintEventHandler PaintLabel;
    }
}
