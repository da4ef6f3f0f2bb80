namespace Finance
{
    partial class Frm_FinanceRecord
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法（按已声明的控件和已有的事件处理程序写出）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.img_现金 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lb_现金 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panel_固定资产 = new DevComponents.DotNetBar.PanelEx();
            this.lb_固定资产 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.img_固定资产 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panel_银行 = new DevComponents.DotNetBar.PanelEx();
            this.lb_银行 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.img_银行 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panel_现金 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl_查账 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资产 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_经营 = new DevComponents.DotNetBar.TabItem();
            this.dgv_资产 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tree_资产 = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgv_经营 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_经营合计 = new Frame.TextBoxLine();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.txt_资产合计 = new Frame.TextBoxLine();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_编辑银行 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.date_日期资产 = new Common.DateInterval();
            this.chk_显示作废项资产 = new System.Windows.Forms.CheckBox();
            this.chk_显示作废项经营 = new System.Windows.Forms.CheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.date_日期经营 = new Common.DateInterval();
            this.btn_作废选项经营 = new DevComponents.DotNetBar.ButtonX();
            this.btn_作废选项资产 = new DevComponents.DotNetBar.ButtonX();
            this.imageList_Main = new System.Windows.Forms.ImageList();
            this.reflectionLabel3 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.tree_经营 = new System.Windows.Forms.TreeView();
            this.reflectionLabel6 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel4 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.lb_总库存 = new System.Windows.Forms.Label();
            this.lb_应收款 = new System.Windows.Forms.Label();
            this.lb_应付款 = new System.Windows.Forms.Label();
            this.lb_预收款 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_预收预付 = new System.Windows.Forms.Panel();
            this.reflectionLabel5 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lb_总资产 = new System.Windows.Forms.Label();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_记账 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_查账 = new DevComponents.DotNetBar.TabItem();
            this.btn_记帐收入 = new DevComponents.DotNetBar.ButtonX();
            this.btn_记帐流转 = new DevComponents.DotNetBar.ButtonX();
            this.btn_记帐支出 = new DevComponents.DotNetBar.ButtonX();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.lb_简介 = new DevComponents.DotNetBar.LabelX();
            this.tabItem_介绍 = new DevComponents.DotNetBar.TabItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.rb_按资产分类 = new System.Windows.Forms.RadioButton();
            this.rb_按收入支出 = new System.Windows.Forms.RadioButton();
            this.Menu_收入 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_编辑收入 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_支出 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_编辑支出 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_经营打印 = new DevComponents.DotNetBar.ButtonX();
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
            this.panel_Main.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel_现金.SuspendLayout();
            this.panel_银行.SuspendLayout();
            this.panel_固定资产.SuspendLayout();
            this.panel_预收预付.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.TabIndex = 0;
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // panelEx1
            // 
            this.panelEx1.Location = new System.Drawing.Point(8, 8);
            this.panelEx1.Size = new System.Drawing.Size(980, 150);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.TabIndex = 1;
            this.tabControlPanel3.Controls.Add(this.panelEx1);
            // 
            // btn_记帐收入
            // 
            this.btn_记帐收入.Location = new System.Drawing.Point(8, 164);
            this.btn_记帐收入.Size = new System.Drawing.Size(120, 40);
            this.btn_记帐收入.Name = "btn_记帐收入";
            this.btn_记帐收入.Text = "记帐收入";
            this.btn_记帐收入.TabIndex = 2;
            this.tabControlPanel3.Controls.Add(this.btn_记帐收入);
            // 
            // btn_记帐支出
            // 
            this.btn_记帐支出.Location = new System.Drawing.Point(134, 164);
            this.btn_记帐支出.Size = new System.Drawing.Size(120, 40);
            this.btn_记帐支出.Name = "btn_记帐支出";
            this.btn_记帐支出.Text = "记帐支出";
            this.btn_记帐支出.TabIndex = 3;
            this.tabControlPanel3.Controls.Add(this.btn_记帐支出);
            // 
            // btn_记帐流转
            // 
            this.btn_记帐流转.Location = new System.Drawing.Point(260, 164);
            this.btn_记帐流转.Size = new System.Drawing.Size(120, 40);
            this.btn_记帐流转.Name = "btn_记帐流转";
            this.btn_记帐流转.Text = "记帐流转";
            this.btn_记帐流转.TabIndex = 4;
            this.tabControlPanel3.Controls.Add(this.btn_记帐流转);
            // 
            // btn_编辑银行
            // 
            this.btn_编辑银行.Location = new System.Drawing.Point(386, 164);
            this.btn_编辑银行.Size = new System.Drawing.Size(120, 40);
            this.btn_编辑银行.Name = "btn_编辑银行";
            this.btn_编辑银行.Text = "编辑银行";
            this.btn_编辑银行.TabIndex = 5;
            this.tabControlPanel3.Controls.Add(this.btn_编辑银行);
            // 
            // panel_预收预付
            // 
            this.panel_预收预付.Location = new System.Drawing.Point(8, 210);
            this.panel_预收预付.Size = new System.Drawing.Size(980, 220);
            this.panel_预收预付.Name = "panel_预收预付";
            this.panel_预收预付.TabIndex = 6;
            this.tabControlPanel3.Controls.Add(this.panel_预收预付);
            // 
            // panel_现金
            // 
            this.panel_现金.Location = new System.Drawing.Point(8, 8);
            this.panel_现金.Size = new System.Drawing.Size(200, 130);
            this.panel_现金.Name = "panel_现金";
            this.panel_现金.TabIndex = 7;
            this.panelEx1.Controls.Add(this.panel_现金);
            // 
            // panel_银行
            // 
            this.panel_银行.Location = new System.Drawing.Point(214, 8);
            this.panel_银行.Size = new System.Drawing.Size(200, 130);
            this.panel_银行.Name = "panel_银行";
            this.panel_银行.TabIndex = 8;
            this.panelEx1.Controls.Add(this.panel_银行);
            // 
            // panel_固定资产
            // 
            this.panel_固定资产.Location = new System.Drawing.Point(420, 8);
            this.panel_固定资产.Size = new System.Drawing.Size(200, 130);
            this.panel_固定资产.Name = "panel_固定资产";
            this.panel_固定资产.TabIndex = 9;
            this.panelEx1.Controls.Add(this.panel_固定资产);
            // 
            // img_现金
            // 
            this.img_现金.Location = new System.Drawing.Point(8, 8);
            this.img_现金.Size = new System.Drawing.Size(180, 80);
            this.img_现金.Name = "img_现金";
            this.img_现金.TabIndex = 10;
            this.panel_现金.Controls.Add(this.img_现金);
            // 
            // lb_现金
            // 
            this.lb_现金.Location = new System.Drawing.Point(8, 94);
            this.lb_现金.Size = new System.Drawing.Size(180, 22);
            this.lb_现金.Name = "lb_现金";
            this.lb_现金.Text = "现金";
            this.lb_现金.TabIndex = 11;
            this.panel_现金.Controls.Add(this.lb_现金);
            // 
            // img_银行
            // 
            this.img_银行.Location = new System.Drawing.Point(8, 8);
            this.img_银行.Size = new System.Drawing.Size(180, 80);
            this.img_银行.Name = "img_银行";
            this.img_银行.TabIndex = 12;
            this.panel_银行.Controls.Add(this.img_银行);
            // 
            // lb_银行
            // 
            this.lb_银行.Location = new System.Drawing.Point(8, 94);
            this.lb_银行.Size = new System.Drawing.Size(180, 22);
            this.lb_银行.Name = "lb_银行";
            this.lb_银行.Text = "银行";
            this.lb_银行.TabIndex = 13;
            this.panel_银行.Controls.Add(this.lb_银行);
            // 
            // img_固定资产
            // 
            this.img_固定资产.Location = new System.Drawing.Point(8, 8);
            this.img_固定资产.Size = new System.Drawing.Size(180, 80);
            this.img_固定资产.Name = "img_固定资产";
            this.img_固定资产.TabIndex = 14;
            this.panel_固定资产.Controls.Add(this.img_固定资产);
            // 
            // lb_固定资产
            // 
            this.lb_固定资产.Location = new System.Drawing.Point(8, 94);
            this.lb_固定资产.Size = new System.Drawing.Size(180, 22);
            this.lb_固定资产.Name = "lb_固定资产";
            this.lb_固定资产.Text = "固定资产";
            this.lb_固定资产.TabIndex = 15;
            this.panel_固定资产.Controls.Add(this.lb_固定资产);
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.Location = new System.Drawing.Point(8, 8);
            this.reflectionLabel1.Size = new System.Drawing.Size(100, 22);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Text = "总资产";
            this.reflectionLabel1.TabIndex = 16;
            this.panel_预收预付.Controls.Add(this.reflectionLabel1);
            // 
            // lb_总资产
            // 
            this.lb_总资产.Location = new System.Drawing.Point(114, 8);
            this.lb_总资产.Size = new System.Drawing.Size(200, 22);
            this.lb_总资产.Name = "lb_总资产";
            this.lb_总资产.Text = "";
            this.lb_总资产.TabIndex = 17;
            this.panel_预收预付.Controls.Add(this.lb_总资产);
            // 
            // reflectionLabel2
            // 
            this.reflectionLabel2.Location = new System.Drawing.Point(8, 36);
            this.reflectionLabel2.Size = new System.Drawing.Size(100, 22);
            this.reflectionLabel2.Name = "reflectionLabel2";
            this.reflectionLabel2.Text = "总库存";
            this.reflectionLabel2.TabIndex = 18;
            this.panel_预收预付.Controls.Add(this.reflectionLabel2);
            // 
            // lb_总库存
            // 
            this.lb_总库存.Location = new System.Drawing.Point(114, 36);
            this.lb_总库存.Size = new System.Drawing.Size(200, 22);
            this.lb_总库存.Name = "lb_总库存";
            this.lb_总库存.Text = "";
            this.lb_总库存.TabIndex = 19;
            this.panel_预收预付.Controls.Add(this.lb_总库存);
            // 
            // reflectionLabel3
            // 
            this.reflectionLabel3.Location = new System.Drawing.Point(8, 64);
            this.reflectionLabel3.Size = new System.Drawing.Size(100, 22);
            this.reflectionLabel3.Name = "reflectionLabel3";
            this.reflectionLabel3.Text = "应收款";
            this.reflectionLabel3.TabIndex = 20;
            this.panel_预收预付.Controls.Add(this.reflectionLabel3);
            // 
            // lb_应收款
            // 
            this.lb_应收款.Location = new System.Drawing.Point(114, 64);
            this.lb_应收款.Size = new System.Drawing.Size(200, 22);
            this.lb_应收款.Name = "lb_应收款";
            this.lb_应收款.Text = "";
            this.lb_应收款.TabIndex = 21;
            this.panel_预收预付.Controls.Add(this.lb_应收款);
            // 
            // reflectionLabel4
            // 
            this.reflectionLabel4.Location = new System.Drawing.Point(8, 92);
            this.reflectionLabel4.Size = new System.Drawing.Size(100, 22);
            this.reflectionLabel4.Name = "reflectionLabel4";
            this.reflectionLabel4.Text = "应付款";
            this.reflectionLabel4.TabIndex = 22;
            this.panel_预收预付.Controls.Add(this.reflectionLabel4);
            // 
            // lb_应付款
            // 
            this.lb_应付款.Location = new System.Drawing.Point(114, 92);
            this.lb_应付款.Size = new System.Drawing.Size(200, 22);
            this.lb_应付款.Name = "lb_应付款";
            this.lb_应付款.Text = "";
            this.lb_应付款.TabIndex = 23;
            this.panel_预收预付.Controls.Add(this.lb_应付款);
            // 
            // reflectionLabel5
            // 
            this.reflectionLabel5.Location = new System.Drawing.Point(8, 120);
            this.reflectionLabel5.Size = new System.Drawing.Size(100, 22);
            this.reflectionLabel5.Name = "reflectionLabel5";
            this.reflectionLabel5.Text = "预收款";
            this.reflectionLabel5.TabIndex = 24;
            this.panel_预收预付.Controls.Add(this.reflectionLabel5);
            // 
            // lb_预收款
            // 
            this.lb_预收款.Location = new System.Drawing.Point(114, 120);
            this.lb_预收款.Size = new System.Drawing.Size(200, 22);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Text = "";
            this.lb_预收款.TabIndex = 25;
            this.panel_预收预付.Controls.Add(this.lb_预收款);
            // 
            // reflectionLabel6
            // 
            this.reflectionLabel6.Location = new System.Drawing.Point(8, 148);
            this.reflectionLabel6.Size = new System.Drawing.Size(100, 22);
            this.reflectionLabel6.Name = "reflectionLabel6";
            this.reflectionLabel6.Text = "预付款";
            this.reflectionLabel6.TabIndex = 26;
            this.panel_预收预付.Controls.Add(this.reflectionLabel6);
            // 
            // lb_预付款
            // 
            this.lb_预付款.Location = new System.Drawing.Point(114, 148);
            this.lb_预付款.Size = new System.Drawing.Size(200, 22);
            this.lb_预付款.Name = "lb_预付款";
            this.lb_预付款.Text = "";
            this.lb_预付款.TabIndex = 27;
            this.panel_预收预付.Controls.Add(this.lb_预付款);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 176);
            this.label3.Size = new System.Drawing.Size(300, 22);
            this.label3.Name = "label3";
            this.label3.Text = "";
            this.label3.TabIndex = 28;
            this.panel_预收预付.Controls.Add(this.label3);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(314, 176);
            this.label4.Size = new System.Drawing.Size(300, 22);
            this.label4.Name = "label4";
            this.label4.Text = "";
            this.label4.TabIndex = 29;
            this.panel_预收预付.Controls.Add(this.label4);
            // 
            // tabControl_查账
            // 
            this.tabControl_查账.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_查账.Name = "tabControl_查账";
            this.tabControl_查账.TabIndex = 30;
            this.tabControlPanel4.Controls.Add(this.tabControl_查账);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 31;
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            // 
            // tree_资产
            // 
            this.tree_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_资产.Name = "tree_资产";
            this.tree_资产.TabIndex = 32;
            this.splitContainer1.Panel1.Controls.Add(this.tree_资产);
            // 
            // dgv_资产
            // 
            this.dgv_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资产.Name = "dgv_资产";
            this.dgv_资产.TabIndex = 33;
            this.dgv_资产.AllowUserToAddRows = false;
            this.dgv_资产.AutoGenerateColumns = false;
            this.splitContainer1.Panel2.Controls.Add(this.dgv_资产);
            // 
            // panelEx6
            // 
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Size = new System.Drawing.Size(1000, 70);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.TabIndex = 34;
            this.splitContainer1.Panel2.Controls.Add(this.panelEx6);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(8, 8);
            this.labelX1.Size = new System.Drawing.Size(50, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "日期：";
            this.labelX1.TabIndex = 35;
            this.panelEx6.Controls.Add(this.labelX1);
            // 
            // date_日期资产
            // 
            this.date_日期资产.Location = new System.Drawing.Point(64, 8);
            this.date_日期资产.Size = new System.Drawing.Size(330, 28);
            this.date_日期资产.Name = "date_日期资产";
            this.date_日期资产.TabIndex = 36;
            this.panelEx6.Controls.Add(this.date_日期资产);
            // 
            // chk_显示作废项资产
            // 
            this.chk_显示作废项资产.Location = new System.Drawing.Point(400, 8);
            this.chk_显示作废项资产.Size = new System.Drawing.Size(130, 24);
            this.chk_显示作废项资产.Name = "chk_显示作废项资产";
            this.chk_显示作废项资产.Text = "显示作废项资产";
            this.chk_显示作废项资产.TabIndex = 37;
            this.panelEx6.Controls.Add(this.chk_显示作废项资产);
            // 
            // btn_作废选项资产
            // 
            this.btn_作废选项资产.Location = new System.Drawing.Point(536, 8);
            this.btn_作废选项资产.Size = new System.Drawing.Size(90, 28);
            this.btn_作废选项资产.Name = "btn_作废选项资产";
            this.btn_作废选项资产.Text = "作废选中项";
            this.btn_作废选项资产.TabIndex = 38;
            this.panelEx6.Controls.Add(this.btn_作废选项资产);
            // 
            // btn_刷新
            // 
            this.btn_刷新.Location = new System.Drawing.Point(466, 42);
            this.btn_刷新.Size = new System.Drawing.Size(90, 28);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.TabIndex = 39;
            this.panelEx6.Controls.Add(this.btn_刷新);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(562, 42);
            this.buttonX1.Size = new System.Drawing.Size(90, 28);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "打印";
            this.buttonX1.TabIndex = 40;
            this.panelEx6.Controls.Add(this.buttonX1);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Size = new System.Drawing.Size(50, 22);
            this.label2.Name = "label2";
            this.label2.Text = "合计：";
            this.label2.TabIndex = 41;
            this.panelEx6.Controls.Add(this.label2);
            // 
            // txt_资产合计
            // 
            this.txt_资产合计.Location = new System.Drawing.Point(64, 42);
            this.txt_资产合计.Size = new System.Drawing.Size(300, 24);
            this.txt_资产合计.Name = "txt_资产合计";
            this.txt_资产合计.TabIndex = 42;
            this.panelEx6.Controls.Add(this.txt_资产合计);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(370, 42);
            this.dgvToolButton2.Size = new System.Drawing.Size(90, 28);
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.TabIndex = 43;
            this.panelEx6.Controls.Add(this.dgvToolButton2);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.TabIndex = 44;
            this.tabControlPanel2.Controls.Add(this.splitContainer2);
            // 
            // tree_经营
            // 
            this.tree_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_经营.Name = "tree_经营";
            this.tree_经营.TabIndex = 45;
            this.splitContainer2.Panel1.Controls.Add(this.tree_经营);
            // 
            // panelEx2
            // 
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Size = new System.Drawing.Size(1000, 34);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.TabIndex = 46;
            this.splitContainer2.Panel1.Controls.Add(this.panelEx2);
            // 
            // rb_按收入支出
            // 
            this.rb_按收入支出.Location = new System.Drawing.Point(8, 8);
            this.rb_按收入支出.Size = new System.Drawing.Size(100, 28);
            this.rb_按收入支出.Name = "rb_按收入支出";
            this.rb_按收入支出.Text = "按收入支出";
            this.rb_按收入支出.TabIndex = 47;
            this.panelEx2.Controls.Add(this.rb_按收入支出);
            // 
            // rb_按资产分类
            // 
            this.rb_按资产分类.Location = new System.Drawing.Point(114, 8);
            this.rb_按资产分类.Size = new System.Drawing.Size(100, 28);
            this.rb_按资产分类.Name = "rb_按资产分类";
            this.rb_按资产分类.Text = "按资产分类";
            this.rb_按资产分类.TabIndex = 48;
            this.panelEx2.Controls.Add(this.rb_按资产分类);
            // 
            // dgv_经营
            // 
            this.dgv_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_经营.Name = "dgv_经营";
            this.dgv_经营.TabIndex = 49;
            this.dgv_经营.AllowUserToAddRows = false;
            this.dgv_经营.AutoGenerateColumns = false;
            this.splitContainer2.Panel2.Controls.Add(this.dgv_经营);
            // 
            // panelEx5
            // 
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Size = new System.Drawing.Size(1000, 70);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.TabIndex = 50;
            this.splitContainer2.Panel2.Controls.Add(this.panelEx5);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(8, 8);
            this.labelX2.Size = new System.Drawing.Size(50, 22);
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "日期：";
            this.labelX2.TabIndex = 51;
            this.panelEx5.Controls.Add(this.labelX2);
            // 
            // date_日期经营
            // 
            this.date_日期经营.Location = new System.Drawing.Point(64, 8);
            this.date_日期经营.Size = new System.Drawing.Size(330, 28);
            this.date_日期经营.Name = "date_日期经营";
            this.date_日期经营.TabIndex = 52;
            this.panelEx5.Controls.Add(this.date_日期经营);
            // 
            // chk_显示作废项经营
            // 
            this.chk_显示作废项经营.Location = new System.Drawing.Point(400, 8);
            this.chk_显示作废项经营.Size = new System.Drawing.Size(130, 24);
            this.chk_显示作废项经营.Name = "chk_显示作废项经营";
            this.chk_显示作废项经营.Text = "显示作废项经营";
            this.chk_显示作废项经营.TabIndex = 53;
            this.panelEx5.Controls.Add(this.chk_显示作废项经营);
            // 
            // btn_作废选项经营
            // 
            this.btn_作废选项经营.Location = new System.Drawing.Point(536, 8);
            this.btn_作废选项经营.Size = new System.Drawing.Size(90, 28);
            this.btn_作废选项经营.Name = "btn_作废选项经营";
            this.btn_作废选项经营.Text = "作废选中项";
            this.btn_作废选项经营.TabIndex = 54;
            this.panelEx5.Controls.Add(this.btn_作废选项经营);
            // 
            // btn_经营打印
            // 
            this.btn_经营打印.Location = new System.Drawing.Point(466, 42);
            this.btn_经营打印.Size = new System.Drawing.Size(90, 28);
            this.btn_经营打印.Name = "btn_经营打印";
            this.btn_经营打印.Text = "打印";
            this.btn_经营打印.TabIndex = 55;
            this.panelEx5.Controls.Add(this.btn_经营打印);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Size = new System.Drawing.Size(50, 22);
            this.label1.Name = "label1";
            this.label1.Text = "合计：";
            this.label1.TabIndex = 56;
            this.panelEx5.Controls.Add(this.label1);
            // 
            // txt_经营合计
            // 
            this.txt_经营合计.Location = new System.Drawing.Point(64, 42);
            this.txt_经营合计.Size = new System.Drawing.Size(300, 24);
            this.txt_经营合计.Name = "txt_经营合计";
            this.txt_经营合计.TabIndex = 57;
            this.panelEx5.Controls.Add(this.txt_经营合计);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(370, 42);
            this.dgvToolButton1.Size = new System.Drawing.Size(90, 28);
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.TabIndex = 58;
            this.panelEx5.Controls.Add(this.dgvToolButton1);
            // 
            // lb_简介
            // 
            this.lb_简介.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_简介.Name = "lb_简介";
            this.lb_简介.Text = "";
            this.lb_简介.TabIndex = 59;
            this.tabControlPanel5.Controls.Add(this.lb_简介);
            // tabItem_记账
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_记账;
            this.tabItem_记账.AttachedControl = this.tabControlPanel3;
            this.tabItem_记账.Name = "tabItem_记账";
            this.tabItem_记账.Text = "记账";
            this.tabControl_Main.Controls.Add(this.tabControlPanel3);
            this.tabControl_Main.Tabs.Add(this.tabItem_记账);
            // tabItem_查账
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem_查账;
            this.tabItem_查账.AttachedControl = this.tabControlPanel4;
            this.tabItem_查账.Name = "tabItem_查账";
            this.tabItem_查账.Text = "查账";
            this.tabControl_Main.Controls.Add(this.tabControlPanel4);
            this.tabControl_Main.Tabs.Add(this.tabItem_查账);
            // tabItem_介绍
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.TabItem = this.tabItem_介绍;
            this.tabItem_介绍.AttachedControl = this.tabControlPanel5;
            this.tabItem_介绍.Name = "tabItem_介绍";
            this.tabItem_介绍.Text = "介绍";
            this.tabControl_Main.Controls.Add(this.tabControlPanel5);
            this.tabControl_Main.Tabs.Add(this.tabItem_介绍);
            // tabItem_资产
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_资产;
            this.tabItem_资产.AttachedControl = this.tabControlPanel1;
            this.tabItem_资产.Name = "tabItem_资产";
            this.tabItem_资产.Text = "资产";
            this.tabControl_查账.Controls.Add(this.tabControlPanel1);
            this.tabControl_查账.Tabs.Add(this.tabItem_资产);
            // tabItem_经营
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_经营;
            this.tabItem_经营.AttachedControl = this.tabControlPanel2;
            this.tabItem_经营.Name = "tabItem_经营";
            this.tabItem_经营.Text = "经营";
            this.tabControl_查账.Controls.Add(this.tabControlPanel2);
            this.tabControl_查账.Tabs.Add(this.tabItem_经营);
            // 资产费用记录ID
            this.资产费用记录ID.DataPropertyName = "费用记录ID";
            this.资产费用记录ID.HeaderText = "费用记录ID";
            this.资产费用记录ID.Name = "资产费用记录ID";
            // 资产资产分类ID
            this.资产资产分类ID.DataPropertyName = "资产分类ID";
            this.资产资产分类ID.HeaderText = "资产分类ID";
            this.资产资产分类ID.Name = "资产资产分类ID";
            // 资产经营分类ID
            this.资产经营分类ID.DataPropertyName = "经营分类ID";
            this.资产经营分类ID.HeaderText = "经营分类ID";
            this.资产经营分类ID.Name = "资产经营分类ID";
            // 资产日期
            this.资产日期.DataPropertyName = "日期";
            this.资产日期.HeaderText = "日期";
            this.资产日期.Name = "资产日期";
            // 资产备注
            this.资产备注.DataPropertyName = "备注";
            this.资产备注.HeaderText = "备注";
            this.资产备注.Name = "资产备注";
            // 资产资产分类
            this.资产资产分类.DataPropertyName = "资产分类";
            this.资产资产分类.HeaderText = "资产分类";
            this.资产资产分类.Name = "资产资产分类";
            // 资产经营分类
            this.资产经营分类.DataPropertyName = "经营分类";
            this.资产经营分类.HeaderText = "经营分类";
            this.资产经营分类.Name = "资产经营分类";
            // 流转_资金
            this.流转_资金.DataPropertyName = "流转_资金";
            this.流转_资金.HeaderText = "流转_资金";
            this.流转_资金.Name = "流转_资金";
            // 资产金额
            this.资产金额.DataPropertyName = "金额";
            this.资产金额.HeaderText = "金额";
            this.资产金额.Name = "资产金额";
            // 资产余额
            this.资产余额.DataPropertyName = "余额";
            this.资产余额.HeaderText = "余额";
            this.资产余额.Name = "资产余额";
            // 资产收入或支出
            this.资产收入或支出.DataPropertyName = "收入或支出";
            this.资产收入或支出.HeaderText = "收入或支出";
            this.资产收入或支出.Name = "资产收入或支出";
            // 资产经办人
            this.资产经办人.DataPropertyName = "经办人";
            this.资产经办人.HeaderText = "经办人";
            this.资产经办人.Name = "资产经办人";
            // 资产操作员
            this.资产操作员.DataPropertyName = "操作员";
            this.资产操作员.HeaderText = "操作员";
            this.资产操作员.Name = "资产操作员";
            // 资产已作废
            this.资产已作废.DataPropertyName = "已作废";
            this.资产已作废.HeaderText = "已作废";
            this.资产已作废.Name = "资产已作废";
            // 资产自动记录
            this.资产自动记录.DataPropertyName = "自动记录";
            this.资产自动记录.HeaderText = "自动记录";
            this.资产自动记录.Name = "资产自动记录";
            this.资产自动记录.TrueValue = 1;
            this.资产自动记录.FalseValue = 0;
            this.dgv_资产.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.资产费用记录ID, this.资产资产分类ID, this.资产经营分类ID, this.资产日期, this.资产备注, this.资产资产分类, this.资产经营分类, this.流转_资金, this.资产金额, this.资产余额, this.资产收入或支出, this.资产经办人, this.资产操作员, this.资产已作废, this.资产自动记录 });
            // 经营费用记录ID
            this.经营费用记录ID.DataPropertyName = "费用记录ID";
            this.经营费用记录ID.HeaderText = "费用记录ID";
            this.经营费用记录ID.Name = "经营费用记录ID";
            // 经营资产分类ID
            this.经营资产分类ID.DataPropertyName = "资产分类ID";
            this.经营资产分类ID.HeaderText = "资产分类ID";
            this.经营资产分类ID.Name = "经营资产分类ID";
            // 经营经营分类ID
            this.经营经营分类ID.DataPropertyName = "经营分类ID";
            this.经营经营分类ID.HeaderText = "经营分类ID";
            this.经营经营分类ID.Name = "经营经营分类ID";
            // 经营日期
            this.经营日期.DataPropertyName = "日期";
            this.经营日期.HeaderText = "日期";
            this.经营日期.Name = "经营日期";
            // 经营备注
            this.经营备注.DataPropertyName = "备注";
            this.经营备注.HeaderText = "备注";
            this.经营备注.Name = "经营备注";
            // 经营经营分类
            this.经营经营分类.DataPropertyName = "经营分类";
            this.经营经营分类.HeaderText = "经营分类";
            this.经营经营分类.Name = "经营经营分类";
            // 经营资产分类
            this.经营资产分类.DataPropertyName = "资产分类";
            this.经营资产分类.HeaderText = "资产分类";
            this.经营资产分类.Name = "经营资产分类";
            // 流转_经营
            this.流转_经营.DataPropertyName = "流转_经营";
            this.流转_经营.HeaderText = "流转_经营";
            this.流转_经营.Name = "流转_经营";
            // 经营金额
            this.经营金额.DataPropertyName = "金额";
            this.经营金额.HeaderText = "金额";
            this.经营金额.Name = "经营金额";
            // 经营经办人
            this.经营经办人.DataPropertyName = "经办人";
            this.经营经办人.HeaderText = "经办人";
            this.经营经办人.Name = "经营经办人";
            // 经营操作员
            this.经营操作员.DataPropertyName = "操作员";
            this.经营操作员.HeaderText = "操作员";
            this.经营操作员.Name = "经营操作员";
            // 经营已作废
            this.经营已作废.DataPropertyName = "已作废";
            this.经营已作废.HeaderText = "已作废";
            this.经营已作废.Name = "经营已作废";
            // 经营自动记录
            this.经营自动记录.DataPropertyName = "自动记录";
            this.经营自动记录.HeaderText = "自动记录";
            this.经营自动记录.Name = "经营自动记录";
            this.经营自动记录.TrueValue = 1;
            this.经营自动记录.FalseValue = 0;
            this.dgv_经营.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.经营费用记录ID, this.经营资产分类ID, this.经营经营分类ID, this.经营日期, this.经营备注, this.经营经营分类, this.经营资产分类, this.流转_经营, this.经营金额, this.经营经办人, this.经营操作员, this.经营已作废, this.经营自动记录 });
            this.Menu_收入.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {  });
            this.Menu_收入.Name = "Menu_收入";
            this.Menu_支出.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {  });
            this.Menu_支出.Name = "Menu_支出";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.MenuItem_编辑收入.Name = "MenuItem_编辑收入";
            this.MenuItem_编辑收入.Text = "收入设置";
            this.MenuItem_编辑支出.Name = "MenuItem_编辑支出";
            this.MenuItem_编辑支出.Text = "经营设置";
            this.imageList_Main.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_Main.ImageSize = new System.Drawing.Size(16, 16);
            this.tree_资产.ImageList = this.imageList_Main;
            this.tree_资产.HideSelection = false;
            this.tree_经营.ImageList = this.imageList_Main;
            this.tree_经营.HideSelection = false;
            this.dgvToolButton2.dgv_Using = this.dgv_资产;
            this.dgvToolButton1.dgv_Using = this.dgv_经营;
            this.img_现金.Click += new System.EventHandler(this.img_现金_Click);
            this.img_银行.Click += new System.EventHandler(this.img_银行_Click);
            this.img_固定资产.Click += new System.EventHandler(this.img_固定资产_Click);
            this.tree_经营.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_经营_NodeMouseClick);
            this.tree_资产.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_资产_AfterSelect);
            this.tree_经营.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_经营_AfterSelect);
            this.chk_显示作废项资产.CheckedChanged += new System.EventHandler(this.chk_显示作废项资产_CheckedChanged);
            this.chk_显示作废项经营.CheckedChanged += new System.EventHandler(this.chk_显示作废项经营_CheckedChanged);
            this.rb_按资产分类.CheckedChanged += new System.EventHandler(this.rb_按资产分类_CheckedChanged);
            this.btn_编辑银行.Click += new System.EventHandler(this.btn_编辑银行_Click);
            this.buttonX1.Click += new System.EventHandler(this.btn_打印_Click);
            this.btn_经营打印.Click += new System.EventHandler(this.btn_经营打印_Click);
            this.btn_作废选项资产.Click += new System.EventHandler(this.btn_作废选项资产_Click);
            this.btn_作废选项经营.Click += new System.EventHandler(this.btn_作废选项经营_Click);
            this.btn_记帐收入.Click += new System.EventHandler(this.btn_记帐收入_Click);
            this.btn_记帐支出.Click += new System.EventHandler(this.btn_记帐支出_Click);
            this.btn_记帐流转.Click += new System.EventHandler(this.btn_记帐流转_Click);
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            this.SizeChanged += new System.EventHandler(this.Frm_FinanceRecord_SizeChanged);
            this.tabControl_Main.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl_Main_SelectedTabChanged);
            this.Load += new System.EventHandler(this.Frm_FinanceRecord_Load);
            this.Shown += new System.EventHandler(this.Frm_FinanceRecord_Shown);
            this.dgv_资产.VisibleChanged += new System.EventHandler(this.dgv_资产_VisibleChanged);
            this.dgv_经营.VisibleChanged += new System.EventHandler(this.dgv_经营_VisibleChanged);
            // 
            // Frm_FinanceRecord
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.lb_Caption.Text = "财务记账";
            this.Name = "Frm_FinanceRecord";
            this.Text = "财务记账";
            this.tabControlPanel5.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panel_预收预付.ResumeLayout(false);
            this.panel_固定资产.ResumeLayout(false);
            this.panel_银行.ResumeLayout(false);
            this.panel_现金.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
