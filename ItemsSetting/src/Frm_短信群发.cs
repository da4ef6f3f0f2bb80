/*
 * Lets a user compose one text message and send it in bulk to phone numbers taken from one of two
 * tabs. The member tab holds "phone,name" list entries; the custom tab holds free text read line
 * by line. The send handler saves the text, re-registers the stored credentials through the shared
 * sendMessage, builds a comma-joined string of valid numbers from whichever tab is selected, and
 * validates the content. It then checks the balance, removes duplicate numbers, fills in each
 * recipient's name, and hands both lists to a progress dialog. Credentials live in global_Set
 * fields, which the registration panel writes and the send and balance handlers read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Frame;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    /// <summary>
    /// 短信群发窗口
    /// </summary>
    public class Frm_短信群发 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_短信内容;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_发送短信;
        private System.Windows.Forms.RichTextBox txt_短信内容;
        private DevComponents.DotNetBar.ButtonX btn_显示注册;
        private DevComponents.DotNetBar.TabControl tabControl_手机号码;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.ListBox list_手机号码_会员顾客;
        private DevComponents.DotNetBar.TabItem tabItem_会员顾客;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_自定义;
        private DevComponents.DotNetBar.PanelEx panel_活动面板;
        private DevComponents.DotNetBar.TabControl tabControl_注册充值;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_企业代码;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lb_提示注册;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_密码;
        private DevComponents.DotNetBar.ButtonX btn_注册;
        private System.Windows.Forms.Label label22;
        private DevComponents.DotNetBar.TabItem tabItem_注册;
        private DevComponents.DotNetBar.ButtonX btn_关闭活动面板;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_顾客名称;
        private System.Windows.Forms.RichTextBox txt_手机号码_自定义;
        private System.Windows.Forms.Label lb_字数;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_调取;
        private DevComponents.DotNetBar.ButtonX btn_保存;

        /// <summary>
        /// One client instance shared by registration, the credential check and both balance
        /// queries.
        /// </summary>
        SendMessage sendMessage = new SendMessage();

        /// <summary>
        /// Reset and recounted each time the custom tab's numbers are read; it counts the lines
        /// that fail checkPhone.
        /// </summary>
        private int _count_自定义手机号码有问题的数量;

        public Frm_短信群发()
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

        /// <summary>
        /// The registration panel starts hidden, and so does its single tab, until Show_活动面板项
        /// reveals them. The message box is capped at 130 characters, twice the 65-character unit
        /// used when counting messages in the send handler, so one number never needs more than
        /// two.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_短信内容 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_调取 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_字数 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_短信内容 = new System.Windows.Forms.RichTextBox();
            this.btn_发送短信 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示注册 = new DevComponents.DotNetBar.ButtonX();
            this.list_手机号码_会员顾客 = new System.Windows.Forms.ListBox();
            this.tabControl_手机号码 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_添加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_会员顾客 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_手机号码_自定义 = new System.Windows.Forms.RichTextBox();
            this.tabItem_自定义 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_活动面板 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl_注册充值 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_企业代码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_提示注册 = new DevComponents.DotNetBar.LabelX();
            this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_注册 = new DevComponents.DotNetBar.ButtonX();
            this.label22 = new System.Windows.Forms.Label();
            this.tabItem_注册 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_关闭活动面板 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_短信内容.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tabControl_手机号码).BeginInit();
            this.tabControl_手机号码.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel_活动面板.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tabControl_注册充值).BeginInit();
            this.tabControl_注册充值.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(580, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(580, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_活动面板);
            this.panel_Main.Controls.Add(this.tabControl_手机号码);
            this.panel_Main.Controls.Add(this.btn_显示注册);
            this.panel_Main.Controls.Add(this.panel_短信内容);
            this.panel_Main.Controls.Add(this.buttonX1);
            this.panel_Main.Size = new System.Drawing.Size(580, 375);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_短信内容
            // 
            this.panel_短信内容.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel_短信内容.BackColor = System.Drawing.Color.Transparent;
            this.panel_短信内容.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_短信内容.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_短信内容.Controls.Add(this.btn_调取);
            this.panel_短信内容.Controls.Add(this.btn_保存);
            this.panel_短信内容.Controls.Add(this.label3);
            this.panel_短信内容.Controls.Add(this.lb_字数);
            this.panel_短信内容.Controls.Add(this.label2);
            this.panel_短信内容.Controls.Add(this.lb_顾客名称);
            this.panel_短信内容.Controls.Add(this.txt_短信内容);
            this.panel_短信内容.Controls.Add(this.btn_发送短信);
            this.panel_短信内容.DrawTitleBox = false;
            this.panel_短信内容.Location = new System.Drawing.Point(261, 6);
            this.panel_短信内容.Name = "panel_短信内容";
            this.panel_短信内容.Size = new System.Drawing.Size(316, 327);
            this.panel_短信内容.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_短信内容.Style.BackColorGradientAngle = 90;
            this.panel_短信内容.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_短信内容.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderBottomWidth = 1;
            this.panel_短信内容.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_短信内容.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderLeftWidth = 1;
            this.panel_短信内容.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderRightWidth = 1;
            this.panel_短信内容.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderTopWidth = 1;
            this.panel_短信内容.Style.Class = "";
            this.panel_短信内容.Style.CornerDiameter = 4;
            this.panel_短信内容.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel_短信内容.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel_短信内容.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_短信内容.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel_短信内容.StyleMouseDown.Class = "";
            this.panel_短信内容.StyleMouseOver.Class = "";
            this.panel_短信内容.TabIndex = 3;
            this.panel_短信内容.Text = "";
            // 
            // btn_调取
            // 
            this.btn_调取.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_调取.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_调取.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_调取.Location = new System.Drawing.Point(77, 271);
            this.btn_调取.Name = "btn_调取";
            this.btn_调取.Size = new System.Drawing.Size(62, 25);
            this.btn_调取.TabIndex = 36;
            this.btn_调取.Text = "";
            this.btn_调取.Click += new System.EventHandler(this.btn_调取_Click);
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_保存.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_保存.Location = new System.Drawing.Point(15, 271);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new System.Drawing.Size(54, 25);
            this.btn_保存.TabIndex = 35;
            this.btn_保存.Text = "";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(13, 244);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(305, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_字数
            // 
            this.lb_字数.AutoSize = true;
            this.lb_字数.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lb_字数.ForeColor = System.Drawing.Color.Red;
            this.lb_字数.Location = new System.Drawing.Point(255, 195);
            this.lb_字数.Name = "lb_字数";
            this.lb_字数.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_字数.Size = new System.Drawing.Size(47, 12);
            this.lb_字数.TabIndex = 32;
            this.lb_字数.Text = "";
            this.lb_字数.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(-2, 214);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(263, 24);
            this.label2.TabIndex = 31;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lb_顾客名称.ForeColor = System.Drawing.Color.Gray;
            this.lb_顾客名称.Location = new System.Drawing.Point(-2, 195);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_顾客名称.Size = new System.Drawing.Size(215, 12);
            this.lb_顾客名称.TabIndex = 30;
            this.lb_顾客名称.Text = "";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_短信内容
            // 
            this.txt_短信内容.Location = new System.Drawing.Point(3, 5);
            this.txt_短信内容.MaxLength = 130;
            this.txt_短信内容.Name = "txt_短信内容";
            this.txt_短信内容.Size = new System.Drawing.Size(308, 186);
            this.txt_短信内容.TabIndex = 1;
            this.txt_短信内容.Text = "";
            this.txt_短信内容.TextChanged += new System.EventHandler(this.txt_短信内容_TextChanged);
            // 
            // btn_发送短信
            // 
            this.btn_发送短信.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_发送短信.Location = new System.Drawing.Point(210, 267);
            this.btn_发送短信.Name = "btn_发送短信";
            this.btn_发送短信.Size = new System.Drawing.Size(94, 33);
            this.btn_发送短信.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_发送短信.TabIndex = 2;
            this.btn_发送短信.Text = "";
            this.btn_发送短信.Click += new System.EventHandler(this.btn_发送短信_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.buttonX1.Location = new System.Drawing.Point(364, 336);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "";
            this.buttonX1.Click += new System.EventHandler(this.btn_显示余额_Click);
            // 
            // btn_显示注册
            // 
            this.btn_显示注册.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_显示注册.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_显示注册.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_显示注册.Location = new System.Drawing.Point(451, 336);
            this.btn_显示注册.Name = "btn_显示注册";
            this.btn_显示注册.Size = new System.Drawing.Size(75, 33);
            this.btn_显示注册.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_显示注册.TabIndex = 2;
            this.btn_显示注册.Text = "";
            this.btn_显示注册.Click += new System.EventHandler(this.btn_显示注册_Click);
            // 
            // tabControl_手机号码
            // 
            this.tabControl_手机号码.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl_手机号码.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_手机号码.CanReorderTabs = true;
            this.tabControl_手机号码.Controls.Add(this.tabControlPanel1);
            this.tabControl_手机号码.Controls.Add(this.tabControlPanel4);
            this.tabControl_手机号码.Location = new System.Drawing.Point(4, 7);
            this.tabControl_手机号码.Name = "tabControl_手机号码";
            this.tabControl_手机号码.SelectedTabFont = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_手机号码.SelectedTabIndex = 0;
            this.tabControl_手机号码.Size = new System.Drawing.Size(252, 365);
            this.tabControl_手机号码.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl_手机号码.TabIndex = 102;
            this.tabControl_手机号码.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_手机号码.Tabs.Add(this.tabItem_会员顾客);
            this.tabControl_手机号码.Tabs.Add(this.tabItem_自定义);
            this.tabControl_手机号码.Text = "";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.btn_添加);
            this.tabControlPanel1.Controls.Add(this.btn_清空);
            this.tabControlPanel1.Controls.Add(this.btn_删除);
            this.tabControlPanel1.Controls.Add(this.list_手机号码_会员顾客);
            this.tabControlPanel1.Controls.Add(this.btn_新增);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(252, 338);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_会员顾客;
            // 
            // list_手机号码_会员顾客
            // 
            this.list_手机号码_会员顾客.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.list_手机号码_会员顾客.FormattingEnabled = true;
            this.list_手机号码_会员顾客.ItemHeight = 14;
            this.list_手机号码_会员顾客.Location = new System.Drawing.Point(1, 1);
            this.list_手机号码_会员顾客.Name = "list_手机号码_会员顾客";
            this.list_手机号码_会员顾客.Size = new System.Drawing.Size(250, 298);
            this.list_手机号码_会员顾客.TabIndex = 100;
            // 
            // btn_添加
            // 
            this.btn_添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_添加.BackColor = System.Drawing.Color.Transparent;
            this.btn_添加.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_添加.Location = new System.Drawing.Point(2, 308);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new System.Drawing.Size(53, 24);
            this.btn_添加.TabIndex = 102;
            this.btn_添加.Text = "";
            this.btn_添加.Click += new System.EventHandler(this.btn_添加_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_清空.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_清空.Location = new System.Drawing.Point(192, 308);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(52, 24);
            this.btn_清空.TabIndex = 101;
            this.btn_清空.Text = "";
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_删除.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(137, 308);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(50, 24);
            this.btn_删除.TabIndex = 99;
            this.btn_删除.Text = "";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_新增.BackColor = System.Drawing.Color.Transparent;
            this.btn_新增.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_新增.Location = new System.Drawing.Point(60, 308);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(72, 24);
            this.btn_新增.TabIndex = 99;
            this.btn_新增.Text = "";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // tabItem_会员顾客
            // 
            this.tabItem_会员顾客.AttachedControl = this.tabControlPanel1;
            this.tabItem_会员顾客.Name = "tabItem_会员顾客";
            this.tabItem_会员顾客.Text = "";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.txt_手机号码_自定义);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(252, 338);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 2;
            this.tabControlPanel4.TabItem = this.tabItem_自定义;
            // 
            // txt_手机号码_自定义
            // 
            this.txt_手机号码_自定义.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_手机号码_自定义.Location = new System.Drawing.Point(1, 1);
            this.txt_手机号码_自定义.MaxLength = 900000;
            this.txt_手机号码_自定义.Name = "txt_手机号码_自定义";
            this.txt_手机号码_自定义.Size = new System.Drawing.Size(250, 336);
            this.txt_手机号码_自定义.TabIndex = 0;
            this.txt_手机号码_自定义.Text = "";
            this.txt_手机号码_自定义.Enter += new System.EventHandler(this.txt_手机号码_自定义_Enter);
            this.txt_手机号码_自定义.Leave += new System.EventHandler(this.txt_手机号码_自定义_Leave);
            // 
            // tabItem_自定义
            // 
            this.tabItem_自定义.AttachedControl = this.tabControlPanel4;
            this.tabItem_自定义.Name = "tabItem_自定义";
            this.tabItem_自定义.Text = "";
            // 
            // panel_活动面板
            // 
            this.panel_活动面板.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panel_活动面板.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_活动面板.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panel_活动面板.Controls.Add(this.tabControl_注册充值);
            this.panel_活动面板.Controls.Add(this.btn_关闭活动面板);
            this.panel_活动面板.Location = new System.Drawing.Point(101, 3);
            this.panel_活动面板.Name = "panel_活动面板";
            this.panel_活动面板.Size = new System.Drawing.Size(381, 349);
            this.panel_活动面板.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_活动面板.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_活动面板.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_活动面板.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_活动面板.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_活动面板.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_活动面板.Style.GradientAngle = 90;
            this.panel_活动面板.TabIndex = 103;
            this.panel_活动面板.Visible = false;
            // 
            // tabControl_注册充值
            // 
            this.tabControl_注册充值.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl_注册充值.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_注册充值.CanReorderTabs = true;
            this.tabControl_注册充值.Controls.Add(this.tabControlPanel2);
            this.tabControl_注册充值.Location = new System.Drawing.Point(12, 40);
            this.tabControl_注册充值.Name = "tabControl_注册充值";
            this.tabControl_注册充值.SelectedTabFont = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_注册充值.SelectedTabIndex = 2;
            this.tabControl_注册充值.Size = new System.Drawing.Size(351, 288);
            this.tabControl_注册充值.Style = DevComponents.DotNetBar.eTabStripStyle.Flat;
            this.tabControl_注册充值.TabIndex = 99;
            this.tabControl_注册充值.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_注册充值.Tabs.Add(this.tabItem_注册);
            this.tabControl_注册充值.Text = "";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_企业代码);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.lb_提示注册);
            this.tabControlPanel2.Controls.Add(this.txt_密码);
            this.tabControlPanel2.Controls.Add(this.btn_注册);
            this.tabControlPanel2.Controls.Add(this.label22);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(351, 261);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_注册;
            // 
            // txt_企业代码
            // 
            this.txt_企业代码.Border.Class = "";
            this.txt_企业代码.Location = new System.Drawing.Point(109, 61);
            this.txt_企业代码.MaxLength = 20;
            this.txt_企业代码.Name = "txt_企业代码";
            this.txt_企业代码.Size = new System.Drawing.Size(172, 23);
            this.txt_企业代码.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 51;
            this.label1.Text = "";
            // 
            // lb_提示注册
            // 
            this.lb_提示注册.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb_提示注册.BackgroundStyle.Class = "";
            this.lb_提示注册.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lb_提示注册.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lb_提示注册.Location = new System.Drawing.Point(13, 212);
            this.lb_提示注册.Name = "lb_提示注册";
            this.lb_提示注册.Size = new System.Drawing.Size(322, 41);
            this.lb_提示注册.TabIndex = 50;
            this.lb_提示注册.Text = "";
            this.lb_提示注册.WordWrap = true;
            // 
            // txt_密码
            // 
            this.txt_密码.Border.Class = "";
            this.txt_密码.Location = new System.Drawing.Point(109, 96);
            this.txt_密码.MaxLength = 20;
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(172, 23);
            this.txt_密码.TabIndex = 49;
            // 
            // btn_注册
            // 
            this.btn_注册.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_注册.BackColor = System.Drawing.Color.Transparent;
            this.btn_注册.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btn_注册.Location = new System.Drawing.Point(109, 135);
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Size = new System.Drawing.Size(81, 28);
            this.btn_注册.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btn_注册.TabIndex = 47;
            this.btn_注册.Text = "";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(68, 101);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 14);
            this.label22.TabIndex = 42;
            this.label22.Text = "";
            // 
            // tabItem_注册
            // 
            this.tabItem_注册.AttachedControl = this.tabControlPanel2;
            this.tabItem_注册.Name = "tabItem_注册";
            this.tabItem_注册.Text = "";
            this.tabItem_注册.Visible = false;
            // 
            // btn_关闭活动面板
            // 
            this.btn_关闭活动面板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭活动面板.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_关闭活动面板.Location = new System.Drawing.Point(318, 7);
            this.btn_关闭活动面板.Name = "btn_关闭活动面板";
            this.btn_关闭活动面板.Size = new System.Drawing.Size(57, 24);
            this.btn_关闭活动面板.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_关闭活动面板.TabIndex = 98;
            this.btn_关闭活动面板.Text = "";
            this.btn_关闭活动面板.Click += new System.EventHandler(this.btn_关闭活动面板_Click);
            // 
            // Frm_短信群发
            // 
            this.ClientSize = new System.Drawing.Size(580, 415);
            this.Font = new System.Drawing.Font("", 10.5F);
            this.Name = "Frm_短信群发";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_短信群发_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_短信内容.ResumeLayout(false);
            this.panel_短信内容.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.tabControl_手机号码).EndInit();
            this.tabControl_手机号码.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panel_活动面板.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.tabControl_注册充值).EndInit();
            this.tabControl_注册充值.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Form 加载事件

        private void Frm_短信群发_Load(object sender, EventArgs e)
        {
            string str;

            // Reads the message text stored under the same key that the send handler writes with
            // SaveReg, passing the current text along with the call.
            str = CommonX.LoadReg("短信标题", "", "", txt_短信内容.Text);
            txt_短信内容.Text = str;
            txt_企业代码.Text = global_Set.qydm_短信群发;
            txt_密码.Text = global_Set.pw_短信群发;
            // Sets the counter label once here, because TextChanged only fires on later edits.
            lb_字数.Text = "(" + "每条65个字,总计" + txt_短信内容.Text.Length + "个字)";
        }

        /// <summary>
        /// 显示活动面板项
        /// </summary>
        private void Show_活动面板项(TabItem currTabItem)
        {
            // Hides the tab before showing the requested one, so only the requested tab ends up
            // visible.
            this.tabItem_注册.Visible = false;
            currTabItem.Visible = true;
            this.panel_活动面板.Visible = true;
        }

        /// <summary>
        /// 关闭活动面板
        /// </summary>
        private void btn_关闭活动面板_Click(object sender, EventArgs e)
        {
            this.panel_活动面板.Visible = false;
        }

        /// <summary>
        /// 关闭活动面板
        /// </summary>
        private void panel_活动面板_Leave(object sender, System.EventArgs e)
        {
            this.panel_活动面板.Visible = false;
        }

        /// <summary>
        /// 弹出注册面板
        /// </summary>
        private void btn_显示注册_Click(object sender, EventArgs e)
        {
            Show_活动面板项(tabItem_注册);
            // Re-reads the stored credentials each time the panel opens, so unsaved edits from a
            // previous opening are discarded.
            this.txt_企业代码.Text = global_Set.qydm_短信群发;
            this.txt_密码.Text = global_Set.pw_短信群发;
        }

        /// <summary>
        /// 自定义短信面板显示默认提示文字
        /// </summary>
        private void txt_手机号码_自定义_Enter(object sender, System.EventArgs e)
        {
            // Clears the box only when it holds the hint text, so numbers the user already typed
            // survive focus changes.
            if (this.txt_手机号码_自定义.Text.Contains("手机号请以逗号分隔开"))
            {
                this.txt_手机号码_自定义.Text = "";
            }
        }

        /// <summary>
        /// 自定义短信面板检查是否显示默认提示文字
        /// </summary>
        private void txt_手机号码_自定义_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_手机号码_自定义.Text.Trim() == "")
            {
                // Restores the hint when the box is left blank. If it is sent as is, the hint line
                // fails checkPhone and is only counted as a bad line.
                this.txt_手机号码_自定义.Text = "手机号请以逗号分隔开";
            }
        }

        #endregion

        #region 注册相关操作

        /// <summary>
        /// 绑定企业代码与密码
        /// </summary>
        private void btn_注册_Click(object sender, EventArgs e)
        {
            if (this.txt_企业代码.Text.Trim() == "")
            {
                MessageBox.Show("请输入企业代码");
                return;
            }
            if (this.txt_密码.Text.Trim() == "")
            {
                MessageBox.Show("请输入密码");
                return;
            }

            try
            {
                // The enterprise code is passed twice, once as code and once as serial, and is
                // saved below under both qydm_ and sn_; Check_企业代码及密码 reads sn_.
                int rst = sendMessage.Reg_注册(
                    this.txt_企业代码.Text,
                    this.txt_企业代码.Text,
                    this.txt_密码.Text
                );

                // The result code is only displayed, so the values below are stored whatever code
                // came back.
                MessageBox.Show("返回: " + rst.ToString());

                global_Set.qydm_短信群发 = this.txt_企业代码.Text;
                global_Set.sn_短信群发 = this.txt_企业代码.Text;
                global_Set.pw_短信群发 = this.txt_密码.Text;

                if (global_Set.SaveAll_LocalSetting() == false)
                {
                    MessageBox.Show("注册密码保存失败");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 显示余额按钮
        /// </summary>
        private void btn_显示余额_Click(object sender, EventArgs e)
        {
            // Runs the same credential check as sending, which performs a registration call before
            // the balance query.
            if (Check_企业代码及密码() == false)
            {
                return;
            }

            try
            {
                //账户余额
                string receive = "余额: " + sendMessage.Accout_余额().ToString();
                MessageBox.Show(receive);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 会员顾客相关操作

        /// <summary>
        /// 向会员顾客手机号码中添加手机号码
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            var frm = new FrmD_选择手机号码();
            // Gives the picker the current comma-joined valid numbers from the selected tab.
            frm._str_手机号s = this.get_手机号码字符串();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            for (int i = 0; i < frm._array_会员顾客.Count; i++)
            {
                // Appends the picked entries as returned; no duplicate check happens here, because
                // duplicates are removed only at send time.
                this.list_手机号码_会员顾客.Items.Add(frm._array_会员顾客[i]);
            }
        }

        /// <summary>
        /// 从手机号码列表中删除手机号码
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            int index = this.list_手机号码_会员顾客.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected.
            if (index < 0) return;

            this.list_手机号码_会员顾客.Items.RemoveAt(index);
            // Returns focus to the list after the removal.
            this.list_手机号码_会员顾客.Select();
        }

        /// <summary>
        /// 从会员顾客手机号码中清空所有手机号码
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认清空手机号码列表？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            this.list_手机号码_会员顾客.Items.Clear();
        }

        #endregion

        #region 自定义相关操作

        /// <summary>
        /// 向手机号码列表中添加手机号码
        /// </summary>
        private void btn_添加_Click(object sender, EventArgs e)
        {
            var frm = new FrmD_添加手机号();
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Stores the entry as "phone,name", the format that both string parsers below split on
            // the first comma.
            this.list_手机号码_会员顾客.Items.Add(frm.str_手机号 + "," + frm.str_姓名);
        }

        #endregion

        #region 发送短信操作

        /// <summary>
        /// 发送短信检查
        /// </summary>
        /// <param name="str_短信内容"></param>
        /// <param name="str_手机号码"></param>
        /// <returns></returns>
        private string checkBefore_发送短信(string str_短信内容, string str_手机号码)
        {
            // Returns an empty string when sending may go ahead; otherwise it returns the message
            // to show and focuses the offending input.
            string str标题;
            int index;
            int index标题;

            // 短信内容为空
            if (str_短信内容.Trim() == "")
            {
                this.txt_短信内容.Focus();
                return "短信内容为空";
            }

            // 检查短信内容是否有标题
            if (!Regex.IsMatch(str_短信内容, ".*短信标题(.*)"))
            {
                this.txt_短信内容.Focus();
                return "此短信内容无法使用";
            }

            // "." does not cross line breaks, so this removes everything from the start of the
            // marker's line to its end. For "ABC短信标题XYZ" the result is "" and the text is
            // rejected; for "短信标题\n正文" the result is "\n正文" and it passes. The body therefore has
            // to sit on a line other than the marker's.
            str标题 = Regex.Replace(str_短信内容, ".*短信标题(.*)", "");
            if (str标题 == "")
            {
                this.txt_短信内容.Focus();
                return "短信内容为空";
            }

            if (str_手机号码.Trim() == "")
            {
                // 会员顾客列表为空
                if (this.tabControl_手机号码.SelectedTab == tabItem_会员顾客)
                {
                    this.list_手机号码_会员顾客.Focus();
                    return "会员顾客列表为空";
                }
                else
                {   // 自定义手机号为空
                    this.txt_手机号码_自定义.Focus();
                    return "手机号码为空";
                }
            }

            index = str_短信内容.IndexOf("短信标题");
            // IndexOf with an empty string returns 0, so this test turns on the marker's position
            // only.
            index标题 = str_短信内容.IndexOf("");
            if (index < 0 || index标题 < 0)
            {
                return "此短信内容无法使用";
            }

            return "";
        }

        /// <summary>
        /// 检查企业代码及密码
        /// 密码为空
        /// 企业代码是否已经注册
        /// </summary>
        /// <returns>true:表示已经正确填全</returns>
        private bool Check_企业代码及密码()
        {
            // Both stored values must be non-blank before any network call is made.
            if (global_Set.sn_短信群发.Trim() == "")
            {
                MessageBox.Show("请登录或检查本窗口密码");
                return false;
            }
            else if (global_Set.pw_短信群发.Trim() == "")
            {
                MessageBox.Show("请登录或检查本窗口密码");
                return false;
            }

            try
            {
                // Registers again with the stored serial but with the password currently in the
                // panel's text box, not the stored one; any exception fails the check.
                sendMessage.Reg_注册(global_Set.sn_短信群发, global_Set.sn_短信群发, this.txt_密码.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 发送短信按钮
        /// </summary>
        private void btn_发送短信_Click(object sender, EventArgs e)
        {
            // Saved before any check, so the text persists even when sending is aborted.
            CommonX.SaveReg("短信标题", "", "", this.txt_短信内容.Text);

            if (Check_企业代码及密码() == false)
            {
                return;
            }

            // Disabled to block repeat clicks while sending; every early return below re-enables
            // it.
            this.btn_发送短信.Enabled = false;

            string str_手机号码 = this.get_手机号码字符串();

            // 检查短信内容与收件人
            string receive = this.checkBefore_发送短信(this.txt_短信内容.Text, str_手机号码);
            if (receive != "")
            {
                MessageBox.Show(receive);
                this.btn_发送短信.Enabled = true;
                return;
            }

            // The string holds only numbers that passed checkPhone, joined by commas, so splitting
            // yields one number per element.
            string[] str_手机号数组 = str_手机号码.Split(',');
            List<string> list_手机号 = new List<string>();
            for (int i = 0; i < str_手机号数组.Length; i++)
            {
                list_手机号.Add(str_手机号数组[i]);
            }

            //账户余额
            int int_余额 = 0;
            try
            {
                int_余额 = sendMessage.Accout_余额();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.btn_发送短信.Enabled = true;
                return;
            }

            //检查每条短信的字数
            int int_字数 = 65;
            int int_所需短信数量 = list_手机号.Count;
            // A text longer than 65 characters counts as two messages per number; for example, 100
            // numbers with an 80-character text need 200.
            if (this.txt_短信内容.Text.Length > int_字数)
            {
                int_所需短信数量 *= 2;
            }

            // The recipient count, not the doubled message count, is compared with the balance.
            // With a balance of 100, sending to 100 numbers stops here, and the dialog shows the
            // balance and the needed message count.
            if (list_手机号.Count >= int_余额)
            {
                object[] str_sms = new object[5];
                str_sms[0] = "第";
                str_sms[1] = int_余额;
                str_sms[2] = "个手机号,   短信内容长度合计";
                str_sms[3] = int_所需短信数量;
                str_sms[4] = ".";

                MessageBox.Show(string.Concat(str_sms));
                this.btn_发送短信.Enabled = true;
                return;
            }

            //删除重复手机号
            list_手机号 = this.del_重复手机号(list_手机号);

            List<string> list_短信内容 = new List<string>();
            for (int i = 0; i < list_手机号.Count; i++)
            {
                string str = this.txt_短信内容.Text;
                // Replaces the 顾客姓名: marker with the recipient's name. On the custom tab the
                // lookup returns "", so the marker is simply removed.
                str = str.Replace("顾客姓名:", this.get_会员顾客名称(list_手机号[i]));
                list_短信内容.Add(str);
            }

            FrmD_短信发送进度 form = new FrmD_短信发送进度();
            form._list_短信内容 = list_短信内容;
            form._list_手机号 = list_手机号;
            // Tells the progress dialog whether the texts were personalised.
            form._is_标记了顾客名称 = this.txt_短信内容.Text.Contains("顾客姓名:");

            // Modal, so the button is re-enabled only after the dialog closes.
            form.ShowDialog();
            this.btn_发送短信.Enabled = true;
        }

        /// <summary>
        /// 获取指定格式下手机号码的字符串
        /// </summary>
        private string get_手机号码字符串()
        {
            string str = "";
            int times = 0;
            string temp;

            if (this.tabControl_手机号码.SelectedTab == tabItem_会员顾客)
            {
                #region 拼装
                // Each member entry is parsed down to its phone part, and entries that fail
                // validation are skipped without notice; times marks whether a number has already
                // been written.
                for (int i = 0; i < this.list_手机号码_会员顾客.Items.Count; i++)
                {
                    temp = get_手机号码字符串(this.list_手机号码_会员顾客.Items[i].ToString());
                    if (!checkPhone(temp))
                    {
                        continue;
                    }

                    if (times != 0)
                    {
                        str = str + "," + temp;
                    }
                    else
                    {
                        str = temp;
                    }

                    times++;
                }
                #endregion

                return str.Trim(',');
            }
            else if (tabControl_手机号码.SelectedTab == tabItem_自定义)
            {
                _count_自定义手机号码有问题的数量 = 0;
                // Each line of the custom box is one candidate number.
                string[] str_手机号数组 = txt_手机号码_自定义.Lines;
                for (int j = 0; j < str_手机号数组.Length; ++j)
                {
                    temp = str_手机号数组[j].ToString().Trim();
                    if (checkPhone(temp))
                    {
                        // Every valid number is prefixed with a comma, and the Trim below removes
                        // the leading one. For example, "13800000000", "abc", "13900000000" gives
                        // "13800000000,13900000000" with one bad line counted.
                        str = str + "," + temp;
                    }
                    else
                    {
                        _count_自定义手机号码有问题的数量++;
                    }
                }

                return str.Trim(',');
            }
            else
            {
                // Any other tab yields no numbers, which checkBefore_发送短信 reports as empty.
                return "";
            }
        }

        /// <summary>
        /// 根据手机号查找会员顾客名称
        /// </summary>
        private string get_会员顾客名称(string str_手机号码)
        {
            String temp;

            // Linear search that returns the name of the first entry whose phone part matches; on
            // any other tab no name is found.
            if (this.tabControl_手机号码.SelectedTab == tabItem_会员顾客)
            {
                for (int x = 0; x < this.list_手机号码_会员顾客.Items.Count; ++x)
                {
                    temp = get_手机号码字符串(this.list_手机号码_会员顾客.Items[x].ToString());
                    if (str_手机号码 == temp)
                    {
                        return get_名称字符串(this.list_手机号码_会员顾客.Items[x].ToString());
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// 从会员顾客手机号码文本中分解出会员顾客名称
        /// </summary>
        private string get_名称字符串(string str)
        {
            string temp;
            int index;

            temp = str;
            // Takes everything after the first comma. "13800000000,张三" gives "张三", and an entry
            // without a comma gives "".
            index = temp.IndexOf(",");
            if (index < 0)
            {
                return "";
            }

            temp = temp.Substring(index + 1);

            return temp;
        }

        /// <summary>
        /// 从会员顾客手机号码文本中分解出手机号码字符串
        /// </summary>
        private string get_手机号码字符串(string str)
        {
            string temp;
            int index = 0;

            if (str == "") return "";

            temp = str;
            // Takes the part before the first comma and accepts it only if it is exactly 11
            // characters. An entry without a comma gives "", which then fails checkPhone.
            index = temp.IndexOf(",");
            if (index < 0)
            {
                return "";
            }

            temp = temp.Substring(0, index);

            if (temp.Length != 11)
                return "";

            return temp;
        }

        /// <summary>
        /// 获取当前手机号的数量
        /// </summary>
        /// <param name="str_手机号">收件人手机号</param>
        private int get_手机数量(string str_手机号)
        {
            string[] arr_str_tels;

            // Empty input counts as 0. Otherwise stray commas at the ends are trimmed before
            // splitting, so ",a,b," counts 2.
            if (str_手机号 == "")
            {
                return 0;
            }

            str_手机号 = str_手机号.Trim(',');
            arr_str_tels = str_手机号.Split(new char[] { ',' });
            return arr_str_tels.Length;
        }

        private bool checkPhone(string number)
        {
            // Exactly 11 characters: a leading 1 followed by ten digits, anchored at both ends.
            string pattern = @"^1\d{10}$";
            return System.Text.RegularExpressions.Regex.IsMatch(number, pattern);
        }

        /// <summary>
        /// 批量删除待发组中的重复手机号
        /// </summary>
        /// <param name="list">list列表</param>
        /// <returns></returns>
        private List<string> del_重复手机号(List<string> list)
        {
            // Keeps the first occurrence of each number in its original order, comparing each
            // number against every one kept so far.
            List<string> list_短信 = new List<string>();
            bool bl_重复;
            foreach (String str in list)
            {
                bl_重复 = false;
                foreach (String str_发送组 in list_短信)
                {
                    if (str_发送组 == str)
                    {
                        bl_重复 = true;
                        break;
                    }
                }

                if (bl_重复 == false)
                {
                    list_短信.Add(str);
                }
            }

            #region 输出重复手机号
            // Reports only when something was removed. For example, 5 numbers with 2 repeats
            // report 5, 2 and 3 valid messages.
            if (list.Count != list_短信.Count)
            {
                object[] str = new object[] { list.Count, "个手机号(重复号码为: ",
                                              list.Count - list_短信.Count, "个),有效短信: ",
                                              list_短信.Count, "" };

                MessageBox.Show(string.Concat(str));
            }
            #endregion

            return list_短信;
        }

        #endregion

        #region 短信操作

        /// <summary>
        /// 在短信内容文本框中输入文字时,统计字数显示
        /// </summary>
        private void txt_短信内容_TextChanged(object sender, System.EventArgs e)
        {
            // Length counts every character, line breaks included, against the 65-character unit
            // used when sending.
            this.lb_字数.Text = "(" + "每条65个字,总计" + this.txt_短信内容.Text.Length + "个字)";
        }

        /// <summary>
        /// 保存短信内容按钮被单击
        /// </summary>
        private void btn_保存_Click(object sender, System.EventArgs e)
        {
            FrmD_保存短信内容 frm;

            // Blocks saving a blank text before the save dialog opens.
            if (this.txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("");
                return;
            }

            frm = new FrmD_保存短信内容();
            frm.str_短信内容 = this.txt_短信内容.Text;
            frm.ShowDialog();
        }

        /// <summary>
        /// 选取短信内容按钮被单击
        /// </summary>
        private void btn_调取_Click(object sender, System.EventArgs e)
        {
            FrmD_选择短信 frm = new FrmD_选择短信();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Replaces the text only when the picker returns OK; the assignment fires TextChanged,
            // which refreshes the counter.
            this.txt_短信内容.Text = frm.str_短信内容;
        }

        #endregion
    }
}
