using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_费用登记查询
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_收付款统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chk_显示作废项资产 = new System.Windows.Forms.CheckBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_资产 = new System.Windows.Forms.TreeView();
            this.dgv_资产 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_资产合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.date_日期资产 = new Common.DateInterval();
            this.tabItem_资产 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tree_经营 = new System.Windows.Forms.TreeView();
            this.dgv_经营 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_经营合计 = new Frame.TextBoxLine(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.date_日期经营 = new Common.DateInterval();
            this.tabItem_经营 = new DevComponents.DotNetBar.TabItem(this.components);
            this.chk_显示作废项经营 = new System.Windows.Forms.CheckBox();
            this.Query_资产分类 = new Common.MagicQuery();
            this.query_经营分类 = new Common.MagicQuery();
            this.资产费用记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流转_资金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产收入或支出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产已作废 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产自动记录 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.经营费用记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流转_经营 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营已作废 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营自动记录 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.统计为费用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_tabItem_经营 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panel_tabItem_经营.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Main
            // 
            // 
            // labelX1
            // 
            // 
            // splitContainer1
            // 
            // 
            // chk_显示作废项资产
            // 
            // 
            // tree_资产
            // 
            // 
            // dgv_资产
            // 
            // 
            // date_日期资产
            // 
            // 
            // checkBox1
            // 
            // 
            // labelX2
            // 
            // 
            // splitContainer2
            // 
            // 
            // panelEx6
            // 
            // 
            // dgvToolButton2
            // 
            // 
            // txt_资产合计
            // 
            // 
            // label1
            // 
            // 
            // tree_经营
            // 
            // 
            // dgv_经营
            // 
            // 
            // date_日期经营
            // 
            // 
            // chk_显示作废项经营
            // 
            // 
            // panelEx5
            // 
            // 
            // dgvToolButton1
            // 
            // 
            // txt_经营合计
            // 
            // 
            // label3
            // 
            // 
            // Query_资产分类
            // 
            // 
            // query_经营分类
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "费用登记查询";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // tab_收付款统计
            // 
            this.tab_收付款统计.AttachedControl = this.tabControlPanel1;
            this.tab_收付款统计.Name = "tab_收付款统计";
            this.tab_收付款统计.Text = "收付款统计";
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Location = new System.Drawing.Point(3, 31);
            this.tabControl_Main.Size = new System.Drawing.Size(824, 216);
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.Controls.Add(this.panel_tabItem_经营);
            this.tabControl_Main.Tabs.Add(this.tab_收付款统计);
            this.tabControl_Main.Tabs.Add(this.tabItem_资产);
            this.tabControl_Main.Tabs.Add(this.tabItem_经营);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Name = "tabControl_Main";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tab_收付款统计;
            this.tabControlPanel1.Controls.Add(this.labelX1);
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // chk_显示作废项资产
            // 
            this.chk_显示作废项资产.Location = new System.Drawing.Point(3, 3);
            this.chk_显示作废项资产.Size = new System.Drawing.Size(90, 24);
            this.chk_显示作废项资产.Name = "chk_显示作废项资产";
            this.chk_显示作废项资产.Text = "显示作废项资产";
            this.chk_显示作废项资产.CheckedChanged += new System.EventHandler(this.chk_显示作废项资产_CheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Size = new System.Drawing.Size(90, 24);
            this.labelX1.Name = "labelX1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(3, 250);
            this.splitContainer1.Size = new System.Drawing.Size(824, 216);
            this.splitContainer1.Controls.Add(this.panelEx6);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // tree_资产
            // 
            this.tree_资产.Location = new System.Drawing.Point(3, 35);
            this.tree_资产.Size = new System.Drawing.Size(824, 142);
            this.tree_资产.Name = "tree_资产";
            this.tree_资产.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_资产_AfterSelect);
            // 
            // dgv_资产
            // 
            this.dgv_资产.Location = new System.Drawing.Point(3, 180);
            this.dgv_资产.Size = new System.Drawing.Size(824, 142);
            this.dgv_资产.Name = "dgv_资产";
            this.dgv_资产.VisibleChanged += new System.EventHandler(this.dgv_资产_VisibleChanged);
            // 
            // panelEx6
            // 
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Controls.Add(this.dgvToolButton2);
            this.panelEx6.Controls.Add(this.txt_资产合计);
            this.panelEx6.Controls.Add(this.label1);
            this.panelEx6.Name = "panelEx6";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(3, 3);
            this.dgvToolButton2.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton2.Name = "dgvToolButton2";
            // 
            // txt_资产合计
            // 
            this.txt_资产合计.Location = new System.Drawing.Point(109, 3);
            this.txt_资产合计.Size = new System.Drawing.Size(100, 24);
            this.txt_资产合计.Name = "txt_资产合计";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(215, 3);
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Name = "label1";
            // 
            // date_日期资产
            // 
            this.date_日期资产.Location = new System.Drawing.Point(99, 3);
            this.date_日期资产.Size = new System.Drawing.Size(330, 28);
            this.date_日期资产.Name = "date_日期资产";
            // 
            // tabItem_资产
            // 
            this.tabItem_资产.AttachedControl = this.tabControlPanel2;
            this.tabItem_资产.Name = "tabItem_资产";
            this.tabItem_资产.Text = "资产";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_资产;
            this.tabControlPanel2.Controls.Add(this.chk_显示作废项资产);
            this.tabControlPanel2.Controls.Add(this.tree_资产);
            this.tabControlPanel2.Controls.Add(this.dgv_资产);
            this.tabControlPanel2.Controls.Add(this.date_日期资产);
            this.tabControlPanel2.Controls.Add(this.checkBox1);
            this.tabControlPanel2.Controls.Add(this.labelX2);
            this.tabControlPanel2.Controls.Add(this.splitContainer2);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(435, 3);
            this.checkBox1.Size = new System.Drawing.Size(90, 24);
            this.checkBox1.Name = "checkBox1";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(531, 3);
            this.labelX2.Size = new System.Drawing.Size(90, 24);
            this.labelX2.Name = "labelX2";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Location = new System.Drawing.Point(3, 325);
            this.splitContainer2.Size = new System.Drawing.Size(824, 142);
            this.splitContainer2.Controls.Add(this.panelEx5);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // tree_经营
            // 
            this.tree_经营.Location = new System.Drawing.Point(3, 35);
            this.tree_经营.Size = new System.Drawing.Size(824, 214);
            this.tree_经营.Name = "tree_经营";
            this.tree_经营.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_经营_AfterSelect);
            // 
            // dgv_经营
            // 
            this.dgv_经营.Location = new System.Drawing.Point(3, 252);
            this.dgv_经营.Size = new System.Drawing.Size(824, 214);
            this.dgv_经营.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.资产费用记录ID,
            this.资产资产分类ID,
            this.资产经营分类ID,
            this.资产日期,
            this.资产备注,
            this.资产资产分类,
            this.资产经营分类,
            this.流转_资金,
            this.资产金额,
            this.资产余额,
            this.资产收入或支出,
            this.资产经办人,
            this.资产操作员,
            this.资产已作废,
            this.资产自动记录,
            this.经营费用记录ID,
            this.经营资产分类ID,
            this.经营经营分类ID,
            this.经营日期,
            this.经营备注,
            this.经营经营分类,
            this.经营资产分类,
            this.流转_经营,
            this.经营金额,
            this.经营经办人,
            this.经营操作员,
            this.经营已作废,
            this.经营自动记录,
            this.统计为费用});
            this.dgv_经营.Name = "dgv_经营";
            this.dgv_经营.VisibleChanged += new System.EventHandler(this.dgv_经营_VisibleChanged);
            // 
            // panelEx5
            // 
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Controls.Add(this.dgvToolButton1);
            this.panelEx5.Controls.Add(this.txt_经营合计);
            this.panelEx5.Controls.Add(this.label3);
            this.panelEx5.Controls.Add(this.Query_资产分类);
            this.panelEx5.Controls.Add(this.query_经营分类);
            this.panelEx5.Name = "panelEx5";
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(3, 3);
            this.dgvToolButton1.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // txt_经营合计
            // 
            this.txt_经营合计.Location = new System.Drawing.Point(109, 3);
            this.txt_经营合计.Size = new System.Drawing.Size(100, 24);
            this.txt_经营合计.Name = "txt_经营合计";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(215, 3);
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Name = "label3";
            // 
            // date_日期经营
            // 
            this.date_日期经营.Location = new System.Drawing.Point(3, 3);
            this.date_日期经营.Size = new System.Drawing.Size(330, 28);
            this.date_日期经营.Name = "date_日期经营";
            // 
            // tabItem_经营
            // 
            this.tabItem_经营.AttachedControl = this.panel_tabItem_经营;
            this.tabItem_经营.Name = "tabItem_经营";
            this.tabItem_经营.Text = "经营";
            // 
            // chk_显示作废项经营
            // 
            this.chk_显示作废项经营.Location = new System.Drawing.Point(339, 3);
            this.chk_显示作废项经营.Size = new System.Drawing.Size(90, 24);
            this.chk_显示作废项经营.Name = "chk_显示作废项经营";
            this.chk_显示作废项经营.Text = "显示作废项经营";
            this.chk_显示作废项经营.CheckedChanged += new System.EventHandler(this.chk_显示作废项经营_CheckedChanged);
            // 
            // Query_资产分类
            // 
            this.Query_资产分类.Location = new System.Drawing.Point(3, 31);
            this.Query_资产分类.Size = new System.Drawing.Size(824, 216);
            this.Query_资产分类.Name = "Query_资产分类";
            // 
            // query_经营分类
            // 
            this.query_经营分类.Location = new System.Drawing.Point(3, 250);
            this.query_经营分类.Size = new System.Drawing.Size(824, 216);
            this.query_经营分类.Name = "query_经营分类";
            // 
            // 资产费用记录ID
            // 
            this.资产费用记录ID.DataPropertyName = "费用记录ID";
            this.资产费用记录ID.HeaderText = "资产费用记录ID";
            this.资产费用记录ID.Name = "资产费用记录ID";
            // 
            // 资产资产分类ID
            // 
            this.资产资产分类ID.DataPropertyName = "资产分类ID";
            this.资产资产分类ID.HeaderText = "资产资产分类ID";
            this.资产资产分类ID.Name = "资产资产分类ID";
            // 
            // 资产经营分类ID
            // 
            this.资产经营分类ID.DataPropertyName = "经营分类ID";
            this.资产经营分类ID.HeaderText = "资产经营分类ID";
            this.资产经营分类ID.Name = "资产经营分类ID";
            // 
            // 资产日期
            // 
            this.资产日期.DataPropertyName = "日期";
            this.资产日期.HeaderText = "资产日期";
            this.资产日期.Name = "资产日期";
            // 
            // 资产备注
            // 
            this.资产备注.DataPropertyName = "备注";
            this.资产备注.HeaderText = "资产备注";
            this.资产备注.Name = "资产备注";
            // 
            // 资产资产分类
            // 
            this.资产资产分类.DataPropertyName = "资产分类";
            this.资产资产分类.HeaderText = "资产资产分类";
            this.资产资产分类.Name = "资产资产分类";
            // 
            // 资产经营分类
            // 
            this.资产经营分类.DataPropertyName = "经营分类";
            this.资产经营分类.HeaderText = "资产经营分类";
            this.资产经营分类.Name = "资产经营分类";
            // 
            // 流转_资金
            // 
            this.流转_资金.DataPropertyName = "流转";
            this.流转_资金.HeaderText = "流转";
            this.流转_资金.Name = "流转_资金";
            // 
            // 资产金额
            // 
            this.资产金额.DataPropertyName = "金额";
            this.资产金额.HeaderText = "资产金额";
            this.资产金额.Name = "资产金额";
            // 
            // 资产余额
            // 
            this.资产余额.DataPropertyName = "余额";
            this.资产余额.HeaderText = "资产余额";
            this.资产余额.Name = "资产余额";
            // 
            // 资产收入或支出
            // 
            this.资产收入或支出.DataPropertyName = "收入或支出";
            this.资产收入或支出.HeaderText = "资产收入或支出";
            this.资产收入或支出.Name = "资产收入或支出";
            // 
            // 资产经办人
            // 
            this.资产经办人.DataPropertyName = "经办人";
            this.资产经办人.HeaderText = "资产经办人";
            this.资产经办人.Name = "资产经办人";
            // 
            // 资产操作员
            // 
            this.资产操作员.DataPropertyName = "操作员";
            this.资产操作员.HeaderText = "资产操作员";
            this.资产操作员.Name = "资产操作员";
            // 
            // 资产已作废
            // 
            this.资产已作废.DataPropertyName = "已作废";
            this.资产已作废.HeaderText = "资产已作废";
            this.资产已作废.Name = "资产已作废";
            // 
            // 资产自动记录
            // 
            this.资产自动记录.DataPropertyName = "自动记录";
            this.资产自动记录.HeaderText = "资产自动记录";
            this.资产自动记录.Name = "资产自动记录";
            // 
            // 经营费用记录ID
            // 
            this.经营费用记录ID.DataPropertyName = "费用记录ID";
            this.经营费用记录ID.HeaderText = "经营费用记录ID";
            this.经营费用记录ID.Name = "经营费用记录ID";
            // 
            // 经营资产分类ID
            // 
            this.经营资产分类ID.DataPropertyName = "资产分类ID";
            this.经营资产分类ID.HeaderText = "经营资产分类ID";
            this.经营资产分类ID.Name = "经营资产分类ID";
            // 
            // 经营经营分类ID
            // 
            this.经营经营分类ID.DataPropertyName = "经营分类ID";
            this.经营经营分类ID.HeaderText = "经营经营分类ID";
            this.经营经营分类ID.Name = "经营经营分类ID";
            // 
            // 经营日期
            // 
            this.经营日期.DataPropertyName = "日期";
            this.经营日期.HeaderText = "经营日期";
            this.经营日期.Name = "经营日期";
            // 
            // 经营备注
            // 
            this.经营备注.DataPropertyName = "备注";
            this.经营备注.HeaderText = "经营备注";
            this.经营备注.Name = "经营备注";
            // 
            // 经营经营分类
            // 
            this.经营经营分类.DataPropertyName = "经营分类";
            this.经营经营分类.HeaderText = "经营经营分类";
            this.经营经营分类.Name = "经营经营分类";
            // 
            // 经营资产分类
            // 
            this.经营资产分类.DataPropertyName = "资产分类";
            this.经营资产分类.HeaderText = "经营资产分类";
            this.经营资产分类.Name = "经营资产分类";
            // 
            // 流转_经营
            // 
            this.流转_经营.DataPropertyName = "流转";
            this.流转_经营.HeaderText = "流转";
            this.流转_经营.Name = "流转_经营";
            // 
            // 经营金额
            // 
            this.经营金额.DataPropertyName = "金额";
            this.经营金额.HeaderText = "经营金额";
            this.经营金额.Name = "经营金额";
            // 
            // 经营经办人
            // 
            this.经营经办人.DataPropertyName = "经办人";
            this.经营经办人.HeaderText = "经营经办人";
            this.经营经办人.Name = "经营经办人";
            // 
            // 经营操作员
            // 
            this.经营操作员.DataPropertyName = "操作员";
            this.经营操作员.HeaderText = "经营操作员";
            this.经营操作员.Name = "经营操作员";
            // 
            // 经营已作废
            // 
            this.经营已作废.DataPropertyName = "已作废";
            this.经营已作废.HeaderText = "经营已作废";
            this.经营已作废.Name = "经营已作废";
            // 
            // 经营自动记录
            // 
            this.经营自动记录.DataPropertyName = "自动记录";
            this.经营自动记录.HeaderText = "经营自动记录";
            this.经营自动记录.Name = "经营自动记录";
            // 
            // 统计为费用
            // 
            this.统计为费用.DataPropertyName = "统计为费用";
            this.统计为费用.HeaderText = "统计为费用";
            this.统计为费用.Name = "统计为费用";
            // 
            // panel_tabItem_经营
            // 
            this.panel_tabItem_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_tabItem_经营.TabItem = this.tabItem_经营;
            this.panel_tabItem_经营.Controls.Add(this.tree_经营);
            this.panel_tabItem_经营.Controls.Add(this.dgv_经营);
            this.panel_tabItem_经营.Controls.Add(this.date_日期经营);
            this.panel_tabItem_经营.Controls.Add(this.chk_显示作废项经营);
            this.panel_tabItem_经营.Name = "panel_tabItem_经营";
            // 
            // FrmQ_费用登记查询
            // 
            this.Name = "FrmQ_费用登记查询";
            this.Load += new System.EventHandler(this.FrmQ_费用登记查询_Load);
            this.panel_tabItem_经营.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControl_Main.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControlPanel panel_tabItem_经营;    }
}
