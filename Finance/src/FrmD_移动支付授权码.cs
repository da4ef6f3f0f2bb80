/*
 * A modal dialog that collects one payment authorization code from a single text box. The box gets
 * focus when the dialog is shown, and pressing Enter there fires the OK button. The OK handler
 * trims the input. Empty input, or input that is not exactly 18 characters, gets a message and the
 * dialog stays open. Otherwise the handler stores the code in the public field and closes with
 * DialogResult.OK, so callers should read the field only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using RightManage;
using Frame;
using ItemsSetting;

namespace Finance
{
    public class FrmD_移动支付授权码 : Frame.FrmBaseDialog
    {

        /// <summary>
        /// 支付授权码
        /// </summary>
        public string _str_支付授权码;

        #region 初始化
        /// <summary>
        /// 构造函数 
        /// </summary>
        public FrmD_移动支付授权码()
        {
            InitializeComponent();
            // Starts as an empty string rather than null, so a cancelled dialog still hands the
            // caller a usable value.
            _str_支付授权码 = "";
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_移动支付授权码_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 窗体加载完毕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_移动支付授权码_Shown(object sender, EventArgs e)
        {
            // Focusing on Shown, after the form is visible, lets input go straight into the box
            // without a click.
            txt_微信条码.Focus();
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// Ok按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str = txt_微信条码.Text.Trim();
            if (str == "")
            {
                // Resetting to None keeps the dialog open after a rejected click.
                this.DialogResult = DialogResult.None;
                MessageBox.Show("请输入支付授权码！");
                return;
            }
            // Only the length is checked, not the characters. For example, " 123456789012345678 "
            // trims to 18 characters and is accepted.
            if (str.Length == 18)
            {
                _str_支付授权码 = str;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("非移动支付授权码，100条码！");
                return;
            }
        }

        /// <summary>
        /// 按键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_微信条码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same checks as a mouse click.
                btn_Ok.PerformClick();
            }
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.txt_微信条码 = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panel_Bottom.Size = new System.Drawing.Size(496, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(255, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(496, 40);
            this.lb_Caption.Text = "支付授权码：";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(399, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(496, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.txt_微信条码);
            this.panel_Main.Size = new System.Drawing.Size(496, 174);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_微信条码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(35, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 107;
            this.label9.Text = "支付授权码：";
            // 
            // txt_微信条码
            // 
            this.txt_微信条码.Border.Class = "TextBoxBorder";
            this.txt_微信条码.FocusHighlightEnabled = true;
            this.txt_微信条码.Location = new System.Drawing.Point(115, 67);
            this.txt_微信条码.Name = "txt_微信条码";
            this.txt_微信条码.Size = new System.Drawing.Size(332, 23);
            this.txt_微信条码.TabIndex = 106;
            this.txt_微信条码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_微信条码_KeyDown);
            // 
            // FrmD_移动支付授权码
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 214);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_移动支付授权码";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_移动支付授权码_Load);
            this.Shown += new System.EventHandler(this.FrmD_移动支付授权码_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, before the base class
            // cleans up.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 自动生成
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_微信条码;
        #endregion


    }
}
