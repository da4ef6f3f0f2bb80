/*
 * A dialog that collects serial numbers into the public comma-separated string _str_序列号s, either
 * through a grid filled by single or range entry, or as free text typed into a text box. Every
 * grid edit rewrites the string and then calls RefreshDgvData, which rebuilds the grid from it, so
 * the grid only mirrors the string. Each grid add is checked against the string with Is_存在重复序列号
 * first. The radio buttons switch which tab is visible. btn_Ok_Click reads the selected tab: in
 * text mode it rebuilds the string from the text box, and in either mode it wraps the result in
 * commas, enforces a length limit and closes with OK. A value placed in the field before the form
 * loads appears in the grid.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_InputSerial : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_文本模式;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_表格模式;
        private System.Windows.Forms.Label lb_数量表格;
        private DevComponents.DotNetBar.ButtonX btn_批量添加;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_单个添加;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX list_序列号;
        private System.Windows.Forms.Label lb_数量文本;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX btn_批量删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除;
        private System.Windows.Forms.RadioButton rb_表格模式;
        private System.Windows.Forms.RadioButton rb_文本模式;
        private Frame.TextNumBox txt_单个序列号;
        private Frame.TextNumBox txt_序列号始;
        private Frame.TextNumBox txt_序列号末;

        #region 变量

        /// <summary>
        /// The working list as comma-separated items; an empty string means no entries. While
        /// editing it may carry stray edge commas, which RefreshDgvData and the later trims
        /// tolerate.
        /// </summary>
        public string _str_序列号s = "";
        #endregion

        /// <summary>
        /// Disposes the components container, which owns the two tab items created with it, before
        /// the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tab panels: a grid with single and range entry boxes, and a multiline text
        /// box. btn_Ok gets DialogResult None so that closing is decided only in btn_Ok_Click.
        /// rb_文本模式 gets no handler, because it shares panel_Bottom with rb_表格模式, and changing
        /// either one raises rb_表格模式's CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_序列号末 = new Frame.TextNumBox();
            this.txt_序列号始 = new Frame.TextNumBox();
            this.txt_单个序列号 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_批量删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_单个添加 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_数量表格 = new System.Windows.Forms.Label();
            this.btn_批量添加 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabItem_表格模式 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_数量文本 = new System.Windows.Forms.Label();
            this.list_序列号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem_文本模式 = new DevComponents.DotNetBar.TabItem(this.components);
            this.rb_表格模式 = new System.Windows.Forms.RadioButton();
            this.rb_文本模式 = new System.Windows.Forms.RadioButton();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(122, 3);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(6, 3);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.rb_文本模式);
            this.panel_Bottom.Controls.Add(this.rb_表格模式);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 284);
            this.panel_Bottom.Size = new System.Drawing.Size(472, 39);
            this.panel_Bottom.Controls.SetChildIndex(this.rb_表格模式, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.rb_文本模式, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(239, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(233, 39);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(472, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(382, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(472, 40);
            this.lb_Caption.Text = "录入序列号";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Size = new System.Drawing.Size(472, 323);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tab_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tab_Main
            // 
            this.tab_Main.BackColor = System.Drawing.Color.Transparent;
            this.tab_Main.CanReorderTabs = true;
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Location = new System.Drawing.Point(0, 0);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(472, 323);
            this.tab_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab_Main.TabIndex = 44;
            this.tab_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Main.Tabs.Add(this.tabItem_表格模式);
            this.tab_Main.Tabs.Add(this.tabItem_文本模式);
            this.tab_Main.Text = "tab_Main";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.txt_序列号末);
            this.tabControlPanel3.Controls.Add(this.txt_序列号始);
            this.tabControlPanel3.Controls.Add(this.txt_单个序列号);
            this.tabControlPanel3.Controls.Add(this.label4);
            this.tabControlPanel3.Controls.Add(this.btn_批量删除);
            this.tabControlPanel3.Controls.Add(this.btn_单个添加);
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.tabControlPanel3.Controls.Add(this.lb_数量表格);
            this.tabControlPanel3.Controls.Add(this.btn_批量添加);
            this.tabControlPanel3.Controls.Add(this.label1);
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(472, 296);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_表格模式;
            // 
            // txt_序列号末
            // 
            this.txt_序列号末.allowDown = true;
            this.txt_序列号末.allowEnter = true;
            this.txt_序列号末.AllowNegative = true;
            this.txt_序列号末.allowUp = true;
            this.txt_序列号末.Border.Class = "TextBoxBorder";
            this.txt_序列号末.DecimalPlaces = 0;
            this.txt_序列号末.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_序列号末.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序列号末.Location = new System.Drawing.Point(270, 179);
            this.txt_序列号末.Name = "txt_序列号末";
            this.txt_序列号末.Size = new System.Drawing.Size(115, 23);
            this.txt_序列号末.TabIndex = 57;
            this.txt_序列号末.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号末_KeyDown);
            // 
            // txt_序列号始
            // 
            this.txt_序列号始.allowDown = true;
            this.txt_序列号始.allowEnter = true;
            this.txt_序列号始.AllowNegative = true;
            this.txt_序列号始.allowUp = true;
            this.txt_序列号始.Border.Class = "TextBoxBorder";
            this.txt_序列号始.DecimalPlaces = 0;
            this.txt_序列号始.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_序列号始.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序列号始.Location = new System.Drawing.Point(270, 150);
            this.txt_序列号始.Name = "txt_序列号始";
            this.txt_序列号始.Size = new System.Drawing.Size(115, 23);
            this.txt_序列号始.TabIndex = 56;
            this.txt_序列号始.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号始_KeyDown);
            // 
            // txt_单个序列号
            // 
            this.txt_单个序列号.allowDown = true;
            this.txt_单个序列号.allowEnter = true;
            this.txt_单个序列号.AllowNegative = true;
            this.txt_单个序列号.allowUp = true;
            this.txt_单个序列号.Border.Class = "TextBoxBorder";
            this.txt_单个序列号.DecimalPlaces = 0;
            this.txt_单个序列号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_单个序列号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_单个序列号.Location = new System.Drawing.Point(270, 44);
            this.txt_单个序列号.Name = "txt_单个序列号";
            this.txt_单个序列号.Size = new System.Drawing.Size(115, 23);
            this.txt_单个序列号.TabIndex = 55;
            this.txt_单个序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单个序列号_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(247, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 54;
            this.label4.Text = "末";
            // 
            // btn_批量删除
            // 
            this.btn_批量删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量删除.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_批量删除.BackColor = System.Drawing.Color.Transparent;
            this.btn_批量删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_批量删除.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_批量删除.Location = new System.Drawing.Point(366, 217);
            this.btn_批量删除.Name = "btn_批量删除";
            this.btn_批量删除.Size = new System.Drawing.Size(91, 24);
            this.btn_批量删除.TabIndex = 47;
            this.btn_批量删除.Text = "清空表格";
            this.btn_批量删除.Click += new System.EventHandler(this.btn_批量删除_Click);
            // 
            // btn_单个添加
            // 
            this.btn_单个添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_单个添加.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_单个添加.Location = new System.Drawing.Point(386, 43);
            this.btn_单个添加.Name = "btn_单个添加";
            this.btn_单个添加.Size = new System.Drawing.Size(71, 24);
            this.btn_单个添加.TabIndex = 53;
            this.btn_单个添加.Text = "添加";
            this.btn_单个添加.Click += new System.EventHandler(this.btn_单个添加_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(267, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 52;
            this.label3.Text = "批量添加";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(267, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "单个添加";
            // 
            // lb_数量表格
            // 
            this.lb_数量表格.AutoSize = true;
            this.lb_数量表格.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量表格.Location = new System.Drawing.Point(4, 6);
            this.lb_数量表格.Name = "lb_数量表格";
            this.lb_数量表格.Size = new System.Drawing.Size(98, 14);
            this.lb_数量表格.TabIndex = 49;
            this.lb_数量表格.Text = "数量：0个";
            // 
            // btn_批量添加
            // 
            this.btn_批量添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量添加.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_批量添加.Location = new System.Drawing.Point(386, 150);
            this.btn_批量添加.Name = "btn_批量添加";
            this.btn_批量添加.Size = new System.Drawing.Size(71, 24);
            this.btn_批量添加.TabIndex = 47;
            this.btn_批量添加.Text = "批量添加";
            this.btn_批量添加.Click += new System.EventHandler(this.btn_批量添加_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(246, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "始";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 10.5F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序列号,
            this.btn_删除});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = defaultCellStyle;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 24);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(233, 234);
            this.dgv_Main.TabIndex = 44;
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // btn_删除
            // 
            this.btn_删除.HeaderText = "删除";
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.ReadOnly = true;
            this.btn_删除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_删除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btn_删除.Text = "删除";
            this.btn_删除.UseColumnTextForButtonValue = true;
            this.btn_删除.Width = 50;
            // 
            // tabItem_表格模式
            // 
            this.tabItem_表格模式.AttachedControl = this.tabControlPanel3;
            this.tabItem_表格模式.Name = "tabItem_表格模式";
            this.tabItem_表格模式.Text = "表格模式";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.lb_数量文本);
            this.tabControlPanel2.Controls.Add(this.list_序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(472, 296);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_文本模式;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.Location = new System.Drawing.Point(343, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 12);
            this.label5.TabIndex = 53;
            this.label5.Text = "以逗号分隔序列号";
            // 
            // lb_数量文本
            // 
            this.lb_数量文本.AutoSize = true;
            this.lb_数量文本.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量文本.Location = new System.Drawing.Point(4, 6);
            this.lb_数量文本.Name = "lb_数量文本";
            this.lb_数量文本.Size = new System.Drawing.Size(98, 14);
            this.lb_数量文本.TabIndex = 52;
            this.lb_数量文本.Text = "数量：0个";
            // 
            // list_序列号
            // 
            this.list_序列号.AcceptsReturn = true;
            this.list_序列号.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.list_序列号.Border.Class = "TextBoxBorder";
            this.list_序列号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.list_序列号.Location = new System.Drawing.Point(0, 28);
            this.list_序列号.Multiline = true;
            this.list_序列号.Name = "list_序列号";
            this.list_序列号.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.list_序列号.Size = new System.Drawing.Size(471, 247);
            this.list_序列号.TabIndex = 51;
            this.list_序列号.TextChanged += new System.EventHandler(this.list_序列号_TextChanged);
            // 
            // tabItem_文本模式
            // 
            this.tabItem_文本模式.AttachedControl = this.tabControlPanel2;
            this.tabItem_文本模式.Name = "tabItem_文本模式";
            this.tabItem_文本模式.Text = "文本模式";
            // 
            // rb_表格模式
            // 
            this.rb_表格模式.AutoSize = true;
            this.rb_表格模式.Checked = true;
            this.rb_表格模式.Location = new System.Drawing.Point(12, 11);
            this.rb_表格模式.Name = "rb_表格模式";
            this.rb_表格模式.Size = new System.Drawing.Size(81, 18);
            this.rb_表格模式.TabIndex = 6;
            this.rb_表格模式.TabStop = true;
            this.rb_表格模式.Text = "表格模式";
            this.rb_表格模式.UseVisualStyleBackColor = true;
            this.rb_表格模式.CheckedChanged += new System.EventHandler(this.rb_表格模式_CheckedChanged);
            // 
            // rb_文本模式
            // 
            this.rb_文本模式.AutoSize = true;
            this.rb_文本模式.Location = new System.Drawing.Point(109, 11);
            this.rb_文本模式.Name = "rb_文本模式";
            this.rb_文本模式.Size = new System.Drawing.Size(81, 18);
            this.rb_文本模式.TabIndex = 7;
            this.rb_文本模式.TabStop = true;
            this.rb_文本模式.Text = "文本模式";
            this.rb_文本模式.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputSerial
            // 
            this.AcceptButton = null;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(472, 363);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_InputSerial";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        public FrmD_InputSerial()
        {
            InitializeComponent();
        }

        private void FrmD_InputSerial_Load(object sender, EventArgs e)
        {
            // Only the table tab is visible at start. The radio buttons switch which tab is shown,
            // and btn_Ok_Click reads the mode from the selected tab.
            this.tabItem_文本模式.Visible = false;

            // Keeps the grid to the two designer columns, since rows are filled cell by cell in
            // RefreshDgvData.
            this.dgv_Main.AutoGenerateColumns = false;
     
            // Shows any list that was assigned to the public field before the form loaded.
            this.RefreshDgvData();
        }

        /// <summary>
        /// Rebuilds the whole grid from _str_序列号s. Empty pieces from doubled or edge commas are
        /// skipped, so ",A,,B," gives two rows.
        /// </summary>
        private void RefreshDgvData()
        {     
            // The grid is fully rebuilt on every change, so existing rows are dropped first rather
            // than merged.
            this.dgv_Main.Rows.Clear();
            string[] sb2;
            if (_str_序列号s.Trim(',') != "")
                sb2 = _str_序列号s.Trim(',').Split(',');
            else
                sb2 = new string[0];
            foreach (var item in sb2)
            {
                if (item == "")
                {
                    continue;
                }
                int int_curRow = this.dgv_Main.Rows.Add();
                this.dgv_Main.Rows[int_curRow].Cells["序列号"].Value = item;
            }
            // Duplicate items in the string each get their own row, so this counts rows, not
            // distinct values.
            this.lb_数量表格.Text = "数量：" + this.dgv_Main.RowCount + "个";
        }

        /// <summary>
        /// Rejects empty text, text containing "@", and values already in the list, returning focus
        /// to the box in each case.
        /// </summary>
        private void btn_单个添加_Click(object sender, EventArgs e)
        {
            if (this.txt_单个序列号.Text == "")
            {
                return;
            }
            if (this.txt_单个序列号.Text.Contains(@"@"))
            {
                MessageBox.Show("序列号必须是带@的序列号，请输入！");
                this.txt_单个序列号.Focus();
                return;
            }
            if (this.Is_存在重复序列号(_str_序列号s,this.txt_单个序列号.Text))
            {
                MessageBox.Show("该序列号已经添加过，请重新输入！");
                this.txt_单个序列号.Focus();
                return;
            }
            // New single entries go to the front, so the newest appears first in the table.
            _str_序列号s = _str_序列号s.Trim(',');
            // For example "C" added to "A,B" gives "C,A,B". Added to an empty list it gives "C,",
            // whose trailing comma RefreshDgvData and btn_Ok_Click trim away.
            _str_序列号s = this.txt_单个序列号.Text +","+ _str_序列号s;
            this.RefreshDgvData();
            this.txt_单个序列号.Text = "";
            this.txt_单个序列号.Focus();
        }

        /// <summary>
        /// Expands a start/end pair into every value between them. A shared leading prefix is kept
        /// as text, and the differing tails are parsed as integers.
        /// </summary>
        private void btn_批量添加_Click(object sender, EventArgs e)
        {
            if (this.txt_序列号始.Text.Trim() == "")
            {
                this.txt_序列号始.Focus();
                return;
            }
            if (this.txt_序列号末.Text.Trim() == "")
            {
                this.txt_序列号末.Focus();
                return;
            }
            if (this.txt_序列号始.Text.Contains(@"@"))
            {
                MessageBox.Show("序列号必须是带@的序列号，请输入！");
                this.txt_序列号始.Focus();
                return;
            }
            if (this.txt_序列号末.Text.Contains(@"@"))
            {
                MessageBox.Show("序列号必须是带@的序列号，请输入！");
                this.txt_序列号末.Focus();
                return;
            }
            if (this.txt_序列号始.Text.Length != this.txt_序列号末.Text.Length)
            {
                MessageBox.Show("序列号始与序列号末长度不一致，请重新输入！");
                this.txt_序列号始.Focus();
                return;
            }
            string str_序列号始 = this.txt_序列号始.Text.Trim();
            string str_序列号末 = this.txt_序列号末.Text.Trim();
            string str_唯一头部数据 = "";

            // This collects the longest common leading prefix character by character. For "AB0098"
            // and "AB0102" the prefix is "AB0", because the fourth characters differ. That leaves
            // the tails "098" and "102", which parse to 98 and 102.
            for (int k = 0; k < str_序列号始.Length && k < str_序列号末.Length; k++)
            {
                if (str_序列号始.Substring(k, 1) != str_序列号末.Substring(k, 1))
                    break;
                str_唯一头部数据 = str_唯一头部数据 + str_序列号始.Substring(k, 1);
            }

            int curStart = 0;
            int curEnd = 0;
            try
            {
                // If start and end are identical, the whole string is the prefix and the remainder
                // is empty, so parsing fails and the error below is shown. Remainders that are too
                // large for an int land there too.
                curStart = Int32.Parse(str_序列号始.Substring(str_唯一头部数据.Length));
                curEnd = Int32.Parse(str_序列号末.Substring(str_唯一头部数据.Length));
            }
            catch 
            {
                MessageBox.Show("序列号头部后面的字符不可拆分成整数，请检查！");
                return;
            }
            // Swapping the bounds lets the range be typed in either order.
            if(curStart > curEnd)
            {
                int curTemp = curStart;
                curStart = curEnd;
                curEnd = curTemp;
            }
            _str_序列号s = _str_序列号s.Trim(',');
            // curStart doubles as the loop counter, and the loop includes curEnd. A reversed range
            // has already been swapped, so it runs at least once.
            for ( ; curStart <= curEnd; curStart++)
            {
                string str_起始于结尾 = str_唯一头部数据;
                // Shorter numbers are left-padded with zeros up to the width of the end value.
                // For 98..102 this gives "AB0098", "AB0099", "AB0100", "AB0101",
                // "AB0102".
                for (int n = 0; n < curEnd.ToString().Length - curStart.ToString().Length; n++)
                {
                    str_起始于结尾 = str_起始于结尾 + "0";
                }
                str_起始于结尾 = str_起始于结尾 + curStart;
                // Values already in the list are skipped without a message, so a partly
                // overlapping range adds only the new ones.
                if (this.Is_存在重复序列号(_str_序列号s, str_起始于结尾))
                {
                    continue;
                }
                // Each value is prepended to the list, so an ascending range shows in the table in
                // descending order.
                _str_序列号s = str_起始于结尾 + "," + _str_序列号s;
            }
            // The grid is rebuilt once after the whole range, not once per added value.
            this.RefreshDgvData();
        }

        /// <summary>
        /// Exact, case-sensitive match against each comma-separated item. An empty item never
        /// counts as a duplicate.
        /// </summary>
        private bool Is_存在重复序列号(string str_序列号s,string 序列号)
        {
           // Each call splits the whole string again, so adding a range of n values re-splits the
           // growing list n times.
           foreach (var item in  str_序列号s.Trim(',').Split(','))
            {
                if (序列号==item && item != "")
                    {
                        return true;
                    }
            }
            return false;
        }

        /// <summary>
        /// Deletes a row's value from the list when its "btn_删除" button cell is clicked.
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indexes come from header clicks, which carry no row or column to act on.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow!= null )
            {
                if (this.dgv_Main.CurrentRow.Cells["序列号"].Value == null)
                {
                    return;
                }
                // The value comes from CurrentRow, not from e.RowIndex.
                string col1Val = this.dgv_Main.CurrentRow.Cells["序列号"].Value.ToString();
                if (this.dgv_Main.Columns[e.ColumnIndex].Name == "btn_删除")
                {
                    // Removes every occurrence of the current row's value, then rebuilds the grid
                    // from the string.
                    string str_序列号s=this._str_序列号s;
                    // The raw string is split without trimming first. Empty items are re-appended
                    // along with the others and only the outer commas are trimmed, which
                    // RefreshDgvData tolerates. For example, deleting B from "A,B,C" builds
                    // ",A,C", which trims to "A,C".
                    string[] str_序列号array = str_序列号s.Split(',');
                    string str_value = "";
                    for(int i= 0;i<str_序列号array.Length;i++ )
                    {
                        string str_序列号 = str_序列号array[i];
                        if (col1Val == str_序列号 && col1Val != "")
                        {
                            continue;
                        }
                        else
                        {
                             str_value = str_value +","+ str_序列号;
                        }
                    }
                    this._str_序列号s = str_value.Trim(',');
                    this.RefreshDgvData();
                   
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Finalises _str_序列号s and decides whether the dialog may close. Every failure path leaves
        /// DialogResult at None.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_序列号s;
            // In text mode the list is rebuilt only from the text box. Table entries are
            // discarded, items are trimmed, and duplicates are skipped.
            if (this.tab_Main.SelectedTab == this.tabItem_文本模式)
            {
                _str_序列号s = "";
                // Splitting with RemoveEmptyEntries drops doubled commas before the emptiness
                // check, so input like ",," counts as empty.
                string[] sb2 = this.list_序列号.Text.Split(new string[] { @"," }, StringSplitOptions.RemoveEmptyEntries);
                if (sb2.Length < 1)
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("序列号输入不能为空!");
                    this.list_序列号.Focus();
                    return;
                }
                foreach (var item in sb2)
                {
                    str_序列号s = item.Trim();
                    if (Is_存在重复序列号(_str_序列号s,str_序列号s))
                    {
                        continue;
                    }
                    // This builds the list with a leading comma, for example ",A,B". The trim
                    // below removes it.
                    _str_序列号s = _str_序列号s+","+str_序列号s;
                }
            }
            // In table mode no rebuild happens: the grid's string is only trimmed here.
            _str_序列号s = _str_序列号s.Trim(',');
            if (_str_序列号s != "")
            {
                // The stored result is wrapped in commas, for example ",A,B,". Callers can then
                // match ",A," for an exact entry. The trims elsewhere accept a value that was
                // passed in already wrapped.
                _str_序列号s = "," + _str_序列号s + ",";
            }
            // The 4000 limit counts the wrapping commas. Setting DialogResult to None keeps the
            // dialog open so the user can shorten the list.
            if (this._str_序列号s.Length>4000)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("序列号长超出范围，请分批注入!");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Strips "@" and spaces from the text box as the user types and updates the count label.
        /// </summary>
        private void list_序列号_TextChanged(object sender, EventArgs e)
        {
            // The count is taken after removing "@" and spaces. Empty pieces are ignored, so
            // ",A,,B" counts 2.
            this.list_序列号.Text = this.list_序列号.Text.Replace(@"@", "");
            this.list_序列号.Text = this.list_序列号.Text.Replace(@" ", "");
            string[] sb1 = new string[1];
            string[] sb2;
            sb1[0] = ",";
            sb2 = this.list_序列号.Text.Split(sb1, StringSplitOptions.RemoveEmptyEntries);
            int count = sb2.Length;
            this.lb_数量文本.Text = "数量：" + count + "个";
        }

        /// <summary>
        /// Enter in the single box runs the same path as the add button, which clears the box and
        /// refocuses it for the next entry.
        /// </summary>
        private void txt_单个序列号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_单个添加.PerformClick();
            }
        }


        /// <summary>
        /// Enter moves from the start box to the end box, and Enter there runs the range add.
        /// </summary>
        private void txt_序列号始_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_序列号末.Focus();
            }
        }

        private void txt_序列号末_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_批量添加.PerformClick();
            }
        }

        /// <summary>
        /// Clears only the grid list, after an OK/Cancel confirmation. The text box is untouched.
        /// </summary>
        private void btn_批量删除_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定清空枪号表格数据?", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            _str_序列号s = "";
            this.dgv_Main.Rows.Clear();
            // The label is set directly rather than through RefreshDgvData; with an empty list the
            // result is the same zero count.
            this.lb_数量表格.Text="数量："+this.dgv_Main.RowCount+"个";
        }

        /// <summary>
        /// Exactly one tab item is visible at a time, following whichever radio button is checked.
        /// </summary>
        private void rb_表格模式_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.rb_表格模式.Checked)
            {
                this.tabItem_文本模式.Visible = true;
                this.tabItem_表格模式.Visible = false;
            }
            else
            {
                this.tabItem_表格模式.Visible = true;
                this.tabItem_文本模式.Visible = false;
            }
        }
    }
}
