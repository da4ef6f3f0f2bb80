namespace Stock
{
    public partial class Frm_拆分合并 : Frame.FrmBaseFrame
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_拆分合并 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_拆分合并查询 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.GoodsTypeTree = new Common.GoodsTree();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_拆分 = new DevComponents.DotNetBar.ButtonX();
            this.btn_合并 = new DevComponents.DotNetBar.ButtonX();
            this.lb_品名或编码 = new System.Windows.Forms.Label();
            this.txt_品名或编码 = new Frame.TextNumBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.chk_只显示有上下级单位的 = new System.Windows.Forms.CheckBox();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dtp_日期 = new Common.DateInterval();
            this.btn_查找 = new DevComponents.DotNetBar.ButtonX();
            this.txt_品名或拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_票号 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_拆分票合计 = new Frame.TextBoxLine();
            this.dgv_票明细 = new Frame.DataGridViewEx();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.标识 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.转换比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.下级商品单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.转换票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票明细)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.Controls.Add(this.tabControlPanel3);
            this.tabControl_Main.Controls.Add(this.tabControlPanel5);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Size = new System.Drawing.Size(1000, 600);
            this.tabControl_Main.TabIndex = 0;
            this.tabControl_Main.Tabs.Add(this.tabItem_拆分合并);
            this.tabControl_Main.Tabs.Add(this.tabItem_拆分合并查询);
            this.tabControl_Main.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl_Main_SelectedTabChanged);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_Main);
            this.tabControlPanel2.Controls.Add(this.GoodsTypeTree);
            this.tabControlPanel2.Controls.Add(this.lb_品名或编码);
            this.tabControlPanel2.Controls.Add(this.txt_品名或编码);
            this.tabControlPanel2.Controls.Add(this.btn_查询);
            this.tabControlPanel2.Controls.Add(this.chk_只显示有上下级单位的);
            this.tabControlPanel2.Controls.Add(this.btn_拆分);
            this.tabControlPanel2.Controls.Add(this.btn_合并);
            this.tabControlPanel2.Controls.Add(this.btn_修改);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.txt_合计);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(1000, 574);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_拆分合并;
            // 
            // tabItem_拆分合并
            // 
            this.tabItem_拆分合并.AttachedControl = this.tabControlPanel2;
            this.tabItem_拆分合并.Name = "tabItem_拆分合并";
            this.tabItem_拆分合并.Text = "拆分合并";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_票明细);
            this.tabControlPanel3.Controls.Add(this.dtp_日期);
            this.tabControlPanel3.Controls.Add(this.lb_票号);
            this.tabControlPanel3.Controls.Add(this.txt_品名或拼音码);
            this.tabControlPanel3.Controls.Add(this.btn_查找);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.txt_拆分票合计);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(1000, 574);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_拆分合并查询;
            // 
            // tabItem_拆分合并查询
            // 
            this.tabItem_拆分合并查询.AttachedControl = this.tabControlPanel3;
            this.tabItem_拆分合并查询.Name = "tabItem_拆分合并查询";
            this.tabItem_拆分合并查询.Text = "拆分合并查询";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Visible = false;
            // 
            // GoodsTypeTree
            // 
            this.GoodsTypeTree.Location = new System.Drawing.Point(3, 30);
            this.GoodsTypeTree.Name = "GoodsTypeTree";
            this.GoodsTypeTree.Size = new System.Drawing.Size(200, 540);
            this.GoodsTypeTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.GoodsTypeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GoodsTypeTree_AfterSelect);
            // 
            // lb_品名或编码
            // 
            this.lb_品名或编码.Location = new System.Drawing.Point(210, 36);
            this.lb_品名或编码.Name = "lb_品名或编码";
            this.lb_品名或编码.Size = new System.Drawing.Size(80, 20);
            this.lb_品名或编码.Text = "品名或编码";
            // 
            // txt_品名或编码
            // 
            this.txt_品名或编码.Location = new System.Drawing.Point(290, 33);
            this.txt_品名或编码.Name = "txt_品名或编码";
            this.txt_品名或编码.Size = new System.Drawing.Size(150, 21);
            this.txt_品名或编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_品名或编码_KeyDown);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(445, 32);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(60, 23);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // chk_只显示有上下级单位的
            // 
            this.chk_只显示有上下级单位的.Location = new System.Drawing.Point(515, 34);
            this.chk_只显示有上下级单位的.Name = "chk_只显示有上下级单位的";
            this.chk_只显示有上下级单位的.Size = new System.Drawing.Size(170, 20);
            this.chk_只显示有上下级单位的.Text = "只显示有上下级单位的";
            this.chk_只显示有上下级单位的.CheckedChanged += new System.EventHandler(this.chk_只显示有上下级单位的_CheckedChanged);
            // 
            // btn_拆分
            // 
            this.btn_拆分.Location = new System.Drawing.Point(690, 32);
            this.btn_拆分.Name = "btn_拆分";
            this.btn_拆分.Size = new System.Drawing.Size(80, 23);
            this.btn_拆分.Text = "拆分(F5)";
            this.btn_拆分.Click += new System.EventHandler(this.btn_拆分_Click);
            // 
            // btn_合并
            // 
            this.btn_合并.Location = new System.Drawing.Point(775, 32);
            this.btn_合并.Name = "btn_合并";
            this.btn_合并.Size = new System.Drawing.Size(80, 23);
            this.btn_合并.Text = "合并(F6)";
            this.btn_合并.Click += new System.EventHandler(this.btn_合并_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(860, 32);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(80, 23);
            this.btn_修改.Text = "修改商品";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.标识,
            this.单位,
            this.规格,
            this.转换比例,
            this.库存数量,
            this.分类,
            this.零售价,
            this.品牌,
            this.拼音码,
            this.条码,
            this.已停用,
            this.分类编号,
            this.商品备注,
            this.下级商品单位});
            this.dgv_Main.Location = new System.Drawing.Point(210, 60);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Size = new System.Drawing.Size(785, 480);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDoubleClick);
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 标识
            // 
            this.标识.DataPropertyName = "标识";
            this.标识.HeaderText = "标识";
            this.标识.Name = "标识";
            this.标识.Visible = false;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            // 
            // 转换比例
            // 
            this.转换比例.DataPropertyName = "转换比例";
            this.转换比例.HeaderText = "转换比例";
            this.转换比例.Name = "转换比例";
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.Visible = false;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            // 
            // 下级商品单位
            // 
            this.下级商品单位.DataPropertyName = "下级商品单位";
            this.下级商品单位.HeaderText = "下级商品单位";
            this.下级商品单位.Name = "下级商品单位";
            this.下级商品单位.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(210, 548);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "合计";
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(250, 545);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(400, 21);
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_合计.ReadOnly = true;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(890, 545);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(105, 23);
            this.dgvToolButton1.Text = "表格设置";
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            // 
            // dtp_日期
            // 
            this.dtp_日期.Location = new System.Drawing.Point(3, 30);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(330, 25);
            // 
            // lb_票号
            // 
            this.lb_票号.Location = new System.Drawing.Point(340, 36);
            this.lb_票号.Name = "lb_票号";
            this.lb_票号.Size = new System.Drawing.Size(80, 20);
            this.lb_票号.Text = "品名或拼音码";
            // 
            // txt_品名或拼音码
            // 
            this.txt_品名或拼音码.Location = new System.Drawing.Point(420, 33);
            this.txt_品名或拼音码.Name = "txt_品名或拼音码";
            this.txt_品名或拼音码.Size = new System.Drawing.Size(150, 21);
            // 
            // btn_查找
            // 
            this.btn_查找.Location = new System.Drawing.Point(575, 32);
            this.btn_查找.Name = "btn_查找";
            this.btn_查找.Size = new System.Drawing.Size(60, 23);
            this.btn_查找.Text = "查找";
            this.btn_查找.Click += new System.EventHandler(this.btn_查找_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(640, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(250, 20);
            this.label2.Text = "拆分合并前、后的商品各占一组列";
            // 
            // dgv_票明细
            // 
            this.dgv_票明细.AllowUserToAddRows = false;
            this.dgv_票明细.AllowUserToDeleteRows = false;
            this.dgv_票明细.ReadOnly = true;
            this.dgv_票明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票明细.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_票明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.转换票ID,
            this.仓库ID,
            this.日期,
            this.类型,
            this.品名_查询,
            this.前规格,
            this.前单位,
            this.前进价,
            this.前批号,
            this.前供应商,
            this.前数量,
            this.后规格,
            this.后单位,
            this.后进价,
            this.后批号,
            this.后供应商,
            this.后数量,
            this.票号,
            this.仓库,
            this.操作员});
            this.dgv_票明细.Location = new System.Drawing.Point(3, 60);
            this.dgv_票明细.Name = "dgv_票明细";
            this.dgv_票明细.Size = new System.Drawing.Size(992, 480);
            this.dgv_票明细.TabIndex = 1;
            // 
            // 转换票ID
            // 
            this.转换票ID.DataPropertyName = "转换票ID";
            this.转换票ID.HeaderText = "转换票ID";
            this.转换票ID.Name = "转换票ID";
            this.转换票ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.Visible = false;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            // 
            // 类型
            // 
            this.类型.DataPropertyName = "类型";
            this.类型.HeaderText = "类型";
            this.类型.Name = "类型";
            // 
            // 品名_查询
            // 
            this.品名_查询.DataPropertyName = "品名_查询";
            this.品名_查询.HeaderText = "品名";
            this.品名_查询.Name = "品名_查询";
            // 
            // 前规格
            // 
            this.前规格.DataPropertyName = "前规格";
            this.前规格.HeaderText = "规格";
            this.前规格.Name = "前规格";
            // 
            // 前单位
            // 
            this.前单位.DataPropertyName = "前单位";
            this.前单位.HeaderText = "单位";
            this.前单位.Name = "前单位";
            // 
            // 前进价
            // 
            this.前进价.DataPropertyName = "前进价";
            this.前进价.HeaderText = "进价";
            this.前进价.Name = "前进价";
            // 
            // 前批号
            // 
            this.前批号.DataPropertyName = "前批号";
            this.前批号.HeaderText = "批号";
            this.前批号.Name = "前批号";
            // 
            // 前供应商
            // 
            this.前供应商.DataPropertyName = "前供应商";
            this.前供应商.HeaderText = "供应商";
            this.前供应商.Name = "前供应商";
            // 
            // 前数量
            // 
            this.前数量.DataPropertyName = "前数量";
            this.前数量.HeaderText = "数量";
            this.前数量.Name = "前数量";
            // 
            // 后规格
            // 
            this.后规格.DataPropertyName = "后规格";
            this.后规格.HeaderText = "规格";
            this.后规格.Name = "后规格";
            // 
            // 后单位
            // 
            this.后单位.DataPropertyName = "后单位";
            this.后单位.HeaderText = "单位";
            this.后单位.Name = "后单位";
            // 
            // 后进价
            // 
            this.后进价.DataPropertyName = "后进价";
            this.后进价.HeaderText = "进价";
            this.后进价.Name = "后进价";
            // 
            // 后批号
            // 
            this.后批号.DataPropertyName = "后批号";
            this.后批号.HeaderText = "批号";
            this.后批号.Name = "后批号";
            // 
            // 后供应商
            // 
            this.后供应商.DataPropertyName = "后供应商";
            this.后供应商.HeaderText = "供应商";
            this.后供应商.Name = "后供应商";
            // 
            // 后数量
            // 
            this.后数量.DataPropertyName = "后数量";
            this.后数量.HeaderText = "数量";
            this.后数量.Name = "后数量";
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 548);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 20);
            this.label3.Text = "合计";
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // txt_拆分票合计
            // 
            this.txt_拆分票合计.Location = new System.Drawing.Point(45, 545);
            this.txt_拆分票合计.Name = "txt_拆分票合计";
            this.txt_拆分票合计.Size = new System.Drawing.Size(400, 21);
            this.txt_拆分票合计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_拆分票合计.ReadOnly = true;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(890, 545);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(105, 23);
            this.dgvToolButton2.Text = "表格设置";
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_票明细;
            // 
            // Frm_拆分合并
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.Name = "Frm_拆分合并";
            this.Text = "拆分合并";
            this.lb_Caption.Text = "拆分合并";
            this.Load += new System.EventHandler(this.Frm_拆分合并_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票明细)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
