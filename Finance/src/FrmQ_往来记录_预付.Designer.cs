namespace Finance
{
    partial class FrmQ_往来记录_预付
    {
        
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_显示作废往来记录;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_往来日期;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收付款_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票据来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额_借;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款金额_贷;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已红冲;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收付款_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票据来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购金额_借 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款金额_贷 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已红冲 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_显示作废往来记录 = new System.Windows.Forms.CheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.date_往来日期 = new Common.DateInterval();
            this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_往来 = new Frame.TextBoxLine(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.tp_往来记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(792, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(695, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(792, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(792, 233);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.FixedTabSize = new System.Drawing.Size(1, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(792, 233);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 42;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLine;
            this.tabControl1.Tabs.Add(this.tp_往来记录);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_往来);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Controls.Add(this.panelEx3);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(792, 229);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_往来记录;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.记录ID,
            this.来往单位ID,
            this.日期_往来记录,
            this.票号,
            this.来往单位名称,
            this.收付款_往来记录,
            this.票据来源,
            this.记录类型,
            this.付款方式_往来记录,
            this.采购金额_借,
            this.付款金额_贷,
            this.欠款额,
            this.优惠,
            this.操作员_往来记录,
            this.已红冲});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_往来.Location = new System.Drawing.Point(1, 31);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(790, 167);
            this.dgv_往来.TabIndex = 87;
            // 
            // 记录ID
            // 
            this.记录ID.DataPropertyName = "记录ID";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DefaultCellStyle = dataGridViewCellStyle3;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "来往单位ID";
            this.来往单位ID.HeaderText = "来往单位ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "日期";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期_往来记录.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 来往单位名称
            // 
            this.来往单位名称.DataPropertyName = "来往单位名称";
            this.来往单位名称.HeaderText = "来往单位名称";
            this.来往单位名称.Name = "来往单位名称";
            this.来往单位名称.ReadOnly = true;
            this.来往单位名称.Visible = false;
            // 
            // 收付款_往来记录
            // 
            this.收付款_往来记录.DataPropertyName = "收付款_往来记录";
            this.收付款_往来记录.HeaderText = "收付款";
            this.收付款_往来记录.Name = "收付款_往来记录";
            this.收付款_往来记录.ReadOnly = true;
            this.收付款_往来记录.Visible = false;
            this.收付款_往来记录.Width = 55;
            // 
            // 票据来源
            // 
            this.票据来源.DataPropertyName = "票据来源";
            this.票据来源.HeaderText = "票据来源";
            this.票据来源.Name = "票据来源";
            this.票据来源.ReadOnly = true;
            this.票据来源.Visible = false;
            this.票据来源.Width = 70;
            // 
            // 记录类型
            // 
            this.记录类型.DataPropertyName = "记录类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.Width = 70;
            // 
            // 付款方式_往来记录
            // 
            this.付款方式_往来记录.DataPropertyName = "付款方式";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式_往来记录.DefaultCellStyle = dataGridViewCellStyle6;
            this.付款方式_往来记录.HeaderText = "付款方式";
            this.付款方式_往来记录.Name = "付款方式_往来记录";
            this.付款方式_往来记录.ReadOnly = true;
            this.付款方式_往来记录.Width = 110;
            // 
            // 采购金额_借
            // 
            this.采购金额_借.DataPropertyName = "采购金额_借";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.采购金额_借.DefaultCellStyle = dataGridViewCellStyle7;
            this.采购金额_借.HeaderText = "采购金额";
            this.采购金额_借.Name = "采购金额_借";
            this.采购金额_借.ReadOnly = true;
            // 
            // 付款金额_贷
            // 
            this.付款金额_贷.DataPropertyName = "付款金额_贷";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.付款金额_贷.DefaultCellStyle = dataGridViewCellStyle8;
            this.付款金额_贷.HeaderText = "付款金额";
            this.付款金额_贷.Name = "付款金额_贷";
            this.付款金额_贷.ReadOnly = true;
            this.付款金额_贷.Width = 120;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "欠款额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.欠款额.DefaultCellStyle = dataGridViewCellStyle9;
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            this.欠款额.Visible = false;
            this.欠款额.Width = 75;
            // 
            // 优惠
            // 
            this.优惠.DataPropertyName = "优惠";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.优惠.DefaultCellStyle = dataGridViewCellStyle10;
            this.优惠.HeaderText = "优惠";
            this.优惠.Name = "优惠";
            this.优惠.ReadOnly = true;
            this.优惠.Width = 75;
            // 
            // 操作员_往来记录
            // 
            this.操作员_往来记录.DataPropertyName = "操作员";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_往来记录.DefaultCellStyle = dataGridViewCellStyle11;
            this.操作员_往来记录.HeaderText = "操作员";
            this.操作员_往来记录.Name = "操作员_往来记录";
            this.操作员_往来记录.ReadOnly = true;
            this.操作员_往来记录.Width = 70;
            // 
            // 已红冲
            // 
            this.已红冲.DataPropertyName = "已红冲";
            this.已红冲.HeaderText = "已红冲";
            this.已红冲.Name = "已红冲";
            this.已红冲.ReadOnly = true;
            this.已红冲.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.chk_显示作废往来记录);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.date_往来日期);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.btn_作废);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 30);
            this.panel1.TabIndex = 86;
            // 
            // chk_显示作废往来记录
            // 
            this.chk_显示作废往来记录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_显示作废往来记录.AutoSize = true;
            this.chk_显示作废往来记录.BackColor = System.Drawing.Color.Transparent;
            this.chk_显示作废往来记录.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_显示作废往来记录.Location = new System.Drawing.Point(575, 9);
            this.chk_显示作废往来记录.Name = "chk_显示作废往来记录";
            this.chk_显示作废往来记录.Size = new System.Drawing.Size(96, 18);
            this.chk_显示作废往来记录.TabIndex = 85;
            this.chk_显示作废往来记录.Text = "作废的一起看";
            this.chk_显示作废往来记录.UseVisualStyleBackColor = false;
            this.chk_显示作废往来记录.CheckedChanged += new System.EventHandler(this.chk_显示作废往来记录_CheckedChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(3, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(34, 22);
            this.labelX2.TabIndex = 83;
            this.labelX2.Text = "日期";
            // 
            // date_往来日期
            // 
            this.date_往来日期._BeginDate = new System.DateTime(2010, 6, 17, 0, 0, 0, 0);
            this.date_往来日期._CurrentDate = new System.DateTime(2010, 6, 17, 11, 32, 46, 136);
            this.date_往来日期._EndDate = new System.DateTime(2010, 6, 17, 11, 32, 46, 136);
            this.date_往来日期._IsHorizontal = true;
            this.date_往来日期.BackColor = System.Drawing.Color.Transparent;
            this.date_往来日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_往来日期.Location = new System.Drawing.Point(46, 4);
            this.date_往来日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.date_往来日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.date_往来日期.Name = "date_往来日期";
            this.date_往来日期.Size = new System.Drawing.Size(320, 23);
            this.date_往来日期.TabIndex = 82;
            // 
            // btn_作废
            // 
            this.btn_作废.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_作废.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_作废.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_作废.Location = new System.Drawing.Point(677, 3);
            this.btn_作废.Name = "btn_作废";
            this.btn_作废.Size = new System.Drawing.Size(110, 24);
            this.btn_作废.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_作废.TabIndex = 76;
            this.btn_作废.Text = "对选中记录作废";
            this.btn_作废.Click += new System.EventHandler(this.btn_作废_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.dgvToolButton3);
            this.panelEx3.Controls.Add(this.txt_往来);
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 198);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(790, 30);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 85;
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton3.dgv_Using = this.dgv_往来;
            this.dgvToolButton3.ExcelCaption = null;
            this.dgvToolButton3.isToExcelAndPrint = true;
            this.dgvToolButton3.Location = new System.Drawing.Point(716, 3);
            this.dgvToolButton3.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.NoShowColumns = "";
            this.dgvToolButton3.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton3.TabIndex = 80;
            this.dgvToolButton3.Text = "工具";
            this.dgvToolButton3.TheEndText = "";
            this.dgvToolButton3.TheHeaderText = "";
            // 
            // txt_往来
            // 
            this.txt_往来.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_往来.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_往来.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_往来.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_往来.Border.BorderBottomWidth = 1;
            this.txt_往来.Border.Class = "";
            this.txt_往来.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_往来.Location = new System.Drawing.Point(37, 10);
            this.txt_往来.Name = "txt_往来";
            this.txt_往来.ReadOnly = true;
            this.txt_往来.Size = new System.Drawing.Size(673, 17);
            this.txt_往来.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(1, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 78;
            this.label3.Text = "往来:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tp_往来记录
            // 
            this.tp_往来记录.AttachedControl = this.tabControlPanel2;
            this.tp_往来记录.Name = "tp_往来记录";
            this.tp_往来记录.Text = "往来记录";
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询.Location = new System.Drawing.Point(370, 3);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(63, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 76;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // FrmQ_往来记录_预付
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(792, 273);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.MinimizeBox = false;
            this.Name = "FrmQ_往来记录_预付";
            this.Text = "往来记录";
            this.Load += new System.EventHandler(this.FrmQ_往来记录_预付_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
