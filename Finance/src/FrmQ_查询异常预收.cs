/*
 * Scans every customer for prepayment mismatches and shows the ledger entries of the one selected.
 * A single button drives a state machine stored in its own text. 查询 loads customers in Star_搜素异常应付
 * and builds an empty result table, then Check_应付与统计应付 walks the rows on the UI thread and passes
 * each to Common.CheckData.Check_预收; failures are appended through Add_异常应付. Because the loop
 * pumps messages, a later click can clear _bl_执行 to pause, and _当前数组下标 keeps the resume row. 清空
 * resets shared state through Clear_变量, and selecting a result row fills the lower grid.
 */
using System;
using System.Data;
using Common;
using Parameters;

using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using Frame;


namespace Finance
{
    /// <summary>
    /// FrmQ_查询异常预收。
    /// </summary>
    public class FrmQ_查询异常预收 : Frame.FrmBaseFrame
    {
        #region 成员
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Upper grid bound to _dt_预收差异. Its SelectionChanged handler fills dgv_往来 with the
        /// selected customer's ledger rows.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_预收差异;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Button btn_控制进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        /// <summary>
        /// Lower detail grid. Its columns bind by DataPropertyName to the table returned by
        /// Select_预收往来记录.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票据来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计预收款;
        /// <summary>
        /// Index of the next unchecked row in _dt_顾客预收. While it is 0, the start-ID filter in
        /// Check_应付与统计应付 stays active.
        /// </summary>
        private int _当前数组下标 = 0;
        /// <summary>
        /// Customer list read by both the scan and Add_异常应付. It is null before a query and after
        /// Clear_变量.
        /// </summary>
        private DataTable _dt_顾客预收 = null;
        /// <summary>
        /// Result table bound to dgv_预收差异. Rows are appended to it during the scan.
        /// </summary>
        private DataTable _dt_预收差异 = null;
        /// <summary>
        /// Run flag that the scan loop tests on every row.
        /// </summary>
        private bool _bl_执行 = true;

        #endregion
        #region 方法
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            // Managed components are released only on an explicit dispose, not from the finalizer
            // path.
            if( disposing ) 
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Called in both cases, so the base form always releases its own resources.
            base.Dispose( disposing );
        }





        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_预收差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_顾客ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票据来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预收差异)).BeginInit();
            this.pl_进度条.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(734, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(644, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(734, 40);
            this.lb_Caption.Text = "查询异常预收";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_往来);
            this.panel_Main.Controls.Add(this.dgv_预收差异);
            this.panel_Main.Controls.Add(this.pl_进度条);
            this.panel_Main.Size = new System.Drawing.Size(734, 428);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgv_预收差异
            // 
            this.dgv_预收差异.AllowUserToAddRows = false;
            this.dgv_预收差异.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预收差异.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_预收差异.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_预收差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.条码,
            this.预收款,
            this.期初预收额,
            this.统计预收款});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预收差异.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_预收差异.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_预收差异.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_预收差异.Location = new System.Drawing.Point(0, 35);
            this.dgv_预收差异.MultiSelect = false;
            this.dgv_预收差异.Name = "dgv_预收差异";
            this.dgv_预收差异.ReadOnly = true;
            this.dgv_预收差异.RowHeadersWidth = 25;
            this.dgv_预收差异.RowTemplate.Height = 23;
            this.dgv_预收差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_预收差异.Size = new System.Drawing.Size(734, 169);
            this.dgv_预收差异.TabIndex = 97;
            this.dgv_预收差异.SelectionChanged += new System.EventHandler(this.dgv_预收差异_SelectionChanged);
            // 
            // pl_进度条
            // 
            this.pl_进度条.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_进度条.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_顾客ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_进度条.Location = new System.Drawing.Point(0, 0);
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(734, 35);
            this.pl_进度条.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_进度条.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl_进度条.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl_进度条.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_进度条.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl_进度条.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl_进度条.Style.GradientAngle = 90;
            this.pl_进度条.TabIndex = 96;
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lb_检索位置.BackgroundStyle.Class = "";
            this.lb_检索位置.Location = new System.Drawing.Point(549, 7);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(185, 23);
            this.lb_检索位置.TabIndex = 2;
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(235, 8);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(91, 23);
            this.btn_控制进度条.TabIndex = 1;
            this.btn_控制进度条.Text = "查询";
            this.btn_控制进度条.UseVisualStyleBackColor = true;
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 110;
            this.label1.Text = "起始顾客ID：";
            // 
            // txt_顾客ID
            // 
            this.txt_顾客ID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.txt_顾客ID.Border.Class = "TextBoxBorder";
            this.txt_顾客ID.FocusHighlightEnabled = true;
            this.txt_顾客ID.Location = new System.Drawing.Point(85, 7);
            this.txt_顾客ID.Name = "txt_顾客ID";
            this.txt_顾客ID.Size = new System.Drawing.Size(144, 23);
            this.txt_顾客ID.TabIndex = 109;
            this.txt_顾客ID.WatermarkText = "单击查找所有顾客的应收款！";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Location = new System.Drawing.Point(332, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(211, 26);
            this.progressBar.TabIndex = 0;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.记录ID,
            this.来往单位ID,
            this.日期_往来记录,
            this.票号,
            this.票据来源,
            this.记录类型,
            this.付款额,
            this.收款额,
            this.操作员_往来记录});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_往来.Location = new System.Drawing.Point(0, 204);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(734, 224);
            this.dgv_往来.TabIndex = 98;
            // 
            // 记录ID
            // 
            this.记录ID.DataPropertyName = "预收ID"; // the columns of db_YingSF_rec's prepayment ledger
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "单位ID";
            this.来往单位ID.HeaderText = "单位ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "日期";
            dataGridViewCellStyle6.Format = "d";
            this.日期_往来记录.DefaultCellStyle = dataGridViewCellStyle6;
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "单据号";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle7;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 票据来源
            // 
            this.票据来源.DataPropertyName = "来源";
            this.票据来源.HeaderText = "来源";
            this.票据来源.Name = "票据来源";
            this.票据来源.ReadOnly = true;
            this.票据来源.Visible = false;
            this.票据来源.Width = 70;
            // 
            // 记录类型
            // 
            this.记录类型.DataPropertyName = "类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.Width = 70;
            // 
            // 付款额
            // 
            this.付款额.DataPropertyName = "收付款";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.00";
            this.付款额.DefaultCellStyle = dataGridViewCellStyle8;
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            // 
            // 收款额
            // 
            this.收款额.DataPropertyName = "应结额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "0.00";
            this.收款额.DefaultCellStyle = dataGridViewCellStyle9;
            this.收款额.HeaderText = "收款额";
            this.收款额.Name = "收款额";
            this.收款额.ReadOnly = true;
            // 
            // 操作员_往来记录
            // 
            this.操作员_往来记录.DataPropertyName = "操作员";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_往来记录.DefaultCellStyle = dataGridViewCellStyle10;
            this.操作员_往来记录.HeaderText = "操作员";
            this.操作员_往来记录.Name = "操作员_往来记录";
            this.操作员_往来记录.ReadOnly = true;
            this.操作员_往来记录.Width = 70;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.预收款.DefaultCellStyle = dataGridViewCellStyle11;
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            // 
            // 期初预收额
            // 
            this.期初预收额.DataPropertyName = "期初预收额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#0.00";
            this.期初预收额.DefaultCellStyle = dataGridViewCellStyle12;
            this.期初预收额.HeaderText = "期初预收额";
            this.期初预收额.Name = "期初预收额";
            this.期初预收额.ReadOnly = true;
            this.期初预收额.Width = 90;
            // 
            // 统计预收款
            // 
            this.统计预收款.DataPropertyName = "统计预收款";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.统计预收款.DefaultCellStyle = dataGridViewCellStyle13;
            this.统计预收款.HeaderText = "统计预收款";
            this.统计预收款.Name = "统计预收款";
            this.统计预收款.ReadOnly = true;
            // 
            // FrmQ_查询异常预收
            // 
            this.ClientSize = new System.Drawing.Size(734, 468);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_查询异常预收";
            this.Text = "查询异常预收";
            this.Load += new System.EventHandler(this.FrmQ_查询异常预收_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预收差异)).EndInit();
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public FrmQ_查询异常预收()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Load事件的回调函数。
        /// </summary>
        private void FrmQ_查询异常预收_Load(object sender, System.EventArgs e)
        {
            // Only the designer columns are shown; they bind by DataPropertyName.
            this.dgv_预收差异.AutoGenerateColumns = false;
            // Both grids need this. Otherwise, binding a DataTable would add extra columns for
            // every field in the table.
            this.dgv_往来.AutoGenerateColumns = false;
        }
        /// <summary>
        /// 开始差异搜素。
        /// </summary>
        private void Star_搜素异常应付()
        {
            // Accepts an empty box or a positive ID. Any other text is rejected.
            if (this.txt_顾客ID.Text.Trim() == "" || Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim()) > 0)
            {
                // Locked so the start ID that the check reads cannot change mid-scan. Clear_变量
                // unlocks it.
                this.txt_顾客ID.Enabled = false;
                // Each row must carry 顾客ID, 条码, 顾客名称, 预收款 and 期初预收额, because the scan and Add_异常应付
                // read them by name.
                this._dt_顾客预收 = Common.CheckData.Get_全部顾客();
                if (this._dt_顾客预收 == null)
                {
                    return;
                }
                // A minimum of 0 keeps the Value = 0 set by Clear_变量 in range.
                this.progressBar.Minimum = 0;
                // The maximum is the row count, so the last processed row (i + 1) fills the bar
                // exactly.
                this.progressBar.Maximum = this._dt_顾客预收.Rows.Count;
                this.progressBar.Step = 1;
            }
            else
            {
                // The table is not rebuilt here. The click handler then sees _dt_顾客预收 still null
                // and stops.
                System.Windows.Forms.MessageBox.Show("请先选择顾客！");
                return;
            }
            // The result table is rebuilt on each query. The money columns are Double so the grid
            // can apply its number formats.
            this._dt_预收差异 =new DataTable();
            // Column names must match the designer DataPropertyNames of dgv_预收差异 and the keys
            // written in Add_异常应付.
            this._dt_预收差异.Columns.Add("顾客ID");
            this._dt_预收差异.Columns.Add("顾客名称");
            this._dt_预收差异.Columns.Add("条码");
            this._dt_预收差异.Columns.Add("预收款", Type.GetType("System.Double"));
            this._dt_预收差异.Columns.Add("期初预收额", Type.GetType("System.Double"));
            this._dt_预收差异.Columns.Add("统计预收款", Type.GetType("System.Double"));
            // The grid is bound before the scan starts, so rows added during the loop appear as
            // they are found.
            this.dgv_预收差异.DataSource = this._dt_预收差异;

        }

        /// <summary>
        /// 检查应收与统计应收方法。
        /// </summary>
        private void Check_应付与统计应付()
        {
            // A value of zero or less means no start filter, and the scan begins at the first row.
            int fans = Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim());
            // Passed by ref, so each Check_预收 call can overwrite it with the total it computed for
            // the current customer.
            decimal deci_统计应付额 = 0;
            if (this._dt_顾客预收 == null)
            {
                return;
            }
            // Starting at the saved index lets the same loop serve both a fresh scan (0) and a
            // resume after 暂停.
            for (int i = _当前数组下标; i < this._dt_顾客预收.Rows.Count; i++)
            {
                // The scan runs on the UI thread, so this pumps pending clicks. That is how a 停止
                // click can clear _bl_执行 while the loop is running.
                System.Windows.Forms.Application.DoEvents();
                if (!this._bl_执行)
                {
                    break;
                }
                // The start-ID filter applies only before any row has been checked. Skipped rows
                // don't advance _当前数组下标, so the filter stays on until the first matching customer
                // is processed. A resumed scan does not filter again.
                if (fans > 0 && this._当前数组下标 < 1)
                {
                    // IDs are compared as integers. If every customer ID is below the start ID,
                    // all rows are skipped, the bar reaches Maximum, and the button turns to 清空
                    // with an empty result.
                    if (Frame.DataType.int_from_obj(this._dt_顾客预收.Rows[i]["顾客ID"]) < fans)
                    {
                        // Skipped rows still advance the bar, so a scan that skips everything
                        // still counts as finished.
                        this.progressBar.Value = i + 1;
                        continue;
                    }
                    // Jumps the bar past the skipped rows. Starting at ID 500 with 499 rows
                    // skipped sets it to 499.
                    this.progressBar.Value = i;
                }
                // Shown on the next DoEvents pass, which repaints the label.
                this.lb_检索位置.Text = "正在检索  " + this._dt_顾客预收.Rows[i]["顾客ID"].ToString();
                decimal deci_往来账 = Frame.DataType.decimal_from_obj(this._dt_顾客预收.Rows[i]["预收款"]);
                decimal deci_期初预收额 = Frame.DataType.decimal_from_obj(this._dt_顾客预收.Rows[i]["期初预收额"]);
                // A false return marks the customer as mismatched. The ref value is what gets
                // listed as 统计预收款.
                if (!Common.CheckData.Check_预收(this._dt_顾客预收.Rows[i]["顾客ID"].ToString(), deci_往来账, deci_期初预收额, ref deci_统计应付额))
                {
                    // Passes the row index so the added row copies the same customer's columns.
                    this.Add_异常应付(i, deci_统计应付额);
                }
                // The bar tracks the row index, not the number of mismatches found.
                this.progressBar.Value = i + 1;
                // Saves the resume point. After a pause, the next pass starts at the first
                // unchecked row.
                this._当前数组下标 = i + 1;
            }
            // The bar is full only when every row has been processed. A paused scan stops short of
            // Maximum and keeps its 暂停 label.
            if (this.progressBar.Value == this.progressBar.Maximum)
            {
                // The next click hits the 清空 branch and resets everything.
                this.btn_控制进度条.Text = "清空";
                this.lb_检索位置.Text = "检索完毕";
            }

        }

        /// <summary>
        /// 将异常账户添加到DATATABLE中。
        /// </summary>
        /// <param name="int_当前位置"></param>
        /// <param name="deci_统计应付额"></param>
        private void Add_异常应付(int int_当前位置,decimal deci_统计应付额)
        {
            // Uses the schema built in Star_搜素异常应付, so this must run only after a 查询.
            System.Data.DataRow dr = this._dt_预收差异.NewRow();
            // The recomputed total sits beside the stored 预收款 and 期初预收额, so the difference can be
            // compared row by row.
            dr["统计预收款"] = deci_统计应付额;
            dr["顾客ID"] = this._dt_顾客预收.Rows[int_当前位置]["顾客ID"];
            dr["条码"] = this._dt_顾客预收.Rows[int_当前位置]["条码"];
            dr["顾客名称"] = this._dt_顾客预收.Rows[int_当前位置]["顾客名称"];
            dr["预收款"] = this._dt_顾客预收.Rows[int_当前位置]["预收款"];
            dr["期初预收额"] = this._dt_顾客预收.Rows[int_当前位置]["期初预收额"];
            // Adding to the bound table shows the row in dgv_预收差异 immediately.
            this._dt_预收差异.Rows.Add(dr);
        }

        /// <summary>
        /// 开始、暂停、继续或清空异常往来账户查询。
        /// </summary>
        private void btn_控制进度条_Click(object sender, System.EventArgs e)
        {
            // The button text is the state machine: 查询 goes to 停止, 停止 to 暂停, 暂停 back to 停止, a
            // finished scan to 清空, and 清空 to 查询. Each comparison trims the text first.
            if (this.btn_控制进度条.Text.Trim()  == "查询")
            {
                Star_搜素异常应付();
                // With zero customers, Maximum is 0 and Value is 0, so this returns without
                // scanning and the button stays 查询.
                if (this._dt_顾客预收 == null || this.progressBar.Value == this.progressBar.Maximum)
                {
                    return;
                }
                // Must be set before scanning, or a flag left false by an earlier stop would end
                // the loop at once.
                this._bl_执行 = true;
                // The scan blocks inside this handler, so 停止 is the label the user sees while rows
                // are being checked.
                this.btn_控制进度条.Text = "停止";
                Check_应付与统计应付();
                return;
            }
            // Usually reached through a click pumped by DoEvents while an earlier handler call is
            // still inside the scan loop.
            if (this.btn_控制进度条.Text.Trim() == "停止")
            {
                // This only sets the flag. The loop breaks at its next check, and the 暂停 label
                // makes the next click resume.
                this._bl_执行 = false;
                this.btn_控制进度条.Text = "暂停";
                return;
            }
            if (this.btn_控制进度条.Text.Trim() == "暂停")
            {
                // _当前数组下标 was kept on pause, so the scan resumes at the first unchecked row.
                this._bl_执行 = true;
                this.btn_控制进度条.Text = "停止";
                Check_应付与统计应付();
                return;
            }
            if (this.btn_控制进度条.Text.Trim() == "清空")
            {
                // Resets the row index and tables, so the next 查询 scans from the start again.
                this.Clear_变量();
                // The button is back in its initial state, so the next click runs a new query.
                this.btn_控制进度条.Text = "查询";
            }
        }
        /// <summary>
        /// 清空变量。
        /// </summary>
        private void Clear_变量()
        {
            // Resetting to 0 also reactivates the start-ID filter for the next scan.
            this._当前数组下标 = 0;
            // Forces the next query to reload customers instead of reusing the old list.
            this._dt_顾客预收=null;
           this.dgv_往来.DataSource = null;
            this.dgv_预收差异.DataSource = null;
            this._dt_预收差异=null;
            // Sets the progress bar back to empty. The value stays valid because Minimum is 0.
            this.progressBar.Value = 0;
            _bl_执行 = true;
            // Unlocks the ID box that Star_搜素异常应付 disabled.
            this.txt_顾客ID.Enabled = true;
            this.lb_检索位置.Text = "";
        }

        /// <summary>
        /// 改变往来账户。
        /// </summary>
        private void dgv_预收差异_SelectionChanged(object sender, System.EventArgs e)
        {
            // CurrentRow is null while the grid is unbound or empty.
            if (this.dgv_预收差异.CurrentRow == null)
            {
                return;
            }
            // Reads the cell by the designer column name 顾客ID.
            string str_顾客ID = Frame.DataType.string_from_obj(this.dgv_预收差异.CurrentRow.Cells["顾客ID"].Value);
            this.ReFresh_顾客应收明细(str_顾客ID);
        }

        /// <summary>
        /// 根据顾客ID刷新明细显示。
        /// </summary>
        /// <param name="str_顾客ID">顾客ID。</param>
        private void ReFresh_顾客应收明细(string str_顾客ID)
        {
            // An empty ID skips the query and clears the detail grid.
            if (str_顾客ID != "")
            {
                System.Data.DataSet ds = null;
                int int_顾客ID;
                // Only a parsed integer is concatenated into the query text. Non-numeric IDs leave
                // ds null and clear the detail grid.
                if (int.TryParse(str_顾客ID, out int_顾客ID))
                {
                    // The method takes a suffix to its WHERE on v_预收款明细.
                    ds = new Parameters.db_YingSF_rec().Select_预收往来记录(" and 顾客ID = " + int_顾客ID);
                }
                if (ds!=null)
                {
                    // Only the first table of the returned set is shown.
                    this.dgv_往来.DataSource = ds.Tables[0];
                }
                else
                {
                    // Reached when the ID is not an integer or the query returns no set, so no
                    // stale ledger from another customer stays visible.
                    this.dgv_往来.DataSource = null;
                }
            }
            else
            {
                // Also clears any ledger left from a previous selection.
                this.dgv_往来.DataSource = null;
            }
        }
        #endregion

    }
}
