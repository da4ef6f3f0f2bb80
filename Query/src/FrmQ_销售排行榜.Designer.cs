using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_销售排行榜
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_商品排行 = new Frame.TextBoxLine(this.components);
            this.dtp_商品排行 = new Common.DateInterval();
            this.btn_查询_商品排行 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.Tree_Goods_商品排行 = new Common.GoodsTree();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_分类排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_分类排行 = new Common.DateInterval();
            this.btn_查询_分类排行 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txt_销售排行 = new Frame.TextBoxLine(this.components);
            this.Tree_Goods_分类排行 = new Common.GoodsTree();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_顾客排行 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_顾客排行 = new Frame.DataGridViewEx();
            this.dtp_顾客排行 = new Common.DateInterval();
            this.btn_查询_顾客排行 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.dgvToolButton4 = new Frame.MyControls.dgvToolButton(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txt_顾客排行 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton_票 = new Frame.MyControls.dgvToolButton(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txt_合计票 = new Frame.TextBoxLine(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dtp_顾客排行_票 = new Common.DateInterval();
            this.dtp_分类排行_帐 = new Common.DateInterval();
            this.dgvToolButton6 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计分类排行帐 = new Frame.TextBoxLine(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.rb_不区分供应商 = new System.Windows.Forms.RadioButton();
            this.rb_区分供应商 = new System.Windows.Forms.RadioButton();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_经营利润分析 = new DevComponents.DotNetBar.TabItem(this.components);
            this.cb_项目 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_数据 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.cbi_毛利 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.cb_单位 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.btn_查询经营利润 = new DevComponents.DotNetBar.ButtonX();
            this.dt_起始日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_结束日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.chk_显示数值 = new System.Windows.Forms.CheckBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rb_列明细 = new System.Windows.Forms.RadioButton();
            this.rb_列票 = new System.Windows.Forms.RadioButton();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.cb_是否考虑优惠额 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_编码 = new Frame.TextNumBox();
            this.label40 = new System.Windows.Forms.Label();
            this.dgv_商品排行 = new Frame.DataGridViewEx();
            this.分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润率_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号_明确 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润率_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.退货率_顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额_前期顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.增减_前期顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_单品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.退换率_商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量_前期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.增减_前期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_计算前期 = new System.Windows.Forms.CheckBox();
            this.日期_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.抹零_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_明细 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvToolButton2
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
            // label2
            // 
            // 
            // Tree_Goods_商品排行
            // 
            // 
            // tabControl1
            // 
            // 
            // dgvToolButton1
            // 
            // 
            // dgv_分类排行
            // 
            // 
            // label4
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
            // dgvToolButton3
            // 
            // 
            // label5
            // 
            // 
            // txt_销售排行
            // 
            // 
            // Tree_Goods_分类排行
            // 
            // 
            // dgv_顾客排行
            // 
            // 
            // dtp_顾客排行
            // 
            // 
            // btn_查询_顾客排行
            // 
            // 
            // label6
            // 
            // 
            // dgvToolButton4
            // 
            // 
            // label7
            // 
            // 
            // txt_顾客排行
            // 
            // 
            // dgvToolButton_票
            // 
            // 
            // label8
            // 
            // 
            // txt_合计票
            // 
            // 
            // dgv_票
            // 
            // 
            // dgv_全部明细
            // 
            // 
            // dtp_顾客排行_票
            // 
            // 
            // dtp_分类排行_帐
            // 
            // 
            // dgvToolButton6
            // 
            // 
            // txt_合计分类排行帐
            // 
            // 
            // label9
            // 
            // 
            // rb_不区分供应商
            // 
            // 
            // rb_区分供应商
            // 
            // 
            // cb_项目
            // 
            // 
            // labelX3
            // 
            // 
            // cb_数据
            // 
            // 
            // labelX2
            // 
            // 
            // btn_打印
            // 
            // 
            // cb_单位
            // 
            // 
            // btn_查询经营利润
            // 
            // 
            // dt_起始日期
            // 
            // 
            // dt_结束日期
            // 
            // 
            // chk_显示数值
            // 
            // 
            // labelX1
            // 
            // 
            // grid_view
            // 
            // 
            // txt_拼音码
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
            // cb_是否考虑优惠额
            // 
            // 
            // labelX4
            // 
            // 
            // txt_编码
            // 
            // 
            // label40
            // 
            // 
            // dgv_商品排行
            // 
            // 
            // chk_计算前期
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "销售排行榜";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(3, 3);
            this.dgvToolButton2.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton2.Name = "dgvToolButton2";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(109, 3);
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Name = "label3";
            // 
            // txt_商品排行
            // 
            this.txt_商品排行.Location = new System.Drawing.Point(205, 3);
            this.txt_商品排行.Size = new System.Drawing.Size(100, 24);
            this.txt_商品排行.Name = "txt_商品排行";
            // 
            // dtp_商品排行
            // 
            this.dtp_商品排行.Location = new System.Drawing.Point(311, 3);
            this.dtp_商品排行.Size = new System.Drawing.Size(330, 28);
            this.dtp_商品排行.Name = "dtp_商品排行";
            // 
            // btn_查询_商品排行
            // 
            this.btn_查询_商品排行.Location = new System.Drawing.Point(647, 3);
            this.btn_查询_商品排行.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_商品排行.Name = "btn_查询_商品排行";
            this.btn_查询_商品排行.Text = "查询_商品排行";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Size = new System.Drawing.Size(90, 24);
            this.label2.Name = "label2";
            // 
            // Tree_Goods_商品排行
            // 
            this.Tree_Goods_商品排行.Location = new System.Drawing.Point(3, 63);
            this.Tree_Goods_商品排行.Size = new System.Drawing.Size(824, 200);
            this.Tree_Goods_商品排行.Name = "Tree_Goods_商品排行";
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(830, 495);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem_顾客排行);
            this.tabControl1.Tabs.Add(this.tabItem_经营利润分析);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(830, 469);
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel1.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.txt_商品排行);
            this.tabControlPanel1.Controls.Add(this.dtp_商品排行);
            this.tabControlPanel1.Controls.Add(this.btn_查询_商品排行);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods_商品排行);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "商品排行";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(830, 469);
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControlPanel2.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel2.Controls.Add(this.dgv_分类排行);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.dtp_分类排行);
            this.tabControlPanel2.Controls.Add(this.btn_查询_分类排行);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton3);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.txt_销售排行);
            this.tabControlPanel2.Controls.Add(this.Tree_Goods_分类排行);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "分类排行";
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(3, 3);
            this.dgvToolButton1.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // dgv_分类排行
            // 
            this.dgv_分类排行.Location = new System.Drawing.Point(3, 63);
            this.dgv_分类排行.Size = new System.Drawing.Size(824, 200);
            this.dgv_分类排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.分类排行,
            this.销售量_分类排行,
            this.销售额_分类排行,
            this.成本金额,
            this.利润_分类排行,
            this.利润率_分类排行,
            this.分类编号,
            this.商品ID_分类,
            this.日期,
            this.票号,
            this.品名_分类,
            this.规格_分类,
            this.单位_分类,
            this.数量,
            this.进价,
            this.零售价,
            this.卖价,
            this.销售金额,
            this.利润_分类,
            this.副数量,
            this.副单位,
            this.顾客_分类});
            this.dgv_分类排行.Name = "dgv_分类排行";
            this.dgv_分类排行.SelectionChanged += new System.EventHandler(this.dgv_分类排行_SelectionChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(109, 3);
            this.label4.Size = new System.Drawing.Size(90, 24);
            this.label4.Name = "label4";
            // 
            // dtp_分类排行
            // 
            this.dtp_分类排行.Location = new System.Drawing.Point(205, 3);
            this.dtp_分类排行.Size = new System.Drawing.Size(330, 28);
            this.dtp_分类排行.Name = "dtp_分类排行";
            // 
            // btn_查询_分类排行
            // 
            this.btn_查询_分类排行.Location = new System.Drawing.Point(541, 3);
            this.btn_查询_分类排行.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_分类排行.Name = "btn_查询_分类排行";
            this.btn_查询_分类排行.Text = "查询_分类排行";
            this.btn_查询_分类排行.Click += new System.EventHandler(this.btn_查询_分类排行_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(647, 3);
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Name = "label1";
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.Location = new System.Drawing.Point(3, 35);
            this.dgvToolButton3.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton3.Name = "dgvToolButton3";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(109, 35);
            this.label5.Size = new System.Drawing.Size(90, 24);
            this.label5.Name = "label5";
            // 
            // txt_销售排行
            // 
            this.txt_销售排行.Location = new System.Drawing.Point(205, 35);
            this.txt_销售排行.Size = new System.Drawing.Size(100, 24);
            this.txt_销售排行.Name = "txt_销售排行";
            // 
            // Tree_Goods_分类排行
            // 
            this.Tree_Goods_分类排行.Location = new System.Drawing.Point(3, 266);
            this.Tree_Goods_分类排行.Size = new System.Drawing.Size(824, 200);
            this.Tree_Goods_分类排行.Name = "Tree_Goods_分类排行";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(830, 469);
            this.tabControlPanel3.TabItem = this.tabItem_顾客排行;
            this.tabControlPanel3.Controls.Add(this.dgv_顾客排行);
            this.tabControlPanel3.Controls.Add(this.dtp_顾客排行);
            this.tabControlPanel3.Controls.Add(this.btn_查询_顾客排行);
            this.tabControlPanel3.Controls.Add(this.label6);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton4);
            this.tabControlPanel3.Controls.Add(this.label7);
            this.tabControlPanel3.Controls.Add(this.txt_顾客排行);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton_票);
            this.tabControlPanel3.Controls.Add(this.label8);
            this.tabControlPanel3.Controls.Add(this.txt_合计票);
            this.tabControlPanel3.Controls.Add(this.dgv_票);
            this.tabControlPanel3.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel3.Controls.Add(this.dtp_顾客排行_票);
            this.tabControlPanel3.Controls.Add(this.dtp_分类排行_帐);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton6);
            this.tabControlPanel3.Controls.Add(this.txt_合计分类排行帐);
            this.tabControlPanel3.Controls.Add(this.label9);
            this.tabControlPanel3.Controls.Add(this.rb_不区分供应商);
            this.tabControlPanel3.Controls.Add(this.rb_区分供应商);
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabItem_顾客排行
            // 
            this.tabItem_顾客排行.AttachedControl = this.tabControlPanel3;
            this.tabItem_顾客排行.Name = "tabItem_顾客排行";
            this.tabItem_顾客排行.Text = "顾客排行";
            // 
            // dgv_顾客排行
            // 
            this.dgv_顾客排行.Location = new System.Drawing.Point(3, 127);
            this.dgv_顾客排行.Size = new System.Drawing.Size(824, 111);
            this.dgv_顾客排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.销售量_顾客排行,
            this.销售额_顾客排行,
            this.利润_顾客排行,
            this.利润率_顾客排行,
            this.退货率_顾客,
            this.所属区域,
            this.联系电话,
            this.顾客地址,
            this.备注,
            this.优惠额,
            this.销售额_前期顾客排行,
            this.增减_前期顾客排行,
            this.商品ID,
            this.供应商ID,
            this.品名,
            this.品牌_单品,
            this.规格,
            this.单位,
            this.售价,
            this.分类,
            this.顾客地址_顾客排行,
            this.品种数_销售单,
            this.销售金额_销售单,
            this.收款额_销售单,
            this.抹零_销售单,
            this.欠款额_销售单,
            this.利润_销售单,
            this.收银_销售单,
            this.业务员_销售单,
            this.收款员_销售单,
            this.付款说明,
            this.销售方式_销售单,
            this.单据号,
            this.备注_销售单});
            this.dgv_顾客排行.Name = "dgv_顾客排行";
            this.dgv_顾客排行.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_顾客排行_ColumnHeaderMouseClick);
            this.dgv_顾客排行.SelectionChanged += new System.EventHandler(this.dgv_顾客排行_SelectionChanged);
            // 
            // dtp_顾客排行
            // 
            this.dtp_顾客排行.Location = new System.Drawing.Point(3, 3);
            this.dtp_顾客排行.Size = new System.Drawing.Size(330, 28);
            this.dtp_顾客排行.Name = "dtp_顾客排行";
            // 
            // btn_查询_顾客排行
            // 
            this.btn_查询_顾客排行.Location = new System.Drawing.Point(339, 3);
            this.btn_查询_顾客排行.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_顾客排行.Name = "btn_查询_顾客排行";
            this.btn_查询_顾客排行.Text = "查询_顾客排行";
            this.btn_查询_顾客排行.Click += new System.EventHandler(this.btn_查询_顾客排行_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(445, 3);
            this.label6.Size = new System.Drawing.Size(90, 24);
            this.label6.Name = "label6";
            // 
            // dgvToolButton4
            // 
            this.dgvToolButton4.Location = new System.Drawing.Point(541, 3);
            this.dgvToolButton4.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton4.Name = "dgvToolButton4";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(647, 3);
            this.label7.Size = new System.Drawing.Size(90, 24);
            this.label7.Name = "label7";
            // 
            // txt_顾客排行
            // 
            this.txt_顾客排行.Location = new System.Drawing.Point(3, 35);
            this.txt_顾客排行.Size = new System.Drawing.Size(100, 24);
            this.txt_顾客排行.Name = "txt_顾客排行";
            // 
            // dgvToolButton_票
            // 
            this.dgvToolButton_票.Location = new System.Drawing.Point(109, 35);
            this.dgvToolButton_票.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_票.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton_票.Name = "dgvToolButton_票";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(215, 35);
            this.label8.Size = new System.Drawing.Size(90, 24);
            this.label8.Name = "label8";
            // 
            // txt_合计票
            // 
            this.txt_合计票.Location = new System.Drawing.Point(311, 35);
            this.txt_合计票.Size = new System.Drawing.Size(100, 24);
            this.txt_合计票.Name = "txt_合计票";
            // 
            // dgv_票
            // 
            this.dgv_票.Location = new System.Drawing.Point(3, 241);
            this.dgv_票.Size = new System.Drawing.Size(824, 111);
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.DoubleClick += new System.EventHandler(this.dgv_票_DoubleClick);
            this.dgv_票.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_票_CellMouseUp);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Location = new System.Drawing.Point(3, 355);
            this.dgv_全部明细.Size = new System.Drawing.Size(824, 111);
            this.dgv_全部明细.Name = "dgv_全部明细";
            // 
            // dtp_顾客排行_票
            // 
            this.dtp_顾客排行_票.Location = new System.Drawing.Point(417, 35);
            this.dtp_顾客排行_票.Size = new System.Drawing.Size(330, 28);
            this.dtp_顾客排行_票.Name = "dtp_顾客排行_票";
            // 
            // dtp_分类排行_帐
            // 
            this.dtp_分类排行_帐.Location = new System.Drawing.Point(3, 67);
            this.dtp_分类排行_帐.Size = new System.Drawing.Size(330, 28);
            this.dtp_分类排行_帐.Name = "dtp_分类排行_帐";
            // 
            // dgvToolButton6
            // 
            this.dgvToolButton6.Location = new System.Drawing.Point(339, 67);
            this.dgvToolButton6.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton6.Name = "dgvToolButton6";
            // 
            // txt_合计分类排行帐
            // 
            this.txt_合计分类排行帐.Location = new System.Drawing.Point(445, 67);
            this.txt_合计分类排行帐.Size = new System.Drawing.Size(100, 24);
            this.txt_合计分类排行帐.Name = "txt_合计分类排行帐";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(551, 67);
            this.label9.Size = new System.Drawing.Size(90, 24);
            this.label9.Name = "label9";
            // 
            // rb_不区分供应商
            // 
            this.rb_不区分供应商.Location = new System.Drawing.Point(647, 67);
            this.rb_不区分供应商.Size = new System.Drawing.Size(90, 24);
            this.rb_不区分供应商.Name = "rb_不区分供应商";
            this.rb_不区分供应商.Text = "不区分供应商";
            // 
            // rb_区分供应商
            // 
            this.rb_区分供应商.Location = new System.Drawing.Point(3, 99);
            this.rb_区分供应商.Size = new System.Drawing.Size(90, 24);
            this.rb_区分供应商.Name = "rb_区分供应商";
            this.rb_区分供应商.Text = "区分供应商";
            this.rb_区分供应商.CheckedChanged += new System.EventHandler(this.rb_区分供应商_CheckedChanged);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Size = new System.Drawing.Size(830, 469);
            this.tabControlPanel4.TabItem = this.tabItem_经营利润分析;
            this.tabControlPanel4.Controls.Add(this.cb_项目);
            this.tabControlPanel4.Controls.Add(this.labelX3);
            this.tabControlPanel4.Controls.Add(this.cb_数据);
            this.tabControlPanel4.Controls.Add(this.labelX2);
            this.tabControlPanel4.Controls.Add(this.btn_打印);
            this.tabControlPanel4.Controls.Add(this.cb_单位);
            this.tabControlPanel4.Controls.Add(this.btn_查询经营利润);
            this.tabControlPanel4.Controls.Add(this.dt_起始日期);
            this.tabControlPanel4.Controls.Add(this.dt_结束日期);
            this.tabControlPanel4.Controls.Add(this.chk_显示数值);
            this.tabControlPanel4.Controls.Add(this.labelX1);
            this.tabControlPanel4.Controls.Add(this.grid_view);
            this.tabControlPanel4.Controls.Add(this.txt_拼音码);
            this.tabControlPanel4.Controls.Add(this.rb_列明细);
            this.tabControlPanel4.Controls.Add(this.rb_列票);
            this.tabControlPanel4.Controls.Add(this.dgv_明细);
            this.tabControlPanel4.Controls.Add(this.dgvToolButton_明细);
            this.tabControlPanel4.Controls.Add(this.cb_是否考虑优惠额);
            this.tabControlPanel4.Controls.Add(this.labelX4);
            this.tabControlPanel4.Controls.Add(this.txt_编码);
            this.tabControlPanel4.Controls.Add(this.label40);
            this.tabControlPanel4.Controls.Add(this.dgv_商品排行);
            this.tabControlPanel4.Controls.Add(this.chk_计算前期);
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // tabItem_经营利润分析
            // 
            this.tabItem_经营利润分析.AttachedControl = this.tabControlPanel4;
            this.tabItem_经营利润分析.Name = "tabItem_经营利润分析";
            this.tabItem_经营利润分析.Text = "经营利润分析";
            // 
            // cb_项目
            // 
            this.cb_项目.Location = new System.Drawing.Point(3, 3);
            this.cb_项目.Size = new System.Drawing.Size(100, 24);
            this.cb_项目.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem7});
            this.cb_项目.Name = "cb_项目";
            // 
            // comboItem5
            // 
            // 
            // comboItem7
            // 
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(109, 3);
            this.labelX3.Size = new System.Drawing.Size(90, 24);
            this.labelX3.Name = "labelX3";
            // 
            // cb_数据
            // 
            this.cb_数据.Location = new System.Drawing.Point(205, 3);
            this.cb_数据.Size = new System.Drawing.Size(100, 24);
            this.cb_数据.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.cbi_毛利});
            this.cb_数据.Name = "cb_数据";
            // 
            // comboItem3
            // 
            // 
            // comboItem4
            // 
            // 
            // cbi_毛利
            // 
            this.cbi_毛利.Text = "毛利";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(311, 3);
            this.labelX2.Size = new System.Drawing.Size(90, 24);
            this.labelX2.Name = "labelX2";
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(407, 3);
            this.btn_打印.Size = new System.Drawing.Size(100, 24);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_单位
            // 
            this.cb_单位.Location = new System.Drawing.Point(513, 3);
            this.cb_单位.Size = new System.Drawing.Size(100, 24);
            this.cb_单位.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.SelectedIndexChanged += new System.EventHandler(this.cb_单位_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            // 
            // comboItem2
            // 
            // 
            // btn_查询经营利润
            // 
            this.btn_查询经营利润.Location = new System.Drawing.Point(619, 3);
            this.btn_查询经营利润.Size = new System.Drawing.Size(100, 24);
            this.btn_查询经营利润.Name = "btn_查询经营利润";
            this.btn_查询经营利润.Text = "查询经营利润";
            this.btn_查询经营利润.Click += new System.EventHandler(this.btn_查询经营利润_Click);
            // 
            // dt_起始日期
            // 
            this.dt_起始日期.Location = new System.Drawing.Point(725, 3);
            this.dt_起始日期.Size = new System.Drawing.Size(100, 24);
            this.dt_起始日期.Name = "dt_起始日期";
            // 
            // dt_结束日期
            // 
            this.dt_结束日期.Location = new System.Drawing.Point(3, 31);
            this.dt_结束日期.Size = new System.Drawing.Size(100, 24);
            this.dt_结束日期.Name = "dt_结束日期";
            // 
            // chk_显示数值
            // 
            this.chk_显示数值.Location = new System.Drawing.Point(109, 31);
            this.chk_显示数值.Size = new System.Drawing.Size(90, 24);
            this.chk_显示数值.Name = "chk_显示数值";
            this.chk_显示数值.Text = "显示数值";
            this.chk_显示数值.CheckedChanged += new System.EventHandler(this.chk_显示数值_CheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(205, 31);
            this.labelX1.Size = new System.Drawing.Size(90, 24);
            this.labelX1.Name = "labelX1";
            // 
            // grid_view
            // 
            this.grid_view.Location = new System.Drawing.Point(3, 87);
            this.grid_view.Size = new System.Drawing.Size(824, 124);
            this.grid_view.Name = "grid_view";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(301, 31);
            this.txt_拼音码.Size = new System.Drawing.Size(100, 24);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // rb_列明细
            // 
            this.rb_列明细.Location = new System.Drawing.Point(407, 31);
            this.rb_列明细.Size = new System.Drawing.Size(90, 24);
            this.rb_列明细.Name = "rb_列明细";
            this.rb_列明细.Text = "列明细";
            this.rb_列明细.CheckedChanged += new System.EventHandler(this.rb_列明细_CheckedChanged);
            // 
            // rb_列票
            // 
            this.rb_列票.Location = new System.Drawing.Point(503, 31);
            this.rb_列票.Size = new System.Drawing.Size(90, 24);
            this.rb_列票.Name = "rb_列票";
            this.rb_列票.Text = "列票";
            this.rb_列票.CheckedChanged += new System.EventHandler(this.rb_列票_CheckedChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Location = new System.Drawing.Point(3, 214);
            this.dgv_明细.Size = new System.Drawing.Size(824, 124);
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客所属区域_明细,
            this.顾客分类_明细,
            this.顾客地址1,
            this.联系电话1,
            this.品牌,
            this.批号,
            this.序列号_明确,
            this.收银,
            this.业务员,
            this.收款员,
            this.仓库名称,
            this.条码,
            this.付款方式,
            this.销售方式,
            this.备注_分类,
            this.顾客ID,
            this.顾客名称,
            this.日期_明细,
            this.票号_明细,
            this.品名_明细,
            this.规格_明细,
            this.数量_明细,
            this.单位_明细,
            this.单价_明细,
            this.金额_明细,
            this.利润_明细,
            this.批号_明细,
            this.条码_明细,
            this.品牌_明细,
            this.仓库名称_明细,
            this.时间_明细,
            this.销售票ID_销售单,
            this.日期_销售单,
            this.票号_销售单,
            this.顾客名称_销售单,
            this.顾客所属区域,
            this.顾客分类,
            this.btn_明细});
            this.dgv_明细.Name = "dgv_明细";
            // 
            // dgvToolButton_明细
            // 
            this.dgvToolButton_明细.Location = new System.Drawing.Point(599, 31);
            this.dgvToolButton_明细.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton_明细.Name = "dgvToolButton_明细";
            // 
            // cb_是否考虑优惠额
            // 
            this.cb_是否考虑优惠额.Location = new System.Drawing.Point(705, 31);
            this.cb_是否考虑优惠额.Size = new System.Drawing.Size(100, 24);
            this.cb_是否考虑优惠额.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem9});
            this.cb_是否考虑优惠额.Name = "cb_是否考虑优惠额";
            this.cb_是否考虑优惠额.SelectedIndexChanged += new System.EventHandler(this.cb_是否考虑优惠额_SelectedIndexChanged);
            // 
            // comboItem6
            // 
            // 
            // comboItem9
            // 
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(3, 59);
            this.labelX4.Size = new System.Drawing.Size(90, 24);
            this.labelX4.Name = "labelX4";
            // 
            // txt_编码
            // 
            this.txt_编码.Location = new System.Drawing.Point(99, 59);
            this.txt_编码.Size = new System.Drawing.Size(100, 24);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(205, 59);
            this.label40.Size = new System.Drawing.Size(90, 24);
            this.label40.Name = "label40";
            // 
            // dgv_商品排行
            // 
            this.dgv_商品排行.Location = new System.Drawing.Point(3, 341);
            this.dgv_商品排行.Size = new System.Drawing.Size(824, 124);
            this.dgv_商品排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.条码_商品排行,
            this.商家编码,
            this.销售量,
            this.销售额,
            this.利润,
            this.利润率,
            this.退换率_商品,
            this.供应商名称,
            this.销售量_前期,
            this.增减_前期});
            this.dgv_商品排行.Name = "dgv_商品排行";
            // 
            // 分类排行
            // 
            this.分类排行.DataPropertyName = "分类排行";
            this.分类排行.HeaderText = "分类排行";
            this.分类排行.Name = "分类排行";
            // 
            // 销售量_分类排行
            // 
            this.销售量_分类排行.DataPropertyName = "销售量";
            this.销售量_分类排行.HeaderText = "销售量";
            this.销售量_分类排行.Name = "销售量_分类排行";
            // 
            // 销售额_分类排行
            // 
            this.销售额_分类排行.DataPropertyName = "销售额";
            this.销售额_分类排行.HeaderText = "销售额";
            this.销售额_分类排行.Name = "销售额_分类排行";
            // 
            // 成本金额
            // 
            this.成本金额.DataPropertyName = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Name = "成本金额";
            // 
            // 利润_分类排行
            // 
            this.利润_分类排行.DataPropertyName = "利润";
            this.利润_分类排行.HeaderText = "利润";
            this.利润_分类排行.Name = "利润_分类排行";
            // 
            // 利润率_分类排行
            // 
            this.利润率_分类排行.DataPropertyName = "利润率";
            this.利润率_分类排行.HeaderText = "利润率";
            this.利润率_分类排行.Name = "利润率_分类排行";
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            // 
            // 商品ID_分类
            // 
            this.商品ID_分类.DataPropertyName = "商品ID";
            this.商品ID_分类.HeaderText = "商品ID";
            this.商品ID_分类.Name = "商品ID_分类";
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
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            // 
            // 卖价
            // 
            this.卖价.DataPropertyName = "卖价";
            this.卖价.HeaderText = "卖价";
            this.卖价.Name = "卖价";
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            // 
            // 利润_分类
            // 
            this.利润_分类.DataPropertyName = "利润";
            this.利润_分类.HeaderText = "利润";
            this.利润_分类.Name = "利润_分类";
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
            // 顾客_分类
            // 
            this.顾客_分类.DataPropertyName = "顾客";
            this.顾客_分类.HeaderText = "顾客";
            this.顾客_分类.Name = "顾客_分类";
            // 
            // 顾客所属区域_明细
            // 
            this.顾客所属区域_明细.DataPropertyName = "顾客所属区域";
            this.顾客所属区域_明细.HeaderText = "顾客所属区域";
            this.顾客所属区域_明细.Name = "顾客所属区域_明细";
            // 
            // 顾客分类_明细
            // 
            this.顾客分类_明细.DataPropertyName = "顾客分类";
            this.顾客分类_明细.HeaderText = "顾客分类";
            this.顾客分类_明细.Name = "顾客分类_明细";
            // 
            // 顾客地址1
            // 
            this.顾客地址1.DataPropertyName = "顾客地址1";
            this.顾客地址1.HeaderText = "顾客地址1";
            this.顾客地址1.Name = "顾客地址1";
            // 
            // 联系电话1
            // 
            this.联系电话1.DataPropertyName = "联系电话1";
            this.联系电话1.HeaderText = "联系电话1";
            this.联系电话1.Name = "联系电话1";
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
            // 序列号_明确
            // 
            this.序列号_明确.DataPropertyName = "序列号";
            this.序列号_明确.HeaderText = "序列号";
            this.序列号_明确.Name = "序列号_明确";
            // 
            // 收银
            // 
            this.收银.DataPropertyName = "收银";
            this.收银.HeaderText = "收银";
            this.收银.Name = "收银";
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            // 
            // 收款员
            // 
            this.收款员.DataPropertyName = "收款员";
            this.收款员.HeaderText = "收款员";
            this.收款员.Name = "收款员";
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            // 
            // 销售方式
            // 
            this.销售方式.DataPropertyName = "销售方式";
            this.销售方式.HeaderText = "销售方式";
            this.销售方式.Name = "销售方式";
            // 
            // 备注_分类
            // 
            this.备注_分类.DataPropertyName = "备注";
            this.备注_分类.HeaderText = "备注";
            this.备注_分类.Name = "备注_分类";
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            // 
            // 销售量_顾客排行
            // 
            this.销售量_顾客排行.DataPropertyName = "销售量";
            this.销售量_顾客排行.HeaderText = "销售量";
            this.销售量_顾客排行.Name = "销售量_顾客排行";
            // 
            // 销售额_顾客排行
            // 
            this.销售额_顾客排行.DataPropertyName = "销售额";
            this.销售额_顾客排行.HeaderText = "销售额";
            this.销售额_顾客排行.Name = "销售额_顾客排行";
            // 
            // 利润_顾客排行
            // 
            this.利润_顾客排行.DataPropertyName = "利润";
            this.利润_顾客排行.HeaderText = "利润";
            this.利润_顾客排行.Name = "利润_顾客排行";
            // 
            // 利润率_顾客排行
            // 
            this.利润率_顾客排行.DataPropertyName = "利润率";
            this.利润率_顾客排行.HeaderText = "利润率";
            this.利润率_顾客排行.Name = "利润率_顾客排行";
            // 
            // 退货率_顾客
            // 
            this.退货率_顾客.DataPropertyName = "退货率";
            this.退货率_顾客.HeaderText = "退货率";
            this.退货率_顾客.Name = "退货率_顾客";
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // 优惠额
            // 
            this.优惠额.DataPropertyName = "优惠额";
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            // 
            // 销售额_前期顾客排行
            // 
            this.销售额_前期顾客排行.DataPropertyName = "销售额";
            this.销售额_前期顾客排行.HeaderText = "销售额";
            this.销售额_前期顾客排行.Name = "销售额_前期顾客排行";
            // 
            // 增减_前期顾客排行
            // 
            this.增减_前期顾客排行.DataPropertyName = "增减";
            this.增减_前期顾客排行.HeaderText = "增减";
            this.增减_前期顾客排行.Name = "增减_前期顾客排行";
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 品牌_单品
            // 
            this.品牌_单品.DataPropertyName = "品牌";
            this.品牌_单品.HeaderText = "品牌";
            this.品牌_单品.Name = "品牌_单品";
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
            // 售价
            // 
            this.售价.DataPropertyName = "售价";
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            // 
            // 条码_商品排行
            // 
            this.条码_商品排行.DataPropertyName = "条码";
            this.条码_商品排行.HeaderText = "条码";
            this.条码_商品排行.Name = "条码_商品排行";
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            // 
            // 销售量
            // 
            this.销售量.DataPropertyName = "销售量";
            this.销售量.HeaderText = "销售量";
            this.销售量.Name = "销售量";
            // 
            // 销售额
            // 
            this.销售额.DataPropertyName = "销售额";
            this.销售额.HeaderText = "销售额";
            this.销售额.Name = "销售额";
            // 
            // 利润
            // 
            this.利润.DataPropertyName = "利润";
            this.利润.HeaderText = "利润";
            this.利润.Name = "利润";
            // 
            // 利润率
            // 
            this.利润率.DataPropertyName = "利润率";
            this.利润率.HeaderText = "利润率";
            this.利润率.Name = "利润率";
            // 
            // 退换率_商品
            // 
            this.退换率_商品.DataPropertyName = "退换率";
            this.退换率_商品.HeaderText = "退换率";
            this.退换率_商品.Name = "退换率_商品";
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "供应商名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.Name = "供应商名称";
            // 
            // 销售量_前期
            // 
            this.销售量_前期.DataPropertyName = "销售量";
            this.销售量_前期.HeaderText = "销售量";
            this.销售量_前期.Name = "销售量_前期";
            // 
            // 增减_前期
            // 
            this.增减_前期.DataPropertyName = "增减";
            this.增减_前期.HeaderText = "增减";
            this.增减_前期.Name = "增减_前期";
            // 
            // chk_计算前期
            // 
            this.chk_计算前期.Location = new System.Drawing.Point(301, 59);
            this.chk_计算前期.Size = new System.Drawing.Size(90, 24);
            this.chk_计算前期.Name = "chk_计算前期";
            this.chk_计算前期.Text = "计算前期";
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
            // 利润_明细
            // 
            this.利润_明细.DataPropertyName = "利润";
            this.利润_明细.HeaderText = "利润";
            this.利润_明细.Name = "利润_明细";
            // 
            // 批号_明细
            // 
            this.批号_明细.DataPropertyName = "批号";
            this.批号_明细.HeaderText = "批号";
            this.批号_明细.Name = "批号_明细";
            // 
            // 条码_明细
            // 
            this.条码_明细.DataPropertyName = "条码";
            this.条码_明细.HeaderText = "条码";
            this.条码_明细.Name = "条码_明细";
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
            // 销售票ID_销售单
            // 
            this.销售票ID_销售单.DataPropertyName = "销售票ID";
            this.销售票ID_销售单.HeaderText = "销售票ID";
            this.销售票ID_销售单.Name = "销售票ID_销售单";
            // 
            // 日期_销售单
            // 
            this.日期_销售单.DataPropertyName = "日期";
            this.日期_销售单.HeaderText = "日期";
            this.日期_销售单.Name = "日期_销售单";
            // 
            // 票号_销售单
            // 
            this.票号_销售单.DataPropertyName = "票号";
            this.票号_销售单.HeaderText = "票号";
            this.票号_销售单.Name = "票号_销售单";
            // 
            // 顾客名称_销售单
            // 
            this.顾客名称_销售单.DataPropertyName = "顾客名称";
            this.顾客名称_销售单.HeaderText = "顾客名称";
            this.顾客名称_销售单.Name = "顾客名称_销售单";
            // 
            // 顾客所属区域
            // 
            this.顾客所属区域.DataPropertyName = "顾客所属区域";
            this.顾客所属区域.HeaderText = "顾客所属区域";
            this.顾客所属区域.Name = "顾客所属区域";
            // 
            // 顾客分类
            // 
            this.顾客分类.DataPropertyName = "顾客分类";
            this.顾客分类.HeaderText = "顾客分类";
            this.顾客分类.Name = "顾客分类";
            // 
            // 顾客地址_顾客排行
            // 
            this.顾客地址_顾客排行.DataPropertyName = "顾客地址";
            this.顾客地址_顾客排行.HeaderText = "顾客地址";
            this.顾客地址_顾客排行.Name = "顾客地址_顾客排行";
            // 
            // 品种数_销售单
            // 
            this.品种数_销售单.DataPropertyName = "品种数";
            this.品种数_销售单.HeaderText = "品种数";
            this.品种数_销售单.Name = "品种数_销售单";
            // 
            // 销售金额_销售单
            // 
            this.销售金额_销售单.DataPropertyName = "销售金额";
            this.销售金额_销售单.HeaderText = "销售金额";
            this.销售金额_销售单.Name = "销售金额_销售单";
            // 
            // 收款额_销售单
            // 
            this.收款额_销售单.DataPropertyName = "收款额";
            this.收款额_销售单.HeaderText = "收款额";
            this.收款额_销售单.Name = "收款额_销售单";
            // 
            // 抹零_销售单
            // 
            this.抹零_销售单.DataPropertyName = "抹零";
            this.抹零_销售单.HeaderText = "抹零";
            this.抹零_销售单.Name = "抹零_销售单";
            // 
            // 欠款额_销售单
            // 
            this.欠款额_销售单.DataPropertyName = "欠款额";
            this.欠款额_销售单.HeaderText = "欠款额";
            this.欠款额_销售单.Name = "欠款额_销售单";
            // 
            // 利润_销售单
            // 
            this.利润_销售单.DataPropertyName = "利润";
            this.利润_销售单.HeaderText = "利润";
            this.利润_销售单.Name = "利润_销售单";
            // 
            // 收银_销售单
            // 
            this.收银_销售单.DataPropertyName = "收银";
            this.收银_销售单.HeaderText = "收银";
            this.收银_销售单.Name = "收银_销售单";
            // 
            // 业务员_销售单
            // 
            this.业务员_销售单.DataPropertyName = "业务员";
            this.业务员_销售单.HeaderText = "业务员";
            this.业务员_销售单.Name = "业务员_销售单";
            // 
            // 收款员_销售单
            // 
            this.收款员_销售单.DataPropertyName = "收款员";
            this.收款员_销售单.HeaderText = "收款员";
            this.收款员_销售单.Name = "收款员_销售单";
            // 
            // 付款说明
            // 
            this.付款说明.DataPropertyName = "付款说明";
            this.付款说明.HeaderText = "付款说明";
            this.付款说明.Name = "付款说明";
            // 
            // 销售方式_销售单
            // 
            this.销售方式_销售单.DataPropertyName = "销售方式";
            this.销售方式_销售单.HeaderText = "销售方式";
            this.销售方式_销售单.Name = "销售方式_销售单";
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            // 
            // 备注_销售单
            // 
            this.备注_销售单.DataPropertyName = "备注";
            this.备注_销售单.HeaderText = "备注";
            this.备注_销售单.Name = "备注_销售单";
            // 
            // btn_明细
            // 
            this.btn_明细.DataPropertyName = "btn";
            this.btn_明细.HeaderText = "btn";
            this.btn_明细.Name = "btn_明细";
            // 
            // FrmQ_销售排行榜
            // 
            this.Name = "FrmQ_销售排行榜";
            this.Load += new System.EventHandler(this.FrmQ_销售排行榜_Load);
            this.Shown += new System.EventHandler(this.FrmQ_销售排行榜_Shown);
            this.tabControlPanel4.ResumeLayout(false);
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
