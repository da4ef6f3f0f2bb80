namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("顾客", System.Windows.Forms.HorizontalAlignment.Left);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_电话拼音码条码 = new Frame.TextNumBox();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lstv_顾客 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.custTree = new Common.CustomerTree(this.components);
            this.chk_显示分类树 = new System.Windows.Forms.CheckBox();
            this.cms_右击菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.当前顾客ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改期初应收额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.界面所有顾客ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设定顾客类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设定分类树分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认顾客设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.临近生日提醒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_更多功能 = new DevComponents.DotNetBar.ButtonX();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.默认付款方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认业务员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Query_销售单 = new Common.MagicQuery();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选定价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初已收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最近销售日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开户日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.传真 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改期初预收额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.cms_右击菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(900, 40);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(778, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(900, 40);
            this.lb_Caption.Text = "顾客资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.custTree);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Size = new System.Drawing.Size(900, 460);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_顾客名称);
            this.panel1.Controls.Add(this.txt_顾客名称);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_电话拼音码条码);
            this.panel1.Controls.Add(this.Query_销售单);
            this.panel1.Controls.Add(this.cb_数量显示类型);
            this.panel1.Controls.Add(this.chk_显示分类树);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 36);
            this.panel1.TabIndex = 0;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(6, 10);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Text = "编号/名称";
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.Location = new System.Drawing.Point(84, 6);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(130, 24);
            this.txt_顾客名称.TabIndex = 1;
            this.txt_顾客名称.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_顾客名称_KeyPress);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(222, 10);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "电话/拼音码/条码";
            // 
            // txt_电话拼音码条码
            // 
            this.txt_电话拼音码条码.Location = new System.Drawing.Point(352, 6);
            this.txt_电话拼音码条码.Name = "txt_电话拼音码条码";
            this.txt_电话拼音码条码.Size = new System.Drawing.Size(130, 24);
            this.txt_电话拼音码条码.TabIndex = 2;
            this.txt_电话拼音码条码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_电话拼音码条码_KeyPress);
            // 
            // Query_销售单
            // 
            this.Query_销售单.Location = new System.Drawing.Point(490, 6);
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.Size = new System.Drawing.Size(178, 24);
            this.Query_销售单.TabIndex = 3;
            this.Query_销售单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售单_MagicQuery查询事件);
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Location = new System.Drawing.Point(676, 6);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(100, 24);
            this.cb_数量显示类型.TabIndex = 4;
            // 
            // ci_前100名
            // 
            this.ci_前100名.Text = "前100名";
            // 
            // ci_前1000名
            // 
            this.ci_前1000名.Text = "前1000名";
            // 
            // ci_全部显示
            // 
            this.ci_全部显示.Text = "全部显示";
            // 
            // chk_显示分类树
            // 
            this.chk_显示分类树.AutoSize = true;
            this.chk_显示分类树.Checked = true;
            this.chk_显示分类树.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_显示分类树.Location = new System.Drawing.Point(784, 9);
            this.chk_显示分类树.Name = "chk_显示分类树";
            this.chk_显示分类树.TabIndex = 5;
            this.chk_显示分类树.Text = "分类树";
            this.chk_显示分类树.CheckedChanged += new System.EventHandler(this.chk_显示分类树_CheckedChanged);
            // 
            // custTree
            // 
            this.custTree.canEditTree = true;
            this.custTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.custTree.HideSelection = false;

            this.custTree.Name = "custTree";
            this.custTree.Size = new System.Drawing.Size(180, 384);
            this.custTree.TabIndex = 1;
            this.custTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.custTree_AfterSelect);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.分类,
            this.顾客名称,
            this.顾客类型,
            this.选定价格,
            this.是否积分,
            this.积分,
            this.应收额,
            this.预收款,
            this.期初应收额,
            this.期初已收额,
            this.期初欠款额,
            this.期初优惠额,
            this.期初预收额,
            this.最近销售日期,
            this.所属区域,
            this.分类编号,
            this.是否允许欠款,
            this.已停用,
            this.拼音码,
            this.条码,
            this.生日,
            this.开户日期,
            this.证件号码,
            this.默认付款方式,
            this.联系人,
            this.默认业务员,
            this.联系电话,
            this.顾客地址,
            this.顾客备注,
            this.传真,
            this.Email,
            this.QQ,
            this.联系电话2});
            this.dgv_Main.ContextMenuStrip = this.cms_右击菜单;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.TabIndex = 0;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            // 
            // 选定价格
            // 
            this.选定价格.DataPropertyName = "选定价格";
            this.选定价格.HeaderText = "选定价格";
            this.选定价格.Name = "选定价格";
            this.选定价格.ReadOnly = true;
            // 
            // 是否积分
            // 
            this.是否积分.DataPropertyName = "是否积分";
            this.是否积分.HeaderText = "是否积分";
            this.是否积分.Name = "是否积分";
            this.是否积分.ReadOnly = true;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = "应收额";
            this.应收额.HeaderText = "应收额";
            this.应收额.Name = "应收额";
            this.应收额.ReadOnly = true;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            // 
            // 期初应收额
            // 
            this.期初应收额.DataPropertyName = "期初应收额";
            this.期初应收额.HeaderText = "期初应收额";
            this.期初应收额.Name = "期初应收额";
            this.期初应收额.ReadOnly = true;
            // 
            // 期初已收额
            // 
            this.期初已收额.DataPropertyName = "期初已收额";
            this.期初已收额.HeaderText = "期初已收额";
            this.期初已收额.Name = "期初已收额";
            this.期初已收额.ReadOnly = true;
            // 
            // 期初欠款额
            // 
            this.期初欠款额.DataPropertyName = "期初欠款额";
            this.期初欠款额.HeaderText = "期初欠款额";
            this.期初欠款额.Name = "期初欠款额";
            this.期初欠款额.ReadOnly = true;
            // 
            // 期初优惠额
            // 
            this.期初优惠额.DataPropertyName = "期初优惠额";
            this.期初优惠额.HeaderText = "期初优惠额";
            this.期初优惠额.Name = "期初优惠额";
            this.期初优惠额.ReadOnly = true;
            // 
            // 期初预收额
            // 
            this.期初预收额.DataPropertyName = "期初预收额";
            this.期初预收额.HeaderText = "期初预收额";
            this.期初预收额.Name = "期初预收额";
            this.期初预收额.ReadOnly = true;
            // 
            // 最近销售日期
            // 
            this.最近销售日期.DataPropertyName = "最近销售日期";
            this.最近销售日期.HeaderText = "最近销售日期";
            this.最近销售日期.Name = "最近销售日期";
            this.最近销售日期.ReadOnly = true;
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            this.所属区域.ReadOnly = true;
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.ReadOnly = true;
            // 
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = "是否允许欠款";
            this.是否允许欠款.HeaderText = "是否允许欠款";
            this.是否允许欠款.Name = "是否允许欠款";
            this.是否允许欠款.ReadOnly = true;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 生日
            // 
            this.生日.DataPropertyName = "生日";
            this.生日.HeaderText = "生日";
            this.生日.Name = "生日";
            this.生日.ReadOnly = true;
            // 
            // 开户日期
            // 
            this.开户日期.DataPropertyName = "开户日期";
            this.开户日期.HeaderText = "开户日期";
            this.开户日期.Name = "开户日期";
            this.开户日期.ReadOnly = true;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            // 
            // 默认付款方式
            // 
            this.默认付款方式.DataPropertyName = "默认付款方式";
            this.默认付款方式.HeaderText = "默认付款方式";
            this.默认付款方式.Name = "默认付款方式";
            this.默认付款方式.ReadOnly = true;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            // 
            // 默认业务员
            // 
            this.默认业务员.DataPropertyName = "默认业务员";
            this.默认业务员.HeaderText = "默认业务员";
            this.默认业务员.Name = "默认业务员";
            this.默认业务员.ReadOnly = true;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            // 
            // 传真
            // 
            this.传真.DataPropertyName = "传真";
            this.传真.HeaderText = "传真";
            this.传真.Name = "传真";
            this.传真.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // QQ
            // 
            this.QQ.DataPropertyName = "QQ";
            this.QQ.HeaderText = "QQ";
            this.QQ.Name = "QQ";
            this.QQ.ReadOnly = true;
            // 
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            this.联系电话2.ReadOnly = true;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lstv_顾客);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形";
            // 
            // lstv_顾客
            // 
            this.lstv_顾客.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_顾客.ContextMenuStrip = this.cms_右击菜单;
            this.lstv_顾客.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_顾客.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lstv_顾客.HideSelection = false;
            this.lstv_顾客.LargeImageList = this.imageListMain;
            this.lstv_顾客.Name = "lstv_顾客";
            this.lstv_顾客.TabIndex = 0;
            this.lstv_顾客.UseCompatibleStateImageBehavior = false;
            this.lstv_顾客.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_顾客_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "类型";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "应收额";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "预收款";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "积分";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "联系电话";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "地址";
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(48, 48);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btn_新增);
            this.panelEx1.Controls.Add(this.btn_复制新增);
            this.panelEx1.Controls.Add(this.btn_修改);
            this.panelEx1.Controls.Add(this.btn_删除);
            this.panelEx1.Controls.Add(this.btn_更多功能);
            this.panelEx1.Controls.Add(this.dgvToolButton1);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_合计);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(900, 40);
            this.panelEx1.TabIndex = 3;
            // 
            // btn_新增
            // 
            this.btn_新增.Location = new System.Drawing.Point(8, 7);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(84, 26);
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.Location = new System.Drawing.Point(98, 7);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Size = new System.Drawing.Size(84, 26);
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(188, 7);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(84, 26);
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(278, 7);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(84, 26);
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_更多功能
            // 
            this.btn_更多功能.Location = new System.Drawing.Point(368, 7);
            this.btn_更多功能.Name = "btn_更多功能";
            this.btn_更多功能.Size = new System.Drawing.Size(84, 26);
            this.btn_更多功能.Text = "更多功能";
            this.btn_更多功能.Click += new System.EventHandler(this.btn_更多功能_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(458, 7);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(84, 26);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(554, 12);
            this.label1.Name = "label1";
            this.label1.Text = "合计";
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(598, 8);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(200, 24);
            // 
            // cms_右击菜单
            // 
            this.cms_右击菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.当前顾客ToolStripMenuItem,
            this.界面所有顾客ToolStripMenuItem,
            this.导入数据ToolStripMenuItem,
            this.默认顾客设置ToolStripMenuItem,
            this.临近生日提醒ToolStripMenuItem});
            this.cms_右击菜单.Name = "cms_右击菜单";
            // 
            // 当前顾客ToolStripMenuItem
            // 
            this.当前顾客ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改期初应收额ToolStripMenuItem,
            this.修改期初预收额ToolStripMenuItem});
            this.当前顾客ToolStripMenuItem.Name = "当前顾客ToolStripMenuItem";
            this.当前顾客ToolStripMenuItem.Text = "当前顾客";
            // 
            // 界面所有顾客ToolStripMenuItem
            // 
            this.界面所有顾客ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设定顾客类型ToolStripMenuItem,
            this.设定分类树分类ToolStripMenuItem,
            this.默认付款方式ToolStripMenuItem,
            this.默认业务员ToolStripMenuItem});
            this.界面所有顾客ToolStripMenuItem.Name = "界面所有顾客ToolStripMenuItem";
            this.界面所有顾客ToolStripMenuItem.Text = "界面所有顾客";
            // 
            // 修改期初应收额ToolStripMenuItem
            // 
            this.修改期初应收额ToolStripMenuItem.Name = "修改期初应收额ToolStripMenuItem";
            this.修改期初应收额ToolStripMenuItem.Text = "修改期初应收额";
            this.修改期初应收额ToolStripMenuItem.Click += new System.EventHandler(this.修改期初应收额ToolStripMenuItem_Click);
            // 
            // 修改期初预收额ToolStripMenuItem
            // 
            this.修改期初预收额ToolStripMenuItem.Name = "修改期初预收额ToolStripMenuItem";
            this.修改期初预收额ToolStripMenuItem.Text = "修改期初预收额";
            this.修改期初预收额ToolStripMenuItem.Click += new System.EventHandler(this.修改期初预收额ToolStripMenuItem_Click);
            // 
            // 设定顾客类型ToolStripMenuItem
            // 
            this.设定顾客类型ToolStripMenuItem.Name = "设定顾客类型ToolStripMenuItem";
            this.设定顾客类型ToolStripMenuItem.Text = "设定顾客类型";
            this.设定顾客类型ToolStripMenuItem.Click += new System.EventHandler(this.设定顾客类型ToolStripMenuItem_Click);
            // 
            // 设定分类树分类ToolStripMenuItem
            // 
            this.设定分类树分类ToolStripMenuItem.Name = "设定分类树分类ToolStripMenuItem";
            this.设定分类树分类ToolStripMenuItem.Text = "设定分类树分类";
            this.设定分类树分类ToolStripMenuItem.Click += new System.EventHandler(this.设定分类树分类ToolStripMenuItem_Click);
            // 
            // 默认付款方式ToolStripMenuItem
            // 
            this.默认付款方式ToolStripMenuItem.Name = "默认付款方式ToolStripMenuItem";
            this.默认付款方式ToolStripMenuItem.Text = "默认付款方式";
            this.默认付款方式ToolStripMenuItem.Click += new System.EventHandler(this.默认付款方式ToolStripMenuItem_Click);
            // 
            // 默认业务员ToolStripMenuItem
            // 
            this.默认业务员ToolStripMenuItem.Name = "默认业务员ToolStripMenuItem";
            this.默认业务员ToolStripMenuItem.Text = "默认业务员";
            this.默认业务员ToolStripMenuItem.Click += new System.EventHandler(this.默认业务员ToolStripMenuItem_Click);
            // 
            // 导入数据ToolStripMenuItem
            // 
            this.导入数据ToolStripMenuItem.Name = "导入数据ToolStripMenuItem";
            this.导入数据ToolStripMenuItem.Text = "导入数据";
            // 
            // 默认顾客设置ToolStripMenuItem
            // 
            this.默认顾客设置ToolStripMenuItem.Name = "默认顾客设置ToolStripMenuItem";
            this.默认顾客设置ToolStripMenuItem.Text = "默认顾客设置";
            // 
            // 临近生日提醒ToolStripMenuItem
            // 
            this.临近生日提醒ToolStripMenuItem.Name = "临近生日提醒ToolStripMenuItem";
            this.临近生日提醒ToolStripMenuItem.Text = "临近生日提醒";
            this.临近生日提醒ToolStripMenuItem.Click += new System.EventHandler(this.临近生日提醒ToolStripMenuItem_Click);
            // 
            // Frm_Customer
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Customer";
            this.Text = "顾客资料";
            this.Load += new System.EventHandler(this.Frm_Customer_Load);
            this.Shown += new System.EventHandler(this.Frm_Customer_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.cms_右击菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_电话拼音码条码;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private System.Windows.Forms.ListView lstv_顾客;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ImageList imageListMain;
        private Common.CustomerTree custTree;
        private System.Windows.Forms.CheckBox chk_显示分类树;
        private System.Windows.Forms.ContextMenuStrip cms_右击菜单;
        private System.Windows.Forms.ToolStripMenuItem 当前顾客ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改期初应收额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 界面所有顾客ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定顾客类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定分类树分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认顾客设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 临近生日提醒ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_更多功能;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private System.Windows.Forms.ToolStripMenuItem 默认付款方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认业务员ToolStripMenuItem;
        private Common.MagicQuery Query_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 选定价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初已收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最近销售日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 传真;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        private System.Windows.Forms.ToolStripMenuItem 修改期初预收额ToolStripMenuItem;

        private bool _IsInitOk;
        private string _strObjectName;
        private int _MoveLeftOrRight;
        private string caAction;
    }
}
