namespace Query
{
    partial class FrmQ_序列号管理
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.ctMain = new DevComponents.DotNetBar.TabControl();
            this.ti货品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.magicQuery货品 = new Common.MagicQuery();
            this.dgv货品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ctMain.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv货品)).BeginInit();
            this.SuspendLayout();
            // 
            // ctMain
            // 
            this.ctMain.CanReorderTabs = true;
            this.ctMain.Controls.Add(this.groupPanel1);
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctMain.Location = new System.Drawing.Point(0, 0);
            this.ctMain.Name = "ctMain";
            this.ctMain.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.ctMain.SelectedTabIndex = 0;
            this.ctMain.Size = new System.Drawing.Size(1201, 762);
            this.ctMain.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.ctMain.TabIndex = 2;
            this.ctMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.Fixed;
            this.ctMain.Tabs.Add(this.ti货品);
            // 
            // ti货品
            // 
            this.ti货品.AttachedControl = this.groupPanel1;
            this.ti货品.Name = "ti货品";
            this.ti货品.Text = "序列号管理";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 28);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1201, 734);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.ForeColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.GradientAngle = 90;
            this.groupPanel1.StyleMouseDown.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.groupPanel1.StyleMouseDown.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.StyleMouseDown.BorderBottomWidth = 1;
            this.groupPanel1.StyleMouseDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.StyleMouseDown.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.StyleMouseDown.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.StyleMouseDown.BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.StyleMouseDown.BorderLeftWidth = 1;
            this.groupPanel1.StyleMouseDown.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.StyleMouseDown.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.StyleMouseDown.BorderRightWidth = 1;
            this.groupPanel1.StyleMouseDown.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.StyleMouseDown.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.StyleMouseDown.BorderTopWidth = 1;
            this.groupPanel1.StyleMouseDown.ForeColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.StyleMouseOver.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.groupPanel1.StyleMouseOver.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.StyleMouseOver.BorderBottomWidth = 1;
            this.groupPanel1.StyleMouseOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.StyleMouseOver.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.StyleMouseOver.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.StyleMouseOver.BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.StyleMouseOver.BorderLeftWidth = 1;
            this.groupPanel1.StyleMouseOver.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.StyleMouseOver.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.StyleMouseOver.BorderRightWidth = 1;
            this.groupPanel1.StyleMouseOver.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.StyleMouseOver.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel1.StyleMouseOver.BorderTopWidth = 1;
            this.groupPanel1.StyleMouseOver.ForeColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.magicQuery货品, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgv货品, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1201, 734);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // magicQuery货品
            // 
            this.magicQuery货品.is横向 = false;
            this.magicQuery货品.Location = new System.Drawing.Point(3, 3);
            this.magicQuery货品.Name = "magicQuery货品";
            this.magicQuery货品.Size = new System.Drawing.Size(1195, 27);
            this.magicQuery货品.TabIndex = 0;
            this.magicQuery货品.dgv_Using = this.dgv货品;
            // 
            // dgv货品
            // 
            this.dgv货品.AllowUserToAddRows = false;
            this.dgv货品.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv货品.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv货品.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv货品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvTextBoxColumn30,
            this.dgvTextBoxColumn15,
            this.dgvTextBoxColumn32,
            this.dgvTextBoxColumn17,
            this.dgvTextBoxColumn22,
            this.dgvTextBoxColumn24,
            this.dgvTextBoxColumn34,
            this.dgvTextBoxColumn36,
            this.dgvTextBoxColumn38,
            this.dgvTextBoxColumn28,
            this.dgvTextBoxColumn14,
            this.dgvTextBoxColumn31,
            this.dgvTextBoxColumn16,
            this.dgvTextBoxColumn19,
            this.dgvTextBoxColumn23,
            this.dgvTextBoxColumn25,
            this.dgvTextBoxColumn35,
            this.dgvTextBoxColumn37,
            this.dgvTextBoxColumn39,
            this.dgvTextBoxColumn33,
            this.dgvTextBoxColumn29,
            this.dgvTextBoxColumn13,
            this.dgvTextBoxColumn40,
            this.dgvTextBoxColumn5,
            this.dgvTextBoxColumn26,
            this.dgvTextBoxColumn1,
            this.dgvTextBoxColumn2,
            this.dgvTextBoxColumn3,
            this.dgvTextBoxColumn4,
            this.dgvTextBoxColumn8,
            this.dgvTextBoxColumn9,
            this.dgvTextBoxColumn6,
            this.dgvTextBoxColumn7,
            this.dgvTextBoxColumn10,
            this.dgvTextBoxColumn11,
            this.dgvTextBoxColumn12,
            this.dgvTextBoxColumn18});
            this.dgv货品.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv货品.Location = new System.Drawing.Point(3, 36);
            this.dgv货品.Name = "dgv货品";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv货品.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv货品.RowHeadersWidth = 26;
            this.dgv货品.RowTemplate.Height = 23;
            this.dgv货品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv货品.ShowCellToolTips = false;
            this.dgv货品.Size = new System.Drawing.Size(1192, 695);
            this.dgv货品.TabIndex = 1;
            this.dgv货品.TabStop = false;
            this.dgv货品.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // dgvTextBoxColumn30
            // 
            this.dgvTextBoxColumn30.DataPropertyName = "序列号";
            this.dgvTextBoxColumn30.HeaderText = "序列号";
            this.dgvTextBoxColumn30.Name = "dgvTextBoxColumn30";
            this.dgvTextBoxColumn30.ReadOnly = true;
            // 
            // dgvTextBoxColumn15
            // 
            this.dgvTextBoxColumn15.DataPropertyName = "货品名称";
            this.dgvTextBoxColumn15.HeaderText = "货品名称";
            this.dgvTextBoxColumn15.Name = "dgvTextBoxColumn15";
            this.dgvTextBoxColumn15.ReadOnly = true;
            // 
            // dgvTextBoxColumn32
            // 
            this.dgvTextBoxColumn32.DataPropertyName = "货品条码";
            this.dgvTextBoxColumn32.HeaderText = "货品条码";
            this.dgvTextBoxColumn32.Name = "dgvTextBoxColumn32";
            this.dgvTextBoxColumn32.ReadOnly = true;
            // 
            // dgvTextBoxColumn17
            // 
            this.dgvTextBoxColumn17.DataPropertyName = "规格";
            this.dgvTextBoxColumn17.HeaderText = "规格";
            this.dgvTextBoxColumn17.Name = "dgvTextBoxColumn17";
            this.dgvTextBoxColumn17.ReadOnly = true;
            // 
            // dgvTextBoxColumn22
            // 
            this.dgvTextBoxColumn22.DataPropertyName = "先进先出";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTextBoxColumn22.HeaderText = "先进先出";
            this.dgvTextBoxColumn22.Name = "dgvTextBoxColumn22";
            this.dgvTextBoxColumn22.ReadOnly = true;
            // 
            // dgvTextBoxColumn24
            // 
            this.dgvTextBoxColumn24.DataPropertyName = "先出库";
            this.dgvTextBoxColumn24.HeaderText = "先出库";
            this.dgvTextBoxColumn24.Name = "dgvTextBoxColumn24";
            this.dgvTextBoxColumn24.ReadOnly = true;
            // 
            // dgvTextBoxColumn34
            // 
            this.dgvTextBoxColumn34.DataPropertyName = "入库仓库";
            this.dgvTextBoxColumn34.HeaderText = "入库仓库";
            this.dgvTextBoxColumn34.Name = "dgvTextBoxColumn34";
            this.dgvTextBoxColumn34.ReadOnly = true;
            // 
            // dgvTextBoxColumn36
            // 
            this.dgvTextBoxColumn36.DataPropertyName = "入库库位";
            this.dgvTextBoxColumn36.HeaderText = "入库库位";
            this.dgvTextBoxColumn36.Name = "dgvTextBoxColumn36";
            this.dgvTextBoxColumn36.ReadOnly = true;
            // 
            // dgvTextBoxColumn38
            // 
            this.dgvTextBoxColumn38.DataPropertyName = "入库员";
            this.dgvTextBoxColumn38.HeaderText = "入库员";
            this.dgvTextBoxColumn38.Name = "dgvTextBoxColumn38";
            this.dgvTextBoxColumn38.ReadOnly = true;
            // 
            // dgvTextBoxColumn28
            // 
            this.dgvTextBoxColumn28.DataPropertyName = "明细ID";
            this.dgvTextBoxColumn28.HeaderText = "明细ID";
            this.dgvTextBoxColumn28.Name = "dgvTextBoxColumn28";
            this.dgvTextBoxColumn28.ReadOnly = true;
            // 
            // dgvTextBoxColumn14
            // 
            this.dgvTextBoxColumn14.DataPropertyName = "ID";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTextBoxColumn14.HeaderText = "snID";
            this.dgvTextBoxColumn14.Name = "dgvTextBoxColumn14";
            this.dgvTextBoxColumn14.ReadOnly = true;
            this.dgvTextBoxColumn14.Visible = false;
            // 
            // dgvTextBoxColumn31
            // 
            this.dgvTextBoxColumn31.DataPropertyName = "单位";
            this.dgvTextBoxColumn31.HeaderText = "单位";
            this.dgvTextBoxColumn31.Name = "dgvTextBoxColumn31";
            // 
            // dgvTextBoxColumn16
            // 
            this.dgvTextBoxColumn16.DataPropertyName = "归类";
            this.dgvTextBoxColumn16.HeaderText = "归类";
            this.dgvTextBoxColumn16.Name = "dgvTextBoxColumn16";
            // 
            // dgvTextBoxColumn19
            // 
            this.dgvTextBoxColumn19.DataPropertyName = "有效期";
            this.dgvTextBoxColumn19.HeaderText = "有效期";
            this.dgvTextBoxColumn19.Name = "dgvTextBoxColumn19";
            this.dgvTextBoxColumn19.ReadOnly = true;
            // 
            // dgvTextBoxColumn23
            // 
            this.dgvTextBoxColumn23.DataPropertyName = "先出值";
            this.dgvTextBoxColumn23.HeaderText = "先出值";
            this.dgvTextBoxColumn23.Name = "dgvTextBoxColumn23";
            this.dgvTextBoxColumn23.ReadOnly = true;
            // 
            // dgvTextBoxColumn25
            // 
            this.dgvTextBoxColumn25.DataPropertyName = "库存";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTextBoxColumn25.HeaderText = "库存";
            this.dgvTextBoxColumn25.Name = "dgvTextBoxColumn25";
            // 
            // dgvTextBoxColumn35
            // 
            this.dgvTextBoxColumn35.DataPropertyName = "入库时间";
            this.dgvTextBoxColumn35.HeaderText = "入库时间";
            this.dgvTextBoxColumn35.Name = "dgvTextBoxColumn35";
            this.dgvTextBoxColumn35.ReadOnly = true;
            // 
            // dgvTextBoxColumn37
            // 
            this.dgvTextBoxColumn37.DataPropertyName = "入库类别";
            this.dgvTextBoxColumn37.HeaderText = "入库类别";
            this.dgvTextBoxColumn37.Name = "dgvTextBoxColumn37";
            this.dgvTextBoxColumn37.ReadOnly = true;
            // 
            // dgvTextBoxColumn39
            // 
            this.dgvTextBoxColumn39.DataPropertyName = "入库单号";
            this.dgvTextBoxColumn39.HeaderText = "入库单号";
            this.dgvTextBoxColumn39.Name = "dgvTextBoxColumn39";
            this.dgvTextBoxColumn39.ReadOnly = true;
            // 
            // dgvTextBoxColumn33
            // 
            this.dgvTextBoxColumn33.DataPropertyName = "零售价";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvTextBoxColumn33.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTextBoxColumn33.HeaderText = "零售价";
            this.dgvTextBoxColumn33.Name = "dgvTextBoxColumn33";
            this.dgvTextBoxColumn33.ReadOnly = true;
            // 
            // dgvTextBoxColumn29
            // 
            this.dgvTextBoxColumn29.DataPropertyName = "货品ID";
            this.dgvTextBoxColumn29.HeaderText = "货品ID";
            this.dgvTextBoxColumn29.Name = "dgvTextBoxColumn29";
            this.dgvTextBoxColumn29.ReadOnly = true;
            // 
            // dgvTextBoxColumn13
            // 
            this.dgvTextBoxColumn13.DataPropertyName = "index";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTextBoxColumn13.HeaderText = "#";
            this.dgvTextBoxColumn13.Name = "dgvTextBoxColumn13";
            this.dgvTextBoxColumn13.ReadOnly = true;
            this.dgvTextBoxColumn13.ToolTipText = "行号";
            this.dgvTextBoxColumn13.Width = 40;
            // 
            // dgvTextBoxColumn40
            // 
            this.dgvTextBoxColumn40.DataPropertyName = "入库时间";
            this.dgvTextBoxColumn40.HeaderText = "入库时间";
            this.dgvTextBoxColumn40.Name = "dgvTextBoxColumn40";
            this.dgvTextBoxColumn40.ReadOnly = true;
            // 
            // dgvTextBoxColumn5
            // 
            this.dgvTextBoxColumn5.DataPropertyName = "单位";
            this.dgvTextBoxColumn5.HeaderText = "单位";
            this.dgvTextBoxColumn5.Name = "dgvTextBoxColumn5";
            // 
            // dgvTextBoxColumn26
            // 
            this.dgvTextBoxColumn26.DataPropertyName = "Status";
            this.dgvTextBoxColumn26.HeaderText = "Status";
            this.dgvTextBoxColumn26.Name = "dgvTextBoxColumn26";
            this.dgvTextBoxColumn26.ReadOnly = true;
            // 
            // dgvTextBoxColumn1
            // 
            this.dgvTextBoxColumn1.DataPropertyName = "货品ID";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTextBoxColumn1.HeaderText = "货品ID";
            this.dgvTextBoxColumn1.Name = "dgvTextBoxColumn1";
            this.dgvTextBoxColumn1.ReadOnly = true;
            this.dgvTextBoxColumn1.Visible = false;
            // 
            // dgvTextBoxColumn2
            // 
            this.dgvTextBoxColumn2.DataPropertyName = "helpName";
            this.dgvTextBoxColumn2.HeaderText = "helpName";
            this.dgvTextBoxColumn2.Name = "dgvTextBoxColumn2";
            this.dgvTextBoxColumn2.ReadOnly = true;
            this.dgvTextBoxColumn2.Visible = false;
            // 
            // dgvTextBoxColumn3
            // 
            this.dgvTextBoxColumn3.DataPropertyName = "fatherName";
            this.dgvTextBoxColumn3.HeaderText = "fatherName";
            this.dgvTextBoxColumn3.Name = "dgvTextBoxColumn3";
            this.dgvTextBoxColumn3.ReadOnly = true;
            this.dgvTextBoxColumn3.Visible = false;
            // 
            // dgvTextBoxColumn4
            // 
            this.dgvTextBoxColumn4.DataPropertyName = "fatherHelpName";
            this.dgvTextBoxColumn4.HeaderText = "fatherHelpName";
            this.dgvTextBoxColumn4.Name = "dgvTextBoxColumn4";
            this.dgvTextBoxColumn4.ReadOnly = true;
            this.dgvTextBoxColumn4.Visible = false;
            // 
            // dgvTextBoxColumn8
            // 
            this.dgvTextBoxColumn8.DataPropertyName = "产地";
            this.dgvTextBoxColumn8.HeaderText = "产地";
            this.dgvTextBoxColumn8.Name = "dgvTextBoxColumn8";
            this.dgvTextBoxColumn8.ReadOnly = true;
            // 
            // dgvTextBoxColumn9
            // 
            this.dgvTextBoxColumn9.DataPropertyName = "上次供应商ID";
            this.dgvTextBoxColumn9.HeaderText = "上次供应商ID";
            this.dgvTextBoxColumn9.Name = "dgvTextBoxColumn9";
            this.dgvTextBoxColumn9.ReadOnly = true;
            this.dgvTextBoxColumn9.Visible = false;
            // 
            // dgvTextBoxColumn6
            // 
            this.dgvTextBoxColumn6.DataPropertyName = "排列";
            this.dgvTextBoxColumn6.HeaderText = "排列";
            this.dgvTextBoxColumn6.Name = "dgvTextBoxColumn6";
            this.dgvTextBoxColumn6.ReadOnly = true;
            this.dgvTextBoxColumn6.Visible = false;
            // 
            // dgvTextBoxColumn7
            // 
            this.dgvTextBoxColumn7.DataPropertyName = "isLeaf";
            this.dgvTextBoxColumn7.HeaderText = "isLeaf";
            this.dgvTextBoxColumn7.Name = "dgvTextBoxColumn7";
            this.dgvTextBoxColumn7.ReadOnly = true;
            this.dgvTextBoxColumn7.Visible = false;
            // 
            // dgvTextBoxColumn10
            // 
            this.dgvTextBoxColumn10.DataPropertyName = "fatherIndex";
            this.dgvTextBoxColumn10.HeaderText = "fatherIndex";
            this.dgvTextBoxColumn10.Name = "dgvTextBoxColumn10";
            this.dgvTextBoxColumn10.Visible = false;
            // 
            // dgvTextBoxColumn11
            // 
            this.dgvTextBoxColumn11.DataPropertyName = "下级条数";
            this.dgvTextBoxColumn11.HeaderText = "下级条数";
            this.dgvTextBoxColumn11.Name = "dgvTextBoxColumn11";
            this.dgvTextBoxColumn11.ReadOnly = true;
            this.dgvTextBoxColumn11.Visible = false;
            // 
            // dgvTextBoxColumn12
            // 
            this.dgvTextBoxColumn12.DataPropertyName = "报价";
            this.dgvTextBoxColumn12.HeaderText = "报价";
            this.dgvTextBoxColumn12.Name = "dgvTextBoxColumn12";
            this.dgvTextBoxColumn12.ReadOnly = true;
            this.dgvTextBoxColumn12.Visible = false;
            // 
            // dgvTextBoxColumn18
            // 
            this.dgvTextBoxColumn18.DataPropertyName = "出库单号";
            this.dgvTextBoxColumn18.HeaderText = "出库单号";
            this.dgvTextBoxColumn18.Name = "dgvTextBoxColumn18";
            this.dgvTextBoxColumn18.ReadOnly = true;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.None;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1178, 727);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.ForeColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.GradientAngle = 90;
            this.groupPanel2.StyleMouseDown.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.groupPanel2.StyleMouseDown.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.StyleMouseDown.BorderBottomWidth = 1;
            this.groupPanel2.StyleMouseDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.StyleMouseDown.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.StyleMouseDown.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.StyleMouseDown.BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.StyleMouseDown.BorderLeftWidth = 1;
            this.groupPanel2.StyleMouseDown.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.StyleMouseDown.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.StyleMouseDown.BorderRightWidth = 1;
            this.groupPanel2.StyleMouseDown.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.StyleMouseDown.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.StyleMouseDown.BorderTopWidth = 1;
            this.groupPanel2.StyleMouseDown.ForeColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.StyleMouseOver.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.groupPanel2.StyleMouseOver.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.StyleMouseOver.BorderBottomWidth = 1;
            this.groupPanel2.StyleMouseOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.StyleMouseOver.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.StyleMouseOver.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.StyleMouseOver.BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.StyleMouseOver.BorderLeftWidth = 1;
            this.groupPanel2.StyleMouseOver.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.StyleMouseOver.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.StyleMouseOver.BorderRightWidth = 1;
            this.groupPanel2.StyleMouseOver.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.StyleMouseOver.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(118)))), ((int)(((byte)(188)))));
            this.groupPanel2.StyleMouseOver.BorderTopWidth = 1;
            this.groupPanel2.StyleMouseOver.ForeColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.TabIndex = 0;
            // 
            // FrmQ_序列号管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 762);
            this.Controls.Add(this.ctMain);
            this.Name = "FrmQ_序列号管理";
            this.Text = "序列号管理";
            this.Activated += new System.EventHandler(this.FrmCurrency_Activated);
            this.ctMain.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv货品)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// A single fixed tab whose page is groupPanel1.
        /// </summary>
        private DevComponents.DotNetBar.TabControl ctMain;
        private DevComponents.DotNetBar.TabItem ti货品;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Its dgv_Using is dgv货品, and its QuerySql supplies the base condition for the first load.
        /// </summary>
        private Common.MagicQuery magicQuery货品;
        /// <summary>
        /// Columns bind by DataPropertyName and appear in AddRange order, not in the numeric order
        /// of their names.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv货品;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn28;
        /// <summary>
        /// Binds the field ID though its header reads snID; hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn39;
        /// <summary>
        /// Shows 零售价 with format N2, e.g. 1234.5 as 1,234.50 under a culture using comma grouping.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn13;
        /// <summary>
        /// Binds 入库时间 like dgvTextBoxColumn35, so renaming that field changes both columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn40;
        /// <summary>
        /// Binds 单位 like dgvTextBoxColumn31; both are editable, unlike most columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn26;
        /// <summary>
        /// Hidden copy of 货品ID, also shown by dgvTextBoxColumn29.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTextBoxColumn18;

    }
}
