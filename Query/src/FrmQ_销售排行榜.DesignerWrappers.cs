/*
 * Static helpers that each do one step of setting up the form's controls: assigning one property,
 * attaching one event handler, reading one nested settings object or colour, or ending
 * initialization and layout suspension. Every helper takes its target as the first parameter and
 * acts on it directly, so the class holds no state and the helpers can be called in whatever order
 * the caller needs. None of them checks its arguments, so a null target makes the member access
 * throw NullReferenceException. The Get… helpers return nested style or settings objects whose
 * types match the Set… helpers, for example GetButtonDropDown's result can be passed to
 * SetShortcut.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Query
{
    /// <summary>
    /// 查询-销售排行榜
    /// </summary>
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Subscribes with +=, so each call adds one more subscription; calling it twice with the
        /// same handler makes that handler run twice on every tab change. The other Add… helpers
        /// work the same way.
        /// </summary>
        internal static void AddSelectedTabChanged(DevComponents.DotNetBar.TabControl tabControl, DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler handler)
        {
            tabControl.SelectedTabChanged += handler;
        }

        internal static void SetDock(Control control, DockStyle value)
        {
            control.Dock = value;
        }

        internal static void SetPadding(Control control, Padding value)
        {
            control.Padding = value;
        }

        /// <summary>
        /// Sets the border type on a DotNetBar ItemStyle; SetItemStyleBorderSide below chooses
        /// which sides that border is drawn on.
        /// </summary>
        internal static void SetItemStyleBorder(DevComponents.DotNetBar.ItemStyle style, DevComponents.DotNetBar.eBorderType value)
        {
            style.Border = value;
        }

        internal static void SetItemStyleBorderSide(DevComponents.DotNetBar.ItemStyle style, DevComponents.DotNetBar.eBorderSide value)
        {
            style.BorderSide = value;
        }

        /// <summary>
        /// Links a tab panel to its tab item from the panel's side; SetAttachedControl sets the
        /// link from the tab item's side.
        /// </summary>
        internal static void SetPanelTabItem(DevComponents.DotNetBar.TabControlPanel panel, DevComponents.DotNetBar.TabItem value)
        {
            panel.TabItem = value;
        }

        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }

        internal static void SetDisplayMember(ListControl control, string value)
        {
            control.DisplayMember = value;
        }

        /// <summary>
        /// An owner-draw mode here is what makes the height set by SetItemHeight take effect for
        /// drawing the items.
        /// </summary>
        internal static void SetDrawMode(ComboBox comboBox, DrawMode value)
        {
            comboBox.DrawMode = value;
        }

        internal static void SetDropDownStyle(ComboBox comboBox, ComboBoxStyle value)
        {
            comboBox.DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(ListControl control, bool value)
        {
            control.FormattingEnabled = value;
        }

        internal static void SetItemHeight(ComboBox comboBox, int value)
        {
            comboBox.ItemHeight = value;
        }

        /// <summary>
        /// AddRange appends the values in array order after any items already in the list, and does
        /// not replace them.
        /// </summary>
        internal static void AddComboItems(ComboBox.ObjectCollection items, object[] values)
        {
            items.AddRange(values);
        }

        /// <summary>
        /// Same eDotNetBarStyle assignment as SetPopupItemStyle, but on a ComboBoxEx, because Style
        /// is declared separately on each of the two types.
        /// </summary>
        internal static void SetComboBoxExStyle(DevComponents.DotNetBar.Controls.ComboBoxEx comboBox, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            comboBox.Style = value;
        }

        internal static void AddSelectedIndexChanged(ComboBox comboBox, EventHandler handler)
        {
            comboBox.SelectedIndexChanged += handler;
        }

        internal static void SetComboItemText(DevComponents.Editors.ComboItem item, string value)
        {
            item.Text = value;
        }

        internal static void SetAllowUserToOrderColumns(DataGridView grid, bool value)
        {
            grid.AllowUserToOrderColumns = value;
        }

        internal static void SetAlternatingRowsDefaultCellStyle(DataGridView grid, DataGridViewCellStyle value)
        {
            grid.AlternatingRowsDefaultCellStyle = value;
        }

        /// <summary>
        /// Returns the system control colour, which follows the operating system's colour scheme,
        /// unlike the fixed colours from GetGrayColor and GetBlackColor.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// DataGridViewColumn.Width throws ArgumentOutOfRangeException when the value is below the
        /// column's MinimumWidth or above 65536.
        /// </summary>
        internal static void SetColumnWidth(DataGridViewColumn column, int value)
        {
            column.Width = value;
        }

        /// <summary>
        /// NullValue is what a cell with this style shows when its value is null or DBNull; for
        /// example, an empty string makes such cells look blank.
        /// </summary>
        internal static void SetNullValue(DataGridViewCellStyle style, object value)
        {
            style.NullValue = value;
        }

        internal static void AddRadioCheckedChanged(RadioButton radioButton, EventHandler handler)
        {
            radioButton.CheckedChanged += handler;
        }

        /// <summary>
        /// Controls whether the Tab key can move focus onto this radio button.
        /// </summary>
        internal static void SetRadioTabStop(RadioButton radioButton, bool value)
        {
            radioButton.TabStop = value;
        }

        internal static void SetFocusHighlightEnabled(DevComponents.DotNetBar.Controls.TextBoxX textBox, bool value)
        {
            textBox.FocusHighlightEnabled = value;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetForeColor(Control control, Color value)
        {
            control.ForeColor = value;
        }

        /// <summary>
        /// Sets the input method editor mode, which controls how text typed through an IME reaches
        /// the control.
        /// </summary>
        internal static void SetImeMode(Control control, ImeMode value)
        {
            control.ImeMode = value;
        }

        internal static void SetWatermarkText(DevComponents.DotNetBar.Controls.TextBoxX textBox, string value)
        {
            textBox.WatermarkText = value;
        }

        internal static void AddKeyDown(Control control, KeyEventHandler handler)
        {
            control.KeyDown += handler;
        }

        internal static void AddCellMouseUp(DataGridView grid, DataGridViewCellMouseEventHandler handler)
        {
            grid.CellMouseUp += handler;
        }

        internal static void AddDoubleClick(Control control, EventHandler handler)
        {
            control.DoubleClick += handler;
        }

        /// <summary>
        /// Passing NotSortable stops a header click from sorting the grid by this column; Automatic
        /// restores click sorting.
        /// </summary>
        internal static void SetSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode value)
        {
            column.SortMode = value;
        }

        internal static void SetButtonColumnText(DataGridViewButtonColumn column, string value)
        {
            column.Text = value;
        }

        /// <summary>
        /// When true, every button cell in the column shows the text set through
        /// SetButtonColumnText instead of the cell's own value.
        /// </summary>
        internal static void SetUseColumnTextForButtonValue(DataGridViewButtonColumn column, bool value)
        {
            column.UseColumnTextForButtonValue = value;
        }

        internal static void SetRowHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle value)
        {
            grid.RowHeadersDefaultCellStyle = value;
        }

        internal static void AddSelectionChanged(DataGridView grid, EventHandler handler)
        {
            grid.SelectionChanged += handler;
        }

        /// <summary>
        /// Makes the given control the content shown when this tab is selected; it pairs with
        /// SetPanelTabItem on the panel side.
        /// </summary>
        internal static void SetAttachedControl(DevComponents.DotNetBar.TabItem tabItem, Control value)
        {
            tabItem.AttachedControl = value;
        }

        internal static void SetTabItemName(DevComponents.DotNetBar.TabItem tabItem, string value)
        {
            tabItem.Name = value;
        }

        internal static void SetTabItemText(DevComponents.DotNetBar.TabItem tabItem, string value)
        {
            tabItem.Text = value;
        }

        internal static void SetAutoChangeState(Common.GoodsTree tree, bool value)
        {
            tree.AutoChangeState = value;
        }

        /// <summary>
        /// allowDown, allowEnter and allowUp are written as lower-case members, while
        /// AllowNegative, DecimalPlaces, InputType and Input_字符输入控制 are set through the differently
        /// named members used by the helpers below.
        /// </summary>
        internal static void SetAllowDown(Frame.TextNumBox textBox, bool value)
        {
            textBox.allowDown = value;
        }

        internal static void SetAllowEnter(Frame.TextNumBox textBox, bool value)
        {
            textBox.allowEnter = value;
        }

        internal static void SetAllowNegative(Frame.TextNumBox textBox, bool value)
        {
            textBox.AllowNegative = value;
        }

        internal static void SetAllowUp(Frame.TextNumBox textBox, bool value)
        {
            textBox.allowUp = value;
        }

        internal static void SetDecimalPlaces(Frame.TextNumBox textBox, int value)
        {
            // Sets the number of decimal places the numeric box uses.
            textBox.DecimalPlaces = value;
        }

        internal static void SetCharInputControl(Frame.TextNumBox textBox, Frame.TextNumBox.enum_字符输入控制 value)
        {
            textBox.Input_字符输入控制 = value;
        }

        internal static void SetInputType(Frame.TextNumBox textBox, Frame.TextNumBox.enumInputType value)
        {
            textBox.InputType = value;
        }

        /// <summary>
        /// Three background-style getters exist, for BaseItemControl, VisualControlBase and
        /// CalendarBase, because each type declares its own BackgroundStyle. The returned
        /// ElementStyle is changed in place by SetStyleBackColor and the scheme-part helpers.
        /// </summary>
        internal static DevComponents.DotNetBar.ElementStyle GetItemControlBackgroundStyle(DevComponents.DotNetBar.BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetPopupItemStyle(DevComponents.DotNetBar.PopupItemControl control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            control.Style = value;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetVisualControlBackgroundStyle(DevComponents.Editors.VisualControlBase control)
        {
            return control.BackgroundStyle;
        }

        /// <summary>
        /// Returns the drop-down button's settings object so that its shortcut can be assigned with
        /// SetShortcut.
        /// </summary>
        internal static DevComponents.Editors.InputButtonSettings GetButtonDropDown(DevComponents.Editors.DateTimeAdv.DateTimeInput input)
        {
            return input.ButtonDropDown;
        }

        internal static void SetShortcut(DevComponents.Editors.InputButtonSettings settings, DevComponents.DotNetBar.eShortcut value)
        {
            settings.Shortcut = value;
        }

        internal static void SetCustomFormat(DevComponents.Editors.DateTimeAdv.DateTimeInput input, string value)
        {
            input.CustomFormat = value;
        }

        internal static void SetDateFormat(DevComponents.Editors.DateTimeAdv.DateTimeInput input, DevComponents.Editors.eDateTimePickerFormat value)
        {
            input.Format = value;
        }

        /// <summary>
        /// Gives access to the calendar inside the date input; the marked-date, display-month and
        /// navigation helpers all act on this returned item.
        /// </summary>
        internal static DevComponents.Editors.DateTimeAdv.MonthCalendarItem GetMonthCalendar(DevComponents.Editors.DateTimeAdv.DateTimeInput input)
        {
            return input.MonthCalendar;
        }

        /// <summary>
        /// Annually marked dates repeat every year by month and day. MonthlyMarkedDates repeat by
        /// day of month, WeeklyMarkedDays by weekday, and MarkedDates mark exact dates only.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime[] value)
        {
            calendar.AnnuallyMarkedDates = value;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetCalendarBackgroundStyle(DevComponents.Editors.DateTimeAdv.CalendarBase calendar)
        {
            return calendar.BackgroundStyle;
        }

        internal static void SetStyleBackColor(DevComponents.DotNetBar.ElementStyle style, Color value)
        {
            style.BackColor = value;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetCommandsBackgroundStyle(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar)
        {
            return calendar.CommandsBackgroundStyle;
        }

        /// <summary>
        /// Together with SetBackColorSchemePart and SetBackColorGradientAngle, this describes a
        /// gradient that runs from the first scheme colour to this second one at the given angle in
        /// degrees, for example 90.
        /// </summary>
        internal static void SetBackColor2SchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            style.BackColor2SchemePart = value;
        }

        internal static void SetBackColorGradientAngle(DevComponents.DotNetBar.ElementStyle style, int value)
        {
            style.BackColorGradientAngle = value;
        }

        internal static void SetBackColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            style.BackColorSchemePart = value;
        }

        /// <summary>
        /// The top border's type, colour part and width are set by three separate calls; together
        /// they draw a line along the top edge of the styled element.
        /// </summary>
        internal static void SetBorderTop(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            style.BorderTop = value;
        }

        internal static void SetBorderTopColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            style.BorderTopColorSchemePart = value;
        }

        internal static void SetBorderTopWidth(DevComponents.DotNetBar.ElementStyle style, int value)
        {
            style.BorderTopWidth = value;
        }

        /// <summary>
        /// Chooses which month the calendar shows when it opens.
        /// </summary>
        internal static void SetDisplayMonth(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime value)
        {
            calendar.DisplayMonth = value;
        }

        internal static void SetMarkedDates(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime[] value)
        {
            calendar.MarkedDates = value;
        }

        internal static void SetMonthlyMarkedDates(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime[] value)
        {
            calendar.MonthlyMarkedDates = value;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetNavigationBackgroundStyle(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar)
        {
            return calendar.NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, bool value)
        {
            calendar.TodayButtonVisible = value;
        }

        internal static void SetWeeklyMarkedDays(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DayOfWeek[] value)
        {
            calendar.WeeklyMarkedDays = value;
        }

        internal static void SetShowUpDown(DevComponents.Editors.DateTimeAdv.DateTimeInput input, bool value)
        {
            input.ShowUpDown = value;
        }

        /// <summary>
        /// When true, the date input can be left with no date instead of always holding a value.
        /// </summary>
        internal static void SetAllowEmptyState(DevComponents.Editors.DateTimeAdv.DateTimeInput input, bool value)
        {
            input.AllowEmptyState = value;
        }

        internal static void AddCheckBoxCheckedChanged(CheckBox checkBox, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
        }

        /// <summary>
        /// Enables or disables an ActiveX host control.
        /// </summary>
        internal static void SetAxEnabled(AxHost host, bool value)
        {
            host.Enabled = value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name. The result is
        /// typed object, so callers cast it, for example to AxHost.State before passing it to
        /// SetOcxState.
        /// </summary>
        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        /// <summary>
        /// OcxState carries the saved persisted state of the ActiveX control hosted by the AxHost.
        /// </summary>
        internal static void SetOcxState(AxHost host, AxHost.State value)
        {
            host.OcxState = value;
        }

        /// <summary>
        /// ClientSize excludes the border and caption, so the form's outer Size ends up larger than
        /// the value given here.
        /// </summary>
        internal static void SetClientSize(Form form, Size value)
        {
            form.ClientSize = value;
        }

        internal static void SetControlName(Control control, string value)
        {
            control.Name = value;
        }

        /// <summary>
        /// Load runs before the form is first displayed; the handler added by AddShown runs after
        /// that first display.
        /// </summary>
        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddShown(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Lifts a layout suspension started earlier with SuspendLayout. With performLayout true,
        /// pending layout runs at once; with false, it waits for PerformControlLayout or the next
        /// layout event. ResumeLayoutOf makes the same call.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends a BeginInit/EndInit batch on a component that implements ISupportInitialize, such
        /// as an AxHost or a DataGridView, so that it applies the settings it received during
        /// initialization.
        /// </summary>
        internal static void EndInit(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// The DotNetBar TabControl is a Control, so this makes the same ResumeLayout call as
        /// ResumeControlLayout through the more specific parameter type.
        /// </summary>
        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces layout of the control and its children right away, even if earlier resume calls
        /// passed false.
        /// </summary>
        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        internal static void ResumeLayoutOf(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
