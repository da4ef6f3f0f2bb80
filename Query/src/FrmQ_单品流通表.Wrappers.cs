/*
 * Static helpers for this partial form class, used to configure WinForms, DotNetBar and project
 * controls. Each one takes the target as object, casts it to one fixed type, and then sets one
 * property, attaches one event handler or reads back one object or colour. Getters hand back
 * sub-objects, such as a grid's row template or a control's style, which are then passed to the
 * matching setters. The layout and initialization helpers near the end finish a setup sequence:
 * ResumeLayout balances an earlier SuspendLayout, and EndInit closes an earlier BeginInit. Every
 * helper is marked NoInlining, so the JIT keeps it as its own call frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar.Controls;
using Frame;
using System.Xml.Serialization;
using FrmParameter;
using CommClass;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using Common;
using IParameters;
using FrmParameter.Frm;

namespace Query
{
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        /// <summary>
        /// The panel must be a DotNetBar PanelEx. Any other type throws InvalidCastException, and a
        /// null panel throws NullReferenceException when the property is set. Every helper below
        /// follows the same cast-then-access pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object panel, eDotNetBarStyle value)
        {
            ((PanelEx)panel).ColorSchemeStyle = value;
        }

        /// <summary>
        /// In WinForms, setting Dock to anything but None makes the layout engine ignore Anchor, so
        /// the order of SetDock and SetAnchor calls on one control matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// The string cast lets a null value through unchanged, and Control.Name then stores an
        /// empty name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// The style must be a DotNetBar ItemStyle, not the ElementStyle used by SetStyleClass and
        /// the border setters further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object style, eBorderType value)
        {
            ((ItemStyle)style).Border = value;
        }

        /// <summary>
        /// TabIndex only orders controls that share the same parent, so equal or overlapping values
        /// across different containers do not conflict.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        /// <summary>
        /// With false, the grid shows no trailing blank row for new entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// The Color struct is copied into the style. Changing a Color variable later does not
        /// affect this style object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The style object is assigned, not cloned. Rows on every second line use it on top of
        /// DefaultCellStyle, and later edits to the same object still show through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// The font is cast, not copied. It stays owned by the caller and must not be disposed
        /// while the grid still uses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object value)
        {
            ((DataGridViewCellStyle)style).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Returns the system text colour for the current Windows theme, so the value can differ
        /// between machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        /// <summary>
        /// Typically paired with SetCellStyleSelectionBackColor, so selected cells follow the
        /// system selection colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        /// <summary>
        /// The matching foreground for the Highlight background, read from the system palette at
        /// call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object style, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet leaves wrapping to the inherited style, True wraps text
        /// inside the cell, and False truncates it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Header styling is separate from DefaultCellStyle: a header style only affects the header
        /// row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// With AutoSize, the header row height follows the header text. With DisableResizing or
        /// EnableResizing, the fixed height is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The value must be a DataGridViewColumn array. Because .NET arrays are covariant, an
        /// array of a derived type such as DataGridViewTextBoxColumn[] also passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object value)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        /// <summary>
        /// System window background colour, read when called. A theme change afterwards does not
        /// update values already stored in styles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// System text colour for controls. It differs from WindowText in some themes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Cells with no more specific style inherit from this grid-wide style. Column, row and
        /// alternating-row styles override it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, System.Drawing.Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// When false, only one cell or row can be selected at a time, whatever the selection mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// A grid-wide read-only flag. SetBandReadOnly below can mark single rows or columns
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// Width in pixels. WinForms rejects values below its minimum with an
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's RowTemplate. New rows copy their height and style from it, so setting
        /// Height on this object through SetRowHeight affects rows added afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Works on any DataGridViewRow, including the template object returned by GetRowTemplate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// Combined with SetMultiSelect. For example, FullRowSelect with MultiSelect false gives
        /// exactly one highlighted row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler makes the handler run twice per
        /// selection change. The handler must be an EventHandler delegate, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Links the column to a field of the bound data source. A name that matches no field
        /// leaves the column empty rather than failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        /// <summary>
        /// .NET format string applied to cell values. For example, "N2" shows 1234.5 as 1,234.50
        /// under an invariant or English culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        /// <summary>
        /// Takes a DataGridViewBand, so the same helper styles either a column or a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object value)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Text shown in the column header. It is independent of the column Name set by
        /// SetColumnName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// The column Name is the key for lookups in the grid's Columns collection by string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// Accepts any band, so one row or one column can be made read-only while the rest of the
        /// grid stays editable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// Width in pixels, applied when the column's auto-size mode does not override it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// The value is stored without a cast. The grid shows it in place of null or DBNull cell
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// Only DataGridViewTextBoxColumn instances pass this cast. Any other column type throws
        /// InvalidCastException here, even though every column has a SortMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        /// <summary>
        /// Anchor takes effect only while Dock is None. See SetDock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        /// <summary>
        /// Hands the grid to the project tool button as its dgv_Using value. The cast requires a
        /// DataGridView, not just any control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// The string is forwarded to ExcelCaption unchanged. A null value stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)value;
        }

        /// <summary>
        /// The flag is forwarded unchanged to the tool button's isToExcelAndPrint member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Direction in which the tool button's drop-down opens, using the standard
        /// ToolStripDropDownDirection values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = value;
        }

        /// <summary>
        /// Sets the tool button's TheEndText, and the next helper sets TheHeaderText. Both pass the
        /// string through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Returns the BaseItemControl's BackgroundStyle object itself. Setters such as
        /// SetStyleClass and the BorderBottom helpers can then change it in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// The value must be an ElementStyle, such as the one returned by GetBackgroundStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Uses +=, so repeated calls stack the same Click handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Returns the TextBoxX border style object, so later setters can change it in place
        /// instead of replacing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWatermarkText(object textBox, object value)
        {
            ((TextBoxX)textBox).WatermarkText = (string)value;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler, not a plain EventHandler, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// Transparent has alpha zero. WinForms accepts it as a BackColor only for controls that
        /// support transparent backgrounds, and throws otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// The target must derive from the standard CheckBox. Multiple calls attach the handler
        /// multiple times.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// This and the next helpers forward flags to the project combo box MyComboBox, whose
        /// members are set exactly as passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// OwnerDraw modes hand item painting to a DrawItem handler. Normal ignores that handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object comboBox, DrawMode value)
        {
            ((ComboBox)comboBox).DrawMode = value;
        }

        /// <summary>
        /// DropDownList blocks free text input, while DropDown allows typing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        /// <summary>
        /// Takes any ListControl, so it also works for list boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        /// <summary>
        /// With DrawMode Normal, WinForms sizes items from the font. This value is used when the
        /// items are owner-drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object comboBox, object value)
        {
            ((MyComboBox)comboBox).option = (string)value;
        }

        /// <summary>
        /// The handler also fires when code changes SelectedIndex, not only on user picks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object grid, bool value)
        {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// Sorted fires after a column sort completes, so the handler sees rows already in their
        /// new order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSortedHandler(object grid, object handler)
        {
            ((DataGridView)grid).Sorted += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, System.Drawing.ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// This and the next two helpers edit one ElementStyle's bottom border. Type, colour and
        /// width together decide what is drawn: width 0 draws nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, System.Drawing.Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object textBox, System.Drawing.Color value)
        {
            ((TextBoxLine)textBox).LineColor = value;
        }

        /// <summary>
        /// Casts to TextBoxBase, so any standard text box type is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object lableLine, System.Drawing.Color value)
        {
            ((Frame.MyControls.LableLine)lableLine).LineColor = value;
        }

        /// <summary>
        /// Sizes the client area, excluding the title bar and borders, so the outer form ends up
        /// larger than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, System.Drawing.Size value)
        {
            ((Form)form).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object value)
        {
            ((Control)control).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Same body as SetControlName. Despite its name, it accepts any Control, not only forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// Load fires once, before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Balances an earlier SuspendLayout on the same control. A true value lays the control out
        /// immediately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Closes a BeginInit on the same component. Grid settings made between the two calls are
        /// applied here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Forces an immediate layout pass over the control and its children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Same body as ResumeControlLayout. Call it on the form itself after the child controls,
        /// so the outer layout runs last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }

}
