namespace Common
{
    partial class Frm_ActionForm
    {
        /// <summary>
        /// 设计器所需的容器。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Pic = new System.Windows.Forms.Panel();
            this.tim_Trans = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic.SuspendLayout();
            this.SuspendLayout();
            // 
            // tim_Action
            // 
            this.tim_Action.Interval = 10;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            // 
            // lb_提示
            // 
            this.lb_提示.BackColor = System.Drawing.Color.Transparent;
            this.lb_提示.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.Color.White;
            this.lb_提示.Location = new System.Drawing.Point(0, 22);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(156, 36);
            this.lb_提示.TabIndex = 0;
            this.lb_提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Pic
            // 
            this.panel_Pic.BackColor = System.Drawing.Color.Transparent;
            this.panel_Pic.BackgroundImage = global::Common.Properties.Resources.库存增加;
            this.panel_Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Pic.Controls.Add(this.lb_提示);
            this.panel_Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pic.Location = new System.Drawing.Point(0, 0);
            this.panel_Pic.Name = "panel_Pic";
            this.panel_Pic.Size = new System.Drawing.Size(159, 80);
            this.panel_Pic.TabIndex = 1;
            // 
            // tim_Trans
            // 
            this.tim_Trans.Interval = 5;
            this.tim_Trans.Tick += new System.EventHandler(this.tim_Trans_Tick);
            // 
            // Frm_ActionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(159, 80);
            this.Controls.Add(this.panel_Pic);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_ActionForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Frm_ActionForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ActionForm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ActionForm_Load);
            this.panel_Pic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tim_Action;
        public System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Panel panel_Pic;
        private System.Windows.Forms.Timer tim_Trans;
    }
}
