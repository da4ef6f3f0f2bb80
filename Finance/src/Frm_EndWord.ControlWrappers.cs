/*
 * Static helpers that each apply one configuration step to a control, cell style, column, tab item
 * or form passed in as a plain object. Each method casts its first argument to one concrete type
 * and then reads a property, assigns the second argument (cast as well when it is typed as
 * object), subscribes a handler or calls a layout method. They keep no state of their own, so the
 * only ordering comes from chaining: GetColumns feeds AddColumnRange, GetRowTemplate feeds
 * SetRowHeight, GetBackgroundStyle feeds the SetBorderBottom methods, and the Resume, EndInit and
 * PerformLayout wrappers close out a layout pass. A wrong argument type surfaces as an
 * InvalidCastException, and a null target as a NullReferenceException on the member access.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;

namespace Finance
{
    public partial class Frm_EndWord : FrmBaseDialog
    {
#pragma warning disable CS0618 // 类型或成员已过时
        /// <summary>
        /// Works on any Control subclass because the cast is to Control; the NoInlining attribute,
        /// like on every helper here, keeps the method as its own call frame instead of being
        /// folded into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetAnchor(object e, global::System.Windows.Forms.AnchorStyles i)
{
((global::System.Windows.Forms.Control)e).Anchor = i;
}

        /// <summary>
        /// Reads the system color on each call rather than caching it, so a later call reflects the
        /// user's current Windows color settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static global::System.Drawing.Color GetControlColor()
{
return global::System.Drawing.SystemColors.Control;
}

        /// <summary>
        /// The target must be a DotNetBar PanelEx; a plain WinForms Panel fails the cast even
        /// though it also has colors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCanvasColor(object e, global::System.Drawing.Color i)
{
((global::DevComponents.DotNetBar.PanelEx)e).CanvasColor = i;
}

        /// <summary>
        /// Requires the same PanelEx target as SetCanvasColor; the style enum decides which
        /// built-in DotNetBar scheme the panel paints with.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColorSchemeStyle(object e, global::DevComponents.DotNetBar.eDotNetBarStyle i)
{
((global::DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = i;
}

        /// <summary>
        /// A null second argument casts to a null Font without error and is handed straight to the
        /// control; any non-Font object throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetFont(object e, object i)
{
((global::System.Windows.Forms.Control)e).Font = (global::System.Drawing.Font)i;
}

        /// <summary>
        /// Returns the ElementStyle as object; the SetBorderBottom helpers below cast it back, so
        /// the usual chain is GetBackgroundStyle then SetBorderBottom, SetBorderBottomColor and
        /// SetBorderBottomWidth on the same result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetBackgroundStyle(object e)
{
return ((global::DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
}

        /// <summary>
        /// The target is an ElementStyle, not a control, so it must be the object returned by
        /// GetBackgroundStyle or another ElementStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBorderBottom(object e, global::DevComponents.DotNetBar.eStyleBorderType i)
{
((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
}

        /// <summary>
        /// The color is stored on the ElementStyle and only shows if the bottom border type set
        /// through SetBorderBottom draws a visible line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBorderBottomColor(object e, global::System.Drawing.Color i)
{
((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
}

        /// <summary>
        /// Width is in pixels and is written as given, with no clamping done here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBorderBottomWidth(object e, int i)
{
((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
}

        /// <summary>
        /// The target must be a Frame.MyControls.LableLine; the spelling of the type and of this
        /// helper is as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetLableLineColor(object e, global::System.Drawing.Color i)
{
((global::Frame.MyControls.LableLine)e).LineColor = i;
}

        /// <summary>
        /// Passing false removes the grid's trailing empty row used to add new records.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetAllowUserToAddRows(object e, bool i)
{
((global::System.Windows.Forms.DataGridView)e).AllowUserToAddRows = i;
}

        /// <summary>
        /// This helper and SetAllowUserToResizeRows only change what the user may do through the
        /// grid's own UI; rows can still be added or removed in code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetAllowUserToDeleteRows(object e, bool i)
{
((global::System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetAllowUserToResizeRows(object e, bool i)
{
((global::System.Windows.Forms.DataGridView)e).AllowUserToResizeRows = i;
}

        /// <summary>
        /// The target is a DataGridViewCellStyle, so the same helper serves default, header and
        /// alternating-row styles alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellAlignment(object e, global::System.Windows.Forms.DataGridViewContentAlignment i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).Alignment = i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellBackColor(object e, global::System.Drawing.Color i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).BackColor = i;
}

        /// <summary>
        /// Mirrors SetFont but for a cell style, where a null Font means the style inherits the
        /// font of its parent style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellFont(object e, object i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).Font = (global::System.Drawing.Font)i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static global::System.Drawing.Color GetWindowTextColor()
{
return global::System.Drawing.SystemColors.WindowText;
}

        /// <summary>
        /// Often paired with GetWindowTextColor so grid text follows the system text color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellForeColor(object e, global::System.Drawing.Color i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static global::System.Drawing.Color GetHighlightColor()
{
return global::System.Drawing.SystemColors.Highlight;
}

        /// <summary>
        /// Highlight from GetHighlightColor is the usual value, which keeps selected cells matching
        /// the system selection color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellSelectionBackColor(object e, global::System.Drawing.Color i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static global::System.Drawing.Color GetHighlightTextColor()
{
return global::System.Drawing.SystemColors.HighlightText;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellSelectionForeColor(object e, global::System.Drawing.Color i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = i;
}

        /// <summary>
        /// NotSet lets the style inherit wrapping from its parent style, True wraps long text onto
        /// several lines inside the cell, and False keeps it on one line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellWrapMode(object e, global::System.Windows.Forms.DataGridViewTriState i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = i;
}

        /// <summary>
        /// The cell style object is passed without change, so a style built with the SetCell
        /// helpers can be assigned here as a whole.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnHeadersDefaultCellStyle(object e, object i)
{
((global::System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnHeadersHeightSizeMode(object e, global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
{
((global::System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = i;
}

        /// <summary>
        /// Returns the grid's DataGridViewColumnCollection as object so it can be passed to
        /// AddColumnRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetColumns(object e)
{
return ((global::System.Windows.Forms.DataGridView)e).Columns;
}

        /// <summary>
        /// The second argument must be an array; array covariance lets a
        /// DataGridViewTextBoxColumn[] pass the cast, but a List of columns throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void AddColumnRange(object e, object i)
{
((global::System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((global::System.Windows.Forms.DataGridViewColumn[])i);
}

        /// <summary>
        /// Like the other Get Color helpers, returns a system color and ignores all input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static global::System.Drawing.Color GetWindowColor()
{
return global::System.Drawing.SystemColors.Window;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static global::System.Drawing.Color GetControlTextColor()
{
return global::System.Drawing.SystemColors.ControlText;
}

        /// <summary>
        /// Sets the style every cell falls back to unless a column, row or alternating-row style
        /// overrides it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridDefaultCellStyle(object e, object i)
{
((global::System.Windows.Forms.DataGridView)e).DefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
}

        /// <summary>
        /// Colors the lines drawn between cells, separate from any cell back color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridColor(object e, global::System.Drawing.Color i)
{
((global::System.Windows.Forms.DataGridView)e).GridColor = i;
}

        /// <summary>
        /// With false the user can select only one cell or row at a time; code can still set
        /// selection freely.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetMultiSelect(object e, bool i)
{
((global::System.Windows.Forms.DataGridView)e).MultiSelect = i;
}

        /// <summary>
        /// Grid-wide read-only, unlike SetBandReadOnly which affects one column or row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridReadOnly(object e, bool i)
{
((global::System.Windows.Forms.DataGridView)e).ReadOnly = i;
}

        /// <summary>
        /// Width of the row-header strip on the left side of the grid, in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetRowHeadersWidth(object e, int i)
{
((global::System.Windows.Forms.DataGridView)e).RowHeadersWidth = i;
}

        /// <summary>
        /// Returns the template row whose settings the grid copies when it creates new rows, so
        /// changes only affect rows made afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetRowTemplate(object e)
{
return ((global::System.Windows.Forms.DataGridView)e).RowTemplate;
}

        /// <summary>
        /// Usually called with the result of GetRowTemplate, e.g. a height of 25 makes each later
        /// row 25 pixels tall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetRowHeight(object e, int i)
{
((global::System.Windows.Forms.DataGridViewRow)e).Height = i;
}

        /// <summary>
        /// Works together with SetMultiSelect; for example FullRowSelect with MultiSelect false
        /// lets the user pick exactly one whole row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetSelectionMode(object e, global::System.Windows.Forms.DataGridViewSelectionMode i)
{
((global::System.Windows.Forms.DataGridView)e).SelectionMode = i;
}

        /// <summary>
        /// Names the data-source property or column whose values fill this grid column when the
        /// grid is bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetDataPropertyName(object e, object i)
{
((global::System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)i;
}

        /// <summary>
        /// HeaderText is the caption shown to the user, while SetColumnName sets the key used to
        /// look the column up in the Columns collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetHeaderText(object e, object i)
{
((global::System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)i;
}

        /// <summary>
        /// Column names act as lookup keys such as Columns["name"], so each column in a grid should
        /// get a distinct one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnName(object e, object i)
{
((global::System.Windows.Forms.DataGridViewColumn)e).Name = (string)i;
}

        /// <summary>
        /// Casts to DataGridViewBand, the shared base of columns and rows, so it can lock either a
        /// single column or a single row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBandReadOnly(object e, bool i)
{
((global::System.Windows.Forms.DataGridViewBand)e).ReadOnly = i;
}

        /// <summary>
        /// Column width in pixels, taken as given with no checks here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnWidth(object e, int i)
{
((global::System.Windows.Forms.DataGridViewColumn)e).Width = i;
}

        /// <summary>
        /// Uses .NET format strings; for example "N2" turns 1234.5 into 1,234.50 under en-US
        /// culture, and the text is culture dependent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellFormat(object e, object i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)i;
}

        /// <summary>
        /// Band-level style overrides the grid default for that one column or row only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBandDefaultCellStyle(object e, object i)
{
((global::System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
}

        /// <summary>
        /// The control passed in becomes the panel shown when this DotNetBar TabItem is selected;
        /// it must be a Control or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetAttachedControl(object e, object i)
{
((global::DevComponents.DotNetBar.TabItem)e).AttachedControl = (global::System.Windows.Forms.Control)i;
}

        /// <summary>
        /// Both TabItem helpers target the DotNetBar item, not a WinForms TabPage, so a TabPage
        /// fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabItemName(object e, object i)
{
((global::DevComponents.DotNetBar.TabItem)e).Name = (string)i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabItemText(object e, object i)
{
((global::DevComponents.DotNetBar.TabItem)e).Text = (string)i;
}

        /// <summary>
        /// Changes only what accessibility tools report for the control, not how it looks or
        /// behaves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetAccessibleRole(object e, global::System.Windows.Forms.AccessibleRole i)
{
((global::System.Windows.Forms.Control)e).AccessibleRole = i;
}

        /// <summary>
        /// Stores the grid in the dgvToolButton field dgv_Using; the value must be a DataGridView
        /// and null passes the cast unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolButtonGrid(object e, object i)
{
((global::Frame.MyControls.dgvToolButton)e).dgv_Using = (global::System.Windows.Forms.DataGridView)i;
}

        /// <summary>
        /// This helper and the others up to SetTheHeaderText each write one string or flag straight
        /// into a dgvToolButton member; nothing here checks the values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetExcelCaption(object e, object i)
{
((global::Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToExcelAndPrint(object e, bool i)
{
((global::Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
}

        /// <summary>
        /// The direction value uses the ToolStripDropDownDirection enum, for example BelowLeft or
        /// AboveRight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetMenuLocation(object e, global::System.Windows.Forms.ToolStripDropDownDirection i)
{
((global::Frame.MyControls.dgvToolButton)e).menuLocation = i;
}

        /// <summary>
        /// Passes the string to NoShowColumns as is; null passes the string cast unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetNoShowColumns(object e, object i)
{
((global::Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTheEndText(object e, object i)
{
((global::Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTheHeaderText(object e, object i)
{
((global::Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
}

        /// <summary>
        /// Applies to every other row; values it leaves unset fall back to the grid's default cell
        /// style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetAlternatingRowsDefaultCellStyle(object e, object i)
{
((global::System.Windows.Forms.DataGridView)e).AlternatingRowsDefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
}

        /// <summary>
        /// Like SetBandReadOnly, accepts either a column or a row because the cast is to
        /// DataGridViewBand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBandVisible(object e, bool i)
{
((global::System.Windows.Forms.DataGridViewBand)e).Visible = i;
}

        /// <summary>
        /// No cast on the value, so any object can be the null display value, for example an empty
        /// string for blank cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellNullValue(object e, object i)
{
((global::System.Windows.Forms.DataGridViewCellStyle)e).NullValue = i;
}

        /// <summary>
        /// Casts to the WinForms Label, so only labels derived from that class are accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetLabelTextAlign(object e, global::System.Drawing.ContentAlignment i)
{
((global::System.Windows.Forms.Label)e).TextAlign = i;
}

        /// <summary>
        /// The target is Frame.TextBoxLine, not a standard TextBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTextBoxLineColor(object e, global::System.Drawing.Color i)
{
((global::Frame.TextBoxLine)e).LineColor = i;
}

        /// <summary>
        /// Casts to TextBoxBase, so it works for TextBox, RichTextBox and classes derived from
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTextBoxReadOnly(object e, bool i)
{
((global::System.Windows.Forms.TextBoxBase)e).ReadOnly = i;
}

        /// <summary>
        /// Only DotNetBar ButtonX controls expose ColorTable, so a WinForms Button fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetButtonColorTable(object e, global::DevComponents.DotNetBar.eButtonColor i)
{
((global::DevComponents.DotNetBar.ButtonX)e).ColorTable = i;
}

        /// <summary>
        /// Casts to PopupItemControl, a base class shared by DotNetBar controls such as ButtonX, so
        /// one helper sets the style on any of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetPopupStyle(object e, global::DevComponents.DotNetBar.eDotNetBarStyle i)
{
((global::DevComponents.DotNetBar.PopupItemControl)e).Style = i;
}

        /// <summary>
        /// Writes the Common.DateInterval field _CurrentDate directly, as a field assignment rather
        /// than through any property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCurrentDate(object e, global::System.DateTime i)
{
((global::Common.DateInterval)e)._CurrentDate = i;
}

        /// <summary>
        /// Also a direct write to a DateInterval field, in this case _IsHorizontal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetIsHorizontal(object e, bool i)
{
((global::Common.DateInterval)e)._IsHorizontal = i;
}

        /// <summary>
        /// Size.Empty, that is zero by zero, means no maximum in WinForms; this helper and
        /// SetMinimumSize apply to any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetMaximumSize(object e, global::System.Drawing.Size i)
{
((global::System.Windows.Forms.Control)e).MaximumSize = i;
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetMinimumSize(object e, global::System.Drawing.Size i)
{
((global::System.Windows.Forms.Control)e).MinimumSize = i;
}

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than the
        /// given size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetClientSize(object e, global::System.Drawing.Size i)
{
((global::System.Windows.Forms.Form)e).ClientSize = i;
}

        /// <summary>
        /// Requires a Form; setting this on a plain control fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetFormBorderStyle(object e, global::System.Windows.Forms.FormBorderStyle i)
{
((global::System.Windows.Forms.Form)e).FormBorderStyle = i;
}

        /// <summary>
        /// Control names serve as keys for lookups such as Controls.Find, so duplicates make those
        /// lookups ambiguous.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlName(object e, object i)
{
((global::System.Windows.Forms.Control)e).Name = (string)i;
}

        /// <summary>
        /// Uses +=, so calling it twice with the same handler makes Load run it twice; the value
        /// must be exactly an EventHandler, because a different delegate type with the same
        /// signature fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void AddLoadHandler(object e, object i)
{
((global::System.Windows.Forms.Form)e).Load += (global::System.EventHandler)i;
}

        /// <summary>
        /// True runs any pending layout at once, while false only re-enables layout and leaves the
        /// work for later; it only matters after a matching SuspendLayout on the same control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void ResumeControlLayout(object e, bool i)
{
((global::System.Windows.Forms.Control)e).ResumeLayout(i);
}

        /// <summary>
        /// Ends an ISupportInitialize batch begun with BeginInit; components such as DataGridView
        /// apply settings held back during initialization at this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void EndInit(object e)
{
((global::System.ComponentModel.ISupportInitialize)e).EndInit();
}

        /// <summary>
        /// Unlike ResumeControlLayout, this one requires a DotNetBar TabControl and throws
        /// InvalidCastException for any other control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void ResumeTabControlLayout(object e, bool i)
{
((global::DevComponents.DotNetBar.TabControl)e).ResumeLayout(i);
}

        /// <summary>
        /// Forces an immediate layout pass, typically the last step after the Resume calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void PerformControlLayout(object e)
{
((global::System.Windows.Forms.Control)e).PerformLayout();
}

        /// <summary>
        /// Despite the name, the cast is to Control, so it accepts any control and does the same as
        /// ResumeControlLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void ResumeFormLayout(object e, bool i)
{
((global::System.Windows.Forms.Control)e).ResumeLayout(i);
}
#pragma warning restore CS0618 // 类型或成员已过时
    }
}
