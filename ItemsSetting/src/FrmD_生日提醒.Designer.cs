namespace ItemsSetting
{
    partial class FrmD_生日提醒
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pointsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle openDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_邻近日期 = new Common.MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开户日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(-101, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(-207, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.dgvToolButton1);
            this.panel_Bottom.Controls.Add(this.txt_合计);
            this.panel_Bottom.Controls.Add(this.label2);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 312);
            this.panel_Bottom.Size = new System.Drawing.Size(701, 36);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label2, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.dgvToolButton1, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(691, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(10, 36);
            // 
            // btn_Close
            // 
            this.btn_Close.Visible = true;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(701, 40);
            this.lb_Caption.Text = "生日提醒";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(604, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(701, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.cb_邻近日期);
            this.panel_Main.Size = new System.Drawing.Size(701, 348);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.cb_邻近日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "邻近日期：";
            // 
            // cb_邻近日期
            // 
            this.cb_邻近日期.Add_Space = false;
            this.cb_邻近日期.allowDown = true;
            this.cb_邻近日期.allowEnter = true;
            this.cb_邻近日期.allowUp = true;
            this.cb_邻近日期.ContentType = Common.EnumContentType.none;
            this.cb_邻近日期.DisplayMember = "Text";
            this.cb_邻近日期.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_邻近日期.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_邻近日期.FormattingEnabled = true;
            this.cb_邻近日期.ItemHeight = 17;
            this.cb_邻近日期.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cb_邻近日期.Location = new System.Drawing.Point(81, 5);
            this.cb_邻近日期.Name = "cb_邻近日期";
            this.cb_邻近日期.option = "";
            this.cb_邻近日期.Size = new System.Drawing.Size(105, 23);
            this.cb_邻近日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_邻近日期.TabIndex = 7;
            this.cb_邻近日期.SelectedIndexChanged += new System.EventHandler(this.cb_邻近日期_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "7天内";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "30天内";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.顾客类型,
            this.积分,
            this.生日,
            this.所属区域,
            this.已停用,
            this.拼音码,
            this.条码,
            this.开户日期,
            this.证件号码,
            this.联系电话,
            this.顾客地址,
            this.顾客备注});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = defaultCellStyle;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(3, 34);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(698, 284);
            this.dgv_Main.TabIndex = 8;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            this.顾客ID.Width = 5;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 140;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            this.顾客类型.Width = 85;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            pointsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            pointsCellStyle.Format = "N2";
            pointsCellStyle.NullValue = null;
            this.积分.DefaultCellStyle = pointsCellStyle;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 70;
            // 
            // 生日
            // 
            this.生日.DataPropertyName = "生日";
            this.生日.HeaderText = "生日";
            this.生日.Name = "生日";
            this.生日.ReadOnly = true;
            this.生日.Width = 80;
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            this.所属区域.ReadOnly = true;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.Width = 55;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 70;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 90;
            // 
            // 开户日期
            // 
            this.开户日期.DataPropertyName = "开户日期";
            openDateCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            openDateCellStyle.Format = "yyyy-MM-dd";
            this.开户日期.DefaultCellStyle = openDateCellStyle;
            this.开户日期.HeaderText = "开户日期";
            this.开户日期.Name = "开户日期";
            this.开户日期.ReadOnly = true;
            this.开户日期.Width = 80;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            this.证件号码.Width = 140;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.Width = 70;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "合计：";
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(40, 14);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(570, 17);
            this.txt_合计.TabIndex = 32;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(617, 8);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dgvToolButton1.TabIndex = 33;
            this.dgvToolButton1.Text = "导出";
            // 
            // FrmD_生日提醒
            // 
            this.ClientSize = new System.Drawing.Size(701, 388);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_生日提醒";
            this.Text = "生日提醒";
            this.Load += new System.EventHandler(this.FrmD_生日提醒_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private Common.MyComboBox cb_邻近日期;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label2;
        private Frame.TextBoxLine txt_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
    }
}
