namespace Stock
{
    partial class Frm_简易盘点
    {
        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Libs = new DevComponents.DotNetBar.TabStrip();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tree_Goods = new Common.GoodsTree(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.chk_只显示差异行 = new System.Windows.Forms.CheckBox();
            this.progressBar_盘点进度 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修正库存 = new DevComponents.DotNetBar.ButtonX();
            this.lb_进度条百分比 = new System.Windows.Forms.Label();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lb_保存提示 = new DevComponents.DotNetBar.LabelX();
            this.lb_alt_s = new System.Windows.Forms.Label();
            this.lb_当前仓库名称 = new System.Windows.Forms.Label();
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_查找条件 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_盘点机导入 = new DevComponents.DotNetBar.ButtonX();
            this.chk_只显示库存不为0的 = new System.Windows.Forms.CheckBox();
            this.chk_显示停用商品 = new System.Windows.Forms.CheckBox();
            this.盘点明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点批ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.差异数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位比率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.Text = "查找";
            // 
            // txt_查找条件
            // 
            this.txt_查找条件.Location = new System.Drawing.Point(82, 6);
            this.txt_查找条件.Name = "txt_查找条件";
            this.txt_查找条件.Size = new System.Drawing.Size(140, 23);
            this.txt_查找条件.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_查找条件_KeyDown);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(228, 6);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(90, 23);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // chk_只显示差异行
            // 
            this.chk_只显示差异行.Location = new System.Drawing.Point(324, 6);
            this.chk_只显示差异行.Name = "chk_只显示差异行";
            this.chk_只显示差异行.Size = new System.Drawing.Size(110, 23);
            this.chk_只显示差异行.Text = "只显示差异行";
            this.chk_只显示差异行.CheckedChanged += new System.EventHandler(this.chk_只显示差异行_CheckedChanged);
            // 
            // chk_只显示库存不为0的
            // 
            this.chk_只显示库存不为0的.Location = new System.Drawing.Point(440, 6);
            this.chk_只显示库存不为0的.Name = "chk_只显示库存不为0的";
            this.chk_只显示库存不为0的.Size = new System.Drawing.Size(150, 23);
            this.chk_只显示库存不为0的.Text = "只显示库存不为0的";
            this.chk_只显示库存不为0的.CheckedChanged += new System.EventHandler(this.chk_只显示差异行_CheckedChanged);
            // 
            // chk_显示停用商品
            // 
            this.chk_显示停用商品.Location = new System.Drawing.Point(596, 6);
            this.chk_显示停用商品.Name = "chk_显示停用商品";
            this.chk_显示停用商品.Size = new System.Drawing.Size(110, 23);
            this.chk_显示停用商品.Text = "显示停用商品";
            this.chk_显示停用商品.CheckedChanged += new System.EventHandler(this.chk_只显示差异行_CheckedChanged);
            // 
            // lb_当前仓库名称
            // 
            this.lb_当前仓库名称.Location = new System.Drawing.Point(6, 34);
            this.lb_当前仓库名称.Name = "lb_当前仓库名称";
            this.lb_当前仓库名称.Size = new System.Drawing.Size(120, 23);
            // 
            // progressBar_盘点进度
            // 
            this.progressBar_盘点进度.Location = new System.Drawing.Point(132, 34);
            this.progressBar_盘点进度.Name = "progressBar_盘点进度";
            this.progressBar_盘点进度.Size = new System.Drawing.Size(160, 23);
            // 
            // lb_进度条百分比
            // 
            this.lb_进度条百分比.Location = new System.Drawing.Point(298, 34);
            this.lb_进度条百分比.Name = "lb_进度条百分比";
            this.lb_进度条百分比.Size = new System.Drawing.Size(70, 23);
            this.lb_进度条百分比.Text = "0%";
            // 
            // btn_修正库存
            // 
            this.btn_修正库存.Location = new System.Drawing.Point(374, 34);
            this.btn_修正库存.Name = "btn_修正库存";
            this.btn_修正库存.Size = new System.Drawing.Size(90, 23);
            this.btn_修正库存.Text = "修正库存";
            this.btn_修正库存.Click += new System.EventHandler(this.btn_修正库存_Click);
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(470, 34);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(90, 23);
            this.btn_打印.Text = "打印";
            this.btn_打印.Visible = false;
            // 
            // btn_盘点机导入
            // 
            this.btn_盘点机导入.Location = new System.Drawing.Point(566, 34);
            this.btn_盘点机导入.Name = "btn_盘点机导入";
            this.btn_盘点机导入.Size = new System.Drawing.Size(90, 23);
            this.btn_盘点机导入.Text = "盘点机导入";
            this.btn_盘点机导入.Visible = false;
            // 
            // lb_保存提示
            // 
            this.lb_保存提示.Location = new System.Drawing.Point(6, 62);
            this.lb_保存提示.Name = "lb_保存提示";
            this.lb_保存提示.Size = new System.Drawing.Size(140, 23);
            this.lb_保存提示.Visible = false;
            // 
            // lb_alt_s
            // 
            this.lb_alt_s.Location = new System.Drawing.Point(152, 62);
            this.lb_alt_s.Name = "lb_alt_s";
            this.lb_alt_s.Size = new System.Drawing.Size(90, 23);
            this.lb_alt_s.Text = "Alt+S 保存";
            // 
            // lb_合计
            // 
            this.lb_合计.Location = new System.Drawing.Point(6, 6);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(70, 23);
            this.lb_合计.Text = "合计";
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(82, 6);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(600, 23);
            // 
            // btn_工具
            // 
            this.btn_工具.Location = new System.Drawing.Point(688, 6);
            this.btn_工具.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_工具.Name = "btn_工具";
            this.btn_工具.Size = new System.Drawing.Size(90, 23);
            this.btn_工具.Text = "工具";
            this.btn_工具.dgv_Using = this.dgv_Main;
            // 
            // tab_Libs
            // 
            this.tab_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_Libs.Name = "tab_Libs";
            this.tab_Libs.Size = new System.Drawing.Size(1000, 30);
            this.tab_Libs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Libs_SelectedTabChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tree_Goods);
            this.splitContainer1.Panel2.Controls.Add(this.dgv_Main);
            this.splitContainer1.Panel2.Controls.Add(this.panelEx2);
            this.splitContainer1.Panel2.Controls.Add(this.panelEx1);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 570);
            this.splitContainer1.SplitterDistance = 200;
            // 
            // tree_Goods
            // 
            this.tree_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Goods.HideSelection = false;
            this.tree_Goods.Name = "tree_Goods";
            this.tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Goods_AfterSelect);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_查找条件);
            this.panelEx1.Controls.Add(this.btn_查询);
            this.panelEx1.Controls.Add(this.chk_只显示差异行);
            this.panelEx1.Controls.Add(this.chk_只显示库存不为0的);
            this.panelEx1.Controls.Add(this.chk_显示停用商品);
            this.panelEx1.Controls.Add(this.lb_当前仓库名称);
            this.panelEx1.Controls.Add(this.progressBar_盘点进度);
            this.panelEx1.Controls.Add(this.lb_进度条百分比);
            this.panelEx1.Controls.Add(this.btn_修正库存);
            this.panelEx1.Controls.Add(this.btn_打印);
            this.panelEx1.Controls.Add(this.btn_盘点机导入);
            this.panelEx1.Controls.Add(this.lb_保存提示);
            this.panelEx1.Controls.Add(this.lb_alt_s);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(796, 88);
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.lb_合计);
            this.panelEx2.Controls.Add(this.txt_合计);
            this.panelEx2.Controls.Add(this.btn_工具);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(796, 34);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.盘点明细ID,
            this.盘点批ID,
            this.商品ID,
            this.供应商ID,
            this.分类,
            this.品名,
            this.规格,
            this.单位,
            this.库存数量,
            this.盘点数量,
            this.差异数量,
            this.品牌,
            this.零售价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.特价,
            this.批号,
            this.条码,
            this.供应商,
            this.操作员,
            this.商品备注,
            this.修改标志,
            this.副单位比率,
            this.商家编码});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(ImportDataGridView.全选_首次点击);
            // 
            // 盘点明细ID
            // 
            this.盘点明细ID.DataPropertyName = "盘点明细ID";
            this.盘点明细ID.HeaderText = "盘点明细ID";
            this.盘点明细ID.Name = "盘点明细ID";
            this.盘点明细ID.ReadOnly = true;
            this.盘点明细ID.Visible = false;
            // 
            // 盘点批ID
            // 
            this.盘点批ID.DataPropertyName = "盘点批ID";
            this.盘点批ID.HeaderText = "盘点批ID";
            this.盘点批ID.Name = "盘点批ID";
            this.盘点批ID.ReadOnly = true;
            this.盘点批ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            // 
            // 参考售价1
            // 
            this.参考售价1.DataPropertyName = "参考售价1";
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.ReadOnly = true;
            // 
            // 参考售价2
            // 
            this.参考售价2.DataPropertyName = "参考售价2";
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.ReadOnly = true;
            // 
            // 参考售价3
            // 
            this.参考售价3.DataPropertyName = "参考售价3";
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.ReadOnly = true;
            // 
            // 特价
            // 
            this.特价.DataPropertyName = "特价";
            this.特价.HeaderText = "特价";
            this.特价.Name = "特价";
            this.特价.ReadOnly = true;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            // 
            // 盘点数量
            // 
            this.盘点数量.DataPropertyName = "盘点数量";
            this.盘点数量.HeaderText = "盘点数量";
            this.盘点数量.Name = "盘点数量";
            // 
            // 差异数量
            // 
            this.差异数量.DataPropertyName = "差异数量";
            this.差异数量.HeaderText = "差异数量";
            this.差异数量.Name = "差异数量";
            this.差异数量.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            // 
            // 修改标志
            // 
            this.修改标志.DataPropertyName = "修改标志";
            this.修改标志.HeaderText = "修改标志";
            this.修改标志.Name = "修改标志";
            this.修改标志.ReadOnly = true;
            this.修改标志.Visible = false;
            // 
            // 副单位比率
            // 
            this.副单位比率.DataPropertyName = "副单位比率";
            this.副单位比率.HeaderText = "副单位比率";
            this.副单位比率.Name = "副单位比率";
            this.副单位比率.ReadOnly = true;
            this.副单位比率.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            // 
            // Frm_简易盘点
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.panel_Main.Controls.Add(this.splitContainer1);
            this.panel_Main.Controls.Add(this.tab_Libs);
            this.KeyPreview = true;
            this.Name = "Frm_简易盘点";
            this.Text = "简易盘点";
            this.lb_Caption.Text = "简易盘点";
            this.Load += new System.EventHandler(this.Frm_简易盘点_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_简易盘点_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_简易盘点_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
