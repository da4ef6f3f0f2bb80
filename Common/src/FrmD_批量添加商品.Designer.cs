namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.rb_赠品销售 = new System.Windows.Forms.RadioButton();
            this.rb_正常销售 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_单价_出库 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_数量_出库 = new Frame.TextNumBox();
            this.tabItem_销售出库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_价格_订单 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_数量_订单 = new Frame.TextNumBox();
            this.tabItem_订单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_数量_调库 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabItem_调库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.lb_进价_入库 = new System.Windows.Forms.Label();
            this.txt_进价_入库 = new Frame.TextNumBox();
            this.lb_数量_入库 = new System.Windows.Forms.Label();
            this.txt_数量_入库 = new Frame.TextNumBox();
            this.lb_批号_入库 = new System.Windows.Forms.Label();
            this.txt_批号_入库 = new Frame.TextNumBox();
            this.tabItem_采购入库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "确定";
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 123);
            this.panel_Bottom.Size = new System.Drawing.Size(277, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(36, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(277, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(187, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(277, 40);
            this.lb_Caption.Text = "批量添加商品";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Size = new System.Drawing.Size(277, 167);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tab_Main, 0);
            // 
            // tab_Main
            // 
            this.tab_Main.BackColor = System.Drawing.Color.Transparent;
            this.tab_Main.CanReorderTabs = true;
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel4);
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Location = new System.Drawing.Point(0, 0);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(277, 123);
            this.tab_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tab_Main.TabIndex = 14;
            this.tab_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Main.Tabs.Add(this.tabItem_采购入库);
            this.tab_Main.Tabs.Add(this.tabItem_销售出库);
            this.tab_Main.Tabs.Add(this.tabItem_调库);
            this.tab_Main.Tabs.Add(this.tabItem_订单);
            this.tab_Main.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.rb_赠品销售);
            this.tabControlPanel2.Controls.Add(this.rb_正常销售);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.txt_单价_出库);
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Controls.Add(this.txt_数量_出库);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(277, 96);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSides = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_销售出库;
            // 
            // rb_赠品销售
            // 
            this.rb_赠品销售.AutoSize = true;
            this.rb_赠品销售.BackColor = System.Drawing.Color.Transparent;
            this.rb_赠品销售.Location = new System.Drawing.Point(153, 72);
            this.rb_赠品销售.Name = "rb_赠品销售";
            this.rb_赠品销售.Size = new System.Drawing.Size(88, 18);
            this.rb_赠品销售.TabIndex = 38;
            this.rb_赠品销售.Text = "赠品销售";
            this.rb_赠品销售.UseVisualStyleBackColor = false;
            // 
            // rb_正常销售
            // 
            this.rb_正常销售.AutoSize = true;
            this.rb_正常销售.BackColor = System.Drawing.Color.Transparent;
            this.rb_正常销售.Checked = true;
            this.rb_正常销售.Location = new System.Drawing.Point(57, 72);
            this.rb_正常销售.Name = "rb_正常销售";
            this.rb_正常销售.Size = new System.Drawing.Size(88, 18);
            this.rb_正常销售.TabIndex = 38;
            this.rb_正常销售.TabStop = true;
            this.rb_正常销售.Text = "正常销售";
            this.rb_正常销售.UseVisualStyleBackColor = false;
            this.rb_正常销售.CheckedChanged += new System.EventHandler(this.rb_正常销售_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(54, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 36;
            this.label1.Text = "单价:";
            // 
            // txt_单价_出库
            // 
            this.txt_单价_出库.Border.Class = "TextBoxBorder";
            this.txt_单价_出库.DecimalPlaces = 4;
            this.txt_单价_出库.allowEnter = true;
            this.txt_单价_出库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_单价_出库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_单价_出库.Location = new System.Drawing.Point(96, 41);
            this.txt_单价_出库.Name = "txt_单价_出库";
            this.txt_单价_出库.Size = new System.Drawing.Size(100, 23);
            this.txt_单价_出库.TabIndex = 1;
            this.txt_单价_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单价_出库_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(54, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 37;
            this.label2.Text = "数量:";
            // 
            // txt_数量_出库
            // 
            this.txt_数量_出库.Border.Class = "TextBoxBorder";
            this.txt_数量_出库.DecimalPlaces = 4;
            this.txt_数量_出库.allowEnter = true;
            this.txt_数量_出库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_数量_出库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量_出库.Location = new System.Drawing.Point(96, 12);
            this.txt_数量_出库.Name = "txt_数量_出库";
            this.txt_数量_出库.Size = new System.Drawing.Size(100, 23);
            this.txt_数量_出库.TabIndex = 0;
            this.txt_数量_出库.TextChanged += new System.EventHandler(this.txt_数量_出库_TextChanged);
            this.txt_数量_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_出库_KeyDown);
            // 
            // tabItem_销售出库
            // 
            this.tabItem_销售出库.AttachedControl = this.tabControlPanel2;
            this.tabItem_销售出库.Name = "tabItem_销售出库";
            this.tabItem_销售出库.Text = "销售出库";
            this.tabItem_销售出库.Visible = false;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.label4);
            this.tabControlPanel4.Controls.Add(this.txt_价格_订单);
            this.tabControlPanel4.Controls.Add(this.label5);
            this.tabControlPanel4.Controls.Add(this.txt_数量_订单);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(277, 96);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel4.Style.BorderSides = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem_订单;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(56, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 40;
            this.label4.Text = "单价:";
            // 
            // txt_价格_订单
            // 
            this.txt_价格_订单.Border.Class = "TextBoxBorder";
            this.txt_价格_订单.DecimalPlaces = 4;
            this.txt_价格_订单.allowEnter = true;
            this.txt_价格_订单.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_价格_订单.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_价格_订单.Location = new System.Drawing.Point(98, 50);
            this.txt_价格_订单.Name = "txt_价格_订单";
            this.txt_价格_订单.Size = new System.Drawing.Size(100, 23);
            this.txt_价格_订单.TabIndex = 1;
            this.txt_价格_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_价格_订单_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(56, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 41;
            this.label5.Text = "数量:";
            // 
            // txt_数量_订单
            // 
            this.txt_数量_订单.Border.Class = "TextBoxBorder";
            this.txt_数量_订单.DecimalPlaces = 4;
            this.txt_数量_订单.allowEnter = true;
            this.txt_数量_订单.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_数量_订单.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量_订单.Location = new System.Drawing.Point(98, 21);
            this.txt_数量_订单.Name = "txt_数量_订单";
            this.txt_数量_订单.Size = new System.Drawing.Size(100, 23);
            this.txt_数量_订单.TabIndex = 0;
            this.txt_数量_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_订单_KeyDown);
            // 
            // tabItem_订单
            // 
            this.tabItem_订单.AttachedControl = this.tabControlPanel4;
            this.tabItem_订单.Name = "tabItem_订单";
            this.tabItem_订单.Text = "订单";
            this.tabItem_订单.Visible = false;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.txt_数量_调库);
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(277, 96);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSides = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_调库;
            // 
            // txt_数量_调库
            // 
            this.txt_数量_调库.Border.Class = "TextBoxBorder";
            this.txt_数量_调库.DecimalPlaces = 4;
            this.txt_数量_调库.allowEnter = true;
            this.txt_数量_调库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_数量_调库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量_调库.Location = new System.Drawing.Point(100, 29);
            this.txt_数量_调库.Name = "txt_数量_调库";
            this.txt_数量_调库.Size = new System.Drawing.Size(100, 23);
            this.txt_数量_调库.TabIndex = 39;
            this.txt_数量_调库.TextChanged += new System.EventHandler(this.txt_数量_调库_TextChanged);
            this.txt_数量_调库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_调库_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(52, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "数量:";
            // 
            // tabItem_调库
            // 
            this.tabItem_调库.AttachedControl = this.tabControlPanel3;
            this.tabItem_调库.Name = "tabItem_调库";
            this.tabItem_调库.Text = "销售调库";
            this.tabItem_调库.Visible = false;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.lb_进价_入库);
            this.tabControlPanel1.Controls.Add(this.txt_进价_入库);
            this.tabControlPanel1.Controls.Add(this.lb_数量_入库);
            this.tabControlPanel1.Controls.Add(this.txt_数量_入库);
            this.tabControlPanel1.Controls.Add(this.lb_批号_入库);
            this.tabControlPanel1.Controls.Add(this.txt_批号_入库);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(277, 96);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSides = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_采购入库;
            // 
            // lb_进价_入库
            // 
            this.lb_进价_入库.AutoSize = true;
            this.lb_进价_入库.BackColor = System.Drawing.Color.Transparent;
            this.lb_进价_入库.Location = new System.Drawing.Point(65, 73);
            this.lb_进价_入库.Name = "lb_进价_入库";
            this.lb_进价_入库.Size = new System.Drawing.Size(35, 14);
            this.lb_进价_入库.TabIndex = 32;
            this.lb_进价_入库.Text = "进价:";
            // 
            // txt_进价_入库
            // 
            this.txt_进价_入库.Border.Class = "TextBoxBorder";
            this.txt_进价_入库.DecimalPlaces = 4;
            this.txt_进价_入库.allowEnter = true;
            this.txt_进价_入库.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_进价_入库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_进价_入库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_进价_入库.Location = new System.Drawing.Point(99, 69);
            this.txt_进价_入库.Name = "txt_进价_入库";
            this.txt_进价_入库.Size = new System.Drawing.Size(100, 23);
            this.txt_进价_入库.TabIndex = 2;
            this.txt_进价_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_进价_入库_KeyDown);
            // 
            // lb_数量_入库
            // 
            this.lb_数量_入库.AutoSize = true;
            this.lb_数量_入库.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量_入库.Location = new System.Drawing.Point(65, 16);
            this.lb_数量_入库.Name = "lb_数量_入库";
            this.lb_数量_入库.Size = new System.Drawing.Size(35, 14);
            this.lb_数量_入库.TabIndex = 33;
            this.lb_数量_入库.Text = "数量:";
            // 
            // txt_数量_入库
            // 
            this.txt_数量_入库.Border.Class = "TextBoxBorder";
            this.txt_数量_入库.DecimalPlaces = 4;
            this.txt_数量_入库.allowEnter = true;
            this.txt_数量_入库.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_数量_入库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_数量_入库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量_入库.Location = new System.Drawing.Point(99, 12);
            this.txt_数量_入库.Name = "txt_数量_入库";
            this.txt_数量_入库.Size = new System.Drawing.Size(100, 23);
            this.txt_数量_入库.TabIndex = 0;
            this.txt_数量_入库.TextChanged += new System.EventHandler(this.txt_数量_入库_TextChanged);
            this.txt_数量_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_入库_KeyDown);
            // 
            // lb_批号_入库
            // 
            this.lb_批号_入库.AutoSize = true;
            this.lb_批号_入库.BackColor = System.Drawing.Color.Transparent;
            this.lb_批号_入库.Location = new System.Drawing.Point(65, 45);
            this.lb_批号_入库.Name = "lb_批号_入库";
            this.lb_批号_入库.Size = new System.Drawing.Size(35, 14);
            this.lb_批号_入库.TabIndex = 34;
            this.lb_批号_入库.Text = "批号:";
            // 
            // txt_批号_入库
            // 
            this.txt_批号_入库.Border.Class = "TextBoxBorder";
            this.txt_批号_入库.DecimalPlaces = 0;
            this.txt_批号_入库.allowEnter = true;
            this.txt_批号_入库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_批号_入库.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_批号_入库.Location = new System.Drawing.Point(99, 41);
            this.txt_批号_入库.Name = "txt_批号_入库";
            this.txt_批号_入库.Size = new System.Drawing.Size(100, 23);
            this.txt_批号_入库.TabIndex = 1;
            this.txt_批号_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_批号_入库_KeyDown);
            // 
            // tabItem_采购入库
            // 
            this.tabItem_采购入库.AttachedControl = this.tabControlPanel1;
            this.tabItem_采购入库.Name = "tabItem_采购入库";
            this.tabItem_采购入库.Text = "采购入库";
            this.tabItem_采购入库.Visible = false;
            // 
            // FrmD_批量添加商品
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(277, 207);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_批量添加商品";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_批量添加商品_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
