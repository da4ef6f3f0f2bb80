using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_业务员报表
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtp_日期1 = new Common.DateInterval();
            this.label_提成计算方式 = new System.Windows.Forms.Label();
            this.cb_提成计算方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ci_按总金额 = new DevComponents.Editors.ComboItem();
            this.ci_按总收款 = new DevComponents.Editors.ComboItem();
            this.ci_按收款后单据的利润 = new DevComponents.Editors.ComboItem();
            this.ci_按优惠后利润 = new DevComponents.Editors.ComboItem();
            this.ci_按商品普通限价计算利润 = new DevComponents.Editors.ComboItem();
            this.ci_按单品提成 = new DevComponents.Editors.ComboItem();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_计算公式说明 = new DevComponents.DotNetBar.ButtonX();
            this.panel_公式说明 = new System.Windows.Forms.Panel();
            this.bnt_关闭帮助 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl_业务员 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_销售提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_收款提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_单品提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计_销售提成 = new Frame.TextBoxLine(this.components);
            this.dgv_销售提成 = new Frame.DataGridViewEx();
            this.txt_合计_收款提成 = new Frame.TextBoxLine(this.components);
            this.dgv_收款提成 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计_单品提成 = new Frame.TextBoxLine(this.components);
            this.dgv_单品提成 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControl_明细 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_销售票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_销售明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_收款明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_单品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_销售票明细 = new DevComponents.DotNetBar.ButtonX();
            this.txt_销售票 = new Frame.TextBoxLine(this.components);
            this.dgv_销售票 = new Frame.DataGridViewEx();
            this.txt_销售明细 = new Frame.TextBoxLine(this.components);
            this.dgv_销售明细 = new Frame.DataGridViewEx();
            this.btn_收款明细的明细 = new DevComponents.DotNetBar.ButtonX();
            this.txt_收款明细 = new Frame.TextBoxLine(this.components);
            this.dgv_收款明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_单品合计 = new Frame.TextBoxLine(this.components);
            this.dgv_单品提成明细 = new Frame.DataGridViewEx();
            this.panel_公式说明.SuspendLayout();
            this.tabControl_业务员.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControl_明细.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtp_日期1
            // 
            // 
            // label_提成计算方式
            // 
            // 
            // cb_提成计算方式
            // 
            // 
            // btn_查询
            // 
            // 
            // btn_计算公式说明
            // 
            // 
            // panel_公式说明
            // 
            // 
            // tabControl_业务员
            // 
            // 
            // tabControl_明细
            // 
            // 
            // bnt_关闭帮助
            // 
            // 
            // dgvToolButton2
            // 
            // 
            // txt_合计_销售提成
            // 
            // 
            // dgv_销售提成
            // 
            // 
            // txt_合计_收款提成
            // 
            // 
            // dgv_收款提成
            // 
            // 
            // txt_合计_单品提成
            // 
            // 
            // dgv_单品提成
            // 
            // 
            // btn_销售票明细
            // 
            // 
            // txt_销售票
            // 
            // 
            // dgv_销售票
            // 
            // 
            // txt_销售明细
            // 
            // 
            // dgv_销售明细
            // 
            // 
            // btn_收款明细的明细
            // 
            // 
            // txt_收款明细
            // 
            // 
            // dgv_收款明细
            // 
            // 
            // txt_单品合计
            // 
            // 
            // dgv_单品提成明细
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "业务员报表";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.label_提成计算方式);
            this.panel_Main.Controls.Add(this.cb_提成计算方式);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.btn_计算公式说明);
            this.panel_Main.Controls.Add(this.panel_公式说明);
            this.panel_Main.Controls.Add(this.tabControl_业务员);
            this.panel_Main.Controls.Add(this.tabControl_明细);
            this.panel_Main.Size = new System.Drawing.Size(830, 539);
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Location = new System.Drawing.Point(3, 3);
            this.dtp_日期1.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期1.Name = "dtp_日期1";
            // 
            // label_提成计算方式
            // 
            this.label_提成计算方式.Location = new System.Drawing.Point(339, 3);
            this.label_提成计算方式.Size = new System.Drawing.Size(90, 24);
            this.label_提成计算方式.Name = "label_提成计算方式";
            this.label_提成计算方式.Text = "提成计算方式";
            // 
            // cb_提成计算方式
            // 
            this.cb_提成计算方式.Location = new System.Drawing.Point(435, 3);
            this.cb_提成计算方式.Size = new System.Drawing.Size(100, 24);
            this.cb_提成计算方式.Items.AddRange(new object[] {
            this.ci_按总金额,
            this.ci_按总收款,
            this.ci_按收款后单据的利润,
            this.ci_按优惠后利润,
            this.ci_按商品普通限价计算利润,
            this.ci_按单品提成});
            this.cb_提成计算方式.Name = "cb_提成计算方式";
            this.cb_提成计算方式.SelectedValueChanged += new System.EventHandler(this.cb_提成计算方式_SelectedValueChanged);
            // 
            // ci_按总金额
            // 
            this.ci_按总金额.Text = "按总金额";
            // 
            // ci_按总收款
            // 
            this.ci_按总收款.Text = "按总收款";
            // 
            // ci_按收款后单据的利润
            // 
            this.ci_按收款后单据的利润.Text = "按收款后单据的利润";
            // 
            // ci_按优惠后利润
            // 
            this.ci_按优惠后利润.Text = "按优惠后利润";
            // 
            // ci_按商品普通限价计算利润
            // 
            this.ci_按商品普通限价计算利润.Text = "按商品普通限价计算利润";
            // 
            // ci_按单品提成
            // 
            this.ci_按单品提成.Text = "按单品提成";
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(541, 3);
            this.btn_查询.Size = new System.Drawing.Size(100, 24);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_计算公式说明
            // 
            this.btn_计算公式说明.Location = new System.Drawing.Point(647, 3);
            this.btn_计算公式说明.Size = new System.Drawing.Size(100, 24);
            this.btn_计算公式说明.Name = "btn_计算公式说明";
            this.btn_计算公式说明.Text = "计算公式说明";
            this.btn_计算公式说明.Click += new System.EventHandler(this.btn_计算公式说明_Click);
            // 
            // panel_公式说明
            // 
            this.panel_公式说明.Location = new System.Drawing.Point(3, 35);
            this.panel_公式说明.Size = new System.Drawing.Size(824, 142);
            this.panel_公式说明.Controls.Add(this.bnt_关闭帮助);
            this.panel_公式说明.Name = "panel_公式说明";
            this.panel_公式说明.Visible = false;
            this.panel_公式说明.Leave += new System.EventHandler(this.panel_公式说明_Leave);
            // 
            // bnt_关闭帮助
            // 
            this.bnt_关闭帮助.Location = new System.Drawing.Point(3, 3);
            this.bnt_关闭帮助.Size = new System.Drawing.Size(100, 24);
            this.bnt_关闭帮助.Name = "bnt_关闭帮助";
            this.bnt_关闭帮助.Text = "关闭";
            this.bnt_关闭帮助.Click += new System.EventHandler(this.bnt_关闭帮助_Click);
            // 
            // tabControl_业务员
            // 
            this.tabControl_业务员.Location = new System.Drawing.Point(3, 35);
            this.tabControl_业务员.Size = new System.Drawing.Size(824, 250);
            this.tabControl_业务员.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_业务员.Controls.Add(this.tabControlPanel1);
            this.tabControl_业务员.Controls.Add(this.tabControlPanel2);
            this.tabControl_业务员.Controls.Add(this.tabControlPanel3);
            this.tabControl_业务员.Tabs.Add(this.tab_销售提成);
            this.tabControl_业务员.Tabs.Add(this.tab_收款提成);
            this.tabControl_业务员.Tabs.Add(this.tab_单品提成);
            this.tabControl_业务员.SelectedTabIndex = 0;
            this.tabControl_业务员.Name = "tabControl_业务员";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(824, 224);
            this.tabControlPanel1.TabItem = this.tab_销售提成;
            this.tabControlPanel1.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel1.Controls.Add(this.txt_合计_销售提成);
            this.tabControlPanel1.Controls.Add(this.dgv_销售提成);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tab_销售提成
            // 
            this.tab_销售提成.AttachedControl = this.tabControlPanel1;
            this.tab_销售提成.Name = "tab_销售提成";
            this.tab_销售提成.Text = "销售提成";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(824, 224);
            this.tabControlPanel2.TabItem = this.tab_收款提成;
            this.tabControlPanel2.Controls.Add(this.txt_合计_收款提成);
            this.tabControlPanel2.Controls.Add(this.dgv_收款提成);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tab_收款提成
            // 
            this.tab_收款提成.AttachedControl = this.tabControlPanel2;
            this.tab_收款提成.Name = "tab_收款提成";
            this.tab_收款提成.Text = "收款提成";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(824, 224);
            this.tabControlPanel3.TabItem = this.tab_单品提成;
            this.tabControlPanel3.Controls.Add(this.txt_合计_单品提成);
            this.tabControlPanel3.Controls.Add(this.dgv_单品提成);
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tab_单品提成
            // 
            this.tab_单品提成.AttachedControl = this.tabControlPanel3;
            this.tab_单品提成.Name = "tab_单品提成";
            this.tab_单品提成.Text = "单品提成";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(3, 3);
            this.dgvToolButton2.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton2.Name = "dgvToolButton2";
            // 
            // txt_合计_销售提成
            // 
            this.txt_合计_销售提成.Location = new System.Drawing.Point(109, 3);
            this.txt_合计_销售提成.Size = new System.Drawing.Size(100, 24);
            this.txt_合计_销售提成.Name = "txt_合计_销售提成";
            // 
            // dgv_销售提成
            // 
            this.dgv_销售提成.Location = new System.Drawing.Point(3, 31);
            this.dgv_销售提成.Size = new System.Drawing.Size(818, 190);
            this.dgv_销售提成.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利", DataPropertyName = "毛利", HeaderText = "毛利" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "优惠后利润", DataPropertyName = "优惠后利润", HeaderText = "优惠后利润" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "销售金额", DataPropertyName = "销售金额", HeaderText = "销售金额" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "限价利润", DataPropertyName = "限价利润", HeaderText = "限价利润" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "利润率", DataPropertyName = "利润率", HeaderText = "利润率" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "业务员编码", DataPropertyName = "业务员编码", HeaderText = "业务员编码" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "按优惠后毛利", HeaderText = "按优惠后毛利" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "按友利润", HeaderText = "按友利润" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "按商品普通限价计算毛利", HeaderText = "按商品普通限价计算毛利" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "按看后毛利", HeaderText = "按看后毛利" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "按收款后毛利", HeaderText = "按收款后毛利" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "总收款业务员实得提成额", HeaderText = "总收款业务员实得提成额" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "总销售业务员提成额", HeaderText = "总销售业务员提成额" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "收款后提成", HeaderText = "收款后提成" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "vs提成", HeaderText = "vs提成" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "按总金额", HeaderText = "按总金额" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "按单品提成", HeaderText = "按单品提成" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "按总收款", HeaderText = "按总收款" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "提成比例", HeaderText = "提成比例" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "提成收款", HeaderText = "提成收款" });
            this.dgv_销售提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "提成金额", HeaderText = "提成金额" });
            this.dgv_销售提成.AllowUserToAddRows = false;
            this.dgv_销售提成.ReadOnly = true;
            this.dgv_销售提成.Name = "dgv_销售提成";
            this.dgv_销售提成.SelectionChanged += new System.EventHandler(this.dgv_销售提成_SelectionChanged);
            // 
            // txt_合计_收款提成
            // 
            this.txt_合计_收款提成.Location = new System.Drawing.Point(3, 3);
            this.txt_合计_收款提成.Size = new System.Drawing.Size(100, 24);
            this.txt_合计_收款提成.Name = "txt_合计_收款提成";
            // 
            // dgv_收款提成
            // 
            this.dgv_收款提成.Location = new System.Drawing.Point(3, 31);
            this.dgv_收款提成.Size = new System.Drawing.Size(818, 190);
            this.dgv_收款提成.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_收款提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "yywid", DataPropertyName = "yywid", HeaderText = "yywid" });
            this.dgv_收款提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "业务员编码", DataPropertyName = "业务员编码", HeaderText = "业务员编码" });
            this.dgv_收款提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "单据数", DataPropertyName = "单据数", HeaderText = "单据数" });
            this.dgv_收款提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "销售金额", DataPropertyName = "销售金额", HeaderText = "销售金额" });
            this.dgv_收款提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "收款金额", DataPropertyName = "收款金额", HeaderText = "收款金额" });
            this.dgv_收款提成.AllowUserToAddRows = false;
            this.dgv_收款提成.ReadOnly = true;
            this.dgv_收款提成.Name = "dgv_收款提成";
            this.dgv_收款提成.SelectionChanged += new System.EventHandler(this.dgv_收款提成_SelectionChanged);
            // 
            // txt_合计_单品提成
            // 
            this.txt_合计_单品提成.Location = new System.Drawing.Point(3, 3);
            this.txt_合计_单品提成.Size = new System.Drawing.Size(100, 24);
            this.txt_合计_单品提成.Name = "txt_合计_单品提成";
            // 
            // dgv_单品提成
            // 
            this.dgv_单品提成.Location = new System.Drawing.Point(3, 31);
            this.dgv_单品提成.Size = new System.Drawing.Size(818, 190);
            this.dgv_单品提成.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_单品提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "编号", DataPropertyName = "编号", HeaderText = "编号" });
            this.dgv_单品提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "品名", DataPropertyName = "品名", HeaderText = "品名" });
            this.dgv_单品提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "规格", DataPropertyName = "规格", HeaderText = "规格" });
            this.dgv_单品提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "数量", DataPropertyName = "数量", HeaderText = "数量" });
            this.dgv_单品提成.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "销售金额", DataPropertyName = "销售金额", HeaderText = "销售金额" });
            this.dgv_单品提成.AllowUserToAddRows = false;
            this.dgv_单品提成.ReadOnly = true;
            this.dgv_单品提成.Name = "dgv_单品提成";
            this.dgv_单品提成.SelectionChanged += new System.EventHandler(this.dgv_单品提成_SelectionChanged);
            // 
            // tabControl_明细
            // 
            this.tabControl_明细.Location = new System.Drawing.Point(3, 288);
            this.tabControl_明细.Size = new System.Drawing.Size(824, 248);
            this.tabControl_明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_明细.Controls.Add(this.tabControlPanel4);
            this.tabControl_明细.Controls.Add(this.tabControlPanel5);
            this.tabControl_明细.Controls.Add(this.tabControlPanel6);
            this.tabControl_明细.Controls.Add(this.tabControlPanel7);
            this.tabControl_明细.Tabs.Add(this.tabItem_销售票);
            this.tabControl_明细.Tabs.Add(this.tabItem_销售明细);
            this.tabControl_明细.Tabs.Add(this.tabItem_收款明细);
            this.tabControl_明细.Tabs.Add(this.tabItem_单品);
            this.tabControl_明细.SelectedTabIndex = 0;
            this.tabControl_明细.Name = "tabControl_明细";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Size = new System.Drawing.Size(824, 222);
            this.tabControlPanel4.TabItem = this.tabItem_销售票;
            this.tabControlPanel4.Controls.Add(this.btn_销售票明细);
            this.tabControlPanel4.Controls.Add(this.txt_销售票);
            this.tabControlPanel4.Controls.Add(this.dgv_销售票);
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // tabItem_销售票
            // 
            this.tabItem_销售票.AttachedControl = this.tabControlPanel4;
            this.tabItem_销售票.Name = "tabItem_销售票";
            this.tabItem_销售票.Text = "销售票";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Size = new System.Drawing.Size(824, 222);
            this.tabControlPanel5.TabItem = this.tabItem_销售明细;
            this.tabControlPanel5.Controls.Add(this.txt_销售明细);
            this.tabControlPanel5.Controls.Add(this.dgv_销售明细);
            this.tabControlPanel5.Name = "tabControlPanel5";
            // 
            // tabItem_销售明细
            // 
            this.tabItem_销售明细.AttachedControl = this.tabControlPanel5;
            this.tabItem_销售明细.Name = "tabItem_销售明细";
            this.tabItem_销售明细.Text = "销售明细";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Size = new System.Drawing.Size(824, 222);
            this.tabControlPanel6.TabItem = this.tabItem_收款明细;
            this.tabControlPanel6.Controls.Add(this.btn_收款明细的明细);
            this.tabControlPanel6.Controls.Add(this.txt_收款明细);
            this.tabControlPanel6.Controls.Add(this.dgv_收款明细);
            this.tabControlPanel6.Name = "tabControlPanel6";
            // 
            // tabItem_收款明细
            // 
            this.tabItem_收款明细.AttachedControl = this.tabControlPanel6;
            this.tabItem_收款明细.Name = "tabItem_收款明细";
            this.tabItem_收款明细.Text = "收款明细";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Size = new System.Drawing.Size(824, 222);
            this.tabControlPanel7.TabItem = this.tabItem_单品;
            this.tabControlPanel7.Controls.Add(this.txt_单品合计);
            this.tabControlPanel7.Controls.Add(this.dgv_单品提成明细);
            this.tabControlPanel7.Name = "tabControlPanel7";
            // 
            // tabItem_单品
            // 
            this.tabItem_单品.AttachedControl = this.tabControlPanel7;
            this.tabItem_单品.Name = "tabItem_单品";
            this.tabItem_单品.Text = "单品提成明细";
            // 
            // btn_销售票明细
            // 
            this.btn_销售票明细.Location = new System.Drawing.Point(3, 3);
            this.btn_销售票明细.Size = new System.Drawing.Size(100, 24);
            this.btn_销售票明细.Name = "btn_销售票明细";
            this.btn_销售票明细.Text = "销售票明细";
            this.btn_销售票明细.Click += new System.EventHandler(this.btn_销售票_Click);
            // 
            // txt_销售票
            // 
            this.txt_销售票.Location = new System.Drawing.Point(109, 3);
            this.txt_销售票.Size = new System.Drawing.Size(100, 24);
            this.txt_销售票.Name = "txt_销售票";
            // 
            // dgv_销售票
            // 
            this.dgv_销售票.Location = new System.Drawing.Point(3, 31);
            this.dgv_销售票.Size = new System.Drawing.Size(818, 188);
            this.dgv_销售票.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "票ID", DataPropertyName = "票ID", HeaderText = "票ID" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "VS正负提成", HeaderText = "VS正负提成" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利", DataPropertyName = "毛利", HeaderText = "毛利" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "票号", DataPropertyName = "票号", HeaderText = "票号" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "日期", DataPropertyName = "日期", HeaderText = "日期" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "金额合计", DataPropertyName = "金额合计", HeaderText = "金额合计" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "成本合计", DataPropertyName = "成本合计", HeaderText = "成本合计" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利润合计", DataPropertyName = "毛利润合计", HeaderText = "毛利润合计" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "服务金额合计", HeaderText = "服务金额合计" });
            this.dgv_销售票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "提成合计", HeaderText = "提成合计" });
            this.dgv_销售票.AllowUserToAddRows = false;
            this.dgv_销售票.ReadOnly = true;
            this.dgv_销售票.Name = "dgv_销售票";
            this.dgv_销售票.DoubleClick += new System.EventHandler(this.dgv_销售票_DoubleClick);
            // 
            // txt_销售明细
            // 
            this.txt_销售明细.Location = new System.Drawing.Point(3, 3);
            this.txt_销售明细.Size = new System.Drawing.Size(100, 24);
            this.txt_销售明细.Name = "txt_销售明细";
            // 
            // dgv_销售明细
            // 
            this.dgv_销售明细.Location = new System.Drawing.Point(3, 31);
            this.dgv_销售明细.Size = new System.Drawing.Size(818, 188);
            this.dgv_销售明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_销售明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "票号", DataPropertyName = "票号", HeaderText = "票号" });
            this.dgv_销售明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "日期", DataPropertyName = "日期", HeaderText = "日期" });
            this.dgv_销售明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "品名", DataPropertyName = "品名", HeaderText = "品名" });
            this.dgv_销售明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "数量", DataPropertyName = "数量", HeaderText = "数量" });
            this.dgv_销售明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "卖价", DataPropertyName = "卖价", HeaderText = "卖价" });
            this.dgv_销售明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "金额", DataPropertyName = "金额", HeaderText = "金额" });
            this.dgv_销售明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "利润", DataPropertyName = "利润", HeaderText = "利润" });
            this.dgv_销售明细.AllowUserToAddRows = false;
            this.dgv_销售明细.ReadOnly = true;
            this.dgv_销售明细.Name = "dgv_销售明细";
            // 
            // btn_收款明细的明细
            // 
            this.btn_收款明细的明细.Location = new System.Drawing.Point(3, 3);
            this.btn_收款明细的明细.Size = new System.Drawing.Size(100, 24);
            this.btn_收款明细的明细.Name = "btn_收款明细的明细";
            this.btn_收款明细的明细.Text = "收款明细的明细";
            this.btn_收款明细的明细.Click += new System.EventHandler(this.btn_收款明细_Click);
            // 
            // txt_收款明细
            // 
            this.txt_收款明细.Location = new System.Drawing.Point(109, 3);
            this.txt_收款明细.Size = new System.Drawing.Size(100, 24);
            this.txt_收款明细.Name = "txt_收款明细";
            // 
            // dgv_收款明细
            // 
            this.dgv_收款明细.Location = new System.Drawing.Point(3, 31);
            this.dgv_收款明细.Size = new System.Drawing.Size(818, 188);
            this.dgv_收款明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_收款明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "详细ID", DataPropertyName = "详细ID", HeaderText = "详细ID" });
            this.dgv_收款明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "详细类型", DataPropertyName = "详细类型", HeaderText = "详细类型" });
            this.dgv_收款明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "收款方式", DataPropertyName = "收款方式", HeaderText = "收款方式" });
            this.dgv_收款明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "票号", DataPropertyName = "票号", HeaderText = "票号" });
            this.dgv_收款明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "日期", DataPropertyName = "日期", HeaderText = "日期" });
            this.dgv_收款明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "详细金额", DataPropertyName = "详细金额", HeaderText = "详细金额" });
            this.dgv_收款明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "欠款额", DataPropertyName = "欠款额", HeaderText = "欠款额" });
            this.dgv_收款明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "提成金额", HeaderText = "提成金额" });
            this.dgv_收款明细.AllowUserToAddRows = false;
            this.dgv_收款明细.ReadOnly = true;
            this.dgv_收款明细.Name = "dgv_收款明细";
            this.dgv_收款明细.DoubleClick += new System.EventHandler(this.dgv_收款明细_DoubleClick);
            // 
            // txt_单品合计
            // 
            this.txt_单品合计.Location = new System.Drawing.Point(3, 3);
            this.txt_单品合计.Size = new System.Drawing.Size(100, 24);
            this.txt_单品合计.Name = "txt_单品合计";
            // 
            // dgv_单品提成明细
            // 
            this.dgv_单品提成明细.Location = new System.Drawing.Point(3, 31);
            this.dgv_单品提成明细.Size = new System.Drawing.Size(818, 188);
            this.dgv_单品提成明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_单品提成明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "单品提成", HeaderText = "单品提成" });
            this.dgv_单品提成明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "票号", DataPropertyName = "票号", HeaderText = "票号" });
            this.dgv_单品提成明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "业务员", DataPropertyName = "业务员", HeaderText = "业务员" });
            this.dgv_单品提成明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "数量", DataPropertyName = "数量", HeaderText = "数量" });
            this.dgv_单品提成明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "销售金额", DataPropertyName = "销售金额", HeaderText = "销售金额" });
            this.dgv_单品提成明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "提成金额", HeaderText = "提成金额" });
            this.dgv_单品提成明细.AllowUserToAddRows = false;
            this.dgv_单品提成明细.ReadOnly = true;
            this.dgv_单品提成明细.Name = "dgv_单品提成明细";
            // 
            // FrmQ_业务员报表
            // 
            this.ClientSize = new System.Drawing.Size(830, 579);
            this.Name = "FrmQ_业务员报表";
            this.Load += new System.EventHandler(this.FrmQ_业务员报表_Load);
            this.Shown += new System.EventHandler(this.FrmQ_业务员报表_Shown);
            this.tabControlPanel7.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControl_明细.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControl_业务员.ResumeLayout(false);
            this.panel_公式说明.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label label_提成计算方式;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_提成计算方式;
        private DevComponents.Editors.ComboItem ci_按总金额;
        private DevComponents.Editors.ComboItem ci_按总收款;
        private DevComponents.Editors.ComboItem ci_按收款后单据的利润;
        private DevComponents.Editors.ComboItem ci_按优惠后利润;
        private DevComponents.Editors.ComboItem ci_按商品普通限价计算利润;
        private DevComponents.Editors.ComboItem ci_按单品提成;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_计算公式说明;
        private System.Windows.Forms.Panel panel_公式说明;
        private DevComponents.DotNetBar.ButtonX bnt_关闭帮助;
        private DevComponents.DotNetBar.TabControl tabControl_业务员;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_销售提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_收款提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_单品提成;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_合计_销售提成;
        private Frame.DataGridViewEx dgv_销售提成;
        private Frame.TextBoxLine txt_合计_收款提成;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_收款提成;
        private Frame.TextBoxLine txt_合计_单品提成;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品提成;
        private DevComponents.DotNetBar.TabControl tabControl_明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_销售票;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_销售明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_收款明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tabItem_单品;
        private DevComponents.DotNetBar.ButtonX btn_销售票明细;
        private Frame.TextBoxLine txt_销售票;
        private Frame.DataGridViewEx dgv_销售票;
        private Frame.TextBoxLine txt_销售明细;
        private Frame.DataGridViewEx dgv_销售明细;
        private DevComponents.DotNetBar.ButtonX btn_收款明细的明细;
        private Frame.TextBoxLine txt_收款明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_收款明细;
        private Frame.TextBoxLine txt_单品合计;
        private Frame.DataGridViewEx dgv_单品提成明细;    }
}
