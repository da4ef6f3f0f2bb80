/*
 * A modal dialog that asks for a password twice, in two masked text boxes. The OK click compares
 * the two entries and only closes the dialog when they are identical. On a match it stores the
 * text in _strName1 and sets DialogResult to OK. The panels, caption and buttons set up in
 * InitializeComponent come from FrmBaseDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.Database
{
    public class FrmD_修改密码 : FrmBaseDialog
    {
        /// <summary>
        /// 用于保存输入的文字
        /// </summary>
        public string _strName1 = "";

        /// <summary>
        /// Only ever assigned null here, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmD_修改密码()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的方法
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Name2 = new System.Windows.Forms.Label();
            this.txt_Name1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_Name1 = new System.Windows.Forms.Label();
            this.txt_Name2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 98);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 40);
            this.lb_Caption.Text = "修改密码";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示信息);
            this.panel_Main.Controls.Add(this.lb_Name2);
            this.panel_Main.Controls.Add(this.lb_Name1);
            this.panel_Main.Controls.Add(this.txt_Name2);
            this.panel_Main.Controls.Add(this.txt_Name1);
            this.panel_Main.Size = new System.Drawing.Size(426, 142);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.txt_Name1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Name2, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Name1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Name2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
            // 
            // lb_Name1
            // 
            this.lb_Name1.Location = new System.Drawing.Point(22, 20);
            this.lb_Name1.Name = "lb_Name1";
            this.lb_Name1.Size = new System.Drawing.Size(77, 19);
            this.lb_Name1.TabIndex = 6;
            this.lb_Name1.Text = "原密码：";
            this.lb_Name1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Name1
            // 
            this.txt_Name1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Name1.Border.Class = "TextBoxBorder";
            this.txt_Name1.Location = new System.Drawing.Point(101, 17);
            this.txt_Name1.Name = "txt_Name1";
            this.txt_Name1.PasswordChar = '*';
            this.txt_Name1.Size = new System.Drawing.Size(245, 23);
            this.txt_Name1.TabIndex = 0;
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示信息.Location = new System.Drawing.Point(84, 78);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(53, 12);
            this.lb_提示信息.TabIndex = 7;
            this.lb_提示信息.Text = "提示信息";
            this.lb_提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Name2
            // 
            this.txt_Name2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Name2.Border.Class = "TextBoxBorder";
            this.txt_Name2.Location = new System.Drawing.Point(101, 46);
            this.txt_Name2.Name = "txt_Name2";
            this.txt_Name2.PasswordChar = '*';
            this.txt_Name2.Size = new System.Drawing.Size(245, 23);
            this.txt_Name2.TabIndex = 1;
            // 
            // lb_Name2
            // 
            this.lb_Name2.Location = new System.Drawing.Point(22, 49);
            this.lb_Name2.Name = "lb_Name2";
            this.lb_Name2.Size = new System.Drawing.Size(77, 19);
            this.lb_Name2.TabIndex = 6;
            this.lb_Name2.Text = "新密码：";
            this.lb_Name2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_修改密码
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 182);
            this.Name = "FrmD_修改密码";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_修改密码_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        System.Windows.Forms.Label lb_Name1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Name1;
        public System.Windows.Forms.Label lb_提示信息;
        private System.Windows.Forms.Label lb_Name2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Name2;
        #endregion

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



        private void FrmD_修改密码_Load(object sender, EventArgs e)
        {
            // Clears the designer placeholder; since this runs on Load, text a caller sets before
            // showing is lost.
            this.lb_提示信息.Text = "";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison with no trimming; two empty boxes match, so an
            // empty password is accepted.
            if (this.txt_Name1.Text != this.txt_Name2.Text)
            {
                MessageBox.Show("密码不一致，请重新输入！");
                // Both entries are kept rather than cleared, and focus returns to the first box.
                this.txt_Name1.Focus();
                // Returning keeps the dialog open, because btn_Ok's DialogResult is None and the
                // click alone does not close it.
                return;
            }
            else
            {
                // This is reached only when both texts are equal.
                this._strName1 = this.txt_Name1.Text;
            }

            // Callers should read _strName1 only after ShowDialog returns OK; any other exit
            // leaves its previous value.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
