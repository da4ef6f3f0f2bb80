/*
 * Shows a modal prompt on top of FrmBaseDialog, with a message and OK and Cancel buttons. Callers
 * set the three public string fields before showing it. Load copies the button captions and wires
 * the clicks, and Shown puts the message into the label. Each button sets DialogResult and closes
 * the form, so a ShowDialog caller gets OK or Cancel back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Frame
{
    /// <summary>
    /// 自定义MessageBox窗体
    /// </summary>
    public class FrmD_MessageBox : FrmBaseDialog
    {
        #region 外部传入参数
        /// <summary>
        /// 传入窗口提示语：窗体类型默认参数
        /// </summary>
        public string str_提示信息 = "请指定提示信息，并合理使用右侧留白！";
        /// <summary>
        /// 传入窗口确定按钮名称：窗体类型默认参数
        /// </summary>
        public string str_确定按钮名称 = "确定";
        /// <summary>
        /// 传入窗口取消按钮名称：窗体类型默认参数
        /// </summary>
        public string str_取消按钮名称 = "取消";
        #endregion

        private void FrmD_MessageBox_Load(object sender, EventArgs e)
        {
            // Captions are read here, so changing the fields after the form has loaded does not
            // update the buttons.
            btn_Ok.Text = this.str_确定按钮名称;
            btn_Cancel.Text = this.str_取消按钮名称;
            // The Click handlers are attached at Load rather than in InitializeComponent.
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
        }

        private void FrmD_MessageBox_Shown(object sender, EventArgs e)
        {
            // The label auto-sizes up to 450 by 100 pixels, so longer text wraps at that width and
            // anything taller is cut off.
            lb_提示信息.Text = this.str_提示信息;
        }

        #region 重写提示窗的操作按钮
        /// <summary>
        /// 点击取消按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数集</param>
        public void btn_Cancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the caller reads Cancel rather than None.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 点击确定按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数集</param>
        public void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer component container is released only on an explicit dispose, and only
            // if it was created.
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
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Cancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btn_Cancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Cancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Cancel.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Cancel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // btn_Ok
            // 
            this.btn_Ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Ok.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btn_Ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Ok.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Ok.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 101);
            this.panel_Bottom.Size = new System.Drawing.Size(483, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(242, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Close.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btn_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Close.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Close.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Close.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(483, 40);
            this.lb_Caption.Text = "温馨提醒";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(386, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(483, 40);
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
            this.panel_Main.Size = new System.Drawing.Size(483, 145);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.Style = DevComponents.DotNetBar.eBallonStyle.Balloon;
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Location = new System.Drawing.Point(24, 19);
            this.lb_提示信息.MaximumSize = new System.Drawing.Size(450, 100);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(0, 14);
            this.lb_提示信息.TabIndex = 6;
            // 
            // FrmD_MessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 185);
            this.Name = "FrmD_MessageBox";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_MessageBox_Load);
            this.Shown += new System.EventHandler(this.FrmD_MessageBox_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_提示信息;
    }
}
