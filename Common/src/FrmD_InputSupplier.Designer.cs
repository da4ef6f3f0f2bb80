using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;

using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    /// <summary>
    /// 供应商输入对话框
    /// </summary>
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// btn_Ok's DialogResult is None, so a click alone never closes the dialog; btn_Ok_Click
        /// must.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_地址 = new System.Windows.Forms.Label();
            this.txt_地址 = new Frame.TextNumBox();
            this.lb_联系人 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.txt_供应商备注 = new Frame.TextNumBox();
            this.lb_供应商备注 = new System.Windows.Forms.Label();
            this.txt_期初应付额 = new Frame.TextNumBox();
            this.lb_期初应付额 = new System.Windows.Forms.Label();
            this.txt_应付额 = new Frame.TextNumBox();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_默认供应商 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_帐号 = new Frame.TextNumBox();
            this.txt_税号 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_供应商资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_采购折扣 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.txt_预付款 = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabItem_供应商资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_期初预付额 = new Frame.TextNumBox();
            this.cb_默认付款方式 = new MyComboBox();
            this.txt_供应商分类 = new MyComboBox();
            this.btn_小资料 = new btn_SmallDoc();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_供应商资料.SuspendLayout();
            this.tabControlPanel_附加信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label6);
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 441);
            this.panel_Bottom.Size = new System.Drawing.Size(672, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label6, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(391, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(672, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(559, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(672, 40);
            this.lb_Caption.Text = "供应商";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(672, 492);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.allowUp = this.txt_拼音码.allowDown = true;
            // 
            // 
            // 
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(105, 42);
            this.txt_拼音码.MaxLength = 80;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(258, 23);
            this.txt_拼音码.TabIndex = 1;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.BackColor = System.Drawing.Color.Transparent;
            this.lb_拼音码.Location = new System.Drawing.Point(7, 43);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(94, 21);
            this.lb_拼音码.TabIndex = 33;
            this.lb_拼音码.Text = "";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_名称
            // 
            this.lb_名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_名称.ForeColor = System.Drawing.Color.Blue;
            this.lb_名称.Location = new System.Drawing.Point(7, 15);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(94, 21);
            this.lb_名称.TabIndex = 36;
            this.lb_名称.Text = "名称";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowEnter = true;
            this.txt_名称.allowUp = this.txt_名称.allowDown = true;
            // 
            // 
            // 
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(105, 14);
            this.txt_名称.MaxLength = 80;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(481, 23);
            this.txt_名称.TabIndex = 0;
            this.txt_名称.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // lb_地址
            // 
            this.lb_地址.BackColor = System.Drawing.Color.Transparent;
            this.lb_地址.Location = new System.Drawing.Point(7, 360);
            this.lb_地址.Name = "lb_地址";
            this.lb_地址.Size = new System.Drawing.Size(94, 21);
            this.lb_地址.TabIndex = 40;
            this.lb_地址.Text = "详细地址";
            this.lb_地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_地址
            // 
            this.txt_地址.allowEnter = true;
            this.txt_地址.allowUp = this.txt_地址.allowDown = true;
            // 
            // 
            // 
            this.txt_地址.DecimalPlaces = 0;
            this.txt_地址.FocusHighlightEnabled = true;
            this.txt_地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_地址.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_地址.Location = new System.Drawing.Point(105, 359);
            this.txt_地址.MaxLength = 30;
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Size = new System.Drawing.Size(481, 23);
            this.txt_地址.TabIndex = 11;
            // 
            // lb_联系人
            // 
            this.lb_联系人.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系人.Location = new System.Drawing.Point(7, 101);
            this.lb_联系人.Name = "lb_联系人";
            this.lb_联系人.Size = new System.Drawing.Size(94, 21);
            this.lb_联系人.TabIndex = 48;
            this.lb_联系人.Text = "";
            this.lb_联系人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系人
            // 
            this.txt_联系人.allowEnter = true;
            this.txt_联系人.allowUp = this.txt_联系人.allowDown = true;
            // 
            // 
            // 
            this.txt_联系人.DecimalPlaces = 0;
            this.txt_联系人.FocusHighlightEnabled = true;
            this.txt_联系人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系人.Location = new System.Drawing.Point(105, 100);
            this.txt_联系人.MaxLength = 10;
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(258, 23);
            this.txt_联系人.TabIndex = 3;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系电话.Location = new System.Drawing.Point(7, 130);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 21);
            this.lb_联系电话.TabIndex = 50;
            this.lb_联系电话.Text = "";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.allowUp = this.txt_联系电话.allowDown = true;
            // 
            // 
            // 
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系电话.Location = new System.Drawing.Point(105, 129);
            this.txt_联系电话.MaxLength = 20;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(107, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // txt_供应商备注
            // 
            this.txt_供应商备注.allowEnter = false;
            this.txt_供应商备注.allowUp = this.txt_供应商备注.allowDown = false;
            // 
            // 
            // 
            this.txt_供应商备注.DecimalPlaces = 0;
            this.txt_供应商备注.FocusHighlightEnabled = true;
            this.txt_供应商备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_供应商备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_供应商备注.Location = new System.Drawing.Point(105, 387);
            this.txt_供应商备注.MaxLength = 100;
            this.txt_供应商备注.Name = "txt_供应商备注";
            this.txt_供应商备注.Size = new System.Drawing.Size(481, 23);
            this.txt_供应商备注.TabIndex = 12;
            this.txt_供应商备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_供应商备注_KeyDown);
            // 
            // lb_供应商备注
            // 
            this.lb_供应商备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_供应商备注.Location = new System.Drawing.Point(8, 388);
            this.lb_供应商备注.Name = "lb_供应商备注";
            this.lb_供应商备注.Size = new System.Drawing.Size(93, 21);
            this.lb_供应商备注.TabIndex = 75;
            this.lb_供应商备注.Text = "供应商备注";
            this.lb_供应商备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_期初应付额
            // 
            this.txt_期初应付额.allowEnter = true;
            this.txt_期初应付额.allowUp = this.txt_期初应付额.allowDown = true;
            // 
            // 
            // 
            this.txt_期初应付额.DecimalPlaces = 2;
            this.txt_期初应付额.FocusHighlightEnabled = true;
            this.txt_期初应付额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_期初应付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_期初应付额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_期初应付额.Location = new System.Drawing.Point(105, 244);
            this.txt_期初应付额.MaxLength = 14;
            this.txt_期初应付额.Name = "txt_期初应付额";
            this.txt_期初应付额.Size = new System.Drawing.Size(143, 23);
            this.txt_期初应付额.TabIndex = 9;
            this.txt_期初应付额.TextChanged += new System.EventHandler(this.txt_期初应付额_TextChanged);
            // 
            // lb_期初应付额
            // 
            this.lb_期初应付额.BackColor = System.Drawing.Color.Transparent;
            this.lb_期初应付额.Location = new System.Drawing.Point(7, 245);
            this.lb_期初应付额.Name = "lb_期初应付额";
            this.lb_期初应付额.Size = new System.Drawing.Size(94, 21);
            this.lb_期初应付额.TabIndex = 40;
            this.lb_期初应付额.Text = "期初应付款";
            this.lb_期初应付额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_应付额
            // 
            this.txt_应付额.allowEnter = true;
            this.txt_应付额.allowUp = this.txt_应付额.allowDown = true;
            this.txt_应付额.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txt_应付额.DecimalPlaces = 0;
            this.txt_应付额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_应付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_应付额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_应付额.Location = new System.Drawing.Point(105, 272);
            this.txt_应付额.Name = "txt_应付额";
            this.txt_应付额.ReadOnly = true;
            this.txt_应付额.Size = new System.Drawing.Size(143, 23);
            this.txt_应付额.TabIndex = 15;
            this.txt_应付额.TabStop = false;
            // 
            // lb_应付额
            // 
            this.lb_应付额.BackColor = System.Drawing.Color.Transparent;
            this.lb_应付额.Location = new System.Drawing.Point(7, 273);
            this.lb_应付额.Name = "lb_应付额";
            this.lb_应付额.Size = new System.Drawing.Size(94, 21);
            this.lb_应付额.TabIndex = 66;
            this.lb_应付额.Text = "账户零头";
            this.lb_应付额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Location = new System.Drawing.Point(484, 246);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(68, 18);
            this.chk_已停用.TabIndex = 15;
            this.chk_已停用.TabStop = false;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = false;
            // 
            // chk_默认供应商
            // 
            this.chk_默认供应商.AutoSize = true;
            this.chk_默认供应商.BackColor = System.Drawing.Color.Transparent;
            this.chk_默认供应商.Location = new System.Drawing.Point(484, 274);
            this.chk_默认供应商.Name = "chk_默认供应商";
            this.chk_默认供应商.Size = new System.Drawing.Size(96, 18);
            this.chk_默认供应商.TabIndex = 13;
            this.chk_默认供应商.TabStop = false;
            this.chk_默认供应商.Text = "默认供应商";
            this.chk_默认供应商.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 42;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(254, 278);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 81;
            this.label2.Text = "(欠货额 正表示厂欠我)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(254, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 82;
            this.label3.Text = "(欠货额 正貌似好，负表示仓)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_帐号
            // 
            this.txt_帐号.allowEnter = true;
            this.txt_帐号.allowUp = this.txt_帐号.allowDown = true;
            // 
            // 
            // 
            this.txt_帐号.DecimalPlaces = 0;
            this.txt_帐号.FocusHighlightEnabled = true;
            this.txt_帐号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_帐号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_帐号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_帐号.Location = new System.Drawing.Point(105, 158);
            this.txt_帐号.MaxLength = 30;
            this.txt_帐号.Name = "txt_帐号";
            this.txt_帐号.Size = new System.Drawing.Size(258, 23);
            this.txt_帐号.TabIndex = 6;
            // 
            // txt_税号
            // 
            this.txt_税号.allowEnter = true;
            this.txt_税号.allowUp = this.txt_税号.allowDown = true;
            // 
            // 
            // 
            this.txt_税号.DecimalPlaces = 2;
            this.txt_税号.FocusHighlightEnabled = true;
            this.txt_税号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_税号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_税号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_税号.Location = new System.Drawing.Point(105, 187);
            this.txt_税号.MaxLength = 30;
            this.txt_税号.Name = "txt_税号";
            this.txt_税号.Size = new System.Drawing.Size(258, 23);
            this.txt_税号.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(7, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 21);
            this.label4.TabIndex = 50;
            this.label4.Text = "";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(7, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 21);
            this.label5.TabIndex = 40;
            this.label5.Text = "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel_供应商资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(672, 441);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl1.TabIndex = 106;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_供应商资料);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel_供应商资料
            // 
            this.tabControlPanel_供应商资料.Controls.Add(this.label11);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_采购折扣);
            this.tabControlPanel_供应商资料.Controls.Add(this.label10);
            this.tabControlPanel_供应商资料.Controls.Add(this.cb_默认付款方式);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.label7);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话2);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.label13);
            this.tabControlPanel_供应商资料.Controls.Add(this.label3);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_帐号);
            this.tabControlPanel_供应商资料.Controls.Add(this.label14);
            this.tabControlPanel_供应商资料.Controls.Add(this.label2);
            this.tabControlPanel_供应商资料.Controls.Add(this.label9);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商分类);
            this.tabControlPanel_供应商资料.Controls.Add(this.label4);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_默认供应商);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.label1);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初预付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_税号);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.label12);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.label8);
            this.tabControlPanel_供应商资料.Controls.Add(this.label5);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供应商备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_小资料);
            this.tabControlPanel_供应商资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_供应商资料.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_供应商资料.Name = "tabControlPanel_供应商资料";
            this.tabControlPanel_供应商资料.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_供应商资料.Size = new System.Drawing.Size(672, 414);
            this.tabControlPanel_供应商资料.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_供应商资料.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_供应商资料.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_供应商资料.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_供应商资料.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_供应商资料.Style.GradientAngle = 90;
            this.tabControlPanel_供应商资料.TabIndex = 0;
            this.tabControlPanel_供应商资料.TabItem = this.tabItem_供应商资料;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(369, 220);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 105;
            this.label11.Text = "(折扣 大于-100小于1000)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_采购折扣
            // 
            this.txt_采购折扣.allowEnter = true;
            this.txt_采购折扣.allowUp = this.txt_采购折扣.allowDown = true;
            // 
            // 
            // 
            this.txt_采购折扣.DecimalPlaces = 2;
            this.txt_采购折扣.FocusHighlightEnabled = true;
            this.txt_采购折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_采购折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_采购折扣.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_采购折扣.Location = new System.Drawing.Point(322, 214);
            this.txt_采购折扣.MaxLength = 14;
            this.txt_采购折扣.Name = "txt_采购折扣";
            this.txt_采购折扣.Size = new System.Drawing.Size(41, 23);
            this.txt_采购折扣.TabIndex = 104;
            this.txt_采购折扣.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(253, 218);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 103;
            this.label10.Text = "采购折扣";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_生成拼音码.Location = new System.Drawing.Point(364, 42);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(38, 22);
            this.btn_生成拼音码.TabIndex = 102;
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(55, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 14);
            this.label7.TabIndex = 101;
            this.label7.Text = "";
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.allowEnter = true;
            this.txt_联系电话2.allowUp = this.txt_联系电话2.allowDown = true;
            // 
            // 
            // 
            this.txt_联系电话2.DecimalPlaces = 0;
            this.txt_联系电话2.FocusHighlightEnabled = true;
            this.txt_联系电话2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系电话2.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系电话2.Location = new System.Drawing.Point(256, 128);
            this.txt_联系电话2.MaxLength = 20;
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(107, 23);
            this.txt_联系电话2.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(217, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 14);
            this.label9.TabIndex = 50;
            this.label9.Text = "拿货人";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_预付款
            // 
            this.lb_预付款.BackColor = System.Drawing.Color.Transparent;
            this.lb_预付款.Location = new System.Drawing.Point(7, 331);
            this.lb_预付款.Name = "lb_预付款";
            this.lb_预付款.Size = new System.Drawing.Size(94, 21);
            this.lb_预付款.TabIndex = 66;
            this.lb_预付款.Text = "预付款";
            this.lb_预付款.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预付款
            // 
            this.txt_预付款.allowEnter = true;
            this.txt_预付款.allowUp = this.txt_预付款.allowDown = true;
            this.txt_预付款.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txt_预付款.DecimalPlaces = 0;
            this.txt_预付款.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_预付款.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_预付款.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_预付款.Location = new System.Drawing.Point(105, 330);
            this.txt_预付款.Name = "txt_预付款";
            this.txt_预付款.ReadOnly = true;
            this.txt_预付款.Size = new System.Drawing.Size(143, 23);
            this.txt_预付款.TabIndex = 15;
            this.txt_预付款.TabStop = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(6, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 21);
            this.label8.TabIndex = 40;
            this.label8.Text = "默认付款方式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabItem_供应商资料
            // 
            this.tabItem_供应商资料.AttachedControl = this.tabControlPanel_供应商资料;
            this.tabItem_供应商资料.Name = "tabItem_供应商资料";
            this.tabItem_供应商资料.Text = "供应商资料";
            // 
            // tabControlPanel_附加信息
            // 
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            this.tabControlPanel_附加信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_附加信息.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            this.tabControlPanel_附加信息.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_附加信息.Size = new System.Drawing.Size(672, 404);
            this.tabControlPanel_附加信息.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_附加信息.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_附加信息.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_附加信息.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_附加信息.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_附加信息.Style.GradientAngle = 90;
            this.tabControlPanel_附加信息.TabIndex = 2;
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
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
            this.信息ID,
            this.供应商ID,
            this.名称,
            this.信息});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 4);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(582, 400);
            this.dgv_Main.TabIndex = 105;
            // 
            // 信息ID
            // 
            this.信息ID.DataPropertyName = "信息ID";
            this.信息ID.HeaderText = "信息ID";
            this.信息ID.Name = "信息ID";
            this.信息ID.ReadOnly = true;
            this.信息ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 160;
            // 
            // 信息
            // 
            this.信息.DataPropertyName = "信息";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.信息.DefaultCellStyle = dataGridViewCellStyle4;
            this.信息.HeaderText = "信息";
            this.信息.Name = "信息";
            this.信息.ReadOnly = true;
            this.信息.Width = 380;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(588, 62);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(70, 23);
            this.btn_删除.TabIndex = 108;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(588, 33);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(70, 23);
            this.btn_修改.TabIndex = 107;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(588, 4);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(70, 23);
            this.btn_新增.TabIndex = 106;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // tabItem_附加信息
            // 
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Name = "tabItem_附加信息";
            this.tabItem_附加信息.Text = "信息";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(161, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 20);
            this.label6.TabIndex = 43;
            this.label6.Text = "预付款";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(7, 302);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 21);
            this.label12.TabIndex = 40;
            this.label12.Text = "期初预付款";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_期初预付额
            // 
            this.txt_期初预付额.allowEnter = true;
            this.txt_期初预付额.allowUp = this.txt_期初预付额.allowDown = true;
            // 
            // 
            // 
            this.txt_期初预付额.DecimalPlaces = 2;
            this.txt_期初预付额.FocusHighlightEnabled = true;
            this.txt_期初预付额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_期初预付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_期初预付额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_期初预付额.Location = new System.Drawing.Point(105, 301);
            this.txt_期初预付额.MaxLength = 14;
            this.txt_期初预付额.Name = "txt_期初预付额";
            this.txt_期初预付额.Size = new System.Drawing.Size(143, 23);
            this.txt_期初预付额.TabIndex = 10;
            this.txt_期初预付额.TextChanged += new System.EventHandler(this.txt_期初预付额_TextChanged);
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.AddEmptyItem = false;
            this.cb_默认付款方式.allowEnter = true;
            this.cb_默认付款方式.allowDown = true;
            this.cb_默认付款方式.AutoLoad = true;
            this.cb_默认付款方式.ContentType = EnumContentType.none;
            this.cb_默认付款方式.DisplayMember = "";
            this.cb_默认付款方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_默认付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认付款方式.FormattingEnabled = true;
            this.cb_默认付款方式.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cb_默认付款方式.MaxDropDownItems = 17;
            this.cb_默认付款方式.Location = new System.Drawing.Point(105, 214);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.RowFilter = "";
            this.cb_默认付款方式.Size = new System.Drawing.Size(143, 23);
            this.cb_默认付款方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_默认付款方式.TabIndex = 8;
            // 
            // txt_供应商分类
            // 
            this.txt_供应商分类.AddEmptyItem = false;
            this.txt_供应商分类.allowEnter = true;
            this.txt_供应商分类.allowDown = true;
            this.txt_供应商分类.AutoLoad = true;
            this.txt_供应商分类.ContentType = EnumContentType.SmallDoc;
            this.txt_供应商分类.DisplayMember = "";
            this.txt_供应商分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_供应商分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_供应商分类.FormattingEnabled = true;
            this.txt_供应商分类.MaxDropDownItems = 17;
            this.txt_供应商分类.Location = new System.Drawing.Point(105, 71);
            this.txt_供应商分类.Name = "txt_供应商分类";
            this.txt_供应商分类.RowFilter = "";
            this.txt_供应商分类.Size = new System.Drawing.Size(258, 23);
            this.txt_供应商分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_供应商分类.TabIndex = 2;
            // 
            // btn_小资料
            // 
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(364, 71);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_供应商分类;
            this.btn_小资料.Set_资料分类 = Small_Class.供应商分类;
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 100;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(254, 306);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(125, 12);
            this.label13.TabIndex = 82;
            this.label13.Text = "(欠货额 正貌似好，负表示仓)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(254, 335);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 12);
            this.label14.TabIndex = 81;
            this.label14.Text = "(正数 表示余额)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmD_InputSupplier
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 532);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(680, 538);
            this.Name = "FrmD_InputSupplier";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputSupplier_Load);
            this.Shown += new System.EventHandler(this.FrmD_InputSupplier_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel_供应商资料.ResumeLayout(false);
            this.tabControlPanel_供应商资料.PerformLayout();
            this.tabControlPanel_附加信息.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }
    }    
}
