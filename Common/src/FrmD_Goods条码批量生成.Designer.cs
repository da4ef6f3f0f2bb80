namespace Common
{
    partial class FrmD_Goods条码批量生成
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.cb_商品范围 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbi_所有商品 = new DevComponents.Editors.ComboItem();
            this.cbi_当前显示 = new DevComponents.Editors.ComboItem();
            this.chk_条码 = new System.Windows.Forms.CheckBox();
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
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(431, 40);
            this.lb_Caption.Text = "条码批量生成";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(334, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 95);
            this.panel_Bottom.Size = new System.Drawing.Size(431, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(190, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_条码);
            this.panel_Main.Controls.Add(this.cb_商品范围);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(431, 139);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_商品范围, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_条码, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(431, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "商品范围：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_商品范围
            // 
            this.cb_商品范围.DisplayMember = "Text";
            this.cb_商品范围.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_商品范围.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_商品范围.FormattingEnabled = true;
            this.cb_商品范围.ItemHeight = 17;
            this.cb_商品范围.Items.AddRange(new object[] {
            this.cbi_所有商品,
            this.cbi_当前显示});
            this.cb_商品范围.Location = new System.Drawing.Point(115, 25);
            this.cb_商品范围.Name = "cb_商品范围";
            this.cb_商品范围.Size = new System.Drawing.Size(209, 23);
            this.cb_商品范围.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_商品范围.TabIndex = 31;
            // 
            // cbi_所有商品
            // 
            this.cbi_所有商品.Text = "所有商品";
            // 
            // cbi_当前显示
            // 
            this.cbi_当前显示.Text = "当前显示";
            // 
            // chk_条码
            // 
            this.chk_条码.AutoSize = true;
            this.chk_条码.BackColor = System.Drawing.Color.Transparent;
            this.chk_条码.Location = new System.Drawing.Point(115, 54);
            this.chk_条码.Name = "chk_条码";
            this.chk_条码.Size = new System.Drawing.Size(222, 18);
            this.chk_条码.TabIndex = 45;
            this.chk_条码.Text = "商品条码未设置时才生成条码";
            this.chk_条码.UseVisualStyleBackColor = false;
            // 
            // FrmD_Goods条码批量生成
            // 
            this.ClientSize = new System.Drawing.Size(431, 179);
            this.Name = "FrmD_Goods条码批量生成";
            this.Text = "条码批量生成";
            this.Load += new System.EventHandler(this.FrmD_Goods条码批量生成_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品范围;
        private DevComponents.Editors.ComboItem cbi_所有商品;
        private DevComponents.Editors.ComboItem cbi_当前显示;
        private System.Windows.Forms.CheckBox chk_条码;
    }
}
