namespace Common
{
    partial class Frm_CustomerType
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.顾客类型ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "顾客类型";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(642, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(513, 0);
            this.panel_Close.Size = new System.Drawing.Size(129, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(14, 8);
            this.btn_Close.Size = new System.Drawing.Size(100, 25);
            // 
            // dgv_Main
            // 
            dgv_Main.AllowUserToAddRows = false;
            dgv_Main.AllowUserToDeleteRows = false;
            dgv_Main.AllowUserToResizeRows = false;
            dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客类型ID,
            this.类型名称,
            this.折扣,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dgv_Main.Location = new System.Drawing.Point(12, 3);
            dgv_Main.MultiSelect = false;
            dgv_Main.Name = "dgv_Main";
            dgv_Main.ReadOnly = true;
            dgv_Main.RowHeadersWidth = 25;
            dgv_Main.RowTemplate.Height = 23;
            dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.Size = new System.Drawing.Size(500, 268);
            dgv_Main.TabIndex = 1;
            dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(527, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(527, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(527, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // 顾客类型ID
            // 
            this.顾客类型ID.DataPropertyName = "顾客类型ID";
            this.顾客类型ID.HeaderText = "顾客类型ID";
            this.顾客类型ID.Name = "顾客类型ID";
            this.顾客类型ID.ReadOnly = true;
            this.顾客类型ID.Visible = false;
            // 
            // 类型名称
            // 
            this.类型名称.DataPropertyName = "类型名称";
            this.类型名称.HeaderText = "类型名称";
            this.类型名称.Name = "类型名称";
            this.类型名称.ReadOnly = true;
            this.类型名称.Width = 150;
            // 
            // 折扣
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.折扣.DefaultCellStyle = dataGridViewCellStyle3;
            this.折扣.DataPropertyName = "折扣";
            this.折扣.HeaderText = "折扣";
            this.折扣.Name = "折扣";
            this.折扣.ReadOnly = true;
            this.折扣.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 200;
            // 
            // Frm_CustomerType
            // 
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Name = "Frm_CustomerType";
            this.Text = "顾客类型";
            this.Load += new System.EventHandler(this.Frm_CustomerType_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
