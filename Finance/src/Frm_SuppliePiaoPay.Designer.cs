namespace Finance
{
    partial class Frm_SuppliePiaoPay
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法（按已声明的控件和已有的事件处理程序写出）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_付款 = new DevComponents.DotNetBar.ButtonX();
            this.chk_日期 = new System.Windows.Forms.CheckBox();
            this.dtp_日期 = new Common.DateInterval();
            this.btn_查询票 = new DevComponents.DotNetBar.ButtonX();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_出库方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateInterval1 = new Common.DateInterval();
            this.chk_显示完全付款的票 = new System.Windows.Forms.CheckBox();
            this.采购入库 = new DevComponents.Editors.ComboItem();
            this.采购退货 = new DevComponents.Editors.ComboItem();
            this.tc_Pay = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_Piao = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_Init = new DevComponents.DotNetBar.TabItem();
            this.txt_期初优惠额 = new Frame.MyControls.LableLine();
            this.txt_期初欠款额 = new Frame.MyControls.LableLine();
            this.txt_期初已付额 = new Frame.MyControls.LableLine();
            this.txt_期初应付额 = new Frame.MyControls.LableLine();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_对期初付款 = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.全部 = new DevComponents.Editors.ComboItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_PayFor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_合计PayFor = new Frame.TextBoxLine();
            this.check_All1 = new Frame.Check_All();
            this.dgv_明细Excel = new System.Windows.Forms.DataGridView();
            this.btn_销售明细菜单 = new DevComponents.DotNetBar.ButtonX();
            this.menu_明细菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出明细ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_Pay
            // 
            this.tc_Pay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Pay.Size = new System.Drawing.Size(891, 573);
            this.tc_Pay.Name = "tc_Pay";
            this.tc_Pay.TabIndex = 0;
            this.panel_Main.Controls.Add(this.tc_Pay);
            // 
            // panelEx1
            // 
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Size = new System.Drawing.Size(900, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Visible = false;
            this.panel_Main.Controls.Add(this.panelEx1);
            // 
            // chk_日期
            // 
            this.chk_日期.Location = new System.Drawing.Point(8, 8);
            this.chk_日期.Size = new System.Drawing.Size(130, 24);
            this.chk_日期.Name = "chk_日期";
            this.chk_日期.Text = "日期";
            this.chk_日期.TabIndex = 2;
            this.tabControlPanel1.Controls.Add(this.chk_日期);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Location = new System.Drawing.Point(144, 8);
            this.dtp_日期.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.TabIndex = 3;
            this.tabControlPanel1.Controls.Add(this.dtp_日期);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(480, 8);
            this.label1.Size = new System.Drawing.Size(50, 22);
            this.label1.Name = "label1";
            this.label1.Text = "票号：";
            this.label1.TabIndex = 4;
            this.tabControlPanel1.Controls.Add(this.label1);
            // 
            // txt_票号
            // 
            this.txt_票号.Location = new System.Drawing.Point(536, 8);
            this.txt_票号.Size = new System.Drawing.Size(130, 24);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.TabIndex = 5;
            this.tabControlPanel1.Controls.Add(this.txt_票号);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(672, 8);
            this.label7.Size = new System.Drawing.Size(70, 22);
            this.label7.Name = "label7";
            this.label7.Text = "入库方式：";
            this.label7.TabIndex = 6;
            this.tabControlPanel1.Controls.Add(this.label7);
            // 
            // cb_出库方式
            // 
            this.cb_出库方式.Location = new System.Drawing.Point(748, 8);
            this.cb_出库方式.Size = new System.Drawing.Size(130, 24);
            this.cb_出库方式.Name = "cb_出库方式";
            this.cb_出库方式.TabIndex = 7;
            this.tabControlPanel1.Controls.Add(this.cb_出库方式);
            // 
            // chk_显示完全付款的票
            // 
            this.chk_显示完全付款的票.Location = new System.Drawing.Point(8, 42);
            this.chk_显示完全付款的票.Size = new System.Drawing.Size(130, 24);
            this.chk_显示完全付款的票.Name = "chk_显示完全付款的票";
            this.chk_显示完全付款的票.Text = "显示完全付款的票";
            this.chk_显示完全付款的票.TabIndex = 8;
            this.tabControlPanel1.Controls.Add(this.chk_显示完全付款的票);
            // 
            // btn_查询票
            // 
            this.btn_查询票.Location = new System.Drawing.Point(144, 42);
            this.btn_查询票.Size = new System.Drawing.Size(90, 28);
            this.btn_查询票.Name = "btn_查询票";
            this.btn_查询票.Text = "查询";
            this.btn_查询票.TabIndex = 9;
            this.tabControlPanel1.Controls.Add(this.btn_查询票);
            // 
            // btn_付款
            // 
            this.btn_付款.Location = new System.Drawing.Point(8, 76);
            this.btn_付款.Size = new System.Drawing.Size(90, 28);
            this.btn_付款.Name = "btn_付款";
            this.btn_付款.Text = "对选中票付款";
            this.btn_付款.TabIndex = 10;
            this.tabControlPanel1.Controls.Add(this.btn_付款);
            // 
            // btn_采购明细
            // 
            this.btn_采购明细.Location = new System.Drawing.Point(104, 76);
            this.btn_采购明细.Size = new System.Drawing.Size(90, 28);
            this.btn_采购明细.Name = "btn_采购明细";
            this.btn_采购明细.Text = "采购明细";
            this.btn_采购明细.TabIndex = 11;
            this.tabControlPanel1.Controls.Add(this.btn_采购明细);
            // 
            // btn_销售明细菜单
            // 
            this.btn_销售明细菜单.Location = new System.Drawing.Point(200, 76);
            this.btn_销售明细菜单.Size = new System.Drawing.Size(90, 28);
            this.btn_销售明细菜单.Name = "btn_销售明细菜单";
            this.btn_销售明细菜单.Text = "明细▼";
            this.btn_销售明细菜单.TabIndex = 12;
            this.tabControlPanel1.Controls.Add(this.btn_销售明细菜单);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(296, 76);
            this.label8.Size = new System.Drawing.Size(50, 22);
            this.label8.Name = "label8";
            this.label8.Text = "全选：";
            this.label8.TabIndex = 13;
            this.tabControlPanel1.Controls.Add(this.label8);
            // 
            // check_All1
            // 
            this.check_All1.Location = new System.Drawing.Point(352, 76);
            this.check_All1.Size = new System.Drawing.Size(60, 24);
            this.check_All1.Name = "check_All1";
            this.check_All1.TabIndex = 14;
            this.tabControlPanel1.Controls.Add(this.check_All1);
            // 
            // dgv_PayFor
            // 
            this.dgv_PayFor.Location = new System.Drawing.Point(8, 110);
            this.dgv_PayFor.Size = new System.Drawing.Size(880, 400);
            this.dgv_PayFor.Name = "dgv_PayFor";
            this.dgv_PayFor.TabIndex = 15;
            this.dgv_PayFor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_PayFor.AllowUserToAddRows = false;
            this.dgv_PayFor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabControlPanel1.Controls.Add(this.dgv_PayFor);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 516);
            this.label3.Size = new System.Drawing.Size(50, 22);
            this.label3.Name = "label3";
            this.label3.Text = "合计：";
            this.label3.TabIndex = 16;
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControlPanel1.Controls.Add(this.label3);
            // 
            // txt_合计PayFor
            // 
            this.txt_合计PayFor.Location = new System.Drawing.Point(64, 516);
            this.txt_合计PayFor.Size = new System.Drawing.Size(600, 24);
            this.txt_合计PayFor.Name = "txt_合计PayFor";
            this.txt_合计PayFor.TabIndex = 17;
            this.txt_合计PayFor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControlPanel1.Controls.Add(this.txt_合计PayFor);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(670, 516);
            this.dgvToolButton2.Size = new System.Drawing.Size(90, 28);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.TabIndex = 18;
            this.dgvToolButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControlPanel1.Controls.Add(this.dgvToolButton2);
            // 
            // dgv_明细Excel
            // 
            this.dgv_明细Excel.Location = new System.Drawing.Point(766, 516);
            this.dgv_明细Excel.Size = new System.Drawing.Size(10, 10);
            this.dgv_明细Excel.Name = "dgv_明细Excel";
            this.dgv_明细Excel.TabIndex = 19;
            this.dgv_明细Excel.Visible = false;
            this.tabControlPanel1.Controls.Add(this.dgv_明细Excel);
            // 
            // dateInterval1
            // 
            this.dateInterval1.Location = new System.Drawing.Point(782, 516);
            this.dateInterval1.Size = new System.Drawing.Size(10, 10);
            this.dateInterval1.Name = "dateInterval1";
            this.dateInterval1.TabIndex = 20;
            this.dateInterval1.Visible = false;
            this.tabControlPanel1.Controls.Add(this.dateInterval1);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.Name = "label2";
            this.label2.Text = "期初应付额：";
            this.label2.TabIndex = 21;
            this.tabControlPanel2.Controls.Add(this.label2);
            // 
            // txt_期初应付额
            // 
            this.txt_期初应付额.Location = new System.Drawing.Point(104, 8);
            this.txt_期初应付额.Size = new System.Drawing.Size(130, 24);
            this.txt_期初应付额.Name = "txt_期初应付额";
            this.txt_期初应付额.TabIndex = 22;
            this.tabControlPanel2.Controls.Add(this.txt_期初应付额);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 38);
            this.label4.Size = new System.Drawing.Size(90, 22);
            this.label4.Name = "label4";
            this.label4.Text = "期初已付额：";
            this.label4.TabIndex = 23;
            this.tabControlPanel2.Controls.Add(this.label4);
            // 
            // txt_期初已付额
            // 
            this.txt_期初已付额.Location = new System.Drawing.Point(104, 38);
            this.txt_期初已付额.Size = new System.Drawing.Size(130, 24);
            this.txt_期初已付额.Name = "txt_期初已付额";
            this.txt_期初已付额.TabIndex = 24;
            this.tabControlPanel2.Controls.Add(this.txt_期初已付额);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 68);
            this.label5.Size = new System.Drawing.Size(90, 22);
            this.label5.Name = "label5";
            this.label5.Text = "期初优惠额：";
            this.label5.TabIndex = 25;
            this.tabControlPanel2.Controls.Add(this.label5);
            // 
            // txt_期初优惠额
            // 
            this.txt_期初优惠额.Location = new System.Drawing.Point(104, 68);
            this.txt_期初优惠额.Size = new System.Drawing.Size(130, 24);
            this.txt_期初优惠额.Name = "txt_期初优惠额";
            this.txt_期初优惠额.TabIndex = 26;
            this.tabControlPanel2.Controls.Add(this.txt_期初优惠额);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 98);
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.Name = "label6";
            this.label6.Text = "期初欠款额：";
            this.label6.TabIndex = 27;
            this.tabControlPanel2.Controls.Add(this.label6);
            // 
            // txt_期初欠款额
            // 
            this.txt_期初欠款额.Location = new System.Drawing.Point(104, 98);
            this.txt_期初欠款额.Size = new System.Drawing.Size(130, 24);
            this.txt_期初欠款额.Name = "txt_期初欠款额";
            this.txt_期初欠款额.TabIndex = 28;
            this.tabControlPanel2.Controls.Add(this.txt_期初欠款额);
            // 
            // btn_对期初付款
            // 
            this.btn_对期初付款.Location = new System.Drawing.Point(8, 128);
            this.btn_对期初付款.Size = new System.Drawing.Size(160, 28);
            this.btn_对期初付款.Name = "btn_对期初付款";
            this.btn_对期初付款.Text = "对期初欠款付款";
            this.btn_对期初付款.TabIndex = 29;
            this.tabControlPanel2.Controls.Add(this.btn_对期初付款);
            // tp_Piao
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(891, 547);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tp_Piao;
            this.tp_Piao.AttachedControl = this.tabControlPanel1;
            this.tp_Piao.Name = "tp_Piao";
            this.tp_Piao.Text = "采购票据";
            this.tc_Pay.Controls.Add(this.tabControlPanel1);
            this.tc_Pay.Tabs.Add(this.tp_Piao);
            // tp_Init
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(891, 547);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tp_Init;
            this.tp_Init.AttachedControl = this.tabControlPanel2;
            this.tp_Init.Name = "tp_Init";
            this.tp_Init.Text = "期初应付";
            this.tc_Pay.Controls.Add(this.tabControlPanel2);
            this.tc_Pay.Tabs.Add(this.tp_Init);
            // 选中
            this.选中.DataPropertyName = "选中";
            this.选中.HeaderText = "选中";
            this.选中.Name = "chk";
            this.选中.TrueValue = 1;
            this.选中.FalseValue = 0;
            // 入库票ID
            this.入库票ID.DataPropertyName = "入库票ID";
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "票ID";
            // 日期
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            // 票号
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            // 单据号
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            // 入库金额
            this.入库金额.DataPropertyName = "入库金额";
            this.入库金额.HeaderText = "入库金额";
            this.入库金额.Name = "入库金额";
            // 付款额
            this.付款额.DataPropertyName = "付款额";
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            // 欠款额
            this.欠款额.DataPropertyName = "欠款额";
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            // 优惠额
            this.优惠额.DataPropertyName = "优惠额";
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            // 入库方式
            this.入库方式.DataPropertyName = "入库方式";
            this.入库方式.HeaderText = "入库方式";
            this.入库方式.Name = "入库方式";
            // 付款方式
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            // 采购员
            this.采购员.DataPropertyName = "采购员";
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            // 品种数
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            // 备注1
            this.备注1.DataPropertyName = "备注1";
            this.备注1.HeaderText = "备注1";
            this.备注1.Name = "备注1";
            this.dgv_PayFor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.选中, this.入库票ID, this.日期, this.票号, this.单据号, this.入库金额, this.付款额, this.欠款额, this.优惠额, this.入库方式, this.付款方式, this.采购员, this.品种数, this.备注1 });
            this.全部.Text = "全部";
            this.采购入库.Text = "采购入库";
            this.采购退货.Text = "采购退货";
            this.cb_出库方式.Items.AddRange(new object[] { this.全部, this.采购入库, this.采购退货 });
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Text = "打印";
            this.导出明细ExcelToolStripMenuItem.Name = "导出明细ExcelToolStripMenuItem";
            this.导出明细ExcelToolStripMenuItem.Text = "导出明细Excel";
            this.menu_明细菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.打印ToolStripMenuItem, this.导出明细ExcelToolStripMenuItem });
            this.menu_明细菜单.Name = "menu_明细菜单";
            this.saveFileDialog.Filter = "Excel 文件|*.xls";
            this.dgvToolButton2.dgv_Using = this.dgv_PayFor;
            this.Load += new System.EventHandler(this.Frm_SuppliePiaoPay_Load);
            this.btn_对期初付款.Click += new System.EventHandler(this.btn_对期初付款_Click);
            this.btn_查询票.Click += new System.EventHandler(this.btn_查询票_Click);
            this.btn_付款.Click += new System.EventHandler(this.btn_对所有票付款_Click);
            this.chk_日期.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_SuppliePiaoPay_FormClosed);
            this.btn_采购明细.Click += new System.EventHandler(this.btn_采购明细_Click);
            this.dgv_PayFor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PayFor_CellDoubleClick);
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            this.导出明细ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出明细ExcelToolStripMenuItem_Click);
            this.btn_销售明细菜单.Click += new System.EventHandler(this.btn_销售明细菜单_Click);
            // 
            // Frm_SuppliePiaoPay
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.lb_Caption.Text = "供应商票据及付款";
            this.Name = "Frm_SuppliePiaoPay";
            this.Text = "供应商票据及付款";
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
