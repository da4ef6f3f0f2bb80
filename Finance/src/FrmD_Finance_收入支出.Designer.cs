namespace Finance
{
    partial class FrmD_Finance_收入支出
    {
        /// <summary>
        /// 必要的设计器变量。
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_Finance_收入支出));
            labelX2 = new DevComponents.DotNetBar.LabelX();
            lb_资产分类 = new DevComponents.DotNetBar.LabelX();
            txt_金额 = new Frame.TextNumBox();
            cb_资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            lb_余额 = new DevComponents.DotNetBar.LabelX();
            lb_经办人 = new DevComponents.DotNetBar.LabelX();
            lb_备注 = new DevComponents.DotNetBar.LabelX();
            img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
            dateInput_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            txt_备注 = new Common.MyComboBox();
            btn_小资料 = new Common.btn_SmallDoc();
            txt_经办人 = new Frame.TextNumBox();
            txt_经营分类 = new Frame.TextBoxLine(components);
            chk_打印 = new System.Windows.Forms.CheckBox();
            panel_Bottom.SuspendLayout();
            panel_BottomBtn.SuspendLayout();
            panel_Top.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dateInput_日期).BeginInit();
            SuspendLayout();
            // 
            // panel_Main
            // 
            panel_Main.Controls.Add(txt_经营分类);
            panel_Main.Controls.Add(img_Big);
            panel_Main.Controls.Add(btn_小资料);
            panel_Main.Controls.Add(txt_备注);
            panel_Main.Controls.Add(dateInput_日期);
            panel_Main.Controls.Add(cb_资产分类);
            panel_Main.Controls.Add(txt_金额);
            panel_Main.Controls.Add(labelX1);
            panel_Main.Controls.Add(labelX2);
            panel_Main.Controls.Add(lb_资产分类);
            panel_Main.Controls.Add(lb_余额);
            panel_Main.Controls.Add(lb_经办人);
            panel_Main.Controls.Add(txt_经办人);
            panel_Main.Controls.Add(lb_备注);
            panel_Main.Size = new System.Drawing.Size(457, 264);
            panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;
            panel_Main.Controls.SetChildIndex(lb_备注, 0);
            panel_Main.Controls.SetChildIndex(txt_经办人, 0);
            panel_Main.Controls.SetChildIndex(lb_经办人, 0);
            panel_Main.Controls.SetChildIndex(lb_余额, 0);
            panel_Main.Controls.SetChildIndex(lb_资产分类, 0);
            panel_Main.Controls.SetChildIndex(labelX2, 0);
            panel_Main.Controls.SetChildIndex(labelX1, 0);
            panel_Main.Controls.SetChildIndex(txt_金额, 0);
            panel_Main.Controls.SetChildIndex(cb_资产分类, 0);
            panel_Main.Controls.SetChildIndex(dateInput_日期, 0);
            panel_Main.Controls.SetChildIndex(txt_备注, 0);
            panel_Main.Controls.SetChildIndex(btn_小资料, 0);
            panel_Main.Controls.SetChildIndex(img_Big, 0);
            panel_Main.Controls.SetChildIndex(txt_经营分类, 0);
            panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
            // 
            // lb_Caption
            // 
            lb_Caption.Size = new System.Drawing.Size(457, 40);
            lb_Caption.Text = "字符串";
            // 
            // panel_Top
            // 
            panel_Top.Size = new System.Drawing.Size(457, 40);
            panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Bottom
            // 
            panel_Bottom.Controls.Add(chk_打印);
            panel_Bottom.Location = new System.Drawing.Point(0, 223);
            panel_Bottom.Size = new System.Drawing.Size(457, 41);
            panel_Bottom.Controls.SetChildIndex(chk_打印, 0);
            panel_Bottom.Controls.SetChildIndex(panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            panel_BottomBtn.Location = new System.Drawing.Point(216, 0);
            panel_BottomBtn.Size = new System.Drawing.Size(241, 41);
            // 
            // panel_Close
            // 
            panel_Close.Location = new System.Drawing.Point(423, 0);
            panel_Close.Size = new System.Drawing.Size(34, 40);
            // 
            // btn_Cancel
            // 
            btn_Cancel.Location = new System.Drawing.Point(130, 5);
            // 
            // btn_Ok
            // 
            btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_Ok.Location = new System.Drawing.Point(24, 5);
            btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
            // 
            // btn_Close
            // 
            btn_Close.Size = new System.Drawing.Size(26, 26);
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.Class = "";
            labelX2.Location = new System.Drawing.Point(161, 39);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(56, 23);
            labelX2.TabIndex = 6;
            labelX2.Text = "日期：";
            labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_资产分类
            // 
            lb_资产分类.BackgroundStyle.Class = "";
            lb_资产分类.Location = new System.Drawing.Point(161, 69);
            lb_资产分类.Name = "lb_资产分类";
            lb_资产分类.Size = new System.Drawing.Size(56, 23);
            lb_资产分类.TabIndex = 6;
            lb_资产分类.Text = "资产：";
            lb_资产分类.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_金额
            // 
            txt_金额.allowDown = true;
            txt_金额.allowEnter = true;
            txt_金额.AllowNegative = true;
            txt_金额.allowUp = true;
            txt_金额.Border.Class = "字符串";
            txt_金额.DecimalPlaces = 2;
            txt_金额.FocusHighlightEnabled = true;
            txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            txt_金额.InputType = Frame.TextNumBox.enumInputType.整数;
            txt_金额.Location = new System.Drawing.Point(223, 127);
            txt_金额.MaxLength = 14;
            txt_金额.Name = "txt_金额";
            txt_金额.Size = new System.Drawing.Size(180, 23);
            txt_金额.TabIndex = 2;
            txt_金额.TextChanged += txt_金额_TextChanged;
            txt_金额.KeyDown += txt_金额_KeyDown;
            // 
            // cb_资产分类
            // 
            cb_资产分类.DisplayMember = "Text";
            cb_资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cb_资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cb_资产分类.FormattingEnabled = true;
            cb_资产分类.IntegralHeight = false;
            cb_资产分类.ItemHeight = 17;
            cb_资产分类.Location = new System.Drawing.Point(223, 67);
            cb_资产分类.MaxDropDownItems = 3;
            cb_资产分类.Name = "cb_资产分类";
            cb_资产分类.Size = new System.Drawing.Size(180, 23);
            cb_资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cb_资产分类.TabIndex = 1;
            cb_资产分类.KeyDown += cb_资产分类_KeyDown;
            // 
            // lb_余额
            // 
            lb_余额.BackgroundStyle.Class = "";
            lb_余额.Location = new System.Drawing.Point(161, 129);
            lb_余额.Name = "lb_余额";
            lb_余额.Size = new System.Drawing.Size(56, 23);
            lb_余额.TabIndex = 6;
            lb_余额.Text = "金额：";
            lb_余额.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_经办人
            // 
            lb_经办人.BackgroundStyle.Class = "";
            lb_经办人.Location = new System.Drawing.Point(161, 158);
            lb_经办人.Name = "lb_经办人";
            lb_经办人.Size = new System.Drawing.Size(56, 23);
            lb_经办人.TabIndex = 6;
            lb_经办人.Text = "经办人：";
            lb_经办人.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_备注
            // 
            lb_备注.BackgroundStyle.Class = "";
            lb_备注.Location = new System.Drawing.Point(161, 187);
            lb_备注.Name = "lb_备注";
            lb_备注.Size = new System.Drawing.Size(56, 23);
            lb_备注.TabIndex = 6;
            lb_备注.Text = "备注：";
            lb_备注.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // img_Big
            // 
            img_Big.BackgroundStyle.Class = "";
            img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            img_Big.Image = (System.Drawing.Image)resources.GetObject("img_Big.Image");
            img_Big.Location = new System.Drawing.Point(31, 9);
            img_Big.Name = "img_Big";
            img_Big.Size = new System.Drawing.Size(106, 131);
            img_Big.TabIndex = 7;
            // 
            // dateInput_日期
            // 
            dateInput_日期.AllowEmptyState = false;
            dateInput_日期.BackgroundStyle.Class = "字符串";
            dateInput_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dateInput_日期.ButtonDropDown.Visible = true;
            dateInput_日期.CustomFormat = "yyyy-MM-dd (dddd)";
            dateInput_日期.FocusHighlightEnabled = true;
            dateInput_日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            dateInput_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            dateInput_日期.Location = new System.Drawing.Point(223, 9);
            dateInput_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            dateInput_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            dateInput_日期.MonthCalendar.BackgroundStyle.Class = "";
            dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateInput_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            dateInput_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            dateInput_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            dateInput_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dateInput_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            dateInput_日期.MonthCalendar.TodayButtonVisible = true;
            dateInput_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dateInput_日期.Name = "dateInput_日期";
            dateInput_日期.Size = new System.Drawing.Size(180, 23);
            dateInput_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dateInput_日期.TabIndex = 0;
            dateInput_日期.KeyDown += dateInput_日期_KeyDown;
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.Class = "";
            labelX1.Location = new System.Drawing.Point(161, 9);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(56, 23);
            labelX1.TabIndex = 6;
            labelX1.Text = "类别：";
            labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_备注
            // 
            txt_备注.Add_Space = false;
            txt_备注.allowDown = true;
            txt_备注.allowEnter = true;
            txt_备注.allowUp = true;
            txt_备注.ContentType = Common.EnumContentType.none;
            txt_备注.DisplayMember = "Text";
            txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            txt_备注.FormattingEnabled = true;
            txt_备注.ItemHeight = 17;
            txt_备注.Location = new System.Drawing.Point(223, 185);
            txt_备注.MaxLength = 200;
            txt_备注.Name = "txt_备注";
            txt_备注.option = "";
            txt_备注.Size = new System.Drawing.Size(179, 23);
            txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            txt_备注.TabIndex = 4;
            txt_备注.KeyDown += txt_备注_KeyDown_1;
            // 
            // btn_小资料
            // 
            btn_小资料.BackColor = System.Drawing.Color.Transparent;
            btn_小资料.Location = new System.Drawing.Point(404, 183);
            btn_小资料.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            btn_小资料.Name = "btn_小资料";
            btn_小资料.Set_绑定MyComboBox = txt_备注;
            btn_小资料.Set_资料分类 = Common.Small_Class.简短备注;
            btn_小资料.Size = new System.Drawing.Size(38, 31);
            btn_小资料.TabIndex = 5;
            // 
            // txt_经办人
            // 
            txt_经办人.allowDown = true;
            txt_经办人.allowEnter = true;
            txt_经办人.AllowNegative = true;
            txt_经办人.allowUp = true;
            txt_经办人.Border.Class = "字符串";
            txt_经办人.DecimalPlaces = 0;
            txt_经办人.FocusHighlightEnabled = true;
            txt_经办人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            txt_经办人.InputType = Frame.TextNumBox.enumInputType.不限制;
            txt_经办人.Location = new System.Drawing.Point(223, 156);
            txt_经办人.MaxLength = 20;
            txt_经办人.Name = "txt_经办人";
            txt_经办人.Size = new System.Drawing.Size(180, 23);
            txt_经办人.TabIndex = 3;
            txt_经办人.KeyDown += txt_经办人_KeyDown;
            // 
            // txt_经营分类
            // 
            txt_经营分类.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            txt_经营分类.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            txt_经营分类.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            txt_经营分类.Border.BorderBottomWidth = 1;
            txt_经营分类.Border.Class = "字符串";
            txt_经营分类.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            txt_经营分类.Location = new System.Drawing.Point(223, 38);
            txt_经营分类.Name = "txt_经营分类";
            txt_经营分类.ReadOnly = true;
            txt_经营分类.Size = new System.Drawing.Size(180, 17);
            txt_经营分类.TabIndex = 11;
            // 
            // chk_打印
            // 
            chk_打印.AutoSize = true;
            chk_打印.Location = new System.Drawing.Point(5, 12);
            chk_打印.Name = "chk_打印";
            chk_打印.Size = new System.Drawing.Size(96, 18);
            chk_打印.TabIndex = 6;
            chk_打印.Text = "控制打印";
            chk_打印.UseVisualStyleBackColor = true;
            // 
            // FrmD_Finance_收入支出
            // 
            AcceptButton = null;
            ClientSize = new System.Drawing.Size(457, 304);
            Font = new System.Drawing.Font("微软雅黑", 10.5F);
            KeyPreview = true;
            Name = "FrmD_Finance_收入支出";
            Text = "";
            Load += new System.EventHandler(FrmD_Finance_收入支出_Load);
            Shown += new System.EventHandler(FrmD_Finance_收入支出_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(FrmD_Finance_收入支出_KeyDown);
            panel_Bottom.ResumeLayout(false);
            panel_Bottom.PerformLayout();
            panel_BottomBtn.ResumeLayout(false);
            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dateInput_日期).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lb_资产分类;
        public Frame.TextNumBox txt_金额;
        private Frame.TextNumBox txt_经办人;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_资产分类;
        private DevComponents.DotNetBar.LabelX lb_余额;
        private DevComponents.DotNetBar.LabelX lb_经办人;
        private DevComponents.DotNetBar.LabelX lb_备注;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput_日期;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.MyComboBox txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private Frame.TextBoxLine txt_经营分类;
        private System.Windows.Forms.CheckBox chk_打印;
    }
}
