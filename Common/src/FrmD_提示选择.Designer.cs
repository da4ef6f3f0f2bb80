using DevComponents.DotNetBar;

namespace Common
{
    partial class FrmD_提示选择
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
            this.lb_Msg = new DevComponents.DotNetBar.LabelX();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(442, 10);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Location = new System.Drawing.Point(0, 10);
            this.panel_Main.Size = new System.Drawing.Size(442, 129);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.lb_Msg);
            this.panel_Main.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 85);
            this.panel_Bottom.Size = new System.Drawing.Size(442, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(201, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(345, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 10);
            // 
            // lb_Msg
            // 
            this.lb_Msg.BackgroundStyle.Class = "";
            this.lb_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Msg.Location = new System.Drawing.Point(29, 13);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(385, 62);
            this.lb_Msg.TabIndex = 8;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.WordWrap = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "确定";
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(442, 10);
            this.lb_Caption.Text = "";
            // 
            // FrmD_提示选择
            // 
            this.ClientSize = new System.Drawing.Size(442, 139);
            this.Name = "FrmD_提示选择";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_提示选择_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LabelX lb_Msg;
    }
}
