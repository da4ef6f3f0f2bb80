/*
 * Static helpers that each take a control, style or collection typed as object, cast it to one
 * concrete WinForms or DotNetBar type, and then set one property, read one property, add a range,
 * or subscribe one event handler. The methods share no state and need no call order among
 * themselves, except where the underlying property is tied to another, such as Dock with Anchor or
 * Width with MinimumWidth. Getters return object so that their result can be passed straight back
 * into another helper. A wrong argument type throws InvalidCastException at the cast, and a null
 * target throws NullReferenceException when the member is accessed.
 */
#region 命名空间
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;


using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Type = System.Type;
using Frame;
//增加命名空间
using Frame.MyControls;
#endregion

namespace Stock
{
    /// <summary>
    /// 进库修改窗体
    /// </summary>
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Casts to ItemStyle, so any other object throws InvalidCastException before the alignment
        /// is written.
        /// </summary>
        internal static void SetItemStyleAlignment(object item, StringAlignment value)
        {
            ((ItemStyle)item).Alignment = value;
        }

        /// <summary>
        /// Returns the ItemStyle's BackColor1 as object; SetColorExColor and SetColorSchemePart
        /// cast their first argument to ColorEx, so they accept this result only when it is a
        /// ColorEx.
        /// </summary>
        internal static object GetItemStyleBackColor1(object item)
        {
            return ((ItemStyle)item).BackColor1;
        }

        /// <summary>
        /// Gives a Color as a plain method call, like the other colour getters here, for callers
        /// that build values through these helpers.
        /// </summary>
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// Writes Color on a ColorEx. A value from one of the ItemStyle colour getters above can be
        /// passed here as long as it is a ColorEx.
        /// </summary>
        internal static void SetColorExColor(object colorEx, Color value)
        {
            ((ColorEx)colorEx).Color = value;
        }

        /// <summary>
        /// Same pattern as GetItemStyleBackColor1, but for the second colour of the item's
        /// gradient.
        /// </summary>
        internal static object GetItemStyleBackColor2(object item)
        {
            return ((ItemStyle)item).BackColor2;
        }

        /// <summary>
        /// Builds an opaque colour with alpha 255. Each component must be between 0 and 255, or
        /// Color.FromArgb throws ArgumentException. For example, (240, 240, 240) is accepted and
        /// (256, 0, 0) throws.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Returns the border colour object so its colour or scheme part can then be set through
        /// the ColorEx helpers.
        /// </summary>
        internal static object GetItemStyleBorderColor(object item)
        {
            return ((ItemStyle)item).BorderColor;
        }

        /// <summary>
        /// Sets which DotNetBar colour-scheme entry the ColorEx follows, as an alternative to
        /// giving it a fixed Color.
        /// </summary>
        internal static void SetColorSchemePart(object colorEx, eColorSchemePart value)
        {
            ((ColorEx)colorEx).ColorSchemePart = value;
        }

        /// <summary>
        /// Returns the ItemStyle's foreground colour as object, in the same form as the other
        /// ItemStyle colour getters.
        /// </summary>
        internal static object GetItemStyleForeColor(object item)
        {
            return ((ItemStyle)item).ForeColor;
        }

        /// <summary>
        /// Angle of the gradient drawn between BackColor1 and BackColor2.
        /// </summary>
        internal static void SetItemStyleGradientAngle(object item, int value)
        {
            ((ItemStyle)item).GradientAngle = value;
        }

        /// <summary>
        /// Location is relative to the parent's client area. It has no lasting effect once the
        /// control is docked, because Dock then decides where the control sits.
        /// </summary>
        internal static void SetControlLocation(object control, Point value)
        {
            ((Control)control).Location = value;
        }

        internal static void SetControlTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        /// <summary>
        /// The value must be a string or null; any other type throws InvalidCastException. The same
        /// holds for every (string) cast in the setters below.
        /// </summary>
        internal static void SetControlText(object control, object value)
        {
            ((Control)control).Text = (string)value;
        }

        /// <summary>
        /// Returns the live child collection, not a copy, so AddControl on this result changes the
        /// control at once.
        /// </summary>
        internal static object GetControlControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Expects the collection from GetControlControls. Adding a control that already has a
        /// parent moves it to this one.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Dock and Anchor exclude each other in WinForms, so setting one resets the other;
        /// whichever of this and SetControlAnchor runs last decides the layout.
        /// </summary>
        internal static void SetControlDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void SetControlAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        /// <summary>
        /// Casts to the DotNetBar ButtonX, so a standard Button throws InvalidCastException.
        /// </summary>
        internal static void SetButtonColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }

        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// Each call adds one more subscription, so registering the same handler twice makes it run
        /// twice per click. A null handler casts and combines to no change.
        /// </summary>
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// See SetControlDock: setting Anchor clears any Dock set earlier.
        /// </summary>
        internal static void SetControlAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// Casts to dgvToolButton and stores the grid in its dgv_Using member. The grid argument
        /// must be a DataGridView or null.
        /// </summary>
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// The setters from here through SetToolButtonHeaderText each write one dgvToolButton
        /// member as given, with a string cast where the value is text.
        /// </summary>
        internal static void SetToolButtonExcelCaption(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonExportAndPrint(object toolButton, bool value)
        {
            ((dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)toolButton).menuLocation = value;
        }

        internal static void SetToolButtonHiddenColumns(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).NoShowColumns = (string)value;
        }

        internal static void SetToolButtonEndText(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).TheHeaderText = (string)value;
        }

        internal static void SetControlAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }

        /// <summary>
        /// When true, users can drag column headers to reorder the columns; DisplayIndex changes,
        /// not the column collection.
        /// </summary>
        internal static void SetGridAllowUserToOrderColumns(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        internal static void SetGridBackgroundColor(object grid, Color value)
        {
            ((DataGridView)grid).BackgroundColor = value;
        }

        /// <summary>
        /// Decides whether copying to the clipboard includes header text along with the selected
        /// cells.
        /// </summary>
        internal static void SetGridClipboardCopyMode(object grid, DataGridViewClipboardCopyMode value)
        {
            ((DataGridView)grid).ClipboardCopyMode = value;
        }

        /// <summary>
        /// Applies to a DataGridViewCellStyle object; it is a different enum from the ItemStyle
        /// alignment set by SetItemStyleAlignment.
        /// </summary>
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// The SystemColors getters below follow the user's Windows colour settings, whereas
        /// WhiteSmoke and White are fixed values.
        /// </summary>
        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The font must be a Font or null; a null font leaves the style to inherit its font from
        /// the grid.
        /// </summary>
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Replaces the whole header style object, so it should already hold every value set
        /// through the SetCellStyle* helpers.
        /// </summary>
        internal static void SetGridColumnHeadersStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// This height only holds while the header size mode is not AutoSize; the auto-size mode
        /// recomputes it.
        /// </summary>
        internal static void SetGridColumnHeadersHeight(object grid, int value)
        {
            ((DataGridView)grid).ColumnHeadersHeight = value;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the live column collection used by AddColumnRange.
        /// </summary>
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The range must be an array whose runtime type is DataGridViewColumn[] or an array of a
        /// derived column type, thanks to array covariance; a plain object[] throws
        /// InvalidCastException.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static void SetControlContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static Color GetGrayTextColor()
        {
            return SystemColors.GrayText;
        }

        /// <summary>
        /// As with the header style, the style object is replaced as a whole.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridEditMode(object grid, DataGridViewEditMode value)
        {
            ((DataGridView)grid).EditMode = value;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// Sets how the input method editor behaves while this control has focus.
        /// </summary>
        internal static void SetControlImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridRowHeadersStyle(object grid, object style)
        {
            ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the template row; a height set on it through SetRowHeight applies to rows the
        /// grid creates afterwards, not to rows already added.
        /// </summary>
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// The grid event helpers below follow the same pattern as AddControlClick: each call adds
        /// one subscription, and the handler must be the exact delegate type used in the cast.
        /// </summary>
        internal static void AddGridCellEndEdit(object grid, object handler)
        {
            ((DataGridView)grid).CellEndEdit += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridCellEnter(object grid, object handler)
        {
            ((DataGridView)grid).CellEnter += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridCellLeave(object grid, object handler)
        {
            ((DataGridView)grid).CellLeave += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridCellMouseDown(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddGridCellMouseUp(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddGridCellValidated(object grid, object handler)
        {
            ((DataGridView)grid).CellValidated += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// A handler on CellValidating can set Cancel on its event arguments to keep the user in
        /// the cell, and CellValidated then does not fire for that attempt.
        /// </summary>
        internal static void AddGridCellValidating(object grid, object handler)
        {
            ((DataGridView)grid).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        internal static void AddGridCellValueChanged(object grid, object handler)
        {
            ((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridColumnWidthChanged(object grid, object handler)
        {
            ((DataGridView)grid).ColumnWidthChanged += (DataGridViewColumnEventHandler)handler;
        }

        internal static void AddGridCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        internal static void AddGridEditingControlShowing(object grid, object handler)
        {
            ((DataGridView)grid).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        internal static void AddGridScroll(object grid, object handler)
        {
            ((DataGridView)grid).Scroll += (ScrollEventHandler)handler;
        }

        /// <summary>
        /// Binds the column to a field or property of the data source by name.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn, so a button column passed here throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetTextColumnMaxInputLength(object column, int value)
        {
            ((DataGridViewTextBoxColumn)column).MaxInputLength = value;
        }

        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        internal static void SetTextColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so these band helpers accept
        /// either.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// A column's Width may not go below MinimumWidth; setting a Width lower than the current
        /// minimum throws, so the minimum is best set before a smaller width.
        /// </summary>
        internal static void SetColumnMinimumWidth(object column, int value)
        {
            ((DataGridViewColumn)column).MinimumWidth = value;
        }

        /// <summary>
        /// Applied to values that support formatting; for example, "N2" shows 3.5 as "3.50".
        /// </summary>
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        /// <summary>
        /// Takes the value without a cast, so any object, including null, is accepted. It is shown
        /// in cells whose value is null or DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// Any mode other than None lets the grid recompute the width, overriding what
        /// SetColumnWidth wrote.
        /// </summary>
        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// This text shows on the buttons only when SetButtonColumnUseText is true; otherwise each
        /// cell shows its own value.
        /// </summary>
        internal static void SetButtonColumnText(object column, object value)
        {
            ((DataGridViewButtonColumn)column).Text = (string)value;
        }

        internal static void SetColumnToolTipText(object column, object value)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)value;
        }

        internal static void SetButtonColumnUseText(object column, bool value)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
        }

        /// <summary>
        /// Returns the live item collection of the strip, used by AddToolStripItemRange.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        internal static void AddToolStripItemRange(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        /// <summary>
        /// A handler can set Cancel on its CancelEventArgs to stop the drop-down from opening.
        /// </summary>
        internal static void AddDropDownOpening(object dropDown, object handler)
        {
            ((ToolStripDropDown)dropDown).Opening += (System.ComponentModel.CancelEventHandler)handler;
        }

        internal static void SetToolStripItemName(object item, object value)
        {
            ((ToolStripItem)item).Name = (string)value;
        }

        internal static void SetToolStripItemSize(object item, Size value)
        {
            ((ToolStripItem)item).Size = value;
        }

        internal static void SetToolStripItemText(object item, object value)
        {
            ((ToolStripItem)item).Text = (string)value;
        }

        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Casts to the DotNetBar PopupItemControl, the type that the Style property is set on
        /// here.
        /// </summary>
        internal static void SetPopupItemStyle(object control, eDotNetBarStyle value)
        {
            ((PopupItemControl)control).Style = value;
        }

        internal static void SetButtonTooltip(object button, object value)
        {
            ((ButtonX)button).Tooltip = (string)value;
        }
    }
}
