using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Common;
using Frame;
using Frame.MyControls;

namespace Stock
{
    partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_InLib_EditNew));
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.txt_重复检测 = new Frame.MyControls.LableLine(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.btn_选择已有商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印价签 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new Frame.DataGridViewComboEditBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new Frame.DataGridViewComboEditBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new Frame.DataGridViewComboEditBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品资料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_设置序列号 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.填充分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_从Excel导入 = new DevComponents.DotNetBar.ButtonX();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核入库 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.txt_单据号 = new Frame.TextNumBox();
            this.lb_单据号标示 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_票号 = new Frame.MyControls.LableLine(this.components);
            this.txt_日期 = new Frame.MyControls.LableLine(this.components);
            this.lb_采购员 = new System.Windows.Forms.Label();
            this.lb_单据号 = new Frame.MyControls.LableLine(this.components);
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.lb_供应商 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.cb_采购员 = new Common.MyComboBox();
            this.txt_采购员 = new Frame.MyControls.LableLine(this.components);
            this.txt_仓库 = new Frame.MyControls.LableLine(this.components);
            this.txt_供应商IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ImgPanel_Left2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Left1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ImgPanel_Right2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Right1 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_金额 = new Frame.MyControls.LableLine(this.components);
            this.ImgPanel_Bottom = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.cb_备注 = new Common.MyComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.MyControls.LableLine(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.MyControls.LableLine(this.components);
            this.lb_金额 = new System.Windows.Forms.Label();
            this.txt_品种 = new Frame.MyControls.LableLine(this.components);
            this.ImgPanel_LeftBottom = new System.Windows.Forms.Panel();
            this.ImgPanel_RightBottom = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ImgPanel_Top = new System.Windows.Forms.Panel();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lableLine2 = new Frame.MyControls.LableLine(this.components);
            this.lableLine1 = new Frame.MyControls.LableLine(this.components);
            this.ImgPanel_LeftTop = new System.Windows.Forms.Panel();
            this.ImgPanel_RightTop = new System.Windows.Forms.Panel();
            this.balloonTip_供应商 = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.contextMenuStrip_设置序列号.SuspendLayout();
            this.contextMenuStrip_回收站.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ImgPanel_Center.SuspendLayout();
            this.panel_PicTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel14.SuspendLayout();
            this.ImgPanel_Bottom.SuspendLayout();
            this.panel13.SuspendLayout();
            this.ImgPanel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1080, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(990, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1080, 40);
            this.lb_Caption.TabIndex = 2;
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Size = new System.Drawing.Size(1080, 436);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.txt_重复检测);
            this.panel_Bottom.Controls.Add(this.label8);
            this.panel_Bottom.Controls.Add(this.btn_选择已有商品);
            this.panel_Bottom.Controls.Add(this.btn_打印价签);
            this.panel_Bottom.Controls.Add(this.dgvToolButton_表格设置);
            this.panel_Bottom.Controls.Add(this.btn_从Excel导入);
            this.panel_Bottom.Controls.Add(this.btn_回收站);
            this.panel_Bottom.Controls.Add(this.btn_删除单据);
            this.panel_Bottom.Controls.Add(this.btn_打印入库单);
            this.panel_Bottom.Controls.Add(this.btn_审核入库);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 373);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1080, 63);
            this.panel_Bottom.TabIndex = 2;
            // 
            // txt_重复检测
            // 
            this.txt_重复检测.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_重复检测.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_重复检测.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_重复检测.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_重复检测.BackgroundStyle.Class = "";
            this.txt_重复检测.Location = new System.Drawing.Point(749, 23);
            this.txt_重复检测.Name = "txt_重复检测";
            this.txt_重复检测.Size = new System.Drawing.Size(160, 19);
            this.txt_重复检测.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(685, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 29;
            this.label8.Text = "进货仓库";
            // 
            // btn_选择已有商品
            // 
            this.btn_选择已有商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择已有商品.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_选择已有商品.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_选择已有商品.Location = new System.Drawing.Point(528, 21);
            this.btn_选择已有商品.Name = "btn_选择已有商品";
            this.btn_选择已有商品.Size = new System.Drawing.Size(155, 22);
            this.btn_选择已有商品.TabIndex = 50;
            this.btn_选择已有商品.Text = "   选择已有商品";
            this.btn_选择已有商品.Click += new System.EventHandler(this.btn_选择已有商品_Click);
            // 
            // btn_打印价签
            // 
            this.btn_打印价签.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印价签.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_打印价签.Location = new System.Drawing.Point(322, 21);
            this.btn_打印价签.Name = "btn_打印价签";
            this.btn_打印价签.Size = new System.Drawing.Size(92, 23);
            this.btn_打印价签.TabIndex = 50;
            this.btn_打印价签.Text = "打印价签";
            this.btn_打印价签.Click += new System.EventHandler(this.btn_打印价签_Click);
            // 
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_表格设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_表格设置.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.dgvToolButton_表格设置.dgv_Using = this.dgv_Main;
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(915, 23);
            this.dgvToolButton_表格设置.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(96, 23);
            this.dgvToolButton_表格设置.TabIndex = 49;
            this.dgvToolButton_表格设置.Text = "表格设置";
            this.dgvToolButton_表格设置.Tooltip = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowDrop = true;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.分类,
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.进价,
            this.金额,
            this.副数量,
            this.副单位,
            this.零售价,
            this.品牌,
            this.批号,
            this.序列号,
            this.条码,
            this.商家编码,
            this.商品资料,
            this.有效期,
            this.商品备注,
            this.预警下限,
            this.默认进价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.最低限价,
            this.备注,
            this.空白,
            this.btn_删除行,
            this.分类编号,
            this.商品ID,
            this.入库票ID,
            this.入库帐ID,
            this.序号,
            this.要保存吗});
            this.dgv_Main.ContextMenuStrip = this.contextMenuStrip_设置序列号;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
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
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(1013, 179);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEnter);
            this.dgv_Main.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDoubleClick);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Main_CellValidating);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Main_ColumnWidthChanged);
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            this.dgv_Main.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Main_Scroll);
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.分类.DefaultCellStyle = dataGridViewCellStyle4;
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.分类.Width = 70;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.MaxInputLength = 60;
            this.品名.MinimumWidth = 120;
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 180;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.FillWeight = 80F;
            this.规格.HeaderText = "规格";
            this.规格.MaxInputLength = 40;
            this.规格.Name = "规格";
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.单位.Width = 55;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "";
            this.数量.DefaultCellStyle = dataGridViewCellStyle5;
            this.数量.HeaderText = "数量";
            this.数量.MaxInputLength = 12;
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 50;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "";
            this.进价.DefaultCellStyle = dataGridViewCellStyle6;
            this.进价.HeaderText = "进价";
            this.进价.MaxInputLength = 12;
            this.进价.Name = "进价";
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 70;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.Format = "";
            this.金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.金额.HeaderText = "金额";
            this.金额.MaxInputLength = 12;
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.金额.Width = 70;
            // 
            // 副数量
            // 
            this.副数量.DataPropertyName = "副数量";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "";
            this.副数量.DefaultCellStyle = dataGridViewCellStyle8;
            this.副数量.HeaderText = "副数量";
            this.副数量.MaxInputLength = 12;
            this.副数量.Name = "副数量";
            this.副数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.副数量.Width = 55;
            // 
            // 副单位
            // 
            this.副单位.DataPropertyName = "副单位";
            this.副单位.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            this.副单位.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.副单位.Width = 55;
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "";
            this.零售价.DefaultCellStyle = dataGridViewCellStyle9;
            this.零售价.HeaderText = "零售价";
            this.零售价.MaxInputLength = 12;
            this.零售价.Name = "零售价";
            this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.零售价.Width = 70;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.MaxInputLength = 20;
            this.批号.Name = "批号";
            this.批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批号.Visible = false;
            this.批号.Width = 80;
            // 
            // 序列号
            // 
            this.序列号.DataPropertyName = "序列号";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.序列号.DefaultCellStyle = dataGridViewCellStyle10;
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序列号.Visible = false;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.MaxInputLength = 100;
            this.条码.Name = "条码";
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.条码.Width = 60;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商家编码.Visible = false;
            // 
            // 商品资料
            // 
            this.商品资料.DataPropertyName = "商品资料";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商品资料.DefaultCellStyle = dataGridViewCellStyle11;
            this.商品资料.HeaderText = "商品资料";
            this.商品资料.Name = "商品资料";
            this.商品资料.ReadOnly = true;
            this.商品资料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品资料.Width = 75;
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            dataGridViewCellStyle12.Format = "";
            this.有效期.DefaultCellStyle = dataGridViewCellStyle12;
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.有效期.Width = 58;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品备注.Visible = false;
            this.商品备注.Width = 70;
            // 
            // 预警下限
            // 
            this.预警下限.DataPropertyName = "预警下限";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "";
            this.预警下限.DefaultCellStyle = dataGridViewCellStyle13;
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.Name = "预警下限";
            this.预警下限.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.预警下限.Width = 70;
            // 
            // 默认进价
            // 
            this.默认进价.DataPropertyName = "默认进价";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "";
            this.默认进价.DefaultCellStyle = dataGridViewCellStyle14;
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            this.默认进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.默认进价.Width = 70;
            // 
            // 参考售价1
            // 
            this.参考售价1.DataPropertyName = "参考售价1";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "";
            this.参考售价1.DefaultCellStyle = dataGridViewCellStyle15;
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.参考售价1.Visible = false;
            this.参考售价1.Width = 80;
            // 
            // 参考售价2
            // 
            this.参考售价2.DataPropertyName = "参考售价2";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "";
            this.参考售价2.DefaultCellStyle = dataGridViewCellStyle16;
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.参考售价2.Visible = false;
            this.参考售价2.Width = 80;
            // 
            // 参考售价3
            // 
            this.参考售价3.DataPropertyName = "参考售价3";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "";
            this.参考售价3.DefaultCellStyle = dataGridViewCellStyle17;
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.参考售价3.Visible = false;
            this.参考售价3.Width = 80;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "";
            this.最低限价.DefaultCellStyle = dataGridViewCellStyle18;
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.最低限价.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.MaxInputLength = 100;
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 70;
            // 
            // 空白
            // 
            this.空白.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.空白.DefaultCellStyle = dataGridViewCellStyle19;
            this.空白.HeaderText = "";
            this.空白.Name = "空白";
            this.空白.ReadOnly = true;
            this.空白.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_删除行
            // 
            this.btn_删除行.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.btn_删除行.DataPropertyName = "删除行";
            this.btn_删除行.HeaderText = "删除行";
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.ReadOnly = true;
            this.btn_删除行.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_删除行.Text = "删除";
            this.btn_删除行.ToolTipText = "删除";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            this.btn_删除行.Width = 41;
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.分类编号.DefaultCellStyle = dataGridViewCellStyle20;
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.MaxInputLength = 40;
            this.分类编号.Name = "分类编号";
            this.分类编号.ReadOnly = true;
            this.分类编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.分类编号.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商品ID.DefaultCellStyle = dataGridViewCellStyle21;
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品ID.Visible = false;
            // 
            // 入库票ID
            // 
            this.入库票ID.DataPropertyName = "入库票ID";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.入库票ID.DefaultCellStyle = dataGridViewCellStyle22;
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            this.入库票ID.ReadOnly = true;
            this.入库票ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.入库票ID.Visible = false;
            // 
            // 入库帐ID
            // 
            this.入库帐ID.DataPropertyName = "入库帐ID";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.入库帐ID.DefaultCellStyle = dataGridViewCellStyle23;
            this.入库帐ID.HeaderText = "入库帐ID";
            this.入库帐ID.Name = "入库帐ID";
            this.入库帐ID.ReadOnly = true;
            this.入库帐ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.入库帐ID.Visible = false;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.序号.DefaultCellStyle = dataGridViewCellStyle24;
            this.序号.HeaderText = "序号";
            this.序号.MaxInputLength = 12;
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
            this.要保存吗.Visible = false;
            // 
            // contextMenuStrip_设置序列号
            // 
            this.contextMenuStrip_设置序列号.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.填充分类ToolStripMenuItem});
            this.contextMenuStrip_设置序列号.Name = "contextMenuStrip_设置序列号";
            this.contextMenuStrip_设置序列号.Size = new System.Drawing.Size(125, 26);
            this.contextMenuStrip_设置序列号.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_设置序列号_Opening);
            // 
            // 填充分类ToolStripMenuItem
            // 
            this.填充分类ToolStripMenuItem.Name = "填充分类ToolStripMenuItem";
            this.填充分类ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.填充分类ToolStripMenuItem.Text = "填充到空分类";
            this.填充分类ToolStripMenuItem.Click += new System.EventHandler(this.填充分类ToolStripMenuItem_Click);
            // 
            // btn_从Excel导入
            // 
            this.btn_从Excel导入.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_从Excel导入.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_从Excel导入.Location = new System.Drawing.Point(414, 21);
            this.btn_从Excel导入.Name = "btn_从Excel导入";
            this.btn_从Excel导入.Size = new System.Drawing.Size(118, 23);
            this.btn_从Excel导入.TabIndex = 13;
            this.btn_从Excel导入.Text = "从Excel导入";
            this.btn_从Excel导入.Click += new System.EventHandler(this.btn_从Excel导入_Click);
            // 
            // btn_回收站
            // 
            this.btn_回收站.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_回收站.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_回收站.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_回收站.Location = new System.Drawing.Point(1020, 4);
            this.btn_回收站.Name = "btn_回收站";
            this.btn_回收站.Size = new System.Drawing.Size(47, 54);
            this.btn_回收站.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_回收站.TabIndex = 12;
            this.btn_回收站.Tooltip = "回收站";
            this.btn_回收站.Click += new System.EventHandler(this.btn_回收站_Click);
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除单据.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_删除单据.Location = new System.Drawing.Point(231, 21);
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Size = new System.Drawing.Size(90, 23);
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
            this.btn_审核入库.Text = "弃单重建";
            this.btn_审核入库.Click += new System.EventHandler(this.btn_审核入库_Click);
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
            this.panel2.Size = new System.Drawing.Size(1080, 373);
            this.panel2.TabIndex = 33;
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
            this.ImgPanel_Center.Location = new System.Drawing.Point(30, 60);
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            this.ImgPanel_Center.Size = new System.Drawing.Size(1013, 245);
            this.ImgPanel_Center.TabIndex = 0;
            // 
            // btn_选择商品
            // 
            this.btn_选择商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择商品.Location = new System.Drawing.Point(60, 91);
            this.btn_选择商品.Name = "btn_选择商品";
            this.btn_选择商品.Size = new System.Drawing.Size(36, 23);
            this.btn_选择商品.TabIndex = 11;
            this.btn_选择商品.Text = "选择";
            this.btn_选择商品.Click += new System.EventHandler(this.btn_选择商品_Click);
            this.btn_选择商品.Enter += new System.EventHandler(this.btn_选择商品_Enter);
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.BackColor = System.Drawing.Color.Transparent;
            this.panel_PicTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_PicTop.Controls.Add(this.txt_单据号);
            this.panel_PicTop.Controls.Add(this.lb_单据号标示);
            this.panel_PicTop.Controls.Add(this.dtp_日期);
            this.panel_PicTop.Controls.Add(this.label4);
            this.panel_PicTop.Controls.Add(this.txt_票号);
            this.panel_PicTop.Controls.Add(this.txt_日期);
            this.panel_PicTop.Controls.Add(this.lb_采购员);
            this.panel_PicTop.Controls.Add(this.lb_单据号);
            this.panel_PicTop.Controls.Add(this.txt_供应商);
            this.panel_PicTop.Controls.Add(this.lb_供应商);
            this.panel_PicTop.Controls.Add(this.label1);
            this.panel_PicTop.Controls.Add(this.btn_供应商);
            this.panel_PicTop.Controls.Add(this.label2);
            this.panel_PicTop.Controls.Add(this.cb_仓库);
            this.panel_PicTop.Controls.Add(this.cb_采购员);
            this.panel_PicTop.Controls.Add(this.txt_采购员);
            this.panel_PicTop.Controls.Add(this.txt_仓库);
            this.panel_PicTop.Controls.Add(this.txt_供应商IME);
            this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicTop.Location = new System.Drawing.Point(0, 0);
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Size = new System.Drawing.Size(1013, 66);
            this.panel_PicTop.TabIndex = 0;
            this.panel_PicTop.MouseLeave += new System.EventHandler(this.panel_PicTop_MouseLeave);
            // 
            // txt_单据号
            // 
            this.txt_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_单据号.Border.Class = "";
            this.txt_单据号.DecimalPlaces = 0;
            this.txt_单据号.FocusHighlightEnabled = true;
            this.txt_单据号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_单据号.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_单据号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_单据号.Location = new System.Drawing.Point(524, 36);
            this.txt_单据号.MaxLength = 40;
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Size = new System.Drawing.Size(320, 23);
            this.txt_单据号.TabIndex = 35;
            this.txt_单据号.Visible = false;
            this.txt_单据号.TextChanged += new System.EventHandler(this.txt_单据号_TextChanged);
            this.txt_单据号.Leave += new System.EventHandler(this.txt_单据号_Leave);
            this.txt_单据号.MouseLeave += new System.EventHandler(this.txt_单据号_MouseLeave);
            // 
            // lb_单据号标示
            // 
            this.lb_单据号标示.AutoSize = true;
            this.lb_单据号标示.Location = new System.Drawing.Point(474, 40);
            this.lb_单据号标示.Name = "lb_单据号标示";
            this.lb_单据号标示.Size = new System.Drawing.Size(49, 14);
            this.lb_单据号标示.TabIndex = 34;
            this.lb_单据号标示.Text = "单据号";
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.dtp_日期.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dtp_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dtp_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_日期.BackgroundStyle.Class = "";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.CustomFormat = "";
            this.dtp_日期.FocusHighlightEnabled = true;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_日期.Location = new System.Drawing.Point(895, 8);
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
            this.dtp_日期.MouseEnter += new System.EventHandler(this.dtp_日期_MouseEnter);
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(854, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 29;
            this.label4.Text = "";
            // 
            // txt_票号
            // 
            // 
            // 
            // 
            this.txt_票号.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票号.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Transparent;
            this.txt_票号.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_票号.BackgroundStyle.Class = "";
            this.txt_票号.ForeColor = System.Drawing.Color.Transparent;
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
            this.txt_日期.Location = new System.Drawing.Point(895, 10);
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Size = new System.Drawing.Size(112, 19);
            this.txt_日期.TabIndex = 33;
            // 
            // lb_采购员
            // 
            this.lb_采购员.AutoSize = true;
            this.lb_采购员.Location = new System.Drawing.Point(336, 40);
            this.lb_采购员.Name = "lb_采购员";
            this.lb_采购员.Size = new System.Drawing.Size(49, 14);
            this.lb_采购员.TabIndex = 5;
            this.lb_采购员.Text = "采购员";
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
            this.lb_单据号.Location = new System.Drawing.Point(525, 38);
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.Size = new System.Drawing.Size(319, 19);
            this.lb_单据号.TabIndex = 33;
            this.lb_单据号.MouseEnter += new System.EventHandler(this.lb_单据号_MouseEnter);
            // 
            // txt_供应商
            // 
            // 
            // 
            // 
            this.txt_供应商.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_供应商.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_供应商.BackgroundStyle.Class = "";
            this.txt_供应商.ForeColor = System.Drawing.Color.Black;
            this.txt_供应商.Location = new System.Drawing.Point(135, 38);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(195, 19);
            this.txt_供应商.TabIndex = 33;
            this.txt_供应商.MouseEnter += new System.EventHandler(this.txt_供应商_MouseEnter);
            // 
            // lb_供应商
            // 
            this.lb_供应商.AutoSize = true;
            this.lb_供应商.Location = new System.Drawing.Point(11, 40);
            this.lb_供应商.Name = "lb_供应商";
            this.lb_供应商.Size = new System.Drawing.Size(49, 14);
            this.lb_供应商.TabIndex = 0;
            this.lb_供应商.Text = "供应商";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 27;
            this.label1.Text = "单号";
            // 
            // btn_供应商
            // 
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.Location = new System.Drawing.Point(100, 34);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(35, 23);
            this.btn_供应商.TabIndex = 30;
            this.btn_供应商.Text = "选择";
            this.btn_供应商.Visible = false;
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(854, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 28;
            this.label2.Text = "";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.ItemHeight = 17;
            this.cb_仓库.Location = new System.Drawing.Point(892, 35);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(117, 23);
            this.cb_仓库.TabIndex = 9;
            this.cb_仓库.Visible = false;
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            this.cb_仓库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_仓库_KeyDown);
            this.cb_仓库.MouseLeave += new System.EventHandler(this.cb_仓库_MouseLeave);
            // 
            // cb_采购员
            // 
            this.cb_采购员.ContentType = Common.EnumContentType.EmployeeName;
            this.cb_采购员.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_采购员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_采购员.FormattingEnabled = true;
            this.cb_采购员.ItemHeight = 17;
            this.cb_采购员.Location = new System.Drawing.Point(387, 35);
            this.cb_采购员.Name = "cb_采购员";
            this.cb_采购员.Size = new System.Drawing.Size(80, 23);
            this.cb_采购员.TabIndex = 2;
            this.cb_采购员.Visible = false;
            this.cb_采购员.SelectedIndexChanged += new System.EventHandler(this.cb_采购员_SelectedIndexChanged);
            this.cb_采购员.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_采购员_KeyDown);
            this.cb_采购员.MouseLeave += new System.EventHandler(this.cb_采购员_MouseLeave);
            // 
            // txt_采购员
            // 
            // 
            // 
            // 
            this.txt_采购员.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_采购员.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_采购员.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_采购员.BackgroundStyle.Class = "";
            this.txt_采购员.ForeColor = System.Drawing.Color.Black;
            this.txt_采购员.Location = new System.Drawing.Point(390, 38);
            this.txt_采购员.Name = "txt_采购员";
            this.txt_采购员.Size = new System.Drawing.Size(73, 19);
            this.txt_采购员.TabIndex = 8;
            this.txt_采购员.MouseEnter += new System.EventHandler(this.txt_采购员_MouseEnter);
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
            this.txt_仓库.Location = new System.Drawing.Point(895, 38);
            this.txt_仓库.Name = "txt_仓库";
            this.txt_仓库.Size = new System.Drawing.Size(112, 19);
            this.txt_仓库.TabIndex = 1;
            this.txt_仓库.MouseEnter += new System.EventHandler(this.txt_仓库_MouseEnter);
            // 
            // txt_供应商IME
            // 
            this.txt_供应商IME.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txt_供应商IME.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商IME.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.txt_供应商IME.Border.BorderBottomWidth = 1;
            this.txt_供应商IME.Border.Class = "";
            this.txt_供应商IME.FocusHighlightEnabled = true;
            this.txt_供应商IME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_供应商IME.Location = new System.Drawing.Point(68, 40);
            this.txt_供应商IME.Name = "txt_供应商IME";
            this.txt_供应商IME.Size = new System.Drawing.Size(67, 17);
            this.txt_供应商IME.TabIndex = 0;
            this.txt_供应商IME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_供应商IME_KeyDown);
            this.txt_供应商IME.MouseEnter += new System.EventHandler(this.txt_供应商IME_MouseEnter);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ImgPanel_Left2);
            this.panel10.Controls.Add(this.ImgPanel_Left1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(0, 60);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(30, 245);
            this.panel10.TabIndex = 3;
            // 
            // ImgPanel_Left2
            // 
            this.ImgPanel_Left2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Left2.BackgroundImage")));
            this.ImgPanel_Left2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_Left2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgPanel_Left2.Location = new System.Drawing.Point(17, 0);
            this.ImgPanel_Left2.Name = "ImgPanel_Left2";
            this.ImgPanel_Left2.Size = new System.Drawing.Size(13, 245);
            this.ImgPanel_Left2.TabIndex = 3;
            // 
            // ImgPanel_Left1
            // 
            this.ImgPanel_Left1.BackColor = System.Drawing.Color.Transparent;
            this.ImgPanel_Left1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Left1.BackgroundImage")));
            this.ImgPanel_Left1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_Left1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImgPanel_Left1.Location = new System.Drawing.Point(0, 0);
            this.ImgPanel_Left1.Name = "ImgPanel_Left1";
            this.ImgPanel_Left1.Size = new System.Drawing.Size(17, 245);
            this.ImgPanel_Left1.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ImgPanel_Right2);
            this.panel7.Controls.Add(this.ImgPanel_Right1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(1043, 60);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(37, 245);
            this.panel7.TabIndex = 2;
            // 
            // ImgPanel_Right2
            // 
            this.ImgPanel_Right2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Right2.BackgroundImage")));
            this.ImgPanel_Right2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_Right2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgPanel_Right2.Location = new System.Drawing.Point(0, 0);
            this.ImgPanel_Right2.Name = "ImgPanel_Right2";
            this.ImgPanel_Right2.Size = new System.Drawing.Size(14, 245);
            this.ImgPanel_Right2.TabIndex = 1;
            // 
            // ImgPanel_Right1
            // 
            this.ImgPanel_Right1.BackColor = System.Drawing.Color.Transparent;
            this.ImgPanel_Right1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Right1.BackgroundImage")));
            this.ImgPanel_Right1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_Right1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImgPanel_Right1.Location = new System.Drawing.Point(14, 0);
            this.ImgPanel_Right1.Name = "ImgPanel_Right1";
            this.ImgPanel_Right1.Size = new System.Drawing.Size(23, 245);
            this.ImgPanel_Right1.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel14.Controls.Add(this.lb_备注);
            this.panel14.Controls.Add(this.txt_金额);
            this.panel14.Controls.Add(this.ImgPanel_Bottom);
            this.panel14.Controls.Add(this.ImgPanel_LeftBottom);
            this.panel14.Controls.Add(this.ImgPanel_RightBottom);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 305);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1080, 68);
            this.panel14.TabIndex = 0;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.lb_备注.Location = new System.Drawing.Point(28, 9);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 15;
            this.lb_备注.Text = "备注";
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
            this.txt_金额.Location = new System.Drawing.Point(915, 7);
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(124, 19);
            this.txt_金额.TabIndex = 3;
            // 
            // ImgPanel_Bottom
            // 
            this.ImgPanel_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Bottom.BackgroundImage")));
            this.ImgPanel_Bottom.Controls.Add(this.label3);
            this.ImgPanel_Bottom.Controls.Add(this.btn_商品菜单);
            this.ImgPanel_Bottom.Controls.Add(this.label5);
            this.ImgPanel_Bottom.Controls.Add(this.btn_小资料);
            this.ImgPanel_Bottom.Controls.Add(this.cb_备注);
            this.ImgPanel_Bottom.Controls.Add(this.label6);
            this.ImgPanel_Bottom.Controls.Add(this.txt_备注);
            this.ImgPanel_Bottom.Controls.Add(this.label7);
            this.ImgPanel_Bottom.Controls.Add(this.txt_数量);
            this.ImgPanel_Bottom.Controls.Add(this.lb_金额);
            this.ImgPanel_Bottom.Controls.Add(this.txt_品种);
            this.ImgPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgPanel_Bottom.Location = new System.Drawing.Point(60, 0);
            this.ImgPanel_Bottom.Name = "ImgPanel_Bottom";
            this.ImgPanel_Bottom.Size = new System.Drawing.Size(945, 68);
            this.ImgPanel_Bottom.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "";
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品菜单.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_商品菜单.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.btn_商品菜单.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_商品菜单.Location = new System.Drawing.Point(534, 8);
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Size = new System.Drawing.Size(71, 22);
            this.btn_商品菜单.TabIndex = 36;
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(179, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(713, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "系统不存在将自动新增供应商";
            // 
            // btn_小资料
            // 
            this.btn_小资料.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(491, 4);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.cb_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.摘要_采购;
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
            this.cb_备注.Location = new System.Drawing.Point(7, 5);
            this.cb_备注.MaxLength = 80;
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Size = new System.Drawing.Size(484, 23);
            this.cb_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_备注.TabIndex = 0;
            this.cb_备注.Visible = false;
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            this.cb_备注.Leave += new System.EventHandler(this.cb_备注_Leave);
            this.cb_备注.MouseLeave += new System.EventHandler(this.cb_备注_MouseLeave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(600, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "";
            // 
            // txt_备注
            // 
            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_备注.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_备注.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_备注.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_备注.BackgroundStyle.Class = "";
            this.txt_备注.ForeColor = System.Drawing.Color.Black;
            this.txt_备注.Location = new System.Drawing.Point(8, 7);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(485, 19);
            this.txt_备注.TabIndex = 33;
            this.txt_备注.MouseEnter += new System.EventHandler(this.lb_备注_MouseEnter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(715, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "数量";
            // 
            // txt_数量
            // 
            this.txt_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_数量.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_数量.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_数量.BackgroundStyle.Class = "";
            this.txt_数量.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量.Location = new System.Drawing.Point(752, 7);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(58, 19);
            this.txt_数量.TabIndex = 2;
            // 
            // lb_金额
            // 
            this.lb_金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_金额.AutoSize = true;
            this.lb_金额.Location = new System.Drawing.Point(820, 9);
            this.lb_金额.Name = "lb_金额";
            this.lb_金额.Size = new System.Drawing.Size(35, 14);
            this.lb_金额.TabIndex = 14;
            this.lb_金额.Text = "金额";
            // 
            // txt_品种
            // 
            this.txt_品种.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_品种.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_品种.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品种.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_品种.BackgroundStyle.Class = "";
            this.txt_品种.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品种.Location = new System.Drawing.Point(665, 7);
            this.txt_品种.Name = "txt_品种";
            this.txt_品种.Size = new System.Drawing.Size(40, 19);
            this.txt_品种.TabIndex = 1;
            // 
            // ImgPanel_LeftBottom
            // 
            this.ImgPanel_LeftBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_LeftBottom.BackgroundImage")));
            this.ImgPanel_LeftBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_LeftBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImgPanel_LeftBottom.Location = new System.Drawing.Point(0, 0);
            this.ImgPanel_LeftBottom.Name = "ImgPanel_LeftBottom";
            this.ImgPanel_LeftBottom.Size = new System.Drawing.Size(60, 68);
            this.ImgPanel_LeftBottom.TabIndex = 1;
            // 
            // ImgPanel_RightBottom
            // 
            this.ImgPanel_RightBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_RightBottom.BackgroundImage")));
            this.ImgPanel_RightBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_RightBottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImgPanel_RightBottom.Location = new System.Drawing.Point(1005, 0);
            this.ImgPanel_RightBottom.Name = "ImgPanel_RightBottom";
            this.ImgPanel_RightBottom.Size = new System.Drawing.Size(75, 68);
            this.ImgPanel_RightBottom.TabIndex = 1;
            // 
            // panel13
            // 
            this.panel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel13.Controls.Add(this.ImgPanel_Top);
            this.panel13.Controls.Add(this.ImgPanel_LeftTop);
            this.panel13.Controls.Add(this.ImgPanel_RightTop);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1080, 60);
            this.panel13.TabIndex = 0;
            // 
            // ImgPanel_Top
            // 
            this.ImgPanel_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Top.BackgroundImage")));
            this.ImgPanel_Top.Controls.Add(this.lb_PiaoTitle);
            this.ImgPanel_Top.Controls.Add(this.lableLine2);
            this.ImgPanel_Top.Controls.Add(this.lableLine1);
            this.ImgPanel_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgPanel_Top.Location = new System.Drawing.Point(60, 0);
            this.ImgPanel_Top.Name = "ImgPanel_Top";
            this.ImgPanel_Top.Size = new System.Drawing.Size(945, 60);
            this.ImgPanel_Top.TabIndex = 0;
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_PiaoTitle.AutoSize = true;
            this.lb_PiaoTitle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_PiaoTitle.Location = new System.Drawing.Point(408, 24);
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Size = new System.Drawing.Size(129, 20);
            this.lb_PiaoTitle.TabIndex = 10;
            this.lb_PiaoTitle.Text = "直接入库单";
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
            this.lableLine2.Location = new System.Drawing.Point(409, 49);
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
            this.lableLine1.Location = new System.Drawing.Point(409, 46);
            this.lableLine1.Name = "lableLine1";
            this.lableLine1.Size = new System.Drawing.Size(127, 2);
            this.lableLine1.TabIndex = 11;
            // 
            // ImgPanel_LeftTop
            // 
            this.ImgPanel_LeftTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_LeftTop.BackgroundImage")));
            this.ImgPanel_LeftTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_LeftTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImgPanel_LeftTop.Location = new System.Drawing.Point(0, 0);
            this.ImgPanel_LeftTop.Name = "ImgPanel_LeftTop";
            this.ImgPanel_LeftTop.Size = new System.Drawing.Size(60, 60);
            this.ImgPanel_LeftTop.TabIndex = 1;
            // 
            // ImgPanel_RightTop
            // 
            this.ImgPanel_RightTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_RightTop.BackgroundImage")));
            this.ImgPanel_RightTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_RightTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImgPanel_RightTop.Location = new System.Drawing.Point(1005, 0);
            this.ImgPanel_RightTop.Name = "ImgPanel_RightTop";
            this.ImgPanel_RightTop.Size = new System.Drawing.Size(75, 60);
            this.ImgPanel_RightTop.TabIndex = 1;
            // 
            // balloonTip_供应商
            // 
            this.balloonTip_供应商.AntiAlias = true;
            this.balloonTip_供应商.AutoCloseTimeOut = 1000;
            this.balloonTip_供应商.ShowCloseButton = false;
            // 
            // Frm_InLib_EditNew
            // 
            this.ClientSize = new System.Drawing.Size(1080, 476);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Frm_InLib_EditNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InLib_EditNew_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_InLib_EditNew_FormClosed);
            this.Load += new System.EventHandler(this.Frm_InLib_EditNew_Load);
            this.Shown += new System.EventHandler(this.Frm_InLib_EditNew_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.contextMenuStrip_设置序列号.ResumeLayout(false);
            this.contextMenuStrip_回收站.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ImgPanel_Center.ResumeLayout(false);
            this.panel_PicTop.ResumeLayout(false);
            this.panel_PicTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.ImgPanel_Bottom.ResumeLayout(false);
            this.ImgPanel_Bottom.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.ImgPanel_Top.ResumeLayout(false);
            this.ImgPanel_Top.PerformLayout();
            this.ResumeLayout(false);

        }

          

        #region 窗口控件

        internal System.Windows.Forms.Label lb_供应商;
        internal LableLine txt_供应商;
        public LableLine lb_单据号;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private DataGridViewComboEditBoxColumn 副单位;
        private DataGridViewComboEditBoxColumn 单位;
        private DataGridViewComboEditBoxColumn 品牌;
        public System.Windows.Forms.Label lb_PiaoTitle;
        public System.Windows.Forms.Label lb_金额;
        public System.Windows.Forms.Label lb_单据号标示;
        public System.Windows.Forms.Label label1;
        public TextNumBox txt_单据号;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal LableLine txt_日期;
        internal LableLine lableLine1;
        internal System.Windows.Forms.Label lb_采购员;
        internal LableLine txt_采购员;
        internal LableLine txt_数量;
        internal LableLine lableLine2;
        internal System.Windows.Forms.Label label4;
        internal LableLine txt_票号;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal LableLine txt_金额;
        internal LableLine txt_重复检测;
        internal ButtonX btn_供应商;
        public LableLine txt_品种;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label lb_备注;
        internal MyComboBox cb_备注;
        public ButtonX btn_选择商品;
        public ButtonX btn_选择已有商品;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        internal MyComboBox cb_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        public ButtonX btn_审核入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        internal System.Windows.Forms.Panel ImgPanel_Right1;
        private System.Windows.Forms.Panel panel10;
        internal System.Windows.Forms.Panel ImgPanel_Left1;
        internal System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private BalloonTip balloonTip_供应商;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_设置序列号;
        private System.Windows.Forms.ToolStripMenuItem 填充分类ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品资料;
        public Common.MyComboBox cb_仓库;
        internal Panel panel_PicTop;
        public dgvToolButton dgvToolButton_表格设置;
        public ButtonX btn_商品菜单;
        public Panel ImgPanel_LeftTop;
        public Panel ImgPanel_RightTop;
        internal ButtonX btn_删除单据;
        internal ButtonX btn_打印价签;
        internal ButtonX btn_从Excel导入;
        internal Panel panel_Bottom;
        internal Panel ImgPanel_Bottom;
        internal Panel ImgPanel_LeftBottom;
        public Panel ImgPanel_Right2;
        public Panel ImgPanel_Center;
        public Panel ImgPanel_Top;
        public Panel ImgPanel_Left2;
        public Panel ImgPanel_RightBottom;
        internal ButtonX btn_打印入库单;
        internal ButtonX btn_回收站;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        internal Common.btn_SmallDoc btn_小资料;
        public DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        internal LableLine txt_仓库;
        internal LableLine txt_备注;
        #endregion

    }
}
