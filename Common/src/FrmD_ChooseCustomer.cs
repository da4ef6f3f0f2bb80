/*
 * Shows customers in a grid and returns the one the operator picks in oCustomer. Typing in the
 * search box makes RefreshData build a chain of SQL conditions, optionally narrowed by the
 * category selected in the tree, and rebind the grid to the query result. OK and double-click both
 * go through btn_Ok_Click, which reloads the customer by ID and closes the dialog only when that
 * lookup succeeds. A global swipe mode changes the flow: the tree is hidden, lookups wait until
 * OK, and KeyPress uses the _dt timestamp to clear the box between slow keys. Callers set sPIM and
 * _Allow_添加顾客 before showing the dialog, because Load reads both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// Takes btn_Ok, the panels and lb_Caption from FrmBaseDialog; InitializeComponent only adjusts
    /// them and adds its own controls.
    /// </summary>
    public class FrmD_ChooseCustomer : Frame.FrmBaseDialog
    {
        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_条码;
        private DevComponents.DotNetBar.ButtonX btn_添加顾客;
        private DevComponents.DotNetBar.ButtonX btn_查看附加信息;
        private CustomerTree customerTree;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.Label lb_提示;
        private Frame.TextNumBox txt_拼音码;
        private Frame.MyControls.dgvToolButton dgvToolButton_顾客;
        #endregion

        #region 属性
        /// <summary>
        /// Starting search text, used outside swipe mode only. A non-empty value fires TextChanged
        /// and loads the grid; Load's direct RefreshData call covers the empty case, where the text
        /// does not change and no event fires.
        /// </summary>
        public string sPIM;
        /// <summary>
        /// Set to the chosen customer when the dialog closes with OK.
        /// </summary>
        public o_Customer oCustomer;
        /// <summary>
        /// Callers may clear this before showing the dialog. Load also clears it when the operator
        /// lacks the right.
        /// </summary>
        public bool _Allow_添加顾客;
        #endregion

        #region 构造函数、析构
        public FrmD_ChooseCustomer()
        {
            InitializeComponent();

            this.sPIM = "";

            // Defaults to allowing adds; Load can only turn this off, never back on.
            this._Allow_添加顾客 = true;

            // Start point for the keystroke timing used in swipe mode.
            _dt = DateTime.Now;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// btn_Ok gets DialogResult None so a click alone never closes the dialog; btn_Ok_Click
        /// decides. Columns bind to result columns through DataPropertyName, and code elsewhere
        /// looks cells up by the Names 顾客ID and 顾客名称, so renaming either column breaks those
        /// lookups.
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvToolButton_顾客 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开户日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.btn_查看附加信息 = new DevComponents.DotNetBar.ButtonX();
            this.btn_添加顾客 = new DevComponents.DotNetBar.ButtonX();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.customerTree = new CustomerTree(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_提示);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 307);
            this.panel_Bottom.Size = new System.Drawing.Size(630, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(389, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(630, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(540, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(630, 40);
            this.lb_Caption.Text = "选择顾客";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.customerTree);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(630, 351);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.customerTree, 0);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvToolButton_顾客);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Controls.Add(this.btn_查看附加信息);
            this.panel1.Controls.Add(this.btn_添加顾客);
            this.panel1.Controls.Add(this.lb_条码);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 47);
            this.panel1.TabIndex = 0;
            // 
            // dgvToolButton_顾客
            // 
            this.dgvToolButton_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_顾客.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_顾客.dgv_Using = this.dgv_Main;
            this.dgvToolButton_顾客.ExcelCaption = null;
            this.dgvToolButton_顾客.isToExcelAndPrint = true;
            this.dgvToolButton_顾客.Location = new System.Drawing.Point(591, 11);
            this.dgvToolButton_顾客.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton_顾客.Name = "dgvToolButton_顾客";
            this.dgvToolButton_顾客.NoShowColumns = "";
            this.dgvToolButton_顾客.Size = new System.Drawing.Size(37, 24);
            this.dgvToolButton_顾客.TabIndex = 54;
            this.dgvToolButton_顾客.Text = "";
            this.dgvToolButton_顾客.TheEndText = "";
            this.dgvToolButton_顾客.TheHeaderText = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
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
            this.所属区域,
            this.开户日期,
            this.顾客地址,
            this.证件号码,
            this.是否允许欠款,
            this.条码,
            this.拼音码,
            this.顾客备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(177, 51);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(451, 250);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle4;
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 160;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客类型.DefaultCellStyle = dataGridViewCellStyle5;
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.积分.DefaultCellStyle = dataGridViewCellStyle6;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 60;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle7;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.所属区域.DefaultCellStyle = dataGridViewCellStyle8;
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            this.所属区域.ReadOnly = true;
            // 
            // 开户日期
            // 
            this.开户日期.DataPropertyName = "开户日期";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            this.开户日期.DefaultCellStyle = dataGridViewCellStyle9;
            this.开户日期.HeaderText = "开户日期";
            this.开户日期.Name = "开户日期";
            this.开户日期.ReadOnly = true;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客地址.DefaultCellStyle = dataGridViewCellStyle10;
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.证件号码.DefaultCellStyle = dataGridViewCellStyle11;
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            this.证件号码.Width = 145;
            // 
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = "是否允许欠款";
            this.是否允许欠款.HeaderText = "允许欠款";
            this.是否允许欠款.Name = "是否允许欠款";
            this.是否允许欠款.ReadOnly = true;
            this.是否允许欠款.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否允许欠款.Width = 70;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle12;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle13;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 55;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客备注.DefaultCellStyle = dataGridViewCellStyle14;
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = false;
            this.txt_拼音码.allowEnter = false;
            this.txt_拼音码.AllowNegative = false;
            this.txt_拼音码.allowUp = false;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(158, 12);
            this.txt_拼音码.MaxLength = 100;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(120, 23);
            this.txt_拼音码.TabIndex = 4;
            this.txt_拼音码.WatermarkText = "拼音码/名称/电话/证件号码";
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            this.txt_拼音码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_拼音码_KeyPress);
            // 
            // btn_查看附加信息
            // 
            this.btn_查看附加信息.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看附加信息.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查看附加信息.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看附加信息.Location = new System.Drawing.Point(490, 12);
            this.btn_查看附加信息.Name = "btn_查看附加信息";
            this.btn_查看附加信息.Size = new System.Drawing.Size(94, 23);
            this.btn_查看附加信息.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查看附加信息.TabIndex = 3;
            this.btn_查看附加信息.Text = "查看附加信息";
            this.btn_查看附加信息.Click += new System.EventHandler(this.btn_查看附加信息_Click);
            // 
            // btn_添加顾客
            // 
            this.btn_添加顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加顾客.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_添加顾客.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加顾客.Location = new System.Drawing.Point(390, 12);
            this.btn_添加顾客.Name = "btn_添加顾客";
            this.btn_添加顾客.Size = new System.Drawing.Size(94, 23);
            this.btn_添加顾客.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加顾客.TabIndex = 2;
            this.btn_添加顾客.Text = "添加顾客";
            this.btn_添加顾客.Click += new System.EventHandler(this.btn_添加顾客_Click);
            // 
            // lb_条码
            // 
            this.lb_条码.AutoSize = true;
            this.lb_条码.Location = new System.Drawing.Point(5, 16);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(147, 14);
            this.lb_条码.TabIndex = 1;
            this.lb_条码.Text = "查询:";
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(12, 17);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(147, 14);
            this.lb_提示.TabIndex = 4;
            this.lb_提示.Text = "提示";
            this.lb_提示.Visible = false;
            // 
            // customerTree
            // 
            this.customerTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.customerTree.AutoChangeState = false;
            this.customerTree.HideSelection = false;
            this.customerTree.ItemHeight = 20;
            this.customerTree.Location = new System.Drawing.Point(3, 51);
            this.customerTree.Name = "customerTree";
            this.customerTree.Size = new System.Drawing.Size(170, 250);
            this.customerTree.TabIndex = 6;
            this.customerTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.customerTree_AfterSelect);
            // 
            // FrmD_ChooseCustomer
            // 
            this.ClientSize = new System.Drawing.Size(630, 391);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChooseCustomer";
            this.Text = "选择顾客";
            this.Load += new System.EventHandler(this.FrmD_ChooseCustomer_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 初始化
        private void FrmD_ChooseCustomer_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown, bound through DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            dgvToolButton_顾客.set_精简模式();

            // Swipe mode moves the grid into the hidden tree's space and loads nothing here; the
            // grid stays empty until OK runs a lookup.
            if (Frame.global_Set.Is_强制刷卡选顾客)
            {
                dgv_Main.Left = customerTree.Left;
                dgv_Main.Width = panel_Main.Width - 5;
                customerTree.Visible = false;

                lb_条码.Text = "刷卡区:";
                // Clipboard shortcuts are off so a code can't be pasted into the swipe field.
                txt_拼音码.ShortcutsEnabled = false;
            }
            else
            {
                // Filled before the first query, since RefreshData reads the tree's selected node.
                customerTree.Refresh_Tree();
                txt_拼音码.Text = sPIM;

                RefreshData();
            }

            // Adding needs both the operator right and the caller's flag.
            bool isHasRight = biz_Right.os_NowOperatorRights.HaveRight("专卖管理", "顾客资料");
            if (!isHasRight || !_Allow_添加顾客)
            {
                _Allow_添加顾客 = false;
            }

            // SetAddEnable runs last, once _Allow_添加顾客 has its final value.
            txt_拼音码.Select();
            txt_拼音码.Focus();
            SetAddEnable();
        }
        #endregion

        #region 函数
        /// <summary>
        /// Called from Load, TextChanged, the tree's AfterSelect and, in swipe mode, OK. Every
        /// clause starts with "and", so sSql is either empty or a chain of and-conditions handed to
        /// SelectCustomerByCond.
        /// </summary>
        void RefreshData()
        {
            string sSql;

            Parameters.o_CustomerTree Temp_CustomerTree;

            Parameters.db_Customer db_CustomerTmp;
            DataSet dstmp;

            // The key goes into SQL literals below, so single quotes are doubled, e.g. O'Neil
            // becomes O''Neil. Every use must go through sKey.
            string sKey = txt_拼音码.Text.Replace("'", "''");

            sSql = "";

            if (Frame.global_Set.Is_强制刷卡选顾客)
            {
                // Trim only tests for emptiness; sKey keeps any surrounding spaces, so " 123" must
                // match exactly with its space.
                if (txt_拼音码.Text.Trim() != "")
                {
                    // Swipe mode matches the card code exactly against 拼音码 only. Empty input adds
                    // no condition at all.
                    sSql = sSql + "and 拼音码='" + sKey + "'";
                }
            }
            else if (txt_拼音码.Text.Trim() != "")
            {
                // The prior sSql (empty here) is followed by exact matches on 顾客ID, 拼音码, 联系电话 and
                // 证件号码 and a substring match on 顾客名称. The parentheses keep the ORs from escaping
                // the leading and; for example, 张 gives and ( 顾客ID='张' or 顾客名称 like '%张%' or … ).
                string[] sSqlArr = new string[12];

                sSqlArr[0] = sSql;
                sSqlArr[1] = "and ( 顾客ID='";
                sSqlArr[2] = sKey;
                sSqlArr[3] = "' or 顾客名称 like '%";
                sSqlArr[4] = sKey;
                sSqlArr[5] = "%' or 拼音码='";
                sSqlArr[6] = sKey;
                sSqlArr[7] = "' or 联系电话='";
                sSqlArr[8] = sKey;
                sSqlArr[9] = "' or 证件号码='";
                sSqlArr[10] = sKey;
                sSqlArr[11] = "' ) ";

                sSql = string.Concat(sSqlArr);
            }

            // The root level, untagged nodes and a hidden tree (swipe mode) never narrow the list
            // by category.
            if (customerTree.Visible && customerTree.SelectedNode != null && customerTree.SelectedNode.Level != 0 && customerTree.SelectedNode.Tag != null)
            {
                Temp_CustomerTree = (Parameters.o_CustomerTree)customerTree.SelectedNode.Tag;

                // A 分类ID of zero or less adds no category filter.
                if (Temp_CustomerTree.分类ID > 0)
                {
                    // 分类编号 becomes the IN list as it stands; for example, 3,5 gives "and 分类ID in
                    // (3,5)", appended after any search clause.
                    sSql = sSql + "and 分类ID in (" + Temp_CustomerTree.分类编号 + ")";
                }
            }

            db_CustomerTmp = new Parameters.db_Customer();
            dstmp = db_CustomerTmp.SelectCustomerByCond(sSql, true);

            // With no result set the grid is unbound, so RowCount is 0 and OK then warns that no
            // valid customer is selected.
            if (dstmp == null)
            {
                dgv_Main.DataSource = null;
                lb_提示.Visible = false;
            }
            else
            {
                dgv_Main.DataSource = dstmp.Tables[0];

                // A row count equal to the display cap suggests the list was cut short. With a cap
                // of 200, exactly 200 rows shows the hint, even if there are exactly 200 matches.
                // A cap of 0 means no cap.
                if (Frame.global_Set.i顾客供应商显示数量 != 0 && dgv_Main.RowCount == Frame.global_Set.i顾客供应商显示数量)
                {
                    lb_提示.Text = "只显示前" + Frame.global_Set.i顾客供应商显示数量.ToString() + "个顾客";
                    lb_提示.Visible = true;
                }
                else
                {
                    lb_提示.Visible = false;
                }
            }

            // Focus returns to the search box after every reload, including reloads started from
            // the tree.
            txt_拼音码.Focus();
        }
        #endregion

        #region 事件

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // In swipe mode, typing does not refresh the grid, so the lookup runs here, and only
            // once more than two characters are in; shorter input leaves the grid as it was.
            if (Frame.global_Set.Is_强制刷卡选顾客 && txt_拼音码.Text.Length > 2)
            {
                RefreshData();
            }

            // The grid allows only one selected row; the customer is reloaded by ID rather than
            // read from the grid cells.
            if (dgv_Main.RowCount > 0 && this.dgv_Main.SelectedRows.Count > 0)
            {
                if (dgv_Main.SelectedRows[0].Cells["顾客ID"].Value != null)
                {
                    oCustomer = biz_Customer.Query_oByID(dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString());
                }

                if (oCustomer == null)
                {
                    MessageBox.Show("请选择有效的顾客！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // None keeps the dialog open after the warning.
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // Setting OK on the modal form closes it, and the caller then reads oCustomer.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("请选择有效的顾客！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.None;
                return;
            }
        }
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click goes through the same checks as OK.
            btn_Ok.PerformClick();
        }
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Swipe mode defers the lookup to OK.
            if (!Frame.global_Set.Is_强制刷卡选顾客)//以防万一
            {
                RefreshData();
            }
        }
        /// <summary>
        /// Opens the input dialog in add mode. Any result other than Cancel counts as success, and
        /// _oCustomer.拼音码 is read afterwards, so that case must come with _oCustomer set.
        /// </summary>
        private void btn_添加顾客_Click(object sender, EventArgs e)
        {
            FrmD_InputCustomer frmTemp = new FrmD_InputCustomer();
            frmTemp._oCustomer = null;
            frmTemp._strOperatorType = "添加";
            if (frmTemp.ShowDialog() != DialogResult.Cancel)//弹出的窗体不是Cancel 说明操作成功
            {
                // Outside swipe mode, setting the text fires TextChanged, which reloads the grid
                // with the new customer's code.
                txt_拼音码.Text = frmTemp._oCustomer.拼音码;//取用操作成功后，文本框传回的拼音码(卡号)
            }
        }
        void SetAddEnable()
        {
            // This only disables; nothing here enables the button again.
            if (!_Allow_添加顾客)
                btn_添加顾客.Enabled = false;
        }
        /// <summary>
        /// Uses the selected row's ID when there is one. Otherwise oCustomer keeps whatever it
        /// held, so a customer from an earlier lookup can be shown. This writes the dialog's result
        /// field, but only btn_Ok_Click sets DialogResult to OK.
        /// </summary>
        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count > 0)
            {
                if (dgv_Main.SelectedRows[0].Cells["顾客ID"].Value != null)
                {
                    oCustomer = biz_Customer.Query_oByID(dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString());
                }
            }

            if (oCustomer != null)
            {
                FrmD_InputCustomer frmTmp = new FrmD_InputCustomer();
                frmTmp._oCustomer = oCustomer;
                frmTmp._strOperatorType = "查看";
                // Opened in view mode; its result is ignored and the grid is not reloaded.
                frmTmp.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择有效的顾客！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        /// <summary>
        /// Each change of tree selection reloads the grid with the new category filter.
        /// </summary>
        private void customerTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }
        /// <summary>
        /// Time of the previous keystroke, used in swipe mode only; set in the constructor and
        /// updated on each KeyPress.
        /// </summary>
        DateTime _dt;

        #region 刷卡输入
        private void txt_拼音码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Frame.global_Set.Is_强制刷卡选顾客)
            {
                DateTime dttan = DateTime.Now;
                TimeSpan ts1 = dttan - _dt;
                // In forced card-swipe mode a keystroke more than 32 ms after the previous one
                // clears the box first, so only keys arriving in a fast burst build up a code;
                // typing by hand keeps just the last character.
                if (ts1.TotalMilliseconds > 32)
                { txt_拼音码.Clear(); }
                // Updated whether or not the box was cleared, so each gap is measured from the key
                // just before it. For example, keys 10 ms apart build one code, and a key 40 ms
                // later starts a new one.
                _dt = dttan;
            }
        }

        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid row while focus stays in the search box. Handled stops the
            // caret from moving.
            if (e.KeyCode == Keys.Up)
            {
                // Without a current cell, as in an empty grid, the key is left unhandled and focus
                // is not reset.
                if (dgv_Main.CurrentCell == null) return;
                if (dgv_Main.CurrentCell.RowIndex > 0)
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex - 1].Cells["顾客名称"];
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgv_Main.CurrentCell == null) return;
                // On the last row Down is still marked handled but moves nothing.
                if (dgv_Main.CurrentCell.RowIndex < dgv_Main.Rows.Count - 1)
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex + 1].Cells["顾客名称"];
                e.Handled = true;
            }
            this.txt_拼音码.Focus();
        }
        #endregion

        #endregion
    }
}
