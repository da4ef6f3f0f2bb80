/*
 * Shows a small borderless, topmost, 90%-opaque popup whose title is a link, and clicking the link
 * opens str_网址 with Process.Start and closes the popup. Callers set str_标题, str_网址 and dt before
 * showing it, because Shown copies the title into the label and starts a 20-second timer that
 * closes the form unattended. Only the Close button writes dt into the global settings and saves
 * them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    public class Frm_宣传 : Form
    {
        public string str_标题;
        public string str_网址;
        /// <summary>
        /// Written to the global settings only by the Close button, and ignored on timeout or link
        /// click.
        /// </summary>
        public DateTime dt;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_关闭;
        private Timer timer1;
        private LinkLabel lb_标题;

        public Frm_宣传()
        {
            InitializeComponent();
        }

        private void Frm_宣传_Shown(object sender, EventArgs e)
        {
            lb_标题.Text = str_标题;
            btn_关闭.ForeColor = Color.FromArgb(84, 110, 122);
            this.TopLevel = true;
            this.BackColor = Color.FromArgb(236,239,241);
            // Starting the timer here rather than in the constructor makes the 20000 ms countdown
            // begin once the form is visible.
            timer1.Start();
        }

        private void lb_标题_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(str_网址);
            this.Close();
        }

        private void Frm_宣传_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid border on all four sides in the same colour as the Close
            // button text, since FormBorderStyle is None.
            ControlPaint.DrawBorder(e.Graphics,
                this.ClientRectangle,
                   Color.FromArgb(84, 110, 122),
                       1,
                           ButtonBorderStyle.Solid,
                               Color.FromArgb(84, 110, 122),
                                   1,
                                   ButtonBorderStyle.Solid,
                                       Color.FromArgb(84, 110, 122),
                                       1,
                                       ButtonBorderStyle.Solid,
                                       Color.FromArgb(84, 110, 122),
                                        1,
                                       ButtonBorderStyle.Solid);
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            Frame.global_Set.dt_宣传信息不显示 = dt;
            Frame.global_Set.SaveAll_LocalSetting();
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new Timer(this.components);
            this.lb_标题 = new LinkLabel();
            this.SuspendLayout();
            // 
            // btn_关闭
            // 
            this.btn_关闭.AccessibleRole = AccessibleRole.PushButton;
            this.btn_关闭.ColorTable = default(DevComponents.DotNetBar.eButtonColor);
            this.btn_关闭.ForeColor = Color.CadetBlue;
            this.btn_关闭.Location = new Point(4, 2);
            this.btn_关闭.Name = "CloseButton";
            this.btn_关闭.Size = new Size(42, 17);
            this.btn_关闭.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_关闭.TabIndex = 3;
            this.btn_关闭.Text = "Close";
            this.btn_关闭.Click += new EventHandler(this.btn_关闭_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 20000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // lb_标题
            // 
            this.lb_标题.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lb_标题.Font = new Font("TitleFont", 14f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.lb_标题.ForeColor = Color.Red;
            this.lb_标题.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lb_标题.LinkColor = Color.Red;
            this.lb_标题.Location = new Point(6, 31);
            this.lb_标题.Name = "TitleLink";
            this.lb_标题.Size = new Size(424, 19);
            this.lb_标题.TabIndex = 6;
            this.lb_标题.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_标题.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lb_标题_LinkClicked);
            // 
            // Frm_宣传
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new Size(437, 62);
            this.Controls.Add(this.lb_标题);
            this.Controls.Add(this.btn_关闭);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PromotionForm";
            this.Opacity = 0.9;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Promotion";
            this.TopMost = true;
            this.Shown += new EventHandler(this.Frm_宣传_Shown);
            this.Paint += new PaintEventHandler(this.Frm_宣传_Paint);
            this.ResumeLayout(false);
        }
    }
}
