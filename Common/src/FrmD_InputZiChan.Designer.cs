namespace Common
{
    partial class FrmD_InputZiChan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_资产分类ID = new System.Windows.Forms.Label();
            this.txt_资产分类ID = new Frame.TextNumBox();
            this.lb_资产分类名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_图片编号 = new Common.MyComboBox();
            this.工行 = new DevComponents.Editors.ComboItem();
            this.建行 = new DevComponents.Editors.ComboItem();
            this.农行 = new DevComponents.Editors.ComboItem();
            this.中行 = new DevComponents.Editors.ComboItem();
            this.其它 = new DevComponents.Editors.ComboItem();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_金额 = new Frame.TextNumBox();
            this.光大 = new DevComponents.Editors.ComboItem();
            this.广发 = new DevComponents.Editors.ComboItem();
            this.华夏 = new DevComponents.Editors.ComboItem();
            this.交通 = new DevComponents.Editors.ComboItem();
            this.民生 = new DevComponents.Editors.ComboItem();
            this.浦发 = new DevComponents.Editors.ComboItem();
            this.深发 = new DevComponents.Editors.ComboItem();
            this.信合 = new DevComponents.Editors.ComboItem();
            this.兴业 = new DevComponents.Editors.ComboItem();
            this.邮政 = new DevComponents.Editors.ComboItem();
            this.招商 = new DevComponents.Editors.ComboItem();
            this.中信 = new DevComponents.Editors.ComboItem();
            this.平安 = new DevComponents.Editors.ComboItem();
            this.支付宝 = new DevComponents.Editors.ComboItem();
            this.支票 = new DevComponents.Editors.ComboItem();
            this.chk_停用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_停用);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.cb_图片编号);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_资产分类名称);
            this.panel_Main.Controls.Add(this.txt_资产分类ID);
            this.panel_Main.Controls.Add(this.lb_资产分类ID);
            this.panel_Main.Size = new System.Drawing.Size(408, 221);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_资产分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_图片编号, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_停用, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(127, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 170);
            this.panel_Bottom.Size = new System.Drawing.Size(408, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(408, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(295, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(408, 40);
            this.lb_Caption.Text = "资产分类";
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
            // lb_资产分类ID
            // 
            this.lb_资产分类ID.AutoSize = true;
            this.lb_资产分类ID.Location = new System.Drawing.Point(48, 194);
            this.lb_资产分类ID.Name = "lb_资产分类ID";
            this.lb_资产分类ID.Size = new System.Drawing.Size(77, 14);
            this.lb_资产分类ID.TabIndex = 34;
            this.lb_资产分类ID.Text = "资产分类ID";
            this.lb_资产分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_资产分类ID.Visible = false;
            // 
            // txt_资产分类ID
            // 
            this.txt_资产分类ID.allowDown = true;
            this.txt_资产分类ID.allowEnter = true;
            this.txt_资产分类ID.AllowNegative = true;
            this.txt_资产分类ID.allowUp = true;
            this.txt_资产分类ID.Border.Class = "TextBoxBorder";
            this.txt_资产分类ID.DecimalPlaces = 0;
            this.txt_资产分类ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_资产分类ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_资产分类ID.Location = new System.Drawing.Point(117, 192);
            this.txt_资产分类ID.Name = "txt_资产分类ID";
            this.txt_资产分类ID.Size = new System.Drawing.Size(187, 23);
            this.txt_资产分类ID.TabIndex = 2;
            this.txt_资产分类ID.Visible = false;
            // 
            // lb_资产分类名称
            // 
            this.lb_资产分类名称.AutoSize = true;
            this.lb_资产分类名称.Location = new System.Drawing.Point(16, 10);
            this.lb_资产分类名称.Name = "lb_资产分类名称";
            this.lb_资产分类名称.Size = new System.Drawing.Size(35, 14);
            this.lb_资产分类名称.TabIndex = 36;
            this.lb_资产分类名称.Text = "名称";
            this.lb_资产分类名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(57, 6);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(238, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(16, 41);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 38;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(57, 36);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(308, 23);
            this.txt_备注.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "图片";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_金额
            // 
            this.txt_金额.allowDown = true;
            this.txt_金额.allowEnter = true;
            this.txt_金额.AllowNegative = true;
            this.txt_金额.allowUp = true;
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 0;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_金额.Location = new System.Drawing.Point(57, 129);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(308, 23);
            this.txt_金额.TabIndex = 1;
            this.txt_金额.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 38;
            this.label2.Text = "金额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // cb_图片编号
            // 
            this.cb_图片编号.Add_Space = false;
            this.cb_图片编号.allowDown = true;
            this.cb_图片编号.allowEnter = true;
            this.cb_图片编号.allowUp = true;
            this.cb_图片编号.ContentType = EnumContentType.none;
            this.cb_图片编号.DisplayMember = "Text";
            this.cb_图片编号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图片编号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图片编号.FormattingEnabled = true;
            this.cb_图片编号.IntegralHeight = false;
            this.cb_图片编号.ItemHeight = 17;
            this.cb_图片编号.Items.AddRange(new object[] {
            this.工行,
            this.建行,
            this.农行,
            this.中行,
            this.光大,
            this.广发,
            this.华夏,
            this.交通,
            this.民生,
            this.浦发,
            this.深发,
            this.信合,
            this.兴业,
            this.邮政,
            this.招商,
            this.中信,
            this.平安,
            this.支付宝,
            this.支票,
            this.其它});
            this.cb_图片编号.Location = new System.Drawing.Point(57, 66);
            this.cb_图片编号.MaxDropDownItems = 6;
            this.cb_图片编号.Name = "cb_图片编号";
            this.cb_图片编号.option = "";
            this.cb_图片编号.Size = new System.Drawing.Size(308, 23);
            this.cb_图片编号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图片编号.TabIndex = 39;
            // 
            // 工行
            // 
            this.工行.Image = global::Common.Properties.Resources.工行;
            this.工行.Text = "工行";
            this.工行.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 建行
            // 
            this.建行.Image = global::Common.Properties.Resources.建行;
            this.建行.Text = "建行";
            this.建行.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 农行
            // 
            this.农行.Image = global::Common.Properties.Resources.农行;
            this.农行.Text = "农行";
            this.农行.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 中行
            // 
            this.中行.Image = global::Common.Properties.Resources.中行;
            this.中行.Text = "中行";
            this.中行.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 光大
            // 
            this.光大.Image = global::Common.Properties.Resources.银行_光大;
            this.光大.Text = "光大";
            this.光大.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 广发
            // 
            this.广发.Image = global::Common.Properties.Resources.银行_广发;
            this.广发.Text = "广发";
            this.广发.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 华夏
            // 
            this.华夏.Image = global::Common.Properties.Resources.银行_华夏;
            this.华夏.Text = "华夏";
            this.华夏.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 交通
            // 
            this.交通.Image = global::Common.Properties.Resources.银行_交通;
            this.交通.Text = "交通";
            this.交通.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 民生
            // 
            this.民生.Image = global::Common.Properties.Resources.银行_民生;
            this.民生.Text = "民生";
            this.民生.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 浦发
            // 
            this.浦发.Image = global::Common.Properties.Resources.银行_浦发;
            this.浦发.Text = "浦发";
            this.浦发.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 深发
            // 
            this.深发.Image = global::Common.Properties.Resources.银行_深发;
            this.深发.Text = "深发";
            this.深发.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 信合
            // 
            this.信合.Image = global::Common.Properties.Resources.银行_信合;
            this.信合.Text = "信合";
            this.信合.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 兴业
            // 
            this.兴业.Image = global::Common.Properties.Resources.银行_兴业;
            this.兴业.Text = "兴业";
            this.兴业.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 邮政
            // 
            this.邮政.Image = global::Common.Properties.Resources.银行_邮政;
            this.邮政.Text = "邮政";
            this.邮政.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 招商
            // 
            this.招商.Image = global::Common.Properties.Resources.银行_招商;
            this.招商.Text = "招商";
            this.招商.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 中信
            // 
            this.中信.Image = global::Common.Properties.Resources.银行_中信;
            this.中信.Text = "中信";
            this.中信.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 平安
            // 
            this.平安.Image = global::Common.Properties.Resources.银行_平安;
            this.平安.Text = "平安";
            this.平安.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 支付宝
            // 
            this.支付宝.Image = global::Common.Properties.Resources.银行_支付宝;
            this.支付宝.Text = "支付宝";
            this.支付宝.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 支票
            // 
            this.支票.Image = global::Common.Properties.Resources.银行_支票;
            this.支票.Text = "支票";
            // 
            // 其它
            // 
            this.其它.Image = global::Common.Properties.Resources.其它;
            this.其它.Text = "其它";
            this.其它.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chk_停用
            // 
            this.chk_停用.AutoSize = true;
            this.chk_停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_停用.Location = new System.Drawing.Point(311, 9);
            this.chk_停用.Name = "chk_停用";
            this.chk_停用.Size = new System.Drawing.Size(54, 18);
            this.chk_停用.TabIndex = 45;
            this.chk_停用.Text = "停用";
            this.chk_停用.UseVisualStyleBackColor = false;
            // 
            // FrmD_InputZiChan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 261);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputZiChan";
            this.Text = "<EMAIL>";
            this.Load += new System.EventHandler(this.FrmD_InputZiChan_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_资产分类ID;
        private Frame.TextNumBox txt_资产分类ID;
        private System.Windows.Forms.Label lb_资产分类名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label1;
        private MyComboBox cb_图片编号;
        private DevComponents.Editors.ComboItem 工行;
        private DevComponents.Editors.ComboItem 建行;
        private DevComponents.Editors.ComboItem 农行;
        private DevComponents.Editors.ComboItem 中行;
        private DevComponents.Editors.ComboItem 其它;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_金额;
        private DevComponents.Editors.ComboItem 光大;
        private DevComponents.Editors.ComboItem 广发;
        private DevComponents.Editors.ComboItem 华夏;
        private DevComponents.Editors.ComboItem 交通;
        private DevComponents.Editors.ComboItem 民生;
        private DevComponents.Editors.ComboItem 浦发;
        private DevComponents.Editors.ComboItem 深发;
        private DevComponents.Editors.ComboItem 信合;
        private DevComponents.Editors.ComboItem 兴业;
        private DevComponents.Editors.ComboItem 邮政;
        private DevComponents.Editors.ComboItem 招商;
        private DevComponents.Editors.ComboItem 中信;
        private DevComponents.Editors.ComboItem 平安;
        private DevComponents.Editors.ComboItem 支付宝;
        private DevComponents.Editors.ComboItem 支票;
        private System.Windows.Forms.CheckBox chk_停用;


    }
}
