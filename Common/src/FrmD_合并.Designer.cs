namespace Common
{
    partial class FrmD_合并
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_合并后数量 = new Frame.MyControls.LableLine(this.components);
            this.lb_合并后数量说明 = new System.Windows.Forms.Label();
            this.txt_拆分比例 = new Frame.TextNumBox();
            this.txt_合并数量 = new Frame.TextNumBox();
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_合并数量 = new System.Windows.Forms.Label();
            this.groupPanel_当前商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chk_指定批次 = new System.Windows.Forms.CheckBox();
            this.txt_数量_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.cb_仓库_当前商品 = new Common.MyComboBox();
            this.txt_仓库_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel_设置转换规则 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel_上级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_拆分比例 = new Frame.MyControls.LableLine(this.components);
            this.lb_说明_选择上级商品 = new System.Windows.Forms.Label();
            this.cb_单位_上级商品 = new Common.MyComboBox();
            this.cb_选择上级商品 = new Common.MyComboBox();
            this.btn_编辑单位_下级商品 = new Common.btn_SmallDoc();
            this.lb_当前商品_单位 = new System.Windows.Forms.Label();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btn_编辑上级商品 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.groupPanel_当前商品.SuspendLayout();
            this.panel_设置转换规则.SuspendLayout();
            this.groupPanel_上级商品.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 257);
            this.panel_Bottom.Size = new System.Drawing.Size(520, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(279, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.btn_编辑上级商品);
            this.panel_Top.Size = new System.Drawing.Size(520, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Controls.SetChildIndex(this.lb_Caption, 0);
            this.panel_Top.Controls.SetChildIndex(this.btn_编辑上级商品, 0);
            this.panel_Top.Controls.SetChildIndex(this.panel_Close, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(396, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(486, 40);
            this.lb_Caption.Text = "合并数量";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_设置转换规则);
            this.panel_Main.Size = new System.Drawing.Size(520, 301);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_设置转换规则, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // txt_合并后数量
            // 
            // 
            // 
            // 
            this.txt_合并后数量.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合并后数量.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合并后数量.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_合并后数量.BackgroundStyle.Class = "";
            this.txt_合并后数量.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合并后数量.Location = new System.Drawing.Point(155, 237);
            this.txt_合并后数量.Name = "txt_合并后数量";
            this.txt_合并后数量.Size = new System.Drawing.Size(74, 16);
            this.txt_合并后数量.TabIndex = 160;
            // 
            // lb_合并后数量说明
            // 
            this.lb_合并后数量说明.AutoSize = true;
            this.lb_合并后数量说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_合并后数量说明.Location = new System.Drawing.Point(65, 237);
            this.lb_合并后数量说明.Name = "lb_合并后数量说明";
            this.lb_合并后数量说明.Size = new System.Drawing.Size(84, 14);
            this.lb_合并后数量说明.TabIndex = 159;
            this.lb_合并后数量说明.Text = "合并后：?件";
            this.lb_合并后数量说明.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拆分比例
            // 
            // 
            // 
            // 
            this.txt_拆分比例.Border.Class = "TextBoxBorder";
            this.txt_拆分比例.DecimalPlaces = 4;
            this.txt_拆分比例.allowEnter = true;
            this.txt_拆分比例.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拆分比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_拆分比例.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_拆分比例.Location = new System.Drawing.Point(113, 148);
            this.txt_拆分比例.MaximumSize = new System.Drawing.Size(52, 23);
            this.txt_拆分比例.MaxLength = 40;
            this.txt_拆分比例.Name = "txt_拆分比例";
            this.txt_拆分比例.Size = new System.Drawing.Size(52, 23);
            this.txt_拆分比例.TabIndex = 156;
            this.txt_拆分比例.TextChanged += new System.EventHandler(this.txt_拆分比例_TextChanged);
            // 
            // txt_合并数量
            // 
            // 
            // 
            // 
            this.txt_合并数量.Border.Class = "TextBoxBorder";
            this.txt_合并数量.DecimalPlaces = 4;
            this.txt_合并数量.allowEnter = true;
            this.txt_合并数量.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_合并数量.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_合并数量.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_合并数量.Location = new System.Drawing.Point(360, 232);
            this.txt_合并数量.MaxLength = 40;
            this.txt_合并数量.Name = "txt_合并数量";
            this.txt_合并数量.Size = new System.Drawing.Size(62, 23);
            this.txt_合并数量.TabIndex = 158;
            this.txt_合并数量.TextChanged += new System.EventHandler(this.txt_合并数量_TextChanged);
            // 
            // txt_售价_上级商品
            // 
            // 
            // 
            // 
            this.txt_售价_上级商品.Border.Class = "TextBoxBorder";
            this.txt_售价_上级商品.DecimalPlaces = 4;
            this.txt_售价_上级商品.allowEnter = true;
            this.txt_售价_上级商品.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_售价_上级商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_售价_上级商品.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_售价_上级商品.Location = new System.Drawing.Point(49, 104);
            this.txt_售价_上级商品.MaxLength = 40;
            this.txt_售价_上级商品.Name = "txt_售价_上级商品";
            this.txt_售价_上级商品.Size = new System.Drawing.Size(116, 23);
            this.txt_售价_上级商品.TabIndex = 155;
            // 
            // txt_规格_上级商品
            // 
            // 
            // 
            // 
            this.txt_规格_上级商品.Border.Class = "TextBoxBorder";
            this.txt_规格_上级商品.DecimalPlaces = 4;
            this.txt_规格_上级商品.allowEnter = true;
            this.txt_规格_上级商品.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_规格_上级商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_规格_上级商品.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_规格_上级商品.Location = new System.Drawing.Point(49, 48);
            this.txt_规格_上级商品.MaxLength = 40;
            this.txt_规格_上级商品.Name = "txt_规格_上级商品";
            this.txt_规格_上级商品.Size = new System.Drawing.Size(116, 23);
            this.txt_规格_上级商品.TabIndex = 153;
            this.txt_规格_上级商品.TextChanged += new System.EventHandler(this.txt_规格_上级商品_TextChanged);
            // 
            // lb_售价_上级商品
            // 
            this.lb_售价_上级商品.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_售价_上级商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_售价_上级商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_售价_上级商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_售价_上级商品.BackgroundStyle.Class = "";
            this.lb_售价_上级商品.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_售价_上级商品.Location = new System.Drawing.Point(50, 105);
            this.lb_售价_上级商品.Name = "lb_售价_上级商品";
            this.lb_售价_上级商品.Size = new System.Drawing.Size(115, 22);
            this.lb_售价_上级商品.TabIndex = 169;
            // 
            // lb_合并数量
            // 
            this.lb_合并数量.AutoSize = true;
            this.lb_合并数量.BackColor = System.Drawing.Color.Transparent;
            this.lb_合并数量.Location = new System.Drawing.Point(292, 237);
            this.lb_合并数量.Name = "lb_合并数量";
            this.lb_合并数量.Size = new System.Drawing.Size(70, 14);
            this.lb_合并数量.TabIndex = 164;
            this.lb_合并数量.Text = "合并数量：";
            this.lb_合并数量.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupPanel_当前商品
            // 
            this.groupPanel_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_当前商品.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_当前商品.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_当前商品.Controls.Add(this.chk_指定批次);
            this.groupPanel_当前商品.Controls.Add(this.txt_数量_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.cb_仓库_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.txt_仓库_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.label2);
            this.groupPanel_当前商品.Controls.Add(this.label3);
            this.groupPanel_当前商品.Controls.Add(this.lb_售价_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.lb_单位_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.lb_规格_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.label19);
            this.groupPanel_当前商品.Controls.Add(this.label18);
            this.groupPanel_当前商品.Controls.Add(this.label17);
            this.groupPanel_当前商品.Controls.Add(this.lb_品名_当前商品);
            this.groupPanel_当前商品.Location = new System.Drawing.Point(312, 25);
            this.groupPanel_当前商品.Name = "groupPanel_当前商品";
            this.groupPanel_当前商品.Size = new System.Drawing.Size(179, 201);
            // 
            // 
            // 
            this.groupPanel_当前商品.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_当前商品.Style.BackColorGradientAngle = 90;
            this.groupPanel_当前商品.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_当前商品.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_当前商品.Style.BorderBottomWidth = 1;
            this.groupPanel_当前商品.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_当前商品.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_当前商品.Style.BorderLeftWidth = 1;
            this.groupPanel_当前商品.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_当前商品.Style.BorderRightWidth = 1;
            this.groupPanel_当前商品.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_当前商品.Style.BorderTopWidth = 1;
            this.groupPanel_当前商品.Style.Class = "";
            this.groupPanel_当前商品.Style.CornerDiameter = 4;
            this.groupPanel_当前商品.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_当前商品.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_当前商品.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_当前商品.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_当前商品.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel_当前商品.StyleMouseOver.Class = "";
            this.groupPanel_当前商品.TabIndex = 172;
            // 
            // chk_指定批次
            // 
            this.chk_指定批次.AutoSize = true;
            this.chk_指定批次.BackColor = System.Drawing.Color.Transparent;
            this.chk_指定批次.Location = new System.Drawing.Point(44, 176);
            this.chk_指定批次.Name = "chk_指定批次";
            this.chk_指定批次.Size = new System.Drawing.Size(82, 18);
            this.chk_指定批次.TabIndex = 154;
            this.chk_指定批次.Text = "指定批次";
            this.chk_指定批次.UseVisualStyleBackColor = false;
            // 
            // txt_数量_当前商品
            // 
            // 
            // 
            // 
            this.txt_数量_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_数量_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_数量_当前商品.BackgroundStyle.Class = "";
            this.txt_数量_当前商品.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量_当前商品.Location = new System.Drawing.Point(45, 147);
            this.txt_数量_当前商品.Name = "txt_数量_当前商品";
            this.txt_数量_当前商品.Size = new System.Drawing.Size(113, 23);
            this.txt_数量_当前商品.TabIndex = 52;
            // 
            // cb_仓库_当前商品
            // 
            this.cb_仓库_当前商品.AutoComplete = true;
            this.cb_仓库_当前商品.ContentType = EnumContentType.Libs;
            this.cb_仓库_当前商品.DisplayMember = "Text";
            this.cb_仓库_当前商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库_当前商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库_当前商品.FormattingEnabled = true;
            this.cb_仓库_当前商品.ItemHeight = 17;
            this.cb_仓库_当前商品.Location = new System.Drawing.Point(45, 126);
            this.cb_仓库_当前商品.Name = "cb_仓库_当前商品";
            this.cb_仓库_当前商品.Size = new System.Drawing.Size(113, 23);
            this.cb_仓库_当前商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_仓库_当前商品.TabIndex = 49;
            this.cb_仓库_当前商品.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_当前商品_SelectedIndexChanged);
            // 
            // txt_仓库_当前商品
            // 
            // 
            // 
            // 
            this.txt_仓库_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_仓库_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_仓库_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_仓库_当前商品.BackgroundStyle.Class = "";
            this.txt_仓库_当前商品.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_仓库_当前商品.Location = new System.Drawing.Point(45, 126);
            this.txt_仓库_当前商品.Name = "txt_仓库_当前商品";
            this.txt_仓库_当前商品.Size = new System.Drawing.Size(113, 20);
            this.txt_仓库_当前商品.TabIndex = 53;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 155);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 50;
            this.label2.Text = "合  并：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 51;
            this.label3.Text = "合  并：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_售价_当前商品
            // 
            // 
            // 
            // 
            this.lb_售价_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_售价_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_售价_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_售价_当前商品.BackgroundStyle.Class = "";
            this.lb_售价_当前商品.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_售价_当前商品.Location = new System.Drawing.Point(45, 101);
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Size = new System.Drawing.Size(113, 19);
            this.lb_售价_当前商品.TabIndex = 48;
            // 
            // lb_单位_当前商品
            // 
            // 
            // 
            // 
            this.lb_单位_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_单位_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_单位_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_单位_当前商品.BackgroundStyle.Class = "";
            this.lb_单位_当前商品.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_单位_当前商品.Location = new System.Drawing.Point(45, 70);
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Size = new System.Drawing.Size(113, 24);
            this.lb_单位_当前商品.TabIndex = 48;
            // 
            // lb_规格_当前商品
            // 
            // 
            // 
            // 
            this.lb_规格_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_规格_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_规格_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_规格_当前商品.BackgroundStyle.Class = "";
            this.lb_规格_当前商品.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_规格_当前商品.Location = new System.Drawing.Point(45, 48);
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Size = new System.Drawing.Size(113, 19);
            this.lb_规格_当前商品.TabIndex = 48;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(9, 106);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 14);
            this.label19.TabIndex = 47;
            this.label19.Text = "售 价：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(9, 80);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 14);
            this.label18.TabIndex = 47;
            this.label18.Text = "单 位：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(9, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 47;
            this.label17.Text = "品 名：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.AutoSize = true;
            this.lb_品名_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_品名_当前商品.Location = new System.Drawing.Point(20, 22);
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Size = new System.Drawing.Size(35, 14);
            this.lb_品名_当前商品.TabIndex = 47;
            this.lb_品名_当前商品.Text = "品 名：";
            this.lb_品名_当前商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_单位_上级商品
            // 
            this.lb_单位_上级商品.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_单位_上级商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_单位_上级商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_单位_上级商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_单位_上级商品.BackgroundStyle.Class = "";
            this.lb_单位_上级商品.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_单位_上级商品.Location = new System.Drawing.Point(50, 77);
            this.lb_单位_上级商品.Name = "lb_单位_上级商品";
            this.lb_单位_上级商品.Size = new System.Drawing.Size(115, 22);
            this.lb_单位_上级商品.TabIndex = 170;
            // 
            // lb_规格_上级商品
            // 
            this.lb_规格_上级商品.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_规格_上级商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_规格_上级商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_规格_上级商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_规格_上级商品.BackgroundStyle.Class = "";
            this.lb_规格_上级商品.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_规格_上级商品.Location = new System.Drawing.Point(50, 49);
            this.lb_规格_上级商品.Name = "lb_规格_上级商品";
            this.lb_规格_上级商品.Size = new System.Drawing.Size(115, 22);
            this.lb_规格_上级商品.TabIndex = 171;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(15, 106);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 14);
            this.label24.TabIndex = 163;
            this.label24.Text = "售 价：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(75, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 19);
            this.label14.TabIndex = 162;
            this.label14.Text = "换算比例";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(15, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 14);
            this.label23.TabIndex = 161;
            this.label23.Text = "单 位：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(356, 2);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 19);
            this.label16.TabIndex = 168;
            this.label16.Text = "换算比例";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_换算说明_上级商品
            // 
            this.lb_换算说明_上级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_换算说明_上级商品.Location = new System.Drawing.Point(22, 155);
            this.lb_换算说明_上级商品.Name = "lb_换算说明_上级商品";
            this.lb_换算说明_上级商品.Size = new System.Drawing.Size(85, 14);
            this.lb_换算说明_上级商品.TabIndex = 167;
            this.lb_换算说明_上级商品.Text = "请选择需要合并的现有商品，\r\n设置好合并比例";
            this.lb_换算说明_上级商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(15, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 14);
            this.label22.TabIndex = 166;
            this.label22.Text = "品 名：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_设置转换规则
            // 
            this.panel_设置转换规则.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_设置转换规则.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_设置转换规则.Controls.Add(this.txt_合并数量);
            this.panel_设置转换规则.Controls.Add(this.groupPanel_上级商品);
            this.panel_设置转换规则.Controls.Add(this.groupPanel_当前商品);
            this.panel_设置转换规则.Controls.Add(this.labelX1);
            this.panel_设置转换规则.Controls.Add(this.lb_合并数量);
            this.panel_设置转换规则.Controls.Add(this.txt_合并后数量);
            this.panel_设置转换规则.Controls.Add(this.label16);
            this.panel_设置转换规则.Controls.Add(this.lb_合并后数量说明);
            this.panel_设置转换规则.Controls.Add(this.label14);
            this.panel_设置转换规则.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_设置转换规则.Location = new System.Drawing.Point(0, 0);
            this.panel_设置转换规则.Name = "panel_设置转换规则";
            this.panel_设置转换规则.Size = new System.Drawing.Size(520, 301);
            this.panel_设置转换规则.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_设置转换规则.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_设置转换规则.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panel_设置转换规则.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_设置转换规则.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_设置转换规则.Style.GradientAngle = 90;
            this.panel_设置转换规则.TabIndex = 175;
            // 
            // groupPanel_上级商品
            // 
            this.groupPanel_上级商品.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_上级商品.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_上级商品.Controls.Add(this.txt_拆分比例);
            this.groupPanel_上级商品.Controls.Add(this.lb_拆分比例);
            this.groupPanel_上级商品.Controls.Add(this.lb_说明_选择上级商品);
            this.groupPanel_上级商品.Controls.Add(this.txt_售价_上级商品);
            this.groupPanel_上级商品.Controls.Add(this.cb_单位_上级商品);
            this.groupPanel_上级商品.Controls.Add(this.cb_选择上级商品);
            this.groupPanel_上级商品.Controls.Add(this.lb_售价_上级商品);
            this.groupPanel_上级商品.Controls.Add(this.txt_规格_上级商品);
            this.groupPanel_上级商品.Controls.Add(this.lb_单位_上级商品);
            this.groupPanel_上级商品.Controls.Add(this.lb_规格_上级商品);
            this.groupPanel_上级商品.Controls.Add(this.btn_编辑单位_下级商品);
            this.groupPanel_上级商品.Controls.Add(this.label24);
            this.groupPanel_上级商品.Controls.Add(this.label22);
            this.groupPanel_上级商品.Controls.Add(this.label23);
            this.groupPanel_上级商品.Controls.Add(this.lb_当前商品_单位);
            this.groupPanel_上级商品.Controls.Add(this.lb_换算说明_上级商品);
            this.groupPanel_上级商品.Location = new System.Drawing.Point(19, 25);
            this.groupPanel_上级商品.Name = "groupPanel_上级商品";
            this.groupPanel_上级商品.Size = new System.Drawing.Size(210, 201);
            // 
            // 
            // 
            this.groupPanel_上级商品.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_上级商品.Style.BackColorGradientAngle = 90;
            this.groupPanel_上级商品.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_上级商品.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_上级商品.Style.BorderBottomWidth = 1;
            this.groupPanel_上级商品.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_上级商品.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_上级商品.Style.BorderLeftWidth = 1;
            this.groupPanel_上级商品.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_上级商品.Style.BorderRightWidth = 1;
            this.groupPanel_上级商品.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_上级商品.Style.BorderTopWidth = 1;
            this.groupPanel_上级商品.Style.Class = "";
            this.groupPanel_上级商品.Style.CornerDiameter = 4;
            this.groupPanel_上级商品.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_上级商品.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_上级商品.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_上级商品.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_上级商品.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel_上级商品.StyleMouseOver.Class = "";
            this.groupPanel_上级商品.TabIndex = 175;
            // 
            // lb_拆分比例
            // 
            // 
            // 
            // 
            this.lb_拆分比例.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_拆分比例.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_拆分比例.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_拆分比例.BackgroundStyle.Class = "";
            this.lb_拆分比例.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_拆分比例.Location = new System.Drawing.Point(113, 148);
            this.lb_拆分比例.Name = "lb_拆分比例";
            this.lb_拆分比例.Size = new System.Drawing.Size(52, 23);
            this.lb_拆分比例.TabIndex = 52;
            // 
            // lb_说明_选择上级商品
            // 
            this.lb_说明_选择上级商品.AutoSize = true;
            this.lb_说明_选择上级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_说明_选择上级商品.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_说明_选择上级商品.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lb_说明_选择上级商品.Location = new System.Drawing.Point(19, 4);
            this.lb_说明_选择上级商品.Name = "lb_说明_选择上级商品";
            this.lb_说明_选择上级商品.Size = new System.Drawing.Size(119, 12);
            this.lb_说明_选择上级商品.TabIndex = 174;
            this.lb_说明_选择上级商品.Text = "请选中需要设置单位";
            this.lb_说明_选择上级商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_单位_上级商品
            // 
            this.cb_单位_上级商品.AutoComplete = true;
            this.cb_单位_上级商品.ContentType = EnumContentType.SmallDoc;
            this.cb_单位_上级商品.DisplayMember = "Text";
            this.cb_单位_上级商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_单位_上级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_单位_上级商品.FormattingEnabled = true;
            this.cb_单位_上级商品.ItemHeight = 17;
            this.cb_单位_上级商品.Location = new System.Drawing.Point(49, 77);
            this.cb_单位_上级商品.Name = "cb_单位_上级商品";
            this.cb_单位_上级商品.Size = new System.Drawing.Size(116, 23);
            this.cb_单位_上级商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_单位_上级商品.TabIndex = 154;
            this.cb_单位_上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.TextChanged += new System.EventHandler(this.cb_单位_上级商品_TextChanged);
            // 
            // cb_选择上级商品
            // 
            this.cb_选择上级商品.AutoComplete = true;
            this.cb_选择上级商品.ContentType = EnumContentType.none;
            this.cb_选择上级商品.DisplayMember = "Text";
            this.cb_选择上级商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_选择上级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择上级商品.FormattingEnabled = true;
            this.cb_选择上级商品.ItemHeight = 17;
            this.cb_选择上级商品.Location = new System.Drawing.Point(18, 19);
            this.cb_选择上级商品.Name = "cb_选择上级商品";
            this.cb_选择上级商品.Size = new System.Drawing.Size(167, 23);
            this.cb_选择上级商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_选择上级商品.TabIndex = 152;
            this.cb_选择上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            // 
            // btn_编辑单位_下级商品
            // 
            this.btn_编辑单位_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(169, 75);
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            this.btn_编辑单位_下级商品.Set_绑定MyComboBox = this.cb_单位_上级商品;
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(28, 25);
            this.btn_编辑单位_下级商品.TabIndex = 173;
            // 
            // lb_当前商品_单位
            // 
            this.lb_当前商品_单位.AutoSize = true;
            this.lb_当前商品_单位.BackColor = System.Drawing.Color.Transparent;
            this.lb_当前商品_单位.Location = new System.Drawing.Point(171, 155);
            this.lb_当前商品_单位.Name = "lb_当前商品_单位";
            this.lb_当前商品_单位.Size = new System.Drawing.Size(0, 14);
            this.lb_当前商品_单位.TabIndex = 167;
            this.lb_当前商品_单位.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Font = new System.Drawing.Font("宋体", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(205, 101);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(135, 37);
            this.labelX1.TabIndex = 176;
            this.labelX1.Text = "更新商品";
            // 
            // btn_编辑上级商品
            // 
            this.btn_编辑上级商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑上级商品.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_编辑上级商品.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_编辑上级商品.Location = new System.Drawing.Point(4, 2);
            this.btn_编辑上级商品.Name = "btn_编辑上级商品";
            this.btn_编辑上级商品.Size = new System.Drawing.Size(82, 35);
            this.btn_编辑上级商品.TabIndex = 177;
            this.btn_编辑上级商品.Text = "<B>编辑商品</B>";
            this.btn_编辑上级商品.Visible = false;
            this.btn_编辑上级商品.Click += new System.EventHandler(this.btn_编辑上级商品_Click);
            // 
            // FrmD_合并
            // 
            this.ClientSize = new System.Drawing.Size(520, 341);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_合并";
            this.Text = "合并数量";
            this.Load += new System.EventHandler(this.FrmD_合并_Load);
            this.Shown += new System.EventHandler(this.FrmD_合并_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.groupPanel_当前商品.ResumeLayout(false);
            this.groupPanel_当前商品.PerformLayout();
            this.panel_设置转换规则.ResumeLayout(false);
            this.panel_设置转换规则.PerformLayout();
            this.groupPanel_上级商品.ResumeLayout(false);
            this.groupPanel_上级商品.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Frame.MyControls.LableLine lb_规格_上级商品;
        public Common.MyComboBox cb_单位_上级商品;
        public Frame.TextNumBox txt_售价_上级商品;
        public Frame.MyControls.LableLine lb_单位_上级商品;
        public Frame.MyControls.LableLine lb_售价_上级商品;
        public Frame.TextNumBox txt_规格_上级商品;
        public Frame.TextNumBox txt_拆分比例;
        public System.Windows.Forms.Label lb_合并数量;
        public Frame.TextNumBox txt_合并数量;
        public Frame.MyControls.LableLine txt_合并后数量;
        public System.Windows.Forms.Label lb_当前商品_单位;
        public System.Windows.Forms.Label lb_合并后数量说明;
        public System.Windows.Forms.Label lb_换算说明_上级商品;

        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private Common.MyComboBox cb_仓库_当前商品;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_上级商品;
        private DevComponents.DotNetBar.ButtonX btn_编辑上级商品;
        public System.Windows.Forms.Label lb_说明_选择上级商品;
        private Common.MyComboBox cb_选择上级商品;
        private System.Windows.Forms.Label label16;
        private Frame.MyControls.LableLine lb_拆分比例;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.PanelEx panel_设置转换规则;
        private System.Windows.Forms.CheckBox chk_指定批次;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private System.Windows.Forms.Label label22;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private System.Windows.Forms.Label lb_品名_当前商品;
    }
}
