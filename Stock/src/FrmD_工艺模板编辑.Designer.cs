namespace Stock
{
    public partial class FrmD_工艺模板编辑 : Frame.FrmBaseDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new System.Windows.Forms.TextBox();
            this.lb_说明 = new System.Windows.Forms.Label();
            this.txt_说明 = new System.Windows.Forms.TextBox();
            this.chk_停用 = new System.Windows.Forms.CheckBox();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.lb_原料 = new System.Windows.Forms.Label();
            this.btn_增加原料 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除原料 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_原料 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_产品 = new System.Windows.Forms.Label();
            this.btn_增加产品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除产品 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_产品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(12, 12);
            this.lb_名称.Size = new System.Drawing.Size(60, 20);
            this.lb_名称.Text = "工艺名称";
            this.lb_名称.Name = "lb_名称";
            // 
            // txt_名称
            // 
            this.txt_名称.Location = new System.Drawing.Point(75, 10);
            this.txt_名称.Size = new System.Drawing.Size(200, 21);
            this.txt_名称.TabIndex = 0;
            this.txt_名称.Name = "txt_名称";
            // 
            // lb_说明
            // 
            this.lb_说明.Location = new System.Drawing.Point(290, 12);
            this.lb_说明.Size = new System.Drawing.Size(40, 20);
            this.lb_说明.Text = "说明";
            this.lb_说明.Name = "lb_说明";
            // 
            // txt_说明
            // 
            this.txt_说明.Location = new System.Drawing.Point(330, 10);
            this.txt_说明.Size = new System.Drawing.Size(250, 21);
            this.txt_说明.TabIndex = 1;
            this.txt_说明.Name = "txt_说明";
            // 
            // chk_停用
            // 
            this.chk_停用.Location = new System.Drawing.Point(600, 10);
            this.chk_停用.Size = new System.Drawing.Size(80, 20);
            this.chk_停用.Text = "停用";
            this.chk_停用.Name = "chk_停用";
            // 
            // lb_原料
            // 
            this.lb_原料.Location = new System.Drawing.Point(12, 45);
            this.lb_原料.Size = new System.Drawing.Size(90, 20);
            this.lb_原料.Text = "原料(加工前)";
            this.lb_原料.Name = "lb_原料";
            // 
            // lb_仓库
            // 
            this.lb_仓库.Location = new System.Drawing.Point(110, 45);
            this.lb_仓库.Size = new System.Drawing.Size(60, 20);
            this.lb_仓库.Text = "出库仓库";
            this.lb_仓库.Name = "lb_仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Location = new System.Drawing.Point(170, 42);
            this.cb_仓库.Size = new System.Drawing.Size(150, 21);
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.Name = "cb_仓库";
            // 
            // btn_增加原料
            // 
            this.btn_增加原料.Location = new System.Drawing.Point(420, 41);
            this.btn_增加原料.Size = new System.Drawing.Size(80, 23);
            this.btn_增加原料.Text = "增加原料";
            this.btn_增加原料.Click += new System.EventHandler(this.btn_增加原料_Click);
            this.btn_增加原料.Name = "btn_增加原料";
            // 
            // btn_删除原料
            // 
            this.btn_删除原料.Location = new System.Drawing.Point(505, 41);
            this.btn_删除原料.Size = new System.Drawing.Size(80, 23);
            this.btn_删除原料.Text = "删除原料";
            this.btn_删除原料.Click += new System.EventHandler(this.btn_删除原料_Click);
            this.btn_删除原料.Name = "btn_删除原料";
            // 
            // dgv_原料
            // 
            this.dgv_原料.Location = new System.Drawing.Point(12, 70);
            this.dgv_原料.Size = new System.Drawing.Size(680, 150);
            this.dgv_原料.AllowUserToAddRows = false;
            this.dgv_原料.AllowUserToDeleteRows = false;
            this.dgv_原料.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_原料.Name = "dgv_原料";
            this.dgv_原料.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID_原料,
            this.品名_原料,
            this.规格_原料,
            this.单位_原料,
            this.数量_原料});
            // 
            // 商品ID_原料
            // 
            this.商品ID_原料.DataPropertyName = "商品ID";
            this.商品ID_原料.HeaderText = "商品ID";
            this.商品ID_原料.Name = "商品ID_原料";
            this.商品ID_原料.Visible = false;
            this.商品ID_原料.ReadOnly = true;
            // 
            // 品名_原料
            // 
            this.品名_原料.DataPropertyName = "品名";
            this.品名_原料.HeaderText = "品名";
            this.品名_原料.Name = "品名_原料";
            this.品名_原料.ReadOnly = true;
            // 
            // 规格_原料
            // 
            this.规格_原料.DataPropertyName = "规格";
            this.规格_原料.HeaderText = "规格";
            this.规格_原料.Name = "规格_原料";
            this.规格_原料.ReadOnly = true;
            // 
            // 单位_原料
            // 
            this.单位_原料.DataPropertyName = "单位";
            this.单位_原料.HeaderText = "单位";
            this.单位_原料.Name = "单位_原料";
            this.单位_原料.ReadOnly = true;
            // 
            // 数量_原料
            // 
            this.数量_原料.DataPropertyName = "数量";
            this.数量_原料.HeaderText = "数量";
            this.数量_原料.Name = "数量_原料";
            // 
            // lb_产品
            // 
            this.lb_产品.Location = new System.Drawing.Point(12, 232);
            this.lb_产品.Size = new System.Drawing.Size(90, 20);
            this.lb_产品.Text = "产品(加工后)";
            this.lb_产品.Name = "lb_产品";
            // 
            // btn_增加产品
            // 
            this.btn_增加产品.Location = new System.Drawing.Point(420, 228);
            this.btn_增加产品.Size = new System.Drawing.Size(80, 23);
            this.btn_增加产品.Text = "增加产品";
            this.btn_增加产品.Click += new System.EventHandler(this.btn_增加产品_Click);
            this.btn_增加产品.Name = "btn_增加产品";
            // 
            // btn_删除产品
            // 
            this.btn_删除产品.Location = new System.Drawing.Point(505, 228);
            this.btn_删除产品.Size = new System.Drawing.Size(80, 23);
            this.btn_删除产品.Text = "删除产品";
            this.btn_删除产品.Click += new System.EventHandler(this.btn_删除产品_Click);
            this.btn_删除产品.Name = "btn_删除产品";
            // 
            // dgv_产品
            // 
            this.dgv_产品.Location = new System.Drawing.Point(12, 257);
            this.dgv_产品.Size = new System.Drawing.Size(680, 150);
            this.dgv_产品.AllowUserToAddRows = false;
            this.dgv_产品.AllowUserToDeleteRows = false;
            this.dgv_产品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_产品.Name = "dgv_产品";
            this.dgv_产品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID_产品,
            this.品名_产品,
            this.规格_产品,
            this.单位_产品,
            this.数量_产品});
            // 
            // 商品ID_产品
            // 
            this.商品ID_产品.DataPropertyName = "商品ID";
            this.商品ID_产品.HeaderText = "商品ID";
            this.商品ID_产品.Name = "商品ID_产品";
            this.商品ID_产品.Visible = false;
            this.商品ID_产品.ReadOnly = true;
            // 
            // 品名_产品
            // 
            this.品名_产品.DataPropertyName = "品名";
            this.品名_产品.HeaderText = "品名";
            this.品名_产品.Name = "品名_产品";
            this.品名_产品.ReadOnly = true;
            // 
            // 规格_产品
            // 
            this.规格_产品.DataPropertyName = "规格";
            this.规格_产品.HeaderText = "规格";
            this.规格_产品.Name = "规格_产品";
            this.规格_产品.ReadOnly = true;
            // 
            // 单位_产品
            // 
            this.单位_产品.DataPropertyName = "单位";
            this.单位_产品.HeaderText = "单位";
            this.单位_产品.Name = "单位_产品";
            this.单位_产品.ReadOnly = true;
            // 
            // 数量_产品
            // 
            this.数量_产品.DataPropertyName = "数量";
            this.数量_产品.HeaderText = "数量";
            this.数量_产品.Name = "数量_产品";
            // 
            // FrmD_工艺模板编辑
            // 
            this.ClientSize = new System.Drawing.Size(704, 510);
            this.panel_Main.Size = new System.Drawing.Size(704, 470);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.Add(this.txt_说明);
            this.panel_Main.Controls.Add(this.chk_停用);
            this.panel_Main.Controls.Add(this.lb_仓库);
            this.panel_Main.Controls.Add(this.cb_仓库);
            this.panel_Main.Controls.Add(this.lb_原料);
            this.panel_Main.Controls.Add(this.btn_增加原料);
            this.panel_Main.Controls.Add(this.btn_删除原料);
            this.panel_Main.Controls.Add(this.dgv_原料);
            this.panel_Main.Controls.Add(this.lb_产品);
            this.panel_Main.Controls.Add(this.btn_增加产品);
            this.panel_Main.Controls.Add(this.btn_删除产品);
            this.panel_Main.Controls.Add(this.dgv_产品);
            this.Text = "工艺模板编辑";
            this.lb_Caption.Text = "工艺模板编辑";
            this.Load += new System.EventHandler(this.FrmD_工艺模板编辑_Load);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.Name = "FrmD_工艺模板编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_名称;
        private System.Windows.Forms.TextBox txt_名称;
        private System.Windows.Forms.Label lb_说明;
        private System.Windows.Forms.TextBox txt_说明;
        private System.Windows.Forms.CheckBox chk_停用;
        private System.Windows.Forms.Label lb_仓库;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label lb_原料;
        private DevComponents.DotNetBar.ButtonX btn_增加原料;
        private DevComponents.DotNetBar.ButtonX btn_删除原料;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private System.Windows.Forms.Label lb_产品;
        private DevComponents.DotNetBar.ButtonX btn_增加产品;
        private DevComponents.DotNetBar.ButtonX btn_删除产品;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
    }
}
