/*
 * Looks up one customer, shows their details and point balance, and lists their point adjustments
 * and redemptions with running totals. A lookup starts from the query button or from Enter in the
 * code box. It opens a chooser dialog, stores the chosen customer's ID in _strCustomerID, and
 * calls ShowText, which fills the fields and then calls RefreshData to bind the history grid and
 * write the totals line. The adjust and redeem buttons each re-read the stored customer, open
 * their own dialog, and then reload both the grid and the fields. The stored ID is the one field
 * these methods share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Loyalty-points screen: look up one customer, show their details and point balance, and list
    /// their adjustment and redemption history with totals.
    /// </summary>
    public class Frm_JiFen : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Frees the component container built in InitializeComponent before the base form disposes
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is null if InitializeComponent never ran, and it is disposed only on
            // an explicit Dispose, not from a finalizer.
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_积分调整 = new DevComponents.DotNetBar.ButtonX();
            this.btn_积分兑现 = new DevComponents.DotNetBar.ButtonX();
            this.lb_积分兑现调整记录 = new System.Windows.Forms.Label();
            this.dgv_DuiXian = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_拼音码 = new Frame.TextNumBox();
            this.cb_顾客类型 = new Frame.MyControls.LableLine(this.components);
            this.dtp_开户日期 = new Frame.MyControls.LableLine(this.components);
            this.lb_开户日期 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.MyControls.LableLine(this.components);
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.MyControls.LableLine(this.components);
            this.txt_所属区域 = new Frame.MyControls.LableLine(this.components);
            this.lb_积分 = new System.Windows.Forms.Label();
            this.lb_所属区域 = new System.Windows.Forms.Label();
            this.lb_证件号码 = new System.Windows.Forms.Label();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.MyControls.LableLine(this.components);
            this.txt_证件号码 = new Frame.MyControls.LableLine(this.components);
            this.lb_顾客备注 = new System.Windows.Forms.Label();
            this.txt_顾客备注 = new Frame.MyControls.LableLine(this.components);
            this.lb_顾客地址 = new System.Windows.Forms.Label();
            this.txt_顾客地址 = new Frame.MyControls.LableLine(this.components);
            this.txt_顾客名称 = new Frame.MyControls.LableLine(this.components);
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.兑现记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分调整 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分兑现 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.兑现商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DuiXian)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgvToolButton2);
            this.panel_Main.Controls.Add(this.txt_票合计);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dgv_DuiXian);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.lb_积分兑现调整记录);
            this.panel_Main.Size = new System.Drawing.Size(650, 456);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(650, 40);
            this.lb_Caption.Text = "积分列表";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(553, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(650, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 21);
            this.label3.TabIndex = 68;
            this.label3.Text = "拼音简码：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "顾客名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(353, 433);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 89;
            this.label2.Text = "票合计：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(206, 19);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(100, 23);
            this.btn_查询.TabIndex = 29;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_查询);
            this.panelEx1.Controls.Add(this.lb_顾客地址);
            this.panelEx1.Controls.Add(this.cb_顾客类型);
            this.panelEx1.Controls.Add(this.dtp_开户日期);
            this.panelEx1.Controls.Add(this.txt_顾客地址);
            this.panelEx1.Controls.Add(this.lb_顾客备注);
            this.panelEx1.Controls.Add(this.btn_积分兑现);
            this.panelEx1.Controls.Add(this.btn_积分调整);
            this.panelEx1.Controls.Add(this.txt_顾客备注);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_顾客名称);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.txt_拼音码);
            this.panelEx1.Controls.Add(this.lb_条码);
            this.panelEx1.Controls.Add(this.txt_条码);
            this.panelEx1.Controls.Add(this.lb_证件号码);
            this.panelEx1.Controls.Add(this.txt_证件号码);
            this.panelEx1.Controls.Add(this.lb_所属区域);
            this.panelEx1.Controls.Add(this.lb_顾客类型);
            this.panelEx1.Controls.Add(this.txt_所属区域);
            this.panelEx1.Controls.Add(this.lb_积分);
            this.panelEx1.Controls.Add(this.txt_积分);
            this.panelEx1.Controls.Add(this.lb_开户日期);
            this.panelEx1.Controls.Add(this.lb_联系电话);
            this.panelEx1.Controls.Add(this.txt_联系电话);
            this.panelEx1.Location = new System.Drawing.Point(3, 44);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(344, 412);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 79;
            // 
            // btn_积分调整
            // 
            this.btn_积分调整.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分调整.Location = new System.Drawing.Point(56, 370);
            this.btn_积分调整.Name = "btn_积分调整";
            this.btn_积分调整.Size = new System.Drawing.Size(100, 23);
            this.btn_积分调整.TabIndex = 29;
            this.btn_积分调整.Text = "积分调整";
            this.btn_积分调整.Click += new System.EventHandler(this.btn_积分调整设置_Click);
            // 
            // btn_积分兑现
            // 
            this.btn_积分兑现.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分兑现.Location = new System.Drawing.Point(206, 370);
            this.btn_积分兑现.Name = "btn_积分兑现";
            this.btn_积分兑现.Size = new System.Drawing.Size(100, 23);
            this.btn_积分兑现.TabIndex = 29;
            this.btn_积分兑现.Text = "积分兑现";
            this.btn_积分兑现.Click += new System.EventHandler(this.btn_积分兑现设置_Click);
            // 
            // lb_积分兑现调整记录
            // 
            this.lb_积分兑现调整记录.Location = new System.Drawing.Point(353, 13);
            this.lb_积分兑现调整记录.Name = "lb_积分兑现调整记录";
            this.lb_积分兑现调整记录.Size = new System.Drawing.Size(134, 20);
            this.lb_积分兑现调整记录.TabIndex = 67;
            this.lb_积分兑现调整记录.Text = "积分兑现调整记录";
            this.lb_积分兑现调整记录.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgv_DuiXian
            // 
            this.dgv_DuiXian.AllowUserToAddRows = false;
            this.dgv_DuiXian.AllowUserToDeleteRows = false;
            this.dgv_DuiXian.AllowUserToResizeRows = false;
            this.dgv_DuiXian.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DuiXian.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DuiXian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_DuiXian.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.兑现记录ID,
            this.日期,
            this.积分调整,
            this.积分兑现,
            this.积分余额,
            this.兑现商品,
            this.操作员,
            this.备注});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DuiXian.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_DuiXian.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_DuiXian.Location = new System.Drawing.Point(353, 44);
            this.dgv_DuiXian.MultiSelect = false;
            this.dgv_DuiXian.Name = "dgv_DuiXian";
            this.dgv_DuiXian.ReadOnly = true;
            this.dgv_DuiXian.RowHeadersWidth = 25;
            this.dgv_DuiXian.RowTemplate.Height = 23;
            this.dgv_DuiXian.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_DuiXian.Size = new System.Drawing.Size(297, 378);
            this.dgv_DuiXian.TabIndex = 80;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_DuiXian;
            this.dgvToolButton2.ExcelCaption = null;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(572, 429);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 90;
            this.dgvToolButton2.Text = "导出EXCEL";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            // 
            // 
            // 
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(119, 19);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(83, 23);
            this.txt_拼音码.TabIndex = 56;
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // cb_顾客类型
            // 
            // 
            // 
            // 
            this.cb_顾客类型.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cb_顾客类型.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cb_顾客类型.BackgroundStyle.BorderBottomWidth = 1;
            this.cb_顾客类型.BackgroundStyle.Class = "";
            this.cb_顾客类型.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cb_顾客类型.Location = new System.Drawing.Point(119, 249);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.Size = new System.Drawing.Size(187, 23);
            this.cb_顾客类型.TabIndex = 61;
            // 
            // dtp_开户日期
            // 
            // 
            // 
            // 
            this.dtp_开户日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_开户日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtp_开户日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_开户日期.BackgroundStyle.Class = "";
            this.dtp_开户日期.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtp_开户日期.Location = new System.Drawing.Point(119, 221);
            this.dtp_开户日期.Name = "dtp_开户日期";
            this.dtp_开户日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_开户日期.TabIndex = 61;
            // 
            // lb_开户日期
            // 
            this.lb_开户日期.Location = new System.Drawing.Point(21, 223);
            this.lb_开户日期.Name = "lb_开户日期";
            this.lb_开户日期.Size = new System.Drawing.Size(94, 20);
            this.lb_开户日期.TabIndex = 74;
            this.lb_开户日期.Text = "开户日期：";
            this.lb_开户日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            // 
            // 
            // 
            this.txt_联系电话.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_联系电话.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_联系电话.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_联系电话.BackgroundStyle.Class = "";
            this.txt_联系电话.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_联系电话.Location = new System.Drawing.Point(119, 163);
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 60;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(21, 164);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 20);
            this.lb_联系电话.TabIndex = 75;
            this.lb_联系电话.Text = "联系电话：";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.Location = new System.Drawing.Point(21, 252);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(94, 20);
            this.lb_顾客类型.TabIndex = 71;
            this.lb_顾客类型.Text = "顾客类型：";
            this.lb_顾客类型.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_积分
            // 
            // 
            // 
            // 
            this.txt_积分.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_积分.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_积分.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_积分.BackgroundStyle.Class = "";
            this.txt_积分.ForeColor = System.Drawing.Color.Red;
            this.txt_积分.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_积分.Location = new System.Drawing.Point(119, 280);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.Size = new System.Drawing.Size(187, 23);
            this.txt_积分.TabIndex = 62;
            // 
            // txt_所属区域
            // 
            // 
            // 
            // 
            this.txt_所属区域.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_所属区域.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_所属区域.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_所属区域.BackgroundStyle.Class = "";
            this.txt_所属区域.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_所属区域.Location = new System.Drawing.Point(119, 134);
            this.txt_所属区域.Name = "txt_所属区域";
            this.txt_所属区域.Size = new System.Drawing.Size(187, 23);
            this.txt_所属区域.TabIndex = 59;
            // 
            // lb_积分
            // 
            this.lb_积分.Location = new System.Drawing.Point(21, 281);
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Size = new System.Drawing.Size(94, 21);
            this.lb_积分.TabIndex = 73;
            this.lb_积分.Text = "积分：";
            this.lb_积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_所属区域
            // 
            this.lb_所属区域.Location = new System.Drawing.Point(21, 135);
            this.lb_所属区域.Name = "lb_所属区域";
            this.lb_所属区域.Size = new System.Drawing.Size(94, 20);
            this.lb_所属区域.TabIndex = 72;
            this.lb_所属区域.Text = "所属区域：";
            this.lb_所属区域.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_证件号码
            // 
            this.lb_证件号码.Location = new System.Drawing.Point(21, 107);
            this.lb_证件号码.Name = "lb_证件号码";
            this.lb_证件号码.Size = new System.Drawing.Size(94, 21);
            this.lb_证件号码.TabIndex = 70;
            this.lb_证件号码.Text = "证件号码：";
            this.lb_证件号码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_条码
            // 
            this.lb_条码.Location = new System.Drawing.Point(21, 78);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(94, 20);
            this.lb_条码.TabIndex = 69;
            this.lb_条码.Text = "条码：";
            this.lb_条码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_条码
            // 
            // 
            // 
            // 
            this.txt_条码.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_条码.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_条码.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_条码.BackgroundStyle.Class = "";
            this.txt_条码.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_条码.Location = new System.Drawing.Point(119, 77);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(187, 23);
            this.txt_条码.TabIndex = 57;
            // 
            // txt_证件号码
            // 
            // 
            // 
            // 
            this.txt_证件号码.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_证件号码.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_证件号码.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_证件号码.BackgroundStyle.Class = "";
            this.txt_证件号码.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_证件号码.Location = new System.Drawing.Point(119, 106);
            this.txt_证件号码.Name = "txt_证件号码";
            this.txt_证件号码.Size = new System.Drawing.Size(187, 23);
            this.txt_证件号码.TabIndex = 58;
            // 
            // lb_顾客备注
            // 
            this.lb_顾客备注.Location = new System.Drawing.Point(21, 310);
            this.lb_顾客备注.Name = "lb_顾客备注";
            this.lb_顾客备注.Size = new System.Drawing.Size(94, 20);
            this.lb_顾客备注.TabIndex = 78;
            this.lb_顾客备注.Text = "顾客备注：";
            this.lb_顾客备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客备注
            // 
            // 
            // 
            // 
            this.txt_顾客备注.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客备注.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客备注.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客备注.BackgroundStyle.Class = "";
            this.txt_顾客备注.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客备注.Location = new System.Drawing.Point(119, 309);
            this.txt_顾客备注.Name = "txt_顾客备注";
            this.txt_顾客备注.Size = new System.Drawing.Size(187, 23);
            this.txt_顾客备注.TabIndex = 63;
            // 
            // lb_顾客地址
            // 
            this.lb_顾客地址.Location = new System.Drawing.Point(21, 193);
            this.lb_顾客地址.Name = "lb_顾客地址";
            this.lb_顾客地址.Size = new System.Drawing.Size(94, 21);
            this.lb_顾客地址.TabIndex = 77;
            this.lb_顾客地址.Text = "顾客地址：";
            this.lb_顾客地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客地址
            // 
            // 
            // 
            // 
            this.txt_顾客地址.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客地址.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客地址.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客地址.BackgroundStyle.Class = "";
            this.txt_顾客地址.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客地址.Location = new System.Drawing.Point(119, 192);
            this.txt_顾客地址.Name = "txt_顾客地址";
            this.txt_顾客地址.Size = new System.Drawing.Size(187, 23);
            this.txt_顾客地址.TabIndex = 61;
            // 
            // txt_顾客名称
            // 
            // 
            // 
            // 
            this.txt_顾客名称.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客名称.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客名称.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客名称.BackgroundStyle.Class = "";
            this.txt_顾客名称.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客名称.Location = new System.Drawing.Point(119, 48);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(187, 23);
            this.txt_顾客名称.TabIndex = 55;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_票合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票合计.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_票合计.Border.BorderBottomWidth = 1;
            this.txt_票合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_票合计.Location = new System.Drawing.Point(387, 432);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(179, 17);
            this.txt_票合计.TabIndex = 88;
            // 
            // 兑现记录ID
            // 
            this.兑现记录ID.DataPropertyName = "兑现记录ID";
            this.兑现记录ID.HeaderText = "兑现记录ID";
            this.兑现记录ID.Name = "兑现记录ID";
            this.兑现记录ID.ReadOnly = true;
            this.兑现记录ID.Visible = false;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.日期.DefaultCellStyle = dataGridViewCellStyle5;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 积分调整
            // 
            this.积分调整.DataPropertyName = "积分调整";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.积分调整.DefaultCellStyle = dataGridViewCellStyle2;
            this.积分调整.HeaderText = "积分调整";
            this.积分调整.Name = "积分调整";
            this.积分调整.ReadOnly = true;
            this.积分调整.Width = 70;
            // 
            // 积分兑现
            // 
            this.积分兑现.DataPropertyName = "积分兑现";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.积分兑现.DefaultCellStyle = dataGridViewCellStyle3;
            this.积分兑现.HeaderText = "积分兑现";
            this.积分兑现.Name = "积分兑现";
            this.积分兑现.ReadOnly = true;
            this.积分兑现.Width = 70;
            // 
            // 积分余额
            // 
            this.积分余额.DataPropertyName = "积分余额";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.积分余额.DefaultCellStyle = dataGridViewCellStyle4;
            this.积分余额.HeaderText = "积分余额";
            this.积分余额.Name = "积分余额";
            this.积分余额.ReadOnly = true;
            this.积分余额.Width = 70;
            // 
            // 兑现商品
            // 
            this.兑现商品.DataPropertyName = "兑现商品";
            this.兑现商品.HeaderText = "兑现商品";
            this.兑现商品.Name = "兑现商品";
            this.兑现商品.ReadOnly = true;
            this.兑现商品.Width = 160;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Width = 55;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // Frm_JiFen
            // 
            this.ClientSize = new System.Drawing.Size(650, 496);
            this.Name = "Frm_JiFen";
            this.Text = "积分列表";
            this.Load += new System.EventHandler(this.Frm_JiFen_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DuiXian)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the export button and the line-style display fields, which are created with this
        /// container, so disposing it in Dispose frees them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_顾客地址;
        private Frame.MyControls.LableLine txt_顾客地址;
        private System.Windows.Forms.Label lb_顾客备注;
        private Frame.MyControls.LableLine txt_顾客备注;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.LableLine txt_顾客名称;
        private System.Windows.Forms.Label lb_条码;
        private Frame.MyControls.LableLine txt_条码;
        private System.Windows.Forms.Label lb_证件号码;
        private Frame.MyControls.LableLine txt_证件号码;
        private System.Windows.Forms.Label lb_所属区域;
        private System.Windows.Forms.Label lb_顾客类型;
        private Frame.MyControls.LableLine txt_所属区域;
        private System.Windows.Forms.Label lb_积分;
        private Frame.MyControls.LableLine txt_积分;
        private System.Windows.Forms.Label lb_开户日期;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.MyControls.LableLine txt_联系电话;
        private Frame.MyControls.LableLine cb_顾客类型;
        private Frame.MyControls.LableLine dtp_开户日期;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_DuiXian;
        private DevComponents.DotNetBar.ButtonX btn_积分兑现;
        private DevComponents.DotNetBar.ButtonX btn_积分调整;
        private System.Windows.Forms.Label lb_积分兑现调整记录;
        private System.Windows.Forms.Label label2;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分调整;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分兑现;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// The customer ID kept as text. It is set only in the constructor and in checkCustomer,
        /// and RefreshData appends it directly to the history query's condition.
        /// </summary>
        private string _strCustomerID;

        /// <summary>
        /// Builds the controls first so the ID field can be reset once they exist.
        /// </summary>
        public Frm_JiFen()
        {
            InitializeComponent();

            // An empty ID means no customer is chosen; RefreshData and both buttons check for it.
            _strCustomerID = "";
        }

        /// <summary>
        /// Runs once when the form loads, so the adjust right is checked only at that moment.
        /// </summary>
        private void Frm_JiFen_Load(object sender, EventArgs e)
        {
            #region  在此处放置初始化代码。
            // Only the designer columns are shown, matched by DataPropertyName. A field renamed in
            // the data set shows as an empty column.
            this.dgv_DuiXian.AutoGenerateColumns = false;
            //权限基础表
            bool m_boDataEditEnable = false;
            // Only the adjust button depends on this right; the redeem button stays enabled.
            m_boDataEditEnable = Parameters.biz_Right.os_NowOperatorRights.HaveRight(Module.OperateCode.顾客档案基础表, "积分调整");
            //用户是否具备该权限
            btn_积分调整.Enabled = m_boDataEditEnable;
            #endregion

        }

        #region 自定义函数调用
        //显示数据
        private void ShowText()
        {
            // Reads the stored customer fresh from the data layer on every call, after a lookup
            // and after each adjust or redeem dialog.
            Parameters.o_Customer m_oCustomer = biz_Customer.Query_oByID(_strCustomerID);

            // If the customer is not found, the fields and history keep their previous contents.
            if (m_oCustomer != null)
            {
                txt_顾客名称.Text = m_oCustomer.顾客名称.ToString();
                txt_拼音码.Text = m_oCustomer.拼音码.ToString();
                txt_条码.Text = m_oCustomer.条码.ToString();
                txt_证件号码.Text = m_oCustomer.证件号码.ToString();
                //类别
                int typeID = m_oCustomer.顾客类型ID;
                // The customer holds only a numeric type ID, so the type name comes from a second
                // lookup keyed by that ID as a string.
                Parameters.o_CustomerType m_oCustomerType = biz_CustomerType.Query_oByID(typeID.ToString());
                // An unknown type ID shows an empty type.
                this.cb_顾客类型.Text = (m_oCustomerType != null) ? m_oCustomerType.类型名称 : "";
                //所属区域
                txt_所属区域.Text = m_oCustomer.所属区域.ToString();
                txt_顾客地址.Text = m_oCustomer.顾客地址.ToString();
                // The opening date appears as its default ToString text, in the current culture's
                // format.
                dtp_开户日期.Text = m_oCustomer.开户日期.ToString();
                txt_联系电话.Text = m_oCustomer.联系电话.ToString();
                //备注
                txt_顾客备注.Text = m_oCustomer.顾客备注.ToString();
                //积分
                txt_积分.Text = m_oCustomer.积分.ToString("N0");

                //刷新兑现记录
                RefreshData();
            }
        }

        //清空数据
        private void ClearText()
        {
            // Resets every customer field to empty text. The history grid and the totals line are
            // left as they are.
            txt_顾客名称.Text = "";
            txt_拼音码.Text = "";
            txt_条码.Text = "";
            txt_证件号码.Text = "";
            txt_所属区域.Text = "";
            cb_顾客类型.Text = "";
            txt_顾客地址.Text = "";
            dtp_开户日期.Text = "";
            txt_联系电话.Text = "";
            //备注
            txt_顾客备注.Text = "";
            //积分
            txt_积分.Text = "";
        }

        //刷新兑现记录
        private void RefreshData()
        {
            // Holds the redemption and adjustment rows returned for the current customer.
            System.Data.DataSet m_dsNow;//当前积分兑现

            // With no customer chosen there is no condition to build, so the grid and totals stay
            // unchanged.
            if (_strCustomerID == "")
            {
                return;
            }

            //获取该客户的兑现记录
            Parameters.db_JiFen_DuiXian m_db = new db_JiFen_DuiXian();
            // The condition begins with "and" because it is added to the query's own criteria; the
            // ID is the one stored by checkCustomer.
            m_dsNow = m_db.SelectJiFenByCond(" and A.顾客ID=" + _strCustomerID);
            // A null result unbinds the grid and returns before the totals line is written.
            if (m_dsNow == null)
            {
                // Unbinding stops the grid from showing rows of a customer whose history could not
                // be read.
                dgv_DuiXian.DataSource = null;
                return;
            }
            // The totals line reads the grid after this binding, so it must stay below it. With 3
            // rows it starts "共 3 张"; N0 prints 1234 as "1,234".
            dgv_DuiXian.DataSource = m_dsNow.Tables[0];

            //总票数
            this.txt_票合计.Text = "共 " + this.dgv_DuiXian.RowCount.ToString() + " 张  积分调整：  " + Frame.CommFun.GetSumFrom_Dgv(dgv_DuiXian, "积分调整", "").ToString("N0") + " 积分   积分兑现：  " + Frame.CommFun.GetSumFrom_Dgv(dgv_DuiXian, "积分兑现", "").ToString("N0") + " 积分";
        }

        #endregion

        #region  事件处理

        /// <summary>
        /// Delegates to the shared lookup so the button and the Enter key behave the same.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            checkCustomer();
        }

        //按条件筛选客户
        private void checkCustomer()
        {
            //筛选顾客
            Common.FrmD_ChooseCustomer m_frm = new Common.FrmD_ChooseCustomer();
            // The chooser is opened with the trimmed code as its starting filter.
            m_frm.sPIM = txt_拼音码.Text.Trim();
            // Cancel, or closing with no customer chosen, keeps the current customer.
            if (m_frm.ShowDialog() == DialogResult.Cancel)
                return;
            if (m_frm.oCustomer == null)
                return;
            // The default (anonymous) customer carries no points, so it is refused before the ID
            // is stored and the current customer stays on screen.
            if (m_frm.oCustomer.是否默认顾客 == 1)
            {
                // The message is shown and no lookup follows, so the fields still show the
                // previous customer, if any.
                MessageBox.Show("不能选择无名氏顾客，无名氏顾客无积分！");
                return;
            }

            // The ID is stored before ShowText runs, because both ShowText and RefreshData read it
            // from the field rather than from a parameter.
            _strCustomerID = m_frm.oCustomer.顾客ID.ToString();
            ShowText();
        }

        //积分调整
        private void btn_积分调整设置_Click(object sender, EventArgs e)
        {
            // An empty ID means no lookup has succeeded yet, so the user is sent back to the code
            // box to start one.
            if (_strCustomerID == "")
            {
                MessageBox.Show("请先查询客户档案！");
                txt_拼音码.Focus();
                return;
            }
            // The record is read again at click time so the dialog gets the current balance. A
            // null result is treated the same as no customer chosen.
            Parameters.o_Customer m_oCustomer = biz_Customer.Query_oByID(_strCustomerID);
            if (m_oCustomer == null)
            {
                MessageBox.Show("请先查询客户档案！");
                txt_拼音码.Focus();
                return;
            }

            // The dialog receives the customer object through its _oCustomer field, not a
            // constructor argument, so it must be assigned before ShowDialog.
            FrmD_积分调整 m_frm = new FrmD_积分调整();
            m_frm._oCustomer = m_oCustomer;
            m_frm.ShowDialog();
            // Reload after the dialog closes, whatever its result, so the balance and history show
            // any change it made.
            RefreshData();
            // When the record is found, ShowText calls RefreshData again, so the grid is bound
            // twice. If the record has vanished, only the first RefreshData updates the grid and
            // the fields keep their old values.
            ShowText();
        }

        //积分兑现
        private void btn_积分兑现设置_Click(object sender, EventArgs e)
        {
            // Same guard as the adjust button: redeeming needs a customer chosen by a lookup.
            if (_strCustomerID == "")
            {
                MessageBox.Show("请先查询客户档案！");
                txt_拼音码.Focus();
                return;
            }

            // Re-read at click time so the redeem dialog works from the current balance rather
            // than the value displayed on screen.
            Parameters.o_Customer m_oCustomer = biz_Customer.Query_oByID(_strCustomerID);
            if (m_oCustomer == null)
            {
                MessageBox.Show("请先查询客户档案！");
                txt_拼音码.Focus();
                return;
            }

            // The redeem dialog is handed the customer the same way as the adjust dialog, through
            // _oCustomer before it is shown.
            FrmD_积分兑现 m_frm = new FrmD_积分兑现();
            m_frm._oCustomer = m_oCustomer;
            // The result is ignored; the reload below runs either way.
            m_frm.ShowDialog();
            // Reloads the history and then the fields, in the same order and with the same double
            // binding as after an adjustment.
            RefreshData();
            ShowText();
        }

        /// <summary>
        /// Other keys pass through to the code box unchanged.
        /// </summary>
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box runs the same lookup as the query button.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Each Enter opens a fresh chooser filtered by the current text, even if that
                // customer is already shown.
                checkCustomer();
            }
        }
        #endregion

    }
}
