namespace ItemsSetting
{
    partial class Frm_默认进价管理
    {
        private System.ComponentModel.IContainer components = null;
        private Common.GoodsTree Tree_售价;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_品名;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_查询售价;
        private DevComponents.DotNetBar.ButtonX btn_批量调整进价;
        private DevComponents.DotNetBar.ButtonX btn_保存售价;
        private Frame.Check_All chk_选中;
        private Frame.TextBoxLine txt_合计售价;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck_dgvSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn dec_默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否修改;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 默认进价管理的布局：左边商品分类树，右边查询条件、默认进价表格和操作按钮
        /// </summary>
        private void InitializeComponent()
        {
            this.Tree_售价 = new Common.GoodsTree();
            this.dgv_售价 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_条码 = new Frame.TextNumBox();
            this.btn_查询售价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_批量调整进价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存售价 = new DevComponents.DotNetBar.ButtonX();
            this.chk_选中 = new Frame.Check_All();
            this.txt_合计售价 = new Frame.TextBoxLine();
            this.ck_dgvSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dec_默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否修改 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_售价)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "默认进价管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_售价);
            this.panel_Main.Controls.Add(this.Tree_售价);
            this.panel_Main.Controls.Add(this.lb_品名);
            this.panel_Main.Controls.Add(this.txt_品名);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.lb_条码);
            this.panel_Main.Controls.Add(this.txt_条码);
            this.panel_Main.Controls.Add(this.btn_查询售价);
            this.panel_Main.Controls.Add(this.chk_选中);
            this.panel_Main.Controls.Add(this.txt_合计售价);
            this.panel_Main.Controls.Add(this.btn_批量调整进价);
            this.panel_Main.Controls.Add(this.btn_保存售价);
            this.panel_Main.Size = new System.Drawing.Size(900, 520);
            // 
            // Tree_售价
            // 
            this.Tree_售价.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Tree_售价.Location = new System.Drawing.Point(4, 4);
            this.Tree_售价.Name = "Tree_售价";
            this.Tree_售价.Size = new System.Drawing.Size(180, 510);
            this.Tree_售价.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_售价_AfterSelect);
            this.lb_品名.AutoSize = true;
            this.lb_品名.Location = new System.Drawing.Point(192, 10);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Text = "品名";
            this.txt_品名.Location = new System.Drawing.Point(242, 6);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(120, 21);
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(372, 10);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码";
            this.txt_拼音码.Location = new System.Drawing.Point(422, 6);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(90, 21);
            this.lb_条码.AutoSize = true;
            this.lb_条码.Location = new System.Drawing.Point(522, 10);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Text = "条码";
            this.txt_条码.Location = new System.Drawing.Point(572, 6);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(120, 21);
            this.btn_查询售价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询售价.Location = new System.Drawing.Point(702, 4);
            this.btn_查询售价.Name = "btn_查询售价";
            this.btn_查询售价.Size = new System.Drawing.Size(70, 26);
            this.btn_查询售价.Text = "查询";
            this.btn_查询售价.Click += new System.EventHandler(this.btn_查询售价_Click);
            this.chk_选中.Location = new System.Drawing.Point(192, 40);
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Size = new System.Drawing.Size(60, 20);
            this.chk_选中.Text = "全选";
            this.chk_选中.dgv_Using = this.dgv_售价;
            this.chk_选中.dgv_ColumnName = "ck_dgvSelect";
            this.txt_合计售价.Location = new System.Drawing.Point(260, 38);
            this.txt_合计售价.Name = "txt_合计售价";
            this.txt_合计售价.ReadOnly = true;
            this.txt_合计售价.Size = new System.Drawing.Size(120, 21);
            this.btn_批量调整进价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量调整进价.Location = new System.Drawing.Point(400, 36);
            this.btn_批量调整进价.Name = "btn_批量调整进价";
            this.btn_批量调整进价.Size = new System.Drawing.Size(100, 26);
            this.btn_批量调整进价.Text = "批量调整进价";
            this.btn_批量调整进价.Click += new System.EventHandler(this.btn_批量调整进价_Click);
            this.btn_保存售价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存售价.Location = new System.Drawing.Point(506, 36);
            this.btn_保存售价.Name = "btn_保存售价";
            this.btn_保存售价.Size = new System.Drawing.Size(100, 26);
            this.btn_保存售价.Text = "保存";
            this.btn_保存售价.Click += new System.EventHandler(this.btn_保存售价_Click);
            // 
            // dgv_售价
            // 
            this.dgv_售价.AllowUserToAddRows = false;
            this.dgv_售价.AllowUserToDeleteRows = false;
            this.dgv_售价.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_售价.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ck_dgvSelect, this.商品ID, this.分类, this.品名, this.规格, this.单位, this.dec_默认进价, this.售价, this.拼音码, this.条码, this.是否修改});
            this.dgv_售价.Location = new System.Drawing.Point(190, 68);
            this.dgv_售价.Name = "dgv_售价";
            this.dgv_售价.RowTemplate.Height = 23;
            this.dgv_售价.Size = new System.Drawing.Size(704, 446);
            this.dgv_售价.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_售价_CellValueChanged);
            this.dgv_售价.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_售价_DataError);
            this.ck_dgvSelect.HeaderText = "选择";
            this.ck_dgvSelect.Name = "ck_dgvSelect";
            this.ck_dgvSelect.Width = 40;
            this.ck_dgvSelect.TrueValue = "1";
            this.ck_dgvSelect.FalseValue = "0";
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Width = 60;
            this.商品ID.ReadOnly = true;
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.Width = 80;
            this.分类.ReadOnly = true;
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.Width = 160;
            this.品名.ReadOnly = true;
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.Width = 70;
            this.规格.ReadOnly = true;
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.Width = 50;
            this.单位.ReadOnly = true;
            this.dec_默认进价.DataPropertyName = "默认进价";
            this.dec_默认进价.HeaderText = "默认进价";
            this.dec_默认进价.Name = "dec_默认进价";
            this.dec_默认进价.Width = 80;
            this.售价.DataPropertyName = "售价";
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.售价.Width = 70;
            this.售价.ReadOnly = true;
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.Width = 70;
            this.拼音码.ReadOnly = true;
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.Width = 110;
            this.条码.ReadOnly = true;
            this.是否修改.HeaderText = "是否修改";
            this.是否修改.Name = "是否修改";
            this.是否修改.Width = 60;
            this.是否修改.Visible = false;
            // 
            // Frm_默认进价管理
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "Frm_默认进价管理";
            this.Text = "默认进价管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_默认进价管理_FormClosing);
            this.Load += new System.EventHandler(this.Frm_默认进价管理_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_售价)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
