namespace Stock
{
    partial class FrmD_OutLib_Item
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_历史价 = new Frame.MyControls.LableLine();
            this.lb_历史价 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.txt_单位 = new Frame.MyControls.LableLine();
            this.txt_规格 = new Frame.MyControls.LableLine();
            this.txt_品牌 = new Frame.MyControls.LableLine();
            this.txt_品名 = new Frame.MyControls.LableLine();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_卖价 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgv_Libs = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销完日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Libs)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 360);
            this.panel_Bottom.Size = new System.Drawing.Size(545, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(304, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(545, 40);
            this.lb_Caption.Text = "出库确定";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(448, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(545, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Libs);
            this.panel_Main.Controls.Add(this.groupBox1);
            this.panel_Main.Controls.Add(this.txt_卖价);
            this.panel_Main.Controls.Add(this.txt_数量);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(545, 404);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_卖价, 0);
            this.panel_Main.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Libs, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_历史价);
            this.groupBox1.Controls.Add(this.lb_历史价);
            this.groupBox1.Controls.Add(this.txt_备注);
            this.groupBox1.Controls.Add(this.txt_单位);
            this.groupBox1.Controls.Add(this.txt_规格);
            this.groupBox1.Controls.Add(this.txt_品牌);
            this.groupBox1.Controls.Add(this.txt_品名);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 157);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品信息";
            // 
            // txt_历史价
            // 
            this.txt_历史价.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_历史价.Location = new System.Drawing.Point(81, 128);
            this.txt_历史价.Name = "txt_历史价";
            this.txt_历史价.Size = new System.Drawing.Size(391, 19);
            this.txt_历史价.TabIndex = 12;
            // 
            // lb_历史价
            // 
            this.lb_历史价.AutoSize = true;
            this.lb_历史价.Location = new System.Drawing.Point(29, 133);
            this.lb_历史价.Name = "lb_历史价";
            this.lb_历史价.Size = new System.Drawing.Size(49, 14);
            this.lb_历史价.TabIndex = 11;
            this.lb_历史价.Text = "历史价";
            // 
            // txt_备注
            // 
            this.txt_备注.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_备注.Location = new System.Drawing.Point(81, 98);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(229, 15);
            this.txt_备注.TabIndex = 17;
            // 
            // txt_单位
            // 
            this.txt_单位.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_单位.Location = new System.Drawing.Point(242, 61);
            this.txt_单位.Name = "txt_单位";
            this.txt_单位.Size = new System.Drawing.Size(68, 16);
            this.txt_单位.TabIndex = 18;
            // 
            // txt_规格
            // 
            this.txt_规格.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_规格.Location = new System.Drawing.Point(81, 61);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(111, 16);
            this.txt_规格.TabIndex = 23;
            // 
            // txt_品牌
            // 
            this.txt_品牌.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品牌.Location = new System.Drawing.Point(372, 99);
            this.txt_品牌.Name = "txt_品牌";
            this.txt_品牌.Size = new System.Drawing.Size(100, 16);
            this.txt_品牌.TabIndex = 22;
            // 
            // txt_品名
            // 
            this.txt_品名.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品名.Location = new System.Drawing.Point(81, 25);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(229, 16);
            this.txt_品名.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 12;
            this.label10.Text = "备　　注";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 10;
            this.label8.Text = "单　位";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(335, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 11;
            this.label9.Text = "品　牌";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "规格型号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "产品名称";
            // 
            // txt_数量
            // 
            this.txt_数量.allowDown = true;
            this.txt_数量.allowEnter = true;
            this.txt_数量.AllowNegative = true;
            this.txt_数量.allowUp = true;
            this.txt_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.txt_数量.Border.Class = "TextBoxBorder";
            this.txt_数量.DecimalPlaces = 4;
            this.txt_数量.FocusHighlightEnabled = true;
            this.txt_数量.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_数量.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量.Location = new System.Drawing.Point(67, 331);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(100, 23);
            this.txt_数量.TabIndex = 1;
            this.txt_数量.TextChanged += new System.EventHandler(this.txt_数量_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 335);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "销 售 价";
            // 
            // txt_卖价
            // 
            this.txt_卖价.allowDown = true;
            this.txt_卖价.allowEnter = true;
            this.txt_卖价.AllowNegative = true;
            this.txt_卖价.allowUp = true;
            this.txt_卖价.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.txt_卖价.Border.Class = "TextBoxBorder";
            this.txt_卖价.DecimalPlaces = 4;
            this.txt_卖价.FocusHighlightEnabled = true;
            this.txt_卖价.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_卖价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_卖价.Location = new System.Drawing.Point(245, 331);
            this.txt_卖价.Name = "txt_卖价";
            this.txt_卖价.Size = new System.Drawing.Size(100, 23);
            this.txt_卖价.TabIndex = 2;
            this.txt_卖价.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_卖价_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 335);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "待出库";
            // 
            // dgv_Libs
            // 
            this.dgv_Libs.AllowUserToAddRows = false;
            this.dgv_Libs.AllowUserToDeleteRows = false;
            this.dgv_Libs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Libs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Libs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Libs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.dataGridViewTextBoxColumn1,
            this.仓库ID,
            this.仓库名称,
            this.进价,
            this.数量,
            this.批号,
            this.入库日期,
            this.销完日期,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Libs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Libs.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Libs.Location = new System.Drawing.Point(0, 163);
            this.dgv_Libs.MultiSelect = false;
            this.dgv_Libs.Name = "dgv_Libs";
            this.dgv_Libs.ReadOnly = true;
            this.dgv_Libs.RowHeadersWidth = 25;
            this.dgv_Libs.RowTemplate.Height = 23;
            this.dgv_Libs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Libs.Size = new System.Drawing.Size(545, 162);
            this.dgv_Libs.TabIndex = 0;
            this.dgv_Libs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Libs_KeyDown);
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "批号";
            this.dataGridViewTextBoxColumn1.HeaderText = "批号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "f2";
            this.进价.DefaultCellStyle = dataGridViewCellStyle3;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.Visible = false;
            this.进价.Width = 70;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "f2";
            this.数量.DefaultCellStyle = dataGridViewCellStyle4;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 70;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "yyyy年M月d日";
            this.入库日期.DefaultCellStyle = dataGridViewCellStyle5;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            this.入库日期.Width = 85;
            // 
            // 销完日期
            // 
            this.销完日期.DataPropertyName = "销完日期";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "yyyy年M月d日";
            this.销完日期.DefaultCellStyle = dataGridViewCellStyle6;
            this.销完日期.HeaderText = "销完日期";
            this.销完日期.Name = "销完日期";
            this.销完日期.ReadOnly = true;
            this.销完日期.Visible = false;
            this.销完日期.Width = 85;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 130;
            // 
            // FrmD_OutLib_Item
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(545, 444);
            this.KeyPreview = true;
            this.Name = "FrmD_OutLib_Item";
            this.Text = "OutLib_Item";
            this.Load += new System.EventHandler(this.FrmD_OutLib_Item_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_OutLib_Item_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Libs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Frame.TextNumBox txt_数量;
        private Frame.TextNumBox txt_卖价;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Libs;
        private Frame.MyControls.LableLine txt_历史价;
        private System.Windows.Forms.Label lb_历史价;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_单位;
        private Frame.MyControls.LableLine txt_规格;
        private Frame.MyControls.LableLine txt_品牌;
        private Frame.MyControls.LableLine txt_品名;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销完日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        
    }
}
