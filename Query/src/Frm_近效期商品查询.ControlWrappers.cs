/*
 * Wraps single operations on form controls in static helpers: each one assigns one property,
 * subscribes one handler to one event, reads one value, or ends a layout or initialization phase
 * on the object passed in. No helper keeps state or checks its arguments, so a null target fails
 * with a NullReferenceException at the member access, and any range check comes from the control's
 * own property setter. Property helpers replace the previous value; event helpers add a
 * subscription without removing earlier ones. The layout and init helpers close SuspendLayout and
 * BeginInit phases, so they belong after the property assignments those phases batch.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Query 
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        internal static void SetMonthlyMarkedDates(DevComponents.Editors.DateTimeAdv.MonthCalendarItem item, DateTime[] dates)
        {
            item.MonthlyMarkedDates = dates;
        }

        internal static ElementStyle GetNavigationBackgroundStyle(DevComponents.Editors.DateTimeAdv.MonthCalendarItem item)
        {
            return item.NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(DevComponents.Editors.DateTimeAdv.MonthCalendarItem item, bool visible)
        {
            item.TodayButtonVisible = visible;
        }

        internal static void SetWeeklyMarkedDays(DevComponents.Editors.DateTimeAdv.MonthCalendarItem item, DayOfWeek[] days)
        {
            item.WeeklyMarkedDays = days;
        }

        internal static void SetPopupItemControlStyle(PopupItemControl control, eDotNetBarStyle style)
        {
            control.Style = style;
        }

        /// <summary>
        /// Controls whether the user can remove selected rows with the Delete key; rows can still
        /// be removed in code.
        /// </summary>
        internal static void SetAllowUserToDeleteRows(DataGridView grid, bool allow)
        {
            grid.AllowUserToDeleteRows = allow;
        }

        /// <summary>
        /// With false, the user can select only one cell, row or column at a time.
        /// </summary>
        internal static void SetMultiSelect(DataGridView grid, bool multiSelect)
        {
            grid.MultiSelect = multiSelect;
        }

        /// <summary>
        /// The color comes from the system palette, so it follows the current Windows theme rather
        /// than a fixed value.
        /// </summary>
        internal static Color GetGradientActiveCaption()
        {
            return SystemColors.GradientActiveCaption;
        }

        internal static void SetTabItemAttachedControl(TabItem item, Control control)
        {
            item.AttachedControl = control;
        }

        internal static void SetTabItemName(TabItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetTabItemText(TabItem item, string text)
        {
            item.Text = text;
        }

        internal static void SetPanelCanvasColor(PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(PanelEx panel, eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        internal static void SetSplitContainerDock(SplitContainer container, DockStyle dock)
        {
            container.Dock = dock;
        }

        /// <summary>
        /// The setter checks the value against the container's size and the panels' minimum sizes,
        /// so a distance larger than the width left for the second panel throws; set Dock and size
        /// before this.
        /// </summary>
        internal static void SetSplitterDistance(SplitContainer container, int distance)
        {
            container.SplitterDistance = distance;
        }

        /// <summary>
        /// With false, the selected node stays highlighted after the tree loses focus.
        /// </summary>
        internal static void SetTreeHideSelection(TreeView tree, bool hide)
        {
            tree.HideSelection = hide;
        }

        /// <summary>
        /// The height is in pixels per node and must be at least 1; a value below that is rejected
        /// by the setter.
        /// </summary>
        internal static void SetTreeItemHeight(TreeView tree, int height)
        {
            tree.ItemHeight = height;
        }

        /// <summary>
        /// Delegates combine, so adding the same handler twice makes it run twice per selection,
        /// and adding null changes nothing; the same holds for every Add helper below.
        /// </summary>
        internal static void AddTreeAfterSelect(TreeView tree, TreeViewEventHandler handler)
        {
            tree.AfterSelect += handler;
        }

        internal static ElementStyle GetBackgroundStyle(BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        internal static void SetLineColor(Frame.MyControls.LableLine line, Color color)
        {
            line.LineColor = color;
        }

        internal static void SetNumBoxAllowDown(Frame.TextNumBox box, bool allow)
        {
            box.allowDown = allow;
        }

        internal static void SetNumBoxAllowEnter(Frame.TextNumBox box, bool allow)
        {
            box.allowEnter = allow;
        }

        internal static void SetNumBoxAllowNegative(Frame.TextNumBox box, bool allow)
        {
            box.AllowNegative = allow;
        }

        internal static void SetNumBoxAllowUp(Frame.TextNumBox box, bool allow)
        {
            box.allowUp = allow;
        }

        internal static void SetNumBoxDecimalPlaces(Frame.TextNumBox box, int places)
        {
            box.DecimalPlaces = places;
        }

        internal static void SetFocusHighlightEnabled(DevComponents.DotNetBar.Controls.TextBoxX box, bool enabled)
        {
            box.FocusHighlightEnabled = enabled;
        }

        /// <summary>
        /// Sets the input method editor state the control requests when it gets focus, such as
        /// turning an IME off for numeric entry.
        /// </summary>
        internal static void SetImeMode(Control control, ImeMode mode)
        {
            control.ImeMode = mode;
        }

        internal static void SetNumBoxInputControl(Frame.TextNumBox box, Frame.TextNumBox.enum_字符输入控制 inputControl)
        {
            box.Input_字符输入控制 = inputControl;
        }

        internal static void SetNumBoxInputType(Frame.TextNumBox box, Frame.TextNumBox.enumInputType inputType)
        {
            box.InputType = inputType;
        }

        internal static void AddClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        internal static void SetAllowUserToResizeRows(DataGridView grid, bool allow)
        {
            grid.AllowUserToResizeRows = allow;
        }

        /// <summary>
        /// The given value is displayed in cells whose value is null or DBNull, for example an
        /// empty string instead of a blank placeholder.
        /// </summary>
        internal static void SetNullValue(DataGridViewCellStyle style, object value)
        {
            style.NullValue = value;
        }

        /// <summary>
        /// NotSet makes the row or column inherit resizability from the grid, while True or False
        /// overrides it for this band only.
        /// </summary>
        internal static void SetBandResizable(DataGridViewBand band, DataGridViewTriState resizable)
        {
            band.Resizable = resizable;
        }

        internal static void SetComboAddSpace(Common.MyComboBox combo, bool addSpace)
        {
            combo.Add_Space = addSpace;
        }

        internal static void SetComboAllowDown(Common.MyComboBox combo, bool allow)
        {
            combo.allowDown = allow;
        }

        internal static void SetComboAllowEnter(Common.MyComboBox combo, bool allow)
        {
            combo.allowEnter = allow;
        }

        internal static void SetComboAllowUp(Common.MyComboBox combo, bool allow)
        {
            combo.allowUp = allow;
        }

        internal static void SetComboContentType(Common.MyComboBox combo, Common.EnumContentType contentType)
        {
            combo.ContentType = contentType;
        }

        /// <summary>
        /// An empty member makes the list show each item's ToString result.
        /// </summary>
        internal static void SetDisplayMember(ListControl control, string member)
        {
            control.DisplayMember = member;
        }

        /// <summary>
        /// Owner-draw modes leave item painting to a DrawItem handler; without one the items are
        /// drawn blank.
        /// </summary>
        internal static void SetDrawMode(System.Windows.Forms.ComboBox combo, DrawMode mode)
        {
            combo.DrawMode = mode;
        }

        /// <summary>
        /// DropDownList limits the box to its items, while DropDown also accepts typed text.
        /// </summary>
        internal static void SetDropDownStyle(System.Windows.Forms.ComboBox combo, ComboBoxStyle style)
        {
            combo.DropDownStyle = style;
        }

        /// <summary>
        /// Only with true does the control apply FormatString and raise Format when it builds each
        /// item's display text.
        /// </summary>
        internal static void SetFormattingEnabled(ListControl control, bool enabled)
        {
            control.FormattingEnabled = enabled;
        }

        /// <summary>
        /// The height is in pixels and must be at least 1.
        /// </summary>
        internal static void SetComboItemHeight(System.Windows.Forms.ComboBox combo, int height)
        {
            combo.ItemHeight = height;
        }

        internal static System.Windows.Forms.ComboBox.ObjectCollection GetComboItems(DevComponents.DotNetBar.Controls.ComboBoxEx combo)
        {
            return combo.Items;
        }

        /// <summary>
        /// The whole array is appended in one call after the existing items; a null array throws
        /// ArgumentNullException.
        /// </summary>
        internal static void AddItems(System.Windows.Forms.ComboBox.ObjectCollection items, object[] values)
        {
            items.AddRange(values);
        }

        internal static void SetComboOption(Common.MyComboBox combo, string option)
        {
            combo.option = option;
        }

        internal static void SetComboBoxExStyle(DevComponents.DotNetBar.Controls.ComboBoxEx combo, eDotNetBarStyle style)
        {
            combo.Style = style;
        }

        internal static void AddSelectedIndexChanged(System.Windows.Forms.ComboBox combo, EventHandler handler)
        {
            combo.SelectedIndexChanged += handler;
        }

        internal static void SetComboItemText(DevComponents.Editors.ComboItem item, string text)
        {
            item.Text = text;
        }

        internal static void AddKeyDown(Control control, KeyEventHandler handler)
        {
            control.KeyDown += handler;
        }

        /// <summary>
        /// Affects only how text is placed in the box, not what is stored.
        /// </summary>
        internal static void SetTextAlign(System.Windows.Forms.TextBox box, HorizontalAlignment alignment)
        {
            box.TextAlign = alignment;
        }

        /// <summary>
        /// Fires after the grid finishes a sort, so handlers see the rows already in their new
        /// order.
        /// </summary>
        internal static void AddSorted(DataGridView grid, EventHandler handler)
        {
            grid.Sorted += handler;
        }

        /// <summary>
        /// Sets the inner area; the outer size is derived by adding borders and title bar, e.g. a
        /// 800 by 600 client area gives a larger window.
        /// </summary>
        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// A handler can set e.Cancel to true to keep the form open.
        /// </summary>
        internal static void AddFormClosing(Form form, FormClosingEventHandler handler)
        {
            form.FormClosing += handler;
        }

        /// <summary>
        /// Load runs once before the form is first shown, so handlers here run before any Shown
        /// handler.
        /// </summary>
        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Shown runs once, the first time the form becomes visible, after Load.
        /// </summary>
        internal static void AddShown(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Suspend calls nest; layout resumes only when the count returns to zero, and true then
        /// applies the pending layout at once.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends the batch started by BeginInit on the same component, so that the settings applied
        /// in between take effect together.
        /// </summary>
        internal static void EndComponentInit(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// Forces a layout pass on the control and its children, typically after layout has been
        /// resumed without one.
        /// </summary>
        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Takes the DotNetBar tab control type directly, but performs the same ResumeLayout call
        /// as the general helper above.
        /// </summary>
        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Pairs with a SuspendLayout on a container; passing false defers the layout to a later
        /// PerformLayout.
        /// </summary>
        internal static void ResumeContainerLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
