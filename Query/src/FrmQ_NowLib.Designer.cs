using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_NowLib
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabS_Libs = new DevComponents.DotNetBar.TabStrip();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.radio_明细查询 = new System.Windows.Forms.RadioButton();
            this.radio_汇总查询 = new System.Windows.Forms.RadioButton();
            this.cb_仓库 = new Common.MyComboBox();
            this.cb_商品停用 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_数量显示类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label_库存数量 = new System.Windows.Forms.Label();
            this.cb_库存数量过滤 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt_数量 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示图片 = new DevComponents.DotNetBar.ButtonX();
            this.tree_Goods = new Common.GoodsTree();
            this.Query_明细 = new Common.MagicQuery();
            this.Query_汇总 = new Common.MagicQuery();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_汇总 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label_库存数 = new System.Windows.Forms.Label();
            this.txt_库存数 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_天数 = new System.Windows.Forms.Label();
            this.txt_天数积压 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_工具积压 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计积压 = new Frame.TextBoxLine(this.components);
            this.dgv_积压商品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cb_分组 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计分组 = new Frame.TextBoxLine(this.components);
            this.dgv_分组统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_条件 = new System.Windows.Forms.Panel();
            this.panel_表格 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabS_Libs
            // 
            // 
            // tabControl1
            // 
            // 
            // tree_Goods
            // 
            // 
            // radio_明细查询
            // 
            // 
            // radio_汇总查询
            // 
            // 
            // cb_仓库
            // 
            // 
            // cb_商品停用
            // 
            // 
            // cb_数量显示类型
            // 
            // 
            // label_库存数量
            // 
            // 
            // cb_库存数量过滤
            // 
            // 
            // txt_数量
            // 
            // 
            // btn_序列号
            // 
            // 
            // btn_显示图片
            // 
            // 
            // Query_明细
            // 
            // 
            // Query_汇总
            // 
            // 
            // dgv_明细
            // 
            // 
            // dgv_汇总
            // 
            // 
            // cb_分组
            // 
            // 
            // btn_工具
            // 
            // 
            // txt_合计分组
            // 
            // 
            // dgv_分组统计
            // 
            // 
            // label_库存数
            // 
            // 
            // txt_库存数
            // 
            // 
            // label_天数
            // 
            // 
            // txt_天数积压
            // 
            // 
            // btn_工具积压
            // 
            // 
            // txt_合计积压
            // 
            // 
            // dgv_积压商品
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "库存查询";
            // 
            // panel_Main
            // 
            // 
            // tabS_Libs
            // 
            this.tabS_Libs.Name = "tabS_Libs";
            this.tabS_Libs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabS_Libs_SelectedTabChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(830, 499);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "明细查询";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControlPanel2.Controls.Add(this.label_库存数);
            this.tabControlPanel2.Controls.Add(this.txt_库存数);
            this.tabControlPanel2.Controls.Add(this.label_天数);
            this.tabControlPanel2.Controls.Add(this.txt_天数积压);
            this.tabControlPanel2.Controls.Add(this.cb_仓库);
            this.tabControlPanel2.Controls.Add(this.btn_工具积压);
            this.tabControlPanel2.Controls.Add(this.txt_合计积压);
            this.tabControlPanel2.Controls.Add(this.dgv_积压商品);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "积压商品";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "分组统计";
            // 
            // radio_明细查询
            // 
            this.radio_明细查询.Name = "radio_明细查询";
            this.radio_明细查询.Text = "明细查询";
            this.radio_明细查询.CheckedChanged += new System.EventHandler(this.radio_查询_CheckedChanged);
            // 
            // radio_汇总查询
            // 
            this.radio_汇总查询.Name = "radio_汇总查询";
            this.radio_汇总查询.Text = "汇总查询";
            this.radio_汇总查询.Checked = true;
            this.radio_汇总查询.CheckedChanged += new System.EventHandler(this.radio_查询_CheckedChanged);
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            // 
            // cb_商品停用
            // 
            this.cb_商品停用.Items.AddRange(new object[] {
            "全部",
            "未停用",
            "已停用"});
            this.cb_商品停用.Name = "cb_商品停用";
            this.cb_商品停用.SelectedIndexChanged += new System.EventHandler(this.cb_商品停用_SelectedIndexChanged);
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Items.AddRange(new object[] {
            "主单位",
            "副单位"});
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            // 
            // label_库存数量
            // 
            this.label_库存数量.Name = "label_库存数量";
            this.label_库存数量.Text = "库存数量";
            // 
            // cb_库存数量过滤
            // 
            this.cb_库存数量过滤.Items.AddRange(new object[] {
            ">=",
            "<=",
            "=",
            ">",
            "<",
            "<>"});
            this.cb_库存数量过滤.Name = "cb_库存数量过滤";
            // 
            // txt_数量
            // 
            this.txt_数量.Name = "txt_数量";
            // 
            // btn_序列号
            // 
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // btn_显示图片
            // 
            this.btn_显示图片.Name = "btn_显示图片";
            this.btn_显示图片.Text = "显示图片";
            this.btn_显示图片.Click += new System.EventHandler(this.btn_显示图片_Click);
            // 
            // tree_Goods
            // 
            this.tree_Goods.Name = "tree_Goods";
            this.tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Goods_AfterSelect);
            // 
            // Query_明细
            // 
            this.Query_明细.Name = "Query_明细";
            this.Query_明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_MagicQuery查询事件);
            // 
            // Query_汇总
            // 
            this.Query_汇总.Name = "Query_汇总";
            this.Query_汇总.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_MagicQuery查询事件);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "id", DataPropertyName = "库存ID", HeaderText = "库存ID" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "商品ID", DataPropertyName = "商品ID", HeaderText = "商品ID" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "商品名称", DataPropertyName = "商品名称", HeaderText = "商品名称" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "规格型号", DataPropertyName = "规格型号", HeaderText = "规格型号" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "单位名称", DataPropertyName = "单位名称", HeaderText = "单位" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "数量", DataPropertyName = "数量", HeaderText = "数量" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "平均进价", DataPropertyName = "平均进价", HeaderText = "进价" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利", DataPropertyName = "毛利", HeaderText = "毛利" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "批号", DataPropertyName = "批号", HeaderText = "批号" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "入库日期", DataPropertyName = "入库日期", HeaderText = "入库日期" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ToDate", DataPropertyName = "有效期", HeaderText = "有效期" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SubTurnSubStock", DataPropertyName = "副数量", HeaderText = "副数量" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SubUnit_Turn", DataPropertyName = "副单位名称", HeaderText = "副单位" });
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.CurrentCellChanged += new System.EventHandler(this.dgv_明细_CurrentCellChanged);
            // 
            // dgv_汇总
            // 
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "主表id", DataPropertyName = "商品ID", HeaderText = "商品ID" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "商品编码", DataPropertyName = "商品编码", HeaderText = "商品编码" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "商品名称", DataPropertyName = "商品名称", HeaderText = "商品名称" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "规格型号", DataPropertyName = "规格型号", HeaderText = "规格型号" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "单位名称", DataPropertyName = "单位名称", HeaderText = "单位" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "库存数量", DataPropertyName = "库存数量", HeaderText = "库存数量" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "平均进价", DataPropertyName = "平均进价", HeaderText = "进价" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利", DataPropertyName = "毛利", HeaderText = "毛利" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "供应商", DataPropertyName = "供应商", HeaderText = "供应商" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SubTurn_SubStock", DataPropertyName = "库存副数量", HeaderText = "库存副数量" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SubUnit_ToTurn", DataPropertyName = "副单位名称", HeaderText = "副单位" });
            this.dgv_汇总.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "LockStock", DataPropertyName = "虚拟库存", HeaderText = "虚拟库存" });
            this.dgv_汇总.Name = "dgv_汇总";
            this.dgv_汇总.CurrentCellChanged += new System.EventHandler(this.dgv_汇总_CurrentCellChanged);
            // 
            // label_库存数
            // 
            this.label_库存数.Location = new System.Drawing.Point(3, 3);
            this.label_库存数.Size = new System.Drawing.Size(90, 24);
            this.label_库存数.Name = "label_库存数";
            this.label_库存数.Text = "库存数大于";
            // 
            // txt_库存数
            // 
            this.txt_库存数.Location = new System.Drawing.Point(99, 3);
            this.txt_库存数.Size = new System.Drawing.Size(100, 24);
            this.txt_库存数.Name = "txt_库存数";
            // 
            // label_天数
            // 
            this.label_天数.Location = new System.Drawing.Point(205, 3);
            this.label_天数.Size = new System.Drawing.Size(90, 24);
            this.label_天数.Name = "label_天数";
            this.label_天数.Text = "未出库天数";
            // 
            // txt_天数积压
            // 
            this.txt_天数积压.Location = new System.Drawing.Point(301, 3);
            this.txt_天数积压.Size = new System.Drawing.Size(100, 24);
            this.txt_天数积压.Name = "txt_天数积压";
            // 
            // btn_工具积压
            // 
            this.btn_工具积压.Location = new System.Drawing.Point(523, 3);
            this.btn_工具积压.Size = new System.Drawing.Size(100, 24);
            this.btn_工具积压.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_工具积压.Name = "btn_工具积压";
            // 
            // txt_合计积压
            // 
            this.txt_合计积压.Location = new System.Drawing.Point(629, 3);
            this.txt_合计积压.Size = new System.Drawing.Size(100, 24);
            this.txt_合计积压.Name = "txt_合计积压";
            // 
            // dgv_积压商品
            // 
            this.dgv_积压商品.Location = new System.Drawing.Point(3, 31);
            this.dgv_积压商品.Size = new System.Drawing.Size(824, 439);
            this.dgv_积压商品.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_积压商品.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "商品名称", DataPropertyName = "商品名称", HeaderText = "商品名称" });
            this.dgv_积压商品.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "仓库名称", DataPropertyName = "仓库名称", HeaderText = "仓库" });
            this.dgv_积压商品.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "库存合计", DataPropertyName = "库存合计", HeaderText = "库存合计" });
            this.dgv_积压商品.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "最后出库日期", DataPropertyName = "最后出库日期", HeaderText = "最后出库日期" });
            this.dgv_积压商品.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "金额", DataPropertyName = "金额", HeaderText = "金额" });
            this.dgv_积压商品.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "平均进价", DataPropertyName = "平均进价", HeaderText = "进价" });
            this.dgv_积压商品.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利", DataPropertyName = "毛利", HeaderText = "毛利" });
            this.dgv_积压商品.Name = "dgv_积压商品";
            // 
            // cb_分组
            // 
            this.cb_分组.Items.AddRange(new object[] {
            "按商品款号",
            "按商品档口"});
            this.cb_分组.Name = "cb_分组";
            this.cb_分组.SelectedIndexChanged += new System.EventHandler(this.cb_分组_SelectedIndexChanged);
            // 
            // btn_工具
            // 
            this.btn_工具.Name = "btn_工具";
            // 
            // txt_合计分组
            // 
            this.txt_合计分组.Name = "txt_合计分组";
            // 
            // dgv_分组统计
            // 
            this.dgv_分组统计.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "分组", DataPropertyName = "分组", HeaderText = "分组" });
            this.dgv_分组统计.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "合计", DataPropertyName = "合计", HeaderText = "合计" });
            this.dgv_分组统计.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "库存金额", DataPropertyName = "库存金额", HeaderText = "库存金额" });
            this.dgv_分组统计.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利率", DataPropertyName = "毛利率", HeaderText = "毛利率" });
            this.dgv_分组统计.Name = "dgv_分组统计";
            // 
            // 布局
            // 
            // the filters in a bar at the top, the two grids (one shown at a time) below them
            this.tabControlPanel1.Controls.Add(this.panel_表格);
            this.panel_表格.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_表格.Name = "panel_表格";
            this.tabControlPanel1.Controls.Add(this.panel_条件);
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new System.Drawing.Size(820, 126);
            this.tabControlPanel1.Controls.Add(this.tree_Goods);
            this.tree_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_Goods.Size = new System.Drawing.Size(180, 400);
            this.panel_条件.Controls.Add(this.radio_明细查询);
            this.radio_明细查询.Location = new System.Drawing.Point(6, 3);
            this.radio_明细查询.Size = new System.Drawing.Size(100, 24);
            this.panel_条件.Controls.Add(this.radio_汇总查询);
            this.radio_汇总查询.Location = new System.Drawing.Point(112, 3);
            this.radio_汇总查询.Size = new System.Drawing.Size(100, 24);
            this.cb_仓库.Location = new System.Drawing.Point(407, 3);
            this.cb_仓库.Size = new System.Drawing.Size(110, 24);
            this.panel_条件.Controls.Add(this.cb_商品停用);
            this.cb_商品停用.Location = new System.Drawing.Point(218, 3);
            this.cb_商品停用.Size = new System.Drawing.Size(110, 24);
            this.panel_条件.Controls.Add(this.cb_数量显示类型);
            this.cb_数量显示类型.Location = new System.Drawing.Point(334, 3);
            this.cb_数量显示类型.Size = new System.Drawing.Size(110, 24);
            this.panel_条件.Controls.Add(this.label_库存数量);
            this.label_库存数量.Location = new System.Drawing.Point(6, 33);
            this.label_库存数量.Size = new System.Drawing.Size(70, 24);
            this.panel_条件.Controls.Add(this.cb_库存数量过滤);
            this.cb_库存数量过滤.Location = new System.Drawing.Point(82, 33);
            this.cb_库存数量过滤.Size = new System.Drawing.Size(60, 24);
            this.panel_条件.Controls.Add(this.txt_数量);
            this.txt_数量.Location = new System.Drawing.Point(148, 33);
            this.txt_数量.Size = new System.Drawing.Size(110, 24);
            this.panel_条件.Controls.Add(this.btn_序列号);
            this.btn_序列号.Location = new System.Drawing.Point(264, 33);
            this.btn_序列号.Size = new System.Drawing.Size(80, 24);
            this.panel_条件.Controls.Add(this.btn_显示图片);
            this.btn_显示图片.Location = new System.Drawing.Point(350, 33);
            this.btn_显示图片.Size = new System.Drawing.Size(80, 24);
            this.panel_条件.Controls.Add(this.Query_明细);
            this.Query_明细.Location = new System.Drawing.Point(0, 63);
            this.Query_明细.Size = new System.Drawing.Size(820, 60);
            this.Query_明细.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_条件.Controls.Add(this.Query_汇总);
            this.Query_汇总.Location = new System.Drawing.Point(0, 63);
            this.Query_汇总.Size = new System.Drawing.Size(820, 60);
            this.Query_汇总.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_表格.Controls.Add(this.dgv_明细);
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_表格.Controls.Add(this.dgv_汇总);
            this.tabControlPanel3.Controls.Add(this.cb_分组);
            this.cb_分组.Location = new System.Drawing.Point(3, 3);
            this.cb_分组.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel3.Controls.Add(this.btn_工具);
            this.btn_工具.Location = new System.Drawing.Point(119, 3);
            this.btn_工具.Size = new System.Drawing.Size(100, 24);
            this.btn_工具.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPanel3.Controls.Add(this.txt_合计分组);
            this.txt_合计分组.Location = new System.Drawing.Point(225, 3);
            this.txt_合计分组.Size = new System.Drawing.Size(300, 24);
            this.tabControlPanel3.Controls.Add(this.dgv_分组统计);
            this.dgv_分组统计.Location = new System.Drawing.Point(3, 33);
            this.dgv_分组统计.Size = new System.Drawing.Size(820, 240);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Controls.Add(this.tabS_Libs);
            this.tabS_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_明细.dgv_Using = this.dgv_明细;
            this.Query_汇总.dgv_Using = this.dgv_汇总;
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_汇总.AllowUserToAddRows = false;
            this.dgv_积压商品.AllowUserToAddRows = false;
            this.dgv_分组统计.AllowUserToAddRows = false;
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.AutoLoad = true;
            this.txt_库存数.Text = "0";
            this.txt_天数积压.Text = "30";
            // 
            // FrmQ_NowLib
            // 
            this.Name = "FrmQ_NowLib";
            this.Load += new System.EventHandler(this.FrmQ_NowLib_Load);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabStrip tabS_Libs;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.RadioButton radio_明细查询;
        private System.Windows.Forms.RadioButton radio_汇总查询;
        private Common.MyComboBox cb_仓库;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品停用;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数量显示类型;
        private System.Windows.Forms.Label label_库存数量;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_库存数量过滤;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_数量;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private DevComponents.DotNetBar.ButtonX btn_显示图片;
        private Common.GoodsTree tree_Goods;
        private Common.MagicQuery Query_明细;
        private Common.MagicQuery Query_汇总;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总;
        private System.Windows.Forms.Label label_库存数;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_库存数;
        private System.Windows.Forms.Label label_天数;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_天数积压;
        private Frame.MyControls.dgvToolButton btn_工具积压;
        private Frame.TextBoxLine txt_合计积压;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_积压商品;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Frame.TextBoxLine txt_合计分组;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分组统计;
        private System.Windows.Forms.Panel panel_条件;
        private System.Windows.Forms.Panel panel_表格;    }
}
