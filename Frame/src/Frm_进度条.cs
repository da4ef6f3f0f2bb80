/*
 * Shows a borderless, topmost window with a progress bar and caption, built on panels inherited
 * from FrmBaseFrame. Callers set the caption field before the form loads, then call AddValue
 * repeatedly to move the bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    public class Frm_进度条 : FrmBaseFrame
    {
        /// <summary>
        /// Copied into the caption label on Load only if it is non-blank, so it must be set before
        /// the form is shown.
        /// </summary>
        public string _str_标题;
        private System.ComponentModel.IContainer components;

        public Frm_进度条()
        {
            InitializeComponent();
        }

        private void Frm_进度条_Load(object sender, EventArgs e)
        {
            if (_str_标题 != null && _str_标题.Trim() != "")
            {
                lb_Caption.Text = _str_标题;
            }
        }

        /// <summary>
        /// 重画
        /// </summary>
        /// <param name="MaxValue"></param>
        /// <param name="myValue"></param>
        public void AddValue(int MaxValue, int myValue)
        {
            progressBarX1.Maximum = MaxValue;
            this.progressBarX1.Value = myValue;
            // Forces an immediate repaint only on multiples of ten: a value of 20 redraws, 23 does
            // not.
            int iMod = myValue % 10;
            if (iMod == 0)
            {
                this.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "下载文件";
            // 
            // panel_Close
            // 
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.progressBarX1);
            this.panel_Main.Size = new System.Drawing.Size(546, 55);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // progressBarX1
            // 
            this.progressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.Location = new System.Drawing.Point(12, 5);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(522, 33);
            this.progressBarX1.TabIndex = 1;
            this.progressBarX1.Text = "progressBarX1";
            this.progressBarX1.Value = 30;
            // 
            // Frm_进度条
            // 
            this.ClientSize = new System.Drawing.Size(546, 95);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_进度条";
            this.Text = "下载文件";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_进度条_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ProgressBarX progressBarX1;
    }
}
