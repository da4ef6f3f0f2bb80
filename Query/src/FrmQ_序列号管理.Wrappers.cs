/*
 * Static one-line adapters that each take loosely typed object arguments, cast them to a concrete
 * WinForms, DotNetBar, ADO.NET or domain type, and perform a single property assignment, method
 * call or read. They hold no state, so they can be called in any order. They cover grid column and
 * layout setup, tree and grid reads, string joins and comparisons, message boxes, and calls into
 * the serial-number, goods and inbound query layers. A receiver of the wrong type throws
 * InvalidCastException, and a null receiver throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.AdvTree;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_序列号管理 : FrmBaseFrame
    {
        internal static void SetColumnName(object e, object i)
        {
            ((DataGridViewColumn)e).Name = (string)i;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this and SetBandVisible accept
        /// either.
        /// </summary>
        internal static void SetBandReadOnly(object e, bool i)
        {
            ((DataGridViewBand)e).ReadOnly = i;
        }

        internal static void SetColumnWidth(object e, int i)
        {
            ((DataGridViewColumn)e).Width = i;
        }

        /// <summary>
        /// The cast is to DataGridViewTextBoxColumn, not DataGridViewColumn, so passing a checkbox
        /// or combo column throws even though those types also have SortMode.
        /// </summary>
        internal static void SetColumnSortMode(object e, DataGridViewColumnSortMode i)
        {
            ((DataGridViewTextBoxColumn)e).SortMode = i;
        }

        internal static void SetColumnToolTipText(object e, object i)
        {
            ((DataGridViewColumn)e).ToolTipText = (string)i;
        }

        internal static void SetBandVisible(object e, bool i)
        {
            ((DataGridViewBand)e).Visible = i;
        }

        internal static void SetFormClientSize(object e, Size i)
        {
            ((Form)e).ClientSize = i;
        }

        internal static void SetControlName(object e, object i)
        {
            ((Control)e).Name = (string)i;
        }

        /// <summary>
        /// Uses +=, so calling this twice for the same form subscribes the handler twice and Load
        /// runs it twice.
        /// </summary>
        internal static void AddFormLoadHandler(object e, object i)
        {
            ((Form)e).Load += (EventHandler)i;
        }

        internal static void ResumeControlLayout(object e, bool i)
        {
            ((Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// Only meaningful after a matching BeginInit on the same component; it finishes deferred
        /// initialization.
        /// </summary>
        internal static void EndInitialize(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }

        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// Same effect as ResumeControlLayout, but the cast requires a DotNetBar TabControl
        /// specifically.
        /// </summary>
        internal static void ResumeTabControlLayout(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(i);
        }

        internal static void ResumePanelLayout(object e, bool i)
        {
            ((Control)e).ResumeLayout(i);
        }

        internal static void SetAutoGenerateColumns(object e, bool i)
        {
            ((DataGridView)e).AutoGenerateColumns = i;
        }

        /// <summary>
        /// An index of -1 clears the selection; an index past the item count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object e, int i)
        {
            ((ListControl)e).SelectedIndex = i;
        }

        internal static void RefreshAllColumns(object e)
        {
            ((MagicQuery)e).refresh_Dgv所有列();
        }

        internal static bool HasRight(object e, object i, object o)
        {
            return ((os_Right)e).HaveRight((string)i, (string)o);
        }

        internal static void RemoveColumn(object e, object i)
        {
            ((DataGridViewColumnCollection)e).Remove((string)i);
        }

        internal static void RefreshGoodsTree(object e)
        {
            ((GoodsTree)e).Refresh_Tree();
        }

        internal static void SetDataSource(object e, object i)
        {
            ((DataGridView)e).DataSource = i;
        }

        internal static object GetControlText(object e)
        {
            return ((Control)e).Text;
        }

        /// <summary>
        /// A null argument throws because Trim is called on it; for example "  A1 " becomes "A1".
        /// </summary>
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        /// <summary>
        /// Ordinal value comparison on the cast strings: two nulls are equal, while null and "" are
        /// not.
        /// </summary>
        internal static bool StringNotEquals(object e, object i)
        {
            return (string)e != (string)i;
        }

        internal static object ConcatFour(object e, object i, object o, object u)
        {
            // string.Concat treats null arguments as empty, so ("a", null, "b", "c") yields "abc".
            return string.Concat((string)e, (string)i, (string)o, (string)u);
        }

        internal static object GetSelectedNode(object e)
        {
            return ((TreeView)e).SelectedNode;
        }

        internal static int GetNodeLevel(object e)
        {
            // Root nodes are level 0 and their children level 1, counted from the TreeView's top.
            return ((TreeNode)e).Level;
        }

        internal static object GetNodeTag(object e)
        {
            return ((TreeNode)e).Tag;
        }

        internal static int GetGoodsTypeId(object e)
        {
            return ((o_GoodsType)e).分类ID;
        }

        internal static object GetGoodsTypeCode(object e)
        {
            return ((o_GoodsType)e).分类编号;
        }

        internal static object GetQueryWhere(object e)
        {
            return ((MagicQuery)e).getWhere();
        }

        internal static object ConcatThree(object e, object i, object o)
        {
            return string.Concat((string)e, (string)i, (string)o);
        }

        internal static object GetComboSelectedItem(object e)
        {
            return ((ComboBox)e).SelectedItem;
        }

        internal static object QuerySerialManagement(object e, object i, object o)
        {
            return ((db_NowLib_serial)e).query_序列号管理((string)i, (string)o);
        }

        internal static object GetTables(object e)
        {
            return ((DataSet)e).Tables;
        }

        internal static object GetTable(object e, int i)
        {
            // Looks a table up by position; an index outside the collection throws.
            return ((DataTableCollection)e)[i];
        }

        internal static object GetRows(object e)
        {
            return ((DataTable)e).Rows;
        }

        internal static int GetCount(object e)
        {
            // InternalDataCollectionBase is the shared base of DataTableCollection and
            // DataRowCollection, so this counts the results of both GetTables and GetRows.
            return ((InternalDataCollectionBase)e).Count;
        }

        internal static object ConcatObjects(object e, object i, object o)
        {
            // The object overload calls ToString on each non-null value and skips nulls, so
            // ("Total ", 5, " rows") gives "Total 5 rows".
            return string.Concat(e, i, o);
        }

        internal static object GetCurrentRow(object e)
        {
            // CurrentRow is null when the grid has no current cell, for example when it is empty,
            // and passing that null to GetCells throws.
            return ((DataGridView)e).CurrentRow;
        }

        internal static object GetCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }

        internal static object GetCell(object e, object i)
        {
            // Looks the cell up by column name; an unknown name throws ArgumentException.
            return ((DataGridViewCellCollection)e)[(string)i];
        }

        internal static object GetCellValue(object e)
        {
            // For data-bound grids the value may be DBNull.Value rather than null when the source
            // field is empty.
            return ((DataGridViewCell)e).Value;
        }

        internal static bool StringEquals(object e, object i)
        {
            return (string)e == (string)i;
        }

        internal static DialogResult ShowFormDialog(object e)
        {
            // Modal: blocks until the dialog closes and returns how it was closed.
            return ((Form)e).ShowDialog();
        }

        internal static void PerformButtonClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }

        internal static DialogResult ShowMessageWithButtons(object e, object i, MessageBoxButtons o)
        {
            return MessageBox.Show((string)e, (string)i, o);
        }

        internal static DialogResult ShowMessageWithIcon(object e, object i, MessageBoxButtons o, MessageBoxIcon u, MessageBoxDefaultButton v)
        {
            return MessageBox.Show((string)e, (string)i, o, u, v);
        }

        internal static bool DeleteSerialNumber(object e)
        {
            return biz_NowLib_serial.delete_删除列号并更新商品资料状态((string)e);
        }

        internal static DialogResult ShowMessage(object e)
        {
            return MessageBox.Show((string)e);
        }

        internal static bool StringContains(object e, object i)
        {
            // Ordinal, case-sensitive match; a null search string throws ArgumentNullException,
            // and an empty one returns true.
            return ((string)e).Contains((string)i);
        }

        internal static bool FocusControl(object e)
        {
            // Returns false when the control cannot take focus, for example when it is hidden or
            // disabled.
            return ((Control)e).Focus();
        }

        internal static object QuerySoldalixInByCondition(object e)
        {
            return biz_Soldalix_In.Query_oByCond((string)e);
        }

        internal static int GetSoldalixInGoodsId(object e)
        {
            return ((o_Soldalix_In)e).商品ID;
        }

        internal static object QueryGoodsById(object e)
        {
            return biz_Goods.Query_oByID((string)e);
        }

        internal static int GetGoodsId(object e)
        {
            return ((o_Goods)e).商品ID;
        }

        internal static object ConcatTwo(object e, object i)
        {
            return string.Concat((string)e, (string)i);
        }

        internal static object GetGoodsSpec(object e)
        {
            return ((o_Goods)e).规格;
        }

        internal static object GetGoodsName(object e)
        {
            return ((o_Goods)e).品名;
        }

        internal static object GetGoodsBrand(object e)
        {
            return ((o_Goods)e).品牌;
        }

        internal static object SelectCirculationBySerial(object e, object i)
        {
            return ((db_Soldalix_In)e).Select_流通情况_By序列号((string)i);
        }

        internal static Keys GetKeyCode(object e)
        {
            // KeyCode excludes modifier flags, so Ctrl+Enter reports Keys.Enter.
            return ((KeyEventArgs)e).KeyCode;
        }
    }
}
