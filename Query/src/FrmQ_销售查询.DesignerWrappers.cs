/*
 * Static helpers that take loosely typed object arguments, cast each one to a concrete WinForms,
 * DotNetBar or project control type, and then set one property, read one value, or attach one
 * event handler. A few getters return inner objects as object: a tab control's ColorScheme, a
 * scheme's color-blend collections, a ComboBoxEx's Items and a control's BackgroundStyle. These
 * are meant to be passed back into the matching setters or AddRange helpers, so configuration runs
 * as get-then-set chains. None of the helpers checks types. An argument of the wrong type throws
 * InvalidCastException. A null target passes the cast and then throws NullReferenceException when
 * its member is used. The remaining helpers wrap plain string, number and date conversions, with
 * the usual library rules for null and bad input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Takes a band rather than a column, so the same helper styles a grid row as well as a
        /// column.
        /// </summary>
        internal static void SetColumnDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// HeaderText is only the caption the user sees; lookups by name, such as RemoveGridColumn,
        /// use Name instead.
        /// </summary>
        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// ReadOnly on a band applies to every cell in that row or column unless a cell overrides
        /// it.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// The grid rejects a width below the column's MinimumWidth and throws an exception, so
        /// that limit has to be lowered first.
        /// </summary>
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static void SetColumnToolTipText(object column, object text)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)text;
        }

        /// <summary>
        /// NullValue is what a cell shows when its bound value is null or DBNull, for example an
        /// empty string instead of the grid's default placeholder.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// The cast is to DataGridViewTextBoxColumn, so passing a checkbox or combo column fails
        /// here even though SortMode exists on the base column type.
        /// </summary>
        internal static void SetTextBoxColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = mode;
        }

        internal static void SetControlAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Meant to be fed to SetControlBackColor. WinForms throws ArgumentException if Transparent
        /// is assigned to a control that does not support a transparent back color.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// The style is normally the object returned by GetBackgroundStyle, so a bottom border is
        /// set by reading that style and then calling these three setters on it.
        /// </summary>
        internal static void SetStyleBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType border)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = border;
        }

        internal static void SetStyleBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetStyleBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((Frame.TextBoxLine)textBox).LineColor = color;
        }

        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// Adds to any handlers already attached; calling it twice with the same delegate makes the
        /// handler run twice for each cell change.
        /// </summary>
        internal static void AddGridCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        internal static void SetTabControlCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// Returns the live scheme object rather than a copy. The SetSchemeTabBackground helpers
        /// and the blend getters below change the tab control through it.
        /// </summary>
        internal static object GetTabControlColorScheme(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).ColorScheme;
        }

        internal static void SetSchemeTabBackground(object scheme, Color color)
        {
            ((DevComponents.DotNetBar.TabColorScheme)scheme).TabBackground = color;
        }

        internal static void SetSchemeTabBackground2(object scheme, Color color)
        {
            ((DevComponents.DotNetBar.TabColorScheme)scheme).TabBackground2 = color;
        }

        /// <summary>
        /// The collection returned here, and by the hot and selected variants, is what
        /// AddColorBlendRange expects as its first argument.
        /// </summary>
        internal static object GetTabItemBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// The second argument must be an actual BackgroundColorBlend array; an object[] holding
        /// blends fails the cast.
        /// </summary>
        internal static void AddColorBlendRange(object collection, object blends)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)collection).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])blends);
        }

        internal static object GetTabItemHotBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemHotBackgroundColorBlend;
        }

        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        internal static void SetTabControlSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        internal static void SetTabControlSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabControlStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabControlTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static object GetTabControlTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Returns the index that TabsCollection.Add gives the new tab, so the first tab added to
        /// an empty control yields 0.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tabItem);
        }

        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Links a panel to its tab item; SetTabItemAttachedControl links the tab item back to the
        /// panel from the other side.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor colorTable)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = colorTable;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetPopupItemControlStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetListDisplayMember(object list, object member)
        {
            ((ListControl)list).DisplayMember = (string)member;
        }

        internal static void SetComboDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

        internal static void SetComboDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetListFormattingEnabled(object list, bool value)
        {
            ((ListControl)list).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox rejects an ItemHeight below 1 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetComboItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        /// <summary>
        /// Items is cast to ComboBox.ObjectCollection in AddComboItemsRange, which works because
        /// ComboBoxEx derives from ComboBox.
        /// </summary>
        internal static object GetComboBoxExItems(object comboBox)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        internal static void AddComboItemsRange(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void SetComboBoxExStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = style;
        }

        internal static void SetComboItemText(object item, object text)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)text;
        }

        /// <summary>
        /// These setters write straight to the project's combo box members Add_Space, allowDown,
        /// allowEnter, allowUp, ContentType and option; what each one does is defined in
        /// Common.MyComboBox.
        /// </summary>
        internal static void SetMyComboAddSpace(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetMyComboAllowDown(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetMyComboAllowEnter(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetMyComboAllowUp(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetMyComboContentType(object comboBox, Common.EnumContentType contentType)
        {
            ((Common.MyComboBox)comboBox).ContentType = contentType;
        }

        internal static void SetMyComboOption(object comboBox, object option)
        {
            ((Common.MyComboBox)comboBox).option = (string)option;
        }

        internal static void AddComboSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Setting Checked to true moves CheckState to Checked and false moves it to Unchecked, so
        /// whichever of these two setters runs last decides the state.
        /// </summary>
        internal static void SetCheckBoxChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        internal static void SetCheckBoxCheckState(object checkBox, CheckState state)
        {
            ((CheckBox)checkBox).CheckState = state;
        }

        internal static void SetButtonUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Casts to BaseItemControl and returns its ElementStyle, which the SetStyleBorderBottom
        /// helpers then change in place.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetLableLineColor(object lableLine, Color color)
        {
            ((Frame.MyControls.LableLine)lableLine).LineColor = color;
        }

        /// <summary>
        /// Hands the grid to the MagicQuery component as dgv_Using; RefreshMagicQueryColumns works
        /// on that grid, so this needs to be set first.
        /// </summary>
        internal static void SetMagicQueryGrid(object magicQuery, object grid)
        {
            ((Common.MagicQuery)magicQuery).dgv_Using = (DataGridView)grid;
        }

        internal static void SetMagicQueryHorizontal(object magicQuery, bool value)
        {
            ((Common.MagicQuery)magicQuery).is横向 = value;
        }

        internal static void SetMagicQueryNoShowColumns(object magicQuery, object columns)
        {
            ((Common.MagicQuery)magicQuery).NoShowColumns = (string)columns;
        }

        /// <summary>
        /// The handler must be a Common.MagicQuery.NewCondQueryHanlder delegate; an EventHandler
        /// fails the cast.
        /// </summary>
        internal static void AddMagicQueryHandler(object magicQuery, object handler)
        {
            ((Common.MagicQuery)magicQuery).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)handler;
        }

        /// <summary>
        /// These write the DateInterval fields directly. GetIntervalBeginDate and
        /// GetIntervalEndDate read the same fields back.
        /// </summary>
        internal static void SetIntervalBeginDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._BeginDate = date;
        }

        internal static void SetIntervalCurrentDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._CurrentDate = date;
        }

        internal static void SetIntervalEndDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._EndDate = date;
        }

        internal static void SetIntervalIsHorizontal(object interval, bool value)
        {
            ((Common.DateInterval)interval)._IsHorizontal = value;
        }

        internal static void SetControlMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetControlMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        internal static void SetTabItemAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// ComboBox accepts only 1 through 100 here and throws ArgumentOutOfRangeException outside
        /// that range.
        /// </summary>
        internal static void SetComboMaxDropDownItems(object comboBox, int count)
        {
            ((ComboBox)comboBox).MaxDropDownItems = count;
        }

        /// <summary>
        /// ClientSize leaves out the border and title bar, so the whole form comes out larger than
        /// this size.
        /// </summary>
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddFormShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Passing true lays out any changes that were deferred while layout was suspended; false
        /// leaves them pending until the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// The component must implement ISupportInitialize; this ends the batch of initialization
        /// that BeginInit started on it.
        /// </summary>
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeLayoutOf(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// An index of -1 clears the selection. An index past the last item throws
        /// ArgumentOutOfRangeException, and a change raises SelectedIndexChanged on combo boxes.
        /// </summary>
        internal static void SetListSelectedIndex(object list, int index)
        {
            ((ListControl)list).SelectedIndex = index;
        }

        /// <summary>
        /// Compares strings by value, ordinally. Two nulls give false, while null against "" gives
        /// true because the two are not equal.
        /// </summary>
        internal static bool StringsDiffer(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Removes by the column's Name, the one set with SetColumnName, not by its header text.
        /// </summary>
        internal static void RemoveGridColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }

        /// <summary>
        /// Passes the module and right strings to os_Right.HaveRight and returns its answer
        /// unchanged.
        /// </summary>
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        /// <summary>
        /// Calls Read_RegSetting on the tool button; what it loads is defined in dgvToolButton.
        /// </summary>
        internal static void ReadToolButtonSetting(object toolButton)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).Read_RegSetting();
        }

        internal static void SetControlEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        /// <summary>
        /// ListControl throws InvalidOperationException when a non-null value is set while
        /// ValueMember is empty, so ValueMember has to be configured first.
        /// </summary>
        internal static void SetListSelectedValue(object list, object value)
        {
            ((ListControl)list).SelectedValue = value;
        }

        /// <summary>
        /// A null string throws NullReferenceException here. Otherwise leading and trailing white
        /// space is removed, for example "  A01 " becomes "A01".
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// int.Parse uses the current culture and allows surrounding white space, so " 42 " gives
        /// 42. "abc" throws FormatException, "3000000000" throws OverflowException and null throws
        /// ArgumentNullException.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        /// <summary>
        /// With false, the grid builds no columns from its data source, so only the columns already
        /// defined are shown.
        /// </summary>
        internal static void SetGridAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so null plus "x" gives "x" and two nulls give
        /// "".
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Convert.ToDateTime returns DateTime.MinValue for a null string and parses other input
        /// with the current culture. Text it cannot read throws FormatException.
        /// </summary>
        internal static DateTime ToDateTime(object text)
        {
            return Convert.ToDateTime((string)text);
        }

        /// <summary>
        /// Calls refresh_Dgv所有列 on the MagicQuery, which works with the grid given through
        /// SetMagicQueryGrid.
        /// </summary>
        internal static void RefreshMagicQueryColumns(object magicQuery)
        {
            ((Common.MagicQuery)magicQuery).refresh_Dgv所有列();
        }

        internal static DateTime GetIntervalBeginDate(object interval)
        {
            return ((Common.DateInterval)interval)._BeginDate;
        }

        internal static DateTime GetIntervalEndDate(object interval)
        {
            return ((Common.DateInterval)interval)._EndDate;
        }

        /// <summary>
        /// The argument must be a string array; null elements count as empty, but a null array
        /// throws ArgumentNullException.
        /// </summary>
        internal static object ConcatAll(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// Returns true for both the Checked and the Indeterminate state, because CheckBox.Checked
        /// is false only when the state is Unchecked.
        /// </summary>
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }
    }
}
