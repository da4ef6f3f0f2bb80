/*
 * Static helpers each take loosely typed object arguments, cast them to the WinForms, data or
 * business type expected, and forward to a single member, operator or static call, returning its
 * result unchanged. A mismatched runtime type fails at the cast with InvalidCastException, while a
 * null passes a reference cast and then fails on member access, except where noted. The helpers
 * keep no state of their own and need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Query;
using Frame;
using Common;
using Parameters;
using System.Data.SqlClient;

namespace Query
{
    public partial class FrmQ_销售查询 : Frame.FrmBaseFrame
    {
        internal static object GetControlText(object control)
        {
            // Throws NullReferenceException when control is null, since the cast lets null
            // through.
            return ((Control)control).Text;
        }

        internal static int GetCustomerId(object customer)
        {
            return ((o_Customer)customer).顾客ID;
        }

        internal static object Concat3(object first, object second, object third)
        {
            // string.Concat treats null pieces as empty, so ("a", null, "b") yields "ab"; a
            // non-string argument throws at the cast.
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetPiaoIdsByCond(object cond, object extra)
        {
            return biz_Soldalix_Out.GetPiaoIDsByCond((string)cond, (string)extra);
        }

        internal static bool IsControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            // Same null handling as Concat3, with four pieces.
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static bool StringContains(object text, object part)
        {
            // String.Contains compares ordinally and case-sensitively; an empty part always
            // matches, and a null part throws ArgumentNullException.
            return ((string)text).Contains((string)part);
        }

        internal static object GetSelectedValue(object listControl)
        {
            // SelectedValue is null when nothing is selected, so callers must handle a null
            // result.
            return ((ListControl)listControl).SelectedValue;
        }

        internal static object GetQueryWhere(object magicQuery)
        {
            return ((MagicQuery)magicQuery).getWhere();
        }

        internal static object GetSelectedItem(object comboBox)
        {
            // Returns null when the combo box has no selected item (SelectedIndex is -1).
            return ((ComboBox)comboBox).SelectedItem;
        }

        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static object ConcatObjects(object first, object second, object third)
        {
            // Unlike Concat3, this uses the object overload, so non-string values are converted
            // with ToString: (5, ",", "x") gives "5,x", and nulls become empty.
            return string.Concat(first, second, third);
        }

        internal static bool StringEquals(object left, object right)
        {
            // The string == operator compares by value; two nulls are equal, but null and "" are
            // not.
            return (string)left == (string)right;
        }

        internal static object SelectPiaoInfoByCond(object db, object cond)
        {
            return ((db_Piao_Out)db).SelectPiaoInfoByCond((string)cond);
        }

        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        internal static object GetTable(object tables, int index)
        {
            // An index past the last table in the collection throws rather than returning null.
            return ((System.Data.DataTableCollection)tables)[index];
        }

        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        internal static int GetRowCount(object grid)
        {
            // RowCount includes the blank new row when AllowUserToAddRows is on, so an empty grid
            // can still report 1.
            return ((DataGridView)grid).RowCount;
        }

        internal static object GetColumn(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static bool IsColumnVisible(object band)
        {
            // Accepts any DataGridViewBand, so a column or a row can be passed.
            return ((DataGridViewBand)band).Visible;
        }

        internal static decimal GetSumFromGrid(object grid, object column, object cond)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)cond);
        }

        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        internal static bool IsNewRow(object row)
        {
            // IsNewRow is true for the grid's blank add-row, whose cells hold no committed data.
            return ((DataGridViewRow)row).IsNewRow;
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCell(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object SelectSoldalixInfoByPiaoId(object db, object piaoId)
        {
            return ((db_Soldalix_Out)db).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        internal static object SelectPiaoSoldalixByCond(object db, object cond)
        {
            return ((db_Piao_Out)db).selectPiaoSoldalixByCond((string)cond);
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Blocks until the form closes and returns the DialogResult it closed with.
            return ((Form)form).ShowDialog();
        }

        internal static object GetCustomerName(object customer)
        {
            return ((o_Customer)customer).顾客名称;
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        internal static object QueryPiaoByCond(object cond)
        {
            return biz_Piao_Out.Query_oByCond((string)cond);
        }

        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Modal; the returned DialogResult tells which button the user pressed.
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static void PrintSalesSlip(int mode, object piaoId)
        {
            ToPrint.print_销售单(mode, (string)piaoId);
        }

        internal static object QueryPiaoById(object piaoId)
        {
            return biz_Piao_Out.Query_oByID((string)piaoId);
        }

        internal static DialogResult ShowMessageText(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static object GetEvaluation(object piao)
        {
            return ((o_Piao_Out)piao).评价;
        }

        internal static int GetLength(object text)
        {
            // Paired with RemoveFrom to cut a string down to a length.
            return ((string)text).Length;
        }

        internal static object RemoveFrom(object text, int startIndex)
        {
            // Keeps the first startIndex characters: "abcdef" with 4 gives "abcd". An index equal
            // to the length returns the whole string, and a negative or larger index throws
            // ArgumentOutOfRangeException.
            return ((string)text).Remove(startIndex);
        }

        internal static void SetEvaluation(object piao, object evaluation)
        {
            ((o_Piao_Out)piao).评价 = (string)evaluation;
        }

        internal static bool ModifyPiao(object piao, object user)
        {
            return biz_Piao_Out.Modify((o_Piao_Out)piao, (string)user);
        }

        internal static object FindParentForm(object control)
        {
            // FindForm returns null when the control is not placed on a form.
            return ((Control)control).FindForm();
        }

        internal static void AddOwned(object owner, object owned)
        {
            ((Form)owner).AddOwnedForm((Form)owned);
        }

        internal static void ShowProductImage(object imageForm, object productId)
        {
            ((FrmD_商品图片)imageForm).Show_图片((string)productId);
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        internal static void PerformItemClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }
    }
}
