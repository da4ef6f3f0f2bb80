namespace Finance
{
    partial class Frm_CustomerPay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_查询异常应收 = new DevComponents.DotNetBar.ButtonX();
            this.custTree = new Common.CustomerTree(this.components);
            this.chk_往来记录 = new System.Windows.Forms.CheckBox();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.panel_往来记录 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.panel_合计 = new System.Windows.Forms.Panel();
            this.默认业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否默认顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否正式会员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_List = new System.Windows.Forms.Panel();
            this.panel = new System.Windows.Forms.Panel();
            this.btn_收款 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_应收额 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt_名称 = new Frame.TextNumBox();
            this.txt_应收额 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel.SuspendLayout();
            this.panel_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_合计.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(944, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(831, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(944, 40);
            this.lb_Caption.Text = "顾客收款管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.custTree);
            this.panel_Main.Controls.Add(this.btn_查询异常应收);
            this.panel_Main.Controls.Add(this.chk_往来记录);
            this.panel_Main.Controls.Add(this.panel);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_应收额);
            this.panel_Main.Controls.Add(this.cb_应收额);
            this.panel_Main.Controls.Add(this.lb_顾客名称);
            this.panel_Main.Controls.Add(this.btn_收款);
            this.panel_Main.Size = new System.Drawing.Size(944, 455);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_查询异常应收
            // 
            this.btn_查询异常应收.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询异常应收.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询异常应收.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询异常应收.Location = new System.Drawing.Point(814, 429);
            this.btn_查询异常应收.Name = "btn_查询异常应收";
            this.btn_查询异常应收.Size = new System.Drawing.Size(126, 23);
            this.btn_查询异常应收.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询异常应收.TabIndex = 41;
            this.btn_查询异常应收.Text = "查询异常应收";
            this.btn_查询异常应收.Click += new System.EventHandler(this.btn_查询异常应收_Click);
            // 
            // custTree
            // 
            this.custTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.custTree.canEditTree = true;
            this.custTree.HideSelection = false;
            this.custTree.ItemHeight = 20;
            this.custTree.Location = new System.Drawing.Point(0, 34);
            this.custTree.Name = "custTree";
            this.custTree.Size = new System.Drawing.Size(194, 418);
            this.custTree.TabIndex = 44;
            this.custTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.custTree_AfterSelect);
            // 
            // chk_往来记录
            // 
            this.chk_往来记录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_往来记录.AutoSize = true;
            this.chk_往来记录.Location = new System.Drawing.Point(820, 83);
            this.chk_往来记录.Name = "chk_往来记录";
            this.chk_往来记录.Size = new System.Drawing.Size(110, 18);
            this.chk_往来记录.TabIndex = 40;
            this.chk_往来记录.Text = "显示往来记录";
            this.chk_往来记录.UseVisualStyleBackColor = true;
            this.chk_往来记录.CheckedChanged += new System.EventHandler(this.chk_往来记录_CheckedChanged);
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(736, 268);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(168, 55);
            this.panel_编辑窗口容器.TabIndex = 11;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            // 
            // panel_往来记录
            // 
            this.panel_往来记录.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_往来记录.Location = new System.Drawing.Point(0, 149);
            this.panel_往来记录.Name = "panel_往来记录";
            this.panel_往来记录.Size = new System.Drawing.Size(614, 273);
            this.panel_往来记录.TabIndex = 0;
            this.panel_往来记录.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 146);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(614, 3);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(542, 4);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton1.TabIndex = 31;
            this.dgvToolButton1.Text = "导出打印";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(37, 8);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(498, 17);
            this.txt_合计.TabIndex = 29;
            // 
            // panel_合计
            // 
            this.panel_合计.Controls.Add(this.txt_合计);
            this.panel_合计.Controls.Add(this.label1);
            this.panel_合计.Controls.Add(this.dgvToolButton1);
            this.panel_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计.Location = new System.Drawing.Point(0, 117);
            this.panel_合计.Name = "panel_合计";
            this.panel_合计.Size = new System.Drawing.Size(614, 29);
            this.panel_合计.TabIndex = 33;
            // 
            // 默认业务员
            // 
            this.默认业务员.DataPropertyName = "默认业务员";
            this.默认业务员.HeaderText = "默认业务员";
            this.默认业务员.Name = "默认业务员";
            this.默认业务员.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle12;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            this.条码.Width = 70;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle11;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 65;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客备注.DefaultCellStyle = dataGridViewCellStyle10;
            this.顾客备注.HeaderText = "备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            this.顾客备注.Visible = false;
            this.顾客备注.Width = 120;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.证件号码.DefaultCellStyle = dataGridViewCellStyle9;
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            this.证件号码.Visible = false;
            this.证件号码.Width = 145;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.Width = 55;
            // 
            // 是否默认顾客
            // 
            this.是否默认顾客.DataPropertyName = "是否默认顾客";
            this.是否默认顾客.HeaderText = "默认顾客";
            this.是否默认顾客.Name = "是否默认顾客";
            this.是否默认顾客.ReadOnly = true;
            this.是否默认顾客.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否默认顾客.Width = 70;
            // 
            // 是否正式会员
            // 
            this.是否正式会员.DataPropertyName = "是否正式会员";
            this.是否正式会员.HeaderText = "正式会员";
            this.是否正式会员.Name = "是否正式会员";
            this.是否正式会员.ReadOnly = true;
            this.是否正式会员.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否正式会员.Visible = false;
            this.是否正式会员.Width = 70;
            // 
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = "是否允许欠款";
            this.是否允许欠款.HeaderText = "允许欠款";
            this.是否允许欠款.Name = "是否允许欠款";
            this.是否允许欠款.ReadOnly = true;
            this.是否允许欠款.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否允许欠款.Width = 70;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客地址.DefaultCellStyle = dataGridViewCellStyle8;
            this.顾客地址.HeaderText = "地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            this.顾客地址.Width = 120;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle7;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.###";
            this.积分.DefaultCellStyle = dataGridViewCellStyle6;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 70;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客类型.DefaultCellStyle = dataGridViewCellStyle5;
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            this.顾客类型.Width = 80;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "0.00";
            this.预收款.DefaultCellStyle = dataGridViewCellStyle4;
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            this.预收款.Visible = false;
            this.预收款.Width = 75;
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = "应收额";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.Format = "0.00";
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Blue;
            this.应收额.DefaultCellStyle = dataGridViewCellStyle3;
            this.应收额.HeaderText = "应收额";
            this.应收额.Name = "应收额";
            this.应收额.ReadOnly = true;
            this.应收额.Width = 75;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle2;
            this.顾客名称.HeaderText = "客户名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 120;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.应收额,
            this.预收款,
            this.顾客类型,
            this.积分,
            this.联系电话,
            this.顾客地址,
            this.是否允许欠款,
            this.是否正式会员,
            this.是否默认顾客,
            this.已停用,
            this.证件号码,
            this.顾客备注,
            this.拼音码,
            this.条码,
            this.默认业务员});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(614, 117);
            this.dgv_Main.TabIndex = 32;
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Main_MouseDoubleClick);
            // 
            // panel_List
            // 
            this.panel_List.Controls.Add(this.dgv_Main);
            this.panel_List.Controls.Add(this.panel_合计);
            this.panel_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_List.Location = new System.Drawing.Point(0, 0);
            this.panel_List.Name = "panel_List";
            this.panel_List.Size = new System.Drawing.Size(614, 146);
            this.panel_List.TabIndex = 2;
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.Controls.Add(this.panel_List);
            this.panel.Controls.Add(this.splitter1);
            this.panel.Controls.Add(this.panel_往来记录);
            this.panel.Location = new System.Drawing.Point(200, 33);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(614, 422);
            this.panel.TabIndex = 39;
            // 
            // btn_收款
            // 
            this.btn_收款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_收款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_收款.Location = new System.Drawing.Point(819, 33);
            this.btn_收款.Name = "btn_收款";
            this.btn_收款.Size = new System.Drawing.Size(111, 36);
            this.btn_收款.TabIndex = 36;
            this.btn_收款.Text = "收款";
            this.btn_收款.Click += new System.EventHandler(this.btn_收款_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(531, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(93, 23);
            this.btn_查询.TabIndex = 36;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(341, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "应收额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_应收额
            // 
            this.cb_应收额.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_应收额.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_应收额.FormattingEnabled = true;
            this.cb_应收额.ItemHeight = 17;
            this.cb_应收额.Items.AddRange(new object[] {
            ">",
            "<",
            "=",
            ">=",
            "<=",
            "<>"});
            this.cb_应收额.Location = new System.Drawing.Point(396, 5);
            this.cb_应收额.Name = "cb_应收额";
            this.cb_应收额.Size = new System.Drawing.Size(50, 23);
            this.cb_应收额.TabIndex = 37;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(216, 5);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(106, 23);
            this.txt_名称.TabIndex = 33;
            this.txt_名称.TextChanged += new System.EventHandler(this.txt_名称_TextChanged);
            this.txt_名称.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_名称_KeyDown);
            // 
            // txt_应收额
            // 
            this.txt_应收额.allowDown = true;
            this.txt_应收额.allowEnter = true;
            this.txt_应收额.AllowNegative = true;
            this.txt_应收额.allowUp = true;
            this.txt_应收额.Border.Class = "TextBoxBorder";
            this.txt_应收额.DecimalPlaces = 2;
            this.txt_应收额.FocusHighlightEnabled = true;
            this.txt_应收额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_应收额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_应收额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_应收额.Location = new System.Drawing.Point(446, 5);
            this.txt_应收额.Name = "txt_应收额";
            this.txt_应收额.Size = new System.Drawing.Size(55, 23);
            this.txt_应收额.TabIndex = 38;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(55, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_拼音码.TabIndex = 34;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(181, 9);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客名称.TabIndex = 35;
            this.lb_顾客名称.Text = "名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(3, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 37;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Frm_CustomerPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(944, 495);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_CustomerPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "顾客收款管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CustomerPay_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CustomerPay_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_合计.ResumeLayout(false);
            this.panel_合计.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.TextNumBox txt_应收额;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_应收额;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_名称;
        private DevComponents.DotNetBar.ButtonX btn_收款;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panel_List;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel_往来记录;
        private System.Windows.Forms.CheckBox chk_往来记录;
        private DevComponents.DotNetBar.ButtonX btn_查询异常应收;
        private System.Windows.Forms.Panel panel_合计;
        private Common.CustomerTree custTree;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否正式会员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否默认顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
    }
}
