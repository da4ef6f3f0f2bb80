/*
 * Static helpers each take their targets as plain object arguments, cast them to a concrete
 * WinForms, DotNetBar or domain type, and then set one property, attach one handler, call one
 * method or return one value. Because every cast is a direct cast, an argument of the wrong
 * runtime type throws InvalidCastException at the call, and a null target passes the cast but
 * fails on the member access. Some getters return live collections, such as grid columns, grid
 * rows, cells, tool-strip items and child controls, which other helpers here take back as their
 * first argument. The helpers share no state, so any required order is up to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using System.Resources;
using Common;
using Frame;
using Frame.MyControls;
using RightManage;
using DevComponents.DotNetBar;
namespace Finance
{
    /// <summary>
    /// 期初欠款
    /// </summary>
    public partial class Frm_SuppliePiaoPay: FrmBaseSizeFrame
    {
        /// <summary>
        /// The cast style object becomes the header style of every column whose own header style
        /// does not override it.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Returns the grid's own column collection rather than a snapshot, so columns added
        /// through AddGridColumns show up in the grid at once.
        /// </summary>
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The items argument must really be a DataGridViewColumn[] at runtime; an object[] that
        /// happens to hold columns fails the cast, because array covariance only lets a derived
        /// array be viewed as a base array.
        /// </summary>
        internal static void AddGridColumns(object columns, object items)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])items);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetGridStandardTab(object grid, bool value)
        {
            ((DataGridView)grid).StandardTab = value;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler makes it run twice per
        /// double-click.
        /// </summary>
        internal static void AddCellDoubleClickHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// This and the other SetToolButton helpers assign one member of a dgvToolButton; their
        /// text arguments are cast with (string), so null passes through while a non-string value
        /// throws.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        internal static void SetToolButtonExcelCaption(object button, object caption)
        {
            ((dgvToolButton)button).ExcelCaption = (string)caption;
        }

        internal static void SetToolButtonToExcelAndPrint(object button, bool value)
        {
            ((dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection direction)
        {
            ((dgvToolButton)button).menuLocation = direction;
        }

        internal static void SetToolButtonNoShowColumns(object button, object columns)
        {
            ((dgvToolButton)button).NoShowColumns = (string)columns;
        }

        internal static void SetToolButtonEndText(object button, object text)
        {
            ((dgvToolButton)button).TheEndText = (string)text;
        }

        internal static void SetToolButtonHeaderText(object button, object text)
        {
            ((dgvToolButton)button).TheHeaderText = (string)text;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        internal static void SetStyleBorderBottom(object style, eStyleBorderType border)
        {
            ((ElementStyle)style).BorderBottom = border;
        }

        internal static void SetStyleBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetStyleBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((TextBoxLine)textBox).LineColor = color;
        }

        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// The four SetInterval helpers write the DateInterval's underscore-prefixed members
        /// directly, one value per call.
        /// </summary>
        internal static void SetIntervalBeginDate(object interval, DateTime date)
        {
            ((DateInterval)interval)._BeginDate = date;
        }

        internal static void SetIntervalCurrentDate(object interval, DateTime date)
        {
            ((DateInterval)interval)._CurrentDate = date;
        }

        internal static void SetIntervalEndDate(object interval, DateTime date)
        {
            ((DateInterval)interval)._EndDate = date;
        }

        internal static void SetIntervalHorizontal(object interval, bool value)
        {
            ((DateInterval)interval)._IsHorizontal = value;
        }

        internal static void SetControlEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetControlMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetControlMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        internal static void SetTabAttachedControl(object tab, object control)
        {
            ((TabItem)tab).AttachedControl = (Control)control;
        }

        internal static void SetTabName(object tab, object name)
        {
            ((TabItem)tab).Name = (string)name;
        }

        internal static void SetTabText(object tab, object text)
        {
            ((TabItem)tab).Text = (string)text;
        }

        /// <summary>
        /// The returned style can be handed to the SetStyleBorderBottom helpers, which cast their
        /// argument to ElementStyle.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetLableLineColor(object label, Color color)
        {
            ((LableLine)label).LineColor = color;
        }

        internal static void SetLabelXTextAlignment(object label, StringAlignment alignment)
        {
            ((LabelX)label).TextAlignment = alignment;
        }

        /// <summary>
        /// As with GetGridColumns, this is the strip's live item collection, meant for
        /// AddToolStripItems.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// newItems must be a ToolStripItem[] at runtime, for the same array-cast reason as
        /// AddGridColumns.
        /// </summary>
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        internal static void AddToolStripItemClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        internal static void SetFileDialogFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        internal static void SetFileDialogTitle(object dialog, object title)
        {
            ((FileDialog)dialog).Title = (string)title;
        }

        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewRow and DataGridViewColumn, so the band
        /// helpers accept either.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// FalseValue and TrueValue are typed object, so the value is stored uncast and may be any
        /// type, for example 0 and 1 or "N" and "Y".
        /// </summary>
        internal static void SetCheckBoxFalseValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).FalseValue = value;
        }

        internal static void SetBandResizable(object band, DataGridViewTriState state)
        {
            ((DataGridViewBand)band).Resizable = state;
        }

        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewColumn)column).SortMode = mode;
        }

        internal static void SetCheckBoxTrueValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).TrueValue = value;
        }

        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddFormClosedHandler(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// SetChildIndex reorders the child within its parent's collection, which changes z-order
        /// and the order in which docked controls are laid out; index 0 is the front.
        /// </summary>
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends an ISupportInitialize batch; it pairs with a BeginInit on the same component.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// The DevComponents qualification is needed because System.Windows.Forms is also imported
        /// and has its own TabControl type.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// The form must derive from FrmBaseFrame, whose SetAll_双缓存 method does the work.
        /// </summary>
        internal static void SetDoubleBuffering(object form)
        {
            ((FrmBaseFrame)form).SetAll_双缓存();
        }

        /// <summary>
        /// With the default single OK button, the result is normally DialogResult.OK.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static object GetSupplierName(object supplier)
        {
            return ((o_Supplier)supplier).名称;
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so "A", null and "B" give "AB".
        /// </summary>
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void SetAutoGenerateColumns(object grid, bool value)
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
        /// An index of -1 clears the selection; any other index outside the item list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        /// <summary>
        /// Returns an int, whereas QuerySupplierById takes its id as a string, so a caller passing
        /// one to the other has to convert it.
        /// </summary>
        internal static int GetSupplierId(object supplier)
        {
            return ((o_Supplier)supplier).供应商ID;
        }

        internal static object QuerySupplierById(object id)
        {
            return biz_Supplier.Query_oByID((string)id);
        }

        /// <summary>
        /// GetOpeningDebt and the three getters after it each read one decimal member of o_Supplier
        /// without any calculation.
        /// </summary>
        internal static decimal GetOpeningDebt(object supplier)
        {
            return ((o_Supplier)supplier).期初欠款额;
        }

        internal static decimal GetOpeningPaid(object supplier)
        {
            return ((o_Supplier)supplier).期初已付额;
        }

        internal static decimal GetOpeningPayable(object supplier)
        {
            return ((o_Supplier)supplier).期初应付额;
        }

        internal static decimal GetOpeningDiscount(object supplier)
        {
            return ((o_Supplier)supplier).期初优惠额;
        }

        /// <summary>
        /// Inclusive comparison: 100.00m against 100.00m gives true.
        /// </summary>
        internal static bool IsLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        /// <summary>
        /// Shows the form modally and blocks until it closes, then returns the form's DialogResult.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Returns the button the user pressed, for example Yes or No when buttons is YesNo.
        /// </summary>
        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// The parameters argument is cast to stru_付款参数集, and whatever the save method returns is
        /// handed back as object without inspection.
        /// </summary>
        internal static object SaveOpeningDebtPayment(object parameters)
        {
            return Parameters.CaiWu.期初收付款.Save_Transact_供应商_付期初欠款((stru_付款参数集)parameters);
        }

        /// <summary>
        /// Removes leading and trailing white space only; a null text throws
        /// NullReferenceException.
        /// </summary>
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// String inequality is ordinal and case-sensitive, so "abc" and "ABC" count as different,
        /// and so do " a" and "a" unless they are trimmed first; two nulls count as equal.
        /// </summary>
        internal static bool AreNotEqual(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Drops the sign but keeps the scale: -12.50m becomes 12.50m.
        /// </summary>
        internal static decimal AbsoluteValue(decimal value)
        {
            return Math.Abs(value);
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static void PlayAction(object action, object detail)
        {
            CommonFunction.PlayAction((string)action, (string)detail);
        }

        internal static object QueryRecordById(object id)
        {
            return biz_YingSF_rec.Query_oByID((string)id);
        }

        /// <summary>
        /// The record must be an o_YingSF_rec, such as the result of QueryRecordById.
        /// </summary>
        internal static void PrintPayment(object record, printType type)
        {
            ToPrint.print_收付款((o_YingSF_rec)record, type);
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder when the grid allows users to add rows,
        /// so a grid showing 3 data rows can report 4.
        /// </summary>
        internal static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        internal static object GetRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// Valid indexes run from 0 to RowCount - 1; others throw ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks the cell up by column name; a name that matches no column throws
        /// ArgumentException.
        /// </summary>
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        /// <summary>
        /// The value may be null or DBNull for empty cells, so callers casting it should check
        /// first.
        /// </summary>
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        /// <summary>
        /// Uses the current culture; "" or "12.5" throws FormatException and a value beyond Int32
        /// range throws OverflowException.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        /// <summary>
        /// Same ordinal, case-sensitive comparison as AreNotEqual, with the result negated.
        /// </summary>
        internal static bool AreEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Length counts UTF-16 code units, so each Chinese character counts as 1.
        /// </summary>
        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }
    }
}
