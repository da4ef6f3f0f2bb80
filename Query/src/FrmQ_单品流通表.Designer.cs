using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame.MyControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;



namespace Query
{
    public partial class FrmQ_单品流通表 : Frame.FrmBaseFrame
    {



        /// <summary>
        /// The Fill panel must be added first so the bottom-docked panels claim their space before
        /// it.
        /// </summary>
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
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            this.pl_库存不平 = new DevComponents.DotNetBar.PanelEx();
            this.dgv_库存差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计库存金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.错误信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton_库存异常 = new Frame.MyControls.dgvToolButton(this.components);
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_商品ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.txt_批号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_批号 = new System.Windows.Forms.CheckBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.chk_查询异常库存 = new System.Windows.Forms.CheckBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_单品库存变化 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商或顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.txt_库存量 = new Frame.MyControls.LableLine(this.components);
            this.txt_条码 = new Frame.MyControls.LableLine(this.components);
            this.txt_品牌 = new Frame.MyControls.LableLine(this.components);
            this.txt_副单位 = new Frame.MyControls.LableLine(this.components);
            this.txt_单位 = new Frame.MyControls.LableLine(this.components);
            this.txt_规格 = new Frame.MyControls.LableLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_商品 = new Frame.MyControls.LableLine(this.components);
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_商品 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.pl_库存不平.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存差异)).BeginInit();
            this.pl_进度条.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_单品库存变化)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1028, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(938, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1028, 40);
            this.lb_Caption.Text = "单品流通表";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panelEx2);
            this.panel_Main.Controls.Add(this.pl_库存不平);
            this.panel_Main.Size = new System.Drawing.Size(1028, 530);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // pl_库存不平
            // 
            this.pl_库存不平.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_库存不平.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pl_库存不平.Controls.Add(this.dgv_库存差异);
            this.pl_库存不平.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_库存不平.Location = new System.Drawing.Point(0, 370);
            this.pl_库存不平.Name = "pl_库存不平";
            this.pl_库存不平.Size = new System.Drawing.Size(1028, 160);
            this.pl_库存不平.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_库存不平.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl_库存不平.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl_库存不平.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_库存不平.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl_库存不平.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl_库存不平.Style.GradientAngle = 90;
            this.pl_库存不平.TabIndex = 80;
            this.pl_库存不平.Text = "panelEx1";
            this.pl_库存不平.Visible = false;
            // 
            // dgv_库存差异
            // 
            this.dgv_库存差异.AllowUserToAddRows = false;
            this.dgv_库存差异.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_库存差异.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_库存差异.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_库存差异.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_库存差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品Id,
            this.品名,
            this.规格,
            this.单位,
            this.品牌_采购单明细,
            this.库存数量,
            this.统计数量,
            this.库存金额,
            this.统计库存金额,
            this.序列号数量,
            this.错误信息});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_库存差异.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_库存差异.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_库存差异.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_库存差异.Location = new System.Drawing.Point(0, 0);
            this.dgv_库存差异.MultiSelect = false;
            this.dgv_库存差异.Name = "dgv_库存差异";
            this.dgv_库存差异.ReadOnly = true;
            this.dgv_库存差异.RowHeadersWidth = 25;
            this.dgv_库存差异.RowTemplate.Height = 23;
            this.dgv_库存差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_库存差异.Size = new System.Drawing.Size(1028, 160);
            this.dgv_库存差异.TabIndex = 2;
            this.dgv_库存差异.SelectionChanged += new System.EventHandler(this.dgv_库存差异_SelectionChanged);
            // 
            // 商品Id
            // 
            this.商品Id.DataPropertyName = "商品Id";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "0.00";
            this.商品Id.DefaultCellStyle = dataGridViewCellStyle4;
            this.商品Id.HeaderText = "商品Id";
            this.商品Id.Name = "商品Id";
            this.商品Id.ReadOnly = true;
            this.商品Id.Width = 60;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle5;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 165;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 70;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 42;
            // 
            // 品牌_采购单明细
            // 
            this.品牌_采购单明细.DataPropertyName = "品牌";
            this.品牌_采购单明细.HeaderText = "品牌";
            this.品牌_采购单明细.Name = "品牌_采购单明细";
            this.品牌_采购单明细.ReadOnly = true;
            this.品牌_采购单明细.Width = 110;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.##";
            dataGridViewCellStyle6.NullValue = null;
            this.库存数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            this.库存数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存数量.Width = 70;
            // 
            // 统计数量
            // 
            this.统计数量.DataPropertyName = "统计数量";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.##";
            this.统计数量.DefaultCellStyle = dataGridViewCellStyle7;
            this.统计数量.HeaderText = "统计数量";
            this.统计数量.Name = "统计数量";
            this.统计数量.ReadOnly = true;
            this.统计数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.统计数量.Width = 70;
            // 
            // 库存金额
            // 
            this.库存金额.DataPropertyName = "库存金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.00";
            this.库存金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.库存金额.HeaderText = "库存金额";
            this.库存金额.Name = "库存金额";
            this.库存金额.ReadOnly = true;
            // 
            // 统计库存金额
            // 
            this.统计库存金额.DataPropertyName = "统计库存金额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "0.00";
            this.统计库存金额.DefaultCellStyle = dataGridViewCellStyle9;
            this.统计库存金额.HeaderText = "统计库存金额";
            this.统计库存金额.Name = "统计库存金额";
            this.统计库存金额.ReadOnly = true;
            // 
            // 序列号数量
            // 
            this.序列号数量.DataPropertyName = "序列号数量";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "0.00";
            this.序列号数量.DefaultCellStyle = dataGridViewCellStyle10;
            this.序列号数量.HeaderText = "序列号数量";
            this.序列号数量.Name = "序列号数量";
            this.序列号数量.ReadOnly = true;
            this.序列号数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 错误信息
            // 
            this.错误信息.DataPropertyName = "错误信息";
            this.错误信息.HeaderText = "错误信息";
            this.错误信息.Name = "错误信息";
            this.错误信息.ReadOnly = true;
            this.错误信息.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.错误信息.Width = 200;
            // 
            // pl_进度条
            // 
            this.pl_进度条.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pl_进度条.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_进度条.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pl_进度条.Controls.Add(this.dgvToolButton_库存异常);
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label6);
            this.pl_进度条.Controls.Add(this.txt_商品ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Enabled = false;
            this.pl_进度条.Location = new System.Drawing.Point(185, 0);
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(843, 35);
            this.pl_进度条.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_进度条.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl_进度条.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl_进度条.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_进度条.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl_进度条.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl_进度条.Style.GradientAngle = 90;
            this.pl_进度条.TabIndex = 0;
            // 
            // dgvToolButton_库存异常
            // 
            this.dgvToolButton_库存异常.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_库存异常.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_库存异常.dgv_Using = this.dgv_库存差异;
            this.dgvToolButton_库存异常.NoShowColumns = null;
            this.dgvToolButton_库存异常.is_保存 = true;
            this.dgvToolButton_库存异常.Location = new System.Drawing.Point(768, 7);
            this.dgvToolButton_库存异常.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton_库存异常.Name = "dgvToolButton_库存异常";
            this.dgvToolButton_库存异常.TheHeaderText = "";
            this.dgvToolButton_库存异常.Size = new System.Drawing.Size(73, 23);
            this.dgvToolButton_库存异常.TabIndex = 111;
            this.dgvToolButton_库存异常.Text = "设置";
            this.dgvToolButton_库存异常.TheHeaderText = "";
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_检索位置.BackgroundStyle.Class = "";
            this.lb_检索位置.Location = new System.Drawing.Point(623, 6);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(139, 23);
            this.lb_检索位置.TabIndex = 2;
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(234, 7);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(62, 23);
            this.btn_控制进度条.TabIndex = 1;
            this.btn_控制进度条.Text = "停止";
            this.btn_控制进度条.UseVisualStyleBackColor = true;
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 110;
            this.label6.Text = "商品ID";
            // 
            // txt_商品ID
            // 
            this.txt_商品ID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_商品ID.Border.Class = "TextBoxBorder";
            this.txt_商品ID.FocusHighlightEnabled = true;
            this.txt_商品ID.Location = new System.Drawing.Point(85, 7);
            this.txt_商品ID.Name = "txt_商品ID";
            this.txt_商品ID.Size = new System.Drawing.Size(144, 23);
            this.txt_商品ID.TabIndex = 109;
            this.txt_商品ID.WatermarkText = "输入商品ID后回车";
            this.txt_商品ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品ID_KeyDown);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Location = new System.Drawing.Point(303, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(319, 26);
            this.progressBar.TabIndex = 0;
            // 
            // txt_批号
            // 
            this.txt_批号.Border.Class = "TextBoxBorder";
            this.txt_批号.FocusHighlightEnabled = true;
            this.txt_批号.Location = new System.Drawing.Point(50, 219);
            this.txt_批号.Name = "txt_批号";
            this.txt_批号.Size = new System.Drawing.Size(132, 23);
            this.txt_批号.TabIndex = 105;
            // 
            // chk_批号
            // 
            this.chk_批号.AutoSize = true;
            this.chk_批号.BackColor = System.Drawing.Color.Transparent;
            this.chk_批号.Location = new System.Drawing.Point(6, 224);
            this.chk_批号.Name = "chk_批号";
            this.chk_批号.Size = new System.Drawing.Size(54, 18);
            this.chk_批号.TabIndex = 106;
            this.chk_批号.Text = "批号";
            this.chk_批号.UseVisualStyleBackColor = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.chk_查询异常库存);
            this.panelEx2.Controls.Add(this.pl_进度条);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 335);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1028, 35);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 85;
            // 
            // chk_查询异常库存
            // 
            this.chk_查询异常库存.AutoSize = true;
            this.chk_查询异常库存.Location = new System.Drawing.Point(18, 7);
            this.chk_查询异常库存.Name = "chk_查询异常库存";
            this.chk_查询异常库存.Size = new System.Drawing.Size(110, 18);
            this.chk_查询异常库存.TabIndex = 111;
            this.chk_查询异常库存.Text = "查询异常库存";
            this.chk_查询异常库存.UseVisualStyleBackColor = true;
            this.chk_查询异常库存.CheckedChanged += new System.EventHandler(this.chk_查询异常库存_CheckedChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label9);
            this.panelEx1.Controls.Add(this.cb_仓库);
            this.panelEx1.Controls.Add(this.txt_批号);
            this.panelEx1.Controls.Add(this.lb_提示信息);
            this.panelEx1.Controls.Add(this.lb_提示);
            this.panelEx1.Controls.Add(this.dgvToolButton2);
            this.panelEx1.Controls.Add(this.chk_批号);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.txt_合计);
            this.panelEx1.Controls.Add(this.txt_库存量);
            this.panelEx1.Controls.Add(this.txt_条码);
            this.panelEx1.Controls.Add(this.txt_品牌);
            this.panelEx1.Controls.Add(this.txt_副单位);
            this.panelEx1.Controls.Add(this.txt_单位);
            this.panelEx1.Controls.Add(this.txt_规格);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label8);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.lb_规格);
            this.panelEx1.Controls.Add(this.dgv_单品库存变化);
            this.panelEx1.Controls.Add(this.txt_商品);
            this.panelEx1.Controls.Add(this.btn_打印);
            this.panelEx1.Controls.Add(this.btn_查询);
            this.panelEx1.Controls.Add(this.btn_商品);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1028, 335);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 86;
            this.panelEx1.Text = "panelEx1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(9, 252);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 109;
            this.label9.Text = "仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.AutoLoad = true;
            this.cb_仓库.AddEmptyItem = true;
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.ItemHeight = 17;
            this.cb_仓库.Location = new System.Drawing.Point(50, 248);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(132, 23);
            this.cb_仓库.TabIndex = 108;
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.Location = new System.Drawing.Point(11, 324);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(205, 88);
            this.lb_提示信息.TabIndex = 107;
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(7, 310);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(35, 14);
            this.lb_提示.TabIndex = 107;
            this.lb_提示.Text = "提示";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_单品库存变化;
            this.dgvToolButton2.NoShowColumns = null;
            this.dgvToolButton2.is_保存 = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(953, 302);
            this.dgvToolButton2.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.TheHeaderText = "";
            this.dgvToolButton2.Size = new System.Drawing.Size(73, 23);
            this.dgvToolButton2.TabIndex = 104;
            this.dgvToolButton2.Text = "设置";
            this.dgvToolButton2.TheHeaderText = "";
            // 
            // dgv_单品库存变化
            // 
            this.dgv_单品库存变化.AllowDrop = true;
            this.dgv_单品库存变化.AllowUserToAddRows = false;
            this.dgv_单品库存变化.AllowUserToDeleteRows = false;
            this.dgv_单品库存变化.AllowUserToResizeRows = false;
            this.dgv_单品库存变化.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_单品库存变化.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_单品库存变化.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_单品库存变化.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期,
            this.原因,
            this.供应商或顾客,
            this.商品数量,
            this.成本价,
            this.成本金额,
            this.销售价,
            this.销售金额,
            this.副数量,
            this.结余库存,
            this.操作员,
            this.批号,
            this.仓库,
            this.时间});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_单品库存变化.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_单品库存变化.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_单品库存变化.Location = new System.Drawing.Point(231, 1);
            this.dgv_单品库存变化.MultiSelect = false;
            this.dgv_单品库存变化.Name = "dgv_单品库存变化";
            this.dgv_单品库存变化.ReadOnly = true;
            this.dgv_单品库存变化.RowHeadersWidth = 25;
            this.dgv_单品库存变化.RowTemplate.Height = 23;
            this.dgv_单品库存变化.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_单品库存变化.ShowCellToolTips = false;
            this.dgv_单品库存变化.Size = new System.Drawing.Size(794, 287);
            this.dgv_单品库存变化.TabIndex = 89;
            this.dgv_单品库存变化.Sorted += new System.EventHandler(this.dgv_单品库存变化_Sorted);
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "yyyy-MM-dd";
            this.日期.DefaultCellStyle = dataGridViewCellStyle13;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 原因
            // 
            this.原因.DataPropertyName = "原因";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.原因.DefaultCellStyle = dataGridViewCellStyle14;
            this.原因.HeaderText = "原因";
            this.原因.Name = "原因";
            this.原因.ReadOnly = true;
            this.原因.Width = 75;
            // 
            // 供应商或顾客
            // 
            this.供应商或顾客.DataPropertyName = "供应商或顾客";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商或顾客.DefaultCellStyle = dataGridViewCellStyle15;
            this.供应商或顾客.HeaderText = "供应商或顾客";
            this.供应商或顾客.Name = "供应商或顾客";
            this.供应商或顾客.ReadOnly = true;
            this.供应商或顾客.Width = 200;
            // 
            // 商品数量
            // 
            this.商品数量.DataPropertyName = "商品数量";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "0.##";
            this.商品数量.DefaultCellStyle = dataGridViewCellStyle16;
            this.商品数量.HeaderText = "数量";
            this.商品数量.Name = "商品数量";
            this.商品数量.ReadOnly = true;
            this.商品数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品数量.Width = 70;
            // 
            // 成本价
            // 
            this.成本价.DataPropertyName = "成本单价";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N4";
            this.成本价.DefaultCellStyle = dataGridViewCellStyle17;
            this.成本价.HeaderText = "成本价";
            this.成本价.Name = "成本价";
            this.成本价.ReadOnly = true;
            this.成本价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.成本价.Width = 75;
            // 
            // 成本金额
            // 
            this.成本金额.DataPropertyName = "成本金额";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.成本金额.DefaultCellStyle = dataGridViewCellStyle18;
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Name = "成本金额";
            this.成本金额.ReadOnly = true;
            this.成本金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.成本金额.Visible = false;
            this.成本金额.Width = 75;
            // 
            // 销售价
            // 
            this.销售价.DataPropertyName = "销售单价";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N4";
            this.销售价.DefaultCellStyle = dataGridViewCellStyle19;
            this.销售价.HeaderText = "销售价";
            this.销售价.Name = "销售价";
            this.销售价.ReadOnly = true;
            this.销售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售价.Width = 75;
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.销售金额.DefaultCellStyle = dataGridViewCellStyle20;
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            this.销售金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售金额.Visible = false;
            this.销售金额.Width = 75;
            // 
            // 副数量
            // 
            this.副数量.DataPropertyName = "副单位数量";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "0.##";
            this.副数量.DefaultCellStyle = dataGridViewCellStyle21;
            this.副数量.HeaderText = "副单位数";
            this.副数量.Name = "副数量";
            this.副数量.ReadOnly = true;
            this.副数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.副数量.Width = 85;
            // 
            // 结余库存
            // 
            this.结余库存.DataPropertyName = "结余库存";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "0.##";
            dataGridViewCellStyle22.NullValue = null;
            this.结余库存.DefaultCellStyle = dataGridViewCellStyle22;
            this.结余库存.HeaderText = "结余库存";
            this.结余库存.Name = "结余库存";
            this.结余库存.ReadOnly = true;
            this.结余库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.结余库存.Width = 75;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号名称";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.批号.DefaultCellStyle = dataGridViewCellStyle23;
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            this.批号.Width = 60;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.仓库.DefaultCellStyle = dataGridViewCellStyle24;
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            this.仓库.Width = 75;
            // 
            // 时间
            // 
            this.时间.DataPropertyName = "时间";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "yyyy-MM-dd HH:mm:ss";
            this.时间.DefaultCellStyle = dataGridViewCellStyle25;
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.时间.ReadOnly = true;
            this.时间.Width = 160;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(231, 306);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 103;
            this.label4.Text = "合计";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(264, 307);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(683, 17);
            this.txt_合计.TabIndex = 102;
            // 
            // txt_库存量
            // 
            this.txt_库存量.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_库存量.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_库存量.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_库存量.BackgroundStyle.Class = "";
            this.txt_库存量.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_库存量.Location = new System.Drawing.Point(50, 194);
            this.txt_库存量.Name = "txt_库存量";
            this.txt_库存量.Size = new System.Drawing.Size(132, 16);
            this.txt_库存量.TabIndex = 99;
            // 
            // txt_条码
            // 
            this.txt_条码.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_条码.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_条码.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_条码.BackgroundStyle.Class = "";
            this.txt_条码.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_条码.Location = new System.Drawing.Point(50, 165);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(132, 16);
            this.txt_条码.TabIndex = 98;
            // 
            // txt_品牌
            // 
            this.txt_品牌.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_品牌.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_品牌.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_品牌.BackgroundStyle.Class = "";
            this.txt_品牌.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_品牌.Location = new System.Drawing.Point(50, 136);
            this.txt_品牌.Name = "txt_品牌";
            this.txt_品牌.Size = new System.Drawing.Size(132, 16);
            this.txt_品牌.TabIndex = 101;
            // 
            // txt_副单位
            // 
            this.txt_副单位.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_副单位.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_副单位.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_副单位.BackgroundStyle.Class = "";
            this.txt_副单位.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_副单位.Location = new System.Drawing.Point(50, 107);
            this.txt_副单位.Name = "txt_副单位";
            this.txt_副单位.Size = new System.Drawing.Size(132, 16);
            this.txt_副单位.TabIndex = 100;
            // 
            // txt_单位
            // 
            this.txt_单位.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_单位.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_单位.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_单位.BackgroundStyle.Class = "";
            this.txt_单位.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_单位.Location = new System.Drawing.Point(50, 78);
            this.txt_单位.Name = "txt_单位";
            this.txt_单位.Size = new System.Drawing.Size(132, 16);
            this.txt_单位.TabIndex = 97;
            // 
            // txt_规格
            // 
            this.txt_规格.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_规格.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_规格.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_规格.BackgroundStyle.Class = "";
            this.txt_规格.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_规格.Location = new System.Drawing.Point(50, 49);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(132, 16);
            this.txt_规格.TabIndex = 96;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 92;
            this.label1.Text = "库存量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(17, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 91;
            this.label5.Text = "条码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(17, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 90;
            this.label8.Text = "品牌";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 93;
            this.label2.Text = "副单位";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(17, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 94;
            this.label7.Text = "单位";
            // 
            // lb_规格
            // 
            this.lb_规格.AutoSize = true;
            this.lb_规格.BackColor = System.Drawing.Color.Transparent;
            this.lb_规格.Location = new System.Drawing.Point(17, 50);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Size = new System.Drawing.Size(35, 14);
            this.lb_规格.TabIndex = 95;
            this.lb_规格.Text = "规格";
            // 
            // txt_商品
            // 
            this.txt_商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_商品.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_商品.BackgroundStyle.Class = "";
            this.txt_商品.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_商品.Location = new System.Drawing.Point(50, 20);
            this.txt_商品.Name = "txt_商品";
            this.txt_商品.Size = new System.Drawing.Size(132, 22);
            this.txt_商品.TabIndex = 88;
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Location = new System.Drawing.Point(125, 276);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(87, 30);
            this.btn_打印.TabIndex = 85;
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(32, 276);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(87, 30);
            this.btn_查询.TabIndex = 86;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_商品
            // 
            this.btn_商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品.Location = new System.Drawing.Point(185, 14);
            this.btn_商品.Name = "btn_商品";
            this.btn_商品.Size = new System.Drawing.Size(41, 24);
            this.btn_商品.TabIndex = 87;
            this.btn_商品.Text = "...";
            this.btn_商品.Click += new System.EventHandler(this.btn_商品_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 84;
            this.label3.Text = "品名";
            // 
            // FrmQ_单品流通表
            // 
            this.ClientSize = new System.Drawing.Size(1028, 570);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmQ_单品流通表";
            this.Load += new System.EventHandler(this.FrmQ_单品流通表_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.pl_库存不平.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存差异)).EndInit();
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_单品库存变化)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
