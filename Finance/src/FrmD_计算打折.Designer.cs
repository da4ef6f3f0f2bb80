using System.Windows.Forms;
namespace Finance
{
    partial class FrmD_计算打折 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_信息 = new System.Windows.Forms.Label();
            this.txt_信息 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 85);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(12, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "计算打折";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_信息);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_信息);
            this.panel_Main.Size = new System.Drawing.Size(394, 129);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_信息, 0);
            // 
            // lb_信息
            // 
            this.lb_信息.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_信息.Location = new System.Drawing.Point(10, 29);
            this.lb_信息.Name = "lb_信息";
            this.lb_信息.Size = new System.Drawing.Size(78, 21);
            this.lb_信息.TabIndex = 45;
            this.lb_信息.Text = "微信折扣：";
            this.lb_信息.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_信息
            // 
            this.txt_信息.allowDown = false;
            this.txt_信息.allowEnter = false;
            this.txt_信息.AllowNegative = false;
            this.txt_信息.allowUp = false;
            this.txt_信息.Border.Class = "TextBoxBorder";
            this.txt_信息.DecimalPlaces = 0;
            this.txt_信息.FocusHighlightEnabled = true;
            this.txt_信息.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_信息.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_信息.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_信息.Location = new System.Drawing.Point(86, 28);
            this.txt_信息.MaxLength = 3;
            this.txt_信息.Name = "txt_信息";
            this.txt_信息.Size = new System.Drawing.Size(91, 26);
            this.txt_信息.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(181, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 14);
            this.label1.TabIndex = 45;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_计算打折
            // 
            this.ClientSize = new System.Drawing.Size(394, 169);
            this.Name = "FrmD_计算打折";
            this.Text = "计算打折";
            this.Load += new System.EventHandler(this.FrmD_计算打折_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Frame.TextNumBox txt_信息;
        private System.Windows.Forms.Label lb_信息;
        private Label label1;
    }
}
