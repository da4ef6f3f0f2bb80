/*
 * Static helpers for the commission-settings form. Each helper takes its arguments as object,
 * casts them to the concrete WinForms, DotNetBar, ADO.NET or Parameters type, and makes a single
 * member access or call. Together they cover the form's layout setup, reading the goods tree and
 * query filter into condition strings, moving DataSet rows into grid cells, and saving edited
 * cells through the commission and employee add and modify calls. They keep no state. A wrong
 * argument type fails with InvalidCastException at the cast, and a null target fails with
 * NullReferenceException when its member is used.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
   public partial class Frm_提成设置 : FrmBaseFrame
    {
        /// <summary>
        /// Uses += so each call adds another subscription, and calling it twice makes the handler
        /// run twice on Load.
        /// </summary>
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// EndInit completes an earlier BeginInit on the same component; calling it without that
        /// pairing leaves initialization state inconsistent.
        /// </summary>
        internal static void EndInitOf(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout; passing true also runs any
        /// layout deferred since the matching SuspendLayout.
        /// </summary>
        internal static void ResumeContainerLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static object GetColumnByName(object columns, object name)
        {
            // Looks the column up by its Name property, not its header text.
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static Type TypeFromHandle(RuntimeTypeHandle handle)
        {
            // Turns a runtime type handle into its Type, the form SetColumnValueType accepts.
            return Type.GetTypeFromHandle(handle);
        }

        internal static void SetColumnValueType(object column, Type valueType)
        {
            ((DataGridViewColumn)column).ValueType = valueType;
        }

        /// <summary>
        /// Passing false stops the grid from generating columns from a data source, so only its
        /// defined columns are used.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static void RefreshGoodsTree(object tree)
        {
            ((Common.GoodsTree)tree).Refresh_Tree();
        }

        internal static void RefreshQueryColumns(object query)
        {
            ((Common.MagicQuery)query).refresh_Dgv所有列();
        }

        internal static void PerformItemClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Returns the button the user pressed, so callers can branch on values such as
            // DialogResult.Yes.
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Removing a delegate that is not attached does nothing; while it is removed, programmatic
        /// cell writes do not raise the handler.
        /// </summary>
        internal static void RemoveCellValueChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellValueChanged -= (DataGridViewCellEventHandler)handler;
        }

        internal static object GetSelectedNode(object tree)
        {
            // Returns null when no node is selected, so check it before passing it to GetNodeLevel
            // or GetNodeTag.
            return ((TreeView)tree).SelectedNode;
        }

        internal static int GetNodeLevel(object node)
        {
            // Root nodes report 0, their children 1, and so on.
            return ((TreeNode)node).Level;
        }

        internal static object GetNodeTag(object node)
        {
            // The two getters below cast this Tag to o_GoodsType, so it must hold that type.
            return ((TreeNode)node).Tag;
        }

        internal static int GetGoodsTypeId(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).分类ID;
        }

        internal static object GetGoodsTypeCode(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).分类编号;
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            // string.Concat treats null pieces as empty; for example, ("a", null, "b", "c") gives
            // "abc".
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        internal static bool TextDiffers(object left, object right)
        {
            // Compares the two strings by value, not by reference, and null equals only null.
            return (string)left != (string)right;
        }

        internal static object GetQueryWhere(object query)
        {
            return ((Common.MagicQuery)query).getWhere();
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object SelectGoodsCommission(object db, object condition)
        {
            // Passes the condition string through unchanged to the goods-commission select.
            return ((Parameters.db_TiCheng_Setting)db).Select_商品提成信息((string)condition);
        }

        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        internal static void ClearGridRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        internal static int AddGridRow(object rows)
        {
            // Add() appends one empty row and returns its index, which GetGridRow can take.
            return ((DataGridViewRowCollection)rows).Add();
        }

        internal static int GetGridRowCount(object grid)
        {
            // RowCount includes the new-row placeholder when the grid allows users to add rows.
            return ((DataGridView)grid).RowCount;
        }

        internal static object GetGridRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        internal static object GetTable(object tables, int index)
        {
            // Index 0 is the first table; an index past the end throws.
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        internal static object GetDataRow(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        internal static object GetRowField(object row, object columnName)
        {
            // Throws ArgumentException for an unknown column name; database nulls come back as
            // DBNull.Value, not null.
            return ((DataRow)row)[(string)columnName];
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static int GetCollectionCount(object collection)
        {
            // Works for DataTableCollection and DataRowCollection, which both derive from
            // InternalDataCollectionBase; grid row collections need GetGridRowsCount instead.
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static int GetGridRowsCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static object ConcatValues(object first, object second, object third)
        {
            // Unlike the string-only Concat helpers, this one accepts any objects and joins their
            // ToString results; for example, (3, "-", "x") gives "3-x".
            return string.Concat(first, second, third);
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        internal static object GetEnumeratorOf(object enumerable)
        {
            // Call MoveNextOf and get true before each read through GetCurrent; reading Current
            // first is not valid.
            return ((IEnumerable)enumerable).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static object GetCellValue(object cell)
        {
            // Returns the raw boxed value; the DataType helpers below convert it to decimal or
            // string.
            return ((DataGridViewCell)cell).Value;
        }

        internal static bool TextEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static object QueryCommissionSetting(object id)
        {
            // Looks up a setting by its id string; the setters below cast the result to
            // o_TiCheng_Setting.
            return Parameters.biz_TiCheng_Setting.Query_oByID((string)id);
        }

        internal static decimal DecimalFromObject(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        internal static void SetSingleItemCommission(object setting, decimal value)
        {
            ((Parameters.o_TiCheng_Setting)setting).单品提成 = value;
        }

        internal static object StringFromObject(object value)
        {
            return DataType.string_from_obj(value);
        }

        internal static void SetCommissionRemark(object setting, object remark)
        {
            ((Parameters.o_TiCheng_Setting)setting).备注 = (string)remark;
        }

        internal static void SetPercentCommission(object setting, decimal value)
        {
            ((Parameters.o_TiCheng_Setting)setting).百分比提成 = value;
        }

        internal static bool ModifyCommissionSetting(object setting, object id)
        {
            // Takes the edited object and its id separately and reports success as a bool.
            return Parameters.biz_TiCheng_Setting.Modify((Parameters.o_TiCheng_Setting)setting, (string)id);
        }

        internal static int StringToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        internal static void SetCommissionGoodsId(object setting, int goodsId)
        {
            ((Parameters.o_TiCheng_Setting)setting).商品ID = goodsId;
        }

        internal static bool AddCommissionSetting(object setting)
        {
            // Adds a new setting, whose goods id is set beforehand through SetCommissionGoodsId.
            return Parameters.biz_TiCheng_Setting.Add((Parameters.o_TiCheng_Setting)setting);
        }

        internal static bool MoveNextOf(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static void ShowCommonMessage(object text)
        {
            Common.CommonFunction.MessageBox((string)text);
        }

        internal static DialogResult ShowPlainMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static object GetEditingControl(object grid)
        {
            // Returns null when no cell is in edit mode.
            return ((DataGridView)grid).EditingControl;
        }

        internal static bool FocusControl(object control)
        {
            // Returns false when the control cannot take focus, for example when it is hidden or
            // disabled.
            return ((Control)control).Focus();
        }

        internal static int GetRowIndex(object args)
        {
            // RowIndex and ColumnIndex are -1 for header cells, so check them before passing them
            // to GetGridRow or GetColumnAt.
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        internal static int GetColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        internal static object GetColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        internal static object SelectEmployees(object db, object condition)
        {
            // Employee counterpart of SelectGoodsCommission; the condition is passed through
            // unchanged.
            return ((Parameters.db_Employee)db).SelectByCond((string)condition);
        }

        internal static object QueryEmployee(object id)
        {
            return Parameters.biz_Employee.Query_oByID((string)id);
        }

        /// <summary>
        /// Changes only the loaded object; nothing is saved until ModifyEmployee is called with it.
        /// </summary>
        internal static void SetEmployeeCommissionRate(object employee, decimal rate)
        {
            ((Parameters.o_Employee)employee).提成比例 = rate;
        }

        internal static bool ModifyEmployee(object employee, object id)
        {
            return Parameters.biz_Employee.Modify((Parameters.o_Employee)employee, (string)id);
        }

        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode sortMode)
        {
            ((DataGridViewColumn)column).SortMode = sortMode;
        }
    }
}
