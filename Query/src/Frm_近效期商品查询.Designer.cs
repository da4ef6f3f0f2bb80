using System;
using System.Windows.Forms;

namespace Query
{
    partial class Frm_近效期商品查询
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv_近效期 = new Frame.MyControls.dgvToolButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_合计_近效期 = new Frame.TextBoxLine(this.components);
            this.rb_选择有效期范围 = new System.Windows.Forms.RadioButton();
            this.dtp_日期 = new Common.DateInterval();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rb_选择今天之后 = new System.Windows.Forms.RadioButton();
            this.int_几个月之内 = new DevComponents.Editors.IntegerInput();
            this.int_几天之内 = new DevComponents.Editors.IntegerInput();
            this.dgv_近效期商品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Query_近效期商品 = new Common.MagicQuery();
            this.gb_选择有效期范围 = new System.Windows.Forms.GroupBox();
            this.gb_选择今天之后 = new System.Windows.Forms.GroupBox();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitC_Main = new System.Windows.Forms.SplitContainer();
            this.tree_Goods = new Common.GoodsTree();
            this.dgv_库存预警 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_预警提醒_合计 = new Frame.MyControls.LableLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.dgv_生日提醒 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txt_生日提醒_合计 = new Frame.TextBoxLine(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.cb_邻近日期 = new Common.MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.label9 = new System.Windows.Forms.Label();
            this.Query_订单 = new Common.MagicQuery();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_订单 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_订单_合计 = new Frame.TextBoxLine(this.components);
            this.订单票id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商or顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_近效期提醒 = new System.Windows.Forms.CheckBox();
            this.chk_顾客生日 = new System.Windows.Forms.CheckBox();
            this.chk_到期订单 = new System.Windows.Forms.CheckBox();
            this.chk_库存预警 = new System.Windows.Forms.CheckBox();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_顾客欠款预警 = new DevComponents.DotNetBar.TabItem(this.components);
            this.chk_提醒顾客欠款 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_欠款预警日期 = new Common.MyComboBox();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.dgv_顾客欠款 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.dgvToolButton4 = new Frame.MyControls.dgvToolButton(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.txt_顾客欠款_合计 = new Frame.TextBoxLine(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_顾客交易查询 = new DevComponents.DotNetBar.TabItem(this.components);
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.dgv_顾客上次进货时间查询 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_合计_顾客上次进货时间查询 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton5 = new Frame.MyControls.dgvToolButton(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.txt_欠款金额大于 = new Frame.TextNumBox();
            this.btn_查询_顾客欠款 = new DevComponents.DotNetBar.ButtonX();
            this.txt_顾客上次进货查询_拼音码或条码 = new Frame.TextNumBox();
            this.btn_查询_顾客上次进货时间查询 = new DevComponents.DotNetBar.ButtonX();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.顾客ID_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_提醒顾客进货时间 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_多少天内没有进货 = new Frame.TextNumBox();
            this.顾客ID_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.上次销售时间_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.至今未发生交易天数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款金额_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtp_交货日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码_生日提醒 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_生日提醒 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_选择有效期范围.SuspendLayout();
            this.gb_选择今天之后.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.splitC_Main.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_近效期
            // 
            // 
            // label3
            // 
            // 
            // txt_合计_近效期
            // 
            // 
            // dtp_日期
            // 
            // 
            // label2
            // 
            // 
            // label5
            // 
            // 
            // label4
            // 
            // 
            // int_几个月之内
            // 
            // 
            // int_几天之内
            // 
            // 
            // dgv_近效期商品
            // 
            // 
            // Query_近效期商品
            // 
            // 
            // gb_选择有效期范围
            // 
            // 
            // rb_选择有效期范围
            // 
            // 
            // gb_选择今天之后
            // 
            // 
            // rb_选择今天之后
            // 
            // 
            // tabControl_Main
            // 
            // 
            // tree_Goods
            // 
            // 
            // dgv_库存预警
            // 
            // 
            // txt_预警提醒_合计
            // 
            // 
            // dgvToolButton1
            // 
            // 
            // label6
            // 
            // 
            // dgv_生日提醒
            // 
            // 
            // dgvToolButton2
            // 
            // 
            // label7
            // 
            // 
            // txt_生日提醒_合计
            // 
            // 
            // label8
            // 
            // 
            // cb_邻近日期
            // 
            // 
            // label9
            // 
            // 
            // Query_订单
            // 
            // 
            // dgvToolButton3
            // 
            // 
            // dgv_订单
            // 
            // 
            // label10
            // 
            // 
            // txt_订单_合计
            // 
            // 
            // chk_近效期提醒
            // 
            // 
            // chk_顾客生日
            // 
            // 
            // chk_到期订单
            // 
            // 
            // chk_库存预警
            // 
            // 
            // groupBox1
            // 
            // 
            // txt_拼音码
            // 
            // 
            // btn_查询
            // 
            // 
            // label1
            // 
            // 
            // panelEx1
            // 
            // 
            // splitC_Main
            // 
            // 
            // chk_提醒顾客欠款
            // 
            // 
            // label11
            // 
            // 
            // cb_欠款预警日期
            // 
            // 
            // dgv_顾客欠款
            // 
            // 
            // dgvToolButton4
            // 
            // 
            // label12
            // 
            // 
            // txt_顾客欠款_合计
            // 
            // 
            // dgv_顾客上次进货时间查询
            // 
            // 
            // label13
            // 
            // 
            // txt_合计_顾客上次进货时间查询
            // 
            // 
            // dgvToolButton5
            // 
            // 
            // label14
            // 
            // 
            // txt_欠款金额大于
            // 
            // 
            // btn_查询_顾客欠款
            // 
            // 
            // txt_顾客上次进货查询_拼音码或条码
            // 
            // 
            // btn_查询_顾客上次进货时间查询
            // 
            // 
            // label15
            // 
            // 
            // label16
            // 
            // 
            // chk_提醒顾客进货时间
            // 
            // 
            // label17
            // 
            // 
            // txt_多少天内没有进货
            // 
            // 
            // dtp_交货日期
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "近效期商品查询";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // dgv_近效期
            // 
            this.dgv_近效期.Location = new System.Drawing.Point(3, 3);
            this.dgv_近效期.Size = new System.Drawing.Size(100, 24);
            this.dgv_近效期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv_近效期.Name = "dgv_近效期";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(109, 3);
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Name = "label3";
            // 
            // txt_合计_近效期
            // 
            this.txt_合计_近效期.Location = new System.Drawing.Point(205, 3);
            this.txt_合计_近效期.Size = new System.Drawing.Size(100, 24);
            this.txt_合计_近效期.Name = "txt_合计_近效期";
            // 
            // rb_选择有效期范围
            // 
            this.rb_选择有效期范围.Location = new System.Drawing.Point(3, 3);
            this.rb_选择有效期范围.Size = new System.Drawing.Size(140, 24);
            this.rb_选择有效期范围.Name = "rb_选择有效期范围";
            this.rb_选择有效期范围.Text = "选择有效期范围";
            // 
            // dtp_日期
            // 
            this.dtp_日期.Location = new System.Drawing.Point(311, 3);
            this.dtp_日期.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期.Name = "dtp_日期";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(647, 3);
            this.label2.Size = new System.Drawing.Size(90, 24);
            this.label2.Name = "label2";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 35);
            this.label5.Size = new System.Drawing.Size(90, 24);
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(99, 35);
            this.label4.Size = new System.Drawing.Size(90, 24);
            this.label4.Name = "label4";
            // 
            // rb_选择今天之后
            // 
            this.rb_选择今天之后.Location = new System.Drawing.Point(3, 3);
            this.rb_选择今天之后.Size = new System.Drawing.Size(140, 24);
            this.rb_选择今天之后.Name = "rb_选择今天之后";
            this.rb_选择今天之后.Text = "选择今天之后";
            this.rb_选择今天之后.CheckedChanged += new System.EventHandler(this.rb_选择今天之后_CheckedChanged);
            // 
            // int_几个月之内
            // 
            this.int_几个月之内.Location = new System.Drawing.Point(195, 35);
            this.int_几个月之内.Size = new System.Drawing.Size(100, 24);
            this.int_几个月之内.Name = "int_几个月之内";
            // 
            // int_几天之内
            // 
            this.int_几天之内.Location = new System.Drawing.Point(301, 35);
            this.int_几天之内.Size = new System.Drawing.Size(100, 24);
            this.int_几天之内.Name = "int_几天之内";
            // 
            // dgv_近效期商品
            // 
            this.dgv_近效期商品.Location = new System.Drawing.Point(3, 63);
            this.dgv_近效期商品.Size = new System.Drawing.Size(824, 132);
            this.dgv_近效期商品.Columns.Add(this.商品ID);
            this.dgv_近效期商品.Columns.Add(this.仓库ID);
            this.dgv_近效期商品.Columns.Add(this.库存ID);
            this.dgv_近效期商品.Columns.Add(this.仓库名称);
            this.dgv_近效期商品.Columns.Add(this.有效期);
            this.dgv_近效期商品.Columns.Add(this.品名);
            this.dgv_近效期商品.Columns.Add(this.规格);
            this.dgv_近效期商品.Columns.Add(this.单位);
            this.dgv_近效期商品.Columns.Add(this.分类);
            this.dgv_近效期商品.Columns.Add(this.数量);
            this.dgv_近效期商品.Columns.Add(this.进价);
            this.dgv_近效期商品.Columns.Add(this.金额);
            this.dgv_近效期商品.Columns.Add(this.零售价);
            this.dgv_近效期商品.Columns.Add(this.零售金额);
            this.dgv_近效期商品.Columns.Add(this.条码);
            this.dgv_近效期商品.Columns.Add(this.批号);
            this.dgv_近效期商品.Columns.Add(this.进货日期);
            this.dgv_近效期商品.Columns.Add(this.供应商_明细);
            this.dgv_近效期商品.Columns.Add(this.商品备注_明细);
            this.dgv_近效期商品.AllowUserToAddRows = false;
            this.dgv_近效期商品.ReadOnly = true;
            this.dgv_近效期商品.Name = "dgv_近效期商品";
            // 
            // Query_近效期商品
            // 
            this.Query_近效期商品.Location = new System.Drawing.Point(3, 198);
            this.Query_近效期商品.Size = new System.Drawing.Size(824, 132);
            this.Query_近效期商品.Name = "Query_近效期商品";
            // 
            // gb_选择有效期范围
            // 
            this.gb_选择有效期范围.Location = new System.Drawing.Point(659, 28);
            this.gb_选择有效期范围.Size = new System.Drawing.Size(150, 34);
            this.gb_选择有效期范围.Controls.Add(this.rb_选择有效期范围);
            this.gb_选择有效期范围.Name = "gb_选择有效期范围";
            // 
            // gb_选择今天之后
            // 
            this.gb_选择今天之后.Location = new System.Drawing.Point(503, 28);
            this.gb_选择今天之后.Size = new System.Drawing.Size(150, 34);
            this.gb_选择今天之后.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_选择今天之后.Controls.Add(this.rb_选择今天之后);
            this.gb_选择今天之后.Name = "gb_选择今天之后";
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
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
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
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
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            // 
            // 零售金额
            // 
            this.零售金额.DataPropertyName = "零售金额";
            this.零售金额.HeaderText = "零售金额";
            this.零售金额.Name = "零售金额";
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // 进货日期
            // 
            this.进货日期.DataPropertyName = "进货日期";
            this.进货日期.HeaderText = "进货日期";
            this.进货日期.Name = "进货日期";
            // 
            // 供应商_明细
            // 
            this.供应商_明细.DataPropertyName = "供应商";
            this.供应商_明细.HeaderText = "供应商";
            this.供应商_明细.Name = "供应商_明细";
            // 
            // 商品备注_明细
            // 
            this.商品备注_明细.DataPropertyName = "商品备注";
            this.商品备注_明细.HeaderText = "商品备注";
            this.商品备注_明细.Name = "商品备注_明细";
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Size = new System.Drawing.Size(830, 499);
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.Controls.Add(this.tabControlPanel3);
            this.tabControl_Main.Controls.Add(this.tabControlPanel4);
            this.tabControl_Main.Controls.Add(this.tabControlPanel5);
            this.tabControl_Main.Controls.Add(this.tabControlPanel6);
            this.tabControl_Main.Tabs.Add(this.tabItem1);
            this.tabControl_Main.Tabs.Add(this.tabItem2);
            this.tabControl_Main.Tabs.Add(this.tabItem3);
            this.tabControl_Main.Tabs.Add(this.tabItem4);
            this.tabControl_Main.Tabs.Add(this.tabItem_顾客欠款预警);
            this.tabControl_Main.Tabs.Add(this.tabItem_顾客交易查询);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Name = "tabControl_Main";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel1.Controls.Add(this.dgv_近效期);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.txt_合计_近效期);
            this.tabControlPanel1.Controls.Add(this.dtp_日期);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Controls.Add(this.label4);
            this.tabControlPanel1.Controls.Add(this.int_几个月之内);
            this.tabControlPanel1.Controls.Add(this.int_几天之内);
            this.tabControlPanel1.Controls.Add(this.dgv_近效期商品);
            this.tabControlPanel1.Controls.Add(this.Query_近效期商品);
            this.tabControlPanel1.Controls.Add(this.gb_选择有效期范围);
            this.tabControlPanel1.Controls.Add(this.gb_选择今天之后);
            this.tabControlPanel1.Controls.Add(this.chk_近效期提醒);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "近效期提醒";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControlPanel2.Controls.Add(this.groupBox1);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "库存预警";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabControlPanel3.Controls.Add(this.label9);
            this.tabControlPanel3.Controls.Add(this.Query_订单);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton3);
            this.tabControlPanel3.Controls.Add(this.dgv_订单);
            this.tabControlPanel3.Controls.Add(this.label10);
            this.tabControlPanel3.Controls.Add(this.txt_订单_合计);
            this.tabControlPanel3.Controls.Add(this.chk_到期订单);
            this.tabControlPanel3.Controls.Add(this.dtp_交货日期);
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "到期订单";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel4.TabItem = this.tabItem4;
            this.tabControlPanel4.Controls.Add(this.dgv_生日提醒);
            this.tabControlPanel4.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel4.Controls.Add(this.label7);
            this.tabControlPanel4.Controls.Add(this.txt_生日提醒_合计);
            this.tabControlPanel4.Controls.Add(this.label8);
            this.tabControlPanel4.Controls.Add(this.cb_邻近日期);
            this.tabControlPanel4.Controls.Add(this.chk_顾客生日);
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "顾客生日";
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Controls.Add(this.txt_拼音码);
            this.groupBox1.Controls.Add(this.btn_查询);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.panelEx1);
            this.groupBox1.Name = "groupBox1";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(3, 3);
            this.txt_拼音码.Size = new System.Drawing.Size(100, 24);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.SizeChanged += new System.EventHandler(this.txt_拼音码_SizeChanged);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(109, 3);
            this.btn_查询.Size = new System.Drawing.Size(100, 24);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(215, 3);
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Name = "label1";
            // 
            // panelEx1
            // 
            this.panelEx1.Location = new System.Drawing.Point(3, 31);
            this.panelEx1.Size = new System.Drawing.Size(824, 439);
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.Controls.Add(this.splitC_Main);
            this.panelEx1.Name = "panelEx1";
            // 
            // splitC_Main
            // 
            this.splitC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC_Main.Panel1.Controls.Add(this.tree_Goods);
            this.splitC_Main.Panel2.Controls.Add(this.dgv_库存预警);
            this.splitC_Main.Panel2.Controls.Add(this.txt_预警提醒_合计);
            this.splitC_Main.Panel2.Controls.Add(this.dgvToolButton1);
            this.splitC_Main.Panel2.Controls.Add(this.label6);
            this.splitC_Main.Panel2.Controls.Add(this.chk_库存预警);
            this.splitC_Main.Name = "splitC_Main";
            // 
            // tree_Goods
            // 
            this.tree_Goods.Location = new System.Drawing.Point(3, 127);
            this.tree_Goods.Size = new System.Drawing.Size(824, 65);
            this.tree_Goods.Name = "tree_Goods";
            this.tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Goods_AfterSelect);
            // 
            // dgv_库存预警
            // 
            this.dgv_库存预警.Location = new System.Drawing.Point(3, 195);
            this.dgv_库存预警.Size = new System.Drawing.Size(824, 65);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.顾客ID_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.顾客名称_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.上次销售时间_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.至今未发生交易天数);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.联系电话_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.顾客地址_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.顾客备注_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.顾客类型_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.所属区域_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.欠款金额_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.积分_进货查询);
            this.dgv_顾客上次进货时间查询.Columns.Add(this.生日_进货查询);
            this.dgv_库存预警.AllowUserToAddRows = false;
            this.dgv_库存预警.ReadOnly = true;
            this.dgv_库存预警.Name = "dgv_库存预警";
            // 
            // txt_预警提醒_合计
            // 
            this.txt_预警提醒_合计.Location = new System.Drawing.Point(3, 3);
            this.txt_预警提醒_合计.Size = new System.Drawing.Size(100, 24);
            this.txt_预警提醒_合计.Name = "txt_预警提醒_合计";
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(109, 3);
            this.dgvToolButton1.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(215, 3);
            this.label6.Size = new System.Drawing.Size(90, 24);
            this.label6.Name = "label6";
            // 
            // dgv_生日提醒
            // 
            this.dgv_生日提醒.Location = new System.Drawing.Point(3, 263);
            this.dgv_生日提醒.Size = new System.Drawing.Size(824, 65);
            this.dgv_生日提醒.Columns.Add(this.顾客ID);
            this.dgv_生日提醒.Columns.Add(this.顾客名称);
            this.dgv_生日提醒.Columns.Add(this.生日);
            this.dgv_生日提醒.Columns.Add(this.联系电话);
            this.dgv_生日提醒.Columns.Add(this.顾客地址);
            this.dgv_生日提醒.Columns.Add(this.顾客备注);
            this.dgv_生日提醒.Columns.Add(this.顾客类型);
            this.dgv_生日提醒.Columns.Add(this.所属区域);
            this.dgv_生日提醒.Columns.Add(this.积分);
            this.dgv_生日提醒.Columns.Add(this.已停用);
            this.dgv_生日提醒.Columns.Add(this.拼音码_生日提醒);
            this.dgv_生日提醒.Columns.Add(this.条码_生日提醒);
            this.dgv_库存预警.Columns.Add(this.品名_库存);
            this.dgv_库存预警.Columns.Add(this.规格_库存);
            this.dgv_库存预警.Columns.Add(this.单位_库存);
            this.dgv_库存预警.Columns.Add(this.数量_库存);
            this.dgv_库存预警.Columns.Add(this.预警下限);
            this.dgv_库存预警.Columns.Add(this.分类_库存);
            this.dgv_库存预警.Columns.Add(this.品牌);
            this.dgv_库存预警.Columns.Add(this.备注);
            this.dgv_库存预警.Columns.Add(this.拼音码);
            this.dgv_库存预警.Columns.Add(this.条码_库存);
            this.dgv_生日提醒.AllowUserToAddRows = false;
            this.dgv_生日提醒.ReadOnly = true;
            this.dgv_生日提醒.Name = "dgv_生日提醒";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(311, 3);
            this.dgvToolButton2.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton2.Name = "dgvToolButton2";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(417, 3);
            this.label7.Size = new System.Drawing.Size(90, 24);
            this.label7.Name = "label7";
            // 
            // txt_生日提醒_合计
            // 
            this.txt_生日提醒_合计.Location = new System.Drawing.Point(513, 3);
            this.txt_生日提醒_合计.Size = new System.Drawing.Size(100, 24);
            this.txt_生日提醒_合计.Name = "txt_生日提醒_合计";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(619, 3);
            this.label8.Size = new System.Drawing.Size(90, 24);
            this.label8.Name = "label8";
            // 
            // cb_邻近日期
            // 
            this.cb_邻近日期.Location = new System.Drawing.Point(715, 3);
            this.cb_邻近日期.Size = new System.Drawing.Size(100, 24);
            this.cb_邻近日期.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cb_邻近日期.Name = "cb_邻近日期";
            this.cb_邻近日期.SelectedIndexChanged += new System.EventHandler(this.cb_邻近日期_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            // 
            // comboItem2
            // 
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 31);
            this.label9.Size = new System.Drawing.Size(90, 24);
            this.label9.Name = "label9";
            // 
            // Query_订单
            // 
            this.Query_订单.Location = new System.Drawing.Point(3, 331);
            this.Query_订单.Size = new System.Drawing.Size(824, 65);
            this.Query_订单.Name = "Query_订单";
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.Location = new System.Drawing.Point(99, 31);
            this.dgvToolButton3.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton3.Name = "dgvToolButton3";
            // 
            // dgv_订单
            // 
            this.dgv_订单.Location = new System.Drawing.Point(3, 399);
            this.dgv_订单.Size = new System.Drawing.Size(824, 65);
            this.dgv_订单.Columns.Add(this.订单票id);
            this.dgv_订单.Columns.Add(this.类型);
            this.dgv_订单.Columns.Add(this.票号_采购单);
            this.dgv_订单.Columns.Add(this.交货日期);
            this.dgv_订单.Columns.Add(this.供应商or顾客);
            this.dgv_订单.Columns.Add(this.品种数);
            this.dgv_订单.Columns.Add(this.订单金额);
            this.dgv_订单.Columns.Add(this.操作员);
            this.dgv_订单.Columns.Add(this.单据号);
            this.dgv_订单.Columns.Add(this.录入日期);
            this.dgv_订单.Columns.Add(this.备注_采购单);
            this.dgv_订单.AllowUserToAddRows = false;
            this.dgv_订单.ReadOnly = true;
            this.dgv_订单.Name = "dgv_订单";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(205, 31);
            this.label10.Size = new System.Drawing.Size(90, 24);
            this.label10.Name = "label10";
            // 
            // txt_订单_合计
            // 
            this.txt_订单_合计.Location = new System.Drawing.Point(301, 31);
            this.txt_订单_合计.Size = new System.Drawing.Size(100, 24);
            this.txt_订单_合计.Name = "txt_订单_合计";
            // 
            // 订单票id
            // 
            this.订单票id.DataPropertyName = "订单票id";
            this.订单票id.HeaderText = "订单票id";
            this.订单票id.Name = "订单票id";
            // 
            // 类型
            // 
            this.类型.DataPropertyName = "类型";
            this.类型.HeaderText = "类型";
            this.类型.Name = "类型";
            // 
            // 票号_采购单
            // 
            this.票号_采购单.DataPropertyName = "票号";
            this.票号_采购单.HeaderText = "票号";
            this.票号_采购单.Name = "票号_采购单";
            // 
            // 交货日期
            // 
            this.交货日期.DataPropertyName = "交货日期";
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.Name = "交货日期";
            // 
            // 供应商or顾客
            // 
            this.供应商or顾客.DataPropertyName = "供应商or顾客";
            this.供应商or顾客.HeaderText = "供应商or顾客";
            this.供应商or顾客.Name = "供应商or顾客";
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            // 
            // 订单金额
            // 
            this.订单金额.DataPropertyName = "订单金额";
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.Name = "订单金额";
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            // 
            // 录入日期
            // 
            this.录入日期.DataPropertyName = "录入日期";
            this.录入日期.HeaderText = "录入日期";
            this.录入日期.Name = "录入日期";
            // 
            // 备注_采购单
            // 
            this.备注_采购单.DataPropertyName = "备注";
            this.备注_采购单.HeaderText = "备注";
            this.备注_采购单.Name = "备注_采购单";
            // 
            // chk_近效期提醒
            // 
            this.chk_近效期提醒.Location = new System.Drawing.Point(407, 31);
            this.chk_近效期提醒.Size = new System.Drawing.Size(90, 24);
            this.chk_近效期提醒.Name = "chk_近效期提醒";
            this.chk_近效期提醒.Text = "近效期提醒";
            this.chk_近效期提醒.CheckedChanged += new System.EventHandler(this.chk_近效期提醒_CheckedChanged);
            // 
            // chk_顾客生日
            // 
            this.chk_顾客生日.Location = new System.Drawing.Point(503, 31);
            this.chk_顾客生日.Size = new System.Drawing.Size(90, 24);
            this.chk_顾客生日.Name = "chk_顾客生日";
            this.chk_顾客生日.Text = "顾客生日";
            // 
            // chk_到期订单
            // 
            this.chk_到期订单.Location = new System.Drawing.Point(599, 31);
            this.chk_到期订单.Size = new System.Drawing.Size(90, 24);
            this.chk_到期订单.Name = "chk_到期订单";
            this.chk_到期订单.Text = "到期订单";
            this.chk_到期订单.CheckedChanged += new System.EventHandler(this.chk_到期订单_CheckedChanged);
            // 
            // chk_库存预警
            // 
            this.chk_库存预警.Location = new System.Drawing.Point(695, 31);
            this.chk_库存预警.Size = new System.Drawing.Size(90, 24);
            this.chk_库存预警.Name = "chk_库存预警";
            this.chk_库存预警.Text = "库存预警";
            this.chk_库存预警.CheckedChanged += new System.EventHandler(this.chk_库存预警_CheckedChanged);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel5.TabItem = this.tabItem_顾客欠款预警;
            this.tabControlPanel5.Controls.Add(this.chk_提醒顾客欠款);
            this.tabControlPanel5.Controls.Add(this.label11);
            this.tabControlPanel5.Controls.Add(this.cb_欠款预警日期);
            this.tabControlPanel5.Controls.Add(this.dgv_顾客欠款);
            this.tabControlPanel5.Controls.Add(this.dgvToolButton4);
            this.tabControlPanel5.Controls.Add(this.label12);
            this.tabControlPanel5.Controls.Add(this.txt_顾客欠款_合计);
            this.tabControlPanel5.Controls.Add(this.btn_查询_顾客欠款);
            this.tabControlPanel5.Controls.Add(this.txt_欠款金额大于);
            this.tabControlPanel5.Controls.Add(this.label14);
            this.tabControlPanel5.Name = "tabControlPanel5";
            // 
            // tabItem_顾客欠款预警
            // 
            this.tabItem_顾客欠款预警.AttachedControl = this.tabControlPanel5;
            this.tabItem_顾客欠款预警.Name = "tabItem_顾客欠款预警";
            this.tabItem_顾客欠款预警.Text = "顾客欠款预警";
            // 
            // chk_提醒顾客欠款
            // 
            this.chk_提醒顾客欠款.Location = new System.Drawing.Point(3, 3);
            this.chk_提醒顾客欠款.Size = new System.Drawing.Size(90, 24);
            this.chk_提醒顾客欠款.Name = "chk_提醒顾客欠款";
            this.chk_提醒顾客欠款.Text = "提醒顾客欠款";
            this.chk_提醒顾客欠款.CheckedChanged += new System.EventHandler(this.chk_提醒顾客欠款_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(99, 3);
            this.label11.Size = new System.Drawing.Size(90, 24);
            this.label11.Name = "label11";
            // 
            // cb_欠款预警日期
            // 
            this.cb_欠款预警日期.Location = new System.Drawing.Point(195, 3);
            this.cb_欠款预警日期.Size = new System.Drawing.Size(100, 24);
            this.cb_欠款预警日期.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.cb_欠款预警日期.Name = "cb_欠款预警日期";
            this.cb_欠款预警日期.SelectedIndexChanged += new System.EventHandler(this.cb_欠款预警日期_SelectedIndexChanged);
            // 
            // comboItem3
            // 
            // 
            // comboItem4
            // 
            // 
            // dgv_顾客欠款
            // 
            this.dgv_顾客欠款.Location = new System.Drawing.Point(3, 31);
            this.dgv_顾客欠款.Size = new System.Drawing.Size(824, 439);
            this.dgv_顾客欠款.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_顾客欠款.AllowUserToAddRows = false;
            this.dgv_顾客欠款.ReadOnly = true;
            this.dgv_顾客欠款.Name = "dgv_顾客欠款";
            // 
            // comboItem5
            // 
            // 
            // dgvToolButton4
            // 
            this.dgvToolButton4.Location = new System.Drawing.Point(301, 3);
            this.dgvToolButton4.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton4.Name = "dgvToolButton4";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(407, 3);
            this.label12.Size = new System.Drawing.Size(90, 24);
            this.label12.Name = "label12";
            // 
            // txt_顾客欠款_合计
            // 
            this.txt_顾客欠款_合计.Location = new System.Drawing.Point(609, 3);
            this.txt_顾客欠款_合计.Size = new System.Drawing.Size(100, 24);
            this.txt_顾客欠款_合计.Name = "txt_顾客欠款_合计";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel6.TabItem = this.tabItem_顾客交易查询;
            this.tabControlPanel6.Controls.Add(this.dgv_顾客上次进货时间查询);
            this.tabControlPanel6.Controls.Add(this.label13);
            this.tabControlPanel6.Controls.Add(this.txt_合计_顾客上次进货时间查询);
            this.tabControlPanel6.Controls.Add(this.dgvToolButton5);
            this.tabControlPanel6.Controls.Add(this.txt_顾客上次进货查询_拼音码或条码);
            this.tabControlPanel6.Controls.Add(this.btn_查询_顾客上次进货时间查询);
            this.tabControlPanel6.Controls.Add(this.label15);
            this.tabControlPanel6.Controls.Add(this.label16);
            this.tabControlPanel6.Controls.Add(this.chk_提醒顾客进货时间);
            this.tabControlPanel6.Controls.Add(this.label17);
            this.tabControlPanel6.Controls.Add(this.txt_多少天内没有进货);
            this.tabControlPanel6.Name = "tabControlPanel6";
            // 
            // tabItem_顾客交易查询
            // 
            this.tabItem_顾客交易查询.AttachedControl = this.tabControlPanel6;
            this.tabItem_顾客交易查询.Name = "tabItem_顾客交易查询";
            this.tabItem_顾客交易查询.Text = "顾客交易查询";
            // 
            // comboItem6
            // 
            // 
            // comboItem7
            // 
            // 
            // dgv_顾客上次进货时间查询
            // 
            this.dgv_顾客上次进货时间查询.Location = new System.Drawing.Point(3, 59);
            this.dgv_顾客上次进货时间查询.Size = new System.Drawing.Size(824, 411);
            this.dgv_顾客上次进货时间查询.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_顾客欠款.Columns.Add(this.顾客ID_欠款);
            this.dgv_顾客欠款.Columns.Add(this.顾客名称_欠款);
            this.dgv_顾客欠款.Columns.Add(this.欠款金额);
            this.dgv_顾客欠款.Columns.Add(this.联系电话_欠款);
            this.dgv_顾客欠款.Columns.Add(this.顾客地址_欠款);
            this.dgv_顾客欠款.Columns.Add(this.顾客备注_欠款);
            this.dgv_顾客欠款.Columns.Add(this.顾客类型_欠款);
            this.dgv_顾客欠款.Columns.Add(this.所属区域_欠款);
            this.dgv_顾客欠款.Columns.Add(this.积分_欠款);
            this.dgv_顾客欠款.Columns.Add(this.拼音码_欠款);
            this.dgv_顾客欠款.Columns.Add(this.条码_欠款);
            this.dgv_顾客上次进货时间查询.AllowUserToAddRows = false;
            this.dgv_顾客上次进货时间查询.ReadOnly = true;
            this.dgv_顾客上次进货时间查询.Name = "dgv_顾客上次进货时间查询";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(3, 3);
            this.label13.Size = new System.Drawing.Size(90, 24);
            this.label13.Name = "label13";
            // 
            // txt_合计_顾客上次进货时间查询
            // 
            this.txt_合计_顾客上次进货时间查询.Location = new System.Drawing.Point(99, 3);
            this.txt_合计_顾客上次进货时间查询.Size = new System.Drawing.Size(100, 24);
            this.txt_合计_顾客上次进货时间查询.Name = "txt_合计_顾客上次进货时间查询";
            // 
            // dgvToolButton5
            // 
            this.dgvToolButton5.Location = new System.Drawing.Point(205, 3);
            this.dgvToolButton5.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton5.Name = "dgvToolButton5";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(311, 3);
            this.label14.Size = new System.Drawing.Size(90, 24);
            this.label14.Name = "label14";
            // 
            // txt_欠款金额大于
            // 
            this.txt_欠款金额大于.Location = new System.Drawing.Point(503, 3);
            this.txt_欠款金额大于.Size = new System.Drawing.Size(100, 24);
            this.txt_欠款金额大于.Name = "txt_欠款金额大于";
            this.txt_欠款金额大于.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_欠款金额大于_KeyDown);
            // 
            // btn_查询_顾客欠款
            // 
            this.btn_查询_顾客欠款.Location = new System.Drawing.Point(715, 3);
            this.btn_查询_顾客欠款.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_顾客欠款.Name = "btn_查询_顾客欠款";
            this.btn_查询_顾客欠款.Text = "查询_顾客欠款";
            this.btn_查询_顾客欠款.Click += new System.EventHandler(this.btn_查询_顾客欠款_Click);
            // 
            // txt_顾客上次进货查询_拼音码或条码
            // 
            this.txt_顾客上次进货查询_拼音码或条码.Location = new System.Drawing.Point(619, 3);
            this.txt_顾客上次进货查询_拼音码或条码.Size = new System.Drawing.Size(100, 24);
            this.txt_顾客上次进货查询_拼音码或条码.Name = "txt_顾客上次进货查询_拼音码或条码";
            this.txt_顾客上次进货查询_拼音码或条码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客上次进货查询_拼音码或条码_KeyDown);
            // 
            // btn_查询_顾客上次进货时间查询
            // 
            this.btn_查询_顾客上次进货时间查询.Location = new System.Drawing.Point(725, 3);
            this.btn_查询_顾客上次进货时间查询.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_顾客上次进货时间查询.Name = "btn_查询_顾客上次进货时间查询";
            this.btn_查询_顾客上次进货时间查询.Text = "查询_顾客上次进货时间查询";
            this.btn_查询_顾客上次进货时间查询.Click += new System.EventHandler(this.btn_查询_顾客上次进货时间查询_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(3, 31);
            this.label15.Size = new System.Drawing.Size(90, 24);
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(99, 31);
            this.label16.Size = new System.Drawing.Size(90, 24);
            this.label16.Name = "label16";
            // 
            // 顾客ID_欠款
            // 
            this.顾客ID_欠款.DataPropertyName = "顾客ID";
            this.顾客ID_欠款.HeaderText = "顾客ID";
            this.顾客ID_欠款.Name = "顾客ID_欠款";
            // 
            // 顾客名称_欠款
            // 
            this.顾客名称_欠款.DataPropertyName = "顾客名称";
            this.顾客名称_欠款.HeaderText = "顾客名称";
            this.顾客名称_欠款.Name = "顾客名称_欠款";
            // 
            // 欠款金额
            // 
            this.欠款金额.DataPropertyName = "欠款金额";
            this.欠款金额.HeaderText = "欠款金额";
            this.欠款金额.Name = "欠款金额";
            // 
            // 联系电话_欠款
            // 
            this.联系电话_欠款.DataPropertyName = "联系电话";
            this.联系电话_欠款.HeaderText = "联系电话";
            this.联系电话_欠款.Name = "联系电话_欠款";
            // 
            // 顾客地址_欠款
            // 
            this.顾客地址_欠款.DataPropertyName = "顾客地址";
            this.顾客地址_欠款.HeaderText = "顾客地址";
            this.顾客地址_欠款.Name = "顾客地址_欠款";
            // 
            // 顾客备注_欠款
            // 
            this.顾客备注_欠款.DataPropertyName = "顾客备注";
            this.顾客备注_欠款.HeaderText = "顾客备注";
            this.顾客备注_欠款.Name = "顾客备注_欠款";
            // 
            // 顾客类型_欠款
            // 
            this.顾客类型_欠款.DataPropertyName = "顾客类型";
            this.顾客类型_欠款.HeaderText = "顾客类型";
            this.顾客类型_欠款.Name = "顾客类型_欠款";
            // 
            // 所属区域_欠款
            // 
            this.所属区域_欠款.DataPropertyName = "所属区域";
            this.所属区域_欠款.HeaderText = "所属区域";
            this.所属区域_欠款.Name = "所属区域_欠款";
            // 
            // 积分_欠款
            // 
            this.积分_欠款.DataPropertyName = "积分";
            this.积分_欠款.HeaderText = "积分";
            this.积分_欠款.Name = "积分_欠款";
            // 
            // 拼音码_欠款
            // 
            this.拼音码_欠款.DataPropertyName = "拼音码";
            this.拼音码_欠款.HeaderText = "拼音码";
            this.拼音码_欠款.Name = "拼音码_欠款";
            // 
            // 条码_欠款
            // 
            this.条码_欠款.DataPropertyName = "条码";
            this.条码_欠款.HeaderText = "条码";
            this.条码_欠款.Name = "条码_欠款";
            // 
            // chk_提醒顾客进货时间
            // 
            this.chk_提醒顾客进货时间.Location = new System.Drawing.Point(195, 31);
            this.chk_提醒顾客进货时间.Size = new System.Drawing.Size(90, 24);
            this.chk_提醒顾客进货时间.Name = "chk_提醒顾客进货时间";
            this.chk_提醒顾客进货时间.Text = "提醒顾客进货时间";
            this.chk_提醒顾客进货时间.CheckedChanged += new System.EventHandler(this.chk_提醒顾客进货时间_CheckedChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(291, 31);
            this.label17.Size = new System.Drawing.Size(90, 24);
            this.label17.Name = "label17";
            // 
            // txt_多少天内没有进货
            // 
            this.txt_多少天内没有进货.Location = new System.Drawing.Point(387, 31);
            this.txt_多少天内没有进货.Size = new System.Drawing.Size(100, 24);
            this.txt_多少天内没有进货.Name = "txt_多少天内没有进货";
            this.txt_多少天内没有进货.TextChanged += new System.EventHandler(this.txt_多少天内没有进货_TextChanged);
            // 
            // 顾客ID_进货查询
            // 
            this.顾客ID_进货查询.DataPropertyName = "顾客ID";
            this.顾客ID_进货查询.HeaderText = "顾客ID";
            this.顾客ID_进货查询.Name = "顾客ID_进货查询";
            // 
            // 顾客名称_进货查询
            // 
            this.顾客名称_进货查询.DataPropertyName = "顾客名称";
            this.顾客名称_进货查询.HeaderText = "顾客名称";
            this.顾客名称_进货查询.Name = "顾客名称_进货查询";
            // 
            // 上次销售时间_进货查询
            // 
            this.上次销售时间_进货查询.DataPropertyName = "上次销售时间";
            this.上次销售时间_进货查询.HeaderText = "上次销售时间";
            this.上次销售时间_进货查询.Name = "上次销售时间_进货查询";
            // 
            // 至今未发生交易天数
            // 
            this.至今未发生交易天数.DataPropertyName = "至今未发生交易天数";
            this.至今未发生交易天数.HeaderText = "至今未发生交易天数";
            this.至今未发生交易天数.Name = "至今未发生交易天数";
            // 
            // 联系电话_进货查询
            // 
            this.联系电话_进货查询.DataPropertyName = "联系电话";
            this.联系电话_进货查询.HeaderText = "联系电话";
            this.联系电话_进货查询.Name = "联系电话_进货查询";
            // 
            // 顾客地址_进货查询
            // 
            this.顾客地址_进货查询.DataPropertyName = "顾客地址";
            this.顾客地址_进货查询.HeaderText = "顾客地址";
            this.顾客地址_进货查询.Name = "顾客地址_进货查询";
            // 
            // 顾客备注_进货查询
            // 
            this.顾客备注_进货查询.DataPropertyName = "顾客备注";
            this.顾客备注_进货查询.HeaderText = "顾客备注";
            this.顾客备注_进货查询.Name = "顾客备注_进货查询";
            // 
            // 顾客类型_进货查询
            // 
            this.顾客类型_进货查询.DataPropertyName = "顾客类型";
            this.顾客类型_进货查询.HeaderText = "顾客类型";
            this.顾客类型_进货查询.Name = "顾客类型_进货查询";
            // 
            // 所属区域_进货查询
            // 
            this.所属区域_进货查询.DataPropertyName = "所属区域";
            this.所属区域_进货查询.HeaderText = "所属区域";
            this.所属区域_进货查询.Name = "所属区域_进货查询";
            // 
            // 欠款金额_进货查询
            // 
            this.欠款金额_进货查询.DataPropertyName = "欠款金额";
            this.欠款金额_进货查询.HeaderText = "欠款金额";
            this.欠款金额_进货查询.Name = "欠款金额_进货查询";
            // 
            // 积分_进货查询
            // 
            this.积分_进货查询.DataPropertyName = "积分";
            this.积分_进货查询.HeaderText = "积分";
            this.积分_进货查询.Name = "积分_进货查询";
            // 
            // 生日_进货查询
            // 
            this.生日_进货查询.DataPropertyName = "生日";
            this.生日_进货查询.HeaderText = "生日";
            this.生日_进货查询.Name = "生日_进货查询";
            // 
            // dtp_交货日期
            // 
            this.dtp_交货日期.Location = new System.Drawing.Point(493, 31);
            this.dtp_交货日期.Size = new System.Drawing.Size(100, 24);
            this.dtp_交货日期.Name = "dtp_交货日期";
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
            // 生日
            // 
            this.生日.DataPropertyName = "生日";
            this.生日.HeaderText = "生日";
            this.生日.Name = "生日";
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
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            // 
            // 拼音码_生日提醒
            // 
            this.拼音码_生日提醒.DataPropertyName = "拼音码";
            this.拼音码_生日提醒.HeaderText = "拼音码";
            this.拼音码_生日提醒.Name = "拼音码_生日提醒";
            // 
            // 条码_生日提醒
            // 
            this.条码_生日提醒.DataPropertyName = "条码";
            this.条码_生日提醒.HeaderText = "条码";
            this.条码_生日提醒.Name = "条码_生日提醒";
            // 
            // 品名_库存
            // 
            this.品名_库存.DataPropertyName = "品名";
            this.品名_库存.HeaderText = "品名";
            this.品名_库存.Name = "品名_库存";
            // 
            // 规格_库存
            // 
            this.规格_库存.DataPropertyName = "规格";
            this.规格_库存.HeaderText = "规格";
            this.规格_库存.Name = "规格_库存";
            // 
            // 单位_库存
            // 
            this.单位_库存.DataPropertyName = "单位";
            this.单位_库存.HeaderText = "单位";
            this.单位_库存.Name = "单位_库存";
            // 
            // 数量_库存
            // 
            this.数量_库存.DataPropertyName = "数量";
            this.数量_库存.HeaderText = "数量";
            this.数量_库存.Name = "数量_库存";
            // 
            // 预警下限
            // 
            this.预警下限.DataPropertyName = "预警下限";
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.Name = "预警下限";
            // 
            // 分类_库存
            // 
            this.分类_库存.DataPropertyName = "分类";
            this.分类_库存.HeaderText = "分类";
            this.分类_库存.Name = "分类_库存";
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            // 
            // 条码_库存
            // 
            this.条码_库存.DataPropertyName = "条码";
            this.条码_库存.HeaderText = "条码";
            this.条码_库存.Name = "条码_库存";
            // 
            // Frm_近效期商品查询
            // 
            this.Name = "Frm_近效期商品查询";
            this.Load += new System.EventHandler(this.Frm_近效期商品查询_Load);
            this.Shown += new System.EventHandler(this.Frm_近效期商品查询_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_近效期商品查询_FormClosing);
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.splitC_Main.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControl_Main.ResumeLayout(false);
            this.gb_选择今天之后.ResumeLayout(false);
            this.gb_选择有效期范围.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
