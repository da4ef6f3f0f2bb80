/*
 * Prompts for a password and checks it against global_Set.str_弹出钱箱密码. On a match it sets _is_密码正确
 * and closes with DialogResult.OK; on a mismatch it shows a message and stays open. The Load
 * handler focuses the box, and pressing Enter there clicks OK. btn_Ok has DialogResult None, so
 * only the click handler decides whether the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Stock
{
    public partial class FrmD_输入密码 : FrmBaseDialog
    {
        #region 变量
        /// <summary>
        /// Set only after a matching entry and never reset here, so a wrong entry leaves it false
        /// for the caller.
        /// </summary>
        public bool _is_密码正确 = false;
        #endregion

        #region 方法
        public FrmD_输入密码()
        {
            InitializeComponent();
        }

        private void FrmD_输入密码_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the password box so the cashier can type at once.
            txt_密码.Focus();
        }
        
        private void txt_密码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // AcceptButton is null, so Enter is routed to the OK button here.
                btn_Ok.PerformClick();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 判断
            // Exact, case-sensitive comparison; the box accepts at most 20 typed characters, so a
            // longer configured password can never match.
            if (txt_密码.Text == global_Set.str_弹出钱箱密码)
            {
            }
            else
            {
                // Returning here leaves DialogResult unset, so the dialog stays open with the
                // typed text and the user can retry.
                MessageBox.Show("密码不正确！");
                return;
            }
            #endregion

            _is_密码正确 = true;
            // This is the only place the dialog closes with OK, because btn_Ok's own DialogResult
            // is None.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 重写基类
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not when called from the
            // finalizer.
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
            this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 84);
            this.panel_Bottom.Size = new System.Drawing.Size(346, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(105, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(346, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(256, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(346, 40);
            this.lb_Caption.Text = "输入弹出钱箱密码";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_密码);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Size = new System.Drawing.Size(346, 128);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_密码, 0);
            // 
            // txt_密码
            // 
            // 
            // 
            // 
            this.txt_密码.Border.Class = "TextBoxBorder";
            this.txt_密码.FocusHighlightEnabled = true;
            this.txt_密码.Location = new System.Drawing.Point(105, 26);
            this.txt_密码.MaxLength = 20;
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(174, 23);
            this.txt_密码.TabIndex = 0;
            this.txt_密码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_密码_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(60, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "密码：";
            // 
            // FrmD_输入密码
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(346, 168);
            this.Name = "FrmD_输入密码";
            this.Text = "输入密码";
            this.Load += new System.EventHandler(this.FrmD_输入密码_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer masks input with '*' and caps it at 20 characters.
        /// </summary>
        private TextBoxX txt_密码;
        private System.Windows.Forms.Label label3;
    }
}
