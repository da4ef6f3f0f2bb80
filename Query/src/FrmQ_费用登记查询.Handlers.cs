/*
 * Builds the filter text for the form's two tabs, fills a linked-period value into grid rows, and
 * colours flagged rows red. GetCond branches on whether the asset tab is selected, otherwise the
 * operation tab. It joins, in order, a clause chosen by the tree node's tag, the tab's date range,
 * a clause for the void checkbox, the category query's own condition and a closing piece. Tree
 * selections, checkbox changes and category query events all call RefreshData. The two fill
 * methods each run one finance-record query over their tab's date range, then walk the grid row by
 * row.
 */
using System;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finance;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar.Rendering;
using System.Collections;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame 
    {
        /// <summary>
        /// Stand-in for the program's hidden-string lookup (the owner's strings stay hidden):
        /// every key gives an empty string, so conditions built from these keys add nothing.
        /// </summary>
        private static string GetString(int key)
        {
            return string.Empty;
        }

        /// <summary>
        /// Reads the date range of the asset tab and writes the linked value into each marked
        /// row of the grid.
        /// </summary>
        private void do_Dgv填充流转字段_资产()
        {
            // An empty grid returns before any record query is issued.
            if (dgv_资产.Rows.Count < 1)
            {
                return;
            }

            // The pieces are concatenated in fixed order, text, begin date, text, end date, text,
            // so the asset date control's current range bounds the query on every call.
            string[] CondString = new string[5];
            CondString[0] = GetString(29314);
            CondString[1] = date_日期资产._strBeginDate;
            CondString[2] = GetString(29342);
            CondString[3] = date_日期资产._strEndDate;
            CondString[4] = GetString(29378);
            string sCond = string.Concat(CondString);

            // One query serves every row of the loop; a null result leaves all rows unchanged.
            DataSet set = new Parameters.db_FinanceRecord().SelectFinanceRecordByCond(sCond);
            if (set == null)
            {
                return;
            }

            for (int i = 0; i < dgv_资产.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_资产.Rows[i];
                // Convert.ToString turns a null cell into an empty string, so an unset kind cell
                // does not throw before the Contains test.
                string strKind = Convert.ToString(row.Cells[GetString(27866)].Value);
                if (!strKind.Contains(GetString(28062)))
                {
                    continue;
                }

                // Convert.ToInt32 and Convert.ToDecimal turn an empty cell into 0, so such a row
                // looks up period 1 or -1.
                int period = Convert.ToInt32(row.Cells[GetString(27658)].Value);
                decimal width = Convert.ToDecimal(row.Cells[GetString(28084)].Value);
                bool toNext = width > 0;
                // A positive width links to the next period and zero or negative to the previous
                // one, e.g. period 5 with width 3 gives 6, with width 0 gives 4.
                int index = toNext ? period + 1 : period - 1;

                // A new view is built for each row, so one row's filter never affects the next.
                DataView view = new DataView(set.Tables[0]);
                // The filter text ends with the computed index, e.g. period 5 with width 3 gives a
                // filter ending in 6.
                view.RowFilter = GetString(29440) + index.ToString();
                // When no record matches, the row's target cell keeps its old value.
                if (view.Count < 1)
                {
                    continue;
                }

                // The prefix depends on direction; only the first matching record is read, even if
                // the filter matches several.
                string strValue = toNext ? GetString(29468) : GetString(29458);
                strValue = strValue + Convert.ToString(view[0][GetString(27922)]);
                row.Cells[GetString(28070)].Value = strValue;
            }
        }

        /// <summary>
        /// Mirrors the asset method step for step, but reads dgv_经营, date_日期经营 and its own column
        /// keys, while the marker, filter and value keys and the period direction rule are shared.
        /// </summary>
        private void do_Dgv填充流转字段_经营()
        {
            if (dgv_经营.Rows.Count < 1)
            {
                return;
            }

            string[] CondString = new string[5];
            CondString[0] = GetString(29314);
            CondString[1] = date_日期经营._strBeginDate;
            CondString[2] = GetString(29342);
            CondString[3] = date_日期经营._strEndDate;
            CondString[4] = GetString(29378);
            string sCond = string.Concat(CondString);

            DataSet set = new Parameters.db_FinanceRecord().SelectFinanceRecordByCond(sCond);
            if (set == null)
            {
                return;
            }

            for (int i = 0; i < dgv_经营.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_经营.Rows[i];
                string strKind = Convert.ToString(row.Cells[GetString(28708)].Value);
                if (!strKind.Contains(GetString(28062)))
                {
                    continue;
                }

                // Same rule as the asset grid: width above zero looks at period + 1, otherwise
                // period - 1.
                int period = Convert.ToInt32(row.Cells[GetString(28582)].Value);
                decimal width = Convert.ToDecimal(row.Cells[GetString(28766)].Value);
                bool toNext = width > 0;
                int index = toNext ? period + 1 : period - 1;

                DataView view = new DataView(set.Tables[0]);
                view.RowFilter = GetString(29440) + index.ToString();
                if (view.Count < 1)
                {
                    continue;
                }

                string strValue = toNext ? GetString(29468) : GetString(29458);
                strValue = strValue + Convert.ToString(view[0][GetString(27922)]);
                row.Cells[GetString(28752)].Value = strValue;
            }
        }

        /// <summary>
        /// 列 名字的颜色
        /// </summary>
        /// <param name="sKind">类型</param>
        /// <param name="dgv">dgv</param>
        private void RowPrintColor(string sKind, DataGridView dgv)
        {

            // Rows whose flag matches turn red. The others keep whatever colour they already had.
            for (int i = 0; i < dgv.RowCount; i++)
            {
                // The column name is sKind plus a fixed suffix, so each grid passes its own prefix
                // to reach its flag column.
                DataGridViewCell flagCell = dgv.Rows[i].Cells[sKind + GetString(28268)];
                if (flagCell.Value == null)
                {
                    // A null flag is written back into the cell as 0, which changes the grid's
                    // data and lets the ToString below run without a null reference.
                    flagCell.Value = 0;
                }

                // The flag is compared as text, so the integer 0 stored above is compared as "0".
                if ((flagCell.Value.ToString() == GetString(12230)) == false)
                {
                    continue;
                }
                dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Starts from a base string and appends pieces in a fixed order, so each clause's text
        /// must fit the one before it.
        /// </summary>
        private string GetCond()
        {

            string strRtnCond = GetString(29478);
            if (tabControl_Main.SelectedTab == tabItem_资产)
            {
                // With no selected node, or with the tag equal to the first key, no node clause is
                // added. Three fixed tags add fixed clauses, and any other tag is passed through
                // Convert.ToInt32 and appended as a number. Tag text that is not numeric throws a
                // FormatException there.
                if (tree_资产.SelectedNode != null && tree_资产.SelectedNode.Tag.ToString() != GetString(29058))
                {
                    if (tree_资产.SelectedNode.Tag.ToString() == GetString(29144))
                    {
                        strRtnCond = strRtnCond + GetString(29494);
                    }
                    else if (tree_资产.SelectedNode.Tag.ToString() == GetString(29098))
                    {
                        strRtnCond = strRtnCond + GetString(29678);
                    }
                    else if (tree_资产.SelectedNode.Tag.ToString() == GetString(29184))
                    {
                        strRtnCond = strRtnCond + GetString(29862);
                    }
                    else if (tree_资产.SelectedNode.Tag != null)
                    {
                        strRtnCond = strRtnCond + GetString(30050) + Convert.ToInt32(tree_资产.SelectedNode.Tag);
                    }
                }

                string[] CondString = new string[6];
                CondString[0] = strRtnCond;
                CondString[1] = GetString(30118);
                CondString[2] = date_日期资产._strBeginDate;
                CondString[3] = GetString(29342);
                CondString[4] = date_日期资产._strEndDate;
                CondString[5] = GetString(23760);
                // The date range follows the node clause, so the dates always take part whatever
                // node is selected.
                strRtnCond = string.Concat(CondString);

                // When chk_显示作废项资产 is checked nothing is appended; unchecked, a fixed clause is
                // added.
                strRtnCond = strRtnCond + (chk_显示作废项资产.Checked ? "" : GetString(30156));
                // getWhere is called twice; its text is joined with a connector only when it is
                // non-empty.
                if (Query_资产分类.getWhere() != "")
                {
                    strRtnCond = strRtnCond + GetString(7450) + Query_资产分类.getWhere();
                }
            }
            else
            {
                // The operation tree has two fixed tags rather than three; any other tag is again
                // appended as an integer.
                if (tree_经营.SelectedNode != null && tree_经营.SelectedNode.Tag.ToString() != GetString(29196))
                {
                    if (tree_经营.SelectedNode.Tag.ToString() == GetString(6006))
                    {
                        strRtnCond = strRtnCond + GetString(30184);
                    }
                    else if (tree_经营.SelectedNode.Tag.ToString() == GetString(6014))
                    {
                        strRtnCond = strRtnCond + GetString(30374);
                    }
                    else if (tree_经营.SelectedNode.Tag != null)
                    {
                        strRtnCond = strRtnCond + GetString(30564) + Convert.ToInt32(tree_经营.SelectedNode.Tag);
                    }
                }

                string[] CondString = new string[6];
                CondString[0] = strRtnCond;
                CondString[1] = GetString(30118);
                CondString[2] = date_日期经营._strBeginDate;
                CondString[3] = GetString(30632);
                CondString[4] = date_日期经营._strEndDate;
                CondString[5] = GetString(4900);
                // This branch puts different separator text between and after the dates than the
                // asset branch does.
                strRtnCond = string.Concat(CondString);

                strRtnCond = strRtnCond + (chk_显示作废项经营.Checked ? "" : GetString(30156));
                if (query_经营分类.getWhere() != "")
                {
                    strRtnCond = strRtnCond + GetString(7450) + query_经营分类.getWhere();
                }
            }

            // The closing piece is added after either branch, so both tabs end the same way.
            strRtnCond = strRtnCond + GetString(30650);
            return strRtnCond;
        }


        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every filter control calls RefreshData directly, so each selection or check change
            // triggers a refresh.
            this.RefreshData();
        }

        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }

        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            // Colouring runs only when the grid becomes visible, and again on each later show;
            // hiding it does nothing.
            if (dgv_资产.Visible)
            {
                RowPrintColor(GetString(29298), dgv_资产);
            }
        }

        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_经营.Visible)
            {
                // The operation grid passes its own prefix, so RowPrintColor reads that grid's
                // flag column.
                RowPrintColor(GetString(29306), dgv_经营);
            }
        }

        private void Query_资产分类_MagicQuery查询事件()
        {
            // A category query event refreshes in the same way as a tree or checkbox change.
            this.RefreshData();
        }

        private void query_经营分类_MagicQuery查询事件()
        {
            this.RefreshData();
        }
    }


}
