/*
 * Static helpers that each take their target as a plain object, cast it to one concrete type, and
 * then read one property, set one property, call one method or attach one event handler, returning
 * any result as object, bool, int, double, decimal, DateTime or Type. The helpers share no state,
 * and each is independent of the others. Some getters return an object that another helper then
 * acts on: a combo's item collection, a style object, a calendar, a tree node, a grid row or a
 * data table. If the cast does not match the runtime type, it throws InvalidCastException. If the
 * target is null, accessing its member throws NullReferenceException.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using System.Collections.Generic;
using Parameters;
using Common;


namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        /// <summary>
        /// Writes the public field _IsHorizontal directly; no property logic runs between the
        /// caller and the field.
        /// </summary>
        internal static void SetDateIntervalHorizontal(object e, bool i)
        {
            ((Common.DateInterval)e)._IsHorizontal = i;
        }

        /// <summary>
        /// The cast to Font lets the caller pass an object taken from a resource or another untyped
        /// source.
        /// </summary>
        internal static void SetControlFont(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)i;
        }

        internal static void SetMaximumSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Control)e).MaximumSize = i;
        }

        internal static void SetMinimumSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Control)e).MinimumSize = i;
        }

        /// <summary>
        /// The second argument must be a Control or null; any other type fails the cast before the
        /// tab item is touched.
        /// </summary>
        internal static void SetTabItemAttachedControl(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (System.Windows.Forms.Control)i;
        }

        internal static void SetTabItemName(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Name = (string)i;
        }

        internal static void SetTabItemText(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Text = (string)i;
        }

        internal static void SetPanelCanvasColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.PanelEx)e).CanvasColor = i;
        }

        internal static void SetPanelColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = i;
        }

        internal static void SetAxHostEnabled(object e, bool i)
        {
            ((System.Windows.Forms.AxHost)e).Enabled = i;
        }

        /// <summary>
        /// ResourceManager.GetObject looks up the name for the current UI culture and returns null
        /// when the key is absent, so the result must be checked before it is cast.
        /// </summary>
        internal static object GetResourceObject(object e, object i)
        {
            return ((System.Resources.ResourceManager)e).GetObject((string)i);
        }

        /// <summary>
        /// The argument is cast to AxHost.State, which is the shape of a serialized control state,
        /// for example one returned by GetResourceObject.
        /// </summary>
        internal static void SetOcxState(object e, object i)
        {
            ((System.Windows.Forms.AxHost)e).OcxState = (System.Windows.Forms.AxHost.State)i;
        }

        internal static void SetDisplayMember(object e, object i)
        {
            ((System.Windows.Forms.ListControl)e).DisplayMember = (string)i;
        }

        /// <summary>
        /// Returns the combo's ObjectCollection as object so that it can be handed to AddComboItems
        /// below.
        /// </summary>
        internal static object GetComboItems(object e)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Items;
        }

        /// <summary>
        /// AddRange inserts every element of the array in order; a null array throws
        /// ArgumentNullException, and an array that is not object[] fails the cast.
        /// </summary>
        internal static void AddComboItems(object e, object i)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)e).AddRange((object[])i);
        }

        internal static void SetComboStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = i;
        }

        /// <summary>
        /// Uses += so that repeated calls subscribe the same handler more than once, and it then
        /// runs once per subscription.
        /// </summary>
        internal static void AddSelectedValueChanged(object e, object i)
        {
            ((System.Windows.Forms.ListControl)e).SelectedValueChanged += (System.EventHandler)i;
        }

        internal static void SetAllowEmptyState(object e, bool i)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState = i;
        }

        /// <summary>
        /// Returns the style object by reference, so the ElementStyle setters further down change
        /// the live control appearance.
        /// </summary>
        internal static object GetInputBackgroundStyle(object e)
        {
            return ((DevComponents.Editors.VisualControlBase)e).BackgroundStyle;
        }

        internal static object GetButtonDropDown(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ButtonDropDown;
        }

        /// <summary>
        /// Expects an InputButtonSettings instance, which is the kind of object held by a
        /// DateTimeInput's button settings.
        /// </summary>
        internal static void SetButtonShortcut(object e, DevComponents.DotNetBar.eShortcut i)
        {
            ((DevComponents.Editors.InputButtonSettings)e).Shortcut = i;
        }

        internal static void SetCustomFormat(object e, object i)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).CustomFormat = (string)i;
        }

        internal static void SetDateFormat(object e, DevComponents.Editors.eDateTimePickerFormat i)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Format = i;
        }

        /// <summary>
        /// The returned calendar is the target that SetMarkedDates, SetDisplayMonth,
        /// SetTodayButtonVisible and the other MonthCalendarItem helpers cast and modify.
        /// </summary>
        internal static object GetMonthCalendar(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).MonthCalendar;
        }

        /// <summary>
        /// The date arrays are assigned as given; an object that is not DateTime[] throws on the
        /// cast.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object e, object i)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).AnnuallyMarkedDates = (System.DateTime[])i;
        }

        internal static object GetCalendarBackgroundStyle(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)e).BackgroundStyle;
        }

        internal static void SetStyleBackColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor = i;
        }

        internal static object GetCommandsBackgroundStyle(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).CommandsBackgroundStyle;
        }

        internal static void SetBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor2SchemePart = i;
        }

        internal static void SetBackColorGradientAngle(object e, int i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColorGradientAngle = i;
        }

        internal static void SetBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColorSchemePart = i;
        }

        internal static void SetBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderTop = i;
        }

        internal static void SetBorderTopColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderTopColorSchemePart = i;
        }

        internal static void SetBorderTopWidth(object e, int i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = i;
        }

        internal static void SetDisplayMonth(object e, System.DateTime i)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).DisplayMonth = i;
        }

        internal static void SetMarkedDates(object e, object i)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MarkedDates = (System.DateTime[])i;
        }

        internal static void SetMonthlyMarkedDates(object e, object i)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MonthlyMarkedDates = (System.DateTime[])i;
        }

        internal static object GetNavigationBackgroundStyle(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(object e, bool i)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).TodayButtonVisible = i;
        }

        /// <summary>
        /// This takes DayOfWeek[] rather than dates, because weekly marks name weekdays and not
        /// calendar days.
        /// </summary>
        internal static void SetWeeklyMarkedDays(object e, object i)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).WeeklyMarkedDays = (System.DayOfWeek[])i;
        }

        internal static void SetShowUpDown(object e, bool i)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ShowUpDown = i;
        }

        internal static void SetClientSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Form)e).ClientSize = i;
        }

        internal static void SetControlName(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Name = (string)i;
        }

        internal static void AddLoadHandler(object e, object i)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)i;
        }

        internal static void AddShownHandler(object e, object i)
        {
            ((System.Windows.Forms.Form)e).Shown += (System.EventHandler)i;
        }

        /// <summary>
        /// With i true, layout that was held back while it was suspended is run at once; with
        /// false, it waits for the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// Ends the initialization started by a matching BeginInit; the target must implement
        /// ISupportInitialize or the cast fails.
        /// </summary>
        internal static void EndInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, but casting first to the tab control type rejects
        /// any other control.
        /// </summary>
        internal static void ResumeTabControlLayout(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(i);
        }

        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }

        internal static void ResumeFormLayout(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// Set this to false before SetDataSource, so that only columns already defined on the grid
        /// are bound instead of one column per data field.
        /// </summary>
        internal static void SetAutoGenerateColumns(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AutoGenerateColumns = i;
        }

        /// <summary>
        /// Passes both strings to HaveRight unchanged and returns its answer as is.
        /// </summary>
        internal static bool HasRight(object e, object i, object o)
        {
            return ((Parameters.os_Right)e).HaveRight((string)i, (string)o);
        }

        /// <summary>
        /// Reads the local clock anew on each call, so two calls can differ.
        /// </summary>
        internal static System.DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        internal static object Concat2(object e, object i)
        {
            // string.Concat treats null as empty: Concat2(null, "x") gives "x".
            return string.Concat((string)e, (string)i);
        }

        internal static System.DateTime ToDateTime(object e)
        {
            // For a null string, Convert.ToDateTime returns DateTime.MinValue; text that does not
            // parse under the current culture throws FormatException.
            return System.Convert.ToDateTime((string)e);
        }

        internal static void AddSpanHeader(object e, int i, int o, object u)
        {
            ((Frame.DataGridViewEx)e).AddSpanHeader(i, o, (string)u);
        }

        /// <summary>
        /// Setting TopLevel to false lets the form be placed inside another control; it has to be
        /// done before the form is added to a container.
        /// </summary>
        internal static void SetTopLevel(object e, bool i)
        {
            ((System.Windows.Forms.Form)e).TopLevel = i;
        }

        internal static void SetFormBorderStyle(object e, System.Windows.Forms.FormBorderStyle i)
        {
            ((System.Windows.Forms.Form)e).FormBorderStyle = i;
        }

        internal static void ShowControl(object e)
        {
            ((System.Windows.Forms.Control)e).Show();
        }

        internal static void SetDateTimeValue(object e, System.DateTime i)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value = i;
        }

        /// <summary>
        /// Returns a Type bound to the given COM class identifier; the COM object itself is made
        /// only when CreateInstance is called.
        /// </summary>
        internal static System.Type GetTypeFromClsid(System.Guid e)
        {
            return System.Type.GetTypeFromCLSID(e);
        }

        internal static object CreateInstance(System.Type e)
        {
            return System.Activator.CreateInstance(e);
        }

        /// <summary>
        /// Attaches the delegate to the event described by the ComAwareEventInfo on the source
        /// object i.
        /// </summary>
        internal static void AddComEventHandler(object e, object i, object o)
        {
            ((System.Runtime.InteropServices.ComAwareEventInfo)e).AddEventHandler(i, (System.Delegate)o);
        }

        internal static void SetResizeToFit(object e, bool i)
        {
            ((AxgrproLib.AxGRDisplayViewer)e).ResizeToFit = i;
        }

        internal static void RefreshGoodsTree(object e)
        {
            ((Common.GoodsTree)e).Refresh_Tree();
        }

        /// <summary>
        /// This returns null when the tree has no selection, and GetNodeLevel or GetNodeTag on that
        /// result then throws.
        /// </summary>
        internal static object GetSelectedNode(object e)
        {
            return ((System.Windows.Forms.TreeView)e).SelectedNode;
        }

        /// <summary>
        /// Level counts from zero at the root, so a top-level node gives 0 and its child gives 1.
        /// </summary>
        internal static int GetNodeLevel(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Level;
        }

        internal static object GetNodeTag(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Tag;
        }

        /// <summary>
        /// The node's Tag must hold an o_GoodsType; a Tag of any other type throws at the cast.
        /// </summary>
        internal static object GetGoodsTypeCode(object e)
        {
            return ((Parameters.o_GoodsType)e).分类编号;
        }

        /// <summary>
        /// Any null part adds nothing: Concat4("a", null, "b", "c") gives "abc".
        /// </summary>
        internal static object Concat4(object e, object i, object o, object u)
        {
            return string.Concat((string)e, (string)i, (string)o, (string)u);
        }

        internal static object GetControlText(object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }

        /// <summary>
        /// The string operator compares by ordinal and is case-sensitive, and two nulls are equal,
        /// so "A" versus "a" yields true.
        /// </summary>
        internal static bool StringNotEquals(object e, object i)
        {
            return (string)e != (string)i;
        }

        /// <summary>
        /// Joins all elements with no separator and counts null elements as empty: {"x", null, "y"}
        /// gives "xy".
        /// </summary>
        internal static object ConcatArray(object e)
        {
            return string.Concat((string[])e);
        }

        internal static object SelectGoodsByCond(object e, object i)
        {
            return ((Parameters.db_Goods)e).SelectInfByCond((string)i);
        }

        internal static bool IsRadioChecked(object e)
        {
            return ((System.Windows.Forms.RadioButton)e).Checked;
        }

        /// <summary>
        /// Returns null when the grid has no current row, for example when it is empty.
        /// </summary>
        internal static object GetCurrentRow(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).CurrentRow;
        }

        internal static object GetRowCells(object e)
        {
            return ((System.Windows.Forms.DataGridViewRow)e).Cells;
        }

        /// <summary>
        /// Looks a cell up by column name; a name that is not a column of the grid throws
        /// ArgumentException.
        /// </summary>
        internal static object GetCellByName(object e, object i)
        {
            return ((System.Windows.Forms.DataGridViewCellCollection)e)[(string)i];
        }

        /// <summary>
        /// For bound rows, a database null shows up as DBNull.Value and not as null.
        /// </summary>
        internal static object GetCellValue(object e)
        {
            return ((System.Windows.Forms.DataGridViewCell)e).Value;
        }

        internal static object GetSelectedValue(object e)
        {
            return ((System.Windows.Forms.ListControl)e).SelectedValue;
        }

        /// <summary>
        /// Both dates come straight from public fields and are DateTime, the same as the two date
        /// parameters of Select进销存.
        /// </summary>
        internal static System.DateTime GetBeginDate(object e)
        {
            return ((Common.DateInterval)e)._BeginDate;
        }

        internal static System.DateTime GetEndDate(object e)
        {
            return ((Common.DateInterval)e)._EndDate;
        }

        /// <summary>
        /// Passes the first string, the two dates and the last string straight through, and returns
        /// the result untyped.
        /// </summary>
        internal static object Select进销存(object e, object i, System.DateTime o, System.DateTime u, object v)
        {
            return ((Parameters.db_Goods)e).Select_进销存((string)i, o, u, (string)v);
        }

        internal static object GetTables(object e)
        {
            return ((System.Data.DataSet)e).Tables;
        }

        /// <summary>
        /// The indexer takes a zero-based position; an index beyond Count throws.
        /// </summary>
        internal static object GetTableAt(object e, int i)
        {
            return ((System.Data.DataTableCollection)e)[i];
        }

        internal static object GetTableRows(object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }

        /// <summary>
        /// The cast accepts DataTableCollection, DataRowCollection and DataColumnCollection, since
        /// all three derive from InternalDataCollectionBase.
        /// </summary>
        internal static int GetCollectionCount(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }

        internal static void SetDataSource(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).DataSource = i;
        }

        internal static object GetGridRows(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).Rows;
        }

        /// <summary>
        /// With AllowUserToAddRows on, this count includes the blank new row, so a grid showing 3
        /// data rows reports 4.
        /// </summary>
        internal static int GetGridRowCount(object e)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
        }

        /// <summary>
        /// Passes the grid and both strings to GetSumFrom_Dgv and returns its decimal result
        /// unchanged.
        /// </summary>
        internal static decimal GetColumnSum(object e, object i, object o)
        {
            return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView)e, (string)i, (string)o);
        }

        internal static void RefreshViewer(object e)
        {
            ((AxgrproLib.AxGRDisplayViewer)e).Refresh();
        }

        /// <summary>
        /// Ordinal, case-sensitive equality; null equals null but not "".
        /// </summary>
        internal static bool StringEquals(object e, object i)
        {
            return (string)e == (string)i;
        }

        internal static object GetTableColumns(object e)
        {
            return ((System.Data.DataTable)e).Columns;
        }

        internal static object GetColumnAt(object e, int i)
        {
            return ((System.Data.DataColumnCollection)e)[i];
        }

        internal static object GetColumnName(object e)
        {
            return ((System.Data.DataColumn)e).ColumnName;
        }

        internal static object GetRowAt(object e, int i)
        {
            return ((System.Data.DataRowCollection)e)[i];
        }

        /// <summary>
        /// Reads by column position; a database null comes back as DBNull.Value, which later string
        /// casts reject.
        /// </summary>
        internal static object GetRowItem(object e, int i)
        {
            return ((System.Data.DataRow)e)[i];
        }

        /// <summary>
        /// Removes leading and trailing white space only: "  a b " gives "a b". A null string
        /// throws NullReferenceException.
        /// </summary>
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        internal static int GetStringLength(object e)
        {
            return ((string)e).Length;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException unless i + o fits the string: "abcdef" with (2, 3)
        /// gives "cde", while (4, 3) throws.
        /// </summary>
        internal static object SubstringOf(object e, int i, int o)
        {
            return ((string)e).Substring(i, o);
        }

        /// <summary>
        /// Parses with the current culture; a null string gives 0, and text that is not a number
        /// throws FormatException.
        /// </summary>
        internal static double ToDouble(object e)
        {
            return System.Convert.ToDouble((string)e);
        }

        /// <summary>
        /// Math.Round uses round-half-to-even here: RoundTo(0.125, 2) gives 0.12, not 0.13. i must
        /// be from 0 through 15.
        /// </summary>
        internal static double RoundTo(double e, int i)
        {
            return System.Math.Round(e, i);
        }

        internal static System.DateTime GetDateTimeValue(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value;
        }

        /// <summary>
        /// Passes the date to DateFun.getFirstDate and returns whatever date it produces.
        /// </summary>
        internal static System.DateTime GetFirstDate(System.DateTime e)
        {
            return Frame.DateFun.getFirstDate(e);
        }
    }
}
