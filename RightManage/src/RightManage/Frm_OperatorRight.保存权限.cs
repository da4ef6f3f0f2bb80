/*
 * Lets the user edit and save one operator's menu rights from a check-box tree, and shows
 * descriptions of business rights in a grid and combo box. Saving walks the whole menu tree in
 * preorder, asks biz_OperatorRight.SaveIt to add or remove one right per node, counts the changes,
 * reloads the rights cache and shows a summary. Check events keep the tree consistent: checking a
 * node checks its whole subtree and its ancestors up to the Root node, while unchecking clears
 * only the subtree.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace RightManage
{
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 保存菜单权限
        /// </summary>
        private void btn_SaveMenu_Click(object sender, EventArgs e)
        {
            #region 保存菜单权限

            if (tree_Menu.Nodes[0] == null) return;

            // Nothing is saved unless the operator ID is at least 1.
            if (get_操作员ID() < 1) return;

            Parameters.o_OperatorRight myOperatorRight = new Parameters.o_OperatorRight();
            myOperatorRight.操作员ID = get_操作员ID();
            // Every right saved in this pass carries the fixed 权限值 MENU.
            myOperatorRight.权限值 = "MENU";

            // Stops before any write when the operator row cannot be found, after checkOper has
            // shown its message.
            if (!checkOper()) return;

            int iAddCount = 0;// 本次新增权限数
            int iDelCount = 0;// 本此删除权限数
            // Both counters are passed by ref so every level of the recursion adds to the same
            // totals.
            SaveTreeAll(tree_Menu.Nodes[0], myOperatorRight, ref iAddCount,ref iDelCount);

            // For 2 additions and 1 removal the memo becomes "菜单权限新增 2 条操作；菜单权限删除 1 条操作；".
            string strLogMemo = "";
            if (iAddCount > 0)
                strLogMemo += "菜单权限新增 " + iAddCount.ToString() + " 条操作；";
            if (iDelCount > 0)
                strLogMemo += "菜单权限删除 " + iDelCount.ToString() + " 条操作；";
            if (strLogMemo == "")
                strLogMemo += "菜单权限无改动；";

            //重读权限缓存
            biz_OperatorRight.read_权限缓存(myOperatorRight.操作员ID.ToString());

            //保存日志
            Frame.FrmD_CommonDialog frmCom = new Frame.FrmD_CommonDialog ();     
            // Only shows the summary text in a dialog.
            frmCom.ShowMsg(strLogMemo);

            #endregion
        }

        /// <summary>
        /// 判断操作员权限
        /// </summary>
        /// <returns></returns>
        private bool checkOper()
        {
            #region 判断操作员权限

            string strCond = "操作员ID  = " + get_操作员ID();
            Parameters.db_Operator objdb_operator = new Parameters.db_Operator();
            DataSet objDs_操作员 = objdb_operator.SelectByCond(strCond);
            // A null result and an empty first table both count as an invalid operator.
            if (objDs_操作员 == null)
            {
                MessageBox.Show("操作员无效");
                return false;
            }
            if (objDs_操作员.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("操作员无效");
                return false;
            }

            #endregion
            return true;
        }

        /// <summary>
        /// 菜单是否选择
        /// </summary>
        /// <param name="tr"></param>
        /// <param name="int_操作员权限ID"></param>
        /// <returns></returns>
        public bool isSelect  (TreeNode tr,int int_操作员权限ID)
		{
			#region 菜单是否选择
			TreeNodeCollection childrenNodes = tr.Nodes;

            // Depth-first search that ends at the first node whose Tag matches and returns that
            // node's Checked state, even when it is false.
            foreach(TreeNode o in childrenNodes)
			{
				if(Convert.ToInt32(o.Tag.ToString())==int_操作员权限ID)
				{
					return o.Checked;
				}

				// A match found unchecked inside a subtree returns false here, so the search goes
				// on with later siblings.
				if (o.Nodes.Count != 0 && isSelect(o,int_操作员权限ID))
                    return true;
            }
            return false;
			#endregion
		}

        /// <summary>
        /// 保存权限
        /// </summary>
        /// <param name="tnParent"></param>
        /// <param name="objTmp"></param>
        /// <param name="iAddCount"></param>
        /// <param name="iDelCount"></param>
        private void SaveTreeAll(TreeNode tnParent, Parameters.o_OperatorRight objTmp, ref int iAddCount, ref int iDelCount)
        {
            #region SaveTreeAll

            //保存
            if ((string)tnParent.Tag != "Root")
            {
                // Every node except the root must carry a numeric string Tag, or int.Parse throws.
                // The same object is reused, so only 权限ID changes per node; 操作员ID and
                // 权限值 stay as set by the caller.
                objTmp.权限ID = int.Parse((string)tnParent.Tag);
                // SaveIt reports whether the stored state actually changed, so unchanged nodes add
                // nothing to either counter.
                bool bIsChanged = biz_OperatorRight.SaveIt(objTmp, tnParent.Checked);
                if (bIsChanged)
                {
                    if (tnParent.Checked)
                    {
                        iAddCount++;
                    }
                    else//未选，则删除
                    {
                        iDelCount++;
                    }
                }
            }

            // The Root node itself is skipped above, but its children are still visited.
            foreach (TreeNode o in tnParent.Nodes)
            {
                SaveTreeAll(o, objTmp,ref iAddCount,ref iDelCount);
            }

            #endregion
        }

        /// <summary>
        /// 选择去除
        /// 去除父结点，子结点也要自动去除选择，如果选择子结点，也要自动选择父结点
        /// </summary>
        /// <param name="e"></param>
        private void tree_Menu_AfterCheck   (object sender, TreeViewEventArgs e)
		{
			// Check changes made from code raise this event with Action Unknown, so the cascades
			// below do not set off further cascades.
			if (e.Action != TreeViewAction.Unknown)
			{
				SetNodeCheck (e.Node,e.Node.Checked);
				// Only checking climbs to the ancestors; unchecking a node leaves its parents as
				// they are.
				if (e.Node.Checked)
					SetParentsCheck (e.Node);
			}

			Parameters.db_OperatorRight tmpObjdb_OperatorRight=new Parameters.db_OperatorRight ();
		}

        /// <summary>
        /// 选择去除子结点
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="Checked"></param>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            #region 选择去除子结点

            if (tn == null)
				return;
		
			foreach(TreeNode o in tn.Nodes)
			{
                // The loop and recursion reach every descendant, because setting Checked here does
                // not cascade through the event.
                o.Checked = Checked;
				SetNodeCheck (o, Checked);
			}
            #endregion
		}

        /// <summary>
        /// 父节点选择、去除事件
        /// </summary>
        /// <param name="tn"></param>
        private void SetParentsCheck (TreeNode tn)
		{
            #region 选择父结点
            if (tn == null)
				return;
			if(tn.Parent==null)
				return;
            // Climbing stops below the Root node, so Root is never checked; checking a leaf at
            // depth 3 checks its parent and grandparent.
            if (string.Equals((string)tn.Parent.Tag, "Root"))
                return;
            tn.Parent.Checked = true;
				
			SetParentsCheck (tn.Parent);
            #endregion
		}

        /// <summary>
        /// 列选框DrawItem事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_BizRight_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush myBrush;
            // The selected item is drawn in white over the highlight background drawn above.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                myBrush = Brushes.White;
            else
                myBrush = Brushes.Black;
            String strText = "";
            // Index is negative when there is no item to draw, and then an empty string is drawn.
            if (e.Index >= 0)
            {
                // Every item in the combo box must be an o_Right, or this cast throws.
                Parameters.o_Right objTmp = (Parameters.o_Right)((ComboBox)sender).Items[e.Index];
                strText = objTmp.业务权限名称;
            }
            e.Graphics.DrawString(strText, e.Font,
                myBrush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// 选择一行时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_BizRight_SelectionChanged(object sender, EventArgs e)
        {
            // Selection events raised before _IsInitOk is set are ignored.
            if (_IsInitOk)
            {
                // The label is cleared first, so it stays empty when there is no selection, no ID
                // or no matching right.
                lb_业务说明.Text = "";
                if (dg_BizRight.RowCount >= 1 && dg_BizRight.SelectedRows.Count >= 1 && dg_BizRight.SelectedRows[0].Cells["权限ID"].Value != null)
                {
                    Parameters.o_Right objTmp = Parameters.biz_Right.Query_oByID(dg_BizRight.SelectedRows[0].Cells["权限ID"].Value.ToString());
                    if (objTmp == null)
                        return;
                    lb_业务说明.Text = objTmp.功能说明;
                }
            }
        }
    }
}
