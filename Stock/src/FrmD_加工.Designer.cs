namespace Stock
{
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dgv_原料 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_原料金额 = new Frame.MyControls.LableLine();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dgv_产品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_产品金额 = new Frame.MyControls.LableLine();
            this.btn_计算成本进价 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_加工数量 = new Frame.TextNumBox();
            this.btn_计算 = new DevComponents.DotNetBar.ButtonX();
            this.lb_按钮提示 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_加工后仓库 = new Common.MyComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cb_备注 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.库存ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工艺明细ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 10);
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.Text = "加工数量";
            this.labelX2.Name = "labelX2";
            // 
            // txt_加工数量
            // 
            this.txt_加工数量.Location = new System.Drawing.Point(85, 10);
            this.txt_加工数量.Size = new System.Drawing.Size(80, 23);
            this.txt_加工数量.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_加工数量.Text = "1";
            this.txt_加工数量.Name = "txt_加工数量";
            // 
            // btn_计算
            // 
            this.btn_计算.Location = new System.Drawing.Point(170, 10);
            this.btn_计算.Size = new System.Drawing.Size(70, 23);
            this.btn_计算.Text = "计算";
            this.btn_计算.Click += new System.EventHandler(this.btn_计算_Click);
            this.btn_计算.Name = "btn_计算";
            // 
            // lb_按钮提示
            // 
            this.lb_按钮提示.Location = new System.Drawing.Point(245, 10);
            this.lb_按钮提示.Size = new System.Drawing.Size(200, 23);
            this.lb_按钮提示.Text = "输入加工数量后按【计算】";
            this.lb_按钮提示.Name = "lb_按钮提示";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(450, 10);
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.Text = "加工后仓库";
            this.labelX3.Name = "labelX3";
            // 
            // cb_加工后仓库
            // 
            this.cb_加工后仓库.Location = new System.Drawing.Point(530, 10);
            this.cb_加工后仓库.Size = new System.Drawing.Size(130, 23);
            this.cb_加工后仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_加工后仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_加工后仓库.Name = "cb_加工后仓库";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 40);
            this.tableLayoutPanel2.Size = new System.Drawing.Size(880, 330);
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel_right, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Controls.Add(this.dgv_原料);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Name = "panel3";
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Size = new System.Drawing.Size(430, 26);
            this.panel6.Controls.Add(this.labelX5);
            this.panel6.Name = "panel6";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(3, 2);
            this.labelX5.Size = new System.Drawing.Size(200, 22);
            this.labelX5.Text = "加工前(原料)";
            this.labelX5.Name = "labelX5";
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Size = new System.Drawing.Size(430, 30);
            this.panel7.Controls.Add(this.labelX6);
            this.panel7.Controls.Add(this.txt_原料金额);
            this.panel7.Name = "panel7";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(3, 4);
            this.labelX6.Size = new System.Drawing.Size(70, 22);
            this.labelX6.Text = "原料金额";
            this.labelX6.Name = "labelX6";
            // 
            // txt_原料金额
            // 
            this.txt_原料金额.Location = new System.Drawing.Point(75, 4);
            this.txt_原料金额.Size = new System.Drawing.Size(150, 22);
            this.txt_原料金额.Name = "txt_原料金额";
            // 
            // dgv_原料
            // 
            this.dgv_原料.AllowUserToAddRows = false;
            this.dgv_原料.AllowUserToDeleteRows = false;
            this.dgv_原料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_原料.Name = "dgv_原料";
            this.dgv_原料.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID_原料,
            this.商品ID_原料,
            this.品名_原料,
            this.规格_原料,
            this.单位_原料,
            this.品牌_原料,
            this.数量_原料,
            this.进价_原料,
            this.批号_原料,
            this.仓库ID,
            this.仓库});
            // 
            // 库存ID_原料
            // 
            this.库存ID_原料.DataPropertyName = "";
            this.库存ID_原料.HeaderText = "库存ID";
            this.库存ID_原料.Name = "库存ID_原料";
            this.库存ID_原料.Visible = false;
            // 
            // 商品ID_原料
            // 
            this.商品ID_原料.DataPropertyName = "";
            this.商品ID_原料.HeaderText = "商品ID";
            this.商品ID_原料.Name = "商品ID_原料";
            this.商品ID_原料.Visible = false;
            // 
            // 品名_原料
            // 
            this.品名_原料.DataPropertyName = "";
            this.品名_原料.HeaderText = "品名";
            this.品名_原料.Name = "品名_原料";
            this.品名_原料.ReadOnly = true;
            // 
            // 规格_原料
            // 
            this.规格_原料.DataPropertyName = "";
            this.规格_原料.HeaderText = "规格";
            this.规格_原料.Name = "规格_原料";
            this.规格_原料.ReadOnly = true;
            // 
            // 单位_原料
            // 
            this.单位_原料.DataPropertyName = "";
            this.单位_原料.HeaderText = "单位";
            this.单位_原料.Name = "单位_原料";
            this.单位_原料.ReadOnly = true;
            // 
            // 品牌_原料
            // 
            this.品牌_原料.DataPropertyName = "";
            this.品牌_原料.HeaderText = "品牌";
            this.品牌_原料.Name = "品牌_原料";
            this.品牌_原料.ReadOnly = true;
            // 
            // 数量_原料
            // 
            this.数量_原料.DataPropertyName = "";
            this.数量_原料.HeaderText = "数量";
            this.数量_原料.Name = "数量_原料";
            this.数量_原料.ReadOnly = true;
            // 
            // 进价_原料
            // 
            this.进价_原料.DataPropertyName = "";
            this.进价_原料.HeaderText = "进价";
            this.进价_原料.Name = "进价_原料";
            // 
            // 批号_原料
            // 
            this.批号_原料.DataPropertyName = "";
            this.批号_原料.HeaderText = "批号";
            this.批号_原料.Name = "批号_原料";
            this.批号_原料.ReadOnly = true;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.Visible = false;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            // 
            // panel_right
            // 
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Controls.Add(this.dgv_产品);
            this.panel_right.Controls.Add(this.panel8);
            this.panel_right.Name = "panel_right";
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Size = new System.Drawing.Size(430, 26);
            this.panel8.Controls.Add(this.labelX7);
            this.panel8.Name = "panel8";
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(3, 2);
            this.labelX7.Size = new System.Drawing.Size(200, 22);
            this.labelX7.Text = "加工后(产品)";
            this.labelX7.Name = "labelX7";
            // 
            // dgv_产品
            // 
            this.dgv_产品.AllowUserToAddRows = false;
            this.dgv_产品.AllowUserToDeleteRows = false;
            this.dgv_产品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_产品.Name = "dgv_产品";
            this.dgv_产品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺明细ID_产品,
            this.商品ID_产品,
            this.品名_产品,
            this.规格_产品,
            this.单位_产品,
            this.品牌_产品,
            this.数量_产品,
            this.进价,
            this.批号,
            this.有效期_产品});
            // 
            // 工艺明细ID_产品
            // 
            this.工艺明细ID_产品.DataPropertyName = "工艺明细ID";
            this.工艺明细ID_产品.HeaderText = "工艺明细ID";
            this.工艺明细ID_产品.Name = "工艺明细ID_产品";
            this.工艺明细ID_产品.Visible = false;
            // 
            // 商品ID_产品
            // 
            this.商品ID_产品.DataPropertyName = "商品ID";
            this.商品ID_产品.HeaderText = "商品ID";
            this.商品ID_产品.Name = "商品ID_产品";
            this.商品ID_产品.Visible = false;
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
            this.单位_产品.DataPropertyName = "计量单位";
            this.单位_产品.HeaderText = "单位";
            this.单位_产品.Name = "单位_产品";
            this.单位_产品.ReadOnly = true;
            // 
            // 品牌_产品
            // 
            this.品牌_产品.DataPropertyName = "品牌";
            this.品牌_产品.HeaderText = "品牌";
            this.品牌_产品.Name = "品牌_产品";
            this.品牌_产品.ReadOnly = true;
            // 
            // 数量_产品
            // 
            this.数量_产品.DataPropertyName = "数量";
            this.数量_产品.HeaderText = "数量";
            this.数量_产品.Name = "数量_产品";
            this.数量_产品.ReadOnly = true;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // 有效期_产品
            // 
            this.有效期_产品.DataPropertyName = "有效期";
            this.有效期_产品.HeaderText = "有效期";
            this.有效期_产品.Name = "有效期_产品";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(470, 378);
            this.labelX1.Size = new System.Drawing.Size(70, 22);
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX1.Text = "产品金额";
            this.labelX1.Name = "labelX1";
            // 
            // txt_产品金额
            // 
            this.txt_产品金额.Location = new System.Drawing.Point(540, 378);
            this.txt_产品金额.Size = new System.Drawing.Size(150, 22);
            this.txt_产品金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_产品金额.Name = "txt_产品金额";
            // 
            // btn_计算成本进价
            // 
            this.btn_计算成本进价.Location = new System.Drawing.Point(700, 378);
            this.btn_计算成本进价.Size = new System.Drawing.Size(110, 23);
            this.btn_计算成本进价.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_计算成本进价.Text = "计算产品进价";
            this.btn_计算成本进价.Click += new System.EventHandler(this.btn_计算成本进价_Click);
            this.btn_计算成本进价.Name = "btn_计算成本进价";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 408);
            this.labelX4.Size = new System.Drawing.Size(50, 22);
            this.labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX4.Text = "备注";
            this.labelX4.Name = "labelX4";
            // 
            // cb_备注
            // 
            this.cb_备注.Location = new System.Drawing.Point(65, 408);
            this.cb_备注.Size = new System.Drawing.Size(200, 22);
            this.cb_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_备注.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_备注.Name = "cb_备注";
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(270, 408);
            this.btn_小资料.Size = new System.Drawing.Size(30, 22);
            this.btn_小资料.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_小资料.Name = "btn_小资料";
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(310, 410);
            this.lb_备注.Size = new System.Drawing.Size(40, 20);
            this.lb_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_备注.Text = "说明";
            this.lb_备注.Name = "lb_备注";
            // 
            // txt_备注
            // 
            this.txt_备注.Location = new System.Drawing.Point(350, 408);
            this.txt_备注.Size = new System.Drawing.Size(300, 22);
            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_备注.Name = "txt_备注";
            // 
            // lb_提示
            // 
            this.lb_提示.Location = new System.Drawing.Point(660, 410);
            this.lb_提示.Size = new System.Drawing.Size(230, 20);
            this.lb_提示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_提示.ForeColor = System.Drawing.Color.Red;
            this.lb_提示.Name = "lb_提示";
            // 
            // FrmD_加工
            // 
            this.ClientSize = new System.Drawing.Size(904, 530);
            this.panel_Main.Size = new System.Drawing.Size(904, 490);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.txt_加工数量);
            this.panel_Main.Controls.Add(this.btn_计算);
            this.panel_Main.Controls.Add(this.lb_按钮提示);
            this.panel_Main.Controls.Add(this.labelX3);
            this.panel_Main.Controls.Add(this.cb_加工后仓库);
            this.panel_Main.Controls.Add(this.tableLayoutPanel2);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.txt_产品金额);
            this.panel_Main.Controls.Add(this.btn_计算成本进价);
            this.panel_Main.Controls.Add(this.labelX4);
            this.panel_Main.Controls.Add(this.cb_备注);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.Text = "加工";
            this.lb_Caption.Text = "加工";
            this.Load += new System.EventHandler(this.FrmD_加工_Load);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.Name = "FrmD_加工";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
