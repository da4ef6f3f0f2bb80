namespace Query
{
    partial class FrmQ_商品进销情况报表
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_商品进销情况报表));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bottom_Panel = new System.Windows.Forms.Panel();
            this.dataGridViewSet1 = new Frame.DataGridViewSet();
            this.gridColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labeln_合计 = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.treeViewCtrl1 = new Query.TreeViewCtrl();
            this.textBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnStart = new DevComponents.DotNetBar.ButtonX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dateInterval1 = new Common.DateInterval();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.grpro1 = new AxgrproLib.AxGrpro();
            this.bottom_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottom_Panel
            // 
            this.bottom_Panel.BackColor = System.Drawing.Color.Transparent;
            this.bottom_Panel.Controls.Add(this.dataGridViewSet1);
            this.bottom_Panel.Controls.Add(this.labeln_合计);
            this.bottom_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottom_Panel.Location = new System.Drawing.Point(0, 0);
            this.bottom_Panel.Name = "bottom_Panel";
            this.bottom_Panel.Size = new System.Drawing.Size(673, 625);
            this.bottom_Panel.TabIndex = 31;
            // 
            // dataGridViewSet1
            // 
            this.dataGridViewSet1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSet1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSet1.ColumnHeadersHeight = 30;
            this.dataGridViewSet1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewSet1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn9,
            this.gridColumn10});
            this.dataGridViewSet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSet1.EditAndGridPanel = null;
            this.dataGridViewSet1.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridViewSet1.IPicture_Hide = null;
            this.dataGridViewSet1.IPicture_Show = null;
            this.dataGridViewSet1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewSet1.MultiSelect = false;
            this.dataGridViewSet1.Name = "dataGridViewSet1";
            this.dataGridViewSet1.ReadOnly = true;
            this.dataGridViewSet1.RowHeadersWidth = 65;
            this.dataGridViewSet1.RowTemplate.Height = 30;
            // 
            // 
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSet1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewSet1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSet1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSet1.CurrentCellChanged += new System.EventHandler(this.dataGridViewSet1_CurrentCellChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "K1";
            this.gridColumn3.HeaderText = "K1";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.ReadOnly = true;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "K2";
            this.gridColumn4.HeaderText = "K2";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.ReadOnly = true;
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "K3";
            this.gridColumn5.HeaderText = "K3";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.ReadOnly = true;
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "K4";
            this.gridColumn6.HeaderText = "K4";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.ReadOnly = true;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "K5";
            this.gridColumn7.HeaderText = "K5";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.ReadOnly = true;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "K6";
            this.gridColumn8.HeaderText = "K6";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.ReadOnly = true;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "K7";
            this.gridColumn11.HeaderText = "K7";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.ReadOnly = true;
            this.gridColumn11.Width = 80;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "K8";
            this.gridColumn12.HeaderText = "K8";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.ReadOnly = true;
            this.gridColumn12.Width = 80;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "K9";
            this.gridColumn13.HeaderText = "K9";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.ReadOnly = true;
            this.gridColumn13.Width = 80;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "K10";
            this.gridColumn14.HeaderText = "K10";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.ReadOnly = true;
            this.gridColumn14.Width = 80;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "K11";
            this.gridColumn15.HeaderText = "K11";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.ReadOnly = true;
            this.gridColumn15.Width = 80;
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "K12";
            this.gridColumn16.HeaderText = "K12";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.ReadOnly = true;
            this.gridColumn16.Width = 80;
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "K13";
            this.gridColumn17.HeaderText = "K13";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.ReadOnly = true;
            this.gridColumn17.Width = 80;
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "K14";
            this.gridColumn18.HeaderText = "K14";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.ReadOnly = true;
            this.gridColumn18.Width = 80;
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "K15";
            this.gridColumn19.HeaderText = "K15";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.ReadOnly = true;
            this.gridColumn19.Width = 80;
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "K16";
            this.gridColumn20.HeaderText = "K16";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.ReadOnly = true;
            this.gridColumn20.Width = 80;
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "K17";
            this.gridColumn21.HeaderText = "K17";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.ReadOnly = true;
            this.gridColumn21.Width = 80;
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "K18";
            this.gridColumn22.HeaderText = "K18";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.ReadOnly = true;
            this.gridColumn22.Width = 80;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "K19";
            this.gridColumn23.HeaderText = "K19";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.ReadOnly = true;
            this.gridColumn23.Width = 80;
            // 
            // gridColumn24
            // 
            this.gridColumn24.DataPropertyName = "K20";
            this.gridColumn24.HeaderText = "K20";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.ReadOnly = true;
            this.gridColumn24.Width = 80;
            // 
            // gridColumn25
            // 
            this.gridColumn25.DataPropertyName = "K21";
            this.gridColumn25.HeaderText = "K21";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.ReadOnly = true;
            this.gridColumn25.Width = 80;
            // 
            // gridColumn26
            // 
            this.gridColumn26.DataPropertyName = "K22";
            this.gridColumn26.HeaderText = "K22";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.ReadOnly = true;
            this.gridColumn26.Width = 80;
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "K23";
            this.gridColumn27.HeaderText = "K23";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.ReadOnly = true;
            this.gridColumn27.Width = 80;
            // 
            // gridColumn28
            // 
            this.gridColumn28.DataPropertyName = "K24";
            this.gridColumn28.HeaderText = "K24";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.ReadOnly = true;
            this.gridColumn28.Width = 80;
            // 
            // gridColumn29
            // 
            this.gridColumn29.DataPropertyName = "K25";
            this.gridColumn29.HeaderText = "K25";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.ReadOnly = true;
            this.gridColumn29.Width = 80;
            // 
            // gridColumn30
            // 
            this.gridColumn30.DataPropertyName = "K26";
            this.gridColumn30.HeaderText = "K26";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.ReadOnly = true;
            this.gridColumn30.Width = 80;
            // 
            // gridColumn31
            // 
            this.gridColumn31.DataPropertyName = "K27";
            this.gridColumn31.HeaderText = "K27";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.ReadOnly = true;
            this.gridColumn31.Width = 80;
            // 
            // gridColumn32
            // 
            this.gridColumn32.DataPropertyName = "K28";
            this.gridColumn32.HeaderText = "K28";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.ReadOnly = true;
            this.gridColumn32.Width = 80;
            // 
            // gridColumn33
            // 
            this.gridColumn33.DataPropertyName = "K29";
            this.gridColumn33.HeaderText = "K29";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.ReadOnly = true;
            this.gridColumn33.Width = 80;
            // 
            // gridColumn34
            // 
            this.gridColumn34.DataPropertyName = "K30";
            this.gridColumn34.HeaderText = "K30";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.ReadOnly = true;
            this.gridColumn34.Width = 80;
            // 
            // gridColumn35
            // 
            this.gridColumn35.DataPropertyName = "K31";
            this.gridColumn35.HeaderText = "K31";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.ReadOnly = true;
            this.gridColumn35.Width = 80;
            // 
            // gridColumn36
            // 
            this.gridColumn36.DataPropertyName = "K32";
            this.gridColumn36.HeaderText = "K32";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.ReadOnly = true;
            this.gridColumn36.Width = 80;
            // 
            // gridColumn37
            // 
            this.gridColumn37.DataPropertyName = "K33";
            this.gridColumn37.HeaderText = "K33";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.ReadOnly = true;
            this.gridColumn37.Width = 80;
            // 
            // gridColumn38
            // 
            this.gridColumn38.DataPropertyName = "K34";
            this.gridColumn38.HeaderText = "K34";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.ReadOnly = true;
            this.gridColumn38.Width = 80;
            // 
            // gridColumn39
            // 
            this.gridColumn39.DataPropertyName = "K35";
            this.gridColumn39.HeaderText = "K35";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.ReadOnly = true;
            this.gridColumn39.Width = 80;
            // 
            // gridColumn40
            // 
            this.gridColumn40.DataPropertyName = "K36";
            this.gridColumn40.HeaderText = "K36";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.ReadOnly = true;
            this.gridColumn40.Width = 80;
            // 
            // gridColumn41
            // 
            this.gridColumn41.DataPropertyName = "K37";
            this.gridColumn41.HeaderText = "K37";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.ReadOnly = true;
            this.gridColumn41.Width = 80;
            // 
            // gridColumn42
            // 
            this.gridColumn42.DataPropertyName = "K38";
            this.gridColumn42.HeaderText = "K38";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.ReadOnly = true;
            this.gridColumn42.Width = 80;
            // 
            // gridColumn43
            // 
            this.gridColumn43.DataPropertyName = "K39";
            this.gridColumn43.HeaderText = "K39";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.ReadOnly = true;
            this.gridColumn43.Width = 80;
            // 
            // gridColumn44
            // 
            this.gridColumn44.DataPropertyName = "K40";
            this.gridColumn44.HeaderText = "K40";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.ReadOnly = true;
            this.gridColumn44.Width = 81;
            // 
            // gridColumn45
            // 
            this.gridColumn45.DataPropertyName = "K41";
            this.gridColumn45.HeaderText = "K41";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.ReadOnly = true;
            this.gridColumn45.Width = 80;
            // 
            // gridColumn46
            // 
            this.gridColumn46.DataPropertyName = "K42";
            this.gridColumn46.HeaderText = "K42";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.ReadOnly = true;
            this.gridColumn46.Width = 81;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "BillDate";
            this.gridColumn1.HeaderText = "日期";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ReadOnly = true;
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "BillNumber";
            this.gridColumn2.HeaderText = "单据号";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ReadOnly = true;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "TakeNumber";
            this.gridColumn9.HeaderText = "取单号";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.ReadOnly = true;
            this.gridColumn9.Width = 120;
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "CurbillNumber";
            this.gridColumn10.HeaderText = "票证号码";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.ReadOnly = true;
            this.gridColumn10.Width = 120;
            // 
            // labeln_合计
            // 
            this.labeln_合计.AutoSize = true;
            this.labeln_合计.BackColor = System.Drawing.Color.Transparent;
            this.labeln_合计.Location = new System.Drawing.Point(41, 189);
            this.labeln_合计.Name = "labeln_合计";
            this.labeln_合计.Size = new System.Drawing.Size(29, 12);
            this.labeln_合计.TabIndex = 47;
            this.labeln_合计.Text = "合计";
            this.labeln_合计.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.bottom_Panel);
            this.splitContainer.Panel2.Controls.Add(this.panel4);
            this.splitContainer.Panel2.Controls.Add(this.panel5);
            this.splitContainer.Size = new System.Drawing.Size(874, 625);
            this.splitContainer.SplitterDistance = 197;
            this.splitContainer.SplitterWidth = 2;
            this.splitContainer.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.treeViewCtrl1);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Controls.Add(this.btnStart);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(197, 625);
            this.panel3.TabIndex = 28;
            // 
            // treeViewCtrl1
            // 
            this.treeViewCtrl1.BackColor = System.Drawing.Color.White;
            this.treeViewCtrl1.CheckBoxes = false;
            this.treeViewCtrl1.Location = new System.Drawing.Point(9, 69);
            this.treeViewCtrl1.Name = "treeViewCtrl1";
            this.treeViewCtrl1.Size = new System.Drawing.Size(182, 548);
            this.treeViewCtrl1.TabIndex = 29;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.textBox1.Border.Class = "TextBoxBorder";
            this.textBox1.Border.ClassAggregated = true;
            this.textBox1.DisabledBackColor = System.Drawing.Color.White;
            this.textBox1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(200)))), ((int)(((byte)(220)))));
            this.textBox1.FocusHighlightEnabled = true;
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox1.Location = new System.Drawing.Point(66, 24);
            this.textBox1.MaximumSize = new System.Drawing.Size(14, 23);
            this.textBox1.MinimumSize = new System.Drawing.Size(80, 23);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(14, 23);
            this.textBox1.TabIndex = 44;
            this.textBox1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.textBox1.WatermarkText = "";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.Location = new System.Drawing.Point(3, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 12);
            this.label5.TabIndex = 35;
            this.label5.Text = "单品(代码):";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.textBox2.Border.Class = "TextBoxBorder";
            this.textBox2.Border.ClassAggregated = true;
            this.textBox2.DisabledBackColor = System.Drawing.Color.White;
            this.textBox2.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(200)))), ((int)(((byte)(220)))));
            this.textBox2.FocusHighlightEnabled = true;
            this.textBox2.ForeColor = System.Drawing.Color.Black;
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBox2.Location = new System.Drawing.Point(88, 22);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(103, 23);
            this.textBox2.TabIndex = 42;
            this.textBox2.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.textBox2.WatermarkText = "";
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStart.Location = new System.Drawing.Point(9, 69);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(71, 25);
            this.btnStart.TabIndex = 11;
            this.btnStart.Text = "查询";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.radioButton1);
            this.panel4.Controls.Add(this.radioButton2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 60);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(673, 30);
            this.panel4.TabIndex = 32;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 31;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "横排";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(65, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.Text = "竖排";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.dateInterval1);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.grpro1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(673, 60);
            this.panel5.TabIndex = 31;
            // 
            // dateInterval1
            // 
            this.dateInterval1.BackColor = System.Drawing.Color.Transparent;
            this.dateInterval1.Font = new System.Drawing.Font("宋体", 9F);
            // 
            // 
            // 
            this.dateInterval1.flpLayout.AutoSize = true;
            this.dateInterval1.flpLayout.BackColor = System.Drawing.Color.Transparent;
            this.dateInterval1.flpLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateInterval1.flpLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.dateInterval1.flpLayout.Location = new System.Drawing.Point(0, 0);
            this.dateInterval1.flpLayout.MaximumSize = new System.Drawing.Size(220, 52);
            this.dateInterval1.flpLayout.MinimumSize = new System.Drawing.Size(220, 52);
            this.dateInterval1.flpLayout.Name = "flpLayout";
            this.dateInterval1.flpLayout.Size = new System.Drawing.Size(220, 52);
            this.dateInterval1.flpLayout.TabIndex = 0;
            this.dateInterval1.flpLayout.WrapContents = false;
            this.dateInterval1.Location = new System.Drawing.Point(240, 8);
            this.dateInterval1.Margin = new System.Windows.Forms.Padding(0);
            this.dateInterval1.MaximumSize = new System.Drawing.Size(220, 52);
            this.dateInterval1.MinimumSize = new System.Drawing.Size(220, 52);
            this.dateInterval1.Name = "dateInterval1";
            this.dateInterval1.Size = new System.Drawing.Size(220, 52);
            this.dateInterval1.TabIndex = 83;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 9F);
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(10, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 15);
            this.label6.TabIndex = 39;
            this.label6.Text = "日期范围:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("宋体", 9F);
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(10, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 15);
            this.label7.TabIndex = 41;
            this.label7.Text = "单据筛选:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpro1
            // 
            this.grpro1.Enabled = true;
            this.grpro1.Location = new System.Drawing.Point(14, 6);
            this.grpro1.Name = "grpro1";
            this.grpro1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grpro1.OcxState")));
            this.grpro1.Size = new System.Drawing.Size(216, 52);
            this.grpro1.TabIndex = 82;
            // 
            // FrmQ_商品进销情况报表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 625);
            this.Controls.Add(this.splitContainer);
            this.Name = "FrmQ_商品进销情况报表";
            this.Text = "FrmQ_商品进销情况报表";
            this.Load += new System.EventHandler(this.FrmQ_单品进销明细表_Load);
            this.Shown += new System.EventHandler(this.FrmQ_单品进销明细表_Shown);
            this.bottom_Panel.ResumeLayout(false);
            this.bottom_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSet1)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel bottom_Panel;
        private Frame.DataGridViewSet dataGridViewSet1;
        private System.Windows.Forms.Label labeln_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn46;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panel3;
        private TreeViewCtrl treeViewCtrl1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox1;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox2;
        private DevComponents.DotNetBar.ButtonX btnStart;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Panel panel5;
        private Common.DateInterval dateInterval1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private AxgrproLib.AxGrpro grpro1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumn10;
    }
}
