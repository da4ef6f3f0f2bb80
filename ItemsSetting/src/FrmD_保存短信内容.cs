/*
 * Dialog that lets the user name and save a piece of message text. The caller sets str_短信内容, Load
 * copies it into the content box and wires the OK button, and btn_Ok_Click checks both fields,
 * refuses a name that already has stored content, then writes the content through CommonX.SaveReg
 * keyed by that name. Each failed check sets DialogResult to None.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;

namespace ItemsSetting
{
    public class FrmD_保存短信内容 : FrmBaseDialog
    {
        private IContainer components;
        private TextNumBox txt_文件名;
        private Label lb_名称;
        private RichTextBox txt_短信内容;
        private Label label1;
        /// <summary>
        /// Only read by this form; the edited text is saved straight from the content box and never
        /// written back here.
        /// </summary>
        public string str_短信内容;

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
            this.lb_名称 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_文件名 = new Frame.TextNumBox();
            this.txt_短信内容 = new System.Windows.Forms.RichTextBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 231);
            this.panel_Bottom.Size = new System.Drawing.Size(364, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(123, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(364, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(364, 40);
            this.lb_Caption.Text = "保存短信内容";
            // 
            // panel_close
            // 
            this.panel_Close.Location = new System.Drawing.Point(344, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_短信内容);
            this.panel_Main.Controls.Add(this.txt_文件名);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Size = new System.Drawing.Size(364, 275);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_文件名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_短信内容, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(-4, 196);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(41, 21);
            this.lb_名称.TabIndex = 45;
            this.lb_名称.Text = "文件名";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(-7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 21);
            this.label1.TabIndex = 47;
            this.label1.Text = "内容";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_文件名
            // 
            this.txt_文件名.allowDown = true;
            this.txt_文件名.allowEnter = true;
            this.txt_文件名.AllowNegative = true;
            this.txt_文件名.allowUp = true;
            this.txt_文件名.Border.Class = "TextBoxBorder";
            this.txt_文件名.DecimalPlaces = 0;
            this.txt_文件名.FocusHighlightEnabled = true;
            this.txt_文件名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_文件名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_文件名.Location = new System.Drawing.Point(40, 196);
            this.txt_文件名.MaxLength = 40;
            this.txt_文件名.Name = "txt_文件名";
            this.txt_文件名.Size = new System.Drawing.Size(312, 23);
            this.txt_文件名.TabIndex = 0;
            // 
            // txt_短信内容
            // 
            this.txt_短信内容.Location = new System.Drawing.Point(40, 26);
            this.txt_短信内容.MaxLength = 130;
            this.txt_短信内容.Name = "txt_短信内容";
            this.txt_短信内容.Size = new System.Drawing.Size(312, 164);
            this.txt_短信内容.TabIndex = 46;
            this.txt_短信内容.Text = "";
            // 
            // FrmD_保存短信内容
            // 
            this.ClientSize = new System.Drawing.Size(364, 315);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_保存短信内容";
            this.Text = "保存短信内容";
            this.Load += new System.EventHandler(this.FrmD_保存短信内容_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public FrmD_保存短信内容()
        {
            this.InitializeComponent();
        }

        private void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            // str_短信内容 must be set before the dialog is shown, because Load copies it into the
            // content box.
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.txt_短信内容.Text = this.str_短信内容;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Trim rejects blank or whitespace-only names, but the untrimmed text is used as the
            // key, so " a " is stored under " a ".
            if (this.txt_文件名.Text.Trim() == "")
            {
                MessageBox.Show("没有设置文件名！");
                this.txt_文件名.Focus();
                // Resetting DialogResult to None keeps the dialog open so the input can be
                // corrected.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (this.txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("短信格式不能为空");
                this.txt_文件名.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            // An empty value means the name is unused. Stored content is never empty because of
            // the check above, so any saved name is detected.
            string str_已有内容 = CommonX.LoadReg("ItemsSetting", "保存文件路径", this.txt_文件名.Text, "");
            if (str_已有内容 != "")
            {
                MessageBox.Show(this.txt_文件名.Text + ".txt已保存！");
                this.DialogResult = DialogResult.None;
                return;
            }

            // A false return keeps the dialog open, and nothing is reported as saved.
            if (!CommonX.SaveReg("ItemsSetting", "保存文件路径", this.txt_文件名.Text, this.txt_短信内容.Text))
            {
                MessageBox.Show("资料保存失败！");
                this.DialogResult = DialogResult.None;
                return;
            }
            
            MessageBox.Show("保存成功！");
            // OK is set only after a successful save, so a caller can test it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
