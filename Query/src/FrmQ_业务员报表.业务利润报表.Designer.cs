namespace Query
{
    partial class FrmQ_业务员报表
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_业务员报表));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDep_Name = new System.Windows.Forms.Label();
            this.txtDep_Guid = new Frame.TextBoxLine();
            this.labMaxKU = new System.Windows.Forms.Label();
            this.lbKuName = new System.Windows.Forms.Label();
            this.labMinKU = new System.Windows.Forms.Label();
            this.PicBoxStaff = new DevComponents.DotNetBar.ButtonX();
            this.picFirst = new System.Windows.Forms.Label();
            this.picLast = new System.Windows.Forms.Label();
            this.picPrev = new System.Windows.Forms.Label();
            this.picNext = new System.Windows.Forms.Label();
            this.txtMaxKu = new Frame.TextBoxLine();
            this.txtMinKu = new Frame.TextBoxLine();
            this.lblPagesEdit = new Frame.MyControls.TextBoxAddsAndSubtracts();
            this.lblPages = new System.Windows.Forms.Label();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.checkBox_合计 = new System.Windows.Forms.CheckBox();
            this.txtDate1 = new Frame.MyControls.DateTimePick2();
            this.txtDate2 = new Frame.MyControls.DateTimePick2();
            this.dgv_业务利润报表 = new System.Windows.Forms.DataGridView();
            this.grproSoft1 = new STD.grproSoft.grproSoft();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.DgvCopyCellTool = new Frame.MyControls.dgvCopyCellTool();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.man_业务利润报表Bindings = new System.Windows.Forms.BindingSource(this.components);
            this.检查按钮权限CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dl_销售报表Bindings = new System.Windows.Forms.BindingSource(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabPage1 = new DevComponents.DotNetBar.TabControlPanel();
            this.txtDep_Guid1 = new Frame.TextBoxLine();
            this.编号 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.厂商_fullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.厂商编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.高业绩 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.低业绩 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.picFirst.SuspendLayout();
            this.picLast.SuspendLayout();
            this.picPrev.SuspendLayout();
            this.picNext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务利润报表)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grproSoft1)).BeginInit();
            this.dgvToolButton1.SuspendLayout();
            this.DgvCopyCellTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.man_业务利润报表Bindings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dl_销售报表Bindings)).BeginInit();
            this.dgvToolButton2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.Controls.Add(this.dgv_业务利润报表);
            this.panelEx1.Controls.Add(this.grproSoft1);
            this.panelEx1.Controls.Add(this.dgvToolButton2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(0, -1);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1046, 571);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(206)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(86)))));
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtDep_Name);
            this.groupPanel1.Controls.Add(this.txtDep_Guid);
            this.groupPanel1.Controls.Add(this.labMaxKU);
            this.groupPanel1.Controls.Add(this.lbKuName);
            this.groupPanel1.Controls.Add(this.labMinKU);
            this.groupPanel1.Controls.Add(this.PicBoxStaff);
            this.groupPanel1.Controls.Add(this.picFirst);
            this.groupPanel1.Controls.Add(this.picLast);
            this.groupPanel1.Controls.Add(this.picPrev);
            this.groupPanel1.Controls.Add(this.picNext);
            this.groupPanel1.Controls.Add(this.txtMaxKu);
            this.groupPanel1.Controls.Add(this.txtMinKu);
            this.groupPanel1.Controls.Add(this.lblPagesEdit);
            this.groupPanel1.Controls.Add(this.lblPages);
            this.groupPanel1.Controls.Add(this.btnFind);
            this.groupPanel1.Controls.Add(this.checkBox_合计);
            this.groupPanel1.Controls.Add(this.txtDate1);
            this.groupPanel1.Controls.Add(this.txtDate2);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1046, 73);
            this.groupPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.groupPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.GradientAngle = 90;
            this.groupPanel1.TabIndex = 185;
            this.groupPanel1.Text = "查询条件";
            // 
            // txtDep_Name
            // 
            this.txtDep_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDep_Name.Location = new System.Drawing.Point(700, 13);
            this.txtDep_Name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDep_Name.Name = "txtDep_Name";
            this.txtDep_Name.Size = new System.Drawing.Size(96, 23);
            this.txtDep_Name.TabIndex = 214;
            this.txtDep_Name.Tag = "Dep_Guid1";
            this.txtDep_Name.Text = "全部";
            this.txtDep_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDep_Name.Click += new System.EventHandler(this.txtDep_Name_Click);
            this.txtDep_Name.Leave += new System.EventHandler(this.txtDep_Name_Leave);
            // 
            // txtDep_Guid
            // 
            // 
            // 
            // 
            this.txtDep_Guid.Border.BackColor = System.Drawing.Color.Transparent;
            this.txtDep_Guid.Location = new System.Drawing.Point(502, 13);
            this.txtDep_Guid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDep_Guid.Name = "txtDep_Guid";
            this.txtDep_Guid.Size = new System.Drawing.Size(23, 23);
            this.txtDep_Guid.TabIndex = 213;
            this.txtDep_Guid.Visible = false;
            // 
            // labMaxKU
            // 
            this.labMaxKU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labMaxKU.AutoSize = true;
            this.labMaxKU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMaxKU.Location = new System.Drawing.Point(119, 43);
            this.labMaxKU.Name = "labMaxKU";
            this.labMaxKU.Padding = new System.Windows.Forms.Padding(2);
            this.labMaxKU.Size = new System.Drawing.Size(58, 21);
            this.labMaxKU.TabIndex = 212;
            this.labMaxKU.Text = "到：";
            this.labMaxKU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKuName
            // 
            this.lbKuName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbKuName.Location = new System.Drawing.Point(623, 13);
            this.lbKuName.Name = "lbKuName";
            this.lbKuName.Size = new System.Drawing.Size(77, 23);
            this.lbKuName.TabIndex = 214;
            this.lbKuName.Text = "业务员：";
            this.lbKuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMinKU
            // 
            this.labMinKU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labMinKU.AutoSize = true;
            this.labMinKU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMinKU.Location = new System.Drawing.Point(80, 43);
            this.labMinKU.Name = "labMinKU";
            this.labMinKU.Padding = new System.Windows.Forms.Padding(2);
            this.labMinKU.Size = new System.Drawing.Size(43, 21);
            this.labMinKU.TabIndex = 211;
            this.labMinKU.Text = "从：";
            this.labMinKU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PicBoxStaff
            // 
            this.PicBoxStaff.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.PicBoxStaff.Image = global::Query.Properties.Resources.module;
            this.PicBoxStaff.Location = new System.Drawing.Point(799, 13);
            this.PicBoxStaff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PicBoxStaff.Name = "PicBoxStaff";
            this.PicBoxStaff.Size = new System.Drawing.Size(23, 23);
            this.PicBoxStaff.TabIndex = 205;
            this.PicBoxStaff.Tooltip = "部门选择";
            this.PicBoxStaff.Click += new System.EventHandler(this.PicBoxStaff_Click);
            // 
            // picFirst
            // 
            this.picFirst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFirst.Location = new System.Drawing.Point(876, 13);
            this.picFirst.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picFirst.Name = "picFirst";
            this.picFirst.Size = new System.Drawing.Size(29, 24);
            this.picFirst.TabIndex = 188;
            this.picFirst.Text = "|<";
            this.picFirst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picFirst.Click += new System.EventHandler(this.PicFirst_Click);
            // 
            // picLast
            // 
            this.picLast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLast.Location = new System.Drawing.Point(971, 13);
            this.picLast.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picLast.Name = "picLast";
            this.picLast.Size = new System.Drawing.Size(31, 24);
            this.picLast.TabIndex = 191;
            this.picLast.Text = ">|";
            this.picLast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picLast.Click += new System.EventHandler(this.PicLast_Click);
            // 
            // picPrev
            // 
            this.picPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPrev.Location = new System.Drawing.Point(905, 13);
            this.picPrev.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picPrev.Name = "picPrev";
            this.picPrev.Size = new System.Drawing.Size(29, 24);
            this.picPrev.TabIndex = 189;
            this.picPrev.Text = "<";
            this.picPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picPrev.Click += new System.EventHandler(this.picPrev_Click);
            // 
            // picNext
            // 
            this.picNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNext.Location = new System.Drawing.Point(939, 13);
            this.picNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picNext.Name = "picNext";
            this.picNext.Size = new System.Drawing.Size(29, 24);
            this.picNext.TabIndex = 190;
            this.picNext.Text = ">";
            this.picNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picNext.Click += new System.EventHandler(this.picNext_Click);
            // 
            // txtMaxKu
            // 
            // 
            // 
            // 
            this.txtMaxKu.Border.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaxKu.Location = new System.Drawing.Point(176, 43);
            this.txtMaxKu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMaxKu.Name = "txtMaxKu";
            this.txtMaxKu.ReadOnly = true;
            this.txtMaxKu.Size = new System.Drawing.Size(100, 23);
            this.txtMaxKu.TabIndex = 210;
            // 
            // txtMinKu
            // 
            // 
            // 
            // 
            this.txtMinKu.Border.BackColor = System.Drawing.SystemColors.Control;
            this.txtMinKu.Location = new System.Drawing.Point(138, 43);
            this.txtMinKu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMinKu.Name = "txtMinKu";
            this.txtMinKu.ReadOnly = true;
            this.txtMinKu.Size = new System.Drawing.Size(60, 23);
            this.txtMinKu.TabIndex = 209;
            // 
            // lblPagesEdit
            // 
            // 
            // 
            // 
            this.lblPagesEdit.Background.BackColor1.Color = System.Drawing.SystemColors.Window;
            this.lblPagesEdit.Background.BackColor2.Color = System.Drawing.SystemColors.Window;
            this.lblPagesEdit.Background.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblPagesEdit.Background.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(193)))), ((int)(((byte)(249)))));
            this.lblPagesEdit.Background.BorderWidth = 1;
            this.lblPagesEdit.Background.CornerDiameter = 0;
            this.lblPagesEdit.Background.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPagesEdit.BackgroundMouseOver.BackColor1.Color = System.Drawing.SystemColors.Window;
            this.lblPagesEdit.BackgroundMouseOver.BackColor2.Color = System.Drawing.SystemColors.Window;
            this.lblPagesEdit.BackgroundMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblPagesEdit.BackgroundMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.lblPagesEdit.BackgroundMouseOver.BorderWidth = 1;
            this.lblPagesEdit.BackgroundMouseOver.CornerDiameter = 0;
            this.lblPagesEdit.BackgroundMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPagesEdit.Border.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblPagesEdit.Border.BorderWidth = 1;
            this.lblPagesEdit.Border.CornerDiameter = 0;
            this.lblPagesEdit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPagesEdit.Location = new System.Drawing.Point(326, 13);
            this.lblPagesEdit.Name = "lblPagesEdit";
            // 
            // 
            // 
            this.lblPagesEdit.Sub.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.lblPagesEdit.Sub.Image = global::Query.Properties.Resources.Add;
            this.lblPagesEdit.Sub.Name = "add";
            this.lblPagesEdit.SubInternal.AutoExpandOnClick = true;
            this.lblPagesEdit.SubInternal.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.lblPagesEdit.SubInternal.BackgroundStyle.CornerDiameter = 4;
            this.lblPagesEdit.SubInternal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblPagesEdit.SubInternal.HoverImage = global::Query.Properties.Resources.Add;
            this.lblPagesEdit.SubInternal.Image = global::Query.Properties.Resources.Add;
            this.lblPagesEdit.SubInternal.ImageFixedSize = new System.Drawing.Size(14, 14);
            this.lblPagesEdit.SubInternal.Name = "lblAdd";
            this.lblPagesEdit.SubInternal.PressedImage = global::Query.Properties.Resources.Add;
            this.lblPagesEdit.SubInternal.ShowSubImageWhenHovering = true;
            this.lblPagesEdit.SubInternal.Tooltip = "加 10 Rows";
            this.lblPagesEdit.TabIndex = 202;
            this.lblPagesEdit.Text = "10";
            this.lblPagesEdit.TextBoxInternal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPagesEdit.TextBoxInternal.Border = DevComponents.DotNetBar.eBorderType.None;
            this.lblPagesEdit.TextBoxInternal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblPagesEdit.Visible = false;
            // 
            // lblPages
            // 
            this.lblPages.AutoSize = true;
            this.lblPages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPages.Location = new System.Drawing.Point(261, 13);
            this.lblPages.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPages.Name = "lblPages";
            this.lblPages.Size = new System.Drawing.Size(57, 21);
            this.lblPages.TabIndex = 119;
            this.lblPages.Text = "业务员";
            this.lblPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFind
            // 
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFind.Image = global::Query.Properties.Resources.Search;
            this.btnFind.Location = new System.Drawing.Point(1008, 13);
            this.btnFind.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(21, 23);
            this.btnFind.TabIndex = 206;
            this.btnFind.Tooltip = "查询";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // checkBox_合计
            // 
            this.checkBox_合计.AutoSize = true;
            this.checkBox_合计.Location = new System.Drawing.Point(418, 45);
            this.checkBox_合计.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_合计.Name = "checkBox_合计";
            this.checkBox_合计.Size = new System.Drawing.Size(48, 16);
            this.checkBox_合计.TabIndex = 207;
            this.checkBox_合计.Text = "合计";
            this.checkBox_合计.UseVisualStyleBackColor = true;
            this.checkBox_合计.CheckStateChanged += new System.EventHandler(this.checkBox_合计_CheckStateChanged);
            // 
            // txtDate1
            // 
            this.txtDate1.FontSize = 12F;
            this.txtDate1.Location = new System.Drawing.Point(95, 15);
            this.txtDate1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.SelectedDate = null;
            this.txtDate1.Size = new System.Drawing.Size(141, 26);
            this.txtDate1.TabIndex = 208;
            // 
            // txtDate2
            // 
            this.txtDate2.FontSize = 12F;
            this.txtDate2.Location = new System.Drawing.Point(99, 46);
            this.txtDate2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.SelectedDate = null;
            this.txtDate2.Size = new System.Drawing.Size(141, 26);
            this.txtDate2.TabIndex = 209;
            // 
            // dgv_业务利润报表
            // 
            this.dgv_业务利润报表.AllowUserToAddRows = false;
            this.dgv_业务利润报表.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_业务利润报表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_业务利润报表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_业务利润报表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.厂商_fullname,
            this.厂商编号,
            this.高业绩,
            this.低业绩,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dgv_业务利润报表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_业务利润报表.Location = new System.Drawing.Point(0, 73);
            this.dgv_业务利润报表.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_业务利润报表.MultiSelect = false;
            this.dgv_业务利润报表.Name = "dgv_业务利润报表";
            this.dgv_业务利润报表.ReadOnly = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_业务利润报表.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgv_业务利润报表.RowHeadersWidth = 25;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgv_业务利润报表.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgv_业务利润报表.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_业务利润报表.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dgv_业务利润报表.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv_业务利润报表.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgv_业务利润报表.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgv_业务利润报表.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_业务利润报表.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_业务利润报表.RowTemplate.ReadOnly = true;
            this.dgv_业务利润报表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_业务利润报表.Size = new System.Drawing.Size(1039, 471);
            this.dgv_业务利润报表.TabIndex = 10;
            this.dgv_业务利润报表.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_业务利润查询_CellMouseUp);
            this.dgv_业务利润报表.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_业务利润报表_DataBindingComplete);
            this.dgv_业务利润报表.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_业务利润查询_KeyDown);
            this.dgv_业务利润报表.SelectionChanged += new System.EventHandler(this.dgv_业务利润查询_SelectionChanged);
            // 
            // grproSoft1
            // 
            this.grproSoft1.ContextMenuStrip = this.dgvToolButton1.GridContextMenuStrip;
            this.grproSoft1.Location = new System.Drawing.Point(0, 0);
            this.grproSoft1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grproSoft1.Name = "grproSoft1";
            this.grproSoft1.NextControl = null;
            this.grproSoft1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grproSoft1.OcxState")));
            this.grproSoft1.Size = new System.Drawing.Size(72, 76);
            this.grproSoft1.TabIndex = 20004;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.allDataCounts = 0;
            this.dgvToolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvToolButton1.dbAll = null;
            this.dgvToolButton1.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvToolButton1.GridContextMenuStrip = this.DgvCopyCellTool;
            this.dgvToolButton1.Location = new System.Drawing.Point(966, 0);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NativeDataGridView = this.dgv_业务利润报表;
            this.dgvToolButton1.NoShowColumns = null;
            this.dgvToolButton1.pageCounts = 10;
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.TabIndex = 86;
            // 
            // DgvCopyCellTool
            // 
            this.DgvCopyCellTool.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.DgvCopyCellTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.DgvCopyCellTool.Name = "contextMenuStrip1";
            this.DgvCopyCellTool.Size = new System.Drawing.Size(117, 48);
            this.DgvCopyCellTool.Text = "复制单元格";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolStripMenuItem3.ShowShortcutKeys = false;
            this.toolStripMenuItem3.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem3.Text = "复制";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem4.Text = "设置列索引";
            // 
            // man_业务利润报表Bindings
            // 
            this.man_业务利润报表Bindings.DataSource = typeof(DataQuery.Man_业务利润报表);
            // 
            // 检查按钮权限CToolStripMenuItem
            // 
            this.检查按钮权限CToolStripMenuItem.Name = "检查按钮权限CToolStripMenuItem";
            this.检查按钮权限CToolStripMenuItem.Size = new System.Drawing.Size(256, 26);
            this.检查按钮权限CToolStripMenuItem.Text = "检查工具按钮权限";
            // 
            // dl_销售报表Bindings
            // 
            this.dl_销售报表Bindings.DataSource = typeof(DataQuery.DL_销售报表);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.allDataCounts = 0;
            this.dgvToolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvToolButton2.dbAll = null;
            this.dgvToolButton2.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvToolButton2.GridContextMenuStrip = this.DgvCopyCellTool;
            this.dgvToolButton2.Location = new System.Drawing.Point(966, 0);
            this.dgvToolButton2.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.NativeDataGridView = this.dgv_业务利润报表;
            this.dgvToolButton2.NoShowColumns = null;
            this.dgvToolButton2.pageCounts = 1;
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 27);
            this.dgvToolButton2.TabIndex = 86;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1044, 566);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 187;
            this.tabControl1.Tabs.Add(this.tabItem1);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panelEx1);
            this.tabPage1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage1.Location = new System.Drawing.Point(0, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1044, 540);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.TabItem = this.tabItem1;
            this.tabPage1.Text = "业务利润查询";
            // 
            // txtDep_Guid1
            // 
            // 
            // 
            // 
            this.txtDep_Guid1.Border.BackColor = System.Drawing.Color.Transparent;
            this.txtDep_Guid1.Location = new System.Drawing.Point(565, 12);
            this.txtDep_Guid1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDep_Guid1.Name = "txtDep_Guid1";
            this.txtDep_Guid1.Size = new System.Drawing.Size(23, 21);
            this.txtDep_Guid1.TabIndex = 213;
            this.txtDep_Guid1.Visible = false;
            // 
            // 编号
            // 
            // 
            // 
            // 
            this.编号.BackgroundStyle.Class = "";
            this.编号.Location = new System.Drawing.Point(97, 43);
            this.编号.Name = "编号";
            this.编号.Size = new System.Drawing.Size(39, 21);
            this.编号.TabIndex = 214;
            this.编号.Text = "从：";
            this.编号.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(642, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 21);
            this.labelX1.TabIndex = 214;
            this.labelX1.Text = "部门：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabPage1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "业务利润查询";
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "日历型查询";
            // 
            // 厂商_fullname
            // 
            this.厂商_fullname.DataPropertyName = "Common_name";
            this.厂商_fullname.HeaderText = "业务员名称";
            this.厂商_fullname.Name = "厂商_fullname";
            this.厂商_fullname.ReadOnly = true;
            this.厂商_fullname.Width = 120;
            // 
            // 厂商编号
            // 
            this.厂商编号.DataPropertyName = "Common_code";
            this.厂商编号.HeaderText = "编号";
            this.厂商编号.Name = "厂商编号";
            this.厂商编号.ReadOnly = true;
            // 
            // 高业绩
            // 
            this.高业绩.DataPropertyName = "高业绩";
            dataGridViewCellStyle19.Format = "n2";
            dataGridViewCellStyle19.NullValue = null;
            this.高业绩.DefaultCellStyle = dataGridViewCellStyle19;
            this.高业绩.HeaderText = "高业绩";
            this.高业绩.Name = "高业绩";
            this.高业绩.ReadOnly = true;
            // 
            // 低业绩
            // 
            this.低业绩.DataPropertyName = "低业绩";
            dataGridViewCellStyle20.Format = "n2";
            dataGridViewCellStyle20.NullValue = "0";
            this.低业绩.DefaultCellStyle = dataGridViewCellStyle20;
            this.低业绩.HeaderText = "低业绩";
            this.低业绩.Name = "低业绩";
            this.低业绩.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "业绩";
            this.dataGridViewTextBoxColumn3.HeaderText = "业绩";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "业绩率";
            this.dataGridViewTextBoxColumn4.HeaderText = "业绩率";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 120;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "达成率";
            this.dataGridViewTextBoxColumn5.HeaderText = "达成率";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 120;
            // 
            // FrmQ_业务利润查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 570);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmQ_业务利润查询";
            this.Text = "业务利润查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.主窗口初始化);
            this.ResizeEnd += new System.EventHandler(this.主窗口初始化);
            this.SizeChanged += new System.EventHandler(this.主窗口初始化);
            this.panelEx1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.picFirst.ResumeLayout(false);
            this.picLast.ResumeLayout(false);
            this.picPrev.ResumeLayout(false);
            this.picNext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务利润报表)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grproSoft1)).EndInit();
            this.dgvToolButton1.ResumeLayout(false);
            this.DgvCopyCellTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.man_业务利润报表Bindings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dl_销售报表Bindings)).EndInit();
            this.dgvToolButton2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;

        private System.Windows.Forms.BindingSource man_业务利润报表Bindings;
        private System.Windows.Forms.BindingSource dl_销售报表Bindings;
        private STD.grproSoft.grproSoft grproSoft1;
        private System.Windows.Forms.ToolStripMenuItem 检查按钮权限CToolStripMenuItem;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabPage1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.DataGridView dgv_业务利润报表;
        private System.Windows.Forms.Label txtDep_Name;
        private Frame.TextBoxLine txtDep_Guid;
        private System.Windows.Forms.Label labMaxKU;
        private System.Windows.Forms.Label lbKuName;
        private System.Windows.Forms.Label labMinKU;
        private DevComponents.DotNetBar.ButtonX PicBoxStaff;
        private System.Windows.Forms.Label picFirst;
        private System.Windows.Forms.Label picLast;
        private System.Windows.Forms.Label picPrev;
        private System.Windows.Forms.Label picNext;
        private Frame.TextBoxLine txtMaxKu;
        private Frame.TextBoxLine txtMinKu;
        private Frame.MyControls.TextBoxAddsAndSubtracts lblPagesEdit;
        private System.Windows.Forms.Label lblPages;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private System.Windows.Forms.CheckBox checkBox_合计;
        private Frame.MyControls.DateTimePick2 txtDate1;
        private Frame.MyControls.DateTimePick2 txtDate2;
        private Frame.TextBoxLine txtDep_Guid1;
        private DevComponents.DotNetBar.LabelX 编号;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 厂商_fullname;
        private System.Windows.Forms.DataGridViewTextBoxColumn 厂商编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 高业绩;
        private System.Windows.Forms.DataGridViewTextBoxColumn 低业绩;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.MyControls.dgvCopyCellTool DgvCopyCellTool;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;

    }
}
