using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Frame;
using Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Color = System.Drawing.Color;

namespace Query
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        #region Component Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_拼音码_销售明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvToolButton_销售单 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.品名_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐备注_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvToolButton_销售明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.cb_票状态明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbi_已审核明细 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成明细 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿明细 = new DevComponents.Editors.ComboItem();
            this.cbi_全部明细 = new DevComponents.Editors.ComboItem();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chk_顾客_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_顾客_采购明细 = new Frame.MyControls.LableLine(this.components);
            this.btn_顾客_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.Query_销售明细 = new Common.MagicQuery();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.Query_销售单 = new Common.MagicQuery();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbi_已审核 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿 = new DevComponents.Editors.ComboItem();
            this.cbi_全部 = new DevComponents.Editors.ComboItem();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期1 = new Common.DateInterval();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已销售 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未出库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(834, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(744, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(834, 40);
            this.lb_Caption.Text = "销售订单查询";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Size = new System.Drawing.Size(834, 540);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Location = new System.Drawing.Point(74, 91);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(115, 23);
            this.txt_拼音码.TabIndex = 64;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // txt_拼音码_销售明细
            // 
            this.txt_拼音码_销售明细.Border.Class = "TextBoxBorder";
            this.txt_拼音码_销售明细.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码_销售明细.Location = new System.Drawing.Point(73, 91);
            this.txt_拼音码_销售明细.Name = "txt_拼音码_销售明细";
            this.txt_拼音码_销售明细.Size = new System.Drawing.Size(115, 23);
            this.txt_拼音码_销售明细.TabIndex = 70;
            this.txt_拼音码_销售明细.TextChanged += new System.EventHandler(this.txt_拼音码_销售明细_TextChanged);
            // 
            // dgvToolButton_销售单
            // 
            this.dgvToolButton_销售单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_销售单.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_销售单.dgv_Using = this.dgv_票;
            this.dgvToolButton_销售单.Location = new System.Drawing.Point(757, 269);
            this.dgvToolButton_销售单.Name = "dgvToolButton_销售单";
            this.dgvToolButton_销售单.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton_销售单.TabIndex = 47;
            this.dgvToolButton_销售单.Text = "dgvToolButton1";
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_票.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单票ID_销售单,
            this.录入日期_销售单,
            this.交货日期,
            this.票号_销售单,
            this.顾客名称_销售单,
            this.顾客ID,
            this.顾客所属区域,
            this.顾客类型,
            this.顾客地址,
            this.联系电话,
            this.联系电话2,
            this.顾客分类,
            this.品种数_销售单,
            this.订单金额,
            this.业务员_销售单,
            this.操作员,
            this.操作员_销售单,
            this.单据号,
            this.备注_销售单});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_票.Location = new System.Drawing.Point(240, 4);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.Size = new System.Drawing.Size(594, 263);
            this.dgv_票.TabIndex = 0;
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            // 
            // 订单票ID_销售单
            // 
            this.订单票ID_销售单.DataPropertyName = "订单票ID";
            this.订单票ID_销售单.HeaderText = "订单票ID";
            this.订单票ID_销售单.Name = "订单票ID_销售单";
            this.订单票ID_销售单.ReadOnly = true;
            this.订单票ID_销售单.Visible = false;
            // 
            // 录入日期_销售单
            // 
            this.录入日期_销售单.DataPropertyName = "录入日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.录入日期_销售单.DefaultCellStyle = dataGridViewCellStyle4;
            this.录入日期_销售单.HeaderText = "录入日期";
            this.录入日期_销售单.Name = "录入日期_销售单";
            this.录入日期_销售单.ReadOnly = true;
            this.录入日期_销售单.Width = 80;
            // 
            // 交货日期
            // 
            this.交货日期.DataPropertyName = "交货日期";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.交货日期.DefaultCellStyle = dataGridViewCellStyle5;
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.Name = "交货日期";
            this.交货日期.ReadOnly = true;
            // 
            // 票号_销售单
            // 
            this.票号_销售单.DataPropertyName = "票号";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号_销售单.DefaultCellStyle = dataGridViewCellStyle6;
            this.票号_销售单.HeaderText = "票号";
            this.票号_销售单.Name = "票号_销售单";
            this.票号_销售单.ReadOnly = true;
            // 
            // 顾客名称_销售单
            // 
            this.顾客名称_销售单.DataPropertyName = "顾客名称";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称_销售单.DefaultCellStyle = dataGridViewCellStyle7;
            this.顾客名称_销售单.HeaderText = "经销商名称";
            this.顾客名称_销售单.Name = "顾客名称_销售单";
            this.顾客名称_销售单.ReadOnly = true;
            this.顾客名称_销售单.Width = 165;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // 顾客所属区域
            // 
            this.顾客所属区域.DataPropertyName = "顾客所属区域";
            this.顾客所属区域.HeaderText = "顾客所属区域";
            this.顾客所属区域.Name = "顾客所属区域";
            this.顾客所属区域.ReadOnly = true;
            this.顾客所属区域.Visible = false;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客分类";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            this.顾客类型.Visible = false;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.Visible = false;
            // 
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            this.联系电话2.ReadOnly = true;
            this.联系电话2.Visible = false;
            // 
            // 顾客分类
            // 
            this.顾客分类.DataPropertyName = "顾客分类";
            this.顾客分类.HeaderText = "顾客分类";
            this.顾客分类.Name = "顾客分类";
            this.顾客分类.ReadOnly = true;
            // 
            // 品种数_销售单
            // 
            this.品种数_销售单.DataPropertyName = "品种数";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数_销售单.DefaultCellStyle = dataGridViewCellStyle8;
            this.品种数_销售单.HeaderText = "品种数";
            this.品种数_销售单.Name = "品种数_销售单";
            this.品种数_销售单.ReadOnly = true;
            this.品种数_销售单.Width = 55;
            // 
            // 订单金额
            // 
            this.订单金额.DataPropertyName = "订单金额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.订单金额.DefaultCellStyle = dataGridViewCellStyle9;
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.Name = "订单金额";
            this.订单金额.ReadOnly = true;
            // 
            // 业务员_销售单
            // 
            this.业务员_销售单.DataPropertyName = "业务员";
            this.业务员_销售单.HeaderText = "业务员";
            this.业务员_销售单.Name = "业务员_销售单";
            this.业务员_销售单.ReadOnly = true;
            this.业务员_销售单.Width = 70;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 操作员_销售单
            // 
            this.操作员_销售单.DataPropertyName = "操作员";
            this.操作员_销售单.HeaderText = "操作员";
            this.操作员_销售单.Name = "操作员_销售单";
            this.操作员_销售单.ReadOnly = true;
            this.操作员_销售单.Width = 70;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            // 
            // 备注_销售单
            // 
            this.备注_销售单.DataPropertyName = "备注";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注_销售单.DefaultCellStyle = dataGridViewCellStyle10;
            this.备注_销售单.HeaderText = "备注";
            this.备注_销售单.Name = "备注_销售单";
            this.备注_销售单.ReadOnly = true;
            this.备注_销售单.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(237, 276);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 46;
            this.label3.Text = "合计：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(215, 230, 249);
            this.txt_票合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_票合计.Border.BorderBottomWidth = 1;
            this.txt_票合计.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_票合计.Location = new System.Drawing.Point(278, 274);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(471, 17);
            this.txt_票合计.TabIndex = 45;
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_明细.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.品名_销售单明细,
            this.规格_销售单明细,
            this.单位_销售单明细,
            this.数量_销售单明细,
            this.条码_帐,
            this.品牌_销售单明细,
            this.仓库名称_销售单明细,
            this.有效期_销售单明细,
            this.帐备注_销售单明细});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_明细.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_明细.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_明细.Location = new System.Drawing.Point(240, 296);
            this.dgv_明细.MultiSelect = false;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 25;
            this.dgv_明细.RowTemplate.Height = 23;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.Size = new System.Drawing.Size(593, 210);
            this.dgv_明细.TabIndex = 1;
            // 
            // 品名_销售单明细
            // 
            this.品名_销售单明细.DataPropertyName = "品名";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名_销售单明细.DefaultCellStyle = dataGridViewCellStyle14;
            this.品名_销售单明细.HeaderText = "品名";
            this.品名_销售单明细.Name = "品名_销售单明细";
            this.品名_销售单明细.ReadOnly = true;
            this.品名_销售单明细.Width = 165;
            // 
            // 规格_销售单明细
            // 
            this.规格_销售单明细.DataPropertyName = "规格";
            this.规格_销售单明细.HeaderText = "规格";
            this.规格_销售单明细.Name = "规格_销售单明细";
            this.规格_销售单明细.ReadOnly = true;
            this.规格_销售单明细.Width = 70;
            // 
            // 单位_销售单明细
            // 
            this.单位_销售单明细.DataPropertyName = "单位";
            this.单位_销售单明细.HeaderText = "单位";
            this.单位_销售单明细.Name = "单位_销售单明细";
            this.单位_销售单明细.ReadOnly = true;
            this.单位_销售单明细.Width = 42;
            // 
            // 数量_销售单明细
            // 
            this.数量_销售单明细.DataPropertyName = "数量";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.数量_销售单明细.DefaultCellStyle = dataGridViewCellStyle15;
            this.数量_销售单明细.HeaderText = "数量";
            this.数量_销售单明细.Name = "数量_销售单明细";
            this.数量_销售单明细.ReadOnly = true;
            this.数量_销售单明细.Width = 42;
            // 
            // 条码_帐
            // 
            this.条码_帐.DataPropertyName = "条码";
            this.条码_帐.HeaderText = "条码";
            this.条码_帐.Name = "条码_帐";
            this.条码_帐.ReadOnly = true;
            // 
            // 品牌_销售单明细
            // 
            this.品牌_销售单明细.DataPropertyName = "品牌";
            this.品牌_销售单明细.HeaderText = "品牌";
            this.品牌_销售单明细.Name = "品牌_销售单明细";
            this.品牌_销售单明细.ReadOnly = true;
            this.品牌_销售单明细.Width = 110;
            // 
            // 仓库名称_销售单明细
            // 
            this.仓库名称_销售单明细.DataPropertyName = "仓库名称";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.仓库名称_销售单明细.DefaultCellStyle = dataGridViewCellStyle16;
            this.仓库名称_销售单明细.HeaderText = "仓库";
            this.仓库名称_销售单明细.Name = "仓库名称_销售单明细";
            this.仓库名称_销售单明细.ReadOnly = true;
            this.仓库名称_销售单明细.Width = 70;
            // 
            // 有效期_销售单明细
            // 
            this.有效期_销售单明细.DataPropertyName = "有效期";
            this.有效期_销售单明细.HeaderText = "有效期";
            this.有效期_销售单明细.Name = "有效期_销售单明细";
            this.有效期_销售单明细.ReadOnly = true;
            this.有效期_销售单明细.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 帐备注_销售单明细
            // 
            this.帐备注_销售单明细.DataPropertyName = "帐备注";
            this.帐备注_销售单明细.HeaderText = "帐备注";
            this.帐备注_销售单明细.Name = "帐备注_销售单明细";
            this.帐备注_销售单明细.ReadOnly = true;
            this.帐备注_销售单明细.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvToolButton_销售明细
            // 
            this.dgvToolButton_销售明细.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_销售明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_销售明细.dgv_Using = this.dgv_全部明细;
            this.dgvToolButton_销售明细.Location = new System.Drawing.Point(755, 485);
            this.dgvToolButton_销售明细.Name = "dgvToolButton_销售明细";
            this.dgvToolButton_销售明细.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton_销售明细.TabIndex = 45;
            this.dgvToolButton_销售明细.Text = "dgvToolButton_销售明细";
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.AllowUserToOrderColumns = true;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_全部明细.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgv_全部明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_全部明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgv_全部明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.录入日期,
            this.交货日期_明细,
            this.票号,
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.已销售,
            this.未出库,
            this.售价,
            this.顾客名称,
            this.顾客所属区域_明细,
            this.联系电话_明细,
            this.联系电话2_明细,
            this.顾客类型_明细,
            this.顾客分类_明细,
            this.顾客地址1,
            this.品牌,
            this.业务员,
            this.操作员_明细,
            this.仓库名称,
            this.帐备注,
            this.条码,
            this.商家编码,
            this.备注,
            this.商品备注});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_全部明细.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgv_全部明细.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_全部明细.Location = new System.Drawing.Point(240, 4);
            this.dgv_全部明细.MultiSelect = false;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.RowHeadersWidth = 25;
            this.dgv_全部明细.RowTemplate.Height = 23;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_全部明细.Size = new System.Drawing.Size(593, 479);
            this.dgv_全部明细.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(237, 489);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 44;
            this.label1.Text = "合计：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_明细合计.BackColor = System.Drawing.Color.FromArgb(157, 188, 227);
            this.txt_明细合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_明细合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_明细合计.Border.BorderBottomWidth = 1;
            this.txt_明细合计.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_明细合计.Location = new System.Drawing.Point(269, 489);
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.ReadOnly = true;
            this.txt_明细合计.Size = new System.Drawing.Size(480, 17);
            this.txt_明细合计.TabIndex = 43;
            // 
            // tab_Main
            // 
            this.tab_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Main.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tab_Main.CanReorderTabs = true;
            this.tab_Main.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(227, 239, 255);
            this.tab_Main.ColorScheme.TabBorder = System.Drawing.Color.FromArgb(176, 210, 255);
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
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Location = new System.Drawing.Point(0, 3);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(834, 537);
            this.tab_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tab_Main.TabIndex = 28;
            this.tab_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Main.Tabs.Add(this.tp_票);
            this.tab_Main.Tabs.Add(this.tp_明细);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label6);
            this.tabControlPanel2.Controls.Add(this.cb_仓库_明细);
            this.tabControlPanel2.Controls.Add(this.cb_票状态明细);
            this.tabControlPanel2.Controls.Add(this.txt_拼音码_销售明细);
            this.tabControlPanel2.Controls.Add(this.label7);
            this.tabControlPanel2.Controls.Add(this.label8);
            this.tabControlPanel2.Controls.Add(this.chk_顾客_采购明细);
            this.tabControlPanel2.Controls.Add(this.txt_顾客_采购明细);
            this.tabControlPanel2.Controls.Add(this.btn_顾客_采购明细);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton_销售明细);
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.Query_销售明细);
            this.tabControlPanel2.Controls.Add(this.dtp_日期_采购明细);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(834, 510);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_明细;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(32, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 76;
            this.label6.Text = "仓库:";
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库_明细.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库_明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库_明细.FormattingEnabled = true;
            this.cb_仓库_明细.ItemHeight = 17;
            this.cb_仓库_明细.Location = new System.Drawing.Point(73, 155);
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(115, 23);
            this.cb_仓库_明细.TabIndex = 74;
            // 
            // cb_票状态明细
            // 
            this.cb_票状态明细.DisplayMember = "Text";
            this.cb_票状态明细.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_票状态明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态明细.FormattingEnabled = true;
            this.cb_票状态明细.ItemHeight = 17;
            this.cb_票状态明细.Items.AddRange(new object[] {
            this.cbi_已审核明细,
            this.cbi_已完成明细,
            this.cbi_草稿明细,
            this.cbi_全部明细});
            this.cb_票状态明细.Location = new System.Drawing.Point(73, 122);
            this.cb_票状态明细.Name = "cb_票状态明细";
            this.cb_票状态明细.Size = new System.Drawing.Size(115, 23);
            this.cb_票状态明细.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cb_票状态明细.TabIndex = 72;
            // 
            // cbi_已审核明细
            // 
            this.cbi_已审核明细.Text = "已审核";
            this.cbi_已审核明细.Value = "2";
            // 
            // cbi_已完成明细
            // 
            this.cbi_已完成明细.Text = "已完成";
            this.cbi_已完成明细.Value = "3";
            // 
            // cbi_草稿明细
            // 
            this.cbi_草稿明细.Text = "草稿";
            this.cbi_草稿明细.Value = "0";
            // 
            // cbi_全部明细
            // 
            this.cbi_全部明细.Text = "全部";
            this.cbi_全部明细.Value = "1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(14, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 67;
            this.label7.Text = "票状态：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(19, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 68;
            this.label8.Text = "拼音码：";
            // 
            // chk_顾客_采购明细
            // 
            this.chk_顾客_采购明细.AutoSize = true;
            this.chk_顾客_采购明细.BackColor = System.Drawing.Color.Transparent;
            this.chk_顾客_采购明细.Checked = true;
            this.chk_顾客_采购明细.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_顾客_采购明细.Location = new System.Drawing.Point(14, 61);
            this.chk_顾客_采购明细.Name = "chk_顾客_采购明细";
            this.chk_顾客_采购明细.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客_采购明细.TabIndex = 64;
            this.chk_顾客_采购明细.Text = "经销商";
            this.chk_顾客_采购明细.UseVisualStyleBackColor = false;
            // 
            // txt_顾客_采购明细
            // 
            this.txt_顾客_采购明细.BackColor = System.Drawing.Color.Transparent;
            this.txt_顾客_采购明细.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客_采购明细.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客_采购明细.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客_采购明细.BackgroundStyle.Class = "";
            this.txt_顾客_采购明细.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客_采购明细.Location = new System.Drawing.Point(73, 62);
            this.txt_顾客_采购明细.Name = "txt_顾客_采购明细";
            this.txt_顾客_采购明细.Size = new System.Drawing.Size(115, 16);
            this.txt_顾客_采购明细.TabIndex = 63;
            // 
            // btn_顾客_采购明细
            // 
            this.btn_顾客_采购明细.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客_采购明细.Location = new System.Drawing.Point(194, 58);
            this.btn_顾客_采购明细.Name = "btn_顾客_采购明细";
            this.btn_顾客_采购明细.Size = new System.Drawing.Size(36, 24);
            this.btn_顾客_采购明细.TabIndex = 62;
            this.btn_顾客_采购明细.Text = "目标";
            this.btn_顾客_采购明细.Click += new System.EventHandler(this.btn_顾客_采购明细_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 60;
            this.label5.Text = "条码号：";
            // 
            // Query_销售明细
            // 
            this.Query_销售明细.BackColor = System.Drawing.Color.Transparent;
            this.Query_销售明细.dgv_Using = this.dgv_全部明细;
            this.Query_销售明细.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Query_销售明细.Location = new System.Drawing.Point(5, 184);
            this.Query_销售明细.Name = "Query_销售明细";
            this.Query_销售明细.Size = new System.Drawing.Size(229, 31);
            this.Query_销售明细.TabIndex = 75;
            this.Query_销售明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售明细_MagicQuery查询事件);
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期_采购明细.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(59, 4);
            this.dtp_日期_采购明细.MaximumSize = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购明细.MinimumSize = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(170, 46);
            this.dtp_日期_采购明细._IsHorizontal = false;
            this.dtp_日期_采购明细.TabIndex = 57;
            // 
            // tp_明细
            // 
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "销售明细";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.btn_打印);
            this.tabControlPanel1.Controls.Add(this.Query_销售单);
            this.tabControlPanel1.Controls.Add(this.cb_票状态);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.tabControlPanel1.Controls.Add(this.label10);
            this.tabControlPanel1.Controls.Add(this.label11);
            this.tabControlPanel1.Controls.Add(this.chk_顾客);
            this.tabControlPanel1.Controls.Add(this.txt_顾客);
            this.tabControlPanel1.Controls.Add(this.btn_顾客);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton_销售单);
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.dtp_日期1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(834, 510);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tp_票;
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_打印.BackColor = System.Drawing.Color.Transparent;
            this.btn_打印.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打印.Location = new System.Drawing.Point(71, 478);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(94, 27);
            this.btn_打印.TabIndex = 71;
            this.btn_打印.Text = "打印预览";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // Query_销售单
            // 
            this.Query_销售单.BackColor = System.Drawing.Color.Transparent;
            this.Query_销售单.dgv_Using = this.dgv_票;
            this.Query_销售单.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Query_销售单.Location = new System.Drawing.Point(1, 151);
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.Size = new System.Drawing.Size(229, 31);
            this.Query_销售单.TabIndex = 70;
            this.Query_销售单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售单_MagicQuery查询事件);
            // 
            // cb_票状态
            // 
            this.cb_票状态.DisplayMember = "Text";
            this.cb_票状态.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.FormattingEnabled = true;
            this.cb_票状态.ItemHeight = 17;
            this.cb_票状态.Items.AddRange(new object[] {
            this.cbi_已审核,
            this.cbi_已完成,
            this.cbi_草稿,
            this.cbi_全部});
            this.cb_票状态.Location = new System.Drawing.Point(74, 122);
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(115, 23);
            this.cb_票状态.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cb_票状态.TabIndex = 66;
            // 
            // cbi_已审核
            // 
            this.cbi_已审核.Text = "已审核";
            this.cbi_已审核.Value = "2";
            // 
            // cbi_已完成
            // 
            this.cbi_已完成.Text = "已完成";
            this.cbi_已完成.Value = "3";
            // 
            // cbi_草稿
            // 
            this.cbi_草稿.Text = "草稿";
            this.cbi_草稿.Value = "0";
            // 
            // cbi_全部
            // 
            this.cbi_全部.Text = "全部";
            this.cbi_全部.Value = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(19, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 61;
            this.label10.Text = "票状态：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(19, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 62;
            this.label11.Text = "拼音码：";
            // 
            // chk_顾客
            // 
            this.chk_顾客.AutoSize = true;
            this.chk_顾客.BackColor = System.Drawing.Color.Transparent;
            this.chk_顾客.Checked = true;
            this.chk_顾客.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_顾客.Location = new System.Drawing.Point(14, 61);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客.TabIndex = 55;
            this.chk_顾客.Text = "经销商";
            this.chk_顾客.UseVisualStyleBackColor = false;
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackColor = System.Drawing.Color.Transparent;
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客.Location = new System.Drawing.Point(73, 62);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(115, 16);
            this.txt_顾客.TabIndex = 54;
            // 
            // btn_顾客
            // 
            this.btn_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客.Location = new System.Drawing.Point(194, 58);
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Size = new System.Drawing.Size(36, 24);
            this.btn_顾客.TabIndex = 53;
            this.btn_顾客.Text = "目标";
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(4, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 50;
            this.label2.Text = "发票号：";
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(59, 4);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(170, 46);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(170, 46);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(170, 46);
            this.dtp_日期1._IsHorizontal = false;
            this.dtp_日期1.TabIndex = 48;
            // 
            // tp_票
            // 
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "销售票据";
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 录入日期
            // 
            this.录入日期.DataPropertyName = "录入日期";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.录入日期.DefaultCellStyle = dataGridViewCellStyle20;
            this.录入日期.HeaderText = "录入日期";
            this.录入日期.Name = "录入日期";
            this.录入日期.ReadOnly = true;
            this.录入日期.Width = 80;
            // 
            // 交货日期_明细
            // 
            this.交货日期_明细.DataPropertyName = "交货日期";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.交货日期_明细.DefaultCellStyle = dataGridViewCellStyle21;
            this.交货日期_明细.HeaderText = "交货日期";
            this.交货日期_明细.Name = "交货日期_明细";
            this.交货日期_明细.ReadOnly = true;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle22;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle23;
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
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle24;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 60;
            // 
            // 已销售
            // 
            this.已销售.DataPropertyName = "已销售";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.已销售.DefaultCellStyle = dataGridViewCellStyle25;
            this.已销售.HeaderText = "已销售";
            this.已销售.Name = "已销售";
            this.已销售.ReadOnly = true;
            // 
            // 未出库
            // 
            this.未出库.DataPropertyName = "未出库";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.未出库.DefaultCellStyle = dataGridViewCellStyle26;
            this.未出库.HeaderText = "未出库";
            this.未出库.Name = "未出库";
            this.未出库.ReadOnly = true;
            // 
            // 售价
            // 
            this.售价.DataPropertyName = "售价";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "n3";
            this.售价.DefaultCellStyle = dataGridViewCellStyle27;
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.售价.ReadOnly = true;
            this.售价.Width = 75;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle28;
            this.顾客名称.HeaderText = "经销商名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 165;
            // 
            // 顾客所属区域_明细
            // 
            this.顾客所属区域_明细.DataPropertyName = "顾客所属区域";
            this.顾客所属区域_明细.HeaderText = "顾客所属区域";
            this.顾客所属区域_明细.Name = "顾客所属区域_明细";
            this.顾客所属区域_明细.ReadOnly = true;
            this.顾客所属区域_明细.Visible = false;
            // 
            // 联系电话_明细
            // 
            this.联系电话_明细.DataPropertyName = "联系电话";
            this.联系电话_明细.HeaderText = "联系电话";
            this.联系电话_明细.Name = "联系电话_明细";
            this.联系电话_明细.ReadOnly = true;
            // 
            // 联系电话2_明细
            // 
            this.联系电话2_明细.DataPropertyName = "联系电话2";
            this.联系电话2_明细.HeaderText = "联系电话2";
            this.联系电话2_明细.Name = "联系电话2_明细";
            this.联系电话2_明细.ReadOnly = true;
            // 
            // 顾客类型_明细
            // 
            this.顾客类型_明细.DataPropertyName = "顾客分类";
            this.顾客类型_明细.HeaderText = "顾客类型";
            this.顾客类型_明细.Name = "顾客类型_明细";
            this.顾客类型_明细.ReadOnly = true;
            this.顾客类型_明细.Visible = false;
            // 
            // 顾客分类_明细
            // 
            this.顾客分类_明细.DataPropertyName = "顾客分类";
            this.顾客分类_明细.HeaderText = "顾客分类";
            this.顾客分类_明细.Name = "顾客分类_明细";
            this.顾客分类_明细.ReadOnly = true;
            // 
            // 顾客地址1
            // 
            this.顾客地址1.DataPropertyName = "顾客地址";
            this.顾客地址1.HeaderText = "顾客地址";
            this.顾客地址1.Name = "顾客地址1";
            this.顾客地址1.ReadOnly = true;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Visible = false;
            this.品牌.Width = 110;
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            this.业务员.Visible = false;
            this.业务员.Width = 70;
            // 
            // 操作员_明细
            // 
            this.操作员_明细.DataPropertyName = "操作员";
            this.操作员_明细.HeaderText = "操作员";
            this.操作员_明细.Name = "操作员_明细";
            this.操作员_明细.ReadOnly = true;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.仓库名称.DefaultCellStyle = dataGridViewCellStyle29;
            this.仓库名称.HeaderText = "仓库";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.Visible = false;
            this.仓库名称.Width = 70;
            // 
            // 帐备注
            // 
            this.帐备注.DataPropertyName = "帐备注";
            this.帐备注.HeaderText = "帐备注";
            this.帐备注.Name = "帐备注";
            this.帐备注.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle30;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Visible = false;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            this.商品备注.Visible = false;
            // 
            // FrmQ_销售订单查询
            // 
            this.ClientSize = new System.Drawing.Size(834, 580);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmQ_销售订单查询";
            this.Load += new System.EventHandler(this.FrmQ_销售订单查询_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_销售明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐备注_销售单明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Label label6;
        private Common.MyComboBox cb_仓库_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态明细;
        private DevComponents.Editors.ComboItem cbi_已审核明细;
        private DevComponents.Editors.ComboItem cbi_已完成明细;
        private DevComponents.Editors.ComboItem cbi_草稿明细;
        private DevComponents.Editors.ComboItem cbi_全部明细;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chk_顾客_采购明细;
        private Frame.MyControls.LableLine txt_顾客_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_顾客_采购明细;
        private System.Windows.Forms.Label label5;
        private Common.MagicQuery Query_销售明细;
        private Common.DateInterval dtp_日期_采购明细;
        private DevComponents.DotNetBar.TabItem tp_明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private Common.MagicQuery Query_销售单;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.Editors.ComboItem cbi_已完成;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_全部;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chk_顾客;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private System.Windows.Forms.Label label2;
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已销售;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未出库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;

    }
}
