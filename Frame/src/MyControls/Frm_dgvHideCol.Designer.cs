namespace Frame.MyControls
{
    partial class Frm_dgvHideCol
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  清理所有正在使用的资源。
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

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.clst_columns = new System.Windows.Forms.CheckedListBox();
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(129, 8);
            this.btn_Cancel.Size = new System.Drawing.Size(100, 24);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(23, 8);
            this.btn_Ok.Size = new System.Drawing.Size(100, 24);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 286);
            this.panel_Bottom.Size = new System.Drawing.Size(346, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(105, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(105, 9);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(346, 40);
            this.lb_Caption.Text = "选择显示列";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Controls.Add(this.clst_columns);
            this.panel_Main.Size = new System.Drawing.Size(346, 330);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_columns, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(249, 0);
            // 
            // clst_columns
            // 
            this.clst_columns.CheckOnClick = true;
            this.clst_columns.FormattingEnabled = true;
            this.clst_columns.Location = new System.Drawing.Point(14, 22);
            this.clst_columns.Name = "clst_columns";
            this.clst_columns.Size = new System.Drawing.Size(320, 260);
            this.clst_columns.TabIndex = 7;
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 4);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(125, 12);
            this.lb_Prompt.TabIndex = 8;
            this.lb_Prompt.Text = "选中需要在新窗口显示的列";
            // 
            // Frm_dgvHideCol
            // 
            this.ClientSize = new System.Drawing.Size(346, 370);
            this.Name = "Frm_dgvHideCol";
            this.Text = "选择显示列";
            this.Load += new System.EventHandler(this.Frm_dgvHideCol_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.CheckedListBox clst_columns;
        private System.Windows.Forms.Label lb_Prompt;
        public System.Windows.Forms.DataGridView dgv_Main;
    }
}
