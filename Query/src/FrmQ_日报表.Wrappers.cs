/*
 * Static helpers for the daily report form, each of which makes exactly one call or member access
 * on the object it is given. Most take their inputs typed as object, cast them to a concrete
 * WinForms, DataGridView, ADO.NET, DotNetBar, ActiveX viewer or project type, and return reference
 * results as object again. A wrong runtime type therefore fails with InvalidCastException, and a
 * null target fails with NullReferenceException. The helpers cover grid columns and rows, date
 * pickers and DateInterval fields, db_NowLib daily and monthly statistics queries, Frm_PrintBase
 * report filling, embedding a form inside another control, and panel styling. They share no state,
 * so no helper needs another to run first.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Query
{
	public partial class FrmQ_日报表 : FrmBaseFrame
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			// Forwards to RuntimeBootstrap.Loader.Initialize with no arguments and ignores any
			// result; what initialisation means is defined by that loader.
			RuntimeBootstrap.Loader.Initialize();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceString(int id)
		{
			// Looks up a string by integer id through StringStore.Resolver and returns it typed as
			// object, so callers must cast it to string before using it.
			return StringStore.Resolver.GetString(id);
		}

		/// <summary>
		/// Returns the constant true. Because NoInlining keeps it a real call, the JIT cannot fold
		/// its result into the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		/// <summary>
		/// Returns the constant false. Like AlwaysTrue, it stays a real call rather than a literal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		/// <summary>
		/// With AutoGenerateColumns false, a later DataSource binding fills only the columns
		/// already defined on the grid. It therefore has to be set before SetDataSource to affect
		/// that binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoGenerateColumns(object grid, bool value)
		{
			((DataGridView)grid).AutoGenerateColumns = value;
		}

		/// <summary>
		/// An index of -1 clears the selection. Any other value outside the item range makes
		/// ListControl throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object list, int index)
		{
			((ListControl)list).SelectedIndex = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			// Returns local machine time, not UTC.
			return DateTime.Now;
		}

		/// <summary>
		/// The picker rejects a value outside its MinDate..MaxDate range with
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPickerValue(object picker, DateTime value)
		{
			((DateTimePicker)picker).Value = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat2(object first, object second)
		{
			// string.Concat treats a null argument as empty, so Concat2("ab", null) yields "ab"
			// rather than throwing.
			return string.Concat((string)first, (string)second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime ToDateTime(object text)
		{
			// Parses with the current culture. A null string gives DateTime.MinValue, and
			// unparsable text throws FormatException.
			return Convert.ToDateTime((string)text);
		}

		/// <summary>
		/// Writes the field directly. Nothing here checks that the begin date is not later than the
		/// end date.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBeginDate(object interval, DateTime value)
		{
			((DateInterval)interval)._BeginDate = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEndDate(object interval, DateTime value)
		{
			((DateInterval)interval)._EndDate = value;
		}

		/// <summary>
		/// GetGridColumns and GetColumnByName are used as a chain: the column collection first,
		/// then one column looked up by its Name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridColumns(object grid)
		{
			return ((DataGridView)grid).Columns;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumnByName(object columns, object name)
		{
			// The lookup is by the column's Name, not its header text. An unknown name returns
			// null, which would then fail inside SetBandVisible.
			return ((DataGridViewColumnCollection)columns)[(string)name];
		}

		/// <summary>
		/// DataGridViewBand is the base of both columns and rows, so this one helper can hide or
		/// show either.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandVisible(object band, bool visible)
		{
			((DataGridViewBand)band).Visible = visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int StrToInt(object text)
		{
			return DataType.strToInt((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object combo)
		{
			// The result is passed to AddComboItems, which casts it to ComboBox.ObjectCollection,
			// so the ComboBoxEx items are expected to be that collection type.
			return ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Items;
		}

		/// <summary>
		/// The values must be an object[]. Array covariance lets a string[] pass the cast, while a
		/// null array makes AddRange throw ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComboItems(object items, object values)
		{
			((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])values);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}

		/// <summary>
		/// Paired with CreateInstance: resolve a COM type from its class id, then instantiate it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromClsid(Guid clsid)
		{
			return Type.GetTypeFromCLSID(clsid);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateInstance(Type type)
		{
			return Activator.CreateInstance(type);
		}

		/// <summary>
		/// Paired with GetTypeFromHandle: an integer token is turned into a runtime type handle by
		/// TypeTokenStore.Resolver, and that handle into a Type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return TypeTokenStore.Resolver.GetTypeHandle(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// ComAwareEventInfo attaches the handler through the COM object's event source. The
		/// delegate must match the event's handler type or the add fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComEventHandler(object eventInfo, object target, object handler)
		{
			((System.Runtime.InteropServices.ComAwareEventInfo)eventInfo).AddEventHandler(target, (Delegate)handler);
		}

		/// <summary>
		/// Sets the ActiveX display viewer's ResizeToFit property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetResizeToFit(object viewer, bool value)
		{
			((AxgrproLib.AxGRDisplayViewer)viewer).ResizeToFit = value;
		}

		/// <summary>
		/// Raises the item's Click as though the user had clicked it, so its handlers run
		/// synchronously inside this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformItemClick(object control)
		{
			((PopupItemControl)control).PerformClick();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsRadioChecked(object radio)
		{
			return ((RadioButton)radio).Checked;
		}

		/// <summary>
		/// This and the next three helpers pass one date string to db_NowLib and return its result
		/// as object. They differ only in the query they call: detail or summary statistics, daily
		/// or monthly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectBranchDetailDaily(object lib, object date)
		{
			return ((db_NowLib)lib).Select_分库详细统计_日((string)date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectBranchDetailMonthly(object lib, object date)
		{
			return ((db_NowLib)lib).Select_分库详细统计_月((string)date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectSummaryDaily(object lib, object date)
		{
			return ((db_NowLib)lib).Select_汇总统计_日((string)date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectSummaryMonthly(object lib, object date)
		{
			return ((db_NowLib)lib).Select_汇总统计_月((string)date);
		}

		/// <summary>
		/// GetTables and GetTableAt are chained to pick one table from a DataSet by zero-based
		/// index. An index past the last table throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTables(object dataSet)
		{
			return ((DataSet)dataSet).Tables;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableAt(object tables, int index)
		{
			return ((DataTableCollection)tables)[index];
		}

		/// <summary>
		/// Binding replaces any previous DataSource, and which columns appear depends on
		/// AutoGenerateColumns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object grid, object source)
		{
			((DataGridView)grid).DataSource = source;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRowCount(object grid)
		{
			// RowCount includes the placeholder new row when the grid allows users to add rows.
			return ((DataGridView)grid).RowCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetColumnSum(object grid, object column, object filter)
		{
			return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)filter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatAll(object parts)
		{
			// The parts must be a string[]. Null elements contribute nothing to the result.
			return string.Concat((string[])parts);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetText(object control)
		{
			return ((Control)control).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetBeginDate(object interval)
		{
			return ((DateInterval)interval)._BeginDate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetEndDate(object interval)
		{
			return ((DateInterval)interval)._EndDate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLength(object text)
		{
			return ((string)text).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Substring(object text, int start, int length)
		{
			// Substring("abcdef", 1, 3) returns "bcd". If start plus length exceeds the text's
			// length, it throws ArgumentOutOfRangeException.
			return ((string)text).Substring(start, length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetFirstDate(DateTime date)
		{
			return DateFun.getFirstDate(date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetLastDate(DateTime date)
		{
			return DateFun.getLastDate(date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left, object right)
		{
			// Uses the string == operator: ordinal and null-safe, so two nulls compare equal and
			// null versus "" is false.
			return (string)left == (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsCheckBoxChecked(object checkBox)
		{
			return ((CheckBox)checkBox).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedItem(object combo)
		{
			// SelectedItem is null when nothing is selected, so callers must handle null before
			// casting it.
			return ((System.Windows.Forms.ComboBox)combo).SelectedItem;
		}

		/// <summary>
		/// This and the next three helpers query front-desk or back-office statistics by date
		/// string and branch string, in daily or monthly variants.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryFrontReceiptsDaily(object lib, object date, object branch)
		{
			return ((db_NowLib)lib).Query_前台收款统计_日((string)date, (string)branch);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryFrontReceiptsMonthly(object lib, object date, object branch)
		{
			return ((db_NowLib)lib).Query_前台收款统计_月((string)date, (string)branch);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryBackPaymentsDaily(object lib, object date, object branch)
		{
			return ((db_NowLib)lib).Query_后台收付款统计_日((string)date, (string)branch);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryBackPaymentsMonthly(object lib, object date, object branch)
		{
			return ((db_NowLib)lib).Query_后台收付款统计_月((string)date, (string)branch);
		}

		/// <summary>
		/// The bool is passed straight to db_NowLib, which decides how the query uses it. The
		/// Monthly variant below calls the monthly query instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryAllReceiptsDaily(object lib, object date, bool flag, object branch)
		{
			return ((db_NowLib)lib).Query_前后台收款统计_日((string)date, flag, (string)branch);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryAllReceiptsMonthly(object lib, object date, bool flag, object branch)
		{
			return ((db_NowLib)lib).Query_前后台收款统计_月((string)date, flag, (string)branch);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat3(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat4(object first, object second, object third, object fourth)
		{
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}

		/// <summary>
		/// GetGridRows, GetGridRowAt, GetRowCells, GetCellByName and GetCellValue form the path
		/// from a grid to one cell's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridRows(object grid)
		{
			return ((DataGridView)grid).Rows;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridRowAt(object rows, int index)
		{
			return ((DataGridViewRowCollection)rows)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowCells(object row)
		{
			return ((DataGridViewRow)row).Cells;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellByName(object cells, object name)
		{
			return ((DataGridViewCellCollection)cells)[(string)name];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellValue(object cell)
		{
			// A cell value may be null or DBNull.Value, so callers should check for both before
			// casting or converting it.
			return ((DataGridViewCell)cell).Value;
		}

		/// <summary>
		/// Unlike StringEquals, this throws NullReferenceException when text is null, and it
		/// returns false when only other is null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool EqualsString(object text, object other)
		{
			return ((string)text).Equals((string)other);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetGridRowsCount(object rows)
		{
			// Gives the same count as GetRowCount, including any new-row placeholder.
			return ((DataGridViewRowCollection)rows).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringContains(object text, object part)
		{
			// The match is ordinal and case-sensitive. An empty part returns true, and a null part
			// throws ArgumentNullException.
			return ((string)text).Contains((string)part);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetPickerValue(object picker)
		{
			return ((DateTimePicker)picker).Value;
		}

		/// <summary>
		/// This and the next five helpers make exactly the same db_NowLib calls as their
		/// counterparts without the 2 suffix.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectBranchDetailDaily2(object lib, object date)
		{
			return ((db_NowLib)lib).Select_分库详细统计_日((string)date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectBranchDetailMonthly2(object lib, object date)
		{
			return ((db_NowLib)lib).Select_分库详细统计_月((string)date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectSummaryDaily2(object lib, object date)
		{
			return ((db_NowLib)lib).Select_汇总统计_日((string)date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectSummaryMonthly2(object lib, object date)
		{
			return ((db_NowLib)lib).Select_汇总统计_月((string)date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryAllReceiptsDaily2(object lib, object date, bool flag, object branch)
		{
			return ((db_NowLib)lib).Query_前后台收款统计_日((string)date, flag, (string)branch);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryAllReceiptsMonthly2(object lib, object date, bool flag, object branch)
		{
			return ((db_NowLib)lib).Query_前后台收款统计_月((string)date, flag, (string)branch);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object control)
		{
			return ((Control)control).Controls;
		}

		/// <summary>
		/// ControlCollection.Clear detaches the child controls but does not dispose them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearControls(object controls)
		{
			((Control.ControlCollection)controls).Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object form, FormBorderStyle style)
		{
			((Form)form).FormBorderStyle = style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object control, DockStyle dock)
		{
			((Control)control).Dock = dock;
		}

		/// <summary>
		/// A form must have TopLevel set to false before it is added to another control's Controls,
		/// otherwise WinForms throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTopLevel(object form, bool topLevel)
		{
			((Form)form).TopLevel = topLevel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetReportControlValue(object report, object name, object value)
		{
			((Frm_PrintBase)report).set_控件赋值((string)name, (string)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCollectionCount(object collection)
		{
			// InternalDataCollectionBase is the base of DataRowCollection, DataColumnCollection
			// and DataTableCollection, so this one helper counts any of them.
			return ((InternalDataCollectionBase)collection).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataRowAt(object rows, int index)
		{
			return ((DataRowCollection)rows)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataRowField(object row, object column)
		{
			// A column name the row does not have throws ArgumentException. A database null comes
			// back as DBNull.Value.
			return ((DataRow)row)[(string)column];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FillReportFromTable(object report, object table)
		{
			((Frm_PrintBase)report).fill_From_DataTable((DataTable)table);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SetSubReport(object report, object subReport, object name)
		{
			// Returns the bool reported by set_子报表, so callers can tell whether attaching the
			// named subreport succeeded.
			return ((Frm_PrintBase)report).set_子报表((Frm_PrintBase)subReport, (string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text)
		{
			// Shows a modal box and blocks until the user closes it. The result is the button that
			// was pressed.
			return MessageBox.Show((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryNetProfit(object lib, object date, object branch)
		{
			return ((db_NowLib)lib).Query_净利润((string)date, (string)branch);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object control)
		{
			((Control)control).Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridppReport(object report)
		{
			return ((Frm_PrintBase)report).GridppReport;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedTab(object tabControl)
		{
			// Returns the DotNetBar tab control's selected tab, typed as object.
			return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Add((Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
		{
			// Like ShowMessage, but with a caption and a chosen button set, so the returned
			// DialogResult tells which button was pressed.
			return MessageBox.Show((string)text, (string)caption, buttons);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshViewer(object viewer)
		{
			((AxgrproLib.AxGRDisplayViewer)viewer).Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableColumns(object table)
		{
			return ((DataTable)table).Columns;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveColumn(object columns, object name)
		{
			((DataColumnCollection)columns).Remove((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ToDouble(object text)
		{
			// Parses with the current culture. A null string gives 0, and non-numeric text throws
			// FormatException.
			return Convert.ToDouble((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RoundValue(double value, int digits)
		{
			// Math.Round defaults to round-half-to-even, so RoundValue(0.125, 2) gives 0.12, not
			// 0.13.
			return Math.Round(value, digits);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object form, bool disposing)
		{
			((FrmQ_日报表)form).Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitComponent(object component)
		{
			((System.ComponentModel.ISupportInitialize)component).BeginInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendPanelLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object control, Size size)
		{
			((Control)control).Size = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyle(object panel)
		{
			return ((PanelEx)panel).Style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleAlignment(object style, StringAlignment alignment)
		{
			((ItemStyle)style).Alignment = alignment;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackColor1(object style)
		{
			// Returns the style's first background ColorEx. SetColorExColor or SetColorSchemePart
			// then set its fields.
			return ((ItemStyle)style).BackColor1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhite()
		{
			return Color.White;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorExColor(object colorEx, Color color)
		{
			((ColorEx)colorEx).Color = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackColor2(object style)
		{
			return ((ItemStyle)style).BackColor2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ColorFromRgb(int red, int green, int blue)
		{
			// Alpha is fixed at 255. Any component outside 0..255 throws ArgumentException.
			return Color.FromArgb(red, green, blue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBorderColor(object style)
		{
			return ((ItemStyle)style).BorderColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorSchemePart(object colorEx, eColorSchemePart part)
		{
			((ColorEx)colorEx).ColorSchemePart = part;
		}
	}
}
