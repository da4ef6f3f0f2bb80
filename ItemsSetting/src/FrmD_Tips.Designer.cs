using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;

namespace ItemsSetting
{
    partial class FrmD_Tips
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Long tip text is cut with an ellipsis at the label's 283x48 size.
        /// </summary>
        private System.Windows.Forms.Label lb_Text;
        private System.Windows.Forms.CheckBox chk_不再提示;
        /// <summary>
        /// Public so the calling screen can set the text and read the choice.
        /// </summary>
        public bool _NoTip;
        public string _TipText;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only when disposing is true.
            if ((disposing))
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码		
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.chk_不再提示 = new System.Windows.Forms.CheckBox();
            this.lb_Text = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();

            //按钮
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);

            this.SuspendLayout();
            //
            // lb_Text
            //
            this.lb_Text.Name = ("lb_Text");
            this.lb_Text.Location = new System.Drawing.Point(39, 13);
            this.lb_Text.Size = new System.Drawing.Size(283, 48);
            this.lb_Text.AutoEllipsis = true;
            this.lb_Text.TabIndex = 7;

            this.panel_Main.Location = new System.Drawing.Point(0, 10);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Size = new System.Drawing.Size(356, 142);
            //
            // panel_Main
            //
            this.panel_Main.Controls.Add(this.lb_Text);
            this.panel_Main.Controls.Add(this.chk_不再提示);
            this.panel_Main.Controls.SetChildIndex(this.chk_不再提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Text, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.chk_不再提示.AutoSize = true;
            this.chk_不再提示.Font = new System.Drawing.Font(clsShareFunctions.MYFONT, 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_不再提示.Location = new System.Drawing.Point(213, 76);
            this.chk_不再提示.Name = ("chk_不再提示");
            this.chk_不再提示.Size = new System.Drawing.Size(132, 16);
            this.chk_不再提示.TabIndex = 6;
            this.chk_不再提示.Text = clsShareFunctions.G3NHKillme(((int)(0xfd)));
            this.chk_不再提示.UseVisualStyleBackColor = true;
            //
            // FrmD_Tips
            //
            this.lb_Caption.Text = "";
            this.lb_Caption.Size = new System.Drawing.Size(356, 10);

            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(((int)(227)), ((int)(239)), ((int)(255)));

            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Size = new System.Drawing.Size(356, 10);


            this.ClientSize = new System.Drawing.Size(356, 152);
            this.Name = ("FrmD_Tips");
            this.Text = "";
            this.btn_Close.Location = new System.Drawing.Point(-82, 5);
            this.panel_Close.Size = new System.Drawing.Size(10, 10);
            this.panel_Close.Location = new System.Drawing.Point(346, 0);
            this.panel_Close.Visible = false;


            this.panel_BottomBtn.Location = new System.Drawing.Point(115, 0);

            this.panel_Bottom.Size = new System.Drawing.Size(356, 44);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 98);

            this.Load += new System.EventHandler(this.FrmD_Tips_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
