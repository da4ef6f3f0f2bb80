namespace Query
{
    partial class FrmQ_采购订单查询
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_采购订单查询));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_明细 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton_采购明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_供应商_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.cb_票状态明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_供应商_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_供应商_采购明细 = new Frame.MyControls.LableLine(this.components);
            this.txt_拼音码明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_仓库 = new Common.MyComboBox();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_日期_采购单 = new Common.DateInterval();
            this.Query_采购单 = new Common.MagicQuery();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Query_采购明细 = new Common.MagicQuery();
            this.cbi_已审核 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成 = new DevComponents.Editors.ComboItem();
            this.cbi_已审核2 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成2 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿2 = new DevComponents.Editors.ComboItem();
            this.cbi_全部 = new DevComponents.Editors.ComboItem();
            this.cbi_全部2 = new DevComponents.Editors.ComboItem();
            this.订单票ID_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称_采订购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已入库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未入库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实付 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tp_明细.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(847, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(757, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(847, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Size = new System.Drawing.Size(847, 491);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "";
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Location = new System.Drawing.Point(73, 92);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(115, 23);
            this.txt_拼音码.TabIndex = 12;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(4, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "";
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_采购查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(767, 271);
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton_采购查询.TabIndex = 47;
            this.dgvToolButton_采购查询.Text = "";
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_票.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单票ID_采购订单,
            this.供应商ID,
            this.录入日期_采购订单,
            this.交货日期_采购订单,
            this.票号_采购订单,
            this.单据号,
            this.名称_采订购单,
            this.地址,
            this.品种数_采购订单,
            this.订单金额_采购订单,
            this.采购员_采购单,
            this.操作员,
            this.仓库名称_采购单,
            this.备注_采购订单});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_票.Location = new System.Drawing.Point(238, 6);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.ShowEditingIcon = false;
            this.dgv_票.Size = new System.Drawing.Size(606, 263);
            this.dgv_票.TabIndex = 0;
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(235, 279);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 46;
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(215, 230, 249);
            this.txt_票合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_票合计.Border.BorderBottomWidth = 1;
            this.txt_票合计.Border.Class = "";
            this.txt_票合计.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_票合计.Location = new System.Drawing.Point(270, 277);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(494, 17);
            this.txt_票合计.TabIndex = 45;
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_明细.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.品名_采购单明细,
            this.规格_采购单明细,
            this.单位_采购单明细,
            this.数量_采购单明细,
            this.进价_采购单明细,
            this.副单位_帐,
            this.条码_帐,
            this.品牌_采购单明细,
            this.仓库名称_采购单明细});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_明细.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_明细.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_明细.Location = new System.Drawing.Point(238, 299);
            this.dgv_明细.MultiSelect = false;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 25;
            this.dgv_明细.RowTemplate.Height = 23;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.Size = new System.Drawing.Size(606, 160);
            this.dgv_明细.TabIndex = 1;
            // 
            // dgvToolButton_采购明细
            // 
            this.dgvToolButton_采购明细.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_采购明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_采购明细.Location = new System.Drawing.Point(767, 437);
            this.dgvToolButton_采购明细.Name = "dgvToolButton_采购明细";
            this.dgvToolButton_采购明细.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton_采购明细.TabIndex = 45;
            this.dgvToolButton_采购明细.Text = "";
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.AllowUserToOrderColumns = true;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_全部明细.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_全部明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_全部明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_全部明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.录入日期,
            this.交货日期,
            this.票号,
            this.单据号_明细,
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.已入库,
            this.未入库,
            this.进价,
            this.供应商,
            this.地址_明细,
            this.品牌,
            this.采购员,
            this.操作员_明细,
            this.仓库,
            this.备注,
            this.条码,
            this.分类,
            this.商品备注,
            this.实付});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_全部明细.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_全部明细.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_全部明细.Location = new System.Drawing.Point(239, 4);
            this.dgv_全部明细.MultiSelect = false;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.RowHeadersWidth = 25;
            this.dgv_全部明细.RowTemplate.Height = 23;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_全部明细.ShowEditingIcon = false;
            this.dgv_全部明细.Size = new System.Drawing.Size(604, 432);
            this.dgv_全部明细.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(236, 442);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 44;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_明细合计.BackColor = System.Drawing.Color.FromArgb(157, 188, 227);
            this.txt_明细合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_明细合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_明细合计.Border.BorderBottomWidth = 1;
            this.txt_明细合计.Border.Class = "";
            this.txt_明细合计.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_明细合计.Location = new System.Drawing.Point(270, 442);
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.ReadOnly = true;
            this.txt_明细合计.Size = new System.Drawing.Size(488, 17);
            this.txt_明细合计.TabIndex = 43;
            // 
            // txt_供应商
            // 
            this.txt_供应商.BackColor = System.Drawing.Color.Transparent;
            this.txt_供应商.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_供应商.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_供应商.BackgroundStyle.Class = "";
            this.txt_供应商.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_供应商.Location = new System.Drawing.Point(70, 64);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(118, 16);
            this.txt_供应商.TabIndex = 17;
            // 
            // btn_供应商
            // 
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.Location = new System.Drawing.Point(194, 60);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(36, 24);
            this.btn_供应商.TabIndex = 16;
            this.btn_供应商.Text = "";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // chk_供应商
            // 
            this.chk_供应商.AutoSize = true;
            this.chk_供应商.BackColor = System.Drawing.Color.Transparent;
            this.chk_供应商.Checked = true;
            this.chk_供应商.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_供应商.Location = new System.Drawing.Point(4, 63);
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.Size = new System.Drawing.Size(68, 18);
            this.chk_供应商.TabIndex = 18;
            this.chk_供应商.Text = "供应商";
            this.chk_供应商.UseVisualStyleBackColor = false;
            // 
            // tab_Main
            // 
            this.tab_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Main.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tab_Main.CanReorderTabs = true;
            this.tab_Main.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(227, 239, 255);
            this.tab_Main.ColorScheme.TabBackground2 = System.Drawing.Color.FromArgb(176, 210, 255);
            this.tab_Main.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 249), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(199, 220, 248), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(179, 208, 245), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 229, 247), 1F)});
            this.tab_Main.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 253, 235), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 236, 168), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 218, 89), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 230, 141), 1F)});
            this.tab_Main.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 1F)});
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tp_明细);
            this.tab_Main.Location = new System.Drawing.Point(0, 3);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(844, 488);
            this.tab_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab_Main.TabIndex = 19;
            this.tab_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Main.Tabs.Add(this.tp_票);
            this.tab_Main.Tabs.Add(this.tabItem2);
            this.tab_Main.Text = "";
            // 
            // tp_明细
            // 
            this.tp_明细.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tp_明细.Controls.Add(this.label7);
            this.tp_明细.Controls.Add(this.txt_拼音码明细);
            this.tp_明细.Controls.Add(this.label4);
            this.tp_明细.Controls.Add(this.cb_仓库_明细);
            this.tp_明细.Controls.Add(this.cb_票状态明细);
            this.tp_明细.Controls.Add(this.label10);
            this.tp_明细.Controls.Add(this.cb_供应商_采购明细);
            this.tp_明细.Controls.Add(this.txt_供应商_采购明细);
            this.tp_明细.Controls.Add(this.btn_供应商_采购明细);
            this.tp_明细.Controls.Add(this.label5);
            this.tp_明细.Controls.Add(this.dgvToolButton_采购明细);
            this.tp_明细.Controls.Add(this.dgv_全部明细);
            this.tp_明细.Controls.Add(this.label1);
            this.tp_明细.Controls.Add(this.txt_明细合计);
            this.tp_明细.Controls.Add(this.Query_采购明细);
            this.tp_明细.Controls.Add(this.dtp_日期_采购明细);
            this.tp_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp_明细.Location = new System.Drawing.Point(0, 27);
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Padding = new System.Windows.Forms.Padding(1);
            this.tp_明细.Size = new System.Drawing.Size(844, 461);
            this.tp_明细.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tp_明细.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tp_明细.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tp_明细.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tp_明细.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tp_明细.Style.GradientAngle = 90;
            this.tp_明细.TabIndex = 2;
            this.tp_明细.TabItem = this.tabItem2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(29, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 68;
            this.label7.Text = "仓库";
            // 
            // txt_拼音码明细
            // 
            this.txt_拼音码明细.Border.Class = "";
            this.txt_拼音码明细.FocusHighlightEnabled = true;
            this.txt_拼音码明细.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码明细.Location = new System.Drawing.Point(73, 92);
            this.txt_拼音码明细.Name = "txt_拼音码明细";
            this.txt_拼音码明细.Size = new System.Drawing.Size(115, 23);
            this.txt_拼音码明细.TabIndex = 67;
            this.txt_拼音码明细.TextChanged += new System.EventHandler(this.txt_拼音码_明细_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(18, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 66;
            this.label4.Text = "";
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库_明细.AutoLoad = true;
            this.cb_仓库_明细.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库_明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_仓库_明细.FormattingEnabled = true;
            this.cb_仓库_明细.ItemHeight = 17;
            this.cb_仓库_明细.Location = new System.Drawing.Point(73, 152);
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(115, 23);
            this.cb_仓库_明细.TabIndex = 62;
            // 
            // cb_票状态明细
            // 
            this.cb_票状态明细.DisplayMember = "";
            this.cb_票状态明细.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_票状态明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态明细.FormattingEnabled = true;
            this.cb_票状态明细.ItemHeight = 17;
            this.cb_票状态明细.Items.AddRange(new object[] {
            this.cbi_已审核2,
            this.cbi_已完成2,
            this.cbi_草稿2,
            this.cbi_全部2});
            this.cb_票状态明细.Location = new System.Drawing.Point(73, 123);
            this.cb_票状态明细.Name = "cb_票状态明细";
            this.cb_票状态明细.Size = new System.Drawing.Size(115, 23);
            this.cb_票状态明细.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_票状态明细.TabIndex = 60;
            // 
            // cbi_已审核2
            // 
            this.cbi_已审核2.Text = "已审核";
            // 
            // cbi_已完成2
            // 
            this.cbi_已完成2.Text = "已完成";
            // 
            // cbi_草稿2
            // 
            this.cbi_草稿2.Text = "草稿";
            // 
            // cbi_全部2
            // 
            this.cbi_全部2.Text = "全部";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(13, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 55;
            this.label10.Text = "";
            // 
            // cb_供应商_采购明细
            // 
            this.cb_供应商_采购明细.AutoSize = true;
            this.cb_供应商_采购明细.BackColor = System.Drawing.Color.Transparent;
            this.cb_供应商_采购明细.Checked = true;
            this.cb_供应商_采购明细.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_供应商_采购明细.Location = new System.Drawing.Point(4, 67);
            this.cb_供应商_采购明细.Name = "cb_供应商_采购明细";
            this.cb_供应商_采购明细.Size = new System.Drawing.Size(68, 18);
            this.cb_供应商_采购明细.TabIndex = 54;
            this.cb_供应商_采购明细.Text = "供应商";
            this.cb_供应商_采购明细.UseVisualStyleBackColor = false;
            // 
            // txt_供应商_采购明细
            // 
            this.txt_供应商_采购明细.BackColor = System.Drawing.Color.Transparent;
            this.txt_供应商_采购明细.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商_采购明细.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_供应商_采购明细.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_供应商_采购明细.BackgroundStyle.Class = "";
            this.txt_供应商_采购明细.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_供应商_采购明细.Location = new System.Drawing.Point(70, 58);
            this.txt_供应商_采购明细.Name = "txt_供应商_采购明细";
            this.txt_供应商_采购明细.Size = new System.Drawing.Size(118, 26);
            this.txt_供应商_采购明细.TabIndex = 53;
            // 
            // btn_供应商_采购明细
            // 
            this.btn_供应商_采购明细.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商_采购明细.Location = new System.Drawing.Point(194, 64);
            this.btn_供应商_采购明细.Name = "btn_供应商_采购明细";
            this.btn_供应商_采购明细.Size = new System.Drawing.Size(36, 24);
            this.btn_供应商_采购明细.TabIndex = 52;
            this.btn_供应商_采购明细.Text = "";
            this.btn_供应商_采购明细.Click += new System.EventHandler(this.btn_供应商_采购明细_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(4, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 50;
            this.label5.Text = "";
            // 
            // Query_采购明细
            // 
            this.Query_采购明细.BackColor = System.Drawing.Color.Transparent;
            this.Query_采购明细.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Query_采购明细.Location = new System.Drawing.Point(8, 181);
            this.Query_采购明细.Name = "Query_采购明细";
            this.Query_采购明细.Size = new System.Drawing.Size(222, 29);
            this.Query_采购明细.TabIndex = 65;
            this.Query_采购明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购明细_MagicQuery查询事件);
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期_采购明细.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(59, 6);
            this.dtp_日期_采购明细.MaximumSize = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购明细.MinimumSize = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购明细._IsHorizontal = false;
            this.dtp_日期_采购明细.TabIndex = 48;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tp_明细;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.btn_打印);
            this.tabControlPanel1.Controls.Add(this.label6);
            this.tabControlPanel1.Controls.Add(this.cb_仓库);
            this.tabControlPanel1.Controls.Add(this.cb_票状态);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton_采购查询);
            this.tabControlPanel1.Controls.Add(this.chk_供应商);
            this.tabControlPanel1.Controls.Add(this.txt_供应商);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(this.label9);
            this.tabControlPanel1.Controls.Add(this.label8);
            this.tabControlPanel1.Controls.Add(this.btn_供应商);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.Query_采购单);
            this.tabControlPanel1.Controls.Add(this.dtp_日期_采购单);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(844, 461);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tabControlPanel1.Text = "";
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_打印.BackColor = System.Drawing.Color.Transparent;
            this.btn_打印.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_打印.Location = new System.Drawing.Point(68, 433);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(92, 24);
            this.btn_打印.TabIndex = 53;
            this.btn_打印.Text = "";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(29, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 52;
            this.label6.Text = "仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库.AutoLoad = true;
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.ItemHeight = 17;
            this.cb_仓库.Location = new System.Drawing.Point(73, 152);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(115, 23);
            this.cb_仓库.TabIndex = 50;
            // 
            // cb_票状态
            // 
            this.cb_票状态.DisplayMember = "";
            this.cb_票状态.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.FormattingEnabled = true;
            this.cb_票状态.ItemHeight = 17;
            this.cb_票状态.Items.AddRange(new object[] {
            this.cbi_已审核,
            this.cbi_已完成,
            this.cbi_草稿,
            this.cbi_全部});
            this.cb_票状态.Location = new System.Drawing.Point(73, 123);
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(115, 23);
            this.cb_票状态.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_票状态.TabIndex = 48;
            // 
            // cbi_已审核
            // 
            this.cbi_已审核.Text = "已审核";
            // 
            // cbi_已完成
            // 
            this.cbi_已完成.Text = "已完成";
            // 
            // cbi_草稿
            // 
            this.cbi_草稿.Text = "草稿";
            // 
            // cbi_全部
            // 
            this.cbi_全部.Text = "全部";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(13, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 9;
            this.label9.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(18, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 9;
            this.label8.Text = "";
            // 
            // Query_采购单
            // 
            this.Query_采购单.BackColor = System.Drawing.Color.Transparent;
            this.Query_采购单.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Query_采购单.Location = new System.Drawing.Point(4, 181);
            this.Query_采购单.Name = "Query_采购单";
            this.Query_采购单.Size = new System.Drawing.Size(222, 29);
            this.Query_采购单.TabIndex = 51;
            this.Query_采购单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购单_MagicQuery查询事件);
            // 
            // dtp_日期_采购单
            // 
            this.dtp_日期_采购单.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期_采购单.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期_采购单.Location = new System.Drawing.Point(59, 6);
            this.dtp_日期_采购单.MaximumSize = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购单.MinimumSize = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购单.Name = "dtp_日期_采购单";
            this.dtp_日期_采购单.Size = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购单._IsHorizontal = false;
            this.dtp_日期_采购单.TabIndex = 1;
            // 
            // tp_票
            // 
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "";
            // 
            // 订单票ID_采购订单
            // 
            this.订单票ID_采购订单.DataPropertyName = "订单票ID";
            this.订单票ID_采购订单.HeaderText = "订单票ID";
            this.订单票ID_采购订单.Name = "订单票ID_采购订单";
            this.订单票ID_采购订单.ReadOnly = true;
            this.订单票ID_采购订单.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.ToolTipText = "";
            this.供应商ID.Visible = false;
            // 
            // 录入日期_采购订单
            // 
            this.录入日期_采购订单.DataPropertyName = "录入日期";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "";
            this.录入日期_采购订单.DefaultCellStyle = dataGridViewCellStyle26;
            this.录入日期_采购订单.HeaderText = "录入日期";
            this.录入日期_采购订单.Name = "录入日期_采购订单";
            this.录入日期_采购订单.ReadOnly = true;
            this.录入日期_采购订单.Width = 80;
            // 
            // 交货日期_采购订单
            // 
            this.交货日期_采购订单.DataPropertyName = "交货日期";
            this.交货日期_采购订单.HeaderText = "交货日期";
            this.交货日期_采购订单.Name = "交货日期_采购订单";
            this.交货日期_采购订单.ReadOnly = true;
            // 
            // 票号_采购订单
            // 
            this.票号_采购订单.DataPropertyName = "票号";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号_采购订单.DefaultCellStyle = dataGridViewCellStyle27;
            this.票号_采购订单.HeaderText = "票号";
            this.票号_采购订单.Name = "票号_采购订单";
            this.票号_采购订单.ReadOnly = true;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            this.单据号.Width = 90;
            // 
            // 名称_采订购单
            // 
            this.名称_采订购单.DataPropertyName = "供应商名称";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称_采订购单.DefaultCellStyle = dataGridViewCellStyle28;
            this.名称_采订购单.HeaderText = "供应商";
            this.名称_采订购单.Name = "名称_采订购单";
            this.名称_采订购单.ReadOnly = true;
            this.名称_采订购单.Width = 165;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            // 
            // 品种数_采购订单
            // 
            this.品种数_采购订单.DataPropertyName = "品种数";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数_采购订单.DefaultCellStyle = dataGridViewCellStyle29;
            this.品种数_采购订单.HeaderText = "品种数";
            this.品种数_采购订单.Name = "品种数_采购订单";
            this.品种数_采购订单.ReadOnly = true;
            this.品种数_采购订单.Width = 55;
            // 
            // 订单金额_采购订单
            // 
            this.订单金额_采购订单.DataPropertyName = "订单金额";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "";
            this.订单金额_采购订单.DefaultCellStyle = dataGridViewCellStyle30;
            this.订单金额_采购订单.HeaderText = "订单金额";
            this.订单金额_采购订单.Name = "订单金额_采购订单";
            this.订单金额_采购订单.ReadOnly = true;
            this.订单金额_采购订单.Width = 75;
            // 
            // 采购员_采购单
            // 
            this.采购员_采购单.DataPropertyName = "采购员";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.采购员_采购单.DefaultCellStyle = dataGridViewCellStyle31;
            this.采购员_采购单.HeaderText = "采购员";
            this.采购员_采购单.Name = "采购员_采购单";
            this.采购员_采购单.ReadOnly = true;
            this.采购员_采购单.Visible = false;
            this.采购员_采购单.Width = 70;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 仓库名称_采购单
            // 
            this.仓库名称_采购单.DataPropertyName = "仓库名称";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.仓库名称_采购单.DefaultCellStyle = dataGridViewCellStyle32;
            this.仓库名称_采购单.HeaderText = "仓库";
            this.仓库名称_采购单.Name = "仓库名称_采购单";
            this.仓库名称_采购单.ReadOnly = true;
            this.仓库名称_采购单.Width = 70;
            // 
            // 备注_采购订单
            // 
            this.备注_采购订单.DataPropertyName = "备注";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注_采购订单.DefaultCellStyle = dataGridViewCellStyle33;
            this.备注_采购订单.HeaderText = "备注";
            this.备注_采购订单.Name = "备注_采购订单";
            this.备注_采购订单.ReadOnly = true;
            this.备注_采购订单.ToolTipText = "";
            this.备注_采购订单.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.ToolTipText = "";
            this.商品ID.Visible = false;
            // 
            // 录入日期
            // 
            this.录入日期.DataPropertyName = "录入日期";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "";
            this.录入日期.DefaultCellStyle = dataGridViewCellStyle14;
            this.录入日期.HeaderText = "录入日期";
            this.录入日期.Name = "录入日期";
            this.录入日期.ReadOnly = true;
            this.录入日期.ToolTipText = "";
            this.录入日期.Width = 80;
            // 
            // 交货日期
            // 
            this.交货日期.DataPropertyName = "交货日期";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "";
            this.交货日期.DefaultCellStyle = dataGridViewCellStyle15;
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.Name = "交货日期";
            this.交货日期.ReadOnly = true;
            this.交货日期.ToolTipText = "";
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle16;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            this.票号.ToolTipText = "";
            // 
            // 单据号_明细
            // 
            this.单据号_明细.DataPropertyName = "单据号";
            this.单据号_明细.HeaderText = "单据号";
            this.单据号_明细.Name = "单据号_明细";
            this.单据号_明细.ReadOnly = true;
            this.单据号_明细.Width = 90;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle17;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.ToolTipText = "";
            this.品名.Width = 165;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.ToolTipText = "";
            this.规格.Width = 70;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.ToolTipText = "";
            this.单位.Width = 42;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "";
            this.数量.DefaultCellStyle = dataGridViewCellStyle18;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.ToolTipText = "";
            this.数量.Width = 42;
            // 
            // 已入库
            // 
            this.已入库.DataPropertyName = "已入库";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "";
            this.已入库.DefaultCellStyle = dataGridViewCellStyle19;
            this.已入库.HeaderText = "已入库";
            this.已入库.Name = "已入库";
            this.已入库.ReadOnly = true;
            this.已入库.ToolTipText = "";
            // 
            // 未入库
            // 
            this.未入库.DataPropertyName = "未入库";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "";
            this.未入库.DefaultCellStyle = dataGridViewCellStyle20;
            this.未入库.HeaderText = "未入库";
            this.未入库.Name = "未入库";
            this.未入库.ReadOnly = true;
            this.未入库.ToolTipText = resources.GetString("未入库.ToolTipText");
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "";
            this.进价.DefaultCellStyle = dataGridViewCellStyle21;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.ToolTipText = "";
            this.进价.Width = 75;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商名称";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商.DefaultCellStyle = dataGridViewCellStyle22;
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            this.供应商.ToolTipText = "";
            this.供应商.Width = 165;
            // 
            // 地址_明细
            // 
            this.地址_明细.DataPropertyName = "地址";
            this.地址_明细.HeaderText = "地址";
            this.地址_明细.Name = "地址_明细";
            this.地址_明细.ReadOnly = true;
            this.地址_明细.ToolTipText = "";
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.ToolTipText = "";
            this.品牌.Width = 110;
            // 
            // 采购员
            // 
            this.采购员.DataPropertyName = "采购员";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.采购员.DefaultCellStyle = dataGridViewCellStyle23;
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            this.采购员.ReadOnly = true;
            this.采购员.ToolTipText = "";
            this.采购员.Width = 70;
            // 
            // 操作员_明细
            // 
            this.操作员_明细.DataPropertyName = "操作员";
            this.操作员_明细.HeaderText = "操作员";
            this.操作员_明细.Name = "操作员_明细";
            this.操作员_明细.ReadOnly = true;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库名称";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.仓库.DefaultCellStyle = dataGridViewCellStyle24;
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            this.仓库.ToolTipText = "";
            this.仓库.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle25;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.ToolTipText = "";
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "类别名称";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.ToolTipText = "";
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            this.商品备注.Visible = false;
            // 
            // 实付
            // 
            this.实付.DataPropertyName = "实付";
            this.实付.HeaderText = "实付";
            this.实付.Name = "实付";
            this.实付.ReadOnly = true;
            // 
            // 品名_采购单明细
            // 
            this.品名_采购单明细.DataPropertyName = "品名";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名_采购单明细.DefaultCellStyle = dataGridViewCellStyle7;
            this.品名_采购单明细.HeaderText = "品名";
            this.品名_采购单明细.Name = "品名_采购单明细";
            this.品名_采购单明细.ReadOnly = true;
            this.品名_采购单明细.Width = 165;
            // 
            // 规格_采购单明细
            // 
            this.规格_采购单明细.DataPropertyName = "规格";
            this.规格_采购单明细.HeaderText = "规格";
            this.规格_采购单明细.Name = "规格_采购单明细";
            this.规格_采购单明细.ReadOnly = true;
            this.规格_采购单明细.Width = 70;
            // 
            // 单位_采购单明细
            // 
            this.单位_采购单明细.DataPropertyName = "单位";
            this.单位_采购单明细.HeaderText = "单位";
            this.单位_采购单明细.Name = "单位_采购单明细";
            this.单位_采购单明细.ReadOnly = true;
            this.单位_采购单明细.Width = 42;
            // 
            // 数量_采购单明细
            // 
            this.数量_采购单明细.DataPropertyName = "数量";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "";
            dataGridViewCellStyle8.NullValue = null;
            this.数量_采购单明细.DefaultCellStyle = dataGridViewCellStyle8;
            this.数量_采购单明细.HeaderText = "数量";
            this.数量_采购单明细.Name = "数量_采购单明细";
            this.数量_采购单明细.ReadOnly = true;
            this.数量_采购单明细.Width = 42;
            // 
            // 进价_采购单明细
            // 
            this.进价_采购单明细.DataPropertyName = "进价";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "";
            this.进价_采购单明细.DefaultCellStyle = dataGridViewCellStyle9;
            this.进价_采购单明细.HeaderText = "进价";
            this.进价_采购单明细.Name = "进价_采购单明细";
            this.进价_采购单明细.ReadOnly = true;
            this.进价_采购单明细.Width = 75;
            // 
            // 副单位_帐
            // 
            this.副单位_帐.DataPropertyName = "副单位";
            this.副单位_帐.HeaderText = "副单位";
            this.副单位_帐.Name = "副单位_帐";
            this.副单位_帐.ReadOnly = true;
            this.副单位_帐.Width = 55;
            // 
            // 条码_帐
            // 
            this.条码_帐.DataPropertyName = "条码";
            this.条码_帐.HeaderText = "条码";
            this.条码_帐.Name = "条码_帐";
            this.条码_帐.ReadOnly = true;
            // 
            // 品牌_采购单明细
            // 
            this.品牌_采购单明细.DataPropertyName = "品牌";
            this.品牌_采购单明细.HeaderText = "品牌";
            this.品牌_采购单明细.Name = "品牌_采购单明细";
            this.品牌_采购单明细.ReadOnly = true;
            this.品牌_采购单明细.Width = 110;
            // 
            // 仓库名称_采购单明细
            // 
            this.仓库名称_采购单明细.DataPropertyName = "仓库名称";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.仓库名称_采购单明细.DefaultCellStyle = dataGridViewCellStyle10;
            this.仓库名称_采购单明细.HeaderText = "仓库";
            this.仓库名称_采购单明细.Name = "仓库名称_采购单明细";
            this.仓库名称_采购单明细.ReadOnly = true;
            this.仓库名称_采购单明细.Visible = false;
            this.仓库名称_采购单明细.Width = 70;
            // 
            // FrmQ_采购订单查询
            // 
            this.ClientSize = new System.Drawing.Size(847, 531);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_采购订单查询";
            this.Load += new System.EventHandler(this.FrmQ_采购订单查询_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.tp_明细.ResumeLayout(false);
            this.tp_明细.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
