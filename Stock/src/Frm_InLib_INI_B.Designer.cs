namespace Stock
{
    public partial class Frm_InLib_INI_B
    {
        #region // 设计器自动生成代码
        /// <summary>
        /// 期初库存的界面: 控件与入库录入(Frm_InLib_Edit)相同的部分按它的布局摆放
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_InLib_INI_B));
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_打印价签 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.入库帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_按金额计算单价 = new System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核入库 = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.txt_单据号 = new Frame.TextNumBox();
            this.lb_单据号标示 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_票号 = new Frame.MyControls.LableLine(this.components);
            this.txt_日期 = new Frame.MyControls.LableLine(this.components);
            this.lb_单据号 = new Frame.MyControls.LableLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.txt_仓库 = new Frame.MyControls.LableLine(this.components);
            this.panel10 = new System.Windows.Forms.Panel();
            this.pic_Left = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pic_Right = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.txt_金额 = new Frame.MyControls.LableLine(this.components);
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.cb_备注 = new Common.MyComboBox();
            this.pic_RightBottom = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pic_LeftBottom = new System.Windows.Forms.PictureBox();
            this.txt_备注 = new Frame.MyControls.LableLine(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.MyControls.LableLine(this.components);
            this.txt_品种 = new Frame.MyControls.LableLine(this.components);
            this.lb_金额 = new System.Windows.Forms.Label();
            this.pic_Bottom = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lableLine2 = new Frame.MyControls.LableLine(this.components);
            this.lableLine1 = new Frame.MyControls.LableLine(this.components);
            this.pic_RightTop = new System.Windows.Forms.PictureBox();
            this.pic_LeftTop = new System.Windows.Forms.PictureBox();
            this.pic_Top = new System.Windows.Forms.PictureBox();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.contextMenuStrip_商品菜单.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ImgPanel_Center.SuspendLayout();
            this.panel_PicTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Left)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Right)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Bottom)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Top)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1026, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(936, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1026, 40);
            this.lb_Caption.TabIndex = 2;
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Size = new System.Drawing.Size(1026, 379);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_打印价签);
            this.panel_Bottom.Controls.Add(this.dgvToolButton_表格设置);
            this.panel_Bottom.Controls.Add(this.btn_删除单据);
            this.panel_Bottom.Controls.Add(this.btn_打印入库单);
            this.panel_Bottom.Controls.Add(this.btn_审核入库);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 316);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1026, 63);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_打印价签
            // 
            this.btn_打印价签.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印价签.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打印价签.Location = new System.Drawing.Point(324, 21);
            this.btn_打印价签.Name = "btn_打印价签";
            this.btn_打印价签.Size = new System.Drawing.Size(92, 23);
            this.btn_打印价签.TabIndex = 51;
            this.btn_打印价签.Text = "打印价签";
            this.btn_打印价签.Click += new System.EventHandler(this.btn_打印价签_Click);
            // 
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_表格设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_表格设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(842, 22);
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(105, 23);
            this.dgvToolButton_表格设置.TabIndex = 48;
            this.dgvToolButton_表格设置.Text = "界面";
            this.dgvToolButton_表格设置.Tooltip = "设置表格显示列";
            // 
            // dgv_Main
            // 
            this.dgv_Main.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgv_Main.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeight = 25;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.入库帐ID,
            this.入库票ID,
            this.商品ID,
            this.商家编码,
            this.品名,
            this.分类,
            this.规格,
            this.数量,
            this.单位,
            this.进价,
            this.金额,
            this.副数量,
            this.副单位,
            this.品牌,
            this.条码,
            this.商品备注,
            this.备注,
            this.空白,
            this.btn_删除行,
            this.序号,
            this.要保存吗});
            this.dgv_Main.ContextMenuStrip = this.contextMenuStrip_商品菜单;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgv_Main.Location = new System.Drawing.Point(0, 66);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Main.Size = new System.Drawing.Size(985, 122);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEnter);
            this.dgv_Main.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            this.dgv_Main.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Main_CellValidating);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            // 
            // 入库帐ID
            // 
            this.入库帐ID.DataPropertyName = "入库帐ID";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.入库帐ID.DefaultCellStyle = dataGridViewCellStyle4;
            this.入库帐ID.HeaderText = "入库帐ID";
            this.入库帐ID.Name = "入库帐ID";
            this.入库帐ID.ReadOnly = true;
            this.入库帐ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.入库帐ID.Visible = false;
            // 
            // 入库票ID
            // 
            this.入库票ID.DataPropertyName = "入库票ID";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.入库票ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            this.入库票ID.ReadOnly = true;
            this.入库票ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.入库票ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商品ID.DefaultCellStyle = dataGridViewCellStyle6;
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品ID.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商家编码.DefaultCellStyle = dataGridViewCellStyle7;
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商家编码.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.品名.DefaultCellStyle = dataGridViewCellStyle8;
            this.品名.HeaderText = "品名";
            this.品名.MinimumWidth = 120;
            this.品名.Name = "品名";
            this.品名.ReadOnly = false;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 180;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.分类.DefaultCellStyle = dataGridViewCellStyle9;
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.规格.DefaultCellStyle = dataGridViewCellStyle10;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle11;
            this.数量.HeaderText = "数量";
            this.数量.MaxInputLength = 10;
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 50;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.单位.DefaultCellStyle = dataGridViewCellStyle12;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 50;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle13;
            this.进价.HeaderText = "进价";
            this.进价.MaxInputLength = 12;
            this.进价.Name = "进价";
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 70;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.金额.DefaultCellStyle = dataGridViewCellStyle14;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.金额.Width = 70;
            // 
            // 副数量
            // 
            this.副数量.DataPropertyName = "副数量";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.副数量.DefaultCellStyle = dataGridViewCellStyle15;
            this.副数量.HeaderText = "副数量";
            this.副数量.MaxInputLength = 10;
            this.副数量.Name = "副数量";
            this.副数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.副数量.Width = 55;
            // 
            // 副单位
            // 
            this.副单位.DataPropertyName = "副单位";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.副单位.DefaultCellStyle = dataGridViewCellStyle16;
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            this.副单位.ReadOnly = true;
            this.副单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.副单位.Width = 55;
            // 
            // 序列号
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.品牌.DefaultCellStyle = dataGridViewCellStyle18;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 80;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.条码.DefaultCellStyle = dataGridViewCellStyle19;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.条码.Width = 80;
            // 
            // 有效期
            // 
            dataGridViewCellStyle20.NullValue = null;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商品备注.DefaultCellStyle = dataGridViewCellStyle21;
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            this.商品备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品备注.Visible = false;
            this.商品备注.Width = 75;
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.MaxInputLength = 80;
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 75;
            // 
            // 空白
            // 
            this.空白.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.空白.DefaultCellStyle = dataGridViewCellStyle22;
            this.空白.HeaderText = "";
            this.空白.Name = "空白";
            this.空白.ReadOnly = true;
            this.空白.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_删除行
            // 
            this.btn_删除行.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.btn_删除行.DataPropertyName = "";
            this.btn_删除行.HeaderText = "";
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_删除行.Text = "删除";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            this.btn_删除行.Width = 41;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.序号.DefaultCellStyle = dataGridViewCellStyle23;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Visible = false;
            // 
            // 要保存吗
            // 
            this.要保存吗.DataPropertyName = "要保存吗";
            this.要保存吗.HeaderText = "要保存吗";
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.ReadOnly = true;
            this.要保存吗.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.要保存吗.Visible = false;
            // 
            // contextMenuStrip_商品菜单
            // 
            this.contextMenuStrip_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_显示图片,
            this.ToolStripMenuItem_按金额计算单价,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem});
            this.contextMenuStrip_商品菜单.Name = "contextMenuStrip1";
            this.contextMenuStrip_商品菜单.Size = new System.Drawing.Size(197, 114);
            // 
            // ToolStripMenuItem_显示图片
            // 
            this.ToolStripMenuItem_显示图片.Name = "ToolStripMenuItem_显示图片";
            this.ToolStripMenuItem_显示图片.Size = new System.Drawing.Size(196, 22);
            this.ToolStripMenuItem_显示图片.Text = "打开显示图片";
            this.ToolStripMenuItem_显示图片.Click += new System.EventHandler(this.ToolStripMenuItem_显示图片_Click);
            // 
            // ToolStripMenuItem_按金额计算单价
            // 
            this.ToolStripMenuItem_按金额计算单价.Name = "ToolStripMenuItem_按金额计算单价";
            this.ToolStripMenuItem_按金额计算单价.Size = new System.Drawing.Size(196, 22);
            this.ToolStripMenuItem_按金额计算单价.Text = "按金额计算单价";
            this.ToolStripMenuItem_按金额计算单价.Click += new System.EventHandler(this.ToolStripMenuItem_按金额计算单价_Click);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除单据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除单据.Location = new System.Drawing.Point(235, 21);
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Size = new System.Drawing.Size(89, 23);
            this.btn_删除单据.TabIndex = 2;
            this.btn_删除单据.Text = "删除单据";
            this.btn_删除单据.Click += new System.EventHandler(this.btn_删除单据_Click);
            // 
            // btn_打印入库单
            // 
            this.btn_打印入库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印入库单.Location = new System.Drawing.Point(123, 4);
            this.btn_打印入库单.Name = "btn_打印入库单";
            this.btn_打印入库单.Size = new System.Drawing.Size(103, 54);
            this.btn_打印入库单.TabIndex = 1;
            this.btn_打印入库单.Text = "打印入库单";
            this.btn_打印入库单.Click += new System.EventHandler(this.btn_打印入库单_Click);
            // 
            // btn_审核入库
            // 
            this.btn_审核入库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_审核入库.Location = new System.Drawing.Point(14, 4);
            this.btn_审核入库.Name = "btn_审核入库";
            this.btn_审核入库.Size = new System.Drawing.Size(103, 54);
            this.btn_审核入库.TabIndex = 0;
            this.btn_审核入库.Text = "＋  审核入库";
            this.btn_审核入库.Click += new System.EventHandler(this.btn_审核入库_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ImgPanel_Center);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel14);
            this.panel2.Controls.Add(this.panel13);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1026, 316);
            this.panel2.TabIndex = 33;
            // 
            // ImgPanel_Center
            // 
            this.ImgPanel_Center.BackColor = System.Drawing.Color.White;
            this.ImgPanel_Center.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Center.BackgroundImage")));
            this.ImgPanel_Center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_Center.Controls.Add(this.dgv_Main);
            this.ImgPanel_Center.Controls.Add(this.panel_PicTop);
            this.ImgPanel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgPanel_Center.Location = new System.Drawing.Point(18, 60);
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            this.ImgPanel_Center.Size = new System.Drawing.Size(985, 188);
            this.ImgPanel_Center.TabIndex = 0;
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.BackColor = System.Drawing.Color.White;
            this.panel_PicTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_PicTop.Controls.Add(this.txt_单据号);
            this.panel_PicTop.Controls.Add(this.lb_单据号标示);
            this.panel_PicTop.Controls.Add(this.dtp_日期);
            this.panel_PicTop.Controls.Add(this.label4);
            this.panel_PicTop.Controls.Add(this.txt_票号);
            this.panel_PicTop.Controls.Add(this.txt_日期);
            this.panel_PicTop.Controls.Add(this.lb_单据号);
            this.panel_PicTop.Controls.Add(this.label1);
            this.panel_PicTop.Controls.Add(this.label2);
            this.panel_PicTop.Controls.Add(this.cb_仓库);
            this.panel_PicTop.Controls.Add(this.txt_仓库);
            this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicTop.Location = new System.Drawing.Point(0, 0);
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Size = new System.Drawing.Size(985, 66);
            this.panel_PicTop.TabIndex = 0;
            this.panel_PicTop.MouseLeave += new System.EventHandler(this.panel_PicTop_MouseLeave);
            // 
            // txt_单据号
            // 
            this.txt_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_单据号.Border.Class = "TextBoxBorder";
            this.txt_单据号.FocusHighlightEnabled = true;
            this.txt_单据号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_单据号.Location = new System.Drawing.Point(544, 36);
            this.txt_单据号.MaxLength = 20;
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Size = new System.Drawing.Size(272, 23);
            this.txt_单据号.TabIndex = 35;
            this.txt_单据号.Visible = false;
            this.txt_单据号.TextChanged += new System.EventHandler(this.txt_单据号_TextChanged);
            this.txt_单据号.Leave += new System.EventHandler(this.txt_单据号_Leave);
            this.txt_单据号.MouseLeave += new System.EventHandler(this.txt_单据号_MouseLeave);
            // 
            // lb_单据号标示
            // 
            this.lb_单据号标示.AutoSize = true;
            this.lb_单据号标示.Location = new System.Drawing.Point(490, 41);
            this.lb_单据号标示.Name = "lb_单据号标示";
            this.lb_单据号标示.Size = new System.Drawing.Size(49, 14);
            this.lb_单据号标示.TabIndex = 34;
            this.lb_单据号标示.Text = "单据号：";
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_日期.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.dtp_日期.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dtp_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dtp_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.FocusHighlightEnabled = true;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_日期.IsPopupCalendarOpen = false;
            this.dtp_日期.Location = new System.Drawing.Point(867, 8);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(112, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 1;
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(826, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 29;
            this.label4.Text = "仓库：";
            // 
            // 
            // 
            this.txt_票号.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票号.BackgroundStyle.BorderBottomColor = System.Drawing.Color.White;
            this.txt_票号.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_票号.BackgroundStyle.Class = "";
            this.txt_票号.ForeColor = System.Drawing.Color.White;
            this.txt_票号.Location = new System.Drawing.Point(65, 11);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(105, 16);
            this.txt_票号.TabIndex = 3;
            // 
            // txt_日期
            // 
            this.txt_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_日期.BackgroundStyle.Class = "";
            this.txt_日期.ForeColor = System.Drawing.Color.Black;
            this.txt_日期.Location = new System.Drawing.Point(867, 10);
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Size = new System.Drawing.Size(112, 19);
            this.txt_日期.TabIndex = 33;
            // 
            // lb_单据号
            // 
            this.lb_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lb_单据号.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_单据号.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.lb_单据号.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_单据号.BackgroundStyle.Class = "";
            this.lb_单据号.ForeColor = System.Drawing.Color.Black;
            this.lb_单据号.Location = new System.Drawing.Point(545, 38);
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.Size = new System.Drawing.Size(271, 19);
            this.lb_单据号.TabIndex = 33;
            this.lb_单据号.MouseEnter += new System.EventHandler(this.lb_单据号_MouseEnter);
            // 
            // 
            // 
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 27;
            this.label1.Text = "备注：";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(826, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 28;
            this.label2.Text = "日期：";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.ItemHeight = 17;
            this.cb_仓库.Location = new System.Drawing.Point(864, 35);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(117, 23);
            this.cb_仓库.TabIndex = 9;
            this.cb_仓库.Visible = false;
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            this.cb_仓库.MouseLeave += new System.EventHandler(this.cb_仓库_MouseLeave);
            // 
            // 
            // 
            // 
            // txt_仓库
            // 
            this.txt_仓库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_仓库.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_仓库.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_仓库.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_仓库.BackgroundStyle.Class = "";
            this.txt_仓库.ForeColor = System.Drawing.Color.Black;
            this.txt_仓库.Location = new System.Drawing.Point(867, 38);
            this.txt_仓库.Name = "txt_仓库";
            this.txt_仓库.Size = new System.Drawing.Size(112, 19);
            this.txt_仓库.TabIndex = 1;
            this.txt_仓库.MouseEnter += new System.EventHandler(this.txt_仓库_MouseEnter);
            // 
            // 
            // 
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pic_Left);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(0, 60);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(18, 188);
            this.panel10.TabIndex = 3;
            // 
            // pic_Left
            // 
            this.pic_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Left.BackgroundImage")));
            this.pic_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Left.Location = new System.Drawing.Point(0, 0);
            this.pic_Left.Name = "pic_Left";
            this.pic_Left.Size = new System.Drawing.Size(18, 188);
            this.pic_Left.TabIndex = 4;
            this.pic_Left.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pic_Right);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(1003, 60);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(23, 188);
            this.panel7.TabIndex = 2;
            // 
            // pic_Right
            // 
            this.pic_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Right.BackgroundImage")));
            this.pic_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Right.Location = new System.Drawing.Point(0, 0);
            this.pic_Right.Name = "pic_Right";
            this.pic_Right.Size = new System.Drawing.Size(23, 188);
            this.pic_Right.TabIndex = 7;
            this.pic_Right.TabStop = false;
            // 
            // panel14
            // 
            this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel14.Controls.Add(this.txt_金额);
            this.panel14.Controls.Add(this.btn_商品菜单);
            this.panel14.Controls.Add(this.btn_小资料);
            this.panel14.Controls.Add(this.pic_RightBottom);
            this.panel14.Controls.Add(this.cb_备注);
            this.panel14.Controls.Add(this.label6);
            this.panel14.Controls.Add(this.pic_LeftBottom);
            this.panel14.Controls.Add(this.txt_备注);
            this.panel14.Controls.Add(this.label7);
            this.panel14.Controls.Add(this.label3);
            this.panel14.Controls.Add(this.txt_数量);
            this.panel14.Controls.Add(this.txt_品种);
            this.panel14.Controls.Add(this.lb_金额);
            this.panel14.Controls.Add(this.pic_Bottom);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 248);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1026, 68);
            this.panel14.TabIndex = 0;
            // 
            // txt_金额
            // 
            this.txt_金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_金额.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            // 
            // 
            // 
            this.txt_金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_金额.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_金额.BackgroundStyle.Class = "";
            this.txt_金额.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_金额.Location = new System.Drawing.Point(903, 7);
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(85, 19);
            this.txt_金额.TabIndex = 3;
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品菜单.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_商品菜单.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.btn_商品菜单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_商品菜单.Location = new System.Drawing.Point(583, 6);
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Size = new System.Drawing.Size(71, 22);
            this.btn_商品菜单.TabIndex = 35;
            this.btn_商品菜单.Text = "更多  ";
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_小资料.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.btn_小资料.Location = new System.Drawing.Point(551, 4);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_资料分类 = Common.Small_Class.摘要_采购;
            this.btn_小资料.Set_绑定MyComboBox = this.cb_备注;
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 34;
            // 
            // cb_备注
            // 
            this.cb_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_备注.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_备注.FormattingEnabled = true;
            this.cb_备注.ItemHeight = 17;
            this.cb_备注.Location = new System.Drawing.Point(100, 4);
            this.cb_备注.MaxLength = 80;
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Size = new System.Drawing.Size(447, 23);
            this.cb_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_备注.TabIndex = 0;
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            // 
            // pic_RightBottom
            // 
            this.pic_RightBottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_RightBottom.Image = ((System.Drawing.Image)(resources.GetObject("pic_RightBottom.Image")));
            this.pic_RightBottom.Location = new System.Drawing.Point(951, 0);
            this.pic_RightBottom.Name = "pic_RightBottom";
            this.pic_RightBottom.Size = new System.Drawing.Size(75, 68);
            this.pic_RightBottom.TabIndex = 6;
            this.pic_RightBottom.TabStop = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label6.Location = new System.Drawing.Point(656, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "入库票号：";
            // 
            // pic_LeftBottom
            // 
            this.pic_LeftBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_LeftBottom.Image = ((System.Drawing.Image)(resources.GetObject("pic_LeftBottom.Image")));
            this.pic_LeftBottom.Location = new System.Drawing.Point(0, 0);
            this.pic_LeftBottom.Name = "pic_LeftBottom";
            this.pic_LeftBottom.Size = new System.Drawing.Size(60, 68);
            this.pic_LeftBottom.TabIndex = 5;
            this.pic_LeftBottom.TabStop = false;
            // 
            // txt_备注
            // 
            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_备注.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            // 
            // 
            // 
            this.txt_备注.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_备注.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_备注.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_备注.BackgroundStyle.Class = "";
            this.txt_备注.ForeColor = System.Drawing.Color.Black;
            this.txt_备注.Location = new System.Drawing.Point(101, 6);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(446, 19);
            this.txt_备注.TabIndex = 33;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label7.Location = new System.Drawing.Point(771, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "数量";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label3.Location = new System.Drawing.Point(65, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "备注";
            // 
            // txt_数量
            // 
            this.txt_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_数量.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            // 
            // 
            // 
            this.txt_数量.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_数量.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_数量.BackgroundStyle.Class = "";
            this.txt_数量.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量.Location = new System.Drawing.Point(808, 6);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(58, 19);
            this.txt_数量.TabIndex = 2;
            // 
            // txt_品种
            // 
            this.txt_品种.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_品种.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            // 
            // 
            // 
            this.txt_品种.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_品种.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品种.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_品种.BackgroundStyle.Class = "";
            this.txt_品种.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品种.Location = new System.Drawing.Point(721, 6);
            this.txt_品种.Name = "txt_品种";
            this.txt_品种.Size = new System.Drawing.Size(40, 19);
            this.txt_品种.TabIndex = 1;
            // 
            // lb_金额
            // 
            this.lb_金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_金额.AutoSize = true;
            this.lb_金额.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.lb_金额.Location = new System.Drawing.Point(872, 8);
            this.lb_金额.Name = "lb_金额";
            this.lb_金额.Size = new System.Drawing.Size(35, 14);
            this.lb_金额.TabIndex = 14;
            this.lb_金额.Text = "金额";
            // 
            // pic_Bottom
            // 
            this.pic_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Bottom.BackgroundImage")));
            this.pic_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Bottom.Location = new System.Drawing.Point(0, 0);
            this.pic_Bottom.Name = "pic_Bottom";
            this.pic_Bottom.Size = new System.Drawing.Size(1026, 68);
            this.pic_Bottom.TabIndex = 81;
            this.pic_Bottom.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lb_PiaoTitle);
            this.panel13.Controls.Add(this.lableLine2);
            this.panel13.Controls.Add(this.lableLine1);
            this.panel13.Controls.Add(this.pic_RightTop);
            this.panel13.Controls.Add(this.pic_LeftTop);
            this.panel13.Controls.Add(this.pic_Top);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1026, 60);
            this.panel13.TabIndex = 0;
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_PiaoTitle.AutoSize = true;
            this.lb_PiaoTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lb_PiaoTitle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_PiaoTitle.Location = new System.Drawing.Point(486, 22);
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Size = new System.Drawing.Size(109, 20);
            this.lb_PiaoTitle.TabIndex = 10;
            this.lb_PiaoTitle.Text = "进货入库单";
            // 
            // lableLine2
            // 
            this.lableLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.lableLine2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lableLine2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine2.BackgroundStyle.BorderBottomWidth = 1;
            this.lableLine2.BackgroundStyle.Class = "";
            this.lableLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine2.Location = new System.Drawing.Point(480, 47);
            this.lableLine2.Name = "lableLine2";
            this.lableLine2.Size = new System.Drawing.Size(127, 2);
            this.lableLine2.TabIndex = 12;
            // 
            // lableLine1
            // 
            this.lableLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.lableLine1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lableLine1.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine1.BackgroundStyle.BorderBottomWidth = 1;
            this.lableLine1.BackgroundStyle.Class = "";
            this.lableLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine1.Location = new System.Drawing.Point(480, 44);
            this.lableLine1.Name = "lableLine1";
            this.lableLine1.Size = new System.Drawing.Size(127, 2);
            this.lableLine1.TabIndex = 11;
            // 
            // pic_RightTop
            // 
            this.pic_RightTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_RightTop.Image = ((System.Drawing.Image)(resources.GetObject("pic_RightTop.Image")));
            this.pic_RightTop.Location = new System.Drawing.Point(951, 0);
            this.pic_RightTop.Name = "pic_RightTop";
            this.pic_RightTop.Size = new System.Drawing.Size(75, 60);
            this.pic_RightTop.TabIndex = 3;
            this.pic_RightTop.TabStop = false;
            // 
            // pic_LeftTop
            // 
            this.pic_LeftTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_LeftTop.Image = ((System.Drawing.Image)(resources.GetObject("pic_LeftTop.Image")));
            this.pic_LeftTop.Location = new System.Drawing.Point(0, 0);
            this.pic_LeftTop.Name = "pic_LeftTop";
            this.pic_LeftTop.Size = new System.Drawing.Size(60, 60);
            this.pic_LeftTop.TabIndex = 2;
            this.pic_LeftTop.TabStop = false;
            // 
            // pic_Top
            // 
            this.pic_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Top.BackgroundImage")));
            this.pic_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Top.Location = new System.Drawing.Point(0, 0);
            this.pic_Top.Name = "pic_Top";
            this.pic_Top.Size = new System.Drawing.Size(1026, 60);
            this.pic_Top.TabIndex = 13;
            this.pic_Top.TabStop = false;
            // 
            // Frm_InLib_Edit
            // 
            this.ClientSize = new System.Drawing.Size(1026, 419);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Frm_InLib_INI_B";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "期初库存";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InLib_INI_B_FormClosing);
            this.Load += new System.EventHandler(this.Frm_InLib_INI_B_Load);
            this.Shown += new System.EventHandler(this.Frm_InLib_INI_B_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.contextMenuStrip_商品菜单.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ImgPanel_Center.ResumeLayout(false);
            this.panel_PicTop.ResumeLayout(false);
            this.panel_PicTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Left)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Right)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Bottom)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Top)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
