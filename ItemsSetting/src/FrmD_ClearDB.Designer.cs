namespace ItemsSetting
{
    partial class FrmD_ClearDB
    {
        /// <summary>
        /// 清空数据窗口的布局。每个复选框的 Tag 应是它在 _dicNameTableComp 里的数据表名；那张表已被匿名化，
        /// 这里的 Tag 只能是复选框自己的名称。
        /// </summary>
        private void InitializeComponent()
        {
            this.group_Doc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_SelectAllInf = new DevComponents.DotNetBar.ButtonX();
            this.btn_ClearAllSelectInf = new DevComponents.DotNetBar.ButtonX();
            this.chk_基本资料 = new System.Windows.Forms.CheckBox();
            this.chk_商品 = new System.Windows.Forms.CheckBox();
            this.chk_商品分类 = new System.Windows.Forms.CheckBox();
            this.chk_商品历史价 = new System.Windows.Forms.CheckBox();
            this.chk_调价记录 = new System.Windows.Forms.CheckBox();
            this.chk_仓库 = new System.Windows.Forms.CheckBox();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.chk_顾客类型 = new System.Windows.Forms.CheckBox();
            this.chk_员工 = new System.Windows.Forms.CheckBox();
            this.chk_银行设置 = new System.Windows.Forms.CheckBox();
            this.chk_经营分类 = new System.Windows.Forms.CheckBox();
            this.chk_积分设置 = new System.Windows.Forms.CheckBox();
            this.chk_属性组 = new System.Windows.Forms.CheckBox();
            this.chk_属性值 = new System.Windows.Forms.CheckBox();
            this.chk_部门资料 = new System.Windows.Forms.CheckBox();
            this.chk_快递公司 = new System.Windows.Forms.CheckBox();
            this.chk_地区 = new System.Windows.Forms.CheckBox();
            this.chk_店铺 = new System.Windows.Forms.CheckBox();
            this.group_Rec = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_SelectAllMed = new DevComponents.DotNetBar.ButtonX();
            this.btn_ClearAllSelectedMed = new DevComponents.DotNetBar.ButtonX();
            this.chk_入库票_入库帐 = new System.Windows.Forms.CheckBox();
            this.chk_销售票_销售帐 = new System.Windows.Forms.CheckBox();
            this.chk_调库票_调库帐 = new System.Windows.Forms.CheckBox();
            this.chk_转换票_转换帐 = new System.Windows.Forms.CheckBox();
            this.chk_库存 = new System.Windows.Forms.CheckBox();
            this.chk_盘点_盘点批次_盘点明细 = new System.Windows.Forms.CheckBox();
            this.chk_积分兑现记录 = new System.Windows.Forms.CheckBox();
            this.chk_交接班记录 = new System.Windows.Forms.CheckBox();
            this.chk_忙状态 = new System.Windows.Forms.CheckBox();
            this.chk_部门出入库记录 = new System.Windows.Forms.CheckBox();
            this.chk_网店订单 = new System.Windows.Forms.CheckBox();
            this.chk_出货单 = new System.Windows.Forms.CheckBox();
            this.chk_取消订单 = new System.Windows.Forms.CheckBox();
            this.group_Finance = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_SelectAllMoney = new DevComponents.DotNetBar.ButtonX();
            this.btn_ClearAllSelectedMoney = new DevComponents.DotNetBar.ButtonX();
            this.chk_费用记录 = new System.Windows.Forms.CheckBox();
            this.chk_付款记录_付款记录明细 = new System.Windows.Forms.CheckBox();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_积分清零 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Doc
            // 
            this.group_Doc.Location = new System.Drawing.Point(12, 50);
            this.group_Doc.Name = "group_Doc";
            this.group_Doc.Size = new System.Drawing.Size(690, 200);
            this.group_Doc.Text = "基本资料";
            this.chk_基本资料.Location = new System.Drawing.Point(12, 22);
            this.chk_基本资料.Name = "chk_基本资料";
            this.chk_基本资料.Size = new System.Drawing.Size(164, 22);
            this.chk_基本资料.Tag = "基本资料";
            this.chk_基本资料.Text = "基本资料";
            this.group_Doc.Controls.Add(this.chk_基本资料);
            this.chk_商品.Location = new System.Drawing.Point(180, 22);
            this.chk_商品.Name = "chk_商品";
            this.chk_商品.Size = new System.Drawing.Size(164, 22);
            this.chk_商品.Tag = "商品";
            this.chk_商品.Text = "商品";
            this.group_Doc.Controls.Add(this.chk_商品);
            this.chk_商品分类.Location = new System.Drawing.Point(348, 22);
            this.chk_商品分类.Name = "chk_商品分类";
            this.chk_商品分类.Size = new System.Drawing.Size(164, 22);
            this.chk_商品分类.Tag = "商品分类";
            this.chk_商品分类.Text = "商品分类";
            this.group_Doc.Controls.Add(this.chk_商品分类);
            this.chk_商品历史价.Location = new System.Drawing.Point(516, 22);
            this.chk_商品历史价.Name = "chk_商品历史价";
            this.chk_商品历史价.Size = new System.Drawing.Size(164, 22);
            this.chk_商品历史价.Tag = "商品历史价";
            this.chk_商品历史价.Text = "商品历史价";
            this.group_Doc.Controls.Add(this.chk_商品历史价);
            this.chk_调价记录.Location = new System.Drawing.Point(12, 48);
            this.chk_调价记录.Name = "chk_调价记录";
            this.chk_调价记录.Size = new System.Drawing.Size(164, 22);
            this.chk_调价记录.Tag = "调价记录";
            this.chk_调价记录.Text = "调价记录";
            this.group_Doc.Controls.Add(this.chk_调价记录);
            this.chk_仓库.Location = new System.Drawing.Point(180, 48);
            this.chk_仓库.Name = "chk_仓库";
            this.chk_仓库.Size = new System.Drawing.Size(164, 22);
            this.chk_仓库.Tag = "仓库";
            this.chk_仓库.Text = "仓库";
            this.group_Doc.Controls.Add(this.chk_仓库);
            this.chk_供应商.Location = new System.Drawing.Point(348, 48);
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.Size = new System.Drawing.Size(164, 22);
            this.chk_供应商.Tag = "供应商";
            this.chk_供应商.Text = "供应商";
            this.group_Doc.Controls.Add(this.chk_供应商);
            this.chk_顾客.Location = new System.Drawing.Point(516, 48);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Size = new System.Drawing.Size(164, 22);
            this.chk_顾客.Tag = "顾客";
            this.chk_顾客.Text = "顾客";
            this.group_Doc.Controls.Add(this.chk_顾客);
            this.chk_顾客类型.Location = new System.Drawing.Point(12, 74);
            this.chk_顾客类型.Name = "chk_顾客类型";
            this.chk_顾客类型.Size = new System.Drawing.Size(164, 22);
            this.chk_顾客类型.Tag = "顾客类型";
            this.chk_顾客类型.Text = "顾客类型";
            this.group_Doc.Controls.Add(this.chk_顾客类型);
            this.chk_员工.Location = new System.Drawing.Point(180, 74);
            this.chk_员工.Name = "chk_员工";
            this.chk_员工.Size = new System.Drawing.Size(164, 22);
            this.chk_员工.Tag = "员工";
            this.chk_员工.Text = "员工";
            this.group_Doc.Controls.Add(this.chk_员工);
            this.chk_银行设置.Location = new System.Drawing.Point(348, 74);
            this.chk_银行设置.Name = "chk_银行设置";
            this.chk_银行设置.Size = new System.Drawing.Size(164, 22);
            this.chk_银行设置.Tag = "银行设置";
            this.chk_银行设置.Text = "银行设置";
            this.group_Doc.Controls.Add(this.chk_银行设置);
            this.chk_经营分类.Location = new System.Drawing.Point(516, 74);
            this.chk_经营分类.Name = "chk_经营分类";
            this.chk_经营分类.Size = new System.Drawing.Size(164, 22);
            this.chk_经营分类.Tag = "经营分类";
            this.chk_经营分类.Text = "经营分类";
            this.group_Doc.Controls.Add(this.chk_经营分类);
            this.chk_积分设置.Location = new System.Drawing.Point(12, 100);
            this.chk_积分设置.Name = "chk_积分设置";
            this.chk_积分设置.Size = new System.Drawing.Size(164, 22);
            this.chk_积分设置.Tag = "积分设置";
            this.chk_积分设置.Text = "积分设置";
            this.group_Doc.Controls.Add(this.chk_积分设置);
            this.chk_属性组.Location = new System.Drawing.Point(180, 100);
            this.chk_属性组.Name = "chk_属性组";
            this.chk_属性组.Size = new System.Drawing.Size(164, 22);
            this.chk_属性组.Tag = "属性组";
            this.chk_属性组.Text = "属性组";
            this.group_Doc.Controls.Add(this.chk_属性组);
            this.chk_属性值.Location = new System.Drawing.Point(348, 100);
            this.chk_属性值.Name = "chk_属性值";
            this.chk_属性值.Size = new System.Drawing.Size(164, 22);
            this.chk_属性值.Tag = "属性值";
            this.chk_属性值.Text = "属性值";
            this.group_Doc.Controls.Add(this.chk_属性值);
            this.chk_部门资料.Location = new System.Drawing.Point(516, 100);
            this.chk_部门资料.Name = "chk_部门资料";
            this.chk_部门资料.Size = new System.Drawing.Size(164, 22);
            this.chk_部门资料.Tag = "部门资料";
            this.chk_部门资料.Text = "部门资料";
            this.group_Doc.Controls.Add(this.chk_部门资料);
            this.chk_快递公司.Location = new System.Drawing.Point(12, 126);
            this.chk_快递公司.Name = "chk_快递公司";
            this.chk_快递公司.Size = new System.Drawing.Size(164, 22);
            this.chk_快递公司.Tag = "快递公司";
            this.chk_快递公司.Text = "快递公司";
            this.group_Doc.Controls.Add(this.chk_快递公司);
            this.chk_地区.Location = new System.Drawing.Point(180, 126);
            this.chk_地区.Name = "chk_地区";
            this.chk_地区.Size = new System.Drawing.Size(164, 22);
            this.chk_地区.Tag = "地区";
            this.chk_地区.Text = "地区";
            this.group_Doc.Controls.Add(this.chk_地区);
            this.chk_店铺.Location = new System.Drawing.Point(348, 126);
            this.chk_店铺.Name = "chk_店铺";
            this.chk_店铺.Size = new System.Drawing.Size(164, 22);
            this.chk_店铺.Tag = "店铺";
            this.chk_店铺.Text = "店铺";
            this.group_Doc.Controls.Add(this.chk_店铺);
            this.btn_SelectAllInf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllInf.Location = new System.Drawing.Point(500, 164);
            this.btn_SelectAllInf.Name = "btn_SelectAllInf";
            this.btn_SelectAllInf.Size = new System.Drawing.Size(84, 26);
            this.btn_SelectAllInf.Text = "全选";
            this.btn_SelectAllInf.Click += new System.EventHandler(this.btn_Select_Click);
            this.group_Doc.Controls.Add(this.btn_SelectAllInf);
            this.btn_ClearAllSelectInf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectInf.Location = new System.Drawing.Point(590, 164);
            this.btn_ClearAllSelectInf.Name = "btn_ClearAllSelectInf";
            this.btn_ClearAllSelectInf.Size = new System.Drawing.Size(84, 26);
            this.btn_ClearAllSelectInf.Text = "取消选择";
            this.btn_ClearAllSelectInf.Click += new System.EventHandler(this.btn_Select_Click);
            this.group_Doc.Controls.Add(this.btn_ClearAllSelectInf);
            this.panel_Main.Controls.Add(this.group_Doc);
            // 
            // group_Rec
            // 
            this.group_Rec.Location = new System.Drawing.Point(12, 258);
            this.group_Rec.Name = "group_Rec";
            this.group_Rec.Size = new System.Drawing.Size(690, 174);
            this.group_Rec.Text = "单据记录";
            this.chk_入库票_入库帐.Location = new System.Drawing.Point(12, 22);
            this.chk_入库票_入库帐.Name = "chk_入库票_入库帐";
            this.chk_入库票_入库帐.Size = new System.Drawing.Size(164, 22);
            this.chk_入库票_入库帐.Tag = "入库票_入库帐";
            this.chk_入库票_入库帐.Text = "入库票、入库帐";
            this.group_Rec.Controls.Add(this.chk_入库票_入库帐);
            this.chk_销售票_销售帐.Location = new System.Drawing.Point(180, 22);
            this.chk_销售票_销售帐.Name = "chk_销售票_销售帐";
            this.chk_销售票_销售帐.Size = new System.Drawing.Size(164, 22);
            this.chk_销售票_销售帐.Tag = "销售票_销售帐";
            this.chk_销售票_销售帐.Text = "销售票、销售帐";
            this.group_Rec.Controls.Add(this.chk_销售票_销售帐);
            this.chk_调库票_调库帐.Location = new System.Drawing.Point(348, 22);
            this.chk_调库票_调库帐.Name = "chk_调库票_调库帐";
            this.chk_调库票_调库帐.Size = new System.Drawing.Size(164, 22);
            this.chk_调库票_调库帐.Tag = "调库票_调库帐";
            this.chk_调库票_调库帐.Text = "调库票、调库帐";
            this.group_Rec.Controls.Add(this.chk_调库票_调库帐);
            this.chk_转换票_转换帐.Location = new System.Drawing.Point(516, 22);
            this.chk_转换票_转换帐.Name = "chk_转换票_转换帐";
            this.chk_转换票_转换帐.Size = new System.Drawing.Size(164, 22);
            this.chk_转换票_转换帐.Tag = "转换票_转换帐";
            this.chk_转换票_转换帐.Text = "转换票、转换帐";
            this.group_Rec.Controls.Add(this.chk_转换票_转换帐);
            this.chk_库存.Location = new System.Drawing.Point(12, 48);
            this.chk_库存.Name = "chk_库存";
            this.chk_库存.Size = new System.Drawing.Size(164, 22);
            this.chk_库存.Tag = "库存";
            this.chk_库存.Text = "库存";
            this.group_Rec.Controls.Add(this.chk_库存);
            this.chk_盘点_盘点批次_盘点明细.Location = new System.Drawing.Point(180, 48);
            this.chk_盘点_盘点批次_盘点明细.Name = "chk_盘点_盘点批次_盘点明细";
            this.chk_盘点_盘点批次_盘点明细.Size = new System.Drawing.Size(164, 22);
            this.chk_盘点_盘点批次_盘点明细.Tag = "盘点_盘点批次_盘点明细";
            this.chk_盘点_盘点批次_盘点明细.Text = "盘点、盘点批次、盘点明细";
            this.group_Rec.Controls.Add(this.chk_盘点_盘点批次_盘点明细);
            this.chk_积分兑现记录.Location = new System.Drawing.Point(348, 48);
            this.chk_积分兑现记录.Name = "chk_积分兑现记录";
            this.chk_积分兑现记录.Size = new System.Drawing.Size(164, 22);
            this.chk_积分兑现记录.Tag = "积分兑现记录";
            this.chk_积分兑现记录.Text = "积分兑现记录";
            this.group_Rec.Controls.Add(this.chk_积分兑现记录);
            this.chk_交接班记录.Location = new System.Drawing.Point(516, 48);
            this.chk_交接班记录.Name = "chk_交接班记录";
            this.chk_交接班记录.Size = new System.Drawing.Size(164, 22);
            this.chk_交接班记录.Tag = "交接班记录";
            this.chk_交接班记录.Text = "交接班记录";
            this.group_Rec.Controls.Add(this.chk_交接班记录);
            this.chk_忙状态.Location = new System.Drawing.Point(12, 74);
            this.chk_忙状态.Name = "chk_忙状态";
            this.chk_忙状态.Size = new System.Drawing.Size(164, 22);
            this.chk_忙状态.Tag = "忙状态";
            this.chk_忙状态.Text = "忙状态";
            this.group_Rec.Controls.Add(this.chk_忙状态);
            this.chk_部门出入库记录.Location = new System.Drawing.Point(180, 74);
            this.chk_部门出入库记录.Name = "chk_部门出入库记录";
            this.chk_部门出入库记录.Size = new System.Drawing.Size(164, 22);
            this.chk_部门出入库记录.Tag = "部门出入库记录";
            this.chk_部门出入库记录.Text = "部门出入库记录";
            this.group_Rec.Controls.Add(this.chk_部门出入库记录);
            this.chk_网店订单.Location = new System.Drawing.Point(348, 74);
            this.chk_网店订单.Name = "chk_网店订单";
            this.chk_网店订单.Size = new System.Drawing.Size(164, 22);
            this.chk_网店订单.Tag = "网店订单";
            this.chk_网店订单.Text = "网店订单";
            this.group_Rec.Controls.Add(this.chk_网店订单);
            this.chk_出货单.Location = new System.Drawing.Point(516, 74);
            this.chk_出货单.Name = "chk_出货单";
            this.chk_出货单.Size = new System.Drawing.Size(164, 22);
            this.chk_出货单.Tag = "出货单";
            this.chk_出货单.Text = "出货单";
            this.group_Rec.Controls.Add(this.chk_出货单);
            this.chk_取消订单.Location = new System.Drawing.Point(12, 100);
            this.chk_取消订单.Name = "chk_取消订单";
            this.chk_取消订单.Size = new System.Drawing.Size(164, 22);
            this.chk_取消订单.Tag = "取消订单";
            this.chk_取消订单.Text = "取消订单";
            this.group_Rec.Controls.Add(this.chk_取消订单);
            this.btn_SelectAllMed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllMed.Location = new System.Drawing.Point(500, 138);
            this.btn_SelectAllMed.Name = "btn_SelectAllMed";
            this.btn_SelectAllMed.Size = new System.Drawing.Size(84, 26);
            this.btn_SelectAllMed.Text = "全选";
            this.btn_SelectAllMed.Click += new System.EventHandler(this.btn_Select_Click);
            this.group_Rec.Controls.Add(this.btn_SelectAllMed);
            this.btn_ClearAllSelectedMed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectedMed.Location = new System.Drawing.Point(590, 138);
            this.btn_ClearAllSelectedMed.Name = "btn_ClearAllSelectedMed";
            this.btn_ClearAllSelectedMed.Size = new System.Drawing.Size(84, 26);
            this.btn_ClearAllSelectedMed.Text = "取消选择";
            this.btn_ClearAllSelectedMed.Click += new System.EventHandler(this.btn_Select_Click);
            this.group_Rec.Controls.Add(this.btn_ClearAllSelectedMed);
            this.panel_Main.Controls.Add(this.group_Rec);
            // 
            // group_Finance
            // 
            this.group_Finance.Location = new System.Drawing.Point(12, 440);
            this.group_Finance.Name = "group_Finance";
            this.group_Finance.Size = new System.Drawing.Size(690, 96);
            this.group_Finance.Text = "财务记录";
            this.chk_费用记录.Location = new System.Drawing.Point(12, 22);
            this.chk_费用记录.Name = "chk_费用记录";
            this.chk_费用记录.Size = new System.Drawing.Size(164, 22);
            this.chk_费用记录.Tag = "费用记录";
            this.chk_费用记录.Text = "费用记录";
            this.group_Finance.Controls.Add(this.chk_费用记录);
            this.chk_付款记录_付款记录明细.Location = new System.Drawing.Point(180, 22);
            this.chk_付款记录_付款记录明细.Name = "chk_付款记录_付款记录明细";
            this.chk_付款记录_付款记录明细.Size = new System.Drawing.Size(164, 22);
            this.chk_付款记录_付款记录明细.Tag = "付款记录_付款记录明细";
            this.chk_付款记录_付款记录明细.Text = "付款记录、付款记录明细";
            this.group_Finance.Controls.Add(this.chk_付款记录_付款记录明细);
            this.btn_SelectAllMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllMoney.Location = new System.Drawing.Point(500, 60);
            this.btn_SelectAllMoney.Name = "btn_SelectAllMoney";
            this.btn_SelectAllMoney.Size = new System.Drawing.Size(84, 26);
            this.btn_SelectAllMoney.Text = "全选";
            this.btn_SelectAllMoney.Click += new System.EventHandler(this.btn_Select_Click);
            this.group_Finance.Controls.Add(this.btn_SelectAllMoney);
            this.btn_ClearAllSelectedMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectedMoney.Location = new System.Drawing.Point(590, 60);
            this.btn_ClearAllSelectedMoney.Name = "btn_ClearAllSelectedMoney";
            this.btn_ClearAllSelectedMoney.Size = new System.Drawing.Size(84, 26);
            this.btn_ClearAllSelectedMoney.Text = "取消选择";
            this.btn_ClearAllSelectedMoney.Click += new System.EventHandler(this.btn_Select_Click);
            this.group_Finance.Controls.Add(this.btn_ClearAllSelectedMoney);
            this.panel_Main.Controls.Add(this.group_Finance);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "请选择要清空的数据：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 30);
            this.label2.Name = "label2";
            this.label2.Text = "清空后数据不能恢复，请先备份数据库。";
            // 
            // btn_积分清零
            // 
            this.btn_积分清零.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分清零.Location = new System.Drawing.Point(490, 12);
            this.btn_积分清零.Name = "btn_积分清零";
            this.btn_积分清零.Size = new System.Drawing.Size(100, 28);
            this.btn_积分清零.Text = "积分清零";
            this.btn_积分清零.Click += new System.EventHandler(this.btn_积分清零_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Location = new System.Drawing.Point(602, 12);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(100, 28);
            this.btn_Delete.Text = "清空数据";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.btn_积分清零);
            this.panel_Main.Controls.Add(this.btn_Delete);
            this.panel_Main.Size = new System.Drawing.Size(720, 554);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "清空数据";
            // 
            // FrmD_ClearDB
            // 
            this.ClientSize = new System.Drawing.Size(720, 594);
            this.Name = "FrmD_ClearDB";
            this.Text = "清空数据";
            this.Load += new System.EventHandler(this.FrmD_ClearDB_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
