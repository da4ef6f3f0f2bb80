namespace ItemsSetting
{
    partial class Frm_LogManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_日志 = new System.Windows.Forms.Label();
            this.txt_日志内容 = new System.Windows.Forms.RichTextBox();
            this.lst_日志列表 = new System.Windows.Forms.ListBox();
            this.btn_删除日志 = new DevComponents.DotNetBar.ButtonX();
            this.lb_读日志进度 = new System.Windows.Forms.Label();
            this.btn_停止 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(897, 40);
            this.lb_Caption.Text = "日志管理";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(800, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(897, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_停止);
            this.panel_Main.Controls.Add(this.lb_读日志进度);
            this.panel_Main.Controls.Add(this.btn_删除日志);
            this.panel_Main.Controls.Add(this.lb_日志);
            this.panel_Main.Controls.Add(this.txt_日志内容);
            this.panel_Main.Controls.Add(this.lst_日志列表);
            this.panel_Main.Size = new System.Drawing.Size(897, 402);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_日志
            // 
            this.lb_日志.AutoSize = true;
            this.lb_日志.Location = new System.Drawing.Point(168, 25);
            this.lb_日志.Name = "lb_日志";
            this.lb_日志.Size = new System.Drawing.Size(63, 14);
            this.lb_日志.TabIndex = 33;
            this.lb_日志.Text = "日志内容";
            // 
            // txt_日志内容
            // 
            this.txt_日志内容.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志内容.AutoWordSelection = true;
            this.txt_日志内容.BackColor = System.Drawing.Color.White;
            this.txt_日志内容.Location = new System.Drawing.Point(171, 44);
            this.txt_日志内容.Name = "txt_日志内容";
            this.txt_日志内容.ReadOnly = true;
            this.txt_日志内容.Size = new System.Drawing.Size(724, 355);
            this.txt_日志内容.TabIndex = 34;
            this.txt_日志内容.Text = "";
            // 
            // lst_日志列表
            // 
            this.lst_日志列表.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lst_日志列表.FormattingEnabled = true;
            this.lst_日志列表.ItemHeight = 14;
            this.lst_日志列表.Location = new System.Drawing.Point(4, 44);
            this.lst_日志列表.Name = "lst_日志列表";
            this.lst_日志列表.Size = new System.Drawing.Size(161, 270);
            this.lst_日志列表.TabIndex = 32;
            this.lst_日志列表.SelectedIndexChanged += new System.EventHandler(this.lst_日志列表_SelectedIndexChanged);
            // 
            // btn_删除日志
            // 
            this.btn_删除日志.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除日志.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_删除日志.Location = new System.Drawing.Point(32, 320);
            this.btn_删除日志.Name = "btn_删除日志";
            this.btn_删除日志.Size = new System.Drawing.Size(100, 24);
            this.btn_删除日志.TabIndex = 35;
            this.btn_删除日志.Text = "删除日志";
            this.btn_删除日志.Click += new System.EventHandler(this.btn_删除日志_Click);
            // 
            // lb_读日志进度
            // 
            this.lb_读日志进度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_读日志进度.AutoSize = true;
            this.lb_读日志进度.Location = new System.Drawing.Point(802, 27);
            this.lb_读日志进度.Name = "lb_读日志进度";
            this.lb_读日志进度.Size = new System.Drawing.Size(63, 14);
            this.lb_读日志进度.TabIndex = 36;
            this.lb_读日志进度.Text = "日志内容";
            // 
            // btn_停止
            // 
            this.btn_停止.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_停止.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_停止.Location = new System.Drawing.Point(699, 17);
            this.btn_停止.Name = "btn_停止";
            this.btn_停止.Size = new System.Drawing.Size(64, 24);
            this.btn_停止.TabIndex = 38;
            this.btn_停止.Text = "停止";
            this.btn_停止.Visible = false;
            this.btn_停止.Click += new System.EventHandler(this.btn_停止_Click);
            // 
            // Frm_LogManage
            // 
            this.ClientSize = new System.Drawing.Size(897, 442);
            this.Name = "Frm_LogManage";
            this.Load += new System.EventHandler(this.Frm_LogManage_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lb_日志;
        private System.Windows.Forms.RichTextBox txt_日志内容;
        private System.Windows.Forms.ListBox lst_日志列表;
        private DevComponents.DotNetBar.ButtonX btn_删除日志;
        private System.Windows.Forms.Label lb_读日志进度;
        private DevComponents.DotNetBar.ButtonX btn_停止;
    }
}
