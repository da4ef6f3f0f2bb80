/*
 * Drives the 查账 side of the finance record form. Picture buttons, tree selections, void checkboxes
 * and the view radio button all end in RefreshData, which reloads the grid for the current
 * selection. The print and void buttons act on the current row of dgv_资产 or dgv_经营 and look up the
 * record by its 费用记录ID. After an asset void, the asset tree is rebuilt and the earlier node is
 * found again through ShowContent. The income and expense menus are rebuilt from the account table
 * each time their button is clicked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using Frame;
using ItemsSetting;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// Shows the asset view for the account kind sType, e.g. "现金", by selecting the matching
        /// node in tree_资产 or, when it is already selected, by reloading the data directly.
        /// </summary>
        private void ShowContent(string sType)
        {
            if (tabControl_Main.SelectedTab != tabItem_查账) 
            {
                tabControl_Main.SelectedTab = tabItem_查账;
            }
            // CheckedChanged fires only when the value changes, so if the radio button was already
            // checked the handler does not switch tabs; the check below covers that case.
            rb_按资产分类.Checked = true;

            if (tabControl_查账.SelectedTab == tabItem_经营) 
            {
                this.tabControl_查账.SelectedTab = this.tabItem_资产;
            }

            // The search runs unless the selected node's full Text equals sType exactly. A label
            // with a figure after a full-width colon never equals sType, so the search runs for
            // it.
            if (tree_资产.SelectedNode == null || tree_资产.SelectedNode.Text != sType)
            {
                // The accounts hang one level below 总金额. A node is found again by its Tag; the picture
                // buttons' kinds (现金, 银行, 固定资产) find the account by its name or kind, as their figures
                // add the accounts up.
                foreach (System.Windows.Forms.TreeNode tn1 in tree_资产.Nodes[0].Nodes)
                {
                    // Each first-level node is tested before its direct children, two levels deep
                    // in all. The tree must have at least one root node, because Nodes[0] is read.
                    foreach (System.Windows.Forms.TreeNode tn in new[] { tn1 }.Concat(tn1.Nodes.Cast<System.Windows.Forms.TreeNode>()))
                    {
                        // A node matches on its Tag, on the part of its label before the
                        // full-width colon '：' containing sType, or on its ImageKey. For "银行", a
                        // node labelled "中国银行：500" matches through the second test.
                        if (tn.Tag.ToString() == sType || tn.Text.Split('：')[0].Contains(sType) || tn.ImageKey == sType)
                        {
                            tree_资产.SelectedNode = tn;
                            // The first match wins. If nothing matches, no node is selected and no
                            // refresh happens.
                            return;
                        }
                    }
                }
            }
            else 
            {
                // Setting SelectedNode to the node already selected raises no AfterSelect, so the
                // reload is called directly here.
                this.RefreshData();
            }
        }



        private void img_现金_Click(object sender, EventArgs e)
        {
            ShowContent("现金");
        }

        private void img_银行_Click(object sender, EventArgs e)
        {
            ShowContent("银行");
        }

        private void img_固定资产_Click(object sender, EventArgs e)
        {
            ShowContent("固定资产");
        }
        /// <summary>
        /// 选择经营科目的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_经营_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.RefreshData();
        }
        /// <summary>
        /// 选择资产科目的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }
        /// <summary>
        /// 选择经营科目的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }
        /// <summary>
        /// 资产
        /// 隐藏作废的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        /// <summary>
        /// 隐藏作废的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_按资产分类_CheckedChanged(object sender, EventArgs e)
        {
            // Checked selects the asset tab. Unchecked, which includes the moment the other radio
            // option is chosen, selects the operating tab.
            this.tabControl_查账.SelectedTab = this.rb_按资产分类.Checked == true ? tabItem_资产 : tabItem_经营;
        }

        /// <summary>
        /// 资产,编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_编辑银行_Click(object sender, EventArgs e)
        {
            // Opening the asset settings requires the asset-account right, as in
            // FrmD_公共付款对话框.
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("系统配置.其他设置.资产账户设置", "资产账户设置"))
            {
                Frm_ZiChan frm = new Frm_ZiChan();
                // ShowDialog blocks until the settings window closes, so the picture and the tree
                // are rebuilt only after the edits are made.
                frm.ShowDialog();
                this.img_银行.Refresh();
                this.InitTree资产();
            }
            else 
            {
                MessageBox.Show("您暂无此权限");
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            print_记录("资产", this.dgv_资产);
        }
        /// <summary>
        /// 经营打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_经营打印_Click(object sender, EventArgs e)
        {
            print_记录("经营", this.dgv_经营);
        }
        /// <summary>
        /// 资产，经营，打印
        /// </summary>
        /// <param name="s经营或资产"></param>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private bool print_记录(string s经营或资产, DataGridView dgv)
        {
            // With no current row, for example on an empty grid, nothing is printed and false is
            // returned.
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("请选择科目进行打印", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The grid must be bound through a DataView, because DataBoundItem is cast to
            // DataRowView. A null ID stops printing.
            if (((DataRowView)dgv.CurrentRow.DataBoundItem).Row["费用记录ID"] == DBNull.Value)
            {
                MessageBox.Show("记帐条编号为空");
                return false;
            }
            // Printing is keyed only by the record ID as text, e.g. "42".
            ToPrint.print_收入支出打印(((DataRowView)dgv.CurrentRow.DataBoundItem).Row["费用记录ID"].ToString());
            return true;
        }
        /// <summary>
        /// 作废项
        /// </summary>
        /// <param name="s经营或资产"></param>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private bool KillRecord(string s经营或资产, DataGridView dgv)
        {
            // Voids the current row's entry after several guards: a selected row, a grid flag that
            // is not already set, a non-null ID, a stored record that exists and is not voided,
            // and the user's confirmation. Only then is the record read again and passed to
            // Kill_FinanceRecord.
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("请选择要操作的记帐条", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // 已作废 1 marks an entry that is already voided; it may not be voided again.
            if (DataType.int_from_obj(((DataRowView)dgv.CurrentRow.DataBoundItem).Row["已作废"]) == 1)
            {
                MessageBox.Show("引申项或已经作废过的记帐条不能进行操作");
                return false;
            }
            if (((DataRowView)dgv.CurrentRow.DataBoundItem).Row["费用记录ID"] == DBNull.Value)
            {
                MessageBox.Show("记帐条编号为空");
                return false;
            }
            // The condition is built as text, e.g. ID 42 gives "费用记录ID=42". Convert.ToInt32 keeps
            // the value numeric inside the condition.
            Parameters.o_FinanceRecord record = Parameters.biz_FinanceRecord.Query_oByCond("费用记录ID=" + Convert.ToInt32(((DataRowView)dgv.CurrentRow.DataBoundItem).Row["费用记录ID"]));
            if (record == null)
            {
                MessageBox.Show("未找到该记帐条");
                return false;
            }
            // This reads the stored flag, which can differ from the grid row if the entry was
            // voided after the grid was loaded.
            if (record.已作废 == 1)
            {
                MessageBox.Show("该记帐条已经作废");
                return false;
            }
            if (MessageBox.Show("确定要作废该记帐条吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return false;
            }
            Parameters.o_FinanceRecord killRecord = Parameters.biz_FinanceRecord.Query_oByCond("费用记录ID=" + Convert.ToInt32(((DataRowView)dgv.CurrentRow.DataBoundItem).Row["费用记录ID"]));
            if (killRecord == null)
            {
                MessageBox.Show("读取记帐条失败");
                return false;
            }
            // An empty string means success. Any other text is the reason, which is shown to the
            // user.
            string sError = Parameters.Biz_Finance.Kill_FinanceRecord(killRecord);
            if (sError != "")
            {
                MessageBox.Show("作废失败：" + sError);
                return false;
            }
            // The expense totals are refreshed before the grid, so both reflect the voided entry.
            this.Refresh_财务费用统计显示();
            RefreshData();
            return true;
        }
        /// <summary>
        /// 资产作废项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_作废选项资产_Click(object sender, EventArgs e)
        {
            if (Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "页面元素", "记帐_资产记帐_删除"))
            {
                // The node is saved before voiding because InitTree资产 rebuilds the tree. Its Tag
                // is then used to select the matching node in the new tree.
                TreeNode ev = tree_资产.SelectedNode;

                if (this.KillRecord("资产", this.dgv_资产))
                {
                    this.InitTree资产();
                    // With no node selected before the void, the rebuilt tree is left with no
                    // selection.
                    if (ev == null)
                    {
                        return;
                    }
                    this.ShowContent(ev.Tag.ToString());//要结合this.InitTree资产();使用此代码
                }
            }
            else 
            {
                MessageBox.Show("您暂无此权限");
                return;
            }
        }
        /// <summary>
        /// 经营作废项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_作废选项经营_Click(object sender, EventArgs e)
        {
            if (Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "页面元素", "记帐_资产记帐_删除"))
            {
                // The result is not used here. KillRecord already refreshes the totals and the
                // grid, and the operating tree is not rebuilt.
                this.KillRecord("经营", this.dgv_经营);
            }
            else
            {
                MessageBox.Show("您暂无此权限");
                return;
            }
        }
        /// <summary>
        /// 收入菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_记帐收入_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click, so accounts added through its 编辑 item appear the
            // next time it opens.
            this.InitMenu_收入();
            // The menu opens with its top-left corner at the button's right edge, level with its
            // top.
            this.Menu_收入.Show(this.btn_记帐收入, this.btn_记帐收入.Width, 0);
        }
        /// <summary>
        /// 初始化收入菜单
        /// </summary>
        private void InitMenu_收入()
        {
            // Clearing first keeps items from piling up across repeated clicks.
            Menu_收入.Items.Clear();
            Parameters.os_Finance_JingYing farrList = Parameters.biz_Finance_JingYing.Query_osByCond("收入或支出 = '收入'");
            // If the query returns null, the menu holds only the separator and the 编辑 item, which
            // always come last.
            if (farrList != null)
            {
                foreach (Parameters.o_Finance_JingYing frm in farrList.objs)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Name = "menuItem_" + frm.名称;
                    item.Size = new System.Drawing.Size(148, 22);
                    item.Text = frm.名称;
                    // The account object is stored in Tag so the click handler receives the chosen
                    // account without a second lookup by name.
                    item.Tag = frm;
                    item.Click += new EventHandler(MenuItem_收入_Click);
                    Menu_收入.Items.Add(item);
                }
            }
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            Menu_收入.Items.Add(toolStripSeparator1);
            ToolStripMenuItem btn_新建 = new ToolStripMenuItem();
            btn_新建.Name = "menuItem_编辑";
            btn_新建.Size = new System.Drawing.Size(148, 22);
            btn_新建.Text = "编辑";
            btn_新建.Click += new EventHandler(MenuItem_编辑收入_Click);
            Menu_收入.Items.Add(btn_新建);
        }
        /// <summary>
        /// 获得经营（收入）科目 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_收入_Click(object sender, EventArgs e)
        {
            // This handler is attached only to items built in InitMenu_收入, so the sender's Tag
            // always holds an o_Finance_JingYing.
            Parameters.o_Finance_JingYing rtn = (Parameters.o_Finance_JingYing)((System.Windows.Forms.ToolStripMenuItem)sender).Tag; 
            Add_收入支出(rtn);
        }
        /// <summary>
        /// 弹出科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_编辑收入_Click(object sender, EventArgs e)
        {
            // Editing accounts needs the 会计科目_设置_File right under 财务设置. Without it, only a message
            // is shown.
            if (!Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "财务设置", "会计科目_设置_File"))
            {
                MessageBox.Show("你暂无此权限");
                return ;
            }
            else 
            {
                Frm_JingYing frm = new Frm_JingYing();
                // The open income menu is not refreshed after this dialog closes. The rebuild on
                // the next 记帐收入 click picks up the changes.
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 支出菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_记帐支出_Click(object sender, EventArgs e)
        {
            // As with income, the expense menu is rebuilt before each showing, so it reflects the
            // current accounts.
            this.InitMenu_支出();
            this.Menu_支出.Show(this.btn_记帐支出, this.btn_记帐收入.Width, 0);
        }
    }
}
