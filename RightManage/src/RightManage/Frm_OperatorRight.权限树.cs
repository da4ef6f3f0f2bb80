/*
 * Builds and marks the rights tree for the operator-authorization form. CreateTreeNode and
 * CreateTreeNodeBy fill tree_Menu from DataView rows, storing each right's 权限ID as the node's
 * Name; the two find methods later parse that Name back to an int to match rights. Selected_控件按钮
 * ticks the operator's directly assigned rights. It then calls AddTreeRoleRight, which colors
 * rights obtained through roles yellow. Every search starts at tree_Menu.Nodes[0], so the tree
 * must be built before any marking runs.
 */
using System;
using System.Collections.Generic;
using Frame;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Parameters;
using System.Collections;
using DevComponents.DotNetBar.Controls;
using RightManage;

namespace RightManage
{
    /// <summary>
    /// 操作员授权窗体
    /// </summary>
    public partial class Frm_OperatorRight: FrmBaseFrame
    {
        /// <summary>
        /// 已分配的按钮权限
        /// </summary>
        /// <param name="iOperatorID"></param>
        private void Selected_控件按钮(int iOperatorID)
        {
            // Until the form has finished initializing, nothing is marked, including the role
            // highlighting below.
            if (!_IsInitOk) return;
            os_Right operatorRight = biz_Right.QueryByOperator("功能", iOperatorID.ToString());

            //已分配的菜单权限
            if (operatorRight != null && operatorRight.isValid)
            {
                // The IDs are copied into a list that FindNodeExt_New shrinks as it finds matching
                // nodes.
                ArrayList Array_RightID = new ArrayList();

                for (int i = 0; i < operatorRight.objs.Length; i++)
                {
                    int iRightID = operatorRight.objs[i].权限ID;
                    Array_RightID.Add(iRightID);
                }

                // In "控件按钮" mode a matching node is checked, not colored.
                FindNodeExt_New(tree_Menu.Nodes[0], ref Array_RightID, "控件按钮");
            }

            // This runs even when the operator has no valid direct rights, so role-derived rights
            // are still highlighted.
            AddTreeRoleRight(iOperatorID);
        }

        /// <summary>
        /// 初始化权限树
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="tnParent"></param>
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            // FindRows searches on the view's sort key, so the caller must sort dv by the
            // parent-ID column first; tnParent.Name serves as that parent ID. With no rows,
            // tnParent stays a leaf.
            DataRowView[] drv = dv.FindRows(tnParent.Name);
            if (drv.Length == 0)
            {
                return;
            }

            TreeNode node = null;

            foreach (DataRowView dr in drv)
            {
                // A skipped row adds no node, so its whole subtree is left out of the tree.
                // These two reservation menus are only shown for an Access database.
                if (!global_Set.isAccessDatabase)
                {
                    if (Convert.ToString(dr["菜单标题"]) == "使用项目预定（Income 软件）")
                    {
                        continue;
                    }
                    if (Convert.ToString(dr["菜单标题"]) == "使用项目预定（IncomeGB 软件）")
                    {
                        continue;
                    }
                }

                node = tnParent.Nodes.Add(Convert.ToString(dr["菜单标题"]));

                // Name holds the 权限ID as text. The find methods convert it to int for matching,
                // and CreateTreeNodeBy uses it as the parent key for child rows.
                node.Name = Convert.ToString(dr["权限ID"]);
                node.Tag = node.Name;

                node.Checked = false;

                // Attaches the function rights whose parent is this menu node.
                CreateTreeNodeBy(node);
            }
        }

        /// <summary>
        /// 初始化权限树
        /// </summary>
        /// <param name="tnParent"></param>
        private void CreateTreeNodeBy(TreeNode tnParent)
        {
            //权限菜单集合
            DataSet ds = new db_Right().SelectByType("功能");
            // With no dataset or table, the node simply gets no children.
            if (ds == null) return;
            if (ds.Tables[0] == null) return;
            
            DataView dv = ds.Tables[0].DefaultView;
            // Sorting by 上级菜单ID lets FindRows below look up children by the parent node's Name.
            // The dataset is queried again on every call, once per node.
            dv.Sort = "上级菜单ID";

            DataRowView[] drv = dv.FindRows(tnParent.Name);
            if (drv.Length == 0)
            {
                return;
            }

            TreeNode node = null;

            foreach (DataRowView dr in drv)
            {
                // Sub-right nodes show the function right's name.
                node = tnParent.Nodes.Add(Convert.ToString(dr["业务权限名称"]));

                node.Name = Convert.ToString(dr["权限ID"]);
                node.Tag = node.Name;

                node.Checked = false;

                // Recursion ends at nodes that have no child rows.
                CreateTreeNodeBy(node);
            }
        }

        /// <summary>
        /// 设置所有节点
        /// </summary>
        /// <param name="tnParent"></param>
        private void SetTreeAll(TreeNode tnParent, bool chked, Color color1)
        {
            // Applies the same check state and color to this node and every descendant.
            tnParent.Checked = chked;  //确定父节点
            tnParent.BackColor = color1;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                SetTreeAll(tn, chked, color1);  //确定儿子节点
            }
        }

        private bool isSelect(os_Right osRight, string rightID)
        {
            // A null result counts as not selected. Matching compares strings, so "07" would not
            // match ID 7.
            if (osRight == null) return false;
            for (int i = 0; i < osRight.objs.Length; i++)
            {
                if (rightID == osRight.objs[i].权限ID.ToString())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 按权限ID查找结点
        /// </summary>
        /// <param name="tnParent"></param>
        /// <param name="iRightID"></param>
        /// <returns></returns>
        private TreeNode FindNodeExt(TreeNode tnParent, int iRightID, string sFunction)
        {
            TreeNode tnReTn;

            try
            {
                if (tnParent == null) return null;
                // A non-numeric Name makes Convert.ToInt32 throw. The empty catch swallows it, so
                // the search goes on into that node's children.
                if (Convert.ToInt32(tnParent.Name) == iRightID)
                {
                    if (sFunction == "菜单功能")
                    {
                        tnParent.BackColor = Color.Yellow;
                    }
                    else if (sFunction == "控件按钮")
                    {
                        tnParent.Checked = true;
                    }
                    // Only the first node with this ID in depth-first order is marked; any later
                    // node with the same ID stays unmarked.
                    tnReTn = tnParent;
                    return tnReTn;
                }
            }
            catch
            {

            }
            tnReTn = null;


            // Children are searched in order, and the search stops at the first subtree that
            // returns a node.
            IEnumerator ie = tnParent.Nodes.GetEnumerator();
            while (ie.MoveNext())
            {
                TreeNode tn = (TreeNode)ie.Current;
                tnReTn = FindNodeExt(tn, iRightID, sFunction);
                //找到就返回,没找到就继续
                if (tnReTn != null) break;
            }

            return tnReTn;
        }

        private TreeNode FindNodeExt_New(TreeNode tnParent, ref ArrayList Array_RightID, string sFunction)
        {
            TreeNode tnReTn;

            try
            {
                if (tnParent == null) return null;

                // Each node is compared with the remaining IDs. A matched ID is removed from the
                // shared list, so later nodes have fewer IDs to check.
                for (int i = 0; i < Array_RightID.Count; i++)
                {
                    int iRightID = Convert.ToInt32(Array_RightID[i]);

                    if (Convert.ToInt32(tnParent.Name) == iRightID)
                    {
                        if (sFunction == "菜单功能")
                        {
                            tnParent.BackColor = Color.Yellow;
                        }
                        else if (sFunction == "控件按钮")
                        {
                            tnParent.Checked = true;
                        }

                        Array_RightID.RemoveAt(i);
                    }
                }

            }
            catch
            {

            }
            // tnReTn is never set to a matched node, so this returns null. The break below then
            // never fires, and the entire tree is visited, marking every match.
            tnReTn = null;


            IEnumerator ie = tnParent.Nodes.GetEnumerator();
            while (ie.MoveNext())
            {
                TreeNode tn = (TreeNode)ie.Current;
                tnReTn = FindNodeExt_New(tn, ref Array_RightID, sFunction);
                //找到就返回,没找到就继续
                if (tnReTn != null) break;
            }

            return tnReTn;
        }

        /// <summary>
        /// 添加权限到权限树
        /// </summary>
        /// <param name="iOperatorID"></param>
        private void AddTreeRoleRight(int iOperatorID)
        {
            //加载操作员拥有的权限
            os_Right osRight = biz_Right.QueryRoleRight(iOperatorID.ToString());

            // A null result leaves the tree without role highlighting.
            if (osRight == null)
            {
                return;
            }
            // Each role right starts a new search from the root and colors its first matching node
            // yellow.
            for (int j = 0; j < osRight.objs.Length; j++)
            {          
                int iRightID = osRight.objs[j].权限ID;

                FindNodeExt(tree_Menu.Nodes[0], iRightID, "菜单功能");
            }
        }

        private void tab_Right_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iOperatorID = get_操作员ID();

            // Only a positive operator ID refreshes the rights display.
            if (iOperatorID > 0)
            {
                Selected_菜单按钮(iOperatorID);
            }
        }
    }
}
