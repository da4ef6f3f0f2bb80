using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace Frame
{
    /// <summary>
    /// Single-line text prompt: shows PromptText, starts with returnText and, on OK only, gives the
    /// edited text back in returnText.
    /// </summary>
    public class FrmD_菜单项Input : FrmBaseDialog
    {
        public string CaptionText;
        public string returnText;
        public string PromptText;
        private System.ComponentModel.IContainer components;
        private Label lb_Prompt;
        private TextNumBox txt_returnText;

        private void FrmD_菜单项Input_Load(object sender, EventArgs e)
        {
            base.Text = this.CaptionText;
            this.lb_Caption.Text = this.CaptionText;
            this.txt_returnText.Text = this.returnText;
            this.lb_Prompt.Text = this.PromptText;
            this.txt_returnText.Focus();
            // Centres on the whole primary screen, e.g. a 400-wide window on a 1920-wide screen
            // gets X = 760.
            this.Location = new Point((((Screen.PrimaryScreen).Bounds.Width - (this.Width)) / 2), ((Screen.PrimaryScreen).Bounds.Height - (this.Height)) / 2);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.returnText = this.txt_returnText.Text;
            base.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // returnText is left as the caller set it.
            base.DialogResult = DialogResult.Cancel;

            this.Close();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lb_Prompt = new Label();
            this.txt_returnText = new TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Cancel.Location = new Point(121, 3);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_Ok.Location = new Point(15, 3);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new Point(0, 100);
            this.panel_Bottom.Size = new Size(402, 44);
            this.panel_BottomBtn.Location = new Point(161, 0);
            this.btn_Close.Location = new Point(3, 11);
            this.btn_Close.Size = new Size(47, 24);
            this.lb_Caption.Size = new Size(402, 40);
            this.panel_Close.Location = new Point(349, 0);
            this.panel_Close.Size = new Size(53, 40);
            this.panel_Top.Size = new Size(402, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.txt_returnText);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new Size(402, 144);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_returnText, 0);
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new Point(12, 18);
            this.lb_Prompt.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8888);
            this.lb_Prompt.Size = new Size(63, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9732);
            this.txt_returnText.allowDown = true;
            this.txt_returnText.allowEnter = true;
            this.txt_returnText.AllowNegative = true;
            this.txt_returnText.allowUp = true;
            this.txt_returnText.Border.Class = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(346);
            this.txt_returnText.DecimalPlaces = 0;
            this.txt_returnText.InputType = TextNumBox.enumInputType.不限制;
            this.txt_returnText.Location = new Point(19, 38);
            this.txt_returnText.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9744);
            this.txt_returnText.Size = new Size(354, 23);
            this.txt_returnText.TabIndex = 10;
            this.ClientSize = new Size(402, 184);
            this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9776);
            this.Load += new EventHandler(this.FrmD_菜单项Input_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
