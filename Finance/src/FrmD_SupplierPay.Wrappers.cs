/*
 * Static one-line helpers for the supplier payment dialog. Each one forwards to a single WinForms,
 * ADO.NET or library member, an operator, or a call on the project's data objects, and returns its
 * result unchanged. The helpers keep no state of their own, so they can be called in any order;
 * any ordering rules come from the wrapped members. The enumerator helpers are the exception: they
 * only work when used together in the usual MoveNext-then-Current loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Finance
{
    /// <summary>
    /// 供应商付款操作
    /// </summary>
    public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Passing true also makes the control lay out its children right away, instead of waiting
        /// for the next layout event.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Returns only the first table of the DataSet that SelectAll builds. If that DataSet has
        /// no tables, the indexer throws rather than returning null.
        /// </summary>
        internal static DataTable QueryAllZiChan()
        {
            return new Parameters.db_Finance_ZiChan().SelectAll().Tables[0];
        }

        /// <summary>
        /// Shows a modal box and blocks until the user closes it. The result is always the OK
        /// outcome, because no buttons are passed.
        /// </summary>
        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        internal static decimal GetMaxDiscount(string operatorName)
        {
            return Parameters.biz_Operator.GetMaxYouHuiJinE(operatorName);
        }

        internal static void RefreshComboBox(Common.MyComboBox comboBox)
        {
            comboBox.Load_下拉内容();
        }

        internal static int GetDefaultAssetClassId(Parameters.o_Supplier supplier)
        {
            return supplier.默认资产分类ID;
        }

        internal static void SetSelectedValue(ListControl listControl, object value)
        {
            listControl.SelectedValue = value;
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// C# string == compares the characters ordinally and does not throw on null. Two nulls
        /// count as equal, and null never equals "".
        /// </summary>
        internal static bool StringEquals(string left, string right)
        {
            return left == right;
        }

        internal static int GetBusinessClassId(Common.Type_JingYing type)
        {
            return Common.CommonBiz.get_经营分类ID(type);
        }

        /// <summary>
        /// Local wall-clock time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static void SetDateTimeValue(DevComponents.Editors.DateTimeAdv.DateTimeInput input, DateTime value)
        {
            input.Value = value;
        }

        internal static bool HasRight(Parameters.os_Right right, string operatorName, string rightName)
        {
            return right.HaveRight(operatorName, rightName);
        }

        internal static void SetEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        internal static object GetSupplierName(Parameters.o_Supplier supplier)
        {
            return supplier.名称;
        }

        /// <summary>
        /// Columns are generated at the moment a DataSource is assigned. Set this to false before
        /// calling SetDataSource so only the grid's predefined columns appear. Setting it
        /// afterwards does not remove columns that were already generated.
        /// </summary>
        internal static void SetAutoGenerateColumns(DataGridView grid, bool value)
        {
            grid.AutoGenerateColumns = value;
        }

        /// <summary>
        /// RowCount includes the blank new-row line when the grid lets users add rows. With one
        /// data row and adding allowed, it returns 2.
        /// </summary>
        internal static int GetRowCount(DataGridView grid)
        {
            return grid.RowCount;
        }

        internal static decimal SumGridColumn(DataGridView grid, string columnName, string rowTag)
        {
            return Frame.CommFun.GetSumFrom_Dgv(grid, columnName, rowTag);
        }

        internal static decimal ToDecimal(string text)
        {
            return Frame.DataType.strToDecimal(text);
        }

        /// <summary>
        /// Decimal comparison is by value, so 1.0m and 1.00m are equal even though their scale
        /// differs.
        /// </summary>
        internal static bool DecimalNotEqual(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// Decimal subtraction is exact. For example, 100.50m minus 30.25m gives 70.25m. A result
        /// beyond the decimal range throws OverflowException instead of wrapping.
        /// </summary>
        internal static decimal DecimalSubtract(decimal left, decimal right)
        {
            return left - right;
        }

        internal static DataGridViewRowCollection GetGridRows(DataGridView grid)
        {
            return grid.Rows;
        }

        /// <summary>
        /// The enumerator starts before the first element. Call MoveNext, and get true back, before
        /// GetCurrent returns anything usable.
        /// </summary>
        internal static IEnumerator GetEnumerator(IEnumerable collection)
        {
            return collection.GetEnumerator();
        }

        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Looks the cell up by the column's Name, not its header text. An unknown name throws
        /// ArgumentException.
        /// </summary>
        internal static DataGridViewCell GetCellByName(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        /// <summary>
        /// Returns null when the cell was never set. Callers usually pass the value through
        /// IntFromObject or a decimal conversion.
        /// </summary>
        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        /// <summary>
        /// Returns false once the end is reached. After that, GetCurrent must not be used until the
        /// enumerator is reset.
        /// </summary>
        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        internal static object GetSelectedValue(ListControl listControl)
        {
            return listControl.SelectedValue;
        }

        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static bool DecimalLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        internal static int GetSupplierId(Parameters.o_Supplier supplier)
        {
            return supplier.供应商ID;
        }

        internal static DateTime GetDateTimeValue(DevComponents.Editors.DateTimeAdv.DateTimeInput input)
        {
            return input.Value;
        }

        /// <summary>
        /// The index is -1 when the row or column does not belong to a grid.
        /// </summary>
        internal static int GetBandIndex(DataGridViewBand band)
        {
            return band.Index;
        }

        /// <summary>
        /// Null entries in the array are treated as empty strings. Only a null array throws.
        /// </summary>
        internal static string ConcatStrings(string[] parts)
        {
            return string.Concat(parts);
        }

        internal static bool DecimalGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        /// <summary>
        /// Like DecimalSubtract, this throws OverflowException instead of losing precision or
        /// wrapping.
        /// </summary>
        internal static decimal DecimalAdd(decimal left, decimal right)
        {
            return left + right;
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        internal static DataGridViewRow GetRowAt(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        /// <summary>
        /// Assigning a cell moves the grid's focus rectangle and can raise the grid's cell-leave
        /// and cell-enter events. Passing null clears the current cell.
        /// </summary>
        internal static void SetCurrentCell(DataGridView grid, DataGridViewCell cell)
        {
            grid.CurrentCell = cell;
        }

        internal static DataGridViewCell GetCurrentCell(DataGridView grid)
        {
            return grid.CurrentCell;
        }

        internal static void SetCellSelected(DataGridViewCell cell, bool selected)
        {
            cell.Selected = selected;
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        internal static int ToInt(string text)
        {
            return Frame.DataType.strToInt(text);
        }

        /// <summary>
        /// ToArray copies the elements into a new array. Later changes to the list do not change
        /// the returned array.
        /// </summary>
        internal static Parameters.stru_单票付款信息[] ToPaymentArray(List<Parameters.stru_单票付款信息> payments)
        {
            return payments.ToArray();
        }

        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        /// <summary>
        /// When the form was opened with ShowDialog, setting DialogResult closes it. That value
        /// then becomes ShowDialog's return.
        /// </summary>
        internal static void SetDialogResult(Form form, DialogResult result)
        {
            form.DialogResult = result;
        }

        /// <summary>
        /// Math.Abs on decimal never overflows, because the decimal range is symmetric. For
        /// example, -12.5m becomes 12.5m.
        /// </summary>
        internal static decimal DecimalAbs(decimal value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Removes leading and trailing whitespace. A null string throws NullReferenceException.
        /// </summary>
        internal static string TrimString(string text)
        {
            return text.Trim();
        }

        internal static DateTime GetMaxPiaoDate(Parameters.db_YingSF_rec record, string first, string second)
        {
            return record.SelectMaxPiaoDate(first, second);
        }

        /// <summary>
        /// DateTime comparison uses the tick values only and ignores Kind. A local time and a UTC
        /// time with equal ticks therefore compare as equal.
        /// </summary>
        internal static bool DateLessThan(DateTime left, DateTime right)
        {
            return left < right;
        }

        internal static string GetExceptionMessage(Exception exception)
        {
            return exception.Message;
        }

        /// <summary>
        /// KeyCode strips the Shift, Ctrl and Alt flags. Ctrl+Enter and Enter both report
        /// Keys.Enter.
        /// </summary>
        internal static Keys GetKeyCode(KeyEventArgs args)
        {
            return args.KeyCode;
        }

        internal static void PerformButtonClick(DevComponents.DotNetBar.PopupItemControl button)
        {
            button.PerformClick();
        }

        internal static void ClearRows(DataGridViewRowCollection rows)
        {
            rows.Clear();
        }

        /// <summary>
        /// Any of the three parts may be null, and it is then treated as empty.
        /// </summary>
        internal static string ConcatStrings(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static DataSet SelectPiaoInfo(Parameters.db_Piao_In piaoIn, string condition)
        {
            return piaoIn.SelectPiaoInfoByCond(condition);
        }

        internal static DataTableCollection GetTables(DataSet dataSet)
        {
            return dataSet.Tables;
        }

        internal static DataTable GetTableAt(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        internal static DataRowCollection GetTableRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// Takes InternalDataCollectionBase, so one helper counts both table collections and row
        /// collections.
        /// </summary>
        internal static int GetCollectionCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static void SetDataSource(DataGridView grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static IEnumerator GetCollectionEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        /// <summary>
        /// Returns DBNull.Value, not null, for a database NULL. A column name that is not in the
        /// table throws ArgumentException.
        /// </summary>
        internal static object GetRowValue(DataRow row, string columnName)
        {
            return row[columnName];
        }

        internal static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        /// <summary>
        /// ColumnIndex is -1 when the event comes from the row header, so it needs a check before
        /// GetColumnAt.
        /// </summary>
        internal static int GetColumnIndex(DataGridViewCellEventArgs args)
        {
            return args.ColumnIndex;
        }

        internal static DataGridViewColumn GetColumnAt(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        internal static bool StringNotEquals(string left, string right)
        {
            return left != right;
        }

        internal static DataGridViewRow GetCurrentRow(DataGridView grid)
        {
            return grid.CurrentRow;
        }

        /// <summary>
        /// Negation just flips the sign. For example, 50m becomes -50m, and zero stays zero.
        /// </summary>
        internal static decimal DecimalNegate(decimal value)
        {
            return -value;
        }

        /// <summary>
        /// RowIndex is -1 for a cell that is not in a grid row, such as a column header cell.
        /// </summary>
        internal static int GetRowIndex(DataGridViewCell cell)
        {
            return cell.RowIndex;
        }

        /// <summary>
        /// Blocks until the form closes and returns the DialogResult the form ended with.
        /// </summary>
        internal static DialogResult ShowDialogForm(Form form)
        {
            return form.ShowDialog();
        }

        internal static decimal GetPrepayment(Parameters.o_Supplier supplier)
        {
            return supplier.预付款;
        }

        internal static int GetAssetClassId(Parameters.o_Finance_ZiChan ziChan)
        {
            return ziChan.资产分类ID;
        }

        internal static object GetAssetClassName(Parameters.o_Finance_ZiChan ziChan)
        {
            return ziChan.资产类别;
        }

        internal static int GetGridRowsCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        internal static object GetDataSource(DataGridView grid)
        {
            return grid.DataSource;
        }

        /// <summary>
        /// DefaultView is one shared view per table. A sort set on it changes row order for every
        /// grid bound to that view.
        /// </summary>
        internal static DataView GetDefaultView(DataTable table)
        {
            return table.DefaultView;
        }

        /// <summary>
        /// The sort string lists column names, each optionally followed by ASC or DESC. An unknown
        /// column name throws.
        /// </summary>
        internal static void SetSort(DataView view, string sort)
        {
            view.Sort = sort;
        }

        /// <summary>
        /// Copies the view's rows into a new DataTable in the view's current sort order. The source
        /// table is left unchanged.
        /// </summary>
        internal static DataTable ViewToTable(DataView view)
        {
            return view.ToTable();
        }

        internal static DataRow GetDataRowAt(DataRowCollection rows, int index)
        {
            return rows[index];
        }

        /// <summary>
        /// decimal.Parse uses the current culture. It throws FormatException on text that is not a
        /// number and ArgumentNullException on null, instead of returning a default value.
        /// </summary>
        internal static decimal ParseDecimal(string text)
        {
            return decimal.Parse(text);
        }

        internal static bool DecimalLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        /// <summary>
        /// Writing a value marks the row Modified, or leaves it Added if it is new. A value of the
        /// wrong type for the column throws.
        /// </summary>
        internal static void SetRowValue(DataRow row, string columnName, object value)
        {
            row[columnName] = value;
        }

        internal static bool DecimalGreaterOrEqual(decimal left, decimal right)
        {
            return left >= right;
        }
    }
}
