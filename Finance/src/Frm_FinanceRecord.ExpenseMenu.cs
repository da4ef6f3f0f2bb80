/*
 * Builds the expense context menu from the expense records returned by the business layer, storing
 * each record in its item's Tag so that a click can open the income/expense entry dialog for that
 * record. After the entry dialog or the transfer dialog closes with a result that is kept, the
 * form reloads its data and the cost summary. If the asset tab is showing, it also rebuilds the
 * asset tree and re-shows the content for the node that was selected before the rebuild. The intro
 * label is recentered whenever the form resizes or its tab is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using Frame;

namespace Finance
{
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        private void InitMenu_支出()
        {
            // Clearing first lets the method run again without stacking duplicate items and click
            // handlers.
            this.Menu_支出.Items.Clear();
            // The condition string keeps only records whose 收入或支出 column equals '支出'.
            Parameters.os_Finance_JingYing os_Finance_JingYing = Parameters.biz_Finance_JingYing.Query_osByCond("收入或支出 = '支出'");
            // With no expense categories, the menu still gets the separator and the settings
            // entry.
            if (os_Finance_JingYing != null)
            {
                foreach (Parameters.o_Finance_JingYing o_Finance_JingYing in os_Finance_JingYing.objs)
                {
                    System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_支出 = new System.Windows.Forms.ToolStripMenuItem();
                    toolStripMenuItem_支出.Name = "toolStripMenuItem_支出_" + o_Finance_JingYing.名称;
                    toolStripMenuItem_支出.Size = new System.Drawing.Size(148, 22);
                    toolStripMenuItem_支出.Text = o_Finance_JingYing.名称;
                    // The record kept in Tag is what MenuItem_支出_Click reads back, so each item
                    // needs no lookup on click.
                    toolStripMenuItem_支出.Tag = o_Finance_JingYing;
                    toolStripMenuItem_支出.Click += new System.EventHandler(MenuItem_支出_Click);

                    this.Menu_支出.Items.Add(toolStripMenuItem_支出);
                }
            }

            System.Windows.Forms.ToolStripSeparator toolStripSeparator_支出 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator_支出.Name = "toolStripSeparator_支出";
            toolStripSeparator_支出.Size = new System.Drawing.Size(145, 6);
            this.Menu_支出.Items.Add(toolStripSeparator_支出);

            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_编辑支出 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_编辑支出.Name = "toolStripMenuItem_编辑支出";
            toolStripMenuItem_编辑支出.Size = new System.Drawing.Size(148, 22);
            toolStripMenuItem_编辑支出.Text = "经营设置";
            toolStripMenuItem_编辑支出.Click += new System.EventHandler(MenuItem_编辑支出_Click);
            this.Menu_支出.Items.Add(toolStripMenuItem_编辑支出);
        }

        private void MenuItem_支出_Click(System.Object sender, System.EventArgs e)
        {
            // The cast holds for items built by InitMenu_支出, whose sender is a ToolStripMenuItem
            // tagged with an o_Finance_JingYing.
            Parameters.o_Finance_JingYing oJingYing = (Parameters.o_Finance_JingYing)((ToolStripMenuItem)sender).Tag;
            Add_收入支出(oJingYing);
        }

        private void MenuItem_编辑支出_Click(System.Object sender, System.EventArgs e)
        {
            // The check runs before the settings dialog is created, so users without the right
            // never see it.
            if (!Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "财务设置", "编辑经营项"))
            {
                MessageBox.Show("没有权限编辑经营项");
                return;
            }

            ItemsSetting.Frm_JingYing c = new ItemsSetting.Frm_JingYing();
            c.Text = "-经营设置";
            // The menu is not rebuilt here, so changes made in this dialog reach Menu_支出 only when
            // InitMenu_支出 runs again.
            c.ShowDialog();
        }

        private void btn_记帐流转_Click(System.Object sender, System.EventArgs e)
        {
            FrmD_Finance_流转 frm = new FrmD_Finance_流转();
            // Only OK goes on to refresh. Any other result leaves the views untouched.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            RefreshData();
            Refresh_财务费用统计显示();

            if (tabControl_查账.SelectedTab == tabItem_资产)
            {
                // The selected node is captured before InitTree资产 replaces the tree. Its Tag is
                // then used to show the same content again.
                System.Windows.Forms.TreeNode oParentNode = tree_资产.SelectedNode;

                InitTree资产();

                if (oParentNode != null)
                {
                    ShowContent(oParentNode.Tag.ToString());
                }
            }
        }

        private void Add_收入支出(Parameters.o_Finance_JingYing oJingYing)
        {
            FrmD_Finance_收入支出 frm = new FrmD_Finance_收入支出();
            frm._oJingYing = oJingYing;
            // Unlike the transfer button, only Cancel stops here. OK and any other dialog result
            // fall through to the refresh.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            RefreshData();
            Refresh_财务费用统计显示();

            if (tabControl_查账.SelectedTab == tabItem_资产)
            {
                System.Windows.Forms.TreeNode oParentNode = tree_资产.SelectedNode;

                InitTree资产();

                if (oParentNode != null)
                {
                    ShowContent(oParentNode.Tag.ToString());
                }
            }
        }

        private void btn_刷新_Click(System.Object sender, System.EventArgs e)
        {
            RefreshData();
            Refresh_财务费用统计显示();
        }

        /// <summary>
        /// Each query event on its own only reloads the data. The cost summary is refreshed by the
        /// explicit refresh and dialog paths.
        /// </summary>
        private void Query_资产查询_MagicQuery查询事件()
        {
            RefreshData();
        }

        private void Query_经营查询_MagicQuery查询事件()
        {
            RefreshData();
        }

        private void Frm_FinanceRecord_SizeChanged(System.Object sender, System.EventArgs e)
        {
            set简介位于中心();
        }

        private void set简介位于中心()
        {
            int i宽度 = tabControlPanel5.Width;
            int i高度 = tabControlPanel5.Height;

            // The remaining space is halved on each axis. For example, a panel 800 wide with a
            // label 200 wide gives (800 - 200) / 2 = 300 as the left edge. A label wider than the
            // panel gets a negative position.
            int ix左边 = i宽度 - lb_简介.Width;
            int iy下 = i高度 - lb_简介.Height;

            lb_简介.Location = new System.Drawing.Point(ix左边 / 2, iy下 / 2);
        }

        private void tabControl_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Recentering also happens on switching to the intro tab, not only on resize.
            if (tabControl_Main.SelectedTab == tabItem_介绍)
            {
                set简介位于中心();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();   //清理所有正在使用的资源
            }
            base.Dispose(disposing);
        }
    }
}
