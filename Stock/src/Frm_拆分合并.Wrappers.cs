/*
 * Provides static helpers that each take a target as object, cast it to a concrete WinForms,
 * DotNetBar or project control type, and then set one property, read one value, subscribe one
 * event handler or call one layout or initialization method. Every helper is marked NoInlining, so
 * the JIT keeps it as a separate call instead of folding it into its caller. No helper keeps
 * state: the caller passes in the instance and the value. A target of the wrong type throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException at the member
 * access. The ordering rules of the wrapped properties still apply, such as column sort modes
 * before the selection mode, and layout resumption after setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;


namespace Stock
{
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object e, bool o)
        {
            ((DataGridView) e).AllowUserToResizeRows = o;
        }

        /// <summary>
        /// Anchor keeps the control at a fixed distance from the chosen parent edges. For example,
        /// Top | Left | Right makes the control stretch sideways when its parent gets wider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles o)
        {
            ((Control) e).Anchor = o;
        }

        /// <summary>
        /// Any mode other than None lets the grid set row heights from cell contents instead of
        /// from a fixed height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeRowsMode(object e, DataGridViewAutoSizeRowsMode o)
        {
            ((DataGridView) e).AutoSizeRowsMode = o;
        }

        /// <summary>
        /// Takes DataGridViewContentAlignment, a different enum from the ContentAlignment used by
        /// SetLabelTextAlign, so their values cannot be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle) e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGradientActiveCaptionColor()
        {
            // SystemColors is read at the moment of the call, so the colour returned follows the
            // current Windows colour scheme.
            return SystemColors.GradientActiveCaption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle) e).BackColor = o;
        }

        /// <summary>
        /// o is cast to Font, so any other type throws. A null value passes the cast unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object o)
        {
            ((DataGridViewCellStyle) e).Font = (Font) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle) e).ForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle) e).SelectionBackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle) e).SelectionForeColor = o;
        }

        /// <summary>
        /// o must be a DataGridViewCellStyle, for example one already filled in through the
        /// SetCellStyle* helpers above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView) e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle) o;
        }

        /// <summary>
        /// The grid only accepts heights from 4 to 32768 and throws ArgumentOutOfRangeException
        /// outside that range. When SetColumnHeadersHeightSizeMode has chosen AutoSize, the grid
        /// works out this height itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int o)
        {
            ((DataGridView) e).ColumnHeadersHeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((DataGridView) e).ColumnHeadersHeightSizeMode = o;
        }

        /// <summary>
        /// o must be an actual DataGridViewColumn[], so a List of columns fails the cast. Columns
        /// are added in array order, which sets the display order unless the columns are reordered
        /// later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object o)
        {
            ((DataGridViewColumnCollection) e).AddRange((DataGridViewColumn[]) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, DataGridViewTriState o)
        {
            ((DataGridViewCellStyle) e).WrapMode = o;
        }

        /// <summary>
        /// This grid-wide style has the lowest priority. Column styles override it,
        /// RowsDefaultCellStyle overrides column styles, and styles on a single row or cell
        /// override those in turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((DataGridView) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, Color o)
        {
            ((DataGridView) e).GridColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool o)
        {
            ((DataGridView) e).MultiSelect = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o)
        {
            ((DataGridView) e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((DataGridView) e).RowHeadersWidth = o;
        }

        /// <summary>
        /// Overrides each column's DefaultCellStyle for every row, so a column format set through
        /// SetBandDefaultCellStyle is hidden wherever this style sets the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowsDefaultCellStyle(object e, object o)
        {
            ((DataGridView) e).RowsDefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            // Returns the template row as object. Because DataGridViewRow derives from
            // DataGridViewBand, the result can be passed to SetRowHeight, SetBandResizable and
            // GetBandDefaultCellStyle. Changes to the template apply to rows created after them.
            return ((DataGridView) e).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBandDefaultCellStyle(object e)
        {
            // Works for both rows and columns, since both derive from DataGridViewBand. The
            // returned style can then be changed with the SetCellStyle* helpers.
            return ((DataGridViewBand) e).DefaultCellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow) e).Height = o;
        }

        /// <summary>
        /// NotSet makes the band use the grid's own resize setting. True and False override that
        /// setting for this band only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, DataGridViewTriState o)
        {
            ((DataGridViewBand) e).Resizable = o;
        }

        /// <summary>
        /// FullColumnSelect and ColumnHeaderSelect throw InvalidOperationException while any
        /// column's SortMode is Automatic. Set those columns to NotSortable or Programmatic first,
        /// through SetColumnSortMode or SetTextBoxColumnSortMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, DataGridViewSelectionMode o)
        {
            ((DataGridView) e).SelectionMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o)
        {
            ((Control) e).AutoSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, ContentAlignment o)
        {
            ((System.Windows.Forms.Label) e).TextAlign = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            // SetBorderBottom, SetBorderBottomColor, SetBorderBottomWidth and SetStyleClass cast
            // their target to ElementStyle, so the object returned here can be passed to them when
            // it is an ElementStyle.
            return ((DevComponents.DotNetBar.Controls.TextBoxX) e).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderBottom = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, Color o)
        {
            ((ElementStyle) e).BorderBottomColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((ElementStyle) e).BorderBottomWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object o)
        {
            ((ElementStyle) e).Class = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, Color o)
        {
            ((TextBoxLine) e).LineColor = o;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it accepts any WinForms text box type. This is separate from
        /// the grid and band ReadOnly helpers further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool o)
        {
            ((TextBoxBase) e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole o)
        {
            ((Control) e).AccessibleRole = o;
        }

        /// <summary>
        /// o must be a DataGridView or a type derived from it, such as DataGridViewX. Anything else
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton) e).dgv_Using = (DataGridView) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton) e).ExcelCaption = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(object e, bool o)
        {
            ((Frame.MyControls.dgvToolButton) e).isToExcelAndPrint = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton) e).TheEndText = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton) e).TheHeaderText = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object e, DateTime o)
        {
            ((DateInterval) e)._CurrentDate = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object e, bool o)
        {
            ((DateInterval) e)._IsHorizontal = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object o)
        {
            ((Control) e).Font = (Font) o;
        }

        /// <summary>
        /// A zero in either dimension leaves that dimension unlimited. For example, new Size(200,
        /// 0) limits the width to 200 and leaves the height free.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object e, Size o)
        {
            ((Control) e).MaximumSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object e, Size o)
        {
            ((Control) e).MinimumSize = o;
        }

        /// <summary>
        /// Each call adds one more subscription. Calling it twice with the same delegate makes the
        /// handler run twice on every click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object o)
        {
            ((Control) e).Click += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object e, bool o)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX) e).FocusHighlightEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, ImeMode o)
        {
            ((Control) e).ImeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWatermarkText(object e, object o)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX) e).WatermarkText = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object e, object o)
        {
            ((TabItem) e).AttachedControl = (Control) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object e, object o)
        {
            ((TabItem) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object e, object o)
        {
            ((TabItem) e).Text = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object e, bool o)
        {
            ((DataGridView) e).AllowUserToOrderColumns = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// Casts to the DotNetBar DataGridViewX type, so passing a plain DataGridView throws, even
        /// though the other grid helpers accept one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object e, bool o)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX) e).HighlightSelectedColumnHeaders = o;
        }

        /// <summary>
        /// Like the other Add*Handler helpers, this adds a subscription each time it is called. It
        /// does not replace an earlier handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDoubleClickHandler(object e, object o)
        {
            ((DataGridView) e).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler) o;
        }

        /// <summary>
        /// Links the column to the data-source member with this name. If no member has that name,
        /// the column's cells stay empty after binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn) e).DataPropertyName = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object o)
        {
            ((DataGridViewColumn) e).HeaderText = (string) o;
        }

        /// <summary>
        /// Name is the key used for lookups such as Columns[name]. HeaderText, set by
        /// SetHeaderText, is what the user sees, so the two can differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn) e).Name = (string) o;
        }

        /// <summary>
        /// Makes only this column or row read-only. SetGridReadOnly sets the same property for the
        /// whole grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((DataGridViewBand) e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o)
        {
            ((DataGridViewColumn) e).Width = o;
        }

        /// <summary>
        /// Binds against DataGridViewTextBoxColumn rather than DataGridViewColumn, so it only
        /// accepts text box columns. SetColumnSortMode accepts any column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewTextBoxColumn) e).SortMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        /// <summary>
        /// The format string is applied to values that can be formatted. For example, "N2" shows
        /// 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o)
        {
            ((DataGridViewCellStyle) e).Format = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewColumn) e).SortMode = o;
        }

        /// <summary>
        /// o is stored without a cast, so its type must match the bound data. A column bound to
        /// integers needs the int 1, not the string "1", for the box to appear checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxTrueValue(object e, object o)
        {
            ((DataGridViewCheckBoxColumn) e).TrueValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool o)
        {
            ((System.Windows.Forms.ButtonBase) e).UseVisualStyleBackColor = o;
        }

        /// <summary>
        /// Casts to the WinForms CheckBox type, so only that class and types derived from it are
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object e, object o)
        {
            ((System.Windows.Forms.CheckBox) e).CheckedChanged += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object e, bool o)
        {
            ((TextNumBox) e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object e, bool o)
        {
            ((TextNumBox) e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object e, bool o)
        {
            ((TextNumBox) e).AllowNegative = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object e, bool o)
        {
            ((TextNumBox) e).allowUp = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object e, int o)
        {
            ((TextNumBox) e).DecimalPlaces = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object e, TextNumBox.enumInputType o)
        {
            ((TextNumBox) e).InputType = o;
        }

        /// <summary>
        /// Each call adds another KeyDown subscription, in the same way as AddClickHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object e, object o)
        {
            ((Control) e).KeyDown += (KeyEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanEditTree(object e, bool o)
        {
            ((GoodsTree) e).canEditTree = o;
        }

        /// <summary>
        /// When set to false, the selected node stays highlighted after the tree loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object e, bool o)
        {
            ((TreeView) e).HideSelection = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object e, int o)
        {
            ((TreeView) e).ItemHeight = o;
        }

        /// <summary>
        /// The handler runs after the selected node changes, and the new node is passed in
        /// TreeViewEventArgs.Node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelectHandler(object e, object o)
        {
            ((TreeView) e).AfterSelect += (TreeViewEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorTable(object e, eButtonColor o)
        {
            ((ButtonX) e).ColorTable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, DialogResult o)
        {
            ((ButtonX) e).DialogResult = o;
        }

        /// <summary>
        /// ClientSize covers only the area inside the borders and title bar, so the form's outer
        /// Size ends up larger than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, Size o)
        {
            ((Form) e).ClientSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        /// <summary>
        /// This only takes effect when the form's RightToLeft is Yes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightToLeftLayout(object e, bool o)
        {
            ((Form) e).RightToLeftLayout = o;
        }

        /// <summary>
        /// Load is raised before the form is first shown, so the handler must be added before Show
        /// or ShowDialog is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object o)
        {
            ((Form) e).Load += (EventHandler) o;
        }

        /// <summary>
        /// Passing true runs any pending layout right away. Passing false defers it, and a later
        /// call to PerformControlLayout carries it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        /// <summary>
        /// Must match an earlier BeginInit on the same object. Changes made between the two calls
        /// are applied here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// The call is bound against the DotNetBar TabControl type instead of Control, so only that
        /// type or types derived from it are accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl) e).ResumeLayout(o);
        }

        /// <summary>
        /// Forces the control and its child controls to lay out immediately. It is usually called
        /// after ResumeControlLayout(target, false).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control) e).PerformLayout();
        }

        /// <summary>
        /// Despite its name, it casts to Control and so accepts any control. Its body is the same
        /// as ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }
    }
}
