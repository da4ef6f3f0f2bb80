/*
 * Lets the logged-in operator change their own password. On load it shows the operator's name and
 * puts focus in the old-password box. On OK it checks that both new entries match and that the old
 * entry's MD5 hash equals the stored one. It then asks for confirmation, saves through
 * biz_Operator, and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    ///Frm_ModifyPassword 的摘要说明
    /// </summary>
    public class Frm_ChangePassword : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Operator;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_New2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_New1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Old;
        private System.Windows.Forms.Label label4;

        public Frm_ChangePassword()
        {
            InitializeComponent();
        }

       #region "委托和事件定义"
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Operator myoOperator ;
            // Reset to None so that each early return below leaves the dialog open; only a
            // successful save sets OK.
            this.DialogResult = DialogResult.None;

            // Only equality is checked, so two empty new boxes pass this step.
            if (txt_New1.Text != txt_New2.Text)
            {
                MessageBox.Show("两次密码不一致！");
                return;
            }

            myoOperator = biz_Operator.Query_oByID(global_Set.sNowOperatorID); ;
            // The stored value is compared against an MD5 hash of the typed text, so the old entry
            // is hashed first.
            if (SymmetryCrypt.MD5_Encrypt( txt_Old.Text) != myoOperator.密码)
            {
                MessageBox.Show("密码错误！");
                return;
            }

            if (MessageBox.Show("是否确认修改密码?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // Passes the raw text of the first new box, already known to equal the second.
            if (!biz_Operator.ChangePassword(global_Set.sNowOperatorID, txt_New1.Text))
            {
                MessageBox.Show("密码修改失败！");
                return;
            }

            MessageBox.Show("修改成功");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
       

        private void Frm_ChangePassword_Load(object sender, EventArgs e)
        {
            this.txt_Operator.Text = global_Set.sNowOperatorName;
            // Focus starts here because the operator box is read-only and not a tab stop.
            this.txt_Old.Select();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
       #endregion

       #region "Web 窗体设计器生成的代码"

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out controls on panels and buttons inherited from the base dialog, and wires the
        /// OK, Cancel and Load handlers; the three password boxes are masked and capped at 32
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_Old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_New1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_New2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Operator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(129, 11);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_Ok.Location = new System.Drawing.Point(23, 11);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 169);
            this.panel_Bottom.Size = new System.Drawing.Size(420, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(179, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-164, 10);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(420, 40);
            this.lb_Caption.Text = "提示";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(323, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(420, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_Operator);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_New2);
            this.panel_Main.Controls.Add(this.txt_New1);
            this.panel_Main.Controls.Add(this.txt_Old);
            this.panel_Main.Size = new System.Drawing.Size(420, 213);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Old, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_New1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_New2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Operator, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            // 
            // txt_Old
            // 
            // 
            // 
            // 
            this.txt_Old.Border.Class = "TextBoxBorder";
            this.txt_Old.FocusHighlightEnabled = true;
            this.txt_Old.Location = new System.Drawing.Point(154, 61);
            this.txt_Old.MaxLength = 32;
            this.txt_Old.Name = "txt_Old";
            this.txt_Old.PasswordChar = '*';
            this.txt_Old.Size = new System.Drawing.Size(139, 23);
            this.txt_Old.TabIndex = 0;
            // 
            // txt_New1
            // 
            // 
            // 
            // 
            this.txt_New1.Border.Class = "TextBoxBorder";
            this.txt_New1.FocusHighlightEnabled = true;
            this.txt_New1.Location = new System.Drawing.Point(154, 88);
            this.txt_New1.MaxLength = 32;
            this.txt_New1.Name = "txt_New1";
            this.txt_New1.PasswordChar = '*';
            this.txt_New1.Size = new System.Drawing.Size(139, 23);
            this.txt_New1.TabIndex = 1;
            // 
            // txt_New2
            // 
            // 
            // 
            // 
            this.txt_New2.Border.Class = "TextBoxBorder";
            this.txt_New2.FocusHighlightEnabled = true;
            this.txt_New2.Location = new System.Drawing.Point(154, 115);
            this.txt_New2.MaxLength = 32;
            this.txt_New2.Name = "txt_New2";
            this.txt_New2.PasswordChar = '*';
            this.txt_New2.Size = new System.Drawing.Size(139, 23);
            this.txt_New2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "密 码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "新 密 码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(72, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "新密码确认";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(100, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "用户名";
            // 
            // txt_Operator
            // 
            this.txt_Operator.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txt_Operator.Border.Class = "TextBoxBorder";
            this.txt_Operator.FocusHighlightEnabled = true;
            this.txt_Operator.Location = new System.Drawing.Point(154, 34);
            this.txt_Operator.Name = "txt_Operator";
            this.txt_Operator.ReadOnly = true;
            this.txt_Operator.Size = new System.Drawing.Size(139, 23);
            this.txt_Operator.TabIndex = 11;
            this.txt_Operator.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(175, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "忘记密码：管理员权限登录系统-用户定义，“修改密码”应改为123456。";
            // 
            // Frm_ModifyPassword
            // 
            this.ClientSize = new System.Drawing.Size(420, 253);
            this.Name = "Frm_ModifyPassword";
            this.Text = "提示";
            this.Load += new System.EventHandler(this.Frm_ChangePassword_Load);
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
