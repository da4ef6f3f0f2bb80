using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_采购排行榜
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.Tree_Goods_商品排行 = new Common.GoodsTree();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_商品排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_商品排行 = new Frame.TextBoxLine(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_商品排行 = new Common.DateInterval();
            this.btn_查询_商品排行 = new DevComponents.DotNetBar.ButtonX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_分类排行 = new Common.DateInterval();
            this.btn_查询_分类排行 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txt_分类排行 = new Frame.TextBoxLine(this.components);
            this.dgv_分类排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TreeGoods_分类排行 = new Common.GoodsTree();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_供应商排行 = new Common.DateInterval();
            this.btn_查询_供应商排行 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.dgv_供应商排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txt_供应商排行 = new Frame.TextBoxLine(this.components);
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购量_供应商排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvToolButton_票 = new Frame.MyControls.dgvToolButton(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txt_合计票 = new Frame.TextBoxLine(this.components);
            this.入库票ID_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_明细 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购量_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购额_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtp_供应商排行_票 = new Common.DateInterval();
            this.dtp_分类排行_帐 = new Common.DateInterval();
            this.dgvToolButton5 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计分类排行帐 = new Frame.TextBoxLine(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.rb_列明细 = new System.Windows.Forms.RadioButton();
            this.rb_列票 = new System.Windows.Forms.RadioButton();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.商品ID_供应商排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            // 
            // tabControl1
            // 
            // 
            // Tree_Goods_商品排行
            // 
            // 
            // dgvToolButton2
            // 
            // 
            // dgv_商品排行
            // 
            // 
            // label3
            // 
            // 
            // txt_商品排行
            // 
            // 
            // dtp_商品排行
            // 
            // 
            // btn_查询_商品排行
            // 
            // 
            // dtp_分类排行
            // 
            // 
            // btn_查询_分类排行
            // 
            // 
            // label1
            // 
            // 
            // dgvToolButton1
            // 
            // 
            // label4
            // 
            // 
            // txt_分类排行
            // 
            // 
            // dgv_分类排行
            // 
            // 
            // TreeGoods_分类排行
            // 
            // 
            // dtp_供应商排行
            // 
            // 
            // btn_查询_供应商排行
            // 
            // 
            // label6
            // 
            // 
            // dgv_供应商排行
            // 
            // 
            // dgvToolButton3
            // 
            // 
            // label5
            // 
            // 
            // txt_供应商排行
            // 
            // 
            // dgv_票
            // 
            // 
            // dgvToolButton_票
            // 
            // 
            // label7
            // 
            // 
            // txt_合计票
            // 
            // 
            // dgv_全部明细
            // 
            // 
            // dtp_供应商排行_票
            // 
            // 
            // dtp_分类排行_帐
            // 
            // 
            // dgvToolButton5
            // 
            // 
            // txt_合计分类排行帐
            // 
            // 
            // label8
            // 
            // 
            // rb_列明细
            // 
            // 
            // rb_列票
            // 
            // 
            // dgv_明细
            // 
            // 
            // dgvToolButton_明细
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "采购排行榜";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Size = new System.Drawing.Size(90, 24);
            this.label2.Name = "label2";
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(830, 495);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(830, 469);
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods_商品排行);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel1.Controls.Add(this.dgv_商品排行);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.txt_商品排行);
            this.tabControlPanel1.Controls.Add(this.dtp_商品排行);
            this.tabControlPanel1.Controls.Add(this.btn_查询_商品排行);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // Tree_Goods_商品排行
            // 
            this.Tree_Goods_商品排行.Location = new System.Drawing.Point(3, 198);
            this.Tree_Goods_商品排行.Size = new System.Drawing.Size(824, 132);
            this.Tree_Goods_商品排行.Name = "Tree_Goods_商品排行";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(99, 3);
            this.dgvToolButton2.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton2.Name = "dgvToolButton2";
            // 
            // dgv_商品排行
            // 
            this.dgv_商品排行.Location = new System.Drawing.Point(3, 333);
            this.dgv_商品排行.Size = new System.Drawing.Size(824, 132);
            this.dgv_商品排行.Name = "dgv_商品排行";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(205, 3);
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Name = "label3";
            // 
            // txt_商品排行
            // 
            this.txt_商品排行.Location = new System.Drawing.Point(301, 3);
            this.txt_商品排行.Size = new System.Drawing.Size(100, 24);
            this.txt_商品排行.Name = "txt_商品排行";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "商品排行";
            // 
            // dtp_商品排行
            // 
            this.dtp_商品排行.Location = new System.Drawing.Point(407, 3);
            this.dtp_商品排行.Size = new System.Drawing.Size(330, 28);
            this.dtp_商品排行.Name = "dtp_商品排行";
            // 
            // btn_查询_商品排行
            // 
            this.btn_查询_商品排行.Location = new System.Drawing.Point(3, 35);
            this.btn_查询_商品排行.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_商品排行.Name = "btn_查询_商品排行";
            this.btn_查询_商品排行.Text = "查询_商品排行";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(830, 469);
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControlPanel2.Controls.Add(this.dtp_分类排行);
            this.tabControlPanel2.Controls.Add(this.btn_查询_分类排行);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.txt_分类排行);
            this.tabControlPanel2.Controls.Add(this.dgv_分类排行);
            this.tabControlPanel2.Controls.Add(this.TreeGoods_分类排行);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "分类排行";
            // 
            // dtp_分类排行
            // 
            this.dtp_分类排行.Location = new System.Drawing.Point(3, 3);
            this.dtp_分类排行.Size = new System.Drawing.Size(330, 28);
            this.dtp_分类排行.Name = "dtp_分类排行";
            // 
            // btn_查询_分类排行
            // 
            this.btn_查询_分类排行.Location = new System.Drawing.Point(339, 3);
            this.btn_查询_分类排行.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_分类排行.Name = "btn_查询_分类排行";
            this.btn_查询_分类排行.Text = "查询_分类排行";
            this.btn_查询_分类排行.Click += new System.EventHandler(this.btn_查询_分类排行_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(445, 3);
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Name = "label1";
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(541, 3);
            this.dgvToolButton1.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(647, 3);
            this.label4.Size = new System.Drawing.Size(90, 24);
            this.label4.Name = "label4";
            // 
            // txt_分类排行
            // 
            this.txt_分类排行.Location = new System.Drawing.Point(3, 35);
            this.txt_分类排行.Size = new System.Drawing.Size(100, 24);
            this.txt_分类排行.Name = "txt_分类排行";
            // 
            // dgv_分类排行
            // 
            this.dgv_分类排行.Location = new System.Drawing.Point(3, 63);
            this.dgv_分类排行.Size = new System.Drawing.Size(824, 200);
            this.dgv_分类排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.分类排行,
            this.分类编号,
            this.采购量_分类排行,
            this.采购额_分类排行});
            this.dgv_分类排行.Name = "dgv_分类排行";
            this.dgv_分类排行.SelectionChanged += new System.EventHandler(this.dgv_分类排行_SelectionChanged);
            // 
            // TreeGoods_分类排行
            // 
            this.TreeGoods_分类排行.Location = new System.Drawing.Point(3, 266);
            this.TreeGoods_分类排行.Size = new System.Drawing.Size(824, 200);
            this.TreeGoods_分类排行.Name = "TreeGoods_分类排行";
            this.TreeGoods_分类排行.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeGoods_分类排行_AfterSelect);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(830, 469);
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabControlPanel3.Controls.Add(this.dtp_供应商排行);
            this.tabControlPanel3.Controls.Add(this.btn_查询_供应商排行);
            this.tabControlPanel3.Controls.Add(this.label6);
            this.tabControlPanel3.Controls.Add(this.dgv_供应商排行);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton3);
            this.tabControlPanel3.Controls.Add(this.label5);
            this.tabControlPanel3.Controls.Add(this.txt_供应商排行);
            this.tabControlPanel3.Controls.Add(this.dgv_票);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton_票);
            this.tabControlPanel3.Controls.Add(this.label7);
            this.tabControlPanel3.Controls.Add(this.txt_合计票);
            this.tabControlPanel3.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel3.Controls.Add(this.dtp_供应商排行_票);
            this.tabControlPanel3.Controls.Add(this.dtp_分类排行_帐);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton5);
            this.tabControlPanel3.Controls.Add(this.txt_合计分类排行帐);
            this.tabControlPanel3.Controls.Add(this.label8);
            this.tabControlPanel3.Controls.Add(this.rb_列明细);
            this.tabControlPanel3.Controls.Add(this.rb_列票);
            this.tabControlPanel3.Controls.Add(this.dgv_明细);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton_明细);
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "供应商排行";
            // 
            // dtp_供应商排行
            // 
            this.dtp_供应商排行.Location = new System.Drawing.Point(3, 3);
            this.dtp_供应商排行.Size = new System.Drawing.Size(330, 28);
            this.dtp_供应商排行.Name = "dtp_供应商排行";
            // 
            // btn_查询_供应商排行
            // 
            this.btn_查询_供应商排行.Location = new System.Drawing.Point(339, 3);
            this.btn_查询_供应商排行.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_供应商排行.Name = "btn_查询_供应商排行";
            this.btn_查询_供应商排行.Text = "查询_供应商排行";
            this.btn_查询_供应商排行.Click += new System.EventHandler(this.btn_查询_供应商排行_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(445, 3);
            this.label6.Size = new System.Drawing.Size(90, 24);
            this.label6.Name = "label6";
            // 
            // dgv_供应商排行
            // 
            this.dgv_供应商排行.Location = new System.Drawing.Point(3, 127);
            this.dgv_供应商排行.Size = new System.Drawing.Size(824, 82);
            this.dgv_供应商排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.名称,
            this.采购金额,
            this.采购量_供应商排行,
            this.联系人,
            this.联系电话,
            this.地址,
            this.备注,
            this.商品ID_供应商排行,
            this.日期,
            this.票号,
            this.品名_分类,
            this.规格_分类,
            this.单位_分类,
            this.数量,
            this.进价,
            this.金额,
            this.副数量,
            this.副单位,
            this.供应商});
            this.dgv_供应商排行.Name = "dgv_供应商排行";
            this.dgv_供应商排行.SelectionChanged += new System.EventHandler(this.dgv_供应商排行_SelectionChanged);
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.Location = new System.Drawing.Point(541, 3);
            this.dgvToolButton3.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton3.Name = "dgvToolButton3";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(647, 3);
            this.label5.Size = new System.Drawing.Size(90, 24);
            this.label5.Name = "label5";
            // 
            // txt_供应商排行
            // 
            this.txt_供应商排行.Location = new System.Drawing.Point(3, 35);
            this.txt_供应商排行.Size = new System.Drawing.Size(100, 24);
            this.txt_供应商排行.Name = "txt_供应商排行";
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            // 
            // 采购量
            // 
            this.采购量.DataPropertyName = "采购量";
            this.采购量.HeaderText = "采购量";
            this.采购量.Name = "采购量";
            // 
            // 采购额
            // 
            this.采购额.DataPropertyName = "采购额";
            this.采购额.HeaderText = "采购额";
            this.采购额.Name = "采购额";
            // 
            // dgv_票
            // 
            this.dgv_票.Location = new System.Drawing.Point(3, 212);
            this.dgv_票.Size = new System.Drawing.Size(824, 82);
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.规格,
            this.单位,
            this.采购量,
            this.采购额});
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_票_CellMouseUp);
            this.dgv_票.DoubleClick += new System.EventHandler(this.dgv_票_DoubleClick);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            // 
            // 采购金额
            // 
            this.采购金额.DataPropertyName = "采购金额";
            this.采购金额.HeaderText = "采购金额";
            this.采购金额.Name = "采购金额";
            // 
            // 采购量_供应商排行
            // 
            this.采购量_供应商排行.DataPropertyName = "采购量";
            this.采购量_供应商排行.HeaderText = "采购量";
            this.采购量_供应商排行.Name = "采购量_供应商排行";
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // dgvToolButton_票
            // 
            this.dgvToolButton_票.Location = new System.Drawing.Point(109, 35);
            this.dgvToolButton_票.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_票.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton_票.Name = "dgvToolButton_票";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(215, 35);
            this.label7.Size = new System.Drawing.Size(90, 24);
            this.label7.Name = "label7";
            // 
            // txt_合计票
            // 
            this.txt_合计票.Location = new System.Drawing.Point(311, 35);
            this.txt_合计票.Size = new System.Drawing.Size(100, 24);
            this.txt_合计票.Name = "txt_合计票";
            // 
            // 入库票ID_采购单
            // 
            this.入库票ID_采购单.DataPropertyName = "入库票ID";
            this.入库票ID_采购单.HeaderText = "入库票ID";
            this.入库票ID_采购单.Name = "入库票ID_采购单";
            // 
            // 日期_采购单
            // 
            this.日期_采购单.DataPropertyName = "日期";
            this.日期_采购单.HeaderText = "日期";
            this.日期_采购单.Name = "日期_采购单";
            // 
            // 票号_采购单
            // 
            this.票号_采购单.DataPropertyName = "票号";
            this.票号_采购单.HeaderText = "票号";
            this.票号_采购单.Name = "票号_采购单";
            // 
            // 品种数_采购单
            // 
            this.品种数_采购单.DataPropertyName = "品种数";
            this.品种数_采购单.HeaderText = "品种数";
            this.品种数_采购单.Name = "品种数_采购单";
            // 
            // 入库金额_采购单
            // 
            this.入库金额_采购单.DataPropertyName = "入库金额";
            this.入库金额_采购单.HeaderText = "入库金额";
            this.入库金额_采购单.Name = "入库金额_采购单";
            // 
            // 付款额_采购单
            // 
            this.付款额_采购单.DataPropertyName = "付款额";
            this.付款额_采购单.HeaderText = "付款额";
            this.付款额_采购单.Name = "付款额_采购单";
            // 
            // 优惠额_采购单
            // 
            this.优惠额_采购单.DataPropertyName = "优惠额";
            this.优惠额_采购单.HeaderText = "优惠额";
            this.优惠额_采购单.Name = "优惠额_采购单";
            // 
            // 欠款额_采购单
            // 
            this.欠款额_采购单.DataPropertyName = "欠款额";
            this.欠款额_采购单.HeaderText = "欠款额";
            this.欠款额_采购单.Name = "欠款额_采购单";
            // 
            // 采购员_采购单
            // 
            this.采购员_采购单.DataPropertyName = "采购员";
            this.采购员_采购单.HeaderText = "采购员";
            this.采购员_采购单.Name = "采购员_采购单";
            // 
            // 付款方式_采购单
            // 
            this.付款方式_采购单.DataPropertyName = "付款方式";
            this.付款方式_采购单.HeaderText = "付款方式";
            this.付款方式_采购单.Name = "付款方式_采购单";
            // 
            // 入库方式_采购单
            // 
            this.入库方式_采购单.DataPropertyName = "入库方式";
            this.入库方式_采购单.HeaderText = "入库方式";
            this.入库方式_采购单.Name = "入库方式_采购单";
            // 
            // 仓库名称_采购单
            // 
            this.仓库名称_采购单.DataPropertyName = "仓库名称";
            this.仓库名称_采购单.HeaderText = "仓库名称";
            this.仓库名称_采购单.Name = "仓库名称_采购单";
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            // 
            // 备注_采购单
            // 
            this.备注_采购单.DataPropertyName = "备注";
            this.备注_采购单.HeaderText = "备注";
            this.备注_采购单.Name = "备注_采购单";
            // 
            // btn_明细
            // 
            this.btn_明细.DataPropertyName = "btn";
            this.btn_明细.HeaderText = "btn";
            this.btn_明细.Name = "btn_明细";
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Location = new System.Drawing.Point(3, 297);
            this.dgv_全部明细.Size = new System.Drawing.Size(824, 82);
            this.dgv_全部明细.Name = "dgv_全部明细";
            // 
            // 分类排行
            // 
            this.分类排行.DataPropertyName = "分类排行";
            this.分类排行.HeaderText = "分类排行";
            this.分类排行.Name = "分类排行";
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            // 
            // 采购量_分类排行
            // 
            this.采购量_分类排行.DataPropertyName = "采购量";
            this.采购量_分类排行.HeaderText = "采购量";
            this.采购量_分类排行.Name = "采购量_分类排行";
            // 
            // 采购额_分类排行
            // 
            this.采购额_分类排行.DataPropertyName = "采购额";
            this.采购额_分类排行.HeaderText = "采购额";
            this.采购额_分类排行.Name = "采购额_分类排行";
            // 
            // dtp_供应商排行_票
            // 
            this.dtp_供应商排行_票.Location = new System.Drawing.Point(417, 35);
            this.dtp_供应商排行_票.Size = new System.Drawing.Size(330, 28);
            this.dtp_供应商排行_票.Name = "dtp_供应商排行_票";
            // 
            // dtp_分类排行_帐
            // 
            this.dtp_分类排行_帐.Location = new System.Drawing.Point(3, 67);
            this.dtp_分类排行_帐.Size = new System.Drawing.Size(330, 28);
            this.dtp_分类排行_帐.Name = "dtp_分类排行_帐";
            // 
            // dgvToolButton5
            // 
            this.dgvToolButton5.Location = new System.Drawing.Point(339, 67);
            this.dgvToolButton5.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton5.Name = "dgvToolButton5";
            // 
            // txt_合计分类排行帐
            // 
            this.txt_合计分类排行帐.Location = new System.Drawing.Point(445, 67);
            this.txt_合计分类排行帐.Size = new System.Drawing.Size(100, 24);
            this.txt_合计分类排行帐.Name = "txt_合计分类排行帐";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(551, 67);
            this.label8.Size = new System.Drawing.Size(90, 24);
            this.label8.Name = "label8";
            // 
            // rb_列明细
            // 
            this.rb_列明细.Location = new System.Drawing.Point(647, 67);
            this.rb_列明细.Size = new System.Drawing.Size(90, 24);
            this.rb_列明细.Name = "rb_列明细";
            this.rb_列明细.Text = "列明细";
            this.rb_列明细.CheckedChanged += new System.EventHandler(this.rb_列明细_CheckedChanged);
            // 
            // rb_列票
            // 
            this.rb_列票.Location = new System.Drawing.Point(3, 99);
            this.rb_列票.Size = new System.Drawing.Size(90, 24);
            this.rb_列票.Name = "rb_列票";
            this.rb_列票.Text = "列票";
            this.rb_列票.CheckedChanged += new System.EventHandler(this.rb_列票_CheckedChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Location = new System.Drawing.Point(3, 382);
            this.dgv_明细.Size = new System.Drawing.Size(824, 82);
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.入库票ID_采购单,
            this.日期_采购单,
            this.票号_采购单,
            this.品种数_采购单,
            this.入库金额_采购单,
            this.付款额_采购单,
            this.优惠额_采购单,
            this.欠款额_采购单,
            this.采购员_采购单,
            this.付款方式_采购单,
            this.入库方式_采购单,
            this.仓库名称_采购单,
            this.单据号,
            this.备注_采购单,
            this.btn_明细,
            this.地址_明细,
            this.品牌,
            this.批号,
            this.序列号_明细,
            this.采购员,
            this.仓库,
            this.付款方式,
            this.入库方式,
            this.备注_分类,
            this.条码,
            this.分类,
            this.日期_明细,
            this.票号_明细,
            this.品名_明细,
            this.规格_明细,
            this.数量_明细,
            this.单位_明细,
            this.单价_明细,
            this.金额_明细,
            this.批号_明细,
            this.品牌_明细,
            this.仓库名称_明细,
            this.时间_明细});
            this.dgv_明细.Name = "dgv_明细";
            // 
            // dgvToolButton_明细
            // 
            this.dgvToolButton_明细.Location = new System.Drawing.Point(99, 99);
            this.dgvToolButton_明细.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton_明细.Name = "dgvToolButton_明细";
            // 
            // 商品ID_供应商排行
            // 
            this.商品ID_供应商排行.DataPropertyName = "商品ID";
            this.商品ID_供应商排行.HeaderText = "商品ID";
            this.商品ID_供应商排行.Name = "商品ID_供应商排行";
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            // 
            // 品名_分类
            // 
            this.品名_分类.DataPropertyName = "品名";
            this.品名_分类.HeaderText = "品名";
            this.品名_分类.Name = "品名_分类";
            // 
            // 规格_分类
            // 
            this.规格_分类.DataPropertyName = "规格";
            this.规格_分类.HeaderText = "规格";
            this.规格_分类.Name = "规格_分类";
            // 
            // 单位_分类
            // 
            this.单位_分类.DataPropertyName = "单位";
            this.单位_分类.HeaderText = "单位";
            this.单位_分类.Name = "单位_分类";
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            // 
            // 副数量
            // 
            this.副数量.DataPropertyName = "副数量";
            this.副数量.HeaderText = "副数量";
            this.副数量.Name = "副数量";
            // 
            // 副单位
            // 
            this.副单位.DataPropertyName = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            // 
            // 地址_明细
            // 
            this.地址_明细.DataPropertyName = "地址";
            this.地址_明细.HeaderText = "地址";
            this.地址_明细.Name = "地址_明细";
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // 序列号_明细
            // 
            this.序列号_明细.DataPropertyName = "序列号";
            this.序列号_明细.HeaderText = "序列号";
            this.序列号_明细.Name = "序列号_明细";
            // 
            // 采购员
            // 
            this.采购员.DataPropertyName = "采购员";
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            // 
            // 入库方式
            // 
            this.入库方式.DataPropertyName = "入库方式";
            this.入库方式.HeaderText = "入库方式";
            this.入库方式.Name = "入库方式";
            // 
            // 备注_分类
            // 
            this.备注_分类.DataPropertyName = "备注";
            this.备注_分类.HeaderText = "备注";
            this.备注_分类.Name = "备注_分类";
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            // 
            // 日期_明细
            // 
            this.日期_明细.DataPropertyName = "日期";
            this.日期_明细.HeaderText = "日期";
            this.日期_明细.Name = "日期_明细";
            // 
            // 票号_明细
            // 
            this.票号_明细.DataPropertyName = "票号";
            this.票号_明细.HeaderText = "票号";
            this.票号_明细.Name = "票号_明细";
            // 
            // 品名_明细
            // 
            this.品名_明细.DataPropertyName = "品名";
            this.品名_明细.HeaderText = "品名";
            this.品名_明细.Name = "品名_明细";
            // 
            // 规格_明细
            // 
            this.规格_明细.DataPropertyName = "规格";
            this.规格_明细.HeaderText = "规格";
            this.规格_明细.Name = "规格_明细";
            // 
            // 数量_明细
            // 
            this.数量_明细.DataPropertyName = "数量";
            this.数量_明细.HeaderText = "数量";
            this.数量_明细.Name = "数量_明细";
            // 
            // 单位_明细
            // 
            this.单位_明细.DataPropertyName = "单位";
            this.单位_明细.HeaderText = "单位";
            this.单位_明细.Name = "单位_明细";
            // 
            // 单价_明细
            // 
            this.单价_明细.DataPropertyName = "单价";
            this.单价_明细.HeaderText = "单价";
            this.单价_明细.Name = "单价_明细";
            // 
            // 金额_明细
            // 
            this.金额_明细.DataPropertyName = "金额";
            this.金额_明细.HeaderText = "金额";
            this.金额_明细.Name = "金额_明细";
            // 
            // 批号_明细
            // 
            this.批号_明细.DataPropertyName = "批号";
            this.批号_明细.HeaderText = "批号";
            this.批号_明细.Name = "批号_明细";
            // 
            // 品牌_明细
            // 
            this.品牌_明细.DataPropertyName = "品牌";
            this.品牌_明细.HeaderText = "品牌";
            this.品牌_明细.Name = "品牌_明细";
            // 
            // 仓库名称_明细
            // 
            this.仓库名称_明细.DataPropertyName = "仓库名称";
            this.仓库名称_明细.HeaderText = "仓库名称";
            this.仓库名称_明细.Name = "仓库名称_明细";
            // 
            // 时间_明细
            // 
            this.时间_明细.DataPropertyName = "时间";
            this.时间_明细.HeaderText = "时间";
            this.时间_明细.Name = "时间_明细";
            // 
            // FrmQ_采购排行榜
            // 
            this.Name = "FrmQ_采购排行榜";
            this.Load += new System.EventHandler(this.FrmQ_采购排行榜_Load);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
