namespace MainSpace
{
    partial class FrmSystemSet
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_系统设置 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_功能设置 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_销售设置 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_打印设置 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_高级设置 = new DevComponents.DotNetBar.TabItem();
            this.ci_减去订单 = new DevComponents.Editors.ComboItem();
            this.ci_减去草稿单 = new DevComponents.Editors.ComboItem();
            this.ci_减去订单和草稿单 = new DevComponents.Editors.ComboItem();
            this.不用取整 = new DevComponents.Editors.ComboItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_CompanyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pl_网络版 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.chk_连锁模式 = new System.Windows.Forms.CheckBox();
            this.lb_连锁模式 = new System.Windows.Forms.Label();
            this.lb_关于连锁模式 = new System.Windows.Forms.LinkLabel();
            this.label36 = new System.Windows.Forms.Label();
            this.chk_数据库备份路径 = new System.Windows.Forms.CheckBox();
            this.txt_备份路径 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_选备份路径 = new DevComponents.DotNetBar.ButtonX();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_每日一报手机号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.int_供应商顾客显示数量 = new DevComponents.Editors.IntegerInput();
            this.label7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.int_几天后清空0库存 = new DevComponents.Editors.IntegerInput();
            this.label14 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.btn_忙状态清除 = new DevComponents.DotNetBar.ButtonX();
            this.chk_动画线 = new System.Windows.Forms.CheckBox();
            this.chk_is_显示期初建账页 = new System.Windows.Forms.CheckBox();
            this.chk_检测数值过大的错误 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_积分小数位数 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label40 = new System.Windows.Forms.Label();
            this.int_积分金额 = new DevComponents.Editors.IntegerInput();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.int_积分折现 = new DevComponents.Editors.IntegerInput();
            this.label17 = new System.Windows.Forms.Label();
            this.chk_特价商品也计算会员积分 = new System.Windows.Forms.CheckBox();
            this.chk_启用顾客积分自定义 = new System.Windows.Forms.CheckBox();
            this.panel_No精简版1 = new System.Windows.Forms.Panel();
            this.chk_使用商品属性 = new System.Windows.Forms.CheckBox();
            this.chk_有效期 = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txt_商品近效期 = new DevComponents.Editors.IntegerInput();
            this.label45 = new System.Windows.Forms.Label();
            this.panel_No精简版2 = new System.Windows.Forms.Panel();
            this.chk_启用双单位 = new System.Windows.Forms.CheckBox();
            this.chk_自动计算主单位数量 = new System.Windows.Forms.CheckBox();
            this.chk_启用多条码功能 = new System.Windows.Forms.CheckBox();
            this.chk_启用条码包含功能 = new System.Windows.Forms.CheckBox();
            this.chk_启用条码识别部分匹配 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_条码识别_开始位 = new DevComponents.Editors.IntegerInput();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_条码识别_字符长度 = new DevComponents.Editors.IntegerInput();
            this.cb_商品自动生成条码 = new System.Windows.Forms.CheckBox();
            this.chk_日期文字 = new System.Windows.Forms.CheckBox();
            this.cb_日期 = new Common.MyComboBox();
            this.chk_固定文字 = new System.Windows.Forms.CheckBox();
            this.txt_固定文字 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label22 = new System.Windows.Forms.Label();
            this.cb_数字位数 = new Common.MyComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cb_重复检测 = new Common.MyComboBox();
            this.chk_入库窗口禁止修改成本价 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cb_入库价格输入方式 = new Common.MyComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cb_售价方案 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.lb_说明_折扣规则 = new System.Windows.Forms.Label();
            this.cb_折扣规则 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_允许销售选择价格 = new System.Windows.Forms.CheckBox();
            this.lb_说明_允许销售选择价格 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cb_四舍五入规则 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label42 = new System.Windows.Forms.Label();
            this.cb_四舍五入到 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_销售默认价格为历史价 = new System.Windows.Forms.CheckBox();
            this.chk_允许销售产生负库存 = new System.Windows.Forms.CheckBox();
            this.chk_强制刷卡选顾客 = new System.Windows.Forms.CheckBox();
            this.chk_找零自动变成预收款 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_允许退货天数 = new DevComponents.Editors.IntegerInput();
            this.label31 = new System.Windows.Forms.Label();
            this.chk_显示虚拟库存 = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cb_显示虚拟库存方式 = new Common.MyComboBox();
            this.chk_启用网店功能 = new System.Windows.Forms.CheckBox();
            this.Panel_销售票打印 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_销售表格格式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_POS销售表格格式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Panel_全部报表打印 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_标题2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_报表脚注1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_必须审核后才能打印 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cb_成本核算方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label20 = new System.Windows.Forms.Label();
            this.chk_启用供应商区分库存 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.chk_高级设置 = new System.Windows.Forms.CheckBox();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.pl_网络版.SuspendLayout();
            this.panel_No精简版1.SuspendLayout();
            this.panel_No精简版2.SuspendLayout();
            this.Panel_销售票打印.SuspendLayout();
            this.Panel_全部报表打印.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.chk_高级设置);
            this.panel_Main.Controls.Add(this.btn_Ok);
            this.panel_Main.Controls.Add(this.btn_Cancel);
            this.panel_Main.Size = new System.Drawing.Size(584, 506);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "系统设置";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabControlPanel8);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(578, 457);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_系统设置);
            this.tabControl1.Tabs.Add(this.tabItem_功能设置);
            this.tabControl1.Tabs.Add(this.tabItem_销售设置);
            this.tabControl1.Tabs.Add(this.tabItem_打印设置);
            this.tabControl1.Tabs.Add(this.tabItem_高级设置);
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.label1);
            this.tabControlPanel8.Controls.Add(this.txt_CompanyName);
            this.tabControlPanel8.Controls.Add(this.pl_网络版);
            this.tabControlPanel8.Controls.Add(this.chk_数据库备份路径);
            this.tabControlPanel8.Controls.Add(this.txt_备份路径);
            this.tabControlPanel8.Controls.Add(this.btn_选备份路径);
            this.tabControlPanel8.Controls.Add(this.label9);
            this.tabControlPanel8.Controls.Add(this.txt_每日一报手机号);
            this.tabControlPanel8.Controls.Add(this.label10);
            this.tabControlPanel8.Controls.Add(this.label6);
            this.tabControlPanel8.Controls.Add(this.int_供应商顾客显示数量);
            this.tabControlPanel8.Controls.Add(this.label7);
            this.tabControlPanel8.Controls.Add(this.label15);
            this.tabControlPanel8.Controls.Add(this.int_几天后清空0库存);
            this.tabControlPanel8.Controls.Add(this.label14);
            this.tabControlPanel8.Controls.Add(this.label41);
            this.tabControlPanel8.Controls.Add(this.btn_忙状态清除);
            this.tabControlPanel8.Controls.Add(this.chk_动画线);
            this.tabControlPanel8.Controls.Add(this.chk_is_显示期初建账页);
            this.tabControlPanel8.Controls.Add(this.chk_检测数值过大的错误);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.TabItem = this.tabItem_系统设置;
            // 
            // tabItem_系统设置
            // 
            this.tabItem_系统设置.AttachedControl = this.tabControlPanel8;
            this.tabItem_系统设置.Name = "tabItem_系统设置";
            this.tabItem_系统设置.Text = "系统设置";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.label2);
            this.tabControlPanel5.Controls.Add(this.cb_积分小数位数);
            this.tabControlPanel5.Controls.Add(this.label40);
            this.tabControlPanel5.Controls.Add(this.int_积分金额);
            this.tabControlPanel5.Controls.Add(this.label46);
            this.tabControlPanel5.Controls.Add(this.label47);
            this.tabControlPanel5.Controls.Add(this.int_积分折现);
            this.tabControlPanel5.Controls.Add(this.label17);
            this.tabControlPanel5.Controls.Add(this.chk_特价商品也计算会员积分);
            this.tabControlPanel5.Controls.Add(this.chk_启用顾客积分自定义);
            this.tabControlPanel5.Controls.Add(this.panel_No精简版1);
            this.tabControlPanel5.Controls.Add(this.panel_No精简版2);
            this.tabControlPanel5.Controls.Add(this.chk_启用条码包含功能);
            this.tabControlPanel5.Controls.Add(this.chk_启用条码识别部分匹配);
            this.tabControlPanel5.Controls.Add(this.label18);
            this.tabControlPanel5.Controls.Add(this.txt_条码识别_开始位);
            this.tabControlPanel5.Controls.Add(this.label24);
            this.tabControlPanel5.Controls.Add(this.txt_条码识别_字符长度);
            this.tabControlPanel5.Controls.Add(this.cb_商品自动生成条码);
            this.tabControlPanel5.Controls.Add(this.chk_日期文字);
            this.tabControlPanel5.Controls.Add(this.cb_日期);
            this.tabControlPanel5.Controls.Add(this.chk_固定文字);
            this.tabControlPanel5.Controls.Add(this.txt_固定文字);
            this.tabControlPanel5.Controls.Add(this.label22);
            this.tabControlPanel5.Controls.Add(this.cb_数字位数);
            this.tabControlPanel5.Controls.Add(this.label23);
            this.tabControlPanel5.Controls.Add(this.cb_重复检测);
            this.tabControlPanel5.Controls.Add(this.chk_入库窗口禁止修改成本价);
            this.tabControlPanel5.Controls.Add(this.label19);
            this.tabControlPanel5.Controls.Add(this.cb_入库价格输入方式);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.TabItem = this.tabItem_功能设置;
            // 
            // tabItem_功能设置
            // 
            this.tabItem_功能设置.AttachedControl = this.tabControlPanel5;
            this.tabItem_功能设置.Name = "tabItem_功能设置";
            this.tabItem_功能设置.Text = "功能设置";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label35);
            this.tabControlPanel2.Controls.Add(this.cb_售价方案);
            this.tabControlPanel2.Controls.Add(this.lb_关于售价);
            this.tabControlPanel2.Controls.Add(this.lb_说明_折扣规则);
            this.tabControlPanel2.Controls.Add(this.cb_折扣规则);
            this.tabControlPanel2.Controls.Add(this.chk_允许销售选择价格);
            this.tabControlPanel2.Controls.Add(this.lb_说明_允许销售选择价格);
            this.tabControlPanel2.Controls.Add(this.label43);
            this.tabControlPanel2.Controls.Add(this.cb_四舍五入规则);
            this.tabControlPanel2.Controls.Add(this.label42);
            this.tabControlPanel2.Controls.Add(this.cb_四舍五入到);
            this.tabControlPanel2.Controls.Add(this.chk_销售默认价格为历史价);
            this.tabControlPanel2.Controls.Add(this.chk_允许销售产生负库存);
            this.tabControlPanel2.Controls.Add(this.chk_强制刷卡选顾客);
            this.tabControlPanel2.Controls.Add(this.chk_找零自动变成预收款);
            this.tabControlPanel2.Controls.Add(this.label30);
            this.tabControlPanel2.Controls.Add(this.txt_允许退货天数);
            this.tabControlPanel2.Controls.Add(this.label31);
            this.tabControlPanel2.Controls.Add(this.chk_显示虚拟库存);
            this.tabControlPanel2.Controls.Add(this.label37);
            this.tabControlPanel2.Controls.Add(this.cb_显示虚拟库存方式);
            this.tabControlPanel2.Controls.Add(this.chk_启用网店功能);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.TabItem = this.tabItem_销售设置;
            // 
            // tabItem_销售设置
            // 
            this.tabItem_销售设置.AttachedControl = this.tabControlPanel2;
            this.tabItem_销售设置.Name = "tabItem_销售设置";
            this.tabItem_销售设置.Text = "销售设置";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.Panel_销售票打印);
            this.tabControlPanel6.Controls.Add(this.Panel_全部报表打印);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.TabItem = this.tabItem_打印设置;
            // 
            // tabItem_打印设置
            // 
            this.tabItem_打印设置.AttachedControl = this.tabControlPanel6;
            this.tabItem_打印设置.Name = "tabItem_打印设置";
            this.tabItem_打印设置.Text = "打印设置";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.label16);
            this.tabControlPanel1.Controls.Add(this.label27);
            this.tabControlPanel1.Controls.Add(this.cb_成本核算方式);
            this.tabControlPanel1.Controls.Add(this.label20);
            this.tabControlPanel1.Controls.Add(this.chk_启用供应商区分库存);
            this.tabControlPanel1.Controls.Add(this.label21);
            this.tabControlPanel1.Controls.Add(this.label25);
            this.tabControlPanel1.Controls.Add(this.label26);
            this.tabControlPanel1.Controls.Add(this.label28);
            this.tabControlPanel1.Controls.Add(this.label29);
            this.tabControlPanel1.Controls.Add(this.label38);
            this.tabControlPanel1.Controls.Add(this.label39);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.TabItem = this.tabItem_高级设置;
            // 
            // tabItem_高级设置
            // 
            this.tabItem_高级设置.AttachedControl = this.tabControlPanel1;
            this.tabItem_高级设置.Name = "tabItem_高级设置";
            this.tabItem_高级设置.Text = "高级设置";
            this.tabItem_高级设置.Visible = false;
            // 
            // ci_减去订单
            // 
            this.ci_减去订单.Text = "减去订单";
            // 
            // ci_减去草稿单
            // 
            this.ci_减去草稿单.Text = "减去草稿单";
            // 
            // ci_减去订单和草稿单
            // 
            this.ci_减去订单和草稿单.Text = "减去订单和草稿单";
            // 
            // 不用取整
            // 
            this.不用取整.Text = "不处理";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "打印公司名称:";
            // 
            // txt_CompanyName
            // 
            this.txt_CompanyName.Location = new System.Drawing.Point(115, 20);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new System.Drawing.Size(300, 21);
            this.txt_CompanyName.TabIndex = 2;
            // 
            // pl_网络版
            // 
            this.pl_网络版.Controls.Add(this.label5);
            this.pl_网络版.Controls.Add(this.cb_仓库);
            this.pl_网络版.Controls.Add(this.chk_连锁模式);
            this.pl_网络版.Controls.Add(this.lb_连锁模式);
            this.pl_网络版.Controls.Add(this.lb_关于连锁模式);
            this.pl_网络版.Controls.Add(this.label36);
            this.pl_网络版.Location = new System.Drawing.Point(10, 50);
            this.pl_网络版.Name = "pl_网络版";
            this.pl_网络版.Size = new System.Drawing.Size(560, 90);
            this.pl_网络版.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "本机仓库:";
            // 
            // cb_仓库
            // 
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.Location = new System.Drawing.Point(105, 10);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(180, 21);
            this.cb_仓库.TabIndex = 5;
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.AutoLoad = true;
            this.cb_仓库.Enabled = false;
            // 
            // chk_连锁模式
            // 
            this.chk_连锁模式.Location = new System.Drawing.Point(10, 40);
            this.chk_连锁模式.Name = "chk_连锁模式";
            this.chk_连锁模式.Size = new System.Drawing.Size(110, 20);
            this.chk_连锁模式.TabIndex = 6;
            this.chk_连锁模式.Text = "启用连锁模式";
            this.chk_连锁模式.UseVisualStyleBackColor = true;
            this.chk_连锁模式.CheckedChanged += new System.EventHandler(this.chk_连锁模式_CheckedChanged);
            // 
            // lb_连锁模式
            // 
            this.lb_连锁模式.Location = new System.Drawing.Point(125, 42);
            this.lb_连锁模式.Name = "lb_连锁模式";
            this.lb_连锁模式.Size = new System.Drawing.Size(330, 20);
            this.lb_连锁模式.TabIndex = 7;
            this.lb_连锁模式.Text = "连锁模式下，每个客户端指定自己使用的仓库";
            // 
            // lb_关于连锁模式
            // 
            this.lb_关于连锁模式.Location = new System.Drawing.Point(460, 42);
            this.lb_关于连锁模式.Name = "lb_关于连锁模式";
            this.lb_关于连锁模式.Size = new System.Drawing.Size(90, 20);
            this.lb_关于连锁模式.TabIndex = 8;
            this.lb_关于连锁模式.Text = "关于连锁模式";
            this.lb_关于连锁模式.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于连锁模式_LinkClicked);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 66);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(540, 20);
            this.label36.TabIndex = 9;
            this.label36.Text = "更改本机仓库后需要重新启动程序。";
            // 
            // chk_数据库备份路径
            // 
            this.chk_数据库备份路径.Location = new System.Drawing.Point(20, 150);
            this.chk_数据库备份路径.Name = "chk_数据库备份路径";
            this.chk_数据库备份路径.Size = new System.Drawing.Size(130, 20);
            this.chk_数据库备份路径.TabIndex = 10;
            this.chk_数据库备份路径.Text = "数据库备份路径";
            this.chk_数据库备份路径.UseVisualStyleBackColor = true;
            // 
            // txt_备份路径
            // 
            this.txt_备份路径.Location = new System.Drawing.Point(155, 148);
            this.txt_备份路径.Name = "txt_备份路径";
            this.txt_备份路径.Size = new System.Drawing.Size(300, 21);
            this.txt_备份路径.TabIndex = 11;
            // 
            // btn_选备份路径
            // 
            this.btn_选备份路径.Location = new System.Drawing.Point(460, 147);
            this.btn_选备份路径.Name = "btn_选备份路径";
            this.btn_选备份路径.Size = new System.Drawing.Size(75, 23);
            this.btn_选备份路径.TabIndex = 12;
            this.btn_选备份路径.Text = "选择...";
            this.btn_选备份路径.Click += new System.EventHandler(this.btn_选备份路径_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 20);
            this.label9.TabIndex = 13;
            this.label9.Text = "每日一报接收号码:";
            // 
            // txt_每日一报手机号
            // 
            this.txt_每日一报手机号.Location = new System.Drawing.Point(155, 178);
            this.txt_每日一报手机号.Name = "txt_每日一报手机号";
            this.txt_每日一报手机号.Size = new System.Drawing.Size(150, 21);
            this.txt_每日一报手机号.TabIndex = 14;
            this.txt_每日一报手机号.MaxLength = 11;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(310, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(260, 20);
            this.label10.TabIndex = 15;
            this.label10.Text = "每天把营业数据以短信发送到该手机";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 20);
            this.label6.TabIndex = 16;
            this.label6.Text = "顾客/供应商显示数量:";
            // 
            // int_供应商顾客显示数量
            // 
            this.int_供应商顾客显示数量.MaxValue = 999999;
            this.int_供应商顾客显示数量.MinValue = 0;
            this.int_供应商顾客显示数量.ShowUpDown = true;
            this.int_供应商顾客显示数量.Location = new System.Drawing.Point(155, 208);
            this.int_供应商顾客显示数量.Name = "int_供应商顾客显示数量";
            this.int_供应商顾客显示数量.Size = new System.Drawing.Size(80, 21);
            this.int_供应商顾客显示数量.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(240, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(300, 20);
            this.label7.TabIndex = 18;
            this.label7.Text = "（0 表示全部显示）";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(20, 240);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 20);
            this.label15.TabIndex = 19;
            this.label15.Text = "清空0库存:";
            // 
            // int_几天后清空0库存
            // 
            this.int_几天后清空0库存.MaxValue = 999999;
            this.int_几天后清空0库存.MinValue = 0;
            this.int_几天后清空0库存.ShowUpDown = true;
            this.int_几天后清空0库存.Location = new System.Drawing.Point(155, 238);
            this.int_几天后清空0库存.Name = "int_几天后清空0库存";
            this.int_几天后清空0库存.Size = new System.Drawing.Size(80, 21);
            this.int_几天后清空0库存.TabIndex = 20;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(240, 240);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(300, 20);
            this.label14.TabIndex = 21;
            this.label14.Text = "天后清空数量为0的库存记录";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(20, 270);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 20);
            this.label41.TabIndex = 22;
            this.label41.Text = "单据忙状态:";
            // 
            // btn_忙状态清除
            // 
            this.btn_忙状态清除.Location = new System.Drawing.Point(155, 267);
            this.btn_忙状态清除.Name = "btn_忙状态清除";
            this.btn_忙状态清除.Size = new System.Drawing.Size(100, 23);
            this.btn_忙状态清除.TabIndex = 23;
            this.btn_忙状态清除.Text = "忙状态清除";
            this.btn_忙状态清除.Click += new System.EventHandler(this.btn_忙状态清除_Click);
            // 
            // chk_动画线
            // 
            this.chk_动画线.Location = new System.Drawing.Point(20, 300);
            this.chk_动画线.Name = "chk_动画线";
            this.chk_动画线.Size = new System.Drawing.Size(200, 20);
            this.chk_动画线.TabIndex = 24;
            this.chk_动画线.Text = "启用动画线";
            this.chk_动画线.UseVisualStyleBackColor = true;
            // 
            // chk_is_显示期初建账页
            // 
            this.chk_is_显示期初建账页.Location = new System.Drawing.Point(230, 300);
            this.chk_is_显示期初建账页.Name = "chk_is_显示期初建账页";
            this.chk_is_显示期初建账页.Size = new System.Drawing.Size(200, 20);
            this.chk_is_显示期初建账页.TabIndex = 25;
            this.chk_is_显示期初建账页.Text = "首页显示期初建账页";
            this.chk_is_显示期初建账页.UseVisualStyleBackColor = true;
            // 
            // chk_检测数值过大的错误
            // 
            this.chk_检测数值过大的错误.Location = new System.Drawing.Point(20, 325);
            this.chk_检测数值过大的错误.Name = "chk_检测数值过大的错误";
            this.chk_检测数值过大的错误.Size = new System.Drawing.Size(200, 20);
            this.chk_检测数值过大的错误.TabIndex = 26;
            this.chk_检测数值过大的错误.Text = "检测数值过大的错误";
            this.chk_检测数值过大的错误.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 27;
            this.label2.Text = "积分小数位数:";
            // 
            // cb_积分小数位数
            // 
            this.cb_积分小数位数.Items.AddRange(new object[] {
            "0", "1", "2"});
            this.cb_积分小数位数.FormattingEnabled = true;
            this.cb_积分小数位数.Location = new System.Drawing.Point(125, 20);
            this.cb_积分小数位数.Name = "cb_积分小数位数";
            this.cb_积分小数位数.Size = new System.Drawing.Size(80, 21);
            this.cb_积分小数位数.TabIndex = 28;
            this.cb_积分小数位数.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(220, 22);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 20);
            this.label40.TabIndex = 29;
            this.label40.Text = "积分金额:";
            // 
            // int_积分金额
            // 
            this.int_积分金额.MaxValue = 999999;
            this.int_积分金额.MinValue = 0;
            this.int_积分金额.ShowUpDown = true;
            this.int_积分金额.Location = new System.Drawing.Point(325, 20);
            this.int_积分金额.Name = "int_积分金额";
            this.int_积分金额.Size = new System.Drawing.Size(80, 21);
            this.int_积分金额.TabIndex = 30;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(410, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(150, 20);
            this.label46.TabIndex = 31;
            this.label46.Text = "元积1分";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(20, 50);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(100, 20);
            this.label47.TabIndex = 32;
            this.label47.Text = "积分折现:";
            // 
            // int_积分折现
            // 
            this.int_积分折现.MaxValue = 999999;
            this.int_积分折现.MinValue = 0;
            this.int_积分折现.ShowUpDown = true;
            this.int_积分折现.Location = new System.Drawing.Point(125, 48);
            this.int_积分折现.Name = "int_积分折现";
            this.int_积分折现.Size = new System.Drawing.Size(80, 21);
            this.int_积分折现.TabIndex = 33;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(210, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 20);
            this.label17.TabIndex = 34;
            this.label17.Text = "分折现1元";
            // 
            // chk_特价商品也计算会员积分
            // 
            this.chk_特价商品也计算会员积分.Location = new System.Drawing.Point(20, 76);
            this.chk_特价商品也计算会员积分.Name = "chk_特价商品也计算会员积分";
            this.chk_特价商品也计算会员积分.Size = new System.Drawing.Size(200, 20);
            this.chk_特价商品也计算会员积分.TabIndex = 35;
            this.chk_特价商品也计算会员积分.Text = "特价商品也计算会员积分";
            this.chk_特价商品也计算会员积分.UseVisualStyleBackColor = true;
            // 
            // chk_启用顾客积分自定义
            // 
            this.chk_启用顾客积分自定义.Location = new System.Drawing.Point(230, 76);
            this.chk_启用顾客积分自定义.Name = "chk_启用顾客积分自定义";
            this.chk_启用顾客积分自定义.Size = new System.Drawing.Size(200, 20);
            this.chk_启用顾客积分自定义.TabIndex = 36;
            this.chk_启用顾客积分自定义.Text = "启用顾客积分自定义";
            this.chk_启用顾客积分自定义.UseVisualStyleBackColor = true;
            // 
            // panel_No精简版1
            // 
            this.panel_No精简版1.Controls.Add(this.chk_使用商品属性);
            this.panel_No精简版1.Controls.Add(this.chk_有效期);
            this.panel_No精简版1.Controls.Add(this.label44);
            this.panel_No精简版1.Controls.Add(this.txt_商品近效期);
            this.panel_No精简版1.Controls.Add(this.label45);
            this.panel_No精简版1.Location = new System.Drawing.Point(10, 100);
            this.panel_No精简版1.Name = "panel_No精简版1";
            this.panel_No精简版1.Size = new System.Drawing.Size(560, 55);
            this.panel_No精简版1.TabIndex = 37;
            // 
            // chk_使用商品属性
            // 
            this.chk_使用商品属性.Location = new System.Drawing.Point(10, 5);
            this.chk_使用商品属性.Name = "chk_使用商品属性";
            this.chk_使用商品属性.Size = new System.Drawing.Size(150, 20);
            this.chk_使用商品属性.TabIndex = 38;
            this.chk_使用商品属性.Text = "使用商品属性";
            this.chk_使用商品属性.UseVisualStyleBackColor = true;
            // 
            // chk_有效期
            // 
            this.chk_有效期.Location = new System.Drawing.Point(10, 30);
            this.chk_有效期.Name = "chk_有效期";
            this.chk_有效期.Size = new System.Drawing.Size(150, 20);
            this.chk_有效期.TabIndex = 39;
            this.chk_有效期.Text = "启用有效期";
            this.chk_有效期.UseVisualStyleBackColor = true;
            this.chk_有效期.CheckedChanged += new System.EventHandler(this.chk_有效期_CheckedChanged);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(170, 32);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(90, 20);
            this.label44.TabIndex = 40;
            this.label44.Text = "商品近效期:";
            // 
            // txt_商品近效期
            // 
            this.txt_商品近效期.MaxValue = 999999;
            this.txt_商品近效期.MinValue = 0;
            this.txt_商品近效期.ShowUpDown = true;
            this.txt_商品近效期.Location = new System.Drawing.Point(265, 30);
            this.txt_商品近效期.Name = "txt_商品近效期";
            this.txt_商品近效期.Size = new System.Drawing.Size(80, 21);
            this.txt_商品近效期.TabIndex = 41;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(350, 32);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(100, 20);
            this.label45.TabIndex = 42;
            this.label45.Text = "天";
            // 
            // panel_No精简版2
            // 
            this.panel_No精简版2.Controls.Add(this.chk_启用双单位);
            this.panel_No精简版2.Controls.Add(this.chk_自动计算主单位数量);
            this.panel_No精简版2.Controls.Add(this.chk_启用多条码功能);
            this.panel_No精简版2.Location = new System.Drawing.Point(10, 160);
            this.panel_No精简版2.Name = "panel_No精简版2";
            this.panel_No精简版2.Size = new System.Drawing.Size(560, 55);
            this.panel_No精简版2.TabIndex = 43;
            // 
            // chk_启用双单位
            // 
            this.chk_启用双单位.Location = new System.Drawing.Point(10, 5);
            this.chk_启用双单位.Name = "chk_启用双单位";
            this.chk_启用双单位.Size = new System.Drawing.Size(150, 20);
            this.chk_启用双单位.TabIndex = 44;
            this.chk_启用双单位.Text = "启用双单位";
            this.chk_启用双单位.UseVisualStyleBackColor = true;
            this.chk_启用双单位.CheckedChanged += new System.EventHandler(this.chk_启用双单位_CheckedChanged);
            // 
            // chk_自动计算主单位数量
            // 
            this.chk_自动计算主单位数量.Location = new System.Drawing.Point(170, 5);
            this.chk_自动计算主单位数量.Name = "chk_自动计算主单位数量";
            this.chk_自动计算主单位数量.Size = new System.Drawing.Size(200, 20);
            this.chk_自动计算主单位数量.TabIndex = 45;
            this.chk_自动计算主单位数量.Text = "自动计算主单位数量";
            this.chk_自动计算主单位数量.UseVisualStyleBackColor = true;
            // 
            // chk_启用多条码功能
            // 
            this.chk_启用多条码功能.Location = new System.Drawing.Point(10, 30);
            this.chk_启用多条码功能.Name = "chk_启用多条码功能";
            this.chk_启用多条码功能.Size = new System.Drawing.Size(150, 20);
            this.chk_启用多条码功能.TabIndex = 46;
            this.chk_启用多条码功能.Text = "启用多条码功能";
            this.chk_启用多条码功能.UseVisualStyleBackColor = true;
            // 
            // chk_启用条码包含功能
            // 
            this.chk_启用条码包含功能.Location = new System.Drawing.Point(20, 222);
            this.chk_启用条码包含功能.Name = "chk_启用条码包含功能";
            this.chk_启用条码包含功能.Size = new System.Drawing.Size(150, 20);
            this.chk_启用条码包含功能.TabIndex = 47;
            this.chk_启用条码包含功能.Text = "启用条码包含功能";
            this.chk_启用条码包含功能.UseVisualStyleBackColor = true;
            this.chk_启用条码包含功能.CheckedChanged += new System.EventHandler(this.chk_启用条码包含功能_CheckedChanged);
            // 
            // chk_启用条码识别部分匹配
            // 
            this.chk_启用条码识别部分匹配.Location = new System.Drawing.Point(20, 247);
            this.chk_启用条码识别部分匹配.Name = "chk_启用条码识别部分匹配";
            this.chk_启用条码识别部分匹配.Size = new System.Drawing.Size(170, 20);
            this.chk_启用条码识别部分匹配.TabIndex = 48;
            this.chk_启用条码识别部分匹配.Text = "启用条码识别部分匹配";
            this.chk_启用条码识别部分匹配.UseVisualStyleBackColor = true;
            this.chk_启用条码识别部分匹配.CheckedChanged += new System.EventHandler(this.chk_条码识别部分匹配_CheckedChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(195, 249);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 20);
            this.label18.TabIndex = 49;
            this.label18.Text = "开始位:";
            // 
            // txt_条码识别_开始位
            // 
            this.txt_条码识别_开始位.MaxValue = 999;
            this.txt_条码识别_开始位.MinValue = 0;
            this.txt_条码识别_开始位.ShowUpDown = true;
            this.txt_条码识别_开始位.Location = new System.Drawing.Point(255, 247);
            this.txt_条码识别_开始位.Name = "txt_条码识别_开始位";
            this.txt_条码识别_开始位.Size = new System.Drawing.Size(60, 21);
            this.txt_条码识别_开始位.TabIndex = 50;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(325, 249);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 20);
            this.label24.TabIndex = 51;
            this.label24.Text = "字符长度:";
            // 
            // txt_条码识别_字符长度
            // 
            this.txt_条码识别_字符长度.MaxValue = 999;
            this.txt_条码识别_字符长度.MinValue = 0;
            this.txt_条码识别_字符长度.ShowUpDown = true;
            this.txt_条码识别_字符长度.Location = new System.Drawing.Point(395, 247);
            this.txt_条码识别_字符长度.Name = "txt_条码识别_字符长度";
            this.txt_条码识别_字符长度.Size = new System.Drawing.Size(60, 21);
            this.txt_条码识别_字符长度.TabIndex = 52;
            // 
            // cb_商品自动生成条码
            // 
            this.cb_商品自动生成条码.Location = new System.Drawing.Point(20, 277);
            this.cb_商品自动生成条码.Name = "cb_商品自动生成条码";
            this.cb_商品自动生成条码.Size = new System.Drawing.Size(150, 20);
            this.cb_商品自动生成条码.TabIndex = 53;
            this.cb_商品自动生成条码.Text = "商品自动生成条码";
            this.cb_商品自动生成条码.UseVisualStyleBackColor = true;
            this.cb_商品自动生成条码.CheckedChanged += new System.EventHandler(this.cb_商品自动生成条码_CheckedChanged);
            // 
            // chk_日期文字
            // 
            this.chk_日期文字.Location = new System.Drawing.Point(40, 302);
            this.chk_日期文字.Name = "chk_日期文字";
            this.chk_日期文字.Size = new System.Drawing.Size(80, 20);
            this.chk_日期文字.TabIndex = 54;
            this.chk_日期文字.Text = "日期";
            this.chk_日期文字.UseVisualStyleBackColor = true;
            // 
            // cb_日期
            // 
            this.cb_日期.FormattingEnabled = true;
            this.cb_日期.Location = new System.Drawing.Point(125, 300);
            this.cb_日期.Name = "cb_日期";
            this.cb_日期.Size = new System.Drawing.Size(150, 21);
            this.cb_日期.TabIndex = 55;
            this.cb_日期.DisplayMember = "Key";
            this.cb_日期.ValueMember = "Value";
            this.cb_日期.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chk_固定文字
            // 
            this.chk_固定文字.Location = new System.Drawing.Point(290, 302);
            this.chk_固定文字.Name = "chk_固定文字";
            this.chk_固定文字.Size = new System.Drawing.Size(80, 20);
            this.chk_固定文字.TabIndex = 56;
            this.chk_固定文字.Text = "固定文字";
            this.chk_固定文字.UseVisualStyleBackColor = true;
            // 
            // txt_固定文字
            // 
            this.txt_固定文字.Location = new System.Drawing.Point(375, 300);
            this.txt_固定文字.Name = "txt_固定文字";
            this.txt_固定文字.Size = new System.Drawing.Size(100, 21);
            this.txt_固定文字.TabIndex = 57;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(40, 330);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 20);
            this.label22.TabIndex = 58;
            this.label22.Text = "数字位数:";
            // 
            // cb_数字位数
            // 
            this.cb_数字位数.FormattingEnabled = true;
            this.cb_数字位数.Location = new System.Drawing.Point(125, 328);
            this.cb_数字位数.Name = "cb_数字位数";
            this.cb_数字位数.Size = new System.Drawing.Size(80, 21);
            this.cb_数字位数.TabIndex = 59;
            this.cb_数字位数.DisplayMember = "Key";
            this.cb_数字位数.ValueMember = "Value";
            this.cb_数字位数.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(20, 360);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 20);
            this.label23.TabIndex = 60;
            this.label23.Text = "商品重复检测:";
            // 
            // cb_重复检测
            // 
            this.cb_重复检测.Items.AddRange(new object[] {
            "条码", "商家编码", "商品名称"});
            this.cb_重复检测.FormattingEnabled = true;
            this.cb_重复检测.Location = new System.Drawing.Point(125, 358);
            this.cb_重复检测.Name = "cb_重复检测";
            this.cb_重复检测.Size = new System.Drawing.Size(200, 21);
            this.cb_重复检测.TabIndex = 61;
            this.cb_重复检测.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chk_入库窗口禁止修改成本价
            // 
            this.chk_入库窗口禁止修改成本价.Location = new System.Drawing.Point(20, 388);
            this.chk_入库窗口禁止修改成本价.Name = "chk_入库窗口禁止修改成本价";
            this.chk_入库窗口禁止修改成本价.Size = new System.Drawing.Size(200, 20);
            this.chk_入库窗口禁止修改成本价.TabIndex = 62;
            this.chk_入库窗口禁止修改成本价.Text = "入库窗口禁止修改成本价";
            this.chk_入库窗口禁止修改成本价.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(230, 390);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 20);
            this.label19.TabIndex = 63;
            this.label19.Text = "入库价格输入:";
            // 
            // cb_入库价格输入方式
            // 
            this.cb_入库价格输入方式.Items.AddRange(new object[] {
            "可变进价", "折扣", "采购差价核算进价"});
            this.cb_入库价格输入方式.FormattingEnabled = true;
            this.cb_入库价格输入方式.Location = new System.Drawing.Point(335, 388);
            this.cb_入库价格输入方式.Name = "cb_入库价格输入方式";
            this.cb_入库价格输入方式.Size = new System.Drawing.Size(150, 21);
            this.cb_入库价格输入方式.TabIndex = 64;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(20, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 20);
            this.label35.TabIndex = 65;
            this.label35.Text = "售价方案:";
            // 
            // cb_售价方案
            // 
            this.cb_售价方案.FormattingEnabled = true;
            this.cb_售价方案.Location = new System.Drawing.Point(115, 20);
            this.cb_售价方案.Name = "cb_售价方案";
            this.cb_售价方案.Size = new System.Drawing.Size(160, 21);
            this.cb_售价方案.TabIndex = 66;
            this.cb_售价方案.SelectedIndexChanged += new System.EventHandler(this.cb_售价方案_SelectedIndexChanged);
            // 
            // lb_关于售价
            // 
            this.lb_关于售价.Location = new System.Drawing.Point(285, 22);
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.Size = new System.Drawing.Size(80, 20);
            this.lb_关于售价.TabIndex = 67;
            this.lb_关于售价.Text = "关于售价";
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            // 
            // lb_说明_折扣规则
            // 
            this.lb_说明_折扣规则.Location = new System.Drawing.Point(20, 50);
            this.lb_说明_折扣规则.Name = "lb_说明_折扣规则";
            this.lb_说明_折扣规则.Size = new System.Drawing.Size(90, 20);
            this.lb_说明_折扣规则.TabIndex = 68;
            this.lb_说明_折扣规则.Text = "折扣规则:";
            // 
            // cb_折扣规则
            // 
            this.cb_折扣规则.FormattingEnabled = true;
            this.cb_折扣规则.Location = new System.Drawing.Point(115, 48);
            this.cb_折扣规则.Name = "cb_折扣规则";
            this.cb_折扣规则.Size = new System.Drawing.Size(160, 21);
            this.cb_折扣规则.TabIndex = 69;
            // 
            // chk_允许销售选择价格
            // 
            this.chk_允许销售选择价格.Location = new System.Drawing.Point(20, 76);
            this.chk_允许销售选择价格.Name = "chk_允许销售选择价格";
            this.chk_允许销售选择价格.Size = new System.Drawing.Size(160, 20);
            this.chk_允许销售选择价格.TabIndex = 70;
            this.chk_允许销售选择价格.Text = "允许销售选择价格";
            this.chk_允许销售选择价格.UseVisualStyleBackColor = true;
            // 
            // lb_说明_允许销售选择价格
            // 
            this.lb_说明_允许销售选择价格.Location = new System.Drawing.Point(185, 78);
            this.lb_说明_允许销售选择价格.Name = "lb_说明_允许销售选择价格";
            this.lb_说明_允许销售选择价格.Size = new System.Drawing.Size(380, 20);
            this.lb_说明_允许销售选择价格.TabIndex = 71;
            this.lb_说明_允许销售选择价格.Text = "销售时可以在多个售价中选择";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(20, 106);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 20);
            this.label43.TabIndex = 72;
            this.label43.Text = "售价进位规则:";
            // 
            // cb_四舍五入规则
            // 
            this.cb_四舍五入规则.Items.AddRange(new object[] {
            this.不用取整, "四舍五入", "向上", "向下"});
            this.cb_四舍五入规则.FormattingEnabled = true;
            this.cb_四舍五入规则.Location = new System.Drawing.Point(115, 104);
            this.cb_四舍五入规则.Name = "cb_四舍五入规则";
            this.cb_四舍五入规则.Size = new System.Drawing.Size(120, 21);
            this.cb_四舍五入规则.TabIndex = 73;
            this.cb_四舍五入规则.SelectedIndexChanged += new System.EventHandler(this.cb_四舍五入规则_SelectedIndexChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(245, 106);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(60, 20);
            this.label42.TabIndex = 74;
            this.label42.Text = "取整到:";
            // 
            // cb_四舍五入到
            // 
            this.cb_四舍五入到.Items.AddRange(new object[] {
            "个位", "角位", "分位"});
            this.cb_四舍五入到.FormattingEnabled = true;
            this.cb_四舍五入到.Location = new System.Drawing.Point(310, 104);
            this.cb_四舍五入到.Name = "cb_四舍五入到";
            this.cb_四舍五入到.Size = new System.Drawing.Size(100, 21);
            this.cb_四舍五入到.TabIndex = 75;
            // 
            // chk_销售默认价格为历史价
            // 
            this.chk_销售默认价格为历史价.Location = new System.Drawing.Point(20, 134);
            this.chk_销售默认价格为历史价.Name = "chk_销售默认价格为历史价";
            this.chk_销售默认价格为历史价.Size = new System.Drawing.Size(200, 20);
            this.chk_销售默认价格为历史价.TabIndex = 76;
            this.chk_销售默认价格为历史价.Text = "销售默认价格为历史价";
            this.chk_销售默认价格为历史价.UseVisualStyleBackColor = true;
            // 
            // chk_允许销售产生负库存
            // 
            this.chk_允许销售产生负库存.Location = new System.Drawing.Point(230, 134);
            this.chk_允许销售产生负库存.Name = "chk_允许销售产生负库存";
            this.chk_允许销售产生负库存.Size = new System.Drawing.Size(200, 20);
            this.chk_允许销售产生负库存.TabIndex = 77;
            this.chk_允许销售产生负库存.Text = "允许销售产生负库存";
            this.chk_允许销售产生负库存.UseVisualStyleBackColor = true;
            // 
            // chk_强制刷卡选顾客
            // 
            this.chk_强制刷卡选顾客.Location = new System.Drawing.Point(20, 159);
            this.chk_强制刷卡选顾客.Name = "chk_强制刷卡选顾客";
            this.chk_强制刷卡选顾客.Size = new System.Drawing.Size(200, 20);
            this.chk_强制刷卡选顾客.TabIndex = 78;
            this.chk_强制刷卡选顾客.Text = "强制刷卡选顾客";
            this.chk_强制刷卡选顾客.UseVisualStyleBackColor = true;
            // 
            // chk_找零自动变成预收款
            // 
            this.chk_找零自动变成预收款.Location = new System.Drawing.Point(230, 159);
            this.chk_找零自动变成预收款.Name = "chk_找零自动变成预收款";
            this.chk_找零自动变成预收款.Size = new System.Drawing.Size(200, 20);
            this.chk_找零自动变成预收款.TabIndex = 79;
            this.chk_找零自动变成预收款.Text = "找零自动变成预收款";
            this.chk_找零自动变成预收款.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(20, 186);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 20);
            this.label30.TabIndex = 80;
            this.label30.Text = "允许退货天数:";
            // 
            // txt_允许退货天数
            // 
            this.txt_允许退货天数.MaxValue = 999999;
            this.txt_允许退货天数.MinValue = 0;
            this.txt_允许退货天数.ShowUpDown = true;
            this.txt_允许退货天数.Location = new System.Drawing.Point(115, 184);
            this.txt_允许退货天数.Name = "txt_允许退货天数";
            this.txt_允许退货天数.Size = new System.Drawing.Size(80, 21);
            this.txt_允许退货天数.TabIndex = 81;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(200, 186);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(300, 20);
            this.label31.TabIndex = 82;
            this.label31.Text = "天（销售超过该天数后不能退货）";
            // 
            // chk_显示虚拟库存
            // 
            this.chk_显示虚拟库存.Location = new System.Drawing.Point(20, 214);
            this.chk_显示虚拟库存.Name = "chk_显示虚拟库存";
            this.chk_显示虚拟库存.Size = new System.Drawing.Size(120, 20);
            this.chk_显示虚拟库存.TabIndex = 83;
            this.chk_显示虚拟库存.Text = "显示虚拟库存";
            this.chk_显示虚拟库存.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(145, 216);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(60, 20);
            this.label37.TabIndex = 84;
            this.label37.Text = "计算方式:";
            // 
            // cb_显示虚拟库存方式
            // 
            this.cb_显示虚拟库存方式.Items.AddRange(new object[] {
            this.ci_减去订单, this.ci_减去草稿单, this.ci_减去订单和草稿单});
            this.cb_显示虚拟库存方式.FormattingEnabled = true;
            this.cb_显示虚拟库存方式.Location = new System.Drawing.Point(210, 214);
            this.cb_显示虚拟库存方式.Name = "cb_显示虚拟库存方式";
            this.cb_显示虚拟库存方式.Size = new System.Drawing.Size(150, 21);
            this.cb_显示虚拟库存方式.TabIndex = 85;
            this.cb_显示虚拟库存方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chk_启用网店功能
            // 
            this.chk_启用网店功能.Location = new System.Drawing.Point(20, 242);
            this.chk_启用网店功能.Name = "chk_启用网店功能";
            this.chk_启用网店功能.Size = new System.Drawing.Size(200, 20);
            this.chk_启用网店功能.TabIndex = 86;
            this.chk_启用网店功能.Text = "启用网店功能";
            this.chk_启用网店功能.UseVisualStyleBackColor = true;
            // 
            // Panel_销售票打印
            // 
            this.Panel_销售票打印.Controls.Add(this.label3);
            this.Panel_销售票打印.Controls.Add(this.cb_销售表格格式);
            this.Panel_销售票打印.Controls.Add(this.label4);
            this.Panel_销售票打印.Controls.Add(this.cb_POS销售表格格式);
            this.Panel_销售票打印.Location = new System.Drawing.Point(10, 10);
            this.Panel_销售票打印.Name = "Panel_销售票打印";
            this.Panel_销售票打印.Size = new System.Drawing.Size(560, 90);
            this.Panel_销售票打印.TabIndex = 87;
            this.Panel_销售票打印.Text = "销售票打印";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 88;
            this.label3.Text = "销售表格格式:";
            // 
            // cb_销售表格格式
            // 
            this.cb_销售表格格式.FormattingEnabled = true;
            this.cb_销售表格格式.Location = new System.Drawing.Point(125, 23);
            this.cb_销售表格格式.Name = "cb_销售表格格式";
            this.cb_销售表格格式.Size = new System.Drawing.Size(200, 21);
            this.cb_销售表格格式.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 90;
            this.label4.Text = "POS销售表格格式:";
            // 
            // cb_POS销售表格格式
            // 
            this.cb_POS销售表格格式.FormattingEnabled = true;
            this.cb_POS销售表格格式.Location = new System.Drawing.Point(125, 53);
            this.cb_POS销售表格格式.Name = "cb_POS销售表格格式";
            this.cb_POS销售表格格式.Size = new System.Drawing.Size(200, 21);
            this.cb_POS销售表格格式.TabIndex = 91;
            // 
            // Panel_全部报表打印
            // 
            this.Panel_全部报表打印.Controls.Add(this.label8);
            this.Panel_全部报表打印.Controls.Add(this.txt_标题2);
            this.Panel_全部报表打印.Controls.Add(this.label13);
            this.Panel_全部报表打印.Controls.Add(this.txt_报表脚注1);
            this.Panel_全部报表打印.Controls.Add(this.chk_必须审核后才能打印);
            this.Panel_全部报表打印.Controls.Add(this.label11);
            this.Panel_全部报表打印.Controls.Add(this.label12);
            this.Panel_全部报表打印.Location = new System.Drawing.Point(10, 110);
            this.Panel_全部报表打印.Name = "Panel_全部报表打印";
            this.Panel_全部报表打印.Size = new System.Drawing.Size(560, 140);
            this.Panel_全部报表打印.TabIndex = 92;
            this.Panel_全部报表打印.Text = "全部报表打印";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 93;
            this.label8.Text = "报表标题2:";
            // 
            // txt_标题2
            // 
            this.txt_标题2.Location = new System.Drawing.Point(125, 23);
            this.txt_标题2.Name = "txt_标题2";
            this.txt_标题2.Size = new System.Drawing.Size(300, 21);
            this.txt_标题2.TabIndex = 94;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 20);
            this.label13.TabIndex = 95;
            this.label13.Text = "报表脚注:";
            // 
            // txt_报表脚注1
            // 
            this.txt_报表脚注1.Location = new System.Drawing.Point(125, 53);
            this.txt_报表脚注1.Name = "txt_报表脚注1";
            this.txt_报表脚注1.Size = new System.Drawing.Size(300, 21);
            this.txt_报表脚注1.TabIndex = 96;
            // 
            // chk_必须审核后才能打印
            // 
            this.chk_必须审核后才能打印.Location = new System.Drawing.Point(10, 85);
            this.chk_必须审核后才能打印.Name = "chk_必须审核后才能打印";
            this.chk_必须审核后才能打印.Size = new System.Drawing.Size(200, 20);
            this.chk_必须审核后才能打印.TabIndex = 97;
            this.chk_必须审核后才能打印.Text = "必须审核后才能打印";
            this.chk_必须审核后才能打印.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 110);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(260, 20);
            this.label11.TabIndex = 98;
            this.label11.Text = "标题和脚注印在全部报表上";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(280, 110);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(260, 20);
            this.label12.TabIndex = 99;
            this.label12.Text = "未审核的单据不能打印";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(20, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(540, 20);
            this.label16.TabIndex = 100;
            this.label16.Text = "以下设置会影响已有单据，修改前请做好数据备份。";
            this.label16.ForeColor = System.Drawing.Color.Red;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(20, 42);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 20);
            this.label27.TabIndex = 101;
            this.label27.Text = "成本核算方式:";
            // 
            // cb_成本核算方式
            // 
            this.cb_成本核算方式.Items.AddRange(System.Enum.GetNames(typeof(Frame.Type_成本核算)));
            this.cb_成本核算方式.FormattingEnabled = true;
            this.cb_成本核算方式.Location = new System.Drawing.Point(125, 40);
            this.cb_成本核算方式.Name = "cb_成本核算方式";
            this.cb_成本核算方式.Size = new System.Drawing.Size(180, 21);
            this.cb_成本核算方式.TabIndex = 102;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(310, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(250, 20);
            this.label20.TabIndex = 103;
            this.label20.Text = "已有单据时不能修改";
            // 
            // chk_启用供应商区分库存
            // 
            this.chk_启用供应商区分库存.Location = new System.Drawing.Point(20, 70);
            this.chk_启用供应商区分库存.Name = "chk_启用供应商区分库存";
            this.chk_启用供应商区分库存.Size = new System.Drawing.Size(200, 20);
            this.chk_启用供应商区分库存.TabIndex = 104;
            this.chk_启用供应商区分库存.Text = "启用供应商区分库存";
            this.chk_启用供应商区分库存.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(225, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(330, 20);
            this.label21.TabIndex = 105;
            this.label21.Text = "启用后，库存按供应商分别记录";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(20, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(540, 20);
            this.label25.TabIndex = 106;
            this.label25.Text = "成本核算方式和供应商区分库存只能在没有入库、往来、出库单据时修改。";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(20, 125);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(540, 20);
            this.label26.TabIndex = 107;
            this.label26.Text = "先进先出改为加权平均前，会检查库存批次。";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(20, 150);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(540, 20);
            this.label28.TabIndex = 108;
            this.label28.Text = "多条码与单条码互相转换时，商品的条码会被改写。";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(20, 175);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(540, 20);
            this.label29.TabIndex = 109;
            this.label29.Text = "更改本机仓库或连锁模式后需要重新启动程序。";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(20, 200);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(540, 20);
            this.label38.TabIndex = 110;
            this.label38.Text = "虚拟库存 = 当前库存 - 订单或草稿单数量";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(20, 225);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(540, 20);
            this.label39.TabIndex = 111;
            this.label39.Text = "条码包含与条码部分匹配不要同时开启。";
            // 
            // chk_高级设置
            // 
            this.chk_高级设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_高级设置.Location = new System.Drawing.Point(15, 470);
            this.chk_高级设置.Name = "chk_高级设置";
            this.chk_高级设置.Size = new System.Drawing.Size(100, 20);
            this.chk_高级设置.TabIndex = 112;
            this.chk_高级设置.Text = "高级设置";
            this.chk_高级设置.UseVisualStyleBackColor = true;
            this.chk_高级设置.CheckedChanged += new System.EventHandler(this.chk_高级设置_CheckedChanged);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ok.Location = new System.Drawing.Point(400, 466);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(80, 28);
            this.btn_Ok.TabIndex = 113;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(490, 466);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 28);
            this.btn_Cancel.TabIndex = 114;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // FrmSystemSet
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(584, 546);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSystemSet";
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.FrmSystemSet_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.Panel_全部报表打印.ResumeLayout(false);
            this.Panel_全部报表打印.PerformLayout();
            this.Panel_销售票打印.ResumeLayout(false);
            this.Panel_销售票打印.PerformLayout();
            this.panel_No精简版2.ResumeLayout(false);
            this.panel_No精简版2.PerformLayout();
            this.panel_No精简版1.ResumeLayout(false);
            this.panel_No精简版1.PerformLayout();
            this.pl_网络版.ResumeLayout(false);
            this.pl_网络版.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel6.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel5.PerformLayout();
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel8.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
