namespace Finance
{
    partial class FrmD_往来记录_定位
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.付款记录ID_dgv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款或付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Size = new System.Drawing.Size(781, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(540, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(781, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(691, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(781, 40);
            this.lb_Caption.Text = "往来记录定位";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_明细);
            this.panel_Main.Size = new System.Drawing.Size(781, 303);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_明细, 0);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_明细.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.付款记录ID_dgv,
            this.单位ID,
            this.收款或付款,
            this.来源,
            this.单据号,
            this.日期,
            this.金额,
            this.优惠额,
            this.付款方式,
            this.付款人,
            this.收款人,
            this.操作员,
            this.备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_明细.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_明细.Location = new System.Drawing.Point(0, 0);
            this.dgv_明细.MultiSelect = false;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 25;
            this.dgv_明细.RowTemplate.Height = 23;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.Size = new System.Drawing.Size(781, 259);
            this.dgv_明细.TabIndex = 7;
            // 
            // 付款记录ID_dgv
            // 
            this.付款记录ID_dgv.DataPropertyName = "付款记录ID";
            this.付款记录ID_dgv.HeaderText = "付款记录ID";
            this.付款记录ID_dgv.Name = "付款记录ID_dgv";
            this.付款记录ID_dgv.ReadOnly = true;
            this.付款记录ID_dgv.Visible = false;
            // 
            // 单位ID
            // 
            this.单位ID.DataPropertyName = "单位ID";
            this.单位ID.HeaderText = "单位ID";
            this.单位ID.Name = "单位ID";
            this.单位ID.ReadOnly = true;
            this.单位ID.Visible = false;
            // 
            // 收款或付款
            // 
            this.收款或付款.DataPropertyName = "收款或付款";
            this.收款或付款.HeaderText = "收款或付款";
            this.收款或付款.Name = "收款或付款";
            this.收款或付款.ReadOnly = true;
            this.收款或付款.Visible = false;
            // 
            // 来源
            // 
            this.来源.DataPropertyName = "来源";
            this.来源.HeaderText = "来源";
            this.来源.Name = "来源";
            this.来源.ReadOnly = true;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.金额.DefaultCellStyle = dataGridViewCellStyle4;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            // 
            // 优惠额
            // 
            this.优惠额.DataPropertyName = "优惠额";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.优惠额.DefaultCellStyle = dataGridViewCellStyle5;
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            this.优惠额.ReadOnly = true;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            // 
            // 付款人
            // 
            this.付款人.DataPropertyName = "付款人";
            this.付款人.HeaderText = "付款人";
            this.付款人.Name = "付款人";
            this.付款人.ReadOnly = true;
            // 
            // 收款人
            // 
            this.收款人.DataPropertyName = "收款人";
            this.收款人.HeaderText = "收款人";
            this.收款人.Name = "收款人";
            this.收款人.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // FrmD_往来记录_定位
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 343);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_往来记录_定位";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_往来记录_定位_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID_dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款或付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
