/*
 * Scans every supplier to find those whose stored prepayment disagrees with a figure recomputed by
 * Common.CheckData.Check_预付, lists each mismatch in the upper grid, and shows the selected
 * supplier's prepayment ledger in the lower grid. Star_搜素异常应付 loads the suppliers and prepares the
 * result table, then Check_应付与统计应付 walks the rows on the UI thread. The button's caption is the
 * only state machine: start, stop, continue, recalculate. _当前数组下标 and _bl_执行 let a stopped scan
 * resume where it left off. Clear_变量 resets everything for a fresh run.
 */
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Finance
{
    public class FrmQ_查询异常预付 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_预付差异;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Button btn_控制进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票据来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计预付款;

        /// <summary>
        /// Index of the next supplier row to check; it is the resume point after a stop and is
        /// reset to 0 only by Clear_变量.
        /// </summary>
        int _当前数组下标 = 0;
        DataTable _dt_供应商预付, _dt_预付差异;
        /// <summary>
        /// Cleared by a Stop click while the loop is running; the loop tests it once per row.
        /// </summary>
        bool _bl_执行 = true;
        public FrmQ_查询异常预付()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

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
            this.dgv_预付差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_顾客ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预付差异)).BeginInit();
            this.pl_进度条.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(658, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(568, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(658, 40);
            this.lb_Caption.Text = "查询异常预付";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_往来);
            this.panel_Main.Controls.Add(this.dgv_预付差异);
            this.panel_Main.Controls.Add(this.pl_进度条);
            this.panel_Main.Size = new System.Drawing.Size(658, 393);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_往来.Location = new System.Drawing.Point(0, 204);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(658, 189);
            this.dgv_往来.TabIndex = 101;
            // 
            // 记录ID
            // 
            this.记录ID.DataPropertyName = "预收ID"; // the columns of db_YingSF_rec's prepayment ledger
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DefaultCellStyle = dataGridViewCellStyle3;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "来往单位ID";
            this.来往单位ID.HeaderText = "来往单位ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "日期";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期_往来记录.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "单据号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 票据来源
            // 
            this.票据来源.DataPropertyName = "票据来源";
            this.票据来源.HeaderText = "票据来源";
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
            this.付款额.DataPropertyName = "应结额";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.00";
            this.付款额.DefaultCellStyle = dataGridViewCellStyle6;
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            // 
            // 收款额
            // 
            this.收款额.DataPropertyName = "收付款";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.00";
            this.收款额.DefaultCellStyle = dataGridViewCellStyle7;
            this.收款额.HeaderText = "收款额";
            this.收款额.Name = "收款额";
            this.收款额.ReadOnly = true;
            // 
            // 操作员_往来记录
            // 
            this.操作员_往来记录.DataPropertyName = "操作员";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_往来记录.DefaultCellStyle = dataGridViewCellStyle8;
            this.操作员_往来记录.HeaderText = "操作员";
            this.操作员_往来记录.Name = "操作员_往来记录";
            this.操作员_往来记录.ReadOnly = true;
            this.操作员_往来记录.Width = 70;
            // 
            // dgv_预付差异
            // 
            this.dgv_预付差异.AllowUserToAddRows = false;
            this.dgv_预付差异.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预付差异.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_预付差异.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_预付差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.供应商名称,
            this.预付款,
            this.期初预付额,
            this.统计预付款});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预付差异.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_预付差异.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_预付差异.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_预付差异.Location = new System.Drawing.Point(0, 35);
            this.dgv_预付差异.MultiSelect = false;
            this.dgv_预付差异.Name = "dgv_预付差异";
            this.dgv_预付差异.ReadOnly = true;
            this.dgv_预付差异.RowHeadersWidth = 25;
            this.dgv_预付差异.RowTemplate.Height = 23;
            this.dgv_预付差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_预付差异.Size = new System.Drawing.Size(658, 169);
            this.dgv_预付差异.TabIndex = 100;
            this.dgv_预付差异.SelectionChanged += new System.EventHandler(this.dgv_预付差异_SelectionChanged);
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
            this.pl_进度条.Size = new System.Drawing.Size(658, 35);
            this.pl_进度条.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_进度条.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl_进度条.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl_进度条.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_进度条.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl_进度条.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl_进度条.Style.GradientAngle = 90;
            this.pl_进度条.TabIndex = 99;
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_检索位置.BackgroundStyle.Class = "";
            this.lb_检索位置.Location = new System.Drawing.Point(473, 7);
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
            this.btn_控制进度条.Text = "开始检测";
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
            this.label1.Text = "供应商ID:";
            // 
            // txt_顾客ID
            // 
            this.txt_顾客ID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_顾客ID.Border.Class = "TextBoxBorder";
            this.txt_顾客ID.FocusHighlightEnabled = true;
            this.txt_顾客ID.Location = new System.Drawing.Point(85, 7);
            this.txt_顾客ID.Name = "txt_顾客ID";
            this.txt_顾客ID.Size = new System.Drawing.Size(144, 23);
            this.txt_顾客ID.TabIndex = 109;
            this.txt_顾客ID.WatermarkText = "起始供应商ID";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Location = new System.Drawing.Point(332, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(135, 26);
            this.progressBar.TabIndex = 0;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "供应商名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.ReadOnly = true;
            // 
            // 预付款
            // 
            this.预付款.DataPropertyName = "预付款";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.预付款.DefaultCellStyle = dataGridViewCellStyle11;
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            // 
            // 期初预付额
            // 
            this.期初预付额.DataPropertyName = "期初预付额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#,##0.00";
            this.期初预付额.DefaultCellStyle = dataGridViewCellStyle12;
            this.期初预付额.HeaderText = "期初预付额";
            this.期初预付额.Name = "期初预付额";
            this.期初预付额.ReadOnly = true;
            this.期初预付额.Width = 90;
            // 
            // 统计预付款
            // 
            this.统计预付款.DataPropertyName = "统计预付款";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.统计预付款.DefaultCellStyle = dataGridViewCellStyle13;
            this.统计预付款.HeaderText = "统计预付款";
            this.统计预付款.Name = "统计预付款";
            this.统计预付款.ReadOnly = true;
            // 
            // FrmQ_查询异常预付
            // 
            this.ClientSize = new System.Drawing.Size(658, 433);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_查询异常预付";
            this.Text = "查询异常预付";
            this.Load += new System.EventHandler(this.FrmQ_查询异常预付_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预付差异)).EndInit();
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private void FrmQ_查询异常预付_Load(object sender, EventArgs e)
        {
            // Only the designer columns appear, bound by DataPropertyName; any other DataTable
            // columns stay hidden.
            dgv_预付差异.AutoGenerateColumns = false;
            dgv_往来.AutoGenerateColumns = false;
        }
        /// <summary>
        /// 开始搜索
        /// </summary>
        private void Star_搜素异常应付()
        {
            if (this.txt_顾客ID.Text.Trim() != "")
            {
                // A non-empty start ID must parse to a positive number. Returning here leaves
                // _dt_供应商预付 null, so the click handler does not start.
                if (Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim()) <= 0)
                {
                    MessageBox.Show("请输入正确的供应商ID");
                    return;
                }
            }

            txt_顾客ID.Enabled = false;
            _dt_供应商预付 = CheckData.Get_所有供应商();

            if (_dt_供应商预付 == null)
            {
                txt_顾客ID.Enabled = true;
                return;
            }
            progressBar.Minimum = 0;
            // Each row advances Value by one, so Value equals Maximum exactly when the last row is
            // passed. That equality is the completion test.
            progressBar.Maximum = _dt_供应商预付.Rows.Count;
            progressBar.Step = 1;

            _dt_预付差异 = new System.Data.DataTable();
            _dt_预付差异.Columns.Add("供应商名称");
            _dt_预付差异.Columns.Add("供应商ID");
            // The amount columns are typed as decimal so the grid's N2 format can apply to them,
            // because a format string has no effect on text.
            _dt_预付差异.Columns.Add("预付款", Type.GetType("System.Decimal"));
            _dt_预付差异.Columns.Add("统计预付款", Type.GetType("System.Decimal"));

            dgv_预付差异.DataSource = _dt_预付差异;
        }

        /// <summary>
        /// 逐个比较供应商预付款与统计预付款
        /// </summary>
        private void Check_应付与统计应付()
        {
            int int_起始供应商ID = Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim());
            decimal deci_金额_应付 = 0;

            if (_dt_供应商预付 == null)
                return;

            for (int i = _当前数组下标; i < _dt_供应商预付.Rows.Count; i++)
            {
                // The loop runs on the UI thread. DoEvents lets a Stop click run between rows and
                // clear _bl_执行.
                Application.DoEvents();
                if (!_bl_执行)
                    break;

                // The start-ID filter applies only until the first row is checked. For example,
                // with a start ID of 100 and rows 50, 80, 120, 90, rows 50 and 80 are skipped.
                // After 120 the index is 3, so 90 is checked as well.
                if (int_起始供应商ID > 0 && _当前数组下标 < 1)
                {
                    if (Frame.DataType.int_from_obj(_dt_供应商预付.Rows[i]["供应商ID"]) < int_起始供应商ID)
                    {
                        progressBar.Value = i + 1;
                        continue;
                    }
                    progressBar.Value = i;
                }

                lb_检索位置.Text = "当前供应商ID:" + _dt_供应商预付.Rows[i]["供应商ID"].ToString();
                decimal deci_预付款 = Frame.DataType.decimal_from_obj(_dt_供应商预付.Rows[i]["预付款"]);
                decimal deci_期初预付额 = Frame.DataType.decimal_from_obj(_dt_供应商预付.Rows[i]["期初预付额"]);

                // A false result marks a mismatch, and the amount left in deci_金额_应付 is recorded
                // as the computed prepayment. The same variable carries over between rows.
                if (!Common.CheckData.Check_预付(_dt_供应商预付.Rows[i]["供应商ID"].ToString(), deci_预付款, deci_期初预付额, ref deci_金额_应付))
                    Add_异常应付(i, deci_金额_应付);

                progressBar.Value = i + 1;
                // This is saved after every row, so a stop resumes at the next unchecked supplier.
                _当前数组下标 = i + 1;
            }

            // When the loop breaks on a stop, Value stays below Maximum and the caption stays
            // "继续检测".
            if (progressBar.Value == progressBar.Maximum)
            {
                this.btn_控制进度条.Text = "重新计算";
                lb_检索位置.Text = "全部数据检索完毕";
            }
        }

        /// <summary>
        /// 异常往来数据
        /// </summary>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            // i indexes _dt_供应商预付. The name is read from its 名称 column into 供应商名称.
            DataRow drw;
            drw = this._dt_预付差异.NewRow();
            drw["供应商ID"] = _dt_供应商预付.Rows[i]["供应商ID"];
            drw["供应商名称"] = _dt_供应商预付.Rows[i]["名称"];
            drw["预付款"] = _dt_供应商预付.Rows[i]["预付款"];
            drw["统计预付款"] = deci_统计应付额;

            _dt_预付差异.Rows.Add(drw);
        }

        /// <summary>
        /// 开始和停止检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (this.btn_控制进度条.Text == "开始检测")
            {
                Star_搜素异常应付();
                // The scan does not start when loading failed or no suppliers were returned
                // (Maximum 0). In either case the caption stays "开始检测".
                if (_dt_供应商预付 == null || progressBar.Value == progressBar.Maximum)
                    return;
                _bl_执行 = true;
                this.btn_控制进度条.Text = "停止检测";
                Check_应付与统计应付();
            }
            else if (this.btn_控制进度条.Text == "停止检测")
            {
                _bl_执行 = false;
                this.btn_控制进度条.Text = "继续检测";
            }
            else if (this.btn_控制进度条.Text == "继续检测")
            {
                _bl_执行 = true;
                this.btn_控制进度条.Text = "停止检测";
                Check_应付与统计应付();
            }
            else if (this.btn_控制进度条.Text == "重新计算")
            {
                // A full reset is needed because otherwise _当前数组下标 and a full progress bar would
                // make the next start do nothing.
                Clear_变量();
                this.btn_控制进度条.Text = "开始检测";
            }
        }
        /// <summary>
        /// 清除变量
        /// </summary>
        private void Clear_变量()
        {
            txt_顾客ID.Enabled = true;

            // The grids are unbound before their tables are dropped.
            dgv_预付差异.DataSource = null;
            dgv_往来.DataSource = null;

            _dt_供应商预付 = null;
            _当前数组下标 = 0;
            _bl_执行 = true;
            _dt_预付差异 = null;

            lb_检索位置.Text = "";
            progressBar.Value = 0;
        }

        private void dgv_预付差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_预付差异.CurrentRow == null)
                return;
            // Selection changes during rebinding as well as on user clicks. An empty ID reaches
            // ReFresh_顾客应收明细 and clears the ledger grid.
            string str_供应商ID = Frame.DataType.string_from_obj(dgv_预付差异.CurrentRow.Cells["供应商ID"].Value);
            ReFresh_顾客应收明细(str_供应商ID);
        }

        private void ReFresh_顾客应收明细(string str_供应商ID)
        {
            if (str_供应商ID == "") 
            {
                dgv_往来.DataSource = null;
                return;
            }

            db_YingSF_rec rec = new db_YingSF_rec();
            // The method takes a suffix to its WHERE on v_预付款明细; the ID passes through strToInt, so the
            // filter holds only a number.
            DataSet ds = rec.Select_预付往来记录(" and 供应商ID = " + Frame.DataType.strToInt(str_供应商ID).ToString());

            // A null result clears the grid rather than keeping another supplier's records.
            if (ds == null) 
            {
                dgv_往来.DataSource = null ;
                return;       
            }

            // Only the first table of the returned set is shown.
            dgv_往来.DataSource = ds.Tables[0];
        }
    }
}
