namespace ItemsSetting
{
    public partial class Frm_JingYing : Frame.FrmBaseFrame
    {
        /// < summary >
        ///必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// < summary >
        ///清理所有正在使用的资源。
        /// </summary>
        ///<param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// < summary >
        ///设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收入或支出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否统计为费用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton_收入 = new System.Windows.Forms.RadioButton();
            this.radioButton_支出 = new System.Windows.Forms.RadioButton();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(756, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(627, 0);
            this.panel_Close.Size = new System.Drawing.Size(129, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(121, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(756, 40);
            this.lb_Caption.Text = "经营方式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.radioButton_支出);
            this.panel_Main.Controls.Add(this.radioButton_收入);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new System.Drawing.Size(756, 381);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 1;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Main.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.经营分类ID,
            this.收入或支出,
            this.名称,
            this.备注,
            this.是否统计为费用});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(12, 36);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(624, 332);
            this.dgv_Main.TabIndex = 4;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 经营分类ID
            // 
            this.经营分类ID.DataPropertyName = "经营分类ID";
            this.经营分类ID.HeaderText = "经营分类ID";
            this.经营分类ID.Name = "经营分类ID";
            this.经营分类ID.ReadOnly = true;
            this.经营分类ID.Visible = false;
            // 
            // 收入或支出
            // 
            this.收入或支出.DataPropertyName = "收入或支出";
            this.收入或支出.HeaderText = "收入或支出";
            this.收入或支出.Name = "收入或支出";
            this.收入或支出.ReadOnly = true;
            this.收入或支出.Width = 85;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 160;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 150;
            // 
            // 是否统计为费用
            // 
            this.是否统计为费用.DataPropertyName = "是否统计为费用";
            this.是否统计为费用.HeaderText = "是否统计为费用";
            this.是否统计为费用.Name = "是否统计为费用";
            this.是否统计为费用.ReadOnly = true;
            this.是否统计为费用.Width = 120;
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(642, 37);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 4;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(642, 66);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 4;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(642, 95);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 4;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // radioButton_收入
            // 
            this.radioButton_收入.AutoSize = true;
            this.radioButton_收入.Checked = true;
            this.radioButton_收入.Location = new System.Drawing.Point(12, 12);
            this.radioButton_收入.Name = "radioButton_收入";
            this.radioButton_收入.Size = new System.Drawing.Size(53, 18);
            this.radioButton_收入.TabIndex = 0;
            this.radioButton_收入.TabStop = true;
            this.radioButton_收入.Text = "收入";
            this.radioButton_收入.UseVisualStyleBackColor = true;
            this.radioButton_收入.CheckedChanged += new System.EventHandler(this.radioButton_收入_CheckedChanged);
            // 
            // radioButton_支出
            // 
            this.radioButton_支出.AutoSize = true;
            this.radioButton_支出.Location = new System.Drawing.Point(66, 12);
            this.radioButton_支出.Name = "radioButton_支出";
            this.radioButton_支出.Size = new System.Drawing.Size(53, 18);
            this.radioButton_支出.TabIndex = 1;
            this.radioButton_支出.Text = "支出";
            this.radioButton_支出.UseVisualStyleBackColor = true;
            this.radioButton_支出.CheckedChanged += new System.EventHandler(this.radioButton_支出_CheckedChanged);
            // 
            // Frm_JingYing
            // 
            this.ClientSize = new System.Drawing.Size(756, 421);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_JingYing";
            this.Text = "经营方式";
            this.Load += new System.EventHandler(this.Frm_JingYing_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private System.Windows.Forms.RadioButton radioButton_支出;
        private System.Windows.Forms.RadioButton radioButton_收入;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收入或支出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否统计为费用;
    }
}
