namespace Query
{
    partial class Frm_收银报表
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtp_报表日期 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_报表容器 = new System.Windows.Forms.Panel();
            this.panel_Top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(803, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(713, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(803, 40);
            this.lb_Caption.Text = "Frm_销售收款";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_报表容器);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(803, 448);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtp_报表日期);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(803, 33);
            this.panel1.TabIndex = 0;
            // 
            // dtp_报表日期
            // 
            this.dtp_报表日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_报表日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_报表日期.Location = new System.Drawing.Point(53, 3);
            this.dtp_报表日期.Name = "dtp_报表日期";
            this.dtp_报表日期.Size = new System.Drawing.Size(100, 23);
            this.dtp_报表日期.TabIndex = 29;
            this.dtp_报表日期.ValueChanged += new System.EventHandler(this.dtp_报表日期_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "日期:";
            // 
            // panel_报表容器
            // 
            this.panel_报表容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_报表容器.Location = new System.Drawing.Point(0, 33);
            this.panel_报表容器.Name = "panel_报表容器";
            this.panel_报表容器.Size = new System.Drawing.Size(803, 415);
            this.panel_报表容器.TabIndex = 2;
            // 
            // Frm_收银报表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 488);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            this.Name = "Frm_收银报表";
            this.Text = "Frm_销售收款";
            this.Load += new System.EventHandler(this.Frm_收银报表_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_报表日期;
        private System.Windows.Forms.Panel panel_报表容器;
    }
}
