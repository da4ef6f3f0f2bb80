/*
 * Shows a one-line text entry dialog. Load sets its labels, caption and input masking from
 * _InputType, then fills the box from _strName. On OK the typed text is written back to _strName
 * and the form closes with DialogResult.OK, so callers read _strName after ShowDialog returns OK.
 * The OK button's DialogResult is set to None, so only the click handler decides whether the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.Database 
{
    public class FrmD_InputPath : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;

        public FrmD_InputPath()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
                  
        /// <summary>
        /// btn_Ok, lb_Caption and the panels come from FrmBaseDialog and are only reconfigured
        /// here; each panel is suspended first and resumed at the end so layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Name = new System.Windows.Forms.Label();
            this.txt_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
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
            this.lb_Caption.Text = "";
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
            this.panel_Main.Controls.Add(this.lb_Name);
            this.panel_Main.Controls.Add(this.txt_Name);
            this.panel_Main.Size = new System.Drawing.Size(426, 142);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.txt_Name, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Name, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
            // 
            // lb_Name
            // 
            this.lb_Name.Location = new System.Drawing.Point(7, 37);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(77, 19);
            this.lb_Name.TabIndex = 6;
            this.lb_Name.Text = "名称：";
            this.lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Name
            // 
            this.txt_Name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Name.Border.Class = "TextBoxBorder";
            this.txt_Name.Location = new System.Drawing.Point(86, 34);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(245, 23);
            this.txt_Name.TabIndex = 1;
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示信息.Location = new System.Drawing.Point(84, 67);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(53, 12);
            this.lb_提示信息.TabIndex = 7;
            this.lb_提示信息.Text = "请输入：";
            this.lb_提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmD_InputPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 182);
            this.Name = "FrmD_InputPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputPath_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.TextBoxX txt_Name;
        private System.Windows.Forms.Label lb_Name;
        /// <summary>
        /// Public, so a caller can change the hint text; Load overwrites it for the QQ and Mobile
        /// types.
        /// </summary>
        public System.Windows.Forms.Label lb_提示信息;

        /// <summary>
        /// Callers set both fields before showing the dialog, because Load reads them once.
        /// Unmatched types keep the designer labels, with no masking.
        /// </summary>
        public string _InputType = "";
        public string _strName = "";
        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            // These are separate if statements, but the compared values differ, so at most one
            // branch runs.
            if (_InputType == "QQ")
            {
                lb_Name.Text = "QQ号码：";
                txt_Name.PasswordChar = '*';
                lb_提示信息.Text = "请输入QQ号码，作为安全验证使用！";
                lb_Caption.Text = "输入QQ号码";
            }

            if (_InputType == "文件地址")
            {
                lb_Name.Text = "名称：";
                lb_Caption.Text = "输入相关设置";
            }

            if (_InputType == "Mobile")
            {
                lb_Name.Text = "QQ号码：";
                txt_Name.PasswordChar = '*';
                lb_提示信息.Text = "请输入QQ号码，作为安全验证使用！";
                lb_Caption.Text = "输入手机号码";
            }

            // Prefills the caller's value before focusing the box.
            txt_Name.Text = _strName;
            txt_Name.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Stored before the check, so a refused blank entry still overwrites _strName while
            // the dialog stays open.
            this._strName = this.txt_Name.Text;

            // Only the "文件地址" type refuses empty or whitespace-only text; every other type returns
            // it with OK.
            if (this._strName.Trim() == "" && _InputType == "文件地址")
            {
                MessageBox.Show("当前帐号没有权限操作此功能！");
                return;
            }

            // The dialog closes only on this path; the blank-entry check above returns early and
            // leaves it open.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }   
    		
}
