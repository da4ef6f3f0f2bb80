/*
 * Shows a borderless, always-on-top message window that hides itself after a delay or when
 * clicked. ShowMsg sets the text, sizes the timer interval to the message length, starts the timer
 * and makes the form visible. The first timer tick runs the whole fade-out inside one handler,
 * then stops the timer and hides the form. A click on the form or its label stops the timer and
 * hides the form without fading. Hiding leaves the instance alive, so the same form can be shown
 * again with ShowMsg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Frame
{
    public class FrmD_CommonDialog : Form
    {
        private IContainer components;

        /// <summary>
        /// Drives both the display delay and the fade, since the fade starts on its first tick.
        /// </summary>
        private System.Windows.Forms.Timer time_close;

        private System.Windows.Forms.Label lb_Msg;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_CommonDialog()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_CommonDialog_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowMsg(string sMsg1)
        {
            // Stopping first makes a new message restart the countdown instead of inheriting the
            // old one.
            if (this.time_close.Enabled)
            {
                this.time_close.Stop();
            }
            this.lb_Msg.Text = sMsg1;
            // Display time grows 100 ms per character plus 300 ms. A 10-character message stays
            // 1.3 s, and 37 or more characters hit the 4 s cap. A null message throws here.
            this.time_close.Interval = sMsg1.Length * 100 + 300;
            if (this.time_close.Interval > 4000)
            {
                this.time_close.Interval = 4000;
            }
            this.time_close.Start();
            // A previous fade leaves Opacity at 0, so it is restored before showing.
            this.Opacity = 0.85;
            this.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void time_close_Tick(object sender, EventArgs e)
        {
            int step = 0;
            // Fading from 0.85 in 0.05 steps takes about 17 steps of 70 ms. The 100-step bound
            // only caps the loop.
            while (step < 100)
            {
                double opacity = this.Opacity - 0.05;
                if (opacity < 0.0)
                {
                    opacity = 0.0;
                }
                this.Opacity = opacity;
                if (this.Opacity <= 0.0)
                {
                    break;
                }
                Thread.Sleep(70);
                // This lets the window repaint each step while this handler blocks the UI thread.
                Application.DoEvents();
                step++;
            }
            // Stopping here means one tick per message, so the fade never reruns on an already
            // hidden form.
            this.time_close.Stop();
            this.lb_Msg.Text = "";
            this.Refresh();
            this.Hide();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_CommonDialog_Click(object sender, EventArgs e)
        {
            // Stopping the timer keeps a pending tick from fading a form that is already hidden.
            this.time_close.Stop();
            this.lb_Msg.Text = "";
            this.Refresh();
            this.Hide();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_CommonDialog_Paint(object sender, PaintEventArgs e)
        {
            // The borderless form has no frame of its own, and Width - 1 and Height - 1 keep the
            // right and bottom lines on visible pixels.
            e.Graphics.DrawRectangle(Pens.Silver, 0, 0, base.Width - 1, base.Height - 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BackColor equals TransparencyKey, so the background turns transparent and only the label
        /// text and painted border show. The label's Click uses the same handler as the form's, so
        /// a click anywhere dismisses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmD_CommonDialog));
            this.time_close = new System.Windows.Forms.Timer(this.components);
            this.lb_Msg = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.time_close.Interval = 3000;
            this.time_close.Tick += this.time_close_Tick;
            this.lb_Msg.BackColor = Color.Transparent;
            this.lb_Msg.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lb_Msg.ForeColor = Color.FromArgb(0, 0, 192);
            this.lb_Msg.Location = new Point(12, 27);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new Size(386, 59);
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_Msg.Click += this.FrmD_CommonDialog_Click;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            // The background picture ($this.BackgroundImage) is not in the repo: the form shows without it.
            this.ClientSize = new Size(410, 110);
            base.Controls.Add(this.lb_Msg);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FrmD_CommonDialog";
            base.Opacity = 0.8;
            this.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmD_CommonDialog";
            base.TopMost = true;
            base.TransparencyKey = SystemColors.Control;
            base.Load += this.FrmD_CommonDialog_Load;
            base.Paint += this.FrmD_CommonDialog_Paint;
            base.Click += this.FrmD_CommonDialog_Click;
            base.ResumeLayout(false);
        }
    }
}
