/*
 * Builds the supplier window: a filled panel holds a tab control whose two listed tabs show a
 * read-only supplier grid with its action buttons and a list view of supplier-change application
 * documents. InitializeComponent creates the controls, suspends layout and begins grid
 * initialisation, sets properties and wires handlers, then resumes layout so everything applies
 * before the first layout pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using Parameter;
using RightManage;


namespace ItemsSetting
{
    public partial class Frm_Supplier : FrmBaseFrame
    {
        /// <summary>
        /// Accepts any character but is skipped by the Tab key.
        /// </summary>
        public TextNumBox rTextBoxX供应商ID;
        public Frame.MyControls.dgvToolButton tsb输出Excel1;
        /// <summary>
        /// Read-only, full-row, single selection; users cannot add, delete or resize rows, only
        /// reorder columns.
        /// </summary>
        public DataGridView dgv供应商资料;
        public DataGridViewTextBoxColumn 供应商名;
        public DataGridViewTextBoxColumn 供应商ID;
        /// <summary>
        /// Shows columns in the order 单据编号, 供应商名称, 供应商编号, 操作员, 业务员; ID is not among them.
        /// </summary>
        public ListView LvwGysApply;
        public ColumnHeader GYSBH;
        public ColumnHeader columnHeader6;
        public TabItem tbAccount;
        public DataGridViewTextBoxColumn 订购员;
        public TabItem tabItemApply;
        public TabItem tab单据列表;
        public ColumnHeader ID;
        public ColumnHeader DJ_BH;
        public Label label1;
        public TabItem tab供应商资料;
        public PanelEx panel6;
        public DataGridViewTextBoxColumn 所在;
        public DataGridViewTextBoxColumn 业务员;
        public DataGridViewTextBoxColumn 传真;
        public ButtonX AddTBut;
        public PanelEx panelBalanceGysNo;
        public DataGridViewTextBoxColumn 地址;
        public DevComponents.DotNetBar.TabControl tabControl1;
        public DataGridViewTextBoxColumn 供应商编号;
        public ButtonX btnDel1;
        public DataGridViewTextBoxColumn 邮编;
        public TabControlPanel tabControlPanel1;
        public TabControlPanel tabControlPanel2;
        public TabControlPanel tabControlPanel3;
        public ContextMenuStrip contextMenuStrip1;
        public ToolStripMenuItem 修改ToolStripMenuItem;
        public ToolStripMenuItem 删除ToolStripMenuItem;
        public ToolStripButton tsbSelectGys;
        public DataGridViewTextBoxColumn 仓库授信额度;
        public DataGridViewTextBoxColumn 应付账款;
        public ColumnHeader columnHeader81;
        public ColumnHeader columnHeader82;
        public ButtonX button1;
        /// <summary>
        /// Starts switched on, with check value "Y".
        /// </summary>
        public CheckBoxX chk显示隐藏供应商;
        public ButtonX btnAddTbl;
        public ButtonX btnDel;
        public ButtonX btnExportToXls;
        /// <summary>
        /// Hidden when the form opens.
        /// </summary>
        public ButtonX btnAright;
        public ButtonX btnInput;
        public ButtonX btnOutput;
        public ButtonX btnQueryDoc;
        public Frm_Supplier()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns null, so this form offers no document-header grid.
        /// </summary>
        public override DataGridView 单据信息列表
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Likewise null for the document-detail grid.
        /// </summary>
        public override DataGridView 单据明细列表
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Matches the Win32 CPINFO layout: a uint then fixed 2-byte and 12-byte arrays with no
        /// padding, 4 + 2 + 12 = 18 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct CPINFO
        {
            public uint MaxCharSize;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DefaultChar;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] LeadByte;
        }

        /// <summary>
        /// Also restyles myGroupBox1 and uses btn预览单据打印 and IList32 without creating them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn保存单据资料 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv供应商资料 = new System.Windows.Forms.DataGridView();
            this.供应商名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.传真 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.邮编 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所在 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库授信额度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付账款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.chk显示隐藏供应商 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnAddTbl = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnExportToXls = new DevComponents.DotNetBar.ButtonX();
            this.btnAright = new DevComponents.DotNetBar.ButtonX();
            this.btnInput = new DevComponents.DotNetBar.ButtonX();
            this.btnOutput = new DevComponents.DotNetBar.ButtonX();
            this.btnQueryDoc = new DevComponents.DotNetBar.ButtonX();
            this.LvwGysApply = new System.Windows.Forms.ListView();
            this.DJ_BH = new System.Windows.Forms.ColumnHeader();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.GYSBH = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.rTextBoxX供应商ID = new Frame.TextNumBox();
            this.AddTBut = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDel1 = new DevComponents.DotNetBar.ButtonX();
            this.panel6 = new DevComponents.DotNetBar.PanelEx();
            this.panelBalanceGysNo = new DevComponents.DotNetBar.PanelEx();
            this.tabItemApply = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbAccount = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab供应商资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab单据列表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.columnHeader81 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader82 = new System.Windows.Forms.ColumnHeader();
            this.myGroupBox1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv供应商资料)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Location = new System.Drawing.Point(4, 3);
            this.myGroupBox1.Style.BackColorGradientAngle = 90;
            this.myGroupBox1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.myGroupBox1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.myGroupBox1.Style.BorderBottomWidth = 1;
            this.myGroupBox1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.myGroupBox1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.myGroupBox1.Style.BorderLeftWidth = 1;
            this.myGroupBox1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.myGroupBox1.Style.BorderRightWidth = 1;
            this.myGroupBox1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.myGroupBox1.Style.BorderTopWidth = 1;
            this.myGroupBox1.Style.CornerDiameter = 4;
            this.myGroupBox1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.myGroupBox1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.myGroupBox1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.myGroupBox1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.myGroupBox1.Titel = "选择供应商";
            // 
            // btn保存单据资料
            // 
            this.btn保存单据资料.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn保存单据资料.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn保存单据资料.Location = new System.Drawing.Point(2, 328);
            this.btn保存单据资料.Name = "btn保存单据资料";
            this.btn保存单据资料.Size = new System.Drawing.Size(75, 23);
            this.btn保存单据资料.TabIndex = 25;
            this.btn保存单据资料.Text = "保存数据";
            this.btn保存单据资料.Click += new System.EventHandler(this.btn保存单据资料_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(btn预览单据打印);
            this.panelEx1.Controls.Add(this.btn保存单据资料);
            this.panelEx1.Controls.Add(this.tabControl1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(2, 55);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(933, 353);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 22;
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(933, 353);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.TabIndex = 24;
            this.tabControl1.Tabs.Add(this.tab供应商资料);
            this.tabControl1.Tabs.Add(this.tabItemApply);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv供应商资料);
            this.tabControlPanel1.Controls.Add(this.button1);
            this.tabControlPanel1.Controls.Add(this.chk显示隐藏供应商);
            this.tabControlPanel1.Controls.Add(this.btnAddTbl);
            this.tabControlPanel1.Controls.Add(this.btnDel);
            this.tabControlPanel1.Controls.Add(this.btnExportToXls);
            this.tabControlPanel1.Controls.Add(this.btnAright);
            this.tabControlPanel1.Controls.Add(this.btnInput);
            this.tabControlPanel1.Controls.Add(this.btnOutput);
            this.tabControlPanel1.Controls.Add(this.btnQueryDoc);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(932, 326);
            this.tabControlPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground2;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
            this.tabControlPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab供应商资料;
            // 
            // dgv供应商资料
            // 
            this.dgv供应商资料.AllowUserToAddRows = false;
            this.dgv供应商资料.AllowUserToDeleteRows = false;
            this.dgv供应商资料.AllowUserToOrderColumns = true;
            this.dgv供应商资料.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv供应商资料.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv供应商资料.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv供应商资料.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商名,
            this.供应商编号,
            this.订购员,
            this.业务员,
            this.传真,
            this.地址,
            this.邮编,
            this.所在,
            this.仓库授信额度,
            this.应付账款});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv供应商资料.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv供应商资料.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgv供应商资料.Location = new System.Drawing.Point(5, 40);
            this.dgv供应商资料.MultiSelect = false;
            this.dgv供应商资料.Name = "dgv供应商资料";
            this.dgv供应商资料.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv供应商资料.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv供应商资料.RowHeadersWidth = 30;
            this.dgv供应商资料.RowTemplate.Height = 23;
            this.dgv供应商资料.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv供应商资料.Size = new System.Drawing.Size(920, 287);
            this.dgv供应商资料.TabIndex = 11;
            this.dgv供应商资料.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv供应商资料_CellDoubleClick);
            this.dgv供应商资料.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv供应商资料_KeyDown);
            this.dgv供应商资料.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv供应商资料_MouseDown);
            // 
            // 供应商名
            // 
            this.供应商名.HeaderText = "供应商名";
            this.供应商名.Name = "供应商名";
            this.供应商名.ReadOnly = true;
            this.供应商名.Width = 150;
            // 
            // 供应商编号
            // 
            this.供应商编号.HeaderText = "供应商编号";
            this.供应商编号.Name = "供应商编号";
            this.供应商编号.ReadOnly = true;
            // 
            // 订购员
            // 
            this.订购员.HeaderText = "订购员";
            this.订购员.Name = "订购员";
            this.订购员.ReadOnly = true;
            // 
            // 业务员
            // 
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            // 
            // 传真
            // 
            this.传真.HeaderText = "传真";
            this.传真.Name = "传真";
            this.传真.ReadOnly = true;
            // 
            // 地址
            // 
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            this.地址.Width = 200;
            // 
            // 邮编
            // 
            this.邮编.HeaderText = "邮编";
            this.邮编.Name = "邮编";
            this.邮编.ReadOnly = true;
            // 
            // 所在
            // 
            this.所在.HeaderText = "所在";
            this.所在.Name = "所在";
            this.所在.ReadOnly = true;
            // 
            // 仓库授信额度
            // 
            this.仓库授信额度.HeaderText = "仓库授信额度";
            this.仓库授信额度.Name = "仓库授信额度";
            this.仓库授信额度.ReadOnly = true;
            // 
            // 应付账款
            // 
            this.应付账款.HeaderText = "应付账款";
            this.应付账款.Name = "应付账款";
            this.应付账款.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button1.Location = new System.Drawing.Point(677, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(137, 23);
            this.button1.TabIndex = 47;
            this.button1.Text = "供应商合并";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chk显示隐藏供应商
            // 
            this.chk显示隐藏供应商.AutoSize = true;
            this.chk显示隐藏供应商.BackgroundStyle.Class = "";
            this.chk显示隐藏供应商.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.SwitchOnOff;
            this.chk显示隐藏供应商.Checked = true;
            this.chk显示隐藏供应商.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk显示隐藏供应商.CheckValue = "Y";
            this.chk显示隐藏供应商.Location = new System.Drawing.Point(537, 12);
            this.chk显示隐藏供应商.Name = "chk显示隐藏供应商";
            this.chk显示隐藏供应商.Size = new System.Drawing.Size(135, 21);
            this.chk显示隐藏供应商.TabIndex = 41;
            this.chk显示隐藏供应商.Text = " 显示隐藏供应商";
            this.chk显示隐藏供应商.CheckedChanged += new System.EventHandler(this.chk显示隐藏供应商_CheckedChanged);
            // 
            // btnAddTbl
            // 
            this.btnAddTbl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddTbl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddTbl.Location = new System.Drawing.Point(7, 11);
            this.btnAddTbl.Name = "btnAddTbl";
            this.btnAddTbl.Size = new System.Drawing.Size(88, 23);
            this.btnAddTbl.TabIndex = 38;
            this.btnAddTbl.Text = "新建供应商";
            this.btnAddTbl.Click += new System.EventHandler(this.btnAddTbl_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Location = new System.Drawing.Point(342, 11);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 39;
            this.btnDel.Text = "删除行";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnExportToXls
            // 
            this.btnExportToXls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExportToXls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExportToXls.Location = new System.Drawing.Point(825, 11);
            this.btnExportToXls.Name = "btnExportToXls";
            this.btnExportToXls.Size = new System.Drawing.Size(75, 23);
            this.btnExportToXls.TabIndex = 42;
            this.btnExportToXls.Text = "输出excel";
            this.btnExportToXls.Click += new System.EventHandler(this.btnExportToXls_Click);
            // 
            // btnAright
            // 
            this.btnAright.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAright.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAright.Location = new System.Drawing.Point(265, 11);
            this.btnAright.Name = "btnAright";
            this.btnAright.Size = new System.Drawing.Size(75, 23);
            this.btnAright.TabIndex = 40;
            this.btnAright.Text = "统计表";
            this.btnAright.Visible = false;
            this.btnAright.Click += new System.EventHandler(this.btnAright_Click);
            // 
            // btnInput
            // 
            this.btnInput.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInput.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInput.Location = new System.Drawing.Point(103, 11);
            this.btnInput.Name = "btnInput";
            this.btnInput.Size = new System.Drawing.Size(75, 23);
            this.btnInput.TabIndex = 43;
            this.btnInput.Text = "导入excel";
            this.btnInput.Click += new System.EventHandler(this.btnInput_Click);

            // 
            // btnOutput
            // 
            this.btnOutput.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOutput.Location = new System.Drawing.Point(184, 11);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(75, 23);
            this.btnOutput.TabIndex = 44;
            this.btnOutput.Text = "输出excel";
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // btnQueryDoc
            // 
            this.btnQueryDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueryDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueryDoc.Location = new System.Drawing.Point(423, 11);
            this.btnQueryDoc.Name = "btnQueryDoc";
            this.btnQueryDoc.Size = new System.Drawing.Size(107, 23);
            this.btnQueryDoc.TabIndex = 48;
            this.btnQueryDoc.Text = "供应商单据查询";
            this.btnQueryDoc.Click += new System.EventHandler(this.btnQueryDoc_Click);
            // 
            // LvwGysApply
            // 
            this.LvwGysApply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LvwGysApply.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DJ_BH,
            this.columnHeader81,
            this.GYSBH,
            this.columnHeader6,
            this.columnHeader82});
            this.LvwGysApply.HideSelection = false;
            this.LvwGysApply.LargeImageList = this.IList32;
            this.LvwGysApply.Location = new System.Drawing.Point(0, 39);
            this.LvwGysApply.Name = "LvwGysApply";
            this.LvwGysApply.ShowItemToolTips = true;
            this.LvwGysApply.Size = new System.Drawing.Size(937, 318);
            this.LvwGysApply.TabIndex = 5;
            this.LvwGysApply.TileSize = new System.Drawing.Size(128, 32);
            this.LvwGysApply.UseCompatibleStateImageBehavior = false;
            this.LvwGysApply.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LvwGysCopyDoc_MouseDoubleClick);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(LvwGysApply);
            this.tabControlPanel3.Controls.Add(rTextBoxX供应商ID);
            this.tabControlPanel3.Controls.Add(AddTBut);
            this.tabControlPanel3.Controls.Add(label1);
            this.tabControlPanel3.Controls.Add(btnDel1);
            this.tabControlPanel3.Controls.Add(panel6);
            this.tabControlPanel3.Controls.Add(panelBalanceGysNo);
            this.tabControlPanel3.Controls.Add(tsb输出Excel1);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(932, 326);
            this.tabControlPanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground2;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
            this.tabControlPanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 4;
            this.tabControlPanel3.TabItem = this.tabItemApply;
            // 
            // rTextBoxX供应商ID
            // 
            this.rTextBoxX供应商ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.所有字符;
            this.rTextBoxX供应商ID.Location = new System.Drawing.Point(487, 10);
            this.rTextBoxX供应商ID.Name = "rTextBoxX供应商ID";
            this.rTextBoxX供应商ID.Size = new System.Drawing.Size(79, 21);
            this.rTextBoxX供应商ID.TabIndex = 25;
            this.rTextBoxX供应商ID.TabStop = false;
            // 
            // AddTBut
            // 
            this.AddTBut.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.AddTBut.Location = new System.Drawing.Point(929, 12);
            this.AddTBut.Name = "AddTBut";
            this.AddTBut.Size = new System.Drawing.Size(0, 18);
            this.AddTBut.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(392, 28);
            this.label1.TabIndex = 17;
            this.label1.Text = "             申请单菜单和历史申请单菜单内采购申请的单据，重新录入，保存后，将会生成供应商\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDel1
            // 
            this.btnDel1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel1.Location = new System.Drawing.Point(836, 7);
            this.btnDel1.Name = "btnDel1";
            this.btnDel1.Size = new System.Drawing.Size(41, 26);
            this.btnDel1.TabIndex = 7;
            this.btnDel1.Text = "删除";
            this.btnDel1.Click += new System.EventHandler(this.btnDel1_Click);
            // 
            // panel6
            // 
            this.panel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(1, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(930, 33);
            this.panel6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panel6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panel6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel6.Style.GradientAngle = 90;
            this.panel6.TabIndex = 43;
            // 
            // panelBalanceGysNo
            // 
            this.panelBalanceGysNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBalanceGysNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBalanceGysNo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBalanceGysNo.Location = new System.Drawing.Point(1, 289);
            this.panelBalanceGysNo.Name = "panelBalanceGysNo";
            this.panelBalanceGysNo.Padding = new System.Windows.Forms.Padding(3, 2, 6, 2);
            this.panelBalanceGysNo.Size = new System.Drawing.Size(930, 36);
            this.panelBalanceGysNo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBalanceGysNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelBalanceGysNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelBalanceGysNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBalanceGysNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelBalanceGysNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBalanceGysNo.Style.GradientAngle = 90;
            this.panelBalanceGysNo.TabIndex = 44;
            // 
            // tabItemApply
            // 
            this.tabItemApply.AttachedControl = this.tabControlPanel3;
            this.tabItemApply.Name = "tabItemApply";
            this.tabItemApply.Text = "供应商资料修改历史申请单";
            // 
            // tbAccount
            // 
            this.tbAccount.AttachedControl = this.tabControlPanel2;
            this.tbAccount.Name = "tbAccount";
            // 
            // tab供应商资料
            // 
            this.tab供应商资料.AttachedControl = this.tabControlPanel1;
            this.tab供应商资料.Name = "tab供应商资料";
            this.tab供应商资料.Text = "供应商资料";
            // 
            // tab单据列表
            // 
            this.tab单据列表.AttachedControl = this.tabControlPanel3;
            this.tab单据列表.Name = "tab单据列表";
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 0;
            // 
            // DJ_BH
            // 
            this.DJ_BH.Text = "单据编号";
            // 
            // columnHeader81
            // 
            this.columnHeader81.Text = "供应商名称";
            this.columnHeader81.Width = 200;            
            // 
            // GYSBH
            // 
            this.GYSBH.DisplayIndex = 2;
            this.GYSBH.Text = "供应商编号";
            this.GYSBH.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "操作员";
            // 
            // columnHeader82
            // 
            this.columnHeader82.Text = "业务员";
            // 
            // Frm_Supplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(937, 407);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.IFrmName = "ItemsSetting.Frm_Supplier";
            this.Name = "Frm_Supplier";
            this.Text = "供应商资料";
            this.Resize += new System.EventHandler(this.FrmurchaseStorage_Resize);
            this.Shown += new System.EventHandler(this.Frm_Shown);
            this.myGroupBox1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv供应商资料)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
