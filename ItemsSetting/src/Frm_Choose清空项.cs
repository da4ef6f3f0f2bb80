/*
 * A confirmation dialog for resetting customer totals: the user ticks any of points balance,
 * accumulated points and accumulated spending, confirms, and the form builds a text of column
 * assignments for Parameters.biz_Customer.Update_顾客. The panels and caption come from the base
 * form FrmBaseFrame, and InitializeComponent places the three checkboxes and the button inside
 * panel_Main.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Common;

namespace ItemsSetting
{
    /// <summary>
    /// 选择要清空的顾客积分项
    /// </summary>
    public class Frm_Choose清空项 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not on the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_积分 = new System.Windows.Forms.CheckBox();
            this.chk_累计积分 = new System.Windows.Forms.CheckBox();
            this.chk_累计消费额 = new System.Windows.Forms.CheckBox();
            this.btn_积分清零 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(224, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(348, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_积分清零);
            this.panel_Main.Controls.Add(this.chk_累计消费额);
            this.panel_Main.Controls.Add(this.chk_累计积分);
            this.panel_Main.Controls.Add(this.chk_积分);
            this.panel_Main.Size = new System.Drawing.Size(348, 158);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(348, 40);
            this.lb_Caption.Text = "清空项";
            // 
            // chk_积分
            // 
            this.chk_积分.AutoSize = true;
            this.chk_积分.Location = new System.Drawing.Point(127, 26);
            this.chk_积分.Name = "chk_积分";
            this.chk_积分.Size = new System.Drawing.Size(82, 18);
            this.chk_积分.TabIndex = 1;
            this.chk_积分.Tag = "1";
            this.chk_积分.Text = "积分余额";
            this.chk_积分.UseVisualStyleBackColor = true;
            // 
            // chk_累计积分
            // 
            this.chk_累计积分.AutoSize = true;
            this.chk_累计积分.Location = new System.Drawing.Point(127, 50);
            this.chk_累计积分.Name = "chk_累计积分";
            this.chk_累计积分.Size = new System.Drawing.Size(82, 18);
            this.chk_累计积分.TabIndex = 2;
            this.chk_累计积分.Tag = "2";
            this.chk_累计积分.Text = "累计积分";
            this.chk_累计积分.UseVisualStyleBackColor = true;
            // 
            // chk_累计消费额
            // 
            this.chk_累计消费额.AutoSize = true;
            this.chk_累计消费额.Location = new System.Drawing.Point(127, 74);
            this.chk_累计消费额.Name = "chk_累计消费额";
            this.chk_累计消费额.Size = new System.Drawing.Size(96, 18);
            this.chk_累计消费额.TabIndex = 3;
            this.chk_累计消费额.Tag = "3";
            this.chk_累计消费额.Text = "累计消费额";
            this.chk_累计消费额.UseVisualStyleBackColor = true;
            // 
            // btn_积分清零
            // 
            this.btn_积分清零.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分清零.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_积分清零.Location = new System.Drawing.Point(127, 98);
            this.btn_积分清零.Name = "btn_积分清零";
            this.btn_积分清零.Size = new System.Drawing.Size(96, 30);
            this.btn_积分清零.TabIndex = 7;
            this.btn_积分清零.Text = "清&零";
            this.btn_积分清零.Click += new System.EventHandler(this.btn_积分清零_Click);
            // 
            // Frm_Choose清空项
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(348, 198);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Choose清空项";
            this.Text = "清空项";
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chk_累计消费额;
        private System.Windows.Forms.CheckBox chk_累计积分;
        private System.Windows.Forms.CheckBox chk_积分;
        private DevComponents.DotNetBar.ButtonX btn_积分清零;

        /// <summary>
        /// InitializeComponent must run first, since the click handler reads the checkboxes it
        /// creates.
        /// </summary>
        public Frm_Choose清空项()
        {
            InitializeComponent();
        }
        private void btn_积分清零_Click(object sender, EventArgs e)
        {
            // With nothing ticked, the click does nothing and shows no message.
            if (!chk_积分.Checked && !chk_累计积分.Checked && !chk_累计消费额.Checked)
                return;
            //$ 询问是否清空
            if (MessageBox.Show("是否确认清空？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Every total is always written, either as 0 or as itself. The text therefore always
            // holds three comma-separated assignments, and unticked totals keep their values.
            var 清空项 = "";
            // Example: ticking only the first and third boxes gives "积分 = 0, 累计积分 = 累计积分, 累计消费金额 =
            // 0".
            if (chk_积分.Checked == true)
                清空项 = "积分 = 0";
            else
                清空项 = "积分 = 积分";
            if (chk_累计积分.Checked == true)
                清空项 += ", 累计积分 = 0";
            else
                清空项 += ", 累计积分 = 累计积分";
            // The box labelled 累计消费额 writes column 累计消费金额, whose name differs from the box's.
            if (chk_累计消费额.Checked == true)
                清空项 += ", 累计消费金额 = 0";
            else
                清空项 += ", 累计消费金额 = 累计消费金额";
            // Update_顾客 compares 顾客表.顾客ID with its second argument: the column itself matches every customer.
            if (Parameters.biz_Customer.Update_顾客(清空项, "顾客表.顾客ID"))
            {
                MessageBox.Show("清空完成");
                // The window closes only on success. After a failure it stays open.
                this.Close();
            }
            else
                MessageBox.Show("清空过程中出现错误");
        }
    }
}
