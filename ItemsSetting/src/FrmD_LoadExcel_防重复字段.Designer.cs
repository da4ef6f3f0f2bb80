namespace ItemsSetting
{
    partial class FrmD_LoadExcel_防重复字段
    {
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
            this.list_字段列表 = new System.Windows.Forms.CheckedListBox();
            this.lb_说明 = new System.Windows.Forms.Label();
            this.chk_自动生成拼音码 = new System.Windows.Forms.CheckBox();
            this.chk_禁止重复导入商品资料 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 227);
            this.panel_Bottom.Size = new System.Drawing.Size(415, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(174, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(415, 40);
            this.lb_Caption.Text = "导入设置";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(318, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(415, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_自动生成拼音码);
            this.panel_Main.Controls.Add(this.chk_禁止重复导入商品资料);
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.Add(this.list_字段列表);
            this.panel_Main.Size = new System.Drawing.Size(415, 271);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.list_字段列表, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_说明, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_禁止重复导入商品资料, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_自动生成拼音码, 0);
            // 
            // list_字段列表
            // 
            this.list_字段列表.CheckOnClick = true;
            this.list_字段列表.Enabled = false;
            this.list_字段列表.FormattingEnabled = true;
            this.list_字段列表.Location = new System.Drawing.Point(70, 86);
            this.list_字段列表.Name = "list_字段列表";
            this.list_字段列表.Size = new System.Drawing.Size(284, 130);
            this.list_字段列表.TabIndex = 6;
            // 
            // lb_说明
            // 
            this.lb_说明.Location = new System.Drawing.Point(67, 61);
            this.lb_说明.Name = "lb_说明";
            this.lb_说明.Size = new System.Drawing.Size(353, 22);
            this.lb_说明.TabIndex = 7;
            this.lb_说明.Text = "请勾选需要防重复导入的字段：";
            this.lb_说明.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_自动生成拼音码
            // 
            this.chk_自动生成拼音码.AutoSize = true;
            this.chk_自动生成拼音码.Checked = true;
            this.chk_自动生成拼音码.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_自动生成拼音码.Location = new System.Drawing.Point(51, 12);
            this.chk_自动生成拼音码.Name = "chk_自动生成拼音码";
            this.chk_自动生成拼音码.Size = new System.Drawing.Size(124, 18);
            this.chk_自动生成拼音码.TabIndex = 8;
            this.chk_自动生成拼音码.Text = "自动生成拼音码";
            this.chk_自动生成拼音码.UseVisualStyleBackColor = true;
            // 
            // chk_禁止重复导入商品资料
            // 
            this.chk_禁止重复导入商品资料.AutoSize = true;
            this.chk_禁止重复导入商品资料.BackColor = System.Drawing.Color.Transparent;
            this.chk_禁止重复导入商品资料.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_禁止重复导入商品资料.ForeColor = System.Drawing.Color.Black;
            this.chk_禁止重复导入商品资料.Location = new System.Drawing.Point(51, 36);
            this.chk_禁止重复导入商品资料.Name = "chk_禁止重复导入商品资料";
            this.chk_禁止重复导入商品资料.Size = new System.Drawing.Size(166, 18);
            this.chk_禁止重复导入商品资料.TabIndex = 86;
            this.chk_禁止重复导入商品资料.Text = "禁止重复导入商品资料";
            this.chk_禁止重复导入商品资料.UseVisualStyleBackColor = false;
            this.chk_禁止重复导入商品资料.CheckStateChanged += new System.EventHandler(this.chk_禁止重复导入商品资料_CheckStateChanged);
            // 
            // FrmD_LoadExcel_防重复字段
            // 
            this.ClientSize = new System.Drawing.Size(415, 311);
            this.Name = "FrmD_LoadExcel_防重复字段";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_LoadExcel_防重复字段_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckedListBox list_字段列表;
        private System.Windows.Forms.Label lb_说明;
        private System.Windows.Forms.CheckBox chk_自动生成拼音码;
        private System.Windows.Forms.CheckBox chk_禁止重复导入商品资料;
    }
}
