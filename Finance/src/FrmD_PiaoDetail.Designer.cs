namespace Finance
{
    partial class FrmD_PiaoDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.TabIndex = 0;
            this.panel_Main.Controls.Add(this.dgv_明细);
            // 
            // FrmD_PiaoDetail
            // 
            this.btn_Cancel.Visible = false;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmD_PiaoDetail";
            this.Text = "票据明细";
            this.Load += new System.EventHandler(this.FrmD_PiaoDetail_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
    }
}
