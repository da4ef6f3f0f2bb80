/*
 * A receivables statistics screen that lists customer balances for a chosen date range. The
 * constructor only builds the controls. On Load, the form sets a default range running from one
 * month ago to now and runs refresh; the query button runs the same refresh again. refresh clears
 * the grid and the totals line, then passes the two formatted date bounds to
 * db_Customer().Query_应收统计查询. It binds the first returned table to dgv_Main and writes a record
 * count and five column sums into txt_合计.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// Builds on FrmBaseFrame, whose panel_Top, panel_Close, panel_Main, btn_Close and lb_Caption
    /// are only resized or filled in by InitializeComponent here.
    /// </summary>
    public class FrmQ_应收统计查询 : FrmBaseFrame
    {
        /// <summary>
        /// txt_合计 and dgvToolButton1 are constructed with this container, so Dispose releases them
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Read-only and full-row-select, with no adding or deleting of rows; refresh binds it to
        /// ds.Tables[0].
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Linked to dgv_Main through dgv_Using, with isToExcelAndPrint set to true.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// refresh reads _BeginDate and _EndDate from this control, and the Load handler seeds
        /// them.
        /// </summary>
        private Common.DateInterval dtp_日期;
        /// <summary>
        /// Kept hidden, so it is bound but never shown.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        /// <summary>
        /// Shown with N0, so points display as whole numbers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        /// <summary>
        /// This column and the four after it use N2 and right alignment, and their names are also
        /// passed to GetSumFrom_Dgv.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实收金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期末余额;
        /// <summary>
        /// This column and the three after it start hidden, though they are still bound.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;

        // 合计栏各项之间的间隔与金额格式 (txt_合计 是普通文本框)
        private const string strSpan = "  ";
        /// <summary>
        /// With this format the totals show no thousands separator: 1234.5 gives "1234.50", while
        /// the N2 grid cells show "1,234.50".
        /// </summary>
        private const string Why2 = "0.00";

        public FrmQ_应收统计查询()
        {
            // Loads no data here; the first query runs from the Load handler.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when no container was created, so the check avoids a null
            // dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName must match a column name in the query result, since
        /// automatic column generation is turned off on load.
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtp_日期 = new Common.DateInterval();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期末余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(867, 47);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(722, 0);
            this.panel_Close.Size = new System.Drawing.Size(145, 47);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 33);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(137, 33);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(867, 47);
            this.lb_Caption.Text = "应收统计查询";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Location = new System.Drawing.Point(0, 47);
            this.panel_Main.Size = new System.Drawing.Size(867, 446);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtp_日期);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(867, 37);
            this.panel1.TabIndex = 0;
            // 
            // dtp_日期
            // 
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(50, 5);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 38;
            this.label2.Text = "日期：";
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(378, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(93, 23);
            this.btn_查询.TabIndex = 37;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_合计);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dgvToolButton1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 408);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(867, 38);
            this.panel2.TabIndex = 1;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(42, 12);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(746, 17);
            this.txt_合计.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 33;
            this.label1.Text = "合计：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(794, 9);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton1.TabIndex = 34;
            this.dgvToolButton1.Text = "导出";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.顾客类型,
            this.积分,
            this.联系电话,
            this.期初余额,
            this.应收金额,
            this.实收金额,
            this.优惠金额,
            this.期末余额,
            this.顾客地址,
            this.顾客备注,
            this.拼音码,
            this.条码});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 37);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(867, 371);
            this.dgv_Main.TabIndex = 33;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.顾客名称.HeaderText = "客户名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 120;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客类型.DefaultCellStyle = dataGridViewCellStyle4;
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            this.顾客类型.Width = 80;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.积分.DefaultCellStyle = dataGridViewCellStyle5;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle6;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 期初余额
            // 
            this.期初余额.DataPropertyName = "期初余额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.期初余额.DefaultCellStyle = dataGridViewCellStyle7;
            this.期初余额.HeaderText = "期初余额";
            this.期初余额.Name = "期初余额";
            this.期初余额.ReadOnly = true;
            // 
            // 应收金额
            // 
            this.应收金额.DataPropertyName = "应收金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.应收金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.应收金额.HeaderText = "本期应收";
            this.应收金额.Name = "应收金额";
            this.应收金额.ReadOnly = true;
            // 
            // 实收金额
            // 
            this.实收金额.DataPropertyName = "实收金额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.实收金额.DefaultCellStyle = dataGridViewCellStyle9;
            this.实收金额.HeaderText = "本期实收";
            this.实收金额.Name = "实收金额";
            this.实收金额.ReadOnly = true;
            // 
            // 优惠金额
            // 
            this.优惠金额.DataPropertyName = "优惠金额";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.优惠金额.DefaultCellStyle = dataGridViewCellStyle10;
            this.优惠金额.HeaderText = "本期优惠";
            this.优惠金额.Name = "优惠金额";
            this.优惠金额.ReadOnly = true;
            // 
            // 期末余额
            // 
            this.期末余额.DataPropertyName = "期末余额";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.期末余额.DefaultCellStyle = dataGridViewCellStyle11;
            this.期末余额.HeaderText = "期末余额";
            this.期末余额.Name = "期末余额";
            this.期末余额.ReadOnly = true;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客地址.DefaultCellStyle = dataGridViewCellStyle12;
            this.顾客地址.HeaderText = "地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            this.顾客地址.Visible = false;
            this.顾客地址.Width = 120;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客备注.DefaultCellStyle = dataGridViewCellStyle13;
            this.顾客备注.HeaderText = "备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            this.顾客备注.Visible = false;
            this.顾客备注.Width = 120;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle14;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 65;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle15;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            this.条码.Width = 70;
            // 
            // FrmQ_应收统计查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 493);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_应收统计查询";
            this.Text = "应收统计查询";
            this.Load += new System.EventHandler(this.FrmQ_应收统计查询_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 操作事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQ_应收统计查询_Load(object sender, EventArgs e)
        {
            //禁止自动生成列
            this.dgv_Main.AutoGenerateColumns = false;
            //开始日期默认为一个月前
            dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            //结束日期默认为本日
            dtp_日期._EndDate = DateTime.Now;
            //刷新
            refresh();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Re-runs the query with the currently chosen date range.
            refresh();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void refresh()
        {
            // strWhere carries the begin date and subWhereTotal the end bound, and they are passed
            // in that order.
            string strWhere = "", subWhereTotal = "";
            // If the query returns null, the grid and totals stay empty.
            DataSet ds = null;
            //清空
            dgv_Main.DataSource = null;
            // Clear the grid and totals first, so a null result leaves an empty screen rather than
            // the previous query's figures.
            txt_合计.Text = "";
            //日期
            strWhere = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            // The end date is padded to 23:59:59 so records made during the whole last day fall in
            // range, while the begin date has no time and starts at midnight. Both dates are
            // written as yyyy-MM-dd, the way dates are stored.
            subWhereTotal = dtp_日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59";
            //查询
            ds = new db_Customer().Query_应收统计查询(strWhere, subWhereTotal);
            //合计
            if (null != ds)
            {
                //绑定数据
                dgv_Main.DataSource = ds.Tables[0];
                // AllowUserToAddRows is off, so Rows.Count holds only data rows and no placeholder
                // row.
                txt_合计.Text = "记录数量：" + dgv_Main.Rows.Count + strSpan;
                // The names passed for summing match the grid column names; rename both together
                // or the totals stop matching.
                txt_合计.Text += "以前欠款总额：" +
                    CommFun.GetSumFrom_Dgv(dgv_Main, "期初余额", "").ToString(Why2) + strSpan;
                // Example line for three rows: "记录数量：3  以前欠款总额：100.00  应收总额：…", with each part
                // ending in two spaces.
                txt_合计.Text += "应收总额：" +
                    CommFun.GetSumFrom_Dgv(dgv_Main, "应收金额", "").ToString(Why2) + strSpan;
                txt_合计.Text += "实收总额：" +
                    CommFun.GetSumFrom_Dgv(dgv_Main, "实收金额", "").ToString(Why2) + strSpan;
                txt_合计.Text += "优惠总额：" +
                    CommFun.GetSumFrom_Dgv(dgv_Main, "优惠金额", "").ToString(Why2) + strSpan;
                // The 期末余额 sum is labelled 当前欠款总额, and the 期初余额 sum above is labelled 以前欠款总额.
                txt_合计.Text += "当前欠款总额：" +
                    CommFun.GetSumFrom_Dgv(dgv_Main, "期末余额", "").ToString(Why2) + strSpan;
            }
        }
    }
}
