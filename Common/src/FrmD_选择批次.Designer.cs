namespace Common
{
    partial class FrmD_选择批次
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
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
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
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择批次";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_NowLib);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_NowLib, 0);
            // 
            // dgv_NowLib
            // 
            this.dgv_NowLib.AllowDrop = true;
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.AllowUserToOrderColumns = true;
            this.dgv_NowLib.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_NowLib.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.仓库ID,
            this.供应商ID,
            this.仓库,
            this.数量,
            this.单位,
            this.批号,
            this.供应商,
            this.有效期,
            this.入库日期});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_NowLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_NowLib.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_NowLib.HighlightSelectedColumnHeaders = false;
            this.dgv_NowLib.Location = new System.Drawing.Point(0, 0);
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.ReadOnly = true;
            this.dgv_NowLib.RowHeadersWidth = 25;
            this.dgv_NowLib.RowTemplate.Height = 23;
            this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NowLib.Size = new System.Drawing.Size(598, 259);
            this.dgv_NowLib.TabIndex = 33;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库名称";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            this.仓库.Visible = false;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "0.######";
            this.数量.DefaultCellStyle = dataGridViewCellStyle3;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 80;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.有效期.DefaultCellStyle = dataGridViewCellStyle4;
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.ReadOnly = true;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            this.入库日期.DefaultCellStyle = dataGridViewCellStyle5;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            // 
            // FrmD_选择批次
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 343);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_选择批次";
            this.Text = "选择批次";
            this.Load += new System.EventHandler(this.FrmD_选择批次_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
    }
}
