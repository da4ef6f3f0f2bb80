/*
 * Shows a resizable, centred dialog whose read-only rich text box displays the text held in
 * str_msg, laid out on the base dialog's panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 对话框窗体
    /// </summary>
    public class FrmD_Dialog : FrmBaseDialog
    {
        private IContainer components;
        private RichTextBox txt_msg;
        /// <summary>
        /// This text is copied into the text box only when the form loads, so set it before showing
        /// the form; later changes are not displayed.
        /// </summary>
        public string str_msg;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if ((disposing))
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.txt_msg = new System.Windows.Forms.RichTextBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.panel_Bottom.Location = new System.Drawing.Point(0, 181);
            this.panel_Bottom.Size = new System.Drawing.Size(435, 44);
            this.panel_BottomBtn.Location = new System.Drawing.Point(194, 0);
            this.lb_Caption.Size = new System.Drawing.Size(435, 40);
            this.lb_Caption.Text = "";
            this.panel_Close.Location = new System.Drawing.Point(338, 0);
            this.panel_Top.Size = new System.Drawing.Size(435, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.txt_msg);
            this.panel_Main.Size = new System.Drawing.Size(435, 225);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_msg, 0);
            this.txt_msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_msg.BackColor = System.Drawing.SystemColors.Control;
            this.txt_msg.Location = new System.Drawing.Point(3, 6);
            this.txt_msg.Name = "txt_msg";
            this.txt_msg.ReadOnly = true;
            this.txt_msg.Size = new System.Drawing.Size(430, 172);
            this.txt_msg.TabIndex = 7;
            this.txt_msg.Text = "";
            this.ClientSize = new System.Drawing.Size(435, 265);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_Dialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统对话框";
            this.Load += new System.EventHandler(this.FrmD_Dialog_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        void FrmD_Dialog_Load(object sender, EventArgs e)
        {
            this.txt_msg.Text = str_msg;
        }
    }
}
