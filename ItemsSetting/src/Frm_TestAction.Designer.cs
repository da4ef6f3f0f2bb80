namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_调库动画 = new System.Windows.Forms.Button();
            this.btn_库存减少动画 = new System.Windows.Forms.Button();
            this.btn_现金增加 = new System.Windows.Forms.Button();
            this.btn_现金减少 = new System.Windows.Forms.Button();
            this.btn_库存增加 = new System.Windows.Forms.Button();
            this.btn_应收增加 = new System.Windows.Forms.Button();
            this.btn_应收减少 = new System.Windows.Forms.Button();
            this.btn_应付增加 = new System.Windows.Forms.Button();
            this.btn_应付减少 = new System.Windows.Forms.Button();
            this.btn_采购审核 = new System.Windows.Forms.Button();
            this.btn_采购退货 = new System.Windows.Forms.Button();
            this.btn_销售审核 = new System.Windows.Forms.Button();
            this.btn_销售退货 = new System.Windows.Forms.Button();
            this.btn_应付付款 = new System.Windows.Forms.Button();
            this.btn_应收收款 = new System.Windows.Forms.Button();
            this.btn_调库审核 = new System.Windows.Forms.Button();
            this.btn_报损审核 = new System.Windows.Forms.Button();
            this.btn_报溢审核 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.btn_顺序播放 = new System.Windows.Forms.Button();
            this.txt_显示日志 = new System.Windows.Forms.RichTextBox();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.btn_删除日志 = new System.Windows.Forms.Button();
            this.lst_显示日志列表 = new System.Windows.Forms.ListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_SQL = new System.Windows.Forms.TextBox();
            this.btn_执行SQL = new System.Windows.Forms.Button();
            this.btn_执行Execute = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dgv_sql_result = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cb_通配符搜索 = new System.Windows.Forms.CheckBox();
            this.txt_指定商品ID = new System.Windows.Forms.MaskedTextBox();
            this.btn_读指定商品ID = new System.Windows.Forms.Button();
            this.btn_复制全部文本 = new System.Windows.Forms.Button();
            this.lb_进度 = new System.Windows.Forms.Label();
            this.chk_写解密日志 = new System.Windows.Forms.CheckBox();
            this.btn_搜索 = new System.Windows.Forms.Button();
            this.txt_定位条件 = new System.Windows.Forms.MaskedTextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.txt_条件值 = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_条件 = new System.Windows.Forms.ComboBox();
            this.lb_过滤 = new System.Windows.Forms.Label();
            this.cb_分类 = new System.Windows.Forms.ComboBox();
            this.btn_读取程序日志 = new System.Windows.Forms.Button();
            this.lst_显示程序日志列表 = new System.Windows.Forms.ListBox();
            this.btn_删除程序日志 = new System.Windows.Forms.Button();
            this.btn_ReadAll = new System.Windows.Forms.Button();
            this.btn_只列库存变化 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sql_result)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(872, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(969, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.SystemColors.Window;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(969, 360);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(969, 40);
            this.lb_Caption.Text = "测试操作";
            // 
            // btn_调库动画
            // 
            this.btn_调库动画.Location = new System.Drawing.Point(232, 22);
            this.btn_调库动画.Name = "btn_调库动画";
            this.btn_调库动画.Size = new System.Drawing.Size(75, 23);
            this.btn_调库动画.TabIndex = 18;
            this.btn_调库动画.Text = "调库动画";
            this.btn_调库动画.UseVisualStyleBackColor = true;
            this.btn_调库动画.Click += new System.EventHandler(this.btn_调库动画_Click);
            // 
            // btn_库存减少动画
            // 
            this.btn_库存减少动画.Location = new System.Drawing.Point(123, 22);
            this.btn_库存减少动画.Name = "btn_库存减少动画";
            this.btn_库存减少动画.Size = new System.Drawing.Size(103, 23);
            this.btn_库存减少动画.TabIndex = 17;
            this.btn_库存减少动画.Text = "库存减少动画";
            this.btn_库存减少动画.UseVisualStyleBackColor = true;
            this.btn_库存减少动画.Click += new System.EventHandler(this.btn_库存减少动画_Click);
            // 
            // btn_现金增加
            // 
            this.btn_现金增加.Location = new System.Drawing.Point(18, 51);
            this.btn_现金增加.Name = "btn_现金增加";
            this.btn_现金增加.Size = new System.Drawing.Size(75, 23);
            this.btn_现金增加.TabIndex = 14;
            this.btn_现金增加.Text = "现金增加";
            this.btn_现金增加.UseVisualStyleBackColor = true;
            this.btn_现金增加.Click += new System.EventHandler(this.btn_现金增加_Click);
            // 
            // btn_现金减少
            // 
            this.btn_现金减少.Location = new System.Drawing.Point(99, 51);
            this.btn_现金减少.Name = "btn_现金减少";
            this.btn_现金减少.Size = new System.Drawing.Size(75, 23);
            this.btn_现金减少.TabIndex = 15;
            this.btn_现金减少.Text = "现金减少";
            this.btn_现金减少.UseVisualStyleBackColor = true;
            this.btn_现金减少.Click += new System.EventHandler(this.btn_现金减少_Click);
            // 
            // btn_库存增加
            // 
            this.btn_库存增加.Location = new System.Drawing.Point(18, 22);
            this.btn_库存增加.Name = "btn_库存增加";
            this.btn_库存增加.Size = new System.Drawing.Size(99, 23);
            this.btn_库存增加.TabIndex = 16;
            this.btn_库存增加.Text = "库存审核加动画";
            this.btn_库存增加.UseVisualStyleBackColor = true;
            this.btn_库存增加.Click += new System.EventHandler(this.btn_库存增加_Click);
            // 
            // btn_应收增加
            // 
            this.btn_应收增加.Location = new System.Drawing.Point(18, 81);
            this.btn_应收增加.Name = "btn_应收增加";
            this.btn_应收增加.Size = new System.Drawing.Size(75, 23);
            this.btn_应收增加.TabIndex = 19;
            this.btn_应收增加.Text = "应收增加";
            this.btn_应收增加.UseVisualStyleBackColor = true;
            this.btn_应收增加.Click += new System.EventHandler(this.btn_应收增加_Click);
            // 
            // btn_应收减少
            // 
            this.btn_应收减少.Location = new System.Drawing.Point(99, 81);
            this.btn_应收减少.Name = "btn_应收减少";
            this.btn_应收减少.Size = new System.Drawing.Size(75, 23);
            this.btn_应收减少.TabIndex = 20;
            this.btn_应收减少.Text = "应收减少";
            this.btn_应收减少.UseVisualStyleBackColor = true;
            this.btn_应收减少.Click += new System.EventHandler(this.btn_应收减少_Click);
            // 
            // btn_应付增加
            // 
            this.btn_应付增加.Location = new System.Drawing.Point(18, 110);
            this.btn_应付增加.Name = "btn_应付增加";
            this.btn_应付增加.Size = new System.Drawing.Size(75, 23);
            this.btn_应付增加.TabIndex = 19;
            this.btn_应付增加.Text = "应付增加";
            this.btn_应付增加.UseVisualStyleBackColor = true;
            this.btn_应付增加.Click += new System.EventHandler(this.btn_应付增加_Click);
            // 
            // btn_应付减少
            // 
            this.btn_应付减少.Location = new System.Drawing.Point(99, 110);
            this.btn_应付减少.Name = "btn_应付减少";
            this.btn_应付减少.Size = new System.Drawing.Size(75, 23);
            this.btn_应付减少.TabIndex = 20;
            this.btn_应付减少.Text = "应付减少";
            this.btn_应付减少.UseVisualStyleBackColor = true;
            this.btn_应付减少.Click += new System.EventHandler(this.btn_应付减少_Click);
            // 
            // btn_采购审核
            // 
            this.btn_采购审核.Location = new System.Drawing.Point(16, 6);
            this.btn_采购审核.Name = "btn_采购审核";
            this.btn_采购审核.Size = new System.Drawing.Size(75, 23);
            this.btn_采购审核.TabIndex = 21;
            this.btn_采购审核.Text = "采购审核";
            this.btn_采购审核.UseVisualStyleBackColor = true;
            this.btn_采购审核.Click += new System.EventHandler(this.btn_采购审核_Click);
            // 
            // btn_采购退货
            // 
            this.btn_采购退货.Location = new System.Drawing.Point(16, 35);
            this.btn_采购退货.Name = "btn_采购退货";
            this.btn_采购退货.Size = new System.Drawing.Size(75, 23);
            this.btn_采购退货.TabIndex = 21;
            this.btn_采购退货.Text = "采购退货";
            this.btn_采购退货.UseVisualStyleBackColor = true;
            this.btn_采购退货.Click += new System.EventHandler(this.btn_采购退货_Click);
            // 
            // btn_销售审核
            // 
            this.btn_销售审核.Location = new System.Drawing.Point(16, 64);
            this.btn_销售审核.Name = "btn_销售审核";
            this.btn_销售审核.Size = new System.Drawing.Size(75, 23);
            this.btn_销售审核.TabIndex = 21;
            this.btn_销售审核.Text = "销售审核";
            this.btn_销售审核.UseVisualStyleBackColor = true;
            this.btn_销售审核.Click += new System.EventHandler(this.btn_销售审核_Click);
            // 
            // btn_销售退货
            // 
            this.btn_销售退货.Location = new System.Drawing.Point(16, 93);
            this.btn_销售退货.Name = "btn_销售退货";
            this.btn_销售退货.Size = new System.Drawing.Size(75, 23);
            this.btn_销售退货.TabIndex = 21;
            this.btn_销售退货.Text = "销售退货";
            this.btn_销售退货.UseVisualStyleBackColor = true;
            this.btn_销售退货.Click += new System.EventHandler(this.btn_销售退货_Click);
            // 
            // btn_应付付款
            // 
            this.btn_应付付款.Location = new System.Drawing.Point(16, 122);
            this.btn_应付付款.Name = "btn_应付付款";
            this.btn_应付付款.Size = new System.Drawing.Size(75, 23);
            this.btn_应付付款.TabIndex = 21;
            this.btn_应付付款.Text = "应付付款";
            this.btn_应付付款.UseVisualStyleBackColor = true;
            this.btn_应付付款.Click += new System.EventHandler(this.btn_应付付款_Click);
            // 
            // btn_应收收款
            // 
            this.btn_应收收款.Location = new System.Drawing.Point(16, 151);
            this.btn_应收收款.Name = "btn_应收收款";
            this.btn_应收收款.Size = new System.Drawing.Size(75, 23);
            this.btn_应收收款.TabIndex = 21;
            this.btn_应收收款.Text = "应收收款";
            this.btn_应收收款.UseVisualStyleBackColor = true;
            this.btn_应收收款.Click += new System.EventHandler(this.btn_应收付款_Click);
            // 
            // btn_调库审核
            // 
            this.btn_调库审核.Location = new System.Drawing.Point(16, 180);
            this.btn_调库审核.Name = "btn_调库审核";
            this.btn_调库审核.Size = new System.Drawing.Size(75, 23);
            this.btn_调库审核.TabIndex = 21;
            this.btn_调库审核.Text = "调库审核";
            this.btn_调库审核.UseVisualStyleBackColor = true;
            this.btn_调库审核.Click += new System.EventHandler(this.btn_调库审核_Click);
            // 
            // btn_报损审核
            // 
            this.btn_报损审核.Location = new System.Drawing.Point(16, 209);
            this.btn_报损审核.Name = "btn_报损审核";
            this.btn_报损审核.Size = new System.Drawing.Size(75, 23);
            this.btn_报损审核.TabIndex = 21;
            this.btn_报损审核.Text = "报损审核";
            this.btn_报损审核.UseVisualStyleBackColor = true;
            this.btn_报损审核.Click += new System.EventHandler(this.btn_报损审核_Click);
            // 
            // btn_报溢审核
            // 
            this.btn_报溢审核.Location = new System.Drawing.Point(16, 238);
            this.btn_报溢审核.Name = "btn_报溢审核";
            this.btn_报溢审核.Size = new System.Drawing.Size(75, 23);
            this.btn_报溢审核.TabIndex = 21;
            this.btn_报溢审核.Text = "报溢审核";
            this.btn_报溢审核.UseVisualStyleBackColor = true;
            this.btn_报溢审核.Click += new System.EventHandler(this.btn_报溢审核_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btn_调库动画);
            this.groupBox1.Controls.Add(this.btn_库存增加);
            this.groupBox1.Controls.Add(this.btn_现金减少);
            this.groupBox1.Controls.Add(this.btn_现金增加);
            this.groupBox1.Controls.Add(this.btn_库存减少动画);
            this.groupBox1.Controls.Add(this.btn_应收增加);
            this.groupBox1.Controls.Add(this.btn_应收减少);
            this.groupBox1.Controls.Add(this.btn_应付增加);
            this.groupBox1.Controls.Add(this.btn_应付减少);
            this.groupBox1.Location = new System.Drawing.Point(511, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(333, 139);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询";
            // 
            // btn_顺序播放
            // 
            this.btn_顺序播放.Location = new System.Drawing.Point(16, 267);
            this.btn_顺序播放.Name = "btn_顺序播放";
            this.btn_顺序播放.Size = new System.Drawing.Size(75, 23);
            this.btn_顺序播放.TabIndex = 23;
            this.btn_顺序播放.Text = "顺序播放";
            this.btn_顺序播放.UseVisualStyleBackColor = true;
            this.btn_顺序播放.Click += new System.EventHandler(this.btn_顺序播放_Click);
            // 
            // txt_显示日志
            // 
            this.txt_显示日志.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_显示日志.AutoWordSelection = true;
            this.txt_显示日志.BackColor = System.Drawing.SystemColors.Window;
            this.txt_显示日志.Location = new System.Drawing.Point(6, 158);
            this.txt_显示日志.Name = "txt_显示日志";
            this.txt_显示日志.ReadOnly = true;
            this.txt_显示日志.Size = new System.Drawing.Size(949, 169);
            this.txt_显示日志.TabIndex = 31;
            this.txt_显示日志.Text = "";
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.Location = new System.Drawing.Point(661, 26);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(35, 14);
            this.lb_分类.TabIndex = 29;
            this.lb_分类.Text = "分类";
            // 
            // btn_删除日志
            // 
            this.btn_删除日志.Location = new System.Drawing.Point(170, 107);
            this.btn_删除日志.Name = "btn_删除日志";
            this.btn_删除日志.Size = new System.Drawing.Size(86, 23);
            this.btn_删除日志.TabIndex = 14;
            this.btn_删除日志.Text = "删除日志";
            this.btn_删除日志.UseVisualStyleBackColor = true;
            this.btn_删除日志.Click += new System.EventHandler(this.btn_删除日志_Click);
            // 
            // lst_显示日志列表
            // 
            this.lst_显示日志列表.FormattingEnabled = true;
            this.lst_显示日志列表.ItemHeight = 14;
            this.lst_显示日志列表.Location = new System.Drawing.Point(6, 20);
            this.lst_显示日志列表.Name = "lst_显示日志列表";
            this.lst_显示日志列表.Size = new System.Drawing.Size(149, 102);
            this.lst_显示日志列表.TabIndex = 28;
            this.lst_显示日志列表.Click += new System.EventHandler(this.listBox_显示日志列表_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(969, 360);
            this.tabControl1.TabIndex = 24;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.splitter1);
            this.tabPage3.Controls.Add(this.dgv_sql_result);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(961, 332);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "查询表格";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_SQL);
            this.panel1.Controls.Add(this.btn_执行SQL);
            this.panel1.Controls.Add(this.btn_执行Execute);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(955, 136);
            this.panel1.TabIndex = 18;
            // 
            // txt_SQL
            // 
            this.txt_SQL.AcceptsReturn = true;
            this.txt_SQL.AcceptsTab = true;
            this.txt_SQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_SQL.HideSelection = false;
            this.txt_SQL.Location = new System.Drawing.Point(3, 3);
            this.txt_SQL.Multiline = true;
            this.txt_SQL.Name = "txt_SQL";
            this.txt_SQL.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_SQL.Size = new System.Drawing.Size(868, 129);
            this.txt_SQL.TabIndex = 1;
            this.txt_SQL.WordWrap = false;
            this.txt_SQL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SQL_KeyDown);
            // 
            // btn_执行SQL
            // 
            this.btn_执行SQL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_执行SQL.Location = new System.Drawing.Point(877, 3);
            this.btn_执行SQL.Name = "btn_执行SQL";
            this.btn_执行SQL.Size = new System.Drawing.Size(73, 47);
            this.btn_执行SQL.TabIndex = 15;
            this.btn_执行SQL.Text = "执行SQL";
            this.btn_执行SQL.UseVisualStyleBackColor = true;
            this.btn_执行SQL.Click += new System.EventHandler(this.btn_执行SQL_Click);
            // 
            // btn_执行Execute
            // 
            this.btn_执行Execute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_执行Execute.Location = new System.Drawing.Point(877, 56);
            this.btn_执行Execute.Name = "btn_执行Execute";
            this.btn_执行Execute.Size = new System.Drawing.Size(73, 47);
            this.btn_执行Execute.TabIndex = 16;
            this.btn_执行Execute.Text = "执行";
            this.btn_执行Execute.UseVisualStyleBackColor = true;
            this.btn_执行Execute.Click += new System.EventHandler(this.btn_执行Execute_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(3, 139);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(955, 10);
            this.splitter1.TabIndex = 17;
            this.splitter1.TabStop = false;
            // 
            // dgv_sql_result
            // 
            this.dgv_sql_result.AllowUserToAddRows = false;
            this.dgv_sql_result.AllowUserToDeleteRows = false;
            this.dgv_sql_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_sql_result.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_sql_result.Location = new System.Drawing.Point(3, 149);
            this.dgv_sql_result.MultiSelect = false;
            this.dgv_sql_result.Name = "dgv_sql_result";
            this.dgv_sql_result.ReadOnly = true;
            this.dgv_sql_result.RowHeadersWidth = 25;
            this.dgv_sql_result.RowTemplate.Height = 23;
            this.dgv_sql_result.Size = new System.Drawing.Size(955, 180);
            this.dgv_sql_result.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.cb_通配符搜索);
            this.tabPage2.Controls.Add(this.txt_指定商品ID);
            this.tabPage2.Controls.Add(this.btn_读指定商品ID);
            this.tabPage2.Controls.Add(this.btn_复制全部文本);
            this.tabPage2.Controls.Add(this.lb_进度);
            this.tabPage2.Controls.Add(this.chk_写解密日志);
            this.tabPage2.Controls.Add(this.btn_搜索);
            this.tabPage2.Controls.Add(this.txt_定位条件);
            this.tabPage2.Controls.Add(this.btn_OK);
            this.tabPage2.Controls.Add(this.txt_条件值);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.cb_条件);
            this.tabPage2.Controls.Add(this.lb_过滤);
            this.tabPage2.Controls.Add(this.cb_分类);
            this.tabPage2.Controls.Add(this.btn_读取程序日志);
            this.tabPage2.Controls.Add(this.lst_显示程序日志列表);
            this.tabPage2.Controls.Add(this.btn_删除程序日志);
            this.tabPage2.Controls.Add(this.btn_ReadAll);
            this.tabPage2.Controls.Add(this.btn_只列库存变化);
            this.tabPage2.Controls.Add(this.lb_分类);
            this.tabPage2.Controls.Add(this.txt_显示日志);
            this.tabPage2.Controls.Add(this.lst_显示日志列表);
            this.tabPage2.Controls.Add(this.btn_删除日志);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(961, 332);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "日志";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cb_通配符搜索
            // 
            this.cb_通配符搜索.AutoSize = true;
            this.cb_通配符搜索.Location = new System.Drawing.Point(391, 107);
            this.cb_通配符搜索.Name = "cb_通配符搜索";
            this.cb_通配符搜索.Size = new System.Drawing.Size(173, 18);
            this.cb_通配符搜索.TabIndex = 51;
            this.cb_通配符搜索.Text = "通配符搜索 排除后台进程";
            this.cb_通配符搜索.UseVisualStyleBackColor = true;
            // 
            // txt_指定商品ID
            // 
            this.txt_指定商品ID.Location = new System.Drawing.Point(277, 49);
            this.txt_指定商品ID.Name = "txt_指定商品ID";
            this.txt_指定商品ID.Size = new System.Drawing.Size(51, 23);
            this.txt_指定商品ID.TabIndex = 50;
            // 
            // btn_读指定商品ID
            // 
            this.btn_读指定商品ID.Location = new System.Drawing.Point(170, 49);
            this.btn_读指定商品ID.Name = "btn_读指定商品ID";
            this.btn_读指定商品ID.Size = new System.Drawing.Size(106, 23);
            this.btn_读指定商品ID.TabIndex = 49;
            this.btn_读指定商品ID.Text = "读指定商品码";
            this.btn_读指定商品ID.UseVisualStyleBackColor = true;
            this.btn_读指定商品ID.Click += new System.EventHandler(this.btn_读指定商品ID_Click);
            // 
            // btn_复制全部文本
            // 
            this.btn_复制全部文本.Location = new System.Drawing.Point(8, 130);
            this.btn_复制全部文本.Name = "btn_复制全部文本";
            this.btn_复制全部文本.Size = new System.Drawing.Size(121, 23);
            this.btn_复制全部文本.TabIndex = 48;
            this.btn_复制全部文本.Text = "复制全部文本";
            this.btn_复制全部文本.UseVisualStyleBackColor = true;
            this.btn_复制全部文本.Click += new System.EventHandler(this.btn_复制全部文本_Click);
            // 
            // lb_进度
            // 
            this.lb_进度.AutoSize = true;
            this.lb_进度.Location = new System.Drawing.Point(262, 116);
            this.lb_进度.Name = "lb_进度";
            this.lb_进度.Size = new System.Drawing.Size(77, 14);
            this.lb_进度.TabIndex = 47;
            this.lb_进度.Text = "[ 当前：]";
            // 
            // chk_写解密日志
            // 
            this.chk_写解密日志.AutoSize = true;
            this.chk_写解密日志.Location = new System.Drawing.Point(262, 23);
            this.chk_写解密日志.Name = "chk_写解密日志";
            this.chk_写解密日志.Size = new System.Drawing.Size(110, 18);
            this.chk_写解密日志.TabIndex = 46;
            this.chk_写解密日志.Text = "错误日志解密";
            this.chk_写解密日志.UseVisualStyleBackColor = true;
            // 
            // btn_搜索
            // 
            this.btn_搜索.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_搜索.Location = new System.Drawing.Point(889, 128);
            this.btn_搜索.Name = "btn_搜索";
            this.btn_搜索.Size = new System.Drawing.Size(62, 23);
            this.btn_搜索.TabIndex = 45;
            this.btn_搜索.Text = "搜索";
            this.btn_搜索.UseVisualStyleBackColor = true;
            this.btn_搜索.Click += new System.EventHandler(this.btn_搜索_Click);
            // 
            // txt_定位条件
            // 
            this.txt_定位条件.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_定位条件.Location = new System.Drawing.Point(391, 130);
            this.txt_定位条件.Name = "txt_定位条件";
            this.txt_定位条件.Size = new System.Drawing.Size(492, 23);
            this.txt_定位条件.TabIndex = 44;
            this.txt_定位条件.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_定位条件_KeyDown);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(910, 51);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(41, 23);
            this.btn_OK.TabIndex = 43;
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_条件值
            // 
            this.txt_条件值.Location = new System.Drawing.Point(829, 51);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(75, 23);
            this.txt_条件值.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(812, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 41;
            this.label1.Text = "↓";
            // 
            // cb_条件
            // 
            this.cb_条件.FormattingEnabled = true;
            this.cb_条件.Items.AddRange(new object[] {
            "条件加速",
            "AND USERID=1010",
            "AND TypeID=\'A8首登提示\' AND TypeName=\'订货消息\'",
            "AND TypeID=\'G7批号盘点\' AND LogItem LIKE \'%18010141%\'",
            "AND TypeID=\'G6盘点记录\' ",
            "AND TypeID=\'G7批号盘点\' ",
            "AND LogItem LIKE \'%18060047%\'",
            "AND TypeID LIKE \'ZB%\'"});
            this.cb_条件.Location = new System.Drawing.Point(702, 51);
            this.cb_条件.Name = "cb_条件";
            this.cb_条件.Size = new System.Drawing.Size(108, 22);
            this.cb_条件.TabIndex = 40;
            // 
            // lb_过滤
            // 
            this.lb_过滤.AutoSize = true;
            this.lb_过滤.Location = new System.Drawing.Point(660, 55);
            this.lb_过滤.Name = "lb_过滤";
            this.lb_过滤.Size = new System.Drawing.Size(35, 14);
            this.lb_过滤.TabIndex = 39;
            this.lb_过滤.Text = "过滤";
            // 
            // cb_分类
            // 
            this.cb_分类.FormattingEnabled = true;
            this.cb_分类.Location = new System.Drawing.Point(702, 23);
            this.cb_分类.Name = "cb_分类";
            this.cb_分类.Size = new System.Drawing.Size(108, 22);
            this.cb_分类.TabIndex = 38;
            this.cb_分类.SelectedIndexChanged += new System.EventHandler(this.cb_分类_SelectedIndexChanged);
            // 
            // btn_读取程序日志
            // 
            this.btn_读取程序日志.Location = new System.Drawing.Point(546, 20);
            this.btn_读取程序日志.Name = "btn_读取程序日志";
            this.btn_读取程序日志.Size = new System.Drawing.Size(86, 23);
            this.btn_读取程序日志.TabIndex = 37;
            this.btn_读取程序日志.Text = "读程序日志";
            this.btn_读取程序日志.UseVisualStyleBackColor = true;
            this.btn_读取程序日志.Click += new System.EventHandler(this.btn_读取程序日志_Click);
            // 
            // lst_显示程序日志列表
            // 
            this.lst_显示程序日志列表.FormattingEnabled = true;
            this.lst_显示程序日志列表.ItemHeight = 14;
            this.lst_显示程序日志列表.Location = new System.Drawing.Point(391, 20);
            this.lst_显示程序日志列表.Name = "lst_显示程序日志列表";
            this.lst_显示程序日志列表.Size = new System.Drawing.Size(149, 46);
            this.lst_显示程序日志列表.TabIndex = 35;
            // 
            // btn_删除程序日志
            // 
            this.btn_删除程序日志.Location = new System.Drawing.Point(546, 49);
            this.btn_删除程序日志.Name = "btn_删除程序日志";
            this.btn_删除程序日志.Size = new System.Drawing.Size(86, 23);
            this.btn_删除程序日志.TabIndex = 34;
            this.btn_删除程序日志.Text = "删除程序日志";
            this.btn_删除程序日志.UseVisualStyleBackColor = true;
            this.btn_删除程序日志.Click += new System.EventHandler(this.btn_删除程序日志_Click);
            // 
            // btn_ReadAll
            // 
            this.btn_ReadAll.Location = new System.Drawing.Point(170, 20);
            this.btn_ReadAll.Name = "btn_ReadAll";
            this.btn_ReadAll.Size = new System.Drawing.Size(86, 23);
            this.btn_ReadAll.TabIndex = 33;
            this.btn_ReadAll.Text = "读全部";
            this.btn_ReadAll.UseVisualStyleBackColor = true;
            this.btn_ReadAll.Click += new System.EventHandler(this.btn_读全部_Click);
            // 
            // btn_只列库存变化
            // 
            this.btn_只列库存变化.Location = new System.Drawing.Point(170, 78);
            this.btn_只列库存变化.Name = "btn_只列库存变化";
            this.btn_只列库存变化.Size = new System.Drawing.Size(86, 23);
            this.btn_只列库存变化.TabIndex = 32;
            this.btn_只列库存变化.Text = "库存变化";
            this.btn_只列库存变化.UseVisualStyleBackColor = true;
            this.btn_只列库存变化.Click += new System.EventHandler(this.btn_只列库存变化_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.btn_顺序播放);
            this.tabPage1.Controls.Add(this.btn_采购审核);
            this.tabPage1.Controls.Add(this.btn_采购退货);
            this.tabPage1.Controls.Add(this.btn_报溢审核);
            this.tabPage1.Controls.Add(this.btn_销售审核);
            this.tabPage1.Controls.Add(this.btn_报损审核);
            this.tabPage1.Controls.Add(this.btn_销售退货);
            this.tabPage1.Controls.Add(this.btn_调库审核);
            this.tabPage1.Controls.Add(this.btn_应付付款);
            this.tabPage1.Controls.Add(this.btn_应收收款);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(961, 332);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "SQL操作";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(391, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(266, 14);
            this.label2.TabIndex = 52;
            this.label2.Text = "三个下划线 “___”表示任意请从查";
            // 
            // Frm_TestAction
            // 
            this.ClientSize = new System.Drawing.Size(969, 400);
            this.KeyPreview = true;
            this.Name = "Frm_TestAction";
            this.Text = "窗体模板";
            this.Load += new System.EventHandler(this.Frm_TestAction_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sql_result)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
