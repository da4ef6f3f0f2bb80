/*
 * Lets the user edit the remark of one serial-number record. The caller fills str_序列号 and str_备注,
 * Load shows them with the serial box read-only, and OK copies both boxes into an o_NowLib_serial
 * and passes it to biz_NowLib_serial.Modify. A true result closes the dialog with OK, while a
 * false one shows a message and keeps it open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public class FrmD_rec_NowLib_serial : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_序列号;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_备注;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txt_序列号 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(372, 40);
            this.lb_Caption.Text = "修改备注";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_序列号);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(372, 139);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序列号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(372, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(248, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 95);
            this.panel_Bottom.Size = new System.Drawing.Size(372, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(131, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "序列号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_序列号
            // 
            this.txt_序列号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_序列号.allowDown = true;
            this.txt_序列号.allowEnter = true;
            this.txt_序列号.AllowNegative = true;
            this.txt_序列号.allowUp = true;
            this.txt_序列号.Border.Class = "TextBoxBorder";
            this.txt_序列号.DecimalPlaces = 0;
            this.txt_序列号.FocusHighlightEnabled = true;
            this.txt_序列号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_序列号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序列号.Location = new System.Drawing.Point(76, 21);
            this.txt_序列号.MaxLength = 50;
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.ReadOnly = true;
            this.txt_序列号.Size = new System.Drawing.Size(225, 23);
            this.txt_序列号.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 32;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(76, 56);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(225, 23);
            this.txt_备注.TabIndex = 33;
            // 
            // FrmD_rec_NowLib_serial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 179);
            this.Name = "FrmD_rec_NowLib_serial";
            this.Text = "序列号";
            this.Load += new System.EventHandler(this.FrmD_rec_NowLib_serial_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Close.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public FrmD_rec_NowLib_serial()
        {
            InitializeComponent();
        }

        private void FrmD_rec_NowLib_serial_Load(object sender, EventArgs e)
        {
            this.txt_备注.Text = this.str_备注; 
            this.txt_序列号.Text = this.str_序列号;  

        }

        /// <summary>
        /// The designer sets btn_Ok.DialogResult to None, so clicking does not close the dialog by
        /// itself; only this handler sets OK and closes, and only after Modify succeeds.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Parameters.o_NowLib_serial o = new Parameters.o_NowLib_serial();

            o.备注 = this.txt_备注.Text;

            o.序列号 = this.txt_序列号.Text;
            // The serial box is read-only, so this only trips when the caller left str_序列号 empty
            // or unset.
            if (o.序列号 == "") { MessageBox.Show("序列号不可以为空！"); return; }

            // The object carries both the serial and the new remark, and "备注" is passed beside it
            // as Modify's second argument.
            if (Parameters.biz_NowLib_serial.Modify(o, "备注"))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败！");
                // Resetting to None keeps the modal dialog open so the user can retry after a
                // failed save.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Callers set both fields before showing the dialog; Load copies them into the text boxes
        /// once.
        /// </summary>
        public string str_序列号;
        public string str_备注; 

    }

}
