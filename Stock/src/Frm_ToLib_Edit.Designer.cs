namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ToLib_Edit));
            this.splitC_Main = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            帐供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            调库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            调库帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lb_日期 = new Frame.MyControls.LableLine(this.components);
            this.lb_到仓库 = new Frame.MyControls.LableLine(this.components);
            this.lb_从仓库 = new Frame.MyControls.LableLine(this.components);
            this.lb_金额 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_票号 = new Frame.MyControls.LableLine(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lableLine5 = new Frame.MyControls.LableLine(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cb_备注 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine(this.components);
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.txt_品种 = new Frame.MyControls.LableLine(this.components);
            this.lableLine4 = new Frame.MyControls.LableLine(this.components);
            this.panel14 = new System.Windows.Forms.Panel();
            this.txt_调库金额 = new Frame.MyControls.LableLine(this.components);
            this.txt_数量 = new Frame.MyControls.LableLine(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pic_RightTop = new System.Windows.Forms.PictureBox();
            this.pic_RightBottom = new System.Windows.Forms.PictureBox();
            this.pic_LeftTop = new System.Windows.Forms.PictureBox();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_打印调库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.pic_Top = new System.Windows.Forms.PictureBox();
            this.pic_Bottom = new System.Windows.Forms.PictureBox();
            this.pic_Right = new System.Windows.Forms.PictureBox();
            this.pic_Left = new System.Windows.Forms.PictureBox();
            this.pic_LeftBottom = new System.Windows.Forms.PictureBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_序列号 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_审核 = new DevComponents.DotNetBar.ButtonX();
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Bottom)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftTop)).BeginInit();
            this.contextMenuStrip_回收站.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitC_Main)).BeginInit();
            this.splitC_Main.Panel2.SuspendLayout();
            this.splitC_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // this.panel_Main
            // 
            this.panel_Main.Controls.Add(this.splitC_Main);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Size = new System.Drawing.Size(864, 393);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // this.panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(864, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Close.Location = new System.Drawing.Point(774, 0);

            this.lb_Caption.Size = new System.Drawing.Size(864, 40);
            this.lb_Caption.Text = "";
            // 
            // splitC_Main
            // 
            this.splitC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC_Main.Location = new System.Drawing.Point(0, 0);
            this.splitC_Main.Name = "splitC_Main";
            this.splitC_Main.Panel1Collapsed = true;
            this.splitC_Main.Panel1MinSize = 1;
            this.splitC_Main.Panel2.Controls.Add(this.panel2);
            this.splitC_Main.Size = new System.Drawing.Size(864, 330);
            this.splitC_Main.SplitterDistance = 25;
            this.splitC_Main.SplitterWidth = 5;
            this.splitC_Main.TabIndex = 35;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.ImgPanel_Center);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel14);
            this.panel2.Controls.Add(this.panel13);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(864, 330);
            this.panel2.TabIndex = 34;
            // 
            // ImgPanel_Center
            // 
            this.ImgPanel_Center.BackColor = System.Drawing.Color.Transparent;
            this.ImgPanel_Center.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Center.BackgroundImage")));
            this.ImgPanel_Center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_Center.Controls.Add(this.btn_选择商品);
            this.ImgPanel_Center.Controls.Add(this.dgv_Main);
            this.ImgPanel_Center.Controls.Add(this.panel_PicTop);
            this.ImgPanel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgPanel_Center.Location = new System.Drawing.Point(17, 60);
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            this.ImgPanel_Center.Size = new System.Drawing.Size(824, 202);
            this.ImgPanel_Center.TabIndex = 0;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeight = 25;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            拼音码,
            帐供应商ID,
            调库票ID,
            调库帐ID,
            商品ID,
            仓库ID,
            商家编码,
            品名,
            规格,
            单位,
            数量,
            进价,
            金额,
            副数量,
            副单位,
            批号,
            仓库,
            时间,
            序号,
            序列号,
            品牌,
            条码,
            要保存吗,
            空白,
            this.btn_删除行});
            this.dgv_Main.ContextMenuStrip = this.contextMenuStrip_商品菜单;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(223)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgv_Main.Location = new System.Drawing.Point(0, 42);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.Size = new System.Drawing.Size(824, 160);
            this.dgv_Main.TabIndex = 3;
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEnter);
            this.dgv_Main.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Main_ColumnWidthChanged);
            this.dgv_Main.CurrentCellChanged += new System.EventHandler(this.dgv_Main_CurrentCellChanged);
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            this.dgv_Main.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Main_Scroll);
            // 
            // 拼音码
            // 
            拼音码.DataPropertyName = "拼音码";
            拼音码.HeaderText = "拼音码";
            拼音码.MaxInputLength = 100;
            拼音码.Name = "拼音码";
            拼音码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            拼音码.Width = 70;
            // 
            // 帐供应商ID
            // 
            帐供应商ID.DataPropertyName = "帐供应商ID";
            帐供应商ID.HeaderText = "帐供应商ID";
            帐供应商ID.Name = "帐供应商ID";
            帐供应商ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            帐供应商ID.Visible = false;
            // 
            // 调库票ID
            // 
            调库票ID.DataPropertyName = "调库票ID";
            调库票ID.HeaderText = "调库票ID";
            调库票ID.Name = "调库票ID";
            调库票ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            调库票ID.Visible = false;
            // 
            // 调库帐ID
            // 
            调库帐ID.DataPropertyName = "调库帐ID";
            调库帐ID.HeaderText = "调库帐ID";
            调库帐ID.Name = "调库帐ID";
            调库帐ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            调库帐ID.Visible = false;
            // 
            // 商品ID
            // 
            商品ID.DataPropertyName = "商品ID";
            商品ID.HeaderText = "商品ID";
            商品ID.Name = "商品ID";
            商品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            商品ID.Visible = false;
            // 
            // 仓库ID
            // 
            仓库ID.DataPropertyName = "仓库ID";
            仓库ID.HeaderText = "仓库ID";
            仓库ID.Name = "仓库ID";
            仓库ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            仓库ID.Visible = false;
            // 
            // 商家编码
            // 
            商家编码.DataPropertyName = "商家编码";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            商家编码.DefaultCellStyle = dataGridViewCellStyle4;
            商家编码.HeaderText = "商家编码";
            商家编码.Name = "商家编码";
            商家编码.ReadOnly = true;
            商家编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            商家编码.Visible = false;
            // 
            // 品名
            // 
            品名.DataPropertyName = "品名";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            品名.DefaultCellStyle = dataGridViewCellStyle5;
            品名.HeaderText = "品名";
            品名.MinimumWidth = 120;
            品名.Name = "品名";
            品名.ReadOnly = true;
            品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            品名.Width = 180;
            // 
            // 规格
            // 
            规格.DataPropertyName = "规格";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            规格.DefaultCellStyle = dataGridViewCellStyle6;
            规格.HeaderText = "规格";
            规格.Name = "规格";
            规格.ReadOnly = true;
            规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            单位.DataPropertyName = "单位";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            单位.DefaultCellStyle = dataGridViewCellStyle7;
            单位.HeaderText = "单位";
            单位.Name = "单位";
            单位.ReadOnly = true;
            单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            单位.Width = 50;
            // 
            // 数量
            // 
            数量.DataPropertyName = "数量";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            数量.DefaultCellStyle = dataGridViewCellStyle8;
            数量.HeaderText = "数量";
            数量.MaxInputLength = 14;
            数量.Name = "数量";
            数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            数量.Width = 50;
            // 
            // 进价
            // 
            进价.DataPropertyName = "进价";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            进价.DefaultCellStyle = dataGridViewCellStyle9;
            进价.HeaderText = "进价";
            进价.Name = "进价";
            进价.ReadOnly = true;
            进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            进价.Width = 70;
            // 
            // 金额
            // 
            金额.DataPropertyName = "金额";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            金额.DefaultCellStyle = dataGridViewCellStyle10;
            金额.HeaderText = "金额";
            金额.Name = "金额";
            金额.ReadOnly = true;
            金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            金额.Width = 70;
            // 
            // 副数量
            // 
            副数量.DataPropertyName = "副数量";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            副数量.DefaultCellStyle = dataGridViewCellStyle11;
            副数量.HeaderText = "副数量";
            副数量.Name = "副数量";
            副数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            副数量.Width = 55;
            // 
            // 副单位
            // 
            副单位.DataPropertyName = "副单位";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            副单位.DefaultCellStyle = dataGridViewCellStyle12;
            副单位.HeaderText = "副单位";
            副单位.Name = "副单位";
            副单位.ReadOnly = true;
            副单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            副单位.Width = 55;
            // 
            // 批号
            // 
            批号.DataPropertyName = "批号";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            批号.DefaultCellStyle = dataGridViewCellStyle13;
            批号.HeaderText = "批号";
            批号.MaxInputLength = 20;
            批号.Name = "批号";
            批号.ReadOnly = true;
            批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            批号.Visible = false;
            // 
            // 仓库
            // 
            仓库.DataPropertyName = "StorageName";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            仓库.DefaultCellStyle = dataGridViewCellStyle14;
            仓库.HeaderText = "仓库";
            仓库.Name = "仓库";
            仓库.ReadOnly = true;
            仓库.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            仓库.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            仓库.Visible = false;
            仓库.Width = 70;
            // 
            // 时间
            // 
            时间.DataPropertyName = "时间";
            时间.HeaderText = "时间";
            时间.Name = "时间";
            时间.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            时间.Visible = false;
            // 
            // 序号
            // 
            序号.DataPropertyName = "序号";
            序号.HeaderText = "序号";
            序号.Name = "序号";
            序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            序号.Visible = false;
            // 
            // 序列号
            // 
            序列号.DataPropertyName = "序列号";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            序列号.DefaultCellStyle = dataGridViewCellStyle15;
            序列号.HeaderText = "序列号";
            序列号.Name = "序列号";
            序列号.ReadOnly = true;
            序列号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            序列号.Visible = false;
            // 
            // 品牌
            // 
            品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            品牌.DefaultCellStyle = dataGridViewCellStyle16;
            品牌.HeaderText = "品牌";
            品牌.Name = "品牌";
            品牌.ReadOnly = true;
            品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            品牌.Visible = false;
            // 
            // 条码
            // 
            条码.DataPropertyName = "条码";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            条码.DefaultCellStyle = dataGridViewCellStyle17;
            条码.HeaderText = "条码";
            条码.Name = "条码";
            条码.ReadOnly = true;
            条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 要保存吗
            // 
            要保存吗.DataPropertyName = "要保存吗";
            要保存吗.HeaderText = "要保存吗";
            要保存吗.Name = "要保存吗";
            要保存吗.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            要保存吗.Visible = false;
            // 
            // 空白
            // 
            空白.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            空白.DefaultCellStyle = dataGridViewCellStyle18;
            空白.HeaderText = "";
            空白.Name = "空白";
            空白.ReadOnly = true;
            空白.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_删除行
            // 
            this.btn_删除行.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.btn_删除行.DataPropertyName = "删除";
            this.btn_删除行.HeaderText = "删除";
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.ReadOnly = true;
            this.btn_删除行.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_删除行.Text = "删除";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            this.btn_删除行.Width = 41;
            // 
            // panel13
            // 
            this.panel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel13.Controls.Add(this.lableLine4);
            this.panel13.Controls.Add(this.lableLine5);
            this.panel13.Controls.Add(this.lb_PiaoTitle);
            this.panel13.Controls.Add(this.pic_RightTop);
            this.panel13.Controls.Add(this.pic_Top);
            this.panel13.Controls.Add(this.pic_LeftTop);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(864, 60);
            this.panel13.TabIndex = 0;
            // 
            // lb_日期
            // 
            this.lb_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lb_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_日期.BackgroundStyle.Class = "";
            this.lb_日期.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lb_日期.Location = new System.Drawing.Point(216, 11);
            this.lb_日期.Name = "lb_日期";
            this.lb_日期.Size = new System.Drawing.Size(129, 19);
            this.lb_日期.TabIndex = 8;
            this.lb_日期.MouseEnter += new System.EventHandler(this.lb_备注_MouseEnter);
            // 
            // lb_到仓库
            // 
            this.lb_到仓库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_到仓库.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_到仓库.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_到仓库.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_到仓库.BackgroundStyle.Class = "";
            this.lb_到仓库.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_到仓库.Location = new System.Drawing.Point(712, 14);
            this.lb_到仓库.Name = "lb_到仓库";
            this.lb_到仓库.Size = new System.Drawing.Size(105, 18);
            this.lb_到仓库.TabIndex = 8;
            // 
            // lb_从仓库
            // 
            this.lb_从仓库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_从仓库.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_从仓库.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_从仓库.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_从仓库.BackgroundStyle.Class = "";
            this.lb_从仓库.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_从仓库.Location = new System.Drawing.Point(568, 14);
            this.lb_从仓库.Name = "lb_从仓库";
            this.lb_从仓库.Size = new System.Drawing.Size(105, 18);
            this.lb_从仓库.TabIndex = 8;
            // 
            // lb_金额
            // 
            this.lb_金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_金额.AutoSize = true;
            this.lb_金额.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.lb_金额.Location = new System.Drawing.Point(718, 11);
            this.lb_金额.Name = "lb_金额";
            this.lb_金额.Size = new System.Drawing.Size(35, 14);
            this.lb_金额.TabIndex = 0;
            this.lb_金额.Text = "金额";
            // 
            // lb_备注
            // 
            this.lb_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_备注.AutoSize = true;
            this.lb_备注.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.lb_备注.Location = new System.Drawing.Point(27, 11);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 15;
            this.lb_备注.Text = "备注";
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_PiaoTitle.AutoSize = true;
            this.lb_PiaoTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lb_PiaoTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_PiaoTitle.Location = new System.Drawing.Point(392, 27);
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Size = new System.Drawing.Size(69, 20);
            this.lb_PiaoTitle.TabIndex = 10;
            this.lb_PiaoTitle.Text = "调库单";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(683, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "至";
            // 
            // txt_票号
            // 
            this.txt_票号.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票号.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Transparent;
            this.txt_票号.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_票号.BackgroundStyle.Class = "";
            this.txt_票号.ForeColor = System.Drawing.Color.Black;
            this.txt_票号.Location = new System.Drawing.Point(65, 10);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(105, 18);
            this.txt_票号.TabIndex = 37;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 14);
            this.label10.TabIndex = 27;
            this.label10.Text = "票号";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(176, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 28;
            this.label11.Text = "日期";
            // 
            // lableLine5
            // 
            this.lableLine5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lableLine5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lableLine5.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine5.BackgroundStyle.BorderBottomWidth = 1;
            this.lableLine5.BackgroundStyle.Class = "";
            this.lableLine5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lableLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine5.Location = new System.Drawing.Point(363, 49);
            this.lableLine5.Name = "lableLine5";
            this.lableLine5.Size = new System.Drawing.Size(127, 2);
            this.lableLine5.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label6.Location = new System.Drawing.Point(498, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "品种";
            // 
            // cb_备注
            // 
            this.cb_备注.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_备注.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_备注.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cb_备注.FormattingEnabled = true;
            this.cb_备注.ItemHeight = 17;
            this.cb_备注.Location = new System.Drawing.Point(72, 7);
            this.cb_备注.DropDownHeight = 80;
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Size = new System.Drawing.Size(307, 23);
            this.cb_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_备注.TabIndex = 79;
            this.cb_备注.Visible = false;
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            this.cb_备注.Leave += new System.EventHandler(this.cb_备注_Leave);
            this.cb_备注.MouseLeave += new System.EventHandler(this.cb_备注_MouseLeave);
            // 
            // txt_备注
            // 
            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_备注.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.txt_备注.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_备注.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.txt_备注.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_备注.BackgroundStyle.Class = "";
            this.txt_备注.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txt_备注.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.txt_备注.Location = new System.Drawing.Point(73, 9);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(306, 19);
            this.txt_备注.TabIndex = 8;
            this.txt_备注.MouseEnter += new System.EventHandler(this.lb_备注_MouseEnter);
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品菜单.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_商品菜单.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.btn_商品菜单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_商品菜单.Location = new System.Drawing.Point(421, 8);
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Size = new System.Drawing.Size(71, 22);
            this.btn_商品菜单.TabIndex = 81;
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            // 
            // txt_品种
            // 
            this.txt_品种.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_品种.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.txt_品种.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_品种.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品种.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_品种.BackgroundStyle.Class = "";
            this.txt_品种.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品种.Location = new System.Drawing.Point(563, 9);
            this.txt_品种.Name = "txt_品种";
            this.txt_品种.Size = new System.Drawing.Size(40, 19);
            this.txt_品种.TabIndex = 3;
            // 
            // lableLine4
            // 
            this.lableLine4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lableLine4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lableLine4.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine4.BackgroundStyle.BorderBottomWidth = 1;
            this.lableLine4.BackgroundStyle.Class = "";
            this.lableLine4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine4.Location = new System.Drawing.Point(363, 52);
            this.lableLine4.Name = "lableLine4";
            this.lableLine4.Size = new System.Drawing.Size(127, 2);
            this.lableLine4.TabIndex = 12;
            // 
            // panel14
            // 
            this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel14.Controls.Add(this.btn_商品菜单);
            this.panel14.Controls.Add(this.cb_备注);
            this.panel14.Controls.Add(this.txt_调库金额);
            this.panel14.Controls.Add(this.btn_小资料);
            this.panel14.Controls.Add(this.lb_备注);
            this.panel14.Controls.Add(this.txt_备注);
            this.panel14.Controls.Add(this.txt_数量);
            this.panel14.Controls.Add(this.pic_LeftBottom);
            this.panel14.Controls.Add(this.label7);
            this.panel14.Controls.Add(this.pic_RightBottom);
            this.panel14.Controls.Add(this.txt_品种);
            this.panel14.Controls.Add(this.lb_金额);
            this.panel14.Controls.Add(this.label6);
            this.panel14.Controls.Add(this.pic_Bottom);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 262);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(864, 68);
            this.panel14.TabIndex = 0;
            // 
            // txt_调库金额
            // 
            this.txt_调库金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_调库金额.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.txt_调库金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_调库金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_调库金额.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_调库金额.BackgroundStyle.Class = "";
            this.txt_调库金额.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_调库金额.Location = new System.Drawing.Point(749, 8);
            this.txt_调库金额.Name = "txt_调库金额";
            this.txt_调库金额.Size = new System.Drawing.Size(80, 19);
            this.txt_调库金额.TabIndex = 3;
            // 
            // txt_数量
            // 
            this.txt_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_数量.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.txt_数量.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_数量.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_数量.BackgroundStyle.Class = "";
            this.txt_数量.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量.Location = new System.Drawing.Point(650, 9);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(58, 19);
            this.txt_数量.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label7.Location = new System.Drawing.Point(613, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "数量";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pic_Left);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(0, 60);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(17, 202);
            this.panel10.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pic_Right);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(841, 60);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(23, 202);
            this.panel7.TabIndex = 2;
            // 
            // pic_RightTop
            // 
            this.pic_RightTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_RightTop.Image = ((System.Drawing.Image)(resources.GetObject("pic_RightTop.Image")));
            this.pic_RightTop.Location = new System.Drawing.Point(789, 0);
            this.pic_RightTop.Name = "pic_RightTop";
            this.pic_RightTop.Size = new System.Drawing.Size(75, 60);
            this.pic_RightTop.TabIndex = 15;
            this.pic_RightTop.TabStop = false;
            // 
            // pic_RightBottom
            // 
            this.pic_RightBottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_RightBottom.Image = ((System.Drawing.Image)(resources.GetObject("pic_RightBottom.Image")));
            this.pic_RightBottom.Location = new System.Drawing.Point(789, 0);
            this.pic_RightBottom.Name = "pic_RightBottom";
            this.pic_RightBottom.Size = new System.Drawing.Size(75, 68);
            this.pic_RightBottom.TabIndex = 17;
            this.pic_RightBottom.TabStop = false;
            // 
            // pic_LeftTop
            // 
            this.pic_LeftTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_LeftTop.Image = ((System.Drawing.Image)(resources.GetObject("pic_LeftTop.Image")));
            this.pic_LeftTop.Location = new System.Drawing.Point(0, 0);
            this.pic_LeftTop.Name = "pic_LeftTop";
            this.pic_LeftTop.Size = new System.Drawing.Size(60, 60);
            this.pic_LeftTop.TabIndex = 14;
            this.pic_LeftTop.TabStop = false;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.dgvToolButton_表格设置);
            this.panel_Bottom.Controls.Add(this.btn_回收站);
            this.panel_Bottom.Controls.Add(this.btn_删除单据);
            this.panel_Bottom.Controls.Add(this.btn_审核);
            this.panel_Bottom.Controls.Add(this.btn_打印调库单);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 330);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(864, 63);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_打印调库单
            // 
            this.btn_打印调库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印调库单.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_打印调库单.Location = new System.Drawing.Point(116, 4);
            this.btn_打印调库单.Name = "btn_打印调库单";
            this.btn_打印调库单.Size = new System.Drawing.Size(103, 54);
            this.btn_打印调库单.TabIndex = 1;
            this.btn_打印调库单.Text = "打印";
            this.btn_打印调库单.Click += new System.EventHandler(this.btn_打印调库单_Click);
            // 
            // btn_回收站
            // 
            this.btn_回收站.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_回收站.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_回收站.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_回收站.Location = new System.Drawing.Point(805, 4);
            this.btn_回收站.Name = "btn_回收站";
            this.btn_回收站.Size = new System.Drawing.Size(47, 54);
            this.btn_回收站.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_回收站.TabIndex = 13;
            this.btn_回收站.Tooltip = "(译)单据...";
            this.btn_回收站.Click += new System.EventHandler(this.btn_回收站_Click);
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除单据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除单据.Location = new System.Drawing.Point(225, 21);
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Size = new System.Drawing.Size(93, 23);
            this.btn_删除单据.TabIndex = 1;
            this.btn_删除单据.Text = "删除";
            this.btn_删除单据.Click += new System.EventHandler(this.btn_删除单据_Click);
            // 
            // pic_Top
            // 
            this.pic_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Top.BackgroundImage")));
            this.pic_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Top.Location = new System.Drawing.Point(60, 0);
            this.pic_Top.Name = "pic_Top";
            this.pic_Top.Size = new System.Drawing.Size(804, 60);
            this.pic_Top.TabIndex = 16;
            this.pic_Top.TabStop = false;
            // 
            // pic_Bottom
            // 
            this.pic_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Bottom.BackgroundImage")));
            this.pic_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Bottom.Location = new System.Drawing.Point(0, 0);
            this.pic_Bottom.Name = "pic_Bottom";
            this.pic_Bottom.Size = new System.Drawing.Size(864, 68);
            this.pic_Bottom.TabIndex = 82;
            this.pic_Bottom.TabStop = false;
            // 
            // pic_Right
            // 
            this.pic_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Right.BackgroundImage")));
            this.pic_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Right.Location = new System.Drawing.Point(0, 0);
            this.pic_Right.Name = "pic_Right";
            this.pic_Right.Size = new System.Drawing.Size(23, 202);
            this.pic_Right.TabIndex = 7;
            this.pic_Right.TabStop = false;
            // 
            // pic_Left
            // 
            this.pic_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Left.BackgroundImage")));
            this.pic_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Left.Location = new System.Drawing.Point(0, 0);
            this.pic_Left.Name = "pic_Left";
            this.pic_Left.Size = new System.Drawing.Size(17, 202);
            this.pic_Left.TabIndex = 3;
            this.pic_Left.TabStop = false;
            // 
            // pic_LeftBottom
            // 
            this.pic_LeftBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_LeftBottom.Image = ((System.Drawing.Image)(resources.GetObject("pic_LeftBottom.Image")));
            this.pic_LeftBottom.Location = new System.Drawing.Point(0, 0);
            this.pic_LeftBottom.Name = "pic_LeftBottom";
            this.pic_LeftBottom.Size = new System.Drawing.Size(60, 68);
            this.pic_LeftBottom.TabIndex = 16;
            this.pic_LeftBottom.TabStop = false;
            // 
            // btn_小资料
            // 
            this.btn_小资料.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_小资料.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.btn_小资料.Location = new System.Drawing.Point(382, 8);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_资料分类 = Common.Small_Class.摘要_调库;
            this.btn_小资料.Set_绑定MyComboBox = this.cb_备注;
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 80;
            // 
            // btn_选择商品
            // 
            this.btn_选择商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择商品.Location = new System.Drawing.Point(59, 68);
            this.btn_选择商品.Name = "btn_选择商品";
            this.btn_选择商品.Size = new System.Drawing.Size(36, 23);
            this.btn_选择商品.TabIndex = 5;
            this.btn_选择商品.Text = "商品";
            this.btn_选择商品.Click += new System.EventHandler(this.btn_选择商品_Click);
            this.btn_选择商品.Enter += new System.EventHandler(this.btn_选择商品_Enter);
            // 
            // contextMenuStrip_商品菜单
            // 
            this.contextMenuStrip_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_序列号,
            this.ToolStripMenuItem_显示图片});
            this.contextMenuStrip_商品菜单.Name = "contextMenuStrip_商品菜单";
            this.contextMenuStrip_商品菜单.Size = new System.Drawing.Size(125, 48);
            this.contextMenuStrip_商品菜单.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_设置序列号_Opening);
            // 
            // ToolStripMenuItem_序列号
            // 
            this.ToolStripMenuItem_序列号.Name = "ToolStripMenuItem_序列号";
            this.ToolStripMenuItem_序列号.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_序列号.Text = "序列号";
            this.ToolStripMenuItem_序列号.Click += new System.EventHandler(this.ToolStripMenuItem_序列号_Click);
            // 
            // ToolStripMenuItem_显示图片
            // 
            this.ToolStripMenuItem_显示图片.Name = "ToolStripMenuItem_显示图片";
            this.ToolStripMenuItem_显示图片.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_显示图片.Text = "显示图片";
            this.ToolStripMenuItem_显示图片.Click += new System.EventHandler(this.ToolStripMenuItem_显示图片_Click);
            // 
            // contextMenuStrip_回收站
            // 
            this.contextMenuStrip_回收站.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip_回收站.Name = "contextMenuStrip_回收站";
            this.contextMenuStrip_回收站.Size = new System.Drawing.Size(193, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_表格设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_表格设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.dgvToolButton_表格设置.dgv_Using = this.dgv_Main;
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(683, 21);
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(105, 23);
            this.dgvToolButton_表格设置.TabIndex = 49;
            this.dgvToolButton_表格设置.Text = "表格设置";
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.BackColor = System.Drawing.Color.Transparent;
            this.panel_PicTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_PicTop.Controls.Add(this.dtp_日期);
            this.panel_PicTop.Controls.Add(this.lb_到仓库);
            this.panel_PicTop.Controls.Add(this.lb_日期);
            this.panel_PicTop.Controls.Add(this.lb_从仓库);
            this.panel_PicTop.Controls.Add(this.txt_票号);
            this.panel_PicTop.Controls.Add(this.label5);
            this.panel_PicTop.Controls.Add(this.label10);
            this.panel_PicTop.Controls.Add(this.label11);
            this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicTop.Location = new System.Drawing.Point(0, 0);
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Size = new System.Drawing.Size(824, 42);
            this.panel_PicTop.TabIndex = 8;
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dtp_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dtp_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_日期.BackgroundStyle.Class = "";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.FocusHighlightEnabled = true;
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dtp_日期.Location = new System.Drawing.Point(216, 7);
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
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
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(128, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 38;
            this.dtp_日期.TextChanged += new System.EventHandler(this.dtp_日期_TextChanged);
            this.dtp_日期.Click += new System.EventHandler(this.dtp_日期_Click);
            this.dtp_日期.MouseEnter += new System.EventHandler(this.dtp_日期_MouseEnter);
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
            // 
            // btn_审核
            // 
            this.btn_审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_审核.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_审核.Location = new System.Drawing.Point(7, 4);
            this.btn_审核.Name = "btn_审核";
            this.btn_审核.Size = new System.Drawing.Size(103, 54);
            this.btn_审核.TabIndex = 1;
            this.btn_审核.Text = "审核";
            this.btn_审核.Click += new System.EventHandler(this.btn_审核_Click);
            // 
            // Frm_ToLib_Edit
            // 
            this.ClientSize = new System.Drawing.Size(864, 433);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Frm_ToLib_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "调库单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ToLib_Edit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_ToLib_Edit_FormClosed);
            this.Load += new System.EventHandler(this.Frm_ToLib_Edit_Load);
            this.Shown += new System.EventHandler(this.Frm_ToLib_Edit_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Bottom)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftTop)).EndInit();
            this.contextMenuStrip_回收站.ResumeLayout(false);
            this.splitC_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitC_Main)).EndInit();
            this.splitC_Main.ResumeLayout(false);
            this.ResumeLayout(false);
             
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitC_Main;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.Panel panel_PicTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.LableLine txt_票号;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Frame.MyControls.LableLine lableLine5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.Panel panel_Bottom;
        private Common.btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.ButtonX btn_打印调库单;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private System.Windows.Forms.PictureBox pic_Top;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.PictureBox pic_LeftBottom;


        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;

        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_审核;
        private System.Windows.Forms.Panel panel13;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private Frame.MyControls.LableLine lb_日期;
        private System.Windows.Forms.Panel panel14;
        private Frame.MyControls.LableLine lb_到仓库;
        private Frame.MyControls.LableLine lb_从仓库;
        private System.Windows.Forms.Label lb_金额;
        private Frame.MyControls.LableLine txt_调库金额;
        private System.Windows.Forms.Label lb_备注;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine txt_数量;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private Frame.MyControls.LableLine lableLine4;

    }
}
