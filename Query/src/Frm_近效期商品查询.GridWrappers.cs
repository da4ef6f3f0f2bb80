/*
 * Wraps single WinForms and DotNetBar property sets, property reads, collection adds and event
 * subscriptions as static methods on the form class. Each method takes its target as object and
 * casts it to the concrete control, style, band or collection type before touching one member.
 * Getters return inner objects typed as object, such as the row template, text-box border,
 * background styles, tab collection, drop-down button settings and month calendar. A caller chains
 * such a getter into a setter, for example GetRowTemplate then SetRowHeight, or GetMonthCalendar
 * then SetMarkedDates. No state is kept here; each call acts only on the object passed in, and
 * every member is marked NoInlining so the JIT keeps it as its own call frame.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;

using DevComponents.DotNetBar;

using Frame;
using Parameters;
using Common;
using System.Linq.Expressions;

using RightManage;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
namespace Query
{
        public partial class Frm_近效期商品查询 : FrmBaseFrame
        {
                /// <summary>
                /// Requires a DataGridView or a subclass such as DataGridViewX. Any other type
                /// throws InvalidCastException, and a null target passes the cast and then throws
                /// NullReferenceException on the assignment.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetAllowUserToOrderColumns(object target, bool value)
                {
                        ((DataGridView)target).AllowUserToOrderColumns = value;
                }

                /// <summary>
                /// Changes only this DataGridViewCellStyle object. It reaches the grid when the
                /// style is assigned through SetGridDefaultCellStyle,
                /// SetColumnHeadersDefaultCellStyle, SetAlternatingRowsDefaultCellStyle or
                /// SetBandDefaultCellStyle.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCellStyleBackColor(object target, Color value)
                {
                        ((DataGridViewCellStyle)target).BackColor = value;
                }

                /// <summary>
                /// value must be a DataGridViewCellStyle. A null value passes the cast and is
                /// handed straight to the grid's own setter.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetAlternatingRowsDefaultCellStyle(object target, object value)
                {
                        ((DataGridView)target).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
                }

                /// <summary>
                /// Takes DataGridViewContentAlignment, which is a different enum from the
                /// System.Drawing ContentAlignment used by SetLabelTextAlign.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
                {
                        ((DataGridViewCellStyle)target).Alignment = value;
                }

                /// <summary>
                /// Reads SystemColors.Control at the moment of the call, so the result follows the
                /// Windows colour scheme in effect while the form is built rather than a fixed RGB
                /// value.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static Color GetControlColor()
                {
                        return SystemColors.Control;
                }

                /// <summary>
                /// value must be a Font or null. Any other object throws InvalidCastException
                /// before the style is touched.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCellStyleFont(object target, object value)
                {
                        ((DataGridViewCellStyle)target).Font = (Font)value;
                }

                /// <summary>
                /// Theme text colour, typically passed to SetCellStyleForeColor so grid text
                /// matches the system scheme.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static Color GetWindowTextColor()
                {
                        return SystemColors.WindowText;
                }

                /// <summary>
                /// Sets the normal, unselected text colour. Selected cells use
                /// SetCellStyleSelectionForeColor instead.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCellStyleForeColor(object target, Color value)
                {
                        ((DataGridViewCellStyle)target).ForeColor = value;
                }

                /// <summary>
                /// Theme selection colour, usually fed to SetCellStyleSelectionBackColor below.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static Color GetHighlightColor()
                {
                        return SystemColors.Highlight;
                }

                /// <summary>
                /// Background drawn for selected cells. Unselected cells keep the BackColor set
                /// through SetCellStyleBackColor.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCellStyleSelectionBackColor(object target, Color value)
                {
                        ((DataGridViewCellStyle)target).SelectionBackColor = value;
                }

                /// <summary>
                /// Theme text colour for selected items, pairing with the Highlight background
                /// above.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static Color GetHighlightTextColor()
                {
                        return SystemColors.HighlightText;
                }

                /// <summary>
                /// Text colour of selected cells. It is independent of ForeColor, so both must be
                /// set for the selected and unselected states to match a scheme.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCellStyleSelectionForeColor(object target, Color value)
                {
                        ((DataGridViewCellStyle)target).SelectionForeColor = value;
                }

                /// <summary>
                /// With NotSet, this style defers wrapping to whichever style it inherits from.
                /// True and False force the behaviour for cells using this style.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
                {
                        ((DataGridViewCellStyle)target).WrapMode = value;
                }

                /// <summary>
                /// Replaces the header style object as a whole. Properties set earlier on a
                /// different header style object no longer apply once this runs.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
                {
                        ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
                }

                /// <summary>
                /// Decides whether the header row height is fixed, user-resizable or sized
                /// automatically from its content.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
                {
                        ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
                }

                /// <summary>
                /// value must be a DataGridViewColumn[]. A List or other collection fails the cast.
                /// Columns are appended in array order, so their display indexes follow the array.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void AddColumnRange(object target, object value)
                {
                        ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
                }

                /// <summary>
                /// Theme background for editable areas, such as the window behind grid cells.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static Color GetWindowColor()
                {
                        return SystemColors.Window;
                }

                /// <summary>
                /// Theme text colour for controls. It is distinct from WindowText, which is used
                /// for text inside window areas.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static Color GetControlTextColor()
                {
                        return SystemColors.ControlText;
                }

                /// <summary>
                /// The grid-level style is the base that column, row and alternating-row styles
                /// inherit from wherever they leave a property unset.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetGridDefaultCellStyle(object target, object value)
                {
                        ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
                }

                /// <summary>
                /// Colour of the lines between cells; it does not affect cell backgrounds.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetGridColor(object target, Color value)
                {
                        ((DataGridView)target).GridColor = value;
                }

                /// <summary>
                /// Casts to DataGridViewX, which is narrower than the other grid wrappers. A plain
                /// DataGridView throws InvalidCastException here.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetHighlightSelectedColumnHeaders(object target, bool value)
                {
                        ((DataGridViewX)target).HighlightSelectedColumnHeaders = value;
                }

                /// <summary>
                /// Grid-wide read-only flag. A single column or row can also be set through
                /// SetBandReadOnly.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetGridReadOnly(object target, bool value)
                {
                        ((DataGridView)target).ReadOnly = value;
                }

                /// <summary>
                /// Width in pixels of the row-header column on the left of the grid.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetRowHeadersWidth(object target, int value)
                {
                        ((DataGridView)target).RowHeadersWidth = value;
                }

                /// <summary>
                /// Returns the template row as object so it can be passed to SetRowHeight. The
                /// template governs rows the grid creates afterwards, not rows that already exist.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetRowTemplate(object target)
                {
                        return ((DataGridView)target).RowTemplate;
                }

                /// <summary>
                /// Target must be a DataGridViewRow, usually the template from GetRowTemplate.
                /// Setting it there sizes every row added later.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetRowHeight(object target, int value)
                {
                        ((DataGridViewRow)target).Height = value;
                }

                /// <summary>
                /// Chooses what a click selects, for example whole rows or single cells.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetSelectionMode(object target, DataGridViewSelectionMode value)
                {
                        ((DataGridView)target).SelectionMode = value;
                }

                /// <summary>
                /// Turns cell tooltips on or off for the grid. Text set through
                /// SetColumnToolTipText is shown on the column header.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetShowCellToolTips(object target, bool value)
                {
                        ((DataGridView)target).ShowCellToolTips = value;
                }

                /// <summary>
                /// Binds the column to the data-source member with this name. value must be a
                /// string or null. A name that matches no member leaves the column empty once data
                /// is bound.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetDataPropertyName(object target, object value)
                {
                        ((DataGridViewColumn)target).DataPropertyName = (string)value;
                }

                /// <summary>
                /// Standard .NET format string applied when cell values are displayed. For example,
                /// "N2" shows 1234.5 as 1,234.50 under an English culture.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCellStyleFormat(object target, object value)
                {
                        ((DataGridViewCellStyle)target).Format = (string)value;
                }

                /// <summary>
                /// Casts to DataGridViewBand, the base of both DataGridViewColumn and
                /// DataGridViewRow, so the same wrapper styles either.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBandDefaultCellStyle(object target, object value)
                {
                        ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
                }

                /// <summary>
                /// Caption shown in the header. It is independent of the Name set by SetColumnName.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetHeaderText(object target, object value)
                {
                        ((DataGridViewColumn)target).HeaderText = (string)value;
                }

                /// <summary>
                /// Name is the key for looking the column up by string in the grid's Columns
                /// collection. It does not change what the header displays.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetColumnName(object target, object value)
                {
                        ((DataGridViewColumn)target).Name = (string)value;
                }

                /// <summary>
                /// Band-level read-only flag for one column or row. It works through the
                /// DataGridViewBand base like SetBandDefaultCellStyle.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBandReadOnly(object target, bool value)
                {
                        ((DataGridViewBand)target).ReadOnly = value;
                }

                /// <summary>
                /// Tooltip text for the column header. Cell tooltips are controlled separately
                /// through SetShowCellToolTips.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetColumnToolTipText(object target, object value)
                {
                        ((DataGridViewColumn)target).ToolTipText = (string)value;
                }

                /// <summary>
                /// Hides or shows a single column or row. A hidden column stays in the collection
                /// and keeps its data binding.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBandVisible(object target, bool value)
                {
                        ((DataGridViewBand)target).Visible = value;
                }

                /// <summary>
                /// Column width in pixels.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetColumnWidth(object target, int value)
                {
                        ((DataGridViewColumn)target).Width = value;
                }

                /// <summary>
                /// Works on any Control. For labels, turning AutoSize off keeps the designed size
                /// and lets SetLabelTextAlign position text inside it.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetControlAutoSize(object target, bool value)
                {
                        ((Control)target).AutoSize = value;
                }

                /// <summary>
                /// Color.Transparent has alpha 0. It is meant for SetControlBackColor on controls
                /// that support a transparent background.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static Color GetTransparentColor()
                {
                        return Color.Transparent;
                }

                /// <summary>
                /// WinForms throws ArgumentException when a transparent colour is set on a control
                /// that does not support transparent backgrounds.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetControlBackColor(object target, Color value)
                {
                        ((Control)target).BackColor = value;
                }

                /// <summary>
                /// Uses System.Drawing ContentAlignment. The fully qualified Label avoids a clash
                /// with DotNetBar's own Label type, since both namespaces are imported.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetLabelTextAlign(object target, ContentAlignment value)
                {
                        ((System.Windows.Forms.Label)target).TextAlign = value;
                }

                /// <summary>
                /// Returns the TextBoxX border ElementStyle as object, for the SetBorderBottom,
                /// SetBorderBottomColor, SetBorderBottomWidth and SetStyleClass calls that follow.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetTextBoxBorder(object target)
                {
                        return ((TextBoxX)target).Border;
                }

                /// <summary>
                /// Line style of the bottom edge only. Pair it with SetBorderBottomWidth, since a
                /// zero width draws nothing whatever the style.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBorderBottom(object target, eStyleBorderType value)
                {
                        ((ElementStyle)target).BorderBottom = value;
                }

                /// <summary>
                /// Colour of the bottom border set above.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBorderBottomColor(object target, Color value)
                {
                        ((ElementStyle)target).BorderBottomColor = value;
                }

                /// <summary>
                /// Bottom border thickness in pixels.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBorderBottomWidth(object target, int value)
                {
                        ((ElementStyle)target).BorderBottomWidth = value;
                }

                /// <summary>
                /// Assigns a named style class from the DotNetBar style system. value must be a
                /// string or null.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetStyleClass(object target, object value)
                {
                        ((ElementStyle)target).Class = (string)value;
                }

                /// <summary>
                /// Casts to Frame.TextBoxLine, a control type from the Frame namespace.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetLineColor(object target, Color value)
                {
                        ((Frame.TextBoxLine)target).LineColor = value;
                }

                /// <summary>
                /// Casts to TextBoxBase, so it accepts any WinForms text box derivative.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetTextBoxReadOnly(object target, bool value)
                {
                        ((TextBoxBase)target).ReadOnly = value;
                }

                /// <summary>
                /// Tab-key stop for one radio button. Arrow keys still move between buttons in the
                /// same group.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetRadioButtonTabStop(object target, bool value)
                {
                        ((System.Windows.Forms.RadioButton)target).TabStop = value;
                }

                /// <summary>
                /// Casts to ButtonBase, so it covers buttons, check boxes and radio buttons.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetUseVisualStyleBackColor(object target, bool value)
                {
                        ((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
                }

                /// <summary>
                /// Assigns the _CurrentDate member of Common.DateInterval directly.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetDateIntervalCurrentDate(object target, DateTime value)
                {
                        ((Common.DateInterval)target)._CurrentDate = value;
                }

                /// <summary>
                /// Assigns the _IsHorizontal member of Common.DateInterval directly.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetDateIntervalIsHorizontal(object target, bool value)
                {
                        ((Common.DateInterval)target)._IsHorizontal = value;
                }

                /// <summary>
                /// value must be a Font or null. Child controls that do not set their own font pick
                /// up the parent's font.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetControlFont(object target, object value)
                {
                        ((Control)target).Font = (Font)value;
                }

                /// <summary>
                /// Size.Empty (0,0) means no upper limit. A non-zero dimension caps growth,
                /// including growth from AutoSize.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetMaximumSize(object target, Size value)
                {
                        ((Control)target).MaximumSize = value;
                }

                /// <summary>
                /// Size.Empty means no lower limit. Together with SetMaximumSize, equal values pin
                /// the control to one size.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetMinimumSize(object target, Size value)
                {
                        ((Control)target).MinimumSize = value;
                }

                /// <summary>
                /// With the default AutoCheck behaviour, checking one radio button unchecks its
                /// siblings in the same container and raises CheckedChanged. A handler attached
                /// before this call therefore runs during setup.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetRadioButtonChecked(object target, bool value)
                {
                        ((System.Windows.Forms.RadioButton)target).Checked = value;
                }

                /// <summary>
                /// handler must be an EventHandler. A null handler leaves the subscription list
                /// unchanged.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void AddCheckedChangedHandler(object target, object handler)
                {
                        ((System.Windows.Forms.RadioButton)target).CheckedChanged += (EventHandler)handler;
                }

                /// <summary>
                /// Lets the numeric input hold no value instead of forcing a number.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetNumericAllowEmptyState(object target, bool value)
                {
                        ((NumericInputBase)target).AllowEmptyState = value;
                }

                /// <summary>
                /// Controls whether typing replaces the existing digits rather than inserting among
                /// them.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetAutoOverwrite(object target, bool value)
                {
                        ((NumericInputBase)target).AutoOverwrite = value;
                }

                /// <summary>
                /// Returns the DotNetBar ElementStyle used as the input's background, so the
                /// ElementStyle setters can adjust it.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetInputBackgroundStyle(object target)
                {
                        return ((VisualControlBase)target).BackgroundStyle;
                }

                /// <summary>
                /// Returns the InputButtonSettings of the free-text button, for SetButtonShortcut
                /// and SetButtonVisible.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetButtonFreeText(object target)
                {
                        return ((NumericInputBase)target).ButtonFreeText;
                }

                /// <summary>
                /// Target must be InputButtonSettings, for example from GetButtonFreeText.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetButtonShortcut(object target, eShortcut value)
                {
                        ((InputButtonSettings)target).Shortcut = value;
                }

                /// <summary>
                /// Turns on the highlight drawn while the input has focus.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetFocusHighlightEnabled(object target, bool value)
                {
                        ((VisualControlBase)target).FocusHighlightEnabled = value;
                }

                /// <summary>
                /// Upper bound of the integer input. Together with SetIntegerMinValue it defines
                /// the allowed range, for example 0 to 365.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetIntegerMaxValue(object target, int value)
                {
                        ((IntegerInput)target).MaxValue = value;
                }

                /// <summary>
                /// Lower bound; see SetIntegerMaxValue.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetIntegerMinValue(object target, int value)
                {
                        ((IntegerInput)target).MinValue = value;
                }

                /// <summary>
                /// Shows or hides the spin buttons that step the value up or down.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetShowUpDown(object target, bool value)
                {
                        ((NumericInputBase)target).ShowUpDown = value;
                }

                /// <summary>
                /// Casts to IntegerInput, not NumericInputBase, so a double input throws
                /// InvalidCastException here.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetIntegerValue(object target, int value)
                {
                        ((IntegerInput)target).Value = value;
                }

                /// <summary>
                /// Assigns dgv_Using on Common.MagicQuery. value must be a DataGridView or
                /// subclass, or null.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetMagicQueryGrid(object target, object value)
                {
                        ((Common.MagicQuery)target).dgv_Using = (DataGridView)value;
                }

                /// <summary>
                /// Assigns is横向 on Common.MagicQuery.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetMagicQueryHorizontal(object target, bool value)
                {
                        ((Common.MagicQuery)target).is横向 = value;
                }

                /// <summary>
                /// handler must be exactly a Common.MagicQuery.NewCondQueryHanlder. A delegate of
                /// another type with the same signature still fails the cast.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void AddMagicQueryHandler(object target, object handler)
                {
                        ((Common.MagicQuery)target).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)handler;
                }

                /// <summary>
                /// GroupBox TabStop decides whether the box itself takes focus when tabbing.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetGroupBoxTabStop(object target, bool value)
                {
                        ((System.Windows.Forms.GroupBox)target).TabStop = value;
                }

                /// <summary>
                /// Fully qualified because System.Windows.Forms also defines TabControl and both
                /// namespaces are imported.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCanReorderTabs(object target, bool value)
                {
                        ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
                }

                /// <summary>
                /// Dock style decides which parent edge the control attaches to, or Fill for the
                /// remaining space.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetDock(object target, DockStyle value)
                {
                        ((Control)target).Dock = value;
                }

                /// <summary>
                /// Font used only for the selected tab's caption.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetSelectedTabFont(object target, object value)
                {
                        ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
                }

                /// <summary>
                /// The index counts positions in the collection returned by GetTabs. Tabs must be
                /// added through AddTab before the index can refer to them.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetSelectedTabIndex(object target, int value)
                {
                        ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
                }

                /// <summary>
                /// Visual style of the DotNetBar tab strip.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetTabStyle(object target, eTabStripStyle value)
                {
                        ((DevComponents.DotNetBar.TabControl)target).Style = value;
                }

                /// <summary>
                /// Layout type of the DotNetBar tab strip.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetTabLayoutType(object target, eTabLayoutType value)
                {
                        ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
                }

                /// <summary>
                /// Returns the TabsCollection as object. AddTab needs this collection rather than
                /// the TabControl itself.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetTabs(object target)
                {
                        return ((DevComponents.DotNetBar.TabControl)target).Tabs;
                }

                /// <summary>
                /// Target is the collection from GetTabs; passing the TabControl throws
                /// InvalidCastException. Returns whatever TabsCollection.Add reports.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static int AddTab(object target, object tab)
                {
                        return ((TabsCollection)target).Add((TabItem)tab);
                }

                /// <summary>
                /// handler must be a TabStrip.SelectedTabChangedEventHandler. Because this
                /// subscribes to the TabControl, it fires as SetSelectedTabIndex or the user
                /// changes tabs.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void AddSelectedTabChangedHandler(object target, object handler)
                {
                        ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)handler;
                }

                /// <summary>
                /// Inner spacing between the control's edges and its content.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetPadding(object target, System.Windows.Forms.Padding value)
                {
                        ((Control)target).Padding = value;
                }

                /// <summary>
                /// Border type on a DotNetBar ItemStyle; SetItemStyleBorderSide picks which sides
                /// draw it.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetItemStyleBorder(object target, eBorderType value)
                {
                        ((ItemStyle)target).Border = value;
                }

                /// <summary>
                /// Selects which sides of the item draw the border set by SetItemStyleBorder.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetItemStyleBorderSide(object target, eBorderSide value)
                {
                        ((ItemStyle)target).BorderSide = value;
                }

                /// <summary>
                /// Links a TabControlPanel to the TabItem whose selection shows it. value must be a
                /// TabItem or null.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetPanelTabItem(object target, object value)
                {
                        ((TabControlPanel)target).TabItem = (TabItem)value;
                }

                /// <summary>
                /// Lets the date input hold no date instead of forcing one.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetDateAllowEmptyState(object target, bool value)
                {
                        ((DateTimeInput)target).AllowEmptyState = value;
                }

                /// <summary>
                /// Returns the drop-down button's InputButtonSettings, for example to hide it with
                /// SetButtonVisible.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetButtonDropDown(object target)
                {
                        return ((DateTimeInput)target).ButtonDropDown;
                }

                /// <summary>
                /// Target must be InputButtonSettings, such as from GetButtonDropDown or
                /// GetButtonFreeText.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetButtonVisible(object target, bool value)
                {
                        ((InputButtonSettings)target).Visible = value;
                }

                /// <summary>
                /// Date pattern string. Pair it with SetDateFormat, which chooses between standard
                /// and custom formats.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetCustomFormat(object target, object value)
                {
                        ((DateTimeInput)target).CustomFormat = (string)value;
                }

                /// <summary>
                /// Chooses the display format of the date input; see SetCustomFormat.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetDateFormat(object target, eDateTimePickerFormat value)
                {
                        ((DateTimeInput)target).Format = value;
                }

                /// <summary>
                /// Returns the drop-down MonthCalendarItem for SetAnnuallyMarkedDates,
                /// GetCommandsBackgroundStyle, SetDisplayMonth and SetMarkedDates.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetMonthCalendar(object target)
                {
                        return ((DateTimeInput)target).MonthCalendar;
                }

                /// <summary>
                /// value must be a DateTime[]. Only month and day matter for annual marks, so the
                /// same day is marked every year.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetAnnuallyMarkedDates(object target, object value)
                {
                        ((MonthCalendarItem)target).AnnuallyMarkedDates = (DateTime[])value;
                }

                /// <summary>
                /// Casts to CalendarBase and returns its BackgroundStyle as an ElementStyle object.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetCalendarBackgroundStyle(object target)
                {
                        return ((CalendarBase)target).BackgroundStyle;
                }

                /// <summary>
                /// Solid background colour on an ElementStyle. Scheme parts set through the
                /// colour-scheme setters are an alternative source.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetStyleBackColor(object target, Color value)
                {
                        ((ElementStyle)target).BackColor = value;
                }

                /// <summary>
                /// Returns the ElementStyle behind the calendar's command area, for the gradient
                /// and top-border setters below.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object GetCommandsBackgroundStyle(object target)
                {
                        return ((MonthCalendarItem)target).CommandsBackgroundStyle;
                }

                /// <summary>
                /// End colour of the background gradient, taken from the colour scheme.
                /// SetBackColorSchemePart supplies the start.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBackColor2SchemePart(object target, eColorSchemePart value)
                {
                        ((ElementStyle)target).BackColor2SchemePart = value;
                }

                /// <summary>
                /// Gradient direction in degrees; 90 runs from top to bottom.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBackColorGradientAngle(object target, int value)
                {
                        ((ElementStyle)target).BackColorGradientAngle = value;
                }

                /// <summary>
                /// Start colour of the background gradient, taken from the colour scheme.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBackColorSchemePart(object target, eColorSchemePart value)
                {
                        ((ElementStyle)target).BackColorSchemePart = value;
                }

                /// <summary>
                /// Line style of the top edge only.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBorderTop(object target, eStyleBorderType value)
                {
                        ((ElementStyle)target).BorderTop = value;
                }

                /// <summary>
                /// Top border colour taken from the colour scheme, so it follows scheme changes.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBorderTopColorSchemePart(object target, eColorSchemePart value)
                {
                        ((ElementStyle)target).BorderTopColorSchemePart = value;
                }

                /// <summary>
                /// Top border thickness in pixels.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetBorderTopWidth(object target, int value)
                {
                        ((ElementStyle)target).BorderTopWidth = value;
                }

                /// <summary>
                /// Month the calendar shows when opened.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetDisplayMonth(object target, DateTime value)
                {
                        ((MonthCalendarItem)target).DisplayMonth = value;
                }

                /// <summary>
                /// value must be a DateTime[]. These dates are marked only in their own year,
                /// unlike SetAnnuallyMarkedDates.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void SetMarkedDates(object target, object value)
                {
                        ((MonthCalendarItem)target).MarkedDates = (DateTime[])value;
                }
        }
}
