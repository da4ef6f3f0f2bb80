/*
 * Static helpers that each set, read or subscribe to one member of a WinForms or DotNetBar object
 * that is passed in as a plain object, casting it to the concrete type first. The target, and any
 * reference-type value, is typed only as object, so a wrong argument shows up only at run time: a
 * mismatched type throws InvalidCastException, and a null target casts cleanly but then throws
 * NullReferenceException on the member access. The getters that return an inner object, such as a
 * row template, background style or border, hand it back as object so the matching setters can be
 * applied to it next. The Resume and EndInit helpers close layout and initialization blocks that
 * must already have been opened on the same object. Every helper method carries NoInlining, so the
 * JIT keeps each one as a separate call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using DevComponents.DotNetBar;
namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        /// <summary>
        /// Only the target cast can fail here, because value is already the enum type. For example,
        /// MiddleRight places cell text flush right and centred vertically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }
        /// <summary>
        /// The value arrives as object and is cast to Font. A null value casts cleanly and leaves
        /// the style without a font of its own, so the cell falls back to the font it inherits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }
        /// <summary>
        /// System colors follow the user's current Windows theme instead of fixed RGB values, so
        /// styles set from these getters change with the theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }
        /// <summary>
        /// Highlight and HighlightText are the theme's own selection pair, so using them together
        /// for SelectionBackColor and SelectionForeColor keeps selected text readable under any
        /// theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        /// <summary>
        /// True wraps text inside the cell, False keeps it on one line, and NotSet takes the
        /// setting from the style this one inherits from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }
        /// <summary>
        /// The value must be a DataGridViewCellStyle. It applies only to the header row, while
        /// SetGridDefaultCellStyle covers the data cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// The grid rejects header heights outside its allowed range with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeight = value;
        }
        /// <summary>
        /// AutoSize makes the grid compute the header height from the header content, while the
        /// resizing modes keep the height set through SetGridColumnHeadersHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// The target is a grid's Columns collection, not the grid itself, and value must be a
        /// DataGridViewColumn array. A null array throws ArgumentNullException. A column that
        /// already belongs to a grid throws InvalidOperationException. Columns are appended in
        /// array order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }
        /// <summary>
        /// This style is the base that the column, row and cell styles set by the other helpers
        /// inherit from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// Sets the color of the lines drawn between cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }
        /// <summary>
        /// This is the only grid helper that casts to DevComponents DataGridViewX. A plain
        /// DataGridView that the other grid helpers accept throws InvalidCastException here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)target).HighlightSelectedColumnHeaders = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }
        /// <summary>
        /// This makes the whole grid read-only, whereas SetBandReadOnly covers a single row or
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersVisible(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersVisible = value;
        }
        /// <summary>
        /// Like the header height, RowHeadersWidth is range-checked by the grid and throws
        /// ArgumentOutOfRangeException when the value is out of range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }
        /// <summary>
        /// Returns the row the grid uses as the model for new rows, typed as object so it can be
        /// passed straight to SetRowHeight. Only rows added after the change pick up the new
        /// height. Rows that already exist keep their current height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }
        /// <summary>
        /// The column-selection modes throw InvalidOperationException if any column still has an
        /// Automatic SortMode, so SetTextBoxColumnSortMode must move such columns off Automatic
        /// before this is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }
        /// <summary>
        /// Each call adds one more subscription, so passing the same handler twice makes it run
        /// twice per click. The value must be exactly a DataGridViewCellEventHandler, because a
        /// delegate of another type with the same signature does not cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellClickHandler(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellClick += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// Raised on a double-click inside a cell. Like the click helper, repeated calls stack
        /// handlers rather than replacing them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDoubleClickHandler(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseDoubleClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        /// <summary>
        /// The handler runs on header clicks in addition to the grid's own sorting whenever the
        /// clicked column's SortMode is Automatic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaderMouseClickHandler(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeaderMouseClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        /// <summary>
        /// Binds the column to the data-source field of this name. If no field matches, the column
        /// stays unbound and shows nothing. A null value clears the binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }
        /// <summary>
        /// Casts to DataGridViewBand, the common base of columns and rows, so the same helper
        /// styles either kind of band.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }
        /// <summary>
        /// Name is the key used to look a column up in the Columns collection, whereas HeaderText
        /// is only what the header shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }
        /// <summary>
        /// A hidden column stays bound and keeps its values, so code can still read them while
        /// users cannot see them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }
        /// <summary>
        /// The format string is applied to formattable cell values. For example, "N2" shows 1234.5
        /// as 1,234.50 under a culture that groups with commas.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }
        /// <summary>
        /// Only a DataGridViewTextBoxColumn is accepted, so a button column throws
        /// InvalidCastException. Automatic sorts on header click, Programmatic leaves sorting to
        /// code, and NotSortable disables it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object target, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGradientActiveCaptionColor()
        {
            return System.Drawing.SystemColors.GradientActiveCaption;
        }
        /// <summary>
        /// Unlike the other color getters, this returns a fixed color that ignores the theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }
        /// <summary>
        /// NotSet lets the band inherit the grid's resizing setting. True and False override that
        /// setting for this column or row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }
        /// <summary>
        /// This text appears on the buttons only while SetUseColumnTextForButtonValue is true. When
        /// it is false, each button shows its own cell value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)target).Text = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)target).AccessibleRole = value;
        }
        /// <summary>
        /// For example, Top | Right keeps the control's distance to the parent's top and right
        /// edges when the parent is resized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }
        /// <summary>
        /// The target must be a DevComponents ButtonX, and the enum picks one of its predefined
        /// color sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }
        /// <summary>
        /// This is the general Control.Click event. As with the grid events, each call adds another
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)value;
        }
        /// <summary>
        /// Returns the control's DotNetBar ElementStyle as object. SetElementStyleClass, and the
        /// border setters below, take that object as their target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }
        /// <summary>
        /// Sets the Class name on the ElementStyle returned by GetBackgroundStyle or
        /// GetTextBoxBorder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object target, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }
        /// <summary>
        /// Writes _CurrentDate on the Common.DateInterval target. What that member drives is
        /// defined inside DateInterval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalCurrentDate(object target, System.DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalIsHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }
        /// <summary>
        /// A null font casts cleanly and makes the control take its font from its parent again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
        }
        /// <summary>
        /// A zero width or height in MaximumSize means that dimension has no upper limit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)target).MaximumSize = value;
        }
        /// <summary>
        /// If the new minimum is larger than the current maximum, the control raises the maximum to
        /// match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)target).MinimumSize = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }
        /// <summary>
        /// The target must be a DevComponents PanelEx. CanvasColor is the color around the panel's
        /// drawn area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }
        /// <summary>
        /// Returns the TextBoxX border style as object so the three bottom-border setters that
        /// follow can act on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }
        /// <summary>
        /// Together with the color and width setters below, this builds a bottom-only border on the
        /// style returned by GetTextBoxBorder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }
        /// <summary>
        /// The target must be a Frame.TextBoxLine. The property is set as it stands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }
        /// <summary>
        /// Casts to TextBoxBase, so any text box deriving from it is accepted. Read-only text can
        /// still be selected and copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.TextBoxBase)target).ReadOnly = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AutoSize = value;
        }
        /// <summary>
        /// This takes System.Drawing.ContentAlignment, a different enum from the
        /// DataGridViewContentAlignment used by SetCellStyleAlignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, System.Drawing.ContentAlignment value)
        {
            ((System.Windows.Forms.Label)target).TextAlign = value;
        }
        /// <summary>
        /// Points dgv_Using on the Frame.MyControls.dgvToolButton at a grid. The value must be a
        /// DataGridView, and DataGridViewX qualifies because it derives from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }
        /// <summary>
        /// Sets ExcelCaption on the dgvToolButton as a string. A null value casts cleanly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonIsToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }
        /// <summary>
        /// Sets menuLocation using the standard ToolStripDropDownDirection enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }
        /// <summary>
        /// Sets NoShowColumns on the dgvToolButton to the given string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }
        /// <summary>
        /// These two setters assign TheEndText and TheHeaderText on the dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }
        /// <summary>
        /// The attached control is the panel that the DotNetBar tab shows when that tab is
        /// selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }
        /// <summary>
        /// Pressing Escape on the form clicks this button. A null value clears the setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormCancelButton(object target, object value)
        {
            ((System.Windows.Forms.Form)target).CancelButton = (System.Windows.Forms.IButtonControl)value;
        }
        /// <summary>
        /// ClientSize covers only the area inside the borders and title bar, so the window's outer
        /// size ends up larger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }
        /// <summary>
        /// False removes the minimize button from the title bar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormMinimizeBox(object target, bool value)
        {
            ((System.Windows.Forms.Form)target).MinimizeBox = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }
        /// <summary>
        /// Load is raised once, before the form is first shown, so a handler added after that point
        /// does not run for this form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object value)
        {
            ((System.Windows.Forms.Form)target).Load += (System.EventHandler)value;
        }
        /// <summary>
        /// True runs any pending layout at once, and false only lifts the suspension. Each call
        /// must match an earlier SuspendLayout on the same control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }
        /// <summary>
        /// Ends an ISupportInitialize block, such as one on a grid. It must follow a BeginInit on
        /// the same object, and deferred property work is applied at this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }
        /// <summary>
        /// Same as ResumeControlLayout, but the target must be a DevComponents TabControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }
        /// <summary>
        /// Forces an immediate layout pass on the control and its children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }
        /// <summary>
        /// The cast is only to Control, so any control is accepted here, not just forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }
        /// <summary>
        /// The signature takes only the sender, with no event-args parameter, so any void method
        /// taking one object matches it.
        /// </summary>
        public delegate void BoiledEventHandler(object sender);
    }
}
