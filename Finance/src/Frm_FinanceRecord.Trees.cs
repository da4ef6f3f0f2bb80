/*
 * Builds the asset and operations navigation trees of a finance form from category records, and
 * turns the selected node into a query condition. That condition also carries the date range, the
 * voided-record checkbox and the extra query text. Each node's Tag holds either a fixed label or a
 * category ID. GetCond picks the tree that matches the selected tab, reads its selected node's Tag
 * and builds a WHERE body followed by an ORDER BY clause.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// 初始化资产树
        /// </summary>
        private void InitTree资产()
        {
            // Skips all data loading while the form is open in the designer.
            if (DesignMode) { return; }

            TreeNode tn = new TreeNode("资产");
            tn.ImageKey = "资产";
            tn.SelectedImageKey = "资产";
            // GetCond treats the Tag "资产" as meaning no category filter.
            tn.Tag = "资产";

            //添加总金额
            decimal 总金额 = 0;
            Parameters.db_Finance_ZiChan db = new db_Finance_ZiChan();
            DataSet ds = db.SelectAll();
            if (ds != null)
            {
                // Sums the 金额 column over every row of the first table. For example, rows of 100.5
                // and 20 show as "总金额：120.50" after the "0.00" format.
                总金额 = DataType.decimal_from_obj(ds.Tables[0].Compute("Sum(金额)", ""));
            }

            TreeNode tnTotal = new TreeNode("总金额：" + 总金额.ToString("0.00"));
            tnTotal.ImageKey = "总金额";
            tnTotal.SelectedImageKey = "总金额";
            // When GetCond sees this Tag, it limits rows to 资产分类ID > 0.
            tnTotal.Tag = "总金额";

            Parameters.os_Finance_ZiChan oszi = Parameters.biz_Finance_ZiChan.QueryAll();
            if (oszi != null && oszi.objs != null && oszi.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_ZiChan o in oszi.objs)
                {
                    TreeNode tn1 = new TreeNode(o.名称 + "：" + o.金额.ToString("0.00"));
                    // The node image is looked up by the record's 资产类别 value, so the tree's image
                    // list needs a key with that name.
                    tn1.ImageKey = o.资产类别;
                    tn1.SelectedImageKey = o.资产类别;
                    // GetCond turns this ID into an equality filter on 资产分类ID with
                    // Convert.ToInt32.
                    tn1.Tag = o.资产分类ID;//将值储存到节点Tag中
                    tnTotal.Nodes.Add(tn1);
                }
            }
            tnTotal.Expand();
            tn.Nodes.Add(tnTotal);

            tn.Expand();
            // Clearing first means a repeated call replaces the tree instead of adding a second
            // root.
            tree_资产.Nodes.Clear();
            tree_资产.Nodes.Add(tn);
        }

        /// <summary>
        /// 初始化经营树
        /// </summary>
        private void InitTree经营()
        {
            if (DesignMode) { return; }

            TreeNode tn = new TreeNode("经营");
            tn.Tag = "经营";

            #region 添加收入
            TreeNode nodeSon = new TreeNode("收入");
            nodeSon.Tag = "收入";
            // The branch is filled by querying only the records whose 收入或支出 column equals '收入'.
            Parameters.os_Finance_JingYing oss = Parameters.biz_Finance_JingYing.Query_osByCond("收入或支出 = '收入'");
            if (oss != null && oss.objs != null && oss.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing o in oss.objs)
                {
                    TreeNode tn1 = new TreeNode(o.名称);
                    tn1.Tag = o.经营分类ID;//将值储存到节点Tag中
                    nodeSon.Nodes.Add(tn1);
                }
            }
            nodeSon.Expand();
            tn.Nodes.Add(nodeSon);
            #endregion

            #region 添加支出
            // nodeSon is reused for the second branch; the income node is already attached to tn.
            nodeSon = new TreeNode("支出");
            nodeSon.Tag = "支出";
            oss = Parameters.biz_Finance_JingYing.Query_osByCond("收入或支出 = '支出'");
            if (oss != null && oss.objs != null && oss.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing o in oss.objs)
                {
                    TreeNode tn2 = new TreeNode(o.名称);
                    tn2.Tag = o.经营分类ID;//将值储存到节点Tag中
                    nodeSon.Nodes.Add(tn2);
                }
            }
            nodeSon.Expand();
            tn.Nodes.Add(nodeSon);
            #endregion

            tn.Expand();
            tree_经营.Nodes.Clear();
            tree_经营.Nodes.Add(tn);
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns>返回查询条件</returns>
        private string GetCond()
        {
            // Starting from "1=1" lets every later clause begin with " and", whatever the tab or
            // selection.
            string final = "1=1";

            // The selected tab decides which tree, date picker, checkbox and query control feed
            // the condition.
            if (tabControl_查账.SelectedTab == this.tabItem_资产)
            {
                TreeNode node = tree_资产.SelectedNode;
                // With no selection or the root selected, the added clause is always true, so all
                // categories match.
                if (node == null || node.Tag.ToString() == "资产")
                {
                    final = final + " and 1=1";
                }
                else if (node.Tag.ToString() == "总金额")
                {
                    final = final + " and 资产分类ID > 0";
                }
                else if (node.Tag != null)
                {
                    final = final + " and 资产分类ID = " + Convert.ToInt32(node.Tag);
                }

                //添加期限
                string[] conds = new string[6];
                // The pieces are joined into a date range. For example, begin B and end E give "
                // and 日期 >= 'B' and 日期 <= 'E 23:59:59' ".
                conds[0] = final;
                conds[1] = " and 日期 >= '";
                conds[2] = date_日期资产._strBeginDate;
                conds[3] = "' and 日期 <= '";
                // Adding 23:59:59 keeps records timed later on the end day inside the range.
                conds[4] = date_日期资产._strEndDate + " 23:59:59";
                conds[5] = "' ";
                final = string.Concat(conds);

                //添加显示作废记录选项
                final = final + (chk_显示作废项资产.Checked ? "" : " and 已作废 = 0");

                // The extra query text is appended with no separator, so it must supply its own
                // leading connector.
                if (Query_资产查询.getWhere() != "")
                {
                    final = final + Query_资产查询.getWhere();
                }
            }
            else
            {
                TreeNode node = tree_经营.SelectedNode;
                // The root or no selection adds no category or income/expense filter.
                if (node != null && node.Tag.ToString() != "经营")
                {
                    if (node.Tag.ToString() == "收入")
                    {
                        final = final + " and 收入或支出 = '收入'";
                    }
                    else if (node.Tag.ToString() == "支出")
                    {
                        final = final + " and 收入或支出 = '支出'";
                    }
                    else if (node.Tag != null)
                    {
                        final = final + " and 经营分类ID = " + Convert.ToInt32(node.Tag);
                    }
                }

                //添加期限
                string[] conds = new string[6];
                conds[0] = final;
                conds[1] = " and 日期 >= '";
                conds[2] = date_日期经营._strBeginDate;
                conds[3] = "' and 日期 <= '";
                conds[4] = date_日期经营._strEndDate + " 23:59:59";
                conds[5] = "'";
                final = string.Concat(conds);

                //添加显示作废记录选项
                final = final + (chk_显示作废项经营.Checked ? "" : " and 已作废 = 0");

                if (Query_经营查询.getWhere() != "")
                {
                    final = final + Query_经营查询.getWhere();
                }
            }

            // The ordering is appended last, so callers get the condition followed by "order by 日期
            // desc", newest first.
            final = final + " order by 日期 desc";
            return final;
        }
    }
}
