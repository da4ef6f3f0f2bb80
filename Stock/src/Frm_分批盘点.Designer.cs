namespace Stock
{
    partial class Frm_分批盘点
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabStrip tab_Libs;
        private DevComponents.DotNetBar.TabControl tabC_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_仓库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_汇总;
        private Common.MyCountBar CountBar;
        private DevComponents.DotNetBar.ButtonX btn_修正库存;
        private DevComponents.DotNetBar.ButtonX btn_录入复盘数;
        private DevComponents.DotNetBar.ButtonX btn_录入盘点数;
        private DevComponents.DotNetBar.ButtonX btn_新建批盘点;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private System.Windows.Forms.Label lb_ColorFourth;
        private System.Windows.Forms.Label lb_ColorThird;
        private System.Windows.Forms.Label lb_ColorSecond;
        private System.Windows.Forms.Label lb_ColorFirst;
        private DevComponents.DotNetBar.ButtonX btn_保存盘点表;
        private System.Windows.Forms.CheckBox chk_显示无差异行;
        private DevComponents.DotNetBar.LabelX lb_保存提示;
        private System.Windows.Forms.Panel panel_Libs;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PiInf;
        private System.Windows.Forms.Panel panel_汇总批信息;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btn_修改批;
        private DevComponents.DotNetBar.LabelX lb_第一步;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel panel_A1;
        private DevComponents.DotNetBar.LabelX lb_批信息;
        private System.Windows.Forms.Panel panel_批信息;
        private DevComponents.DotNetBar.ButtonX btn_刷新各仓库汇总;
        private DevComponents.DotNetBar.ButtonX btn_删除批;
        private DevComponents.DotNetBar.LabelX lb_第三步;
        private DevComponents.DotNetBar.LabelX lb_第二步;
        private DevComponents.DotNetBar.LabelX lb_边框1;
        private DevComponents.DotNetBar.LabelX lb_边框2;
        private DevComponents.DotNetBar.LabelX lb_边框4;
        private DevComponents.DotNetBar.LabelX lb_边框3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_全部库存明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Detail;
        private System.Windows.Forms.Panel panel_A2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.ButtonX btn_打印盘点表;
        private DevComponents.DotNetBar.ButtonX btn_打印复盘表;
        private System.Windows.Forms.Panel panel_A3;
        private DevComponents.DotNetBar.ButtonX btn_刷新全部库存明细;
        private DevComponents.DotNetBar.TabItem tabItem_A1;
        private DevComponents.DotNetBar.TabItem tabItem_A2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_批名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_开始时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_商品条件;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点进度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_备注;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Label lb_alt_s;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位比率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标志;

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Libs = new DevComponents.DotNetBar.TabStrip();
            this.tabC_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_仓库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_汇总 = new DevComponents.DotNetBar.TabItem(this.components);
            this.CountBar = new Common.MyCountBar();
            this.btn_修正库存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_录入复盘数 = new DevComponents.DotNetBar.ButtonX();
            this.btn_录入盘点数 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新建批盘点 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.lb_合计 = new System.Windows.Forms.Label();
            this.lb_ColorFourth = new System.Windows.Forms.Label();
            this.lb_ColorThird = new System.Windows.Forms.Label();
            this.lb_ColorSecond = new System.Windows.Forms.Label();
            this.lb_ColorFirst = new System.Windows.Forms.Label();
            this.btn_保存盘点表 = new DevComponents.DotNetBar.ButtonX();
            this.chk_显示无差异行 = new System.Windows.Forms.CheckBox();
            this.lb_保存提示 = new DevComponents.DotNetBar.LabelX();
            this.panel_Libs = new System.Windows.Forms.Panel();
            this.dgv_PiInf = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_汇总批信息 = new System.Windows.Forms.Panel();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btn_修改批 = new DevComponents.DotNetBar.ButtonX();
            this.lb_第一步 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel_A1 = new System.Windows.Forms.Panel();
            this.lb_批信息 = new DevComponents.DotNetBar.LabelX();
            this.panel_批信息 = new System.Windows.Forms.Panel();
            this.btn_刷新各仓库汇总 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除批 = new DevComponents.DotNetBar.ButtonX();
            this.lb_第三步 = new DevComponents.DotNetBar.LabelX();
            this.lb_第二步 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框1 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框2 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框4 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框3 = new DevComponents.DotNetBar.LabelX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_全部库存明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_Detail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_A2 = new System.Windows.Forms.Panel();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.btn_打印盘点表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印复盘表 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A3 = new System.Windows.Forms.Panel();
            this.btn_刷新全部库存明细 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_A1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_A2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.汇总_盘点批ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_盘点ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_批名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_开始时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_盘点人员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_商品条件 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_盘点进度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lb_alt_s = new System.Windows.Forms.Label();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.全部盘点明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部盘点批ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部盘点_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部盘点数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部差异数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点批ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.差异数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位比率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PiInf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabC_Main)).BeginInit();
            this.tabC_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Location = new System.Drawing.Point(6, 6);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Size = new System.Drawing.Size(70, 23);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Location = new System.Drawing.Point(82, 6);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Size = new System.Drawing.Size(70, 23);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Location = new System.Drawing.Point(158, 6);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Size = new System.Drawing.Size(70, 23);
            // 
            // lb_第一步
            // 
            this.lb_第一步.Location = new System.Drawing.Point(6, 6);
            this.lb_第一步.Name = "lb_第一步";
            this.lb_第一步.Size = new System.Drawing.Size(70, 23);
            this.lb_第一步.Text = "第一步";
            // 
            // btn_新建批盘点
            // 
            this.btn_新建批盘点.Location = new System.Drawing.Point(82, 6);
            this.btn_新建批盘点.Name = "btn_新建批盘点";
            this.btn_新建批盘点.Size = new System.Drawing.Size(90, 23);
            this.btn_新建批盘点.Text = "新建批盘点";
            this.btn_新建批盘点.Click += new System.EventHandler(this.btn_新建批盘点_Click);
            // 
            // btn_修改批
            // 
            this.btn_修改批.Location = new System.Drawing.Point(178, 6);
            this.btn_修改批.Name = "btn_修改批";
            this.btn_修改批.Size = new System.Drawing.Size(90, 23);
            this.btn_修改批.Text = "修改批";
            this.btn_修改批.Click += new System.EventHandler(this.btn_修改批_Click);
            // 
            // btn_删除批
            // 
            this.btn_删除批.Location = new System.Drawing.Point(274, 6);
            this.btn_删除批.Name = "btn_删除批";
            this.btn_删除批.Size = new System.Drawing.Size(90, 23);
            this.btn_删除批.Text = "删除批";
            this.btn_删除批.Click += new System.EventHandler(this.btn_删除批_Click);
            // 
            // lb_第二步
            // 
            this.lb_第二步.Location = new System.Drawing.Point(370, 6);
            this.lb_第二步.Name = "lb_第二步";
            this.lb_第二步.Size = new System.Drawing.Size(70, 23);
            this.lb_第二步.Text = "第二步";
            // 
            // btn_录入盘点数
            // 
            this.btn_录入盘点数.Location = new System.Drawing.Point(446, 6);
            this.btn_录入盘点数.Name = "btn_录入盘点数";
            this.btn_录入盘点数.Size = new System.Drawing.Size(90, 23);
            this.btn_录入盘点数.Text = "录入盘点数";
            this.btn_录入盘点数.Click += new System.EventHandler(this.btn_录入盘点数_Click);
            // 
            // btn_录入复盘数
            // 
            this.btn_录入复盘数.Location = new System.Drawing.Point(542, 6);
            this.btn_录入复盘数.Name = "btn_录入复盘数";
            this.btn_录入复盘数.Size = new System.Drawing.Size(90, 23);
            this.btn_录入复盘数.Text = "录入复盘数";
            this.btn_录入复盘数.Click += new System.EventHandler(this.btn_录入复盘数_Click);
            // 
            // btn_保存盘点表
            // 
            this.btn_保存盘点表.Location = new System.Drawing.Point(638, 6);
            this.btn_保存盘点表.Name = "btn_保存盘点表";
            this.btn_保存盘点表.Size = new System.Drawing.Size(90, 23);
            this.btn_保存盘点表.Text = "保存盘点表";
            this.btn_保存盘点表.Click += new System.EventHandler(this.btn_保存盘点表_Click);
            // 
            // lb_第三步
            // 
            this.lb_第三步.Location = new System.Drawing.Point(734, 6);
            this.lb_第三步.Name = "lb_第三步";
            this.lb_第三步.Size = new System.Drawing.Size(70, 23);
            this.lb_第三步.Text = "第三步";
            // 
            // btn_修正库存
            // 
            this.btn_修正库存.Location = new System.Drawing.Point(810, 6);
            this.btn_修正库存.Name = "btn_修正库存";
            this.btn_修正库存.Size = new System.Drawing.Size(90, 23);
            this.btn_修正库存.Text = "修正库存";
            this.btn_修正库存.Click += new System.EventHandler(this.btn_修正库存_Click);
            // 
            // btn_打印盘点表
            // 
            this.btn_打印盘点表.Location = new System.Drawing.Point(6, 32);
            this.btn_打印盘点表.Name = "btn_打印盘点表";
            this.btn_打印盘点表.Size = new System.Drawing.Size(90, 23);
            this.btn_打印盘点表.Visible = false;
            this.btn_打印盘点表.MouseEnter += new System.EventHandler(this.btn_打印盘点表_MouseEnter);
            this.btn_打印盘点表.Text = "打印盘点表";
            // 
            // btn_打印复盘表
            // 
            this.btn_打印复盘表.Location = new System.Drawing.Point(102, 32);
            this.btn_打印复盘表.Name = "btn_打印复盘表";
            this.btn_打印复盘表.Size = new System.Drawing.Size(90, 23);
            this.btn_打印复盘表.Visible = false;
            this.btn_打印复盘表.Text = "打印复盘表";
            // 
            // chk_显示无差异行
            // 
            this.chk_显示无差异行.Location = new System.Drawing.Point(198, 32);
            this.chk_显示无差异行.Name = "chk_显示无差异行";
            this.chk_显示无差异行.Size = new System.Drawing.Size(130, 23);
            this.chk_显示无差异行.Text = "显示无差异行";
            this.chk_显示无差异行.CheckedChanged += new System.EventHandler(this.chk_显示无差异行_CheckedChanged);
            // 
            // lb_保存提示
            // 
            this.lb_保存提示.Location = new System.Drawing.Point(274, 32);
            this.lb_保存提示.Name = "lb_保存提示";
            this.lb_保存提示.Size = new System.Drawing.Size(70, 23);
            this.lb_保存提示.Visible = false;
            // 
            // lb_alt_s
            // 
            this.lb_alt_s.Location = new System.Drawing.Point(350, 32);
            this.lb_alt_s.Name = "lb_alt_s";
            this.lb_alt_s.Size = new System.Drawing.Size(90, 23);
            this.lb_alt_s.Text = "Alt+S 保存";
            // 
            // lb_ColorFirst
            // 
            this.lb_ColorFirst.Location = new System.Drawing.Point(6, 6);
            this.lb_ColorFirst.Name = "lb_ColorFirst";
            this.lb_ColorFirst.Size = new System.Drawing.Size(70, 23);
            this.lb_ColorFirst.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(82, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.Text = "新建";
            // 
            // lb_ColorSecond
            // 
            this.lb_ColorSecond.Location = new System.Drawing.Point(158, 6);
            this.lb_ColorSecond.Name = "lb_ColorSecond";
            this.lb_ColorSecond.Size = new System.Drawing.Size(70, 23);
            this.lb_ColorSecond.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(234, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.Text = "盘点";
            // 
            // lb_ColorThird
            // 
            this.lb_ColorThird.Location = new System.Drawing.Point(6, 32);
            this.lb_ColorThird.Name = "lb_ColorThird";
            this.lb_ColorThird.Size = new System.Drawing.Size(70, 23);
            this.lb_ColorThird.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(82, 32);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.Text = "复盘";
            // 
            // lb_ColorFourth
            // 
            this.lb_ColorFourth.Location = new System.Drawing.Point(158, 32);
            this.lb_ColorFourth.Name = "lb_ColorFourth";
            this.lb_ColorFourth.Size = new System.Drawing.Size(70, 23);
            this.lb_ColorFourth.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(234, 32);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 23);
            this.labelX5.Text = "已修正";
            // 
            // lb_边框1
            // 
            this.lb_边框1.Location = new System.Drawing.Point(6, 58);
            this.lb_边框1.Name = "lb_边框1";
            this.lb_边框1.Size = new System.Drawing.Size(70, 23);
            // 
            // lb_边框2
            // 
            this.lb_边框2.Location = new System.Drawing.Point(82, 58);
            this.lb_边框2.Name = "lb_边框2";
            this.lb_边框2.Size = new System.Drawing.Size(70, 23);
            // 
            // lb_边框3
            // 
            this.lb_边框3.Location = new System.Drawing.Point(158, 58);
            this.lb_边框3.Name = "lb_边框3";
            this.lb_边框3.Size = new System.Drawing.Size(70, 23);
            // 
            // lb_边框4
            // 
            this.lb_边框4.Location = new System.Drawing.Point(234, 58);
            this.lb_边框4.Name = "lb_边框4";
            this.lb_边框4.Size = new System.Drawing.Size(70, 23);
            // 
            // lb_合计
            // 
            this.lb_合计.Location = new System.Drawing.Point(6, 6);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(70, 23);
            this.lb_合计.Text = "合计";
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(82, 6);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(160, 23);
            // 
            // btn_工具
            // 
            this.btn_工具.Location = new System.Drawing.Point(248, 6);
            this.btn_工具.Name = "btn_工具";
            this.btn_工具.Size = new System.Drawing.Size(90, 23);
            this.btn_工具.Text = "工具";
            this.btn_工具.dgv_Using = this.dgv_Main;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(6, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 23);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(82, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            // 
            // btn_刷新各仓库汇总
            // 
            this.btn_刷新各仓库汇总.Location = new System.Drawing.Point(158, 6);
            this.btn_刷新各仓库汇总.Name = "btn_刷新各仓库汇总";
            this.btn_刷新各仓库汇总.Size = new System.Drawing.Size(90, 23);
            this.btn_刷新各仓库汇总.Text = "刷新各仓库汇总";
            this.btn_刷新各仓库汇总.Click += new System.EventHandler(this.btn_刷新各仓库汇总_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.Text = "合计";
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Location = new System.Drawing.Point(82, 6);
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.Size = new System.Drawing.Size(160, 23);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(248, 6);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(90, 23);
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.dgv_Using = this.dgv_Detail;
            // 
            // btn_刷新全部库存明细
            // 
            this.btn_刷新全部库存明细.Location = new System.Drawing.Point(344, 6);
            this.btn_刷新全部库存明细.Name = "btn_刷新全部库存明细";
            this.btn_刷新全部库存明细.Size = new System.Drawing.Size(90, 23);
            this.btn_刷新全部库存明细.Text = "刷新全部库存明细";
            this.btn_刷新全部库存明细.Click += new System.EventHandler(this.btn_刷新全部库存明细_Click);
            // 
            // panel_Libs
            // 
            this.panel_Libs.Controls.Add(this.tab_Libs);
            this.panel_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Libs.Name = "panel_Libs";
            this.panel_Libs.Size = new System.Drawing.Size(1000, 32);
            // 
            // tab_Libs
            // 
            this.tab_Libs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Libs.Name = "tab_Libs";
            this.tab_Libs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Libs_SelectedTabChanged);
            // 
            // tabC_Main
            // 
            this.tabC_Main.Controls.Add(this.tabControlPanel1);
            this.tabC_Main.Controls.Add(this.tabControlPanel2);
            this.tabC_Main.Controls.Add(this.tabControlPanel3);
            this.tabC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_Main.Name = "tabC_Main";
            this.tabC_Main.Tabs.Add(this.tabItem_仓库);
            this.tabC_Main.Tabs.Add(this.tabItem_汇总);
            this.tabC_Main.Tabs.Add(this.tabItem_全部库存明细);
            // 
            // panel_A1
            // 
            this.panel_A1.Controls.Add(this.lb_第一步);
            this.panel_A1.Controls.Add(this.btn_新建批盘点);
            this.panel_A1.Controls.Add(this.btn_修改批);
            this.panel_A1.Controls.Add(this.btn_删除批);
            this.panel_A1.Controls.Add(this.lb_第二步);
            this.panel_A1.Controls.Add(this.btn_录入盘点数);
            this.panel_A1.Controls.Add(this.btn_录入复盘数);
            this.panel_A1.Controls.Add(this.btn_保存盘点表);
            this.panel_A1.Controls.Add(this.lb_第三步);
            this.panel_A1.Controls.Add(this.btn_修正库存);
            this.panel_A1.Controls.Add(this.btn_打印盘点表);
            this.panel_A1.Controls.Add(this.btn_打印复盘表);
            this.panel_A1.Controls.Add(this.chk_显示无差异行);
            this.panel_A1.Controls.Add(this.lb_保存提示);
            this.panel_A1.Controls.Add(this.lb_alt_s);
            this.panel_A1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A1.Name = "panel_A1";
            this.panel_A1.Size = new System.Drawing.Size(1000, 64);
            // 
            // panel_批信息
            // 
            this.panel_批信息.Controls.Add(this.lb_批信息);
            this.panel_批信息.Controls.Add(this.CountBar);
            this.panel_批信息.Controls.Add(this.groupPanel1);
            this.panel_批信息.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_批信息.Name = "panel_批信息";
            this.panel_批信息.Size = new System.Drawing.Size(1000, 56);
            // 
            // panel_A3
            // 
            this.panel_A3.Size = new System.Drawing.Size(1000, 30);
            this.panel_A3.Controls.Add(this.lb_合计);
            this.panel_A3.Controls.Add(this.txt_合计);
            this.panel_A3.Controls.Add(this.btn_工具);
            this.panel_A3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A3.Name = "panel_A3";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.盘点明细ID,
            this.盘点批ID,
            this.商品ID,
            this.供应商ID,
            this.品名,
            this.品牌,
            this.规格,
            this.单位,
            this.批号,
            this.条码,
            this.供应商,
            this.库存数量,
            this.盘点数量,
            this.差异数量,
            this.操作员,
            this.商品备注,
            this.副单位比率,
            this.修改标志});
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(ImportDataGridView.全选_首次点击);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            // 
            // panel_汇总批信息
            // 
            this.panel_汇总批信息.Controls.Add(this.labelX6);
            this.panel_汇总批信息.Controls.Add(this.labelX2);
            this.panel_汇总批信息.Controls.Add(this.btn_刷新各仓库汇总);
            this.panel_汇总批信息.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_汇总批信息.Name = "panel_汇总批信息";
            this.panel_汇总批信息.Size = new System.Drawing.Size(1000, 36);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(1000, 3);
            // 
            // dgv_PiInf
            // 
            this.dgv_PiInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PiInf.Name = "dgv_PiInf";
            this.dgv_PiInf.AllowUserToAddRows = false;
            this.dgv_PiInf.AllowUserToDeleteRows = false;
            this.dgv_PiInf.AutoGenerateColumns = false;
            this.dgv_PiInf.RowHeadersWidth = 25;
            this.dgv_PiInf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.汇总_盘点批ID,
            this.汇总_盘点ID,
            this.汇总_仓库ID,
            this.汇总_仓库,
            this.汇总_批名称,
            this.汇总_开始时间,
            this.汇总_盘点人员,
            this.汇总_商品条件,
            this.汇总_盘点进度,
            this.汇总_备注});
            this.dgv_PiInf.ReadOnly = true;
            this.dgv_PiInf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_PiInf.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PiInf_CellDoubleClick);
            // 
            // panel_A2
            // 
            this.panel_A2.Size = new System.Drawing.Size(1000, 30);
            this.panel_A2.Controls.Add(this.label1);
            this.panel_A2.Controls.Add(this.txt_明细合计);
            this.panel_A2.Controls.Add(this.dgvToolButton1);
            this.panel_A2.Controls.Add(this.btn_刷新全部库存明细);
            this.panel_A2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A2.Name = "panel_A2";
            // 
            // dgv_Detail
            // 
            this.dgv_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Detail.Name = "dgv_Detail";
            this.dgv_Detail.AllowUserToAddRows = false;
            this.dgv_Detail.AllowUserToDeleteRows = false;
            this.dgv_Detail.AutoGenerateColumns = false;
            this.dgv_Detail.RowHeadersWidth = 25;
            this.dgv_Detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.全部盘点明细ID,
            this.全部盘点批ID,
            this.全部商品ID,
            this.全部品名,
            this.全部品牌,
            this.全部规格,
            this.全部单位,
            this.全部批号,
            this.全部盘点_条码,
            this.供应商_全部,
            this.全部库存数量,
            this.全部盘点数量,
            this.全部差异数量,
            this.全部操作员});
            this.dgv_Detail.ReadOnly = true;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.lb_ColorFirst);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.lb_ColorSecond);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.lb_ColorThird);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.lb_ColorFourth);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.lb_边框1);
            this.groupPanel1.Controls.Add(this.lb_边框2);
            this.groupPanel1.Controls.Add(this.lb_边框3);
            this.groupPanel1.Controls.Add(this.lb_边框4);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(330, 56);
            this.groupPanel1.Text = "";
            // 
            // CountBar
            // 
            this.CountBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CountBar.SelectedItemChanged += new Common.MyCountBar.ItemClickHandler(this.CountBar_SelectedItemChanged);
            this.CountBar.Name = "CountBar";
            // 
            // lb_批信息
            // 
            this.lb_批信息.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_批信息.Name = "lb_批信息";
            this.lb_批信息.Size = new System.Drawing.Size(1000, 22);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.panel_A3);
            this.tabControlPanel1.Controls.Add(this.panel_批信息);
            this.tabControlPanel1.Controls.Add(this.panel_A1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_仓库;
            // 
            // tabItem_仓库
            // 
            this.tabItem_仓库.AttachedControl = this.tabControlPanel1;
            this.tabItem_仓库.Name = "tabItem_仓库";
            this.tabItem_仓库.Text = "仓库";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_PiInf);
            this.tabControlPanel2.Controls.Add(this.expandableSplitter1);
            this.tabControlPanel2.Controls.Add(this.panel_汇总批信息);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_汇总;
            // 
            // tabItem_汇总
            // 
            this.tabItem_汇总.AttachedControl = this.tabControlPanel2;
            this.tabItem_汇总.Name = "tabItem_汇总";
            this.tabItem_汇总.Text = "仓库汇总";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_Detail);
            this.tabControlPanel3.Controls.Add(this.panel_A2);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_全部库存明细;
            // 
            // tabItem_全部库存明细
            // 
            this.tabItem_全部库存明细.AttachedControl = this.tabControlPanel3;
            this.tabItem_全部库存明细.Name = "tabItem_全部库存明细";
            this.tabItem_全部库存明细.Text = "库存明细";
            // 
            // 盘点明细ID
            // 
            this.盘点明细ID.DataPropertyName = "盘点明细ID";
            this.盘点明细ID.HeaderText = "盘点明细ID";
            this.盘点明细ID.Name = "盘点明细ID";
            this.盘点明细ID.ReadOnly = true;
            this.盘点明细ID.Visible = false;
            // 
            // 盘点批ID
            // 
            this.盘点批ID.DataPropertyName = "盘点批ID";
            this.盘点批ID.HeaderText = "盘点批ID";
            this.盘点批ID.Name = "盘点批ID";
            this.盘点批ID.ReadOnly = true;
            this.盘点批ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            // 
            // 盘点数量
            // 
            this.盘点数量.DataPropertyName = "盘点数量";
            this.盘点数量.HeaderText = "盘点数量";
            this.盘点数量.Name = "盘点数量";
            // 
            // 差异数量
            // 
            this.差异数量.DataPropertyName = "差异数量";
            this.差异数量.HeaderText = "差异数量";
            this.差异数量.Name = "差异数量";
            this.差异数量.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            // 
            // 副单位比率
            // 
            this.副单位比率.DataPropertyName = "副单位比率";
            this.副单位比率.HeaderText = "副单位比率";
            this.副单位比率.Name = "副单位比率";
            this.副单位比率.ReadOnly = true;
            this.副单位比率.Visible = false;
            // 
            // 修改标志
            // 
            this.修改标志.DataPropertyName = "修改标志";
            this.修改标志.HeaderText = "修改标志";
            this.修改标志.Name = "修改标志";
            this.修改标志.ReadOnly = true;
            this.修改标志.Visible = false;
            // 
            // 汇总_盘点批ID
            // 
            this.汇总_盘点批ID.DataPropertyName = "盘点批ID";
            this.汇总_盘点批ID.HeaderText = "盘点批ID";
            this.汇总_盘点批ID.Name = "汇总_盘点批ID";
            this.汇总_盘点批ID.Visible = false;
            // 
            // 汇总_盘点ID
            // 
            this.汇总_盘点ID.DataPropertyName = "盘点ID";
            this.汇总_盘点ID.HeaderText = "盘点ID";
            this.汇总_盘点ID.Name = "汇总_盘点ID";
            this.汇总_盘点ID.Visible = false;
            // 
            // 汇总_仓库ID
            // 
            this.汇总_仓库ID.DataPropertyName = "仓库ID";
            this.汇总_仓库ID.HeaderText = "仓库ID";
            this.汇总_仓库ID.Name = "汇总_仓库ID";
            this.汇总_仓库ID.Visible = false;
            // 
            // 汇总_仓库
            // 
            this.汇总_仓库.DataPropertyName = "仓库";
            this.汇总_仓库.HeaderText = "仓库";
            this.汇总_仓库.Name = "汇总_仓库";
            // 
            // 汇总_批名称
            // 
            this.汇总_批名称.DataPropertyName = "批名称";
            this.汇总_批名称.HeaderText = "批名称";
            this.汇总_批名称.Name = "汇总_批名称";
            // 
            // 汇总_开始时间
            // 
            this.汇总_开始时间.DataPropertyName = "开始时间";
            this.汇总_开始时间.HeaderText = "开始时间";
            this.汇总_开始时间.Name = "汇总_开始时间";
            // 
            // 汇总_盘点人员
            // 
            this.汇总_盘点人员.DataPropertyName = "盘点人员";
            this.汇总_盘点人员.HeaderText = "盘点人员";
            this.汇总_盘点人员.Name = "汇总_盘点人员";
            // 
            // 汇总_商品条件
            // 
            this.汇总_商品条件.DataPropertyName = "商品条件";
            this.汇总_商品条件.HeaderText = "商品条件";
            this.汇总_商品条件.Name = "汇总_商品条件";
            // 
            // 汇总_盘点进度
            // 
            this.汇总_盘点进度.DataPropertyName = "盘点进度";
            this.汇总_盘点进度.HeaderText = "盘点进度";
            this.汇总_盘点进度.Name = "汇总_盘点进度";
            // 
            // 汇总_备注
            // 
            this.汇总_备注.DataPropertyName = "备注";
            this.汇总_备注.HeaderText = "备注";
            this.汇总_备注.Name = "汇总_备注";
            // 
            // 全部盘点明细ID
            // 
            this.全部盘点明细ID.DataPropertyName = "盘点明细ID";
            this.全部盘点明细ID.HeaderText = "盘点明细ID";
            this.全部盘点明细ID.Name = "全部盘点明细ID";
            this.全部盘点明细ID.Visible = false;
            // 
            // 全部盘点批ID
            // 
            this.全部盘点批ID.DataPropertyName = "盘点批ID";
            this.全部盘点批ID.HeaderText = "盘点批ID";
            this.全部盘点批ID.Name = "全部盘点批ID";
            this.全部盘点批ID.Visible = false;
            // 
            // 全部商品ID
            // 
            this.全部商品ID.DataPropertyName = "商品ID";
            this.全部商品ID.HeaderText = "商品ID";
            this.全部商品ID.Name = "全部商品ID";
            this.全部商品ID.Visible = false;
            // 
            // 全部品名
            // 
            this.全部品名.DataPropertyName = "品名";
            this.全部品名.HeaderText = "品名";
            this.全部品名.Name = "全部品名";
            // 
            // 全部品牌
            // 
            this.全部品牌.DataPropertyName = "品牌";
            this.全部品牌.HeaderText = "品牌";
            this.全部品牌.Name = "全部品牌";
            // 
            // 全部规格
            // 
            this.全部规格.DataPropertyName = "规格";
            this.全部规格.HeaderText = "规格";
            this.全部规格.Name = "全部规格";
            // 
            // 全部单位
            // 
            this.全部单位.DataPropertyName = "单位";
            this.全部单位.HeaderText = "单位";
            this.全部单位.Name = "全部单位";
            // 
            // 全部批号
            // 
            this.全部批号.DataPropertyName = "批号";
            this.全部批号.HeaderText = "批号";
            this.全部批号.Name = "全部批号";
            // 
            // 全部盘点_条码
            // 
            this.全部盘点_条码.DataPropertyName = "条码";
            this.全部盘点_条码.HeaderText = "条码";
            this.全部盘点_条码.Name = "全部盘点_条码";
            // 
            // 供应商_全部
            // 
            this.供应商_全部.DataPropertyName = "供应商";
            this.供应商_全部.HeaderText = "供应商";
            this.供应商_全部.Name = "供应商_全部";
            // 
            // 全部库存数量
            // 
            this.全部库存数量.DataPropertyName = "库存数量";
            this.全部库存数量.HeaderText = "库存数量";
            this.全部库存数量.Name = "全部库存数量";
            // 
            // 全部盘点数量
            // 
            this.全部盘点数量.DataPropertyName = "盘点数量";
            this.全部盘点数量.HeaderText = "盘点数量";
            this.全部盘点数量.Name = "全部盘点数量";
            // 
            // 全部差异数量
            // 
            this.全部差异数量.DataPropertyName = "差异数量";
            this.全部差异数量.HeaderText = "差异数量";
            this.全部差异数量.Name = "全部差异数量";
            // 
            // 全部操作员
            // 
            this.全部操作员.DataPropertyName = "操作员";
            this.全部操作员.HeaderText = "操作员";
            this.全部操作员.Name = "全部操作员";
            // 
            // Frm_分批盘点
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.panel_Main.Controls.Add(this.tabC_Main);
            this.panel_Main.Controls.Add(this.panel_Libs);
            this.Name = "Frm_分批盘点";
            this.Text = "分批盘点";
            this.lb_Caption.Text = "分批盘点";
            this.Load += new System.EventHandler(this.Frm_分批盘点_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_分批盘点_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_分批盘点_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PiInf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabC_Main)).EndInit();
            this.tabC_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
