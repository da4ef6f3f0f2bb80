/*
 * Static one-line helpers belonging to the FrmD_InputCustomer dialog. Each takes its target as
 * object, casts it to a concrete WinForms, DevComponents or Parameters type, and then reads,
 * writes, subscribes to or calls one member. They cover form and layout setup, tabs, date inputs
 * and their month calendar, combo box setup and binding, walking a control collection, reading
 * tables from a query result, and reading fields of an o_Customer. No state is shared, so each
 * result depends only on the arguments. Type mistakes show up only at run time: a wrong target
 * type throws InvalidCastException, and a null target throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.ComboTree;
using Parameters;
using Frame;
using DevComponents.Editors;

namespace Common
{
    /// <summary>
    /// 顾客录入对话框
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Every helper here follows one pattern: cast the first argument to the type that declares
        /// one member, and touch only that member. NoInlining asks the JIT to keep each helper as a
        /// real call, so it appears as its own frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object target, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)target).Padding = value;
        }

        /// <summary>
        /// Border and BorderSide take enum values that arrive already typed, so only the target
        /// needs a cast. The two setters do not depend on each other and can be called in either
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// value is cast to TabItem, so a null value passes the cast and is assigned as null, while
        /// any other type throws. The link from tab to panel is set separately by
        /// SetTabItemAttachedControl, so wiring both directions takes both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        /// <summary>
        /// Uses +=, so every call adds one more subscription. Calling it twice with the same
        /// delegate makes Leave run the handler twice. handler must be an EventHandler instance,
        /// because a delegate of another type with the same signature fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLeaveHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Leave += (System.EventHandler)handler;
        }

        /// <summary>
        /// The style comes back typed as object, so a caller has to hand it to a helper that casts
        /// it back to its concrete style type before changing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInputBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
        }

        /// <summary>
        /// The format arrives as object and is cast to string, so null passes through to
        /// CustomFormat and a non-string throws. The Format enum is set separately by
        /// SetDateTimeFormat.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeCustomFormat(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }

        /// <summary>
        /// Works on any editor derived from VisualControlBase, the same cast
        /// GetInputBackgroundStyle uses. SetComboBoxExFocusHighlightEnabled does the same job for
        /// ComboBoxEx targets through its own cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.Editors.VisualControlBase)target).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeFormat(object target, DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }

        /// <summary>
        /// Returns the calendar part of a DateTimeInput as object. The marked-date, display-month,
        /// commands-style and navigation-style helpers below cast their target to
        /// MonthCalendarItem, so this result can serve as their target when it has that runtime
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }

        /// <summary>
        /// Array casts are exact for value-type elements. A DateTime[] passes, but an object[]
        /// holding DateTime values throws InvalidCastException, because array covariance applies
        /// only to reference types. The same rule holds for SetMarkedDates, SetMonthlyMarkedDates
        /// and the DayOfWeek[] in SetWeeklyMarkedDays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (System.DateTime[])value;
        }

        /// <summary>
        /// Casts to CalendarBase, unlike GetInputBackgroundStyle, which casts to VisualControlBase.
        /// Each getter accepts only targets derived from its own cast type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }

        /// <summary>
        /// Color is a struct passed by value, so only the target is cast. The target must be an
        /// ElementStyle, for example a style object fetched by one of the getters when that is its
        /// runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }

        /// <summary>
        /// The commands and navigation styles are read from a MonthCalendarItem. A DateTimeInput
        /// control itself fails this cast, so its calendar part is needed as the target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }

        /// <summary>
        /// DateTime is passed as a typed value, so nothing is unboxed and only the calendar target
        /// is cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object target, System.DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (System.DateTime[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (System.DateTime[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (System.DayOfWeek[])value;
        }

        /// <summary>
        /// Same enum as SetComboBoxExStyle. The two differ only in the target type they cast to:
        /// PopupItemControl here, ComboBoxEx there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// Hiding a control through Visible keeps it in its parent's Controls collection, so the
        /// enumerator helpers further down still reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).Visible = value;
        }

        /// <summary>
        /// Counterpart of SetTabPanelTabItem. This call gives the tab its panel, and that one gives
        /// the panel its tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
        }

        /// <summary>
        /// Name and Text are set through separate helpers, and each accepts null through its string
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        /// <summary>
        /// This setter and the next four assign the MyComboBox members Add_Space, allowDown,
        /// allowEnter, allowUp and ContentType, and SetComboOption assigns option. Any target that
        /// is not a MyComboBox throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, EnumContentType value)
        {
            ((MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Casts to ListControl rather than ComboBox, so it also accepts a ListBox.
        /// SetFormattingEnabled, SetValueMember, SetSelectedIndex and SetSelectedValue use the same
        /// wider cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((System.Windows.Forms.ListControl)target).DisplayMember = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object target, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// With IntegralHeight true, WinForms trims the drop-down height to a whole number of
        /// items, so no item row is shown cut off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboIntegralHeight(object target, bool value)
        {
            ((System.Windows.Forms.ComboBox)target).IntegralHeight = value;
        }

        /// <summary>
        /// WinForms ComboBox rejects an ItemHeight below 1 with ArgumentOutOfRangeException, so
        /// value must be positive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// Like AddLeaveHandler, each call adds another subscription. The handler also runs when
        /// code changes the selection, for example through SetSelectedIndex with a different index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.ComboBox)target).SelectedIndexChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// Returns the item collection as object. When it is a ComboBox.ObjectCollection, passing
        /// it to AddComboItems appends the new items to this same combo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxExItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        /// <summary>
        /// items must be an array of a reference type. A string[] or ComboItem[] passes the
        /// object[] cast through array covariance, but an int[] throws. AddRange appends in array
        /// order after the existing items and does not filter out duplicates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object target, object items)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)target).AddRange((object[])items);
        }

        /// <summary>
        /// ComboItem.Text is the string the item shows. The cast lets null through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object target, object value)
        {
            ((DevComponents.Editors.ComboItem)target).Text = (string)value;
        }

        /// <summary>
        /// Set_绑定MyComboBox and Set_资料分类 are write members of btn_SmallDoc. These two helpers only
        /// assign them, so what the button does with the combo box and the category is decided
        /// inside btn_SmallDoc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocBoundComboBox(object target, object value)
        {
            ((btn_SmallDoc)target).Set_绑定MyComboBox = (MyComboBox)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocCategory(object target, Small_Class value)
        {
            ((btn_SmallDoc)target).Set_资料分类 = value;
        }

        /// <summary>
        /// AcceptButton makes pressing Enter on the form click the given button. value must
        /// implement IButtonControl, and null leaves the form with no accept button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object target, object value)
        {
            ((System.Windows.Forms.Form)target).AcceptButton = (System.Windows.Forms.IButtonControl)value;
        }

        /// <summary>
        /// AutoScaleDimensions records the size the layout was designed at, and AutoScaleMode picks
        /// font or DPI as the basis. If 6 x 12 was recorded and the run-time font measures 7.5 x
        /// 15, the layout scales by 1.25.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF value)
        {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value)
        {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleMode = value;
        }

        /// <summary>
        /// ClientSize covers only the inner area, excluding the border and title bar, so the outer
        /// form ends up larger than value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object target, System.Windows.Forms.FormBorderStyle value)
        {
            ((System.Windows.Forms.Form)target).FormBorderStyle = value;
        }

        /// <summary>
        /// With KeyPreview true, the form receives key events before the focused control does, so
        /// form-level key handling runs first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object target, bool value)
        {
            ((System.Windows.Forms.Form)target).KeyPreview = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object target, bool value)
        {
            ((System.Windows.Forms.Form)target).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        /// <summary>
        /// Load fires before the form is first displayed, and Shown (next helper) fires right
        /// after. Each call adds one more subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).Load += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).Shown += (System.EventHandler)handler;
        }

        /// <summary>
        /// ResumeControlLayout and ResumeContainerLayout have identical bodies. Passing true runs
        /// pending layout at once, while false only lifts the suspension. The calls must balance
        /// earlier SuspendLayout calls on the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }

        /// <summary>
        /// The target must implement ISupportInitialize. EndInit closes the initialisation batch
        /// opened by BeginInit on that component.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Casts to the DevComponents TabControl rather than to Control, so a plain WinForms
        /// TabControl target throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// rights is cast to os_Right, and module and action to string. The answer is whatever
        /// os_Right.HaveRight returns for that pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object rights, object module, object action)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)action);
        }

        /// <summary>
        /// Casting both sides to string selects the string == operator, an ordinal value
        /// comparison. Two distinct instances with the same characters are equal, null equals null,
        /// and null differs from an empty string. Comparing the uncast objects would test reference
        /// identity instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// An index of -1 clears the selection. An index at or past the item count throws
        /// ArgumentOutOfRangeException, so items or a data source must be loaded first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object target, int value)
        {
            ((System.Windows.Forms.ListControl)target).SelectedIndex = value;
        }

        /// <summary>
        /// With AutoGenerateColumns false, a bound grid shows only the columns already defined,
        /// instead of adding one column per field of the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AutoGenerateColumns = value;
        }

        /// <summary>
        /// 是否默认顾客 is an int flag, returned as stored. SetIsDefaultCustomer further down writes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetIsDefaultCustomer(object customer)
        {
            return ((Parameters.o_Customer)customer).是否默认顾客;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).Enabled = value;
        }

        /// <summary>
        /// string.Concat treats null as empty: ConcatTwo(null, "A") returns "A", and two nulls give
        /// an empty string. Non-string arguments fail the casts before any concatenation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Returns a non-generic enumerator over a control collection, to be used with
        /// EnumeratorMoveNext and GetEnumeratorCurrent. Call MoveNext first, and read Current only
        /// while MoveNext has just returned true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlsEnumerator(object controls)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)controls).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Type derives from MemberInfo, so passing a control's GetType() yields its short class
        /// name without the namespace: "TextBox" for a System.Windows.Forms.TextBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object member)
        {
            return ((System.Reflection.MemberInfo)member).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Returns false once the collection is exhausted, and on the very first call when the
        /// collection is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// database is cast to db_Finance_ZiChan, and condition and flag are forwarded unchanged to
        /// SelectByCond_销售收款对话框. The result comes back as object, which GetTables can read when it
        /// is a DataSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectReceiptAccounts(object database, object condition, bool flag)
        {
            return ((Parameters.db_Finance_ZiChan)database).SelectByCond_销售收款对话框((string)condition, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        /// <summary>
        /// The index is a position in Tables, with 0 as the first table, and it must be below
        /// Tables.Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            return ((System.Data.DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Once DataSource is set, the Items collection can no longer be changed directly, so for a
        /// given combo AddComboItems and binding are alternatives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object target, object value)
        {
            ((System.Windows.Forms.ComboBox)target).DataSource = value;
        }

        /// <summary>
        /// Once a data source is bound, a ValueMember naming a field the source lacks throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object target, object value)
        {
            ((System.Windows.Forms.ListControl)target).ValueMember = (string)value;
        }

        /// <summary>
        /// Removes leading and trailing white space, so "  Li  " becomes "Li". A null text throws
        /// NullReferenceException, unlike the Concat helpers, which treat null as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Same as ConcatTwo with three parts: ConcatThree("a", null, "c") returns "ac".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Writes the flag that GetIsDefaultCustomer reads. This helper passes any int through, so
        /// whether values other than the usual flags are accepted depends on o_Customer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsDefaultCustomer(object customer, int value)
        {
            ((Parameters.o_Customer)customer).是否默认顾客 = value;
        }

        /// <summary>
        /// From here to the end, each getter casts to o_Customer and returns one field. Int flags
        /// and ids, decimals and DateTime values come back typed, while fields returned as object
        /// must be cast back by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetIsFormalMember(object customer)
        {
            return ((Parameters.o_Customer)customer).是否正式会员;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPinyinCode(object customer)
        {
            return ((Parameters.o_Customer)customer).拼音码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarcode(object customer)
        {
            return ((Parameters.o_Customer)customer).条码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIdNumber(object customer)
        {
            return ((Parameters.o_Customer)customer).证件号码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerTypeId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客类型ID;
        }

        /// <summary>
        /// Selects the item whose ValueMember value equals value. On a ListControl with an empty
        /// ValueMember this throws InvalidOperationException, so SetValueMember has to run first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object target, object value)
        {
            ((System.Windows.Forms.ListControl)target).SelectedValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRegion(object customer)
        {
            return ((Parameters.o_Customer)customer).所属区域;
        }

        /// <summary>
        /// 生日 and 开户日期 are returned by value as DateTime structs, so the caller needs no cast,
        /// unlike the text getters that return object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.DateTime GetBirthday(object customer)
        {
            return ((Parameters.o_Customer)customer).生日;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.DateTime GetOpenDate(object customer)
        {
            return ((Parameters.o_Customer)customer).开户日期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPhone(object customer)
        {
            return ((Parameters.o_Customer)customer).联系电话;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAddress(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客地址;
        }

        /// <summary>
        /// 积分 through 预收款 are decimals, which hold exact base-10 amounts: 0.1m + 0.2m is exactly
        /// 0.3m, with no binary rounding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).积分;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).期初应收额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningPrepaid(object customer)
        {
            return ((Parameters.o_Customer)customer).期初预收额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCreditLimit(object customer)
        {
            return ((Parameters.o_Customer)customer).欠款限额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetAccumulatedPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).累计积分;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetAccumulatedSpending(object customer)
        {
            return ((Parameters.o_Customer)customer).累计消费金额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).应收额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetPrepayment(object customer)
        {
            return ((Parameters.o_Customer)customer).预收款;
        }

        /// <summary>
        /// 是否允许欠款 and 已停用 are int flags like 是否默认顾客 and 是否正式会员, returned exactly as stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAllowCredit(object customer)
        {
            return ((Parameters.o_Customer)customer).是否允许欠款;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDisabled(object customer)
        {
            return ((Parameters.o_Customer)customer).已停用;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerRemark(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedPrice(object customer)
        {
            return ((Parameters.o_Customer)customer).选定价格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEmail(object customer)
        {
            return ((Parameters.o_Customer)customer).Email;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQQ(object customer)
        {
            return ((Parameters.o_Customer)customer).QQ;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFax(object customer)
        {
            return ((Parameters.o_Customer)customer).传真号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetContact2(object customer)
        {
            return ((Parameters.o_Customer)customer).联系方式2;
        }

        /// <summary>
        /// 默认业务员ID is an int id, returned directly like 顾客ID and 顾客类型ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDefaultSalesmanId(object customer)
        {
            return ((Parameters.o_Customer)customer).默认业务员ID;
        }
    }
}
