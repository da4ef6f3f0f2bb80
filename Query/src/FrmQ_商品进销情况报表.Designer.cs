using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_商品进销情况报表
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.dtp_日期 = new Common.DateInterval();
            this.dgv_Main = new Frame.DataGridViewEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Tree_Goods_明细 = new Common.GoodsTree();
            this.dgv_商品列表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb_商品统计 = new System.Windows.Forms.RadioButton();
            this.rb_分类类统计 = new System.Windows.Forms.RadioButton();
            this.商品ID明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_查询商品 = new DevComponents.DotNetBar.ButtonX();
            this.splitter_Left = new System.Windows.Forms.Splitter();
            this.panel5 = new System.Windows.Forms.Panel();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.摘要 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvToolButton1
            // 
            // 
            // label1
            // 
            // 
            // txt_合计
            // 
            // 
            // dtp_日期
            // 
            // 
            // dgv_Main
            // 
            // 
            // panel3
            // 
            // 
            // panel2
            // 
            // 
            // label3
            // 
            // 
            // btn_打印
            // 
            // 
            // btn_查询
            // 
            // 
            // progressBar
            // 
            // 
            // splitContainer1
            // 
            // 
            // Tree_Goods_明细
            // 
            // 
            // dgv_商品列表
            // 
            // 
            // panel1
            // 
            // 
            // rb_商品统计
            // 
            // 
            // rb_分类类统计
            // 
            // 
            // txt_编码
            // 
            // 
            // panel4
            // 
            // 
            // btn_查询商品
            // 
            // 
            // splitter_Left
            // 
            // 
            // panel5
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "商品进销情况报表";
            // 
            // panel_Main
            // 
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期,
            this.票号,
            this.摘要,
            this.商品ID,
            this.品名,
            this.规格,
            this.单位,
            this.副单位,
            this.条码,
            this.零售价,
            this.品牌,
            this.采购数量,
            this.采购副数量,
            this.成本价,
            this.成本金额,
            this.销售数量,
            this.销售副数量,
            this.销售价,
            this.销售金额,
            this.利润,
            this.结余数量,
            this.结余金额,
            this.结余副数量,
            this.销售成本,
            this.单据号});
            this.dgv_Main.Name = "dgv_Main";
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            // 
            // btn_打印
            // 
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Text = "progressBar";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1030, 480);
            this.splitContainer1.SplitterDistance = 184;
            // 
            // Tree_Goods_明细
            // 
            this.Tree_Goods_明细.Name = "Tree_Goods_明细";
            this.Tree_Goods_明细.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_明细_AfterSelect);
            // 
            // dgv_商品列表
            // 
            this.dgv_商品列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID明细,
            this.商品品名,
            this.商品规格});
            this.dgv_商品列表.Name = "dgv_商品列表";
            this.dgv_商品列表.CurrentCellChanged += new System.EventHandler(this.dgv_商品列表_CurrentCellChanged);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // rb_商品统计
            // 
            this.rb_商品统计.Name = "rb_商品统计";
            this.rb_商品统计.Text = "商品统计";
            this.rb_商品统计.CheckedChanged += new System.EventHandler(this.rb_商品统计_CheckedChanged);
            // 
            // rb_分类类统计
            // 
            this.rb_分类类统计.Name = "rb_分类类统计";
            this.rb_分类类统计.Text = "分类类统计";
            // 
            // 商品ID明细
            // 
            this.商品ID明细.DataPropertyName = "商品ID明细";
            this.商品ID明细.HeaderText = "商品ID明细";
            this.商品ID明细.Name = "商品ID明细";
            // 
            // 商品品名
            // 
            this.商品品名.DataPropertyName = "商品品名";
            this.商品品名.HeaderText = "商品品名";
            this.商品品名.Name = "商品品名";
            // 
            // 商品规格
            // 
            this.商品规格.DataPropertyName = "商品规格";
            this.商品规格.HeaderText = "商品规格";
            this.商品规格.Name = "商品规格";
            // 
            // txt_编码
            // 
            this.txt_编码.Name = "txt_编码";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Name = "panel4";
            // 
            // btn_查询商品
            // 
            this.btn_查询商品.Name = "btn_查询商品";
            this.btn_查询商品.Text = "查询商品";
            this.btn_查询商品.Click += new System.EventHandler(this.btn_查询商品_Click);
            // 
            // splitter_Left
            // 
            this.splitter_Left.Name = "splitter_Left";
            this.splitter_Left.Text = "splitter_Left";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Name = "panel5";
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
            // 摘要
            // 
            this.摘要.DataPropertyName = "摘要";
            this.摘要.HeaderText = "摘要";
            this.摘要.Name = "摘要";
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
            // 副单位
            // 
            this.副单位.DataPropertyName = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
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
            // 采购数量
            // 
            this.采购数量.DataPropertyName = "采购数量";
            this.采购数量.HeaderText = "采购数量";
            this.采购数量.Name = "采购数量";
            // 
            // 采购副数量
            // 
            this.采购副数量.DataPropertyName = "采购副数量";
            this.采购副数量.HeaderText = "采购副数量";
            this.采购副数量.Name = "采购副数量";
            // 
            // 成本价
            // 
            this.成本价.DataPropertyName = "成本价";
            this.成本价.HeaderText = "成本价";
            this.成本价.Name = "成本价";
            // 
            // 成本金额
            // 
            this.成本金额.DataPropertyName = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Name = "成本金额";
            // 
            // 销售数量
            // 
            this.销售数量.DataPropertyName = "销售数量";
            this.销售数量.HeaderText = "销售数量";
            this.销售数量.Name = "销售数量";
            // 
            // 销售副数量
            // 
            this.销售副数量.DataPropertyName = "销售副数量";
            this.销售副数量.HeaderText = "销售副数量";
            this.销售副数量.Name = "销售副数量";
            // 
            // 销售价
            // 
            this.销售价.DataPropertyName = "销售价";
            this.销售价.HeaderText = "销售价";
            this.销售价.Name = "销售价";
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            // 
            // 利润
            // 
            this.利润.DataPropertyName = "利润";
            this.利润.HeaderText = "利润";
            this.利润.Name = "利润";
            // 
            // 结余数量
            // 
            this.结余数量.DataPropertyName = "结余数量";
            this.结余数量.HeaderText = "结余数量";
            this.结余数量.Name = "结余数量";
            // 
            // 结余金额
            // 
            this.结余金额.DataPropertyName = "结余金额";
            this.结余金额.HeaderText = "结余金额";
            this.结余金额.Name = "结余金额";
            // 
            // 结余副数量
            // 
            this.结余副数量.DataPropertyName = "结余副数量";
            this.结余副数量.HeaderText = "结余副数量";
            this.结余副数量.Name = "结余副数量";
            // 
            // 销售成本
            // 
            this.销售成本.DataPropertyName = "销售成本";
            this.销售成本.HeaderText = "销售成本";
            this.销售成本.Name = "销售成本";
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            // 
            // 布局
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Controls.Add(this.label1);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Size = new System.Drawing.Size(70, 24);
            this.panel2.Controls.Add(this.dtp_日期);
            this.dtp_日期.Location = new System.Drawing.Point(79, 3);
            this.dtp_日期.Size = new System.Drawing.Size(330, 24);
            this.panel2.Controls.Add(this.btn_查询);
            this.btn_查询.Location = new System.Drawing.Point(415, 3);
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.panel2.Controls.Add(this.btn_打印);
            this.btn_打印.Location = new System.Drawing.Point(501, 3);
            this.btn_打印.Size = new System.Drawing.Size(80, 24);
            this.panel2.Controls.Add(this.label3);
            this.label3.Location = new System.Drawing.Point(587, 3);
            this.label3.Size = new System.Drawing.Size(70, 24);
            this.panel2.Controls.Add(this.txt_合计);
            this.txt_合计.Location = new System.Drawing.Point(3, 33);
            this.txt_合计.Size = new System.Drawing.Size(300, 24);
            this.panel2.Controls.Add(this.dgvToolButton1);
            this.dgvToolButton1.Location = new System.Drawing.Point(309, 33);
            this.dgvToolButton1.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.progressBar);
            this.progressBar.Location = new System.Drawing.Point(415, 33);
            this.progressBar.Size = new System.Drawing.Size(110, 24);
            this.splitContainer1.Panel1.Controls.Add(this.Tree_Goods_明细);
            this.Tree_Goods_明细.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods_明细.Size = new System.Drawing.Size(180, 400);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(536, 24);
            this.splitContainer1.Panel2.Controls.Add(this.dgv_Main);
            this.dgv_Main.Location = new System.Drawing.Point(3, 219);
            this.dgv_Main.Size = new System.Drawing.Size(820, 255);
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.panel5.Location = new System.Drawing.Point(3, 33);
            this.panel5.Size = new System.Drawing.Size(820, 180);
            this.panel1.Controls.Add(this.rb_商品统计);
            this.rb_商品统计.Location = new System.Drawing.Point(3, 3);
            this.rb_商品统计.Size = new System.Drawing.Size(100, 24);
            this.panel1.Controls.Add(this.rb_分类类统计);
            this.rb_分类类统计.Location = new System.Drawing.Point(109, 3);
            this.rb_分类类统计.Size = new System.Drawing.Size(100, 24);
            this.panel1.Controls.Add(this.txt_编码);
            this.txt_编码.Location = new System.Drawing.Point(215, 3);
            this.txt_编码.Size = new System.Drawing.Size(110, 24);
            this.panel1.Controls.Add(this.panel4);
            this.panel4.Location = new System.Drawing.Point(331, 3);
            this.panel4.Size = new System.Drawing.Size(86, 24);
            this.panel1.Controls.Add(this.splitter_Left);
            this.splitter_Left.Location = new System.Drawing.Point(423, 3);
            this.splitter_Left.Size = new System.Drawing.Size(110, 24);
            this.panel4.Controls.Add(this.btn_查询商品);
            this.btn_查询商品.Location = new System.Drawing.Point(3, 3);
            this.btn_查询商品.Size = new System.Drawing.Size(80, 24);
            this.panel5.Controls.Add(this.dgv_商品列表);
            this.dgv_商品列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Controls.Add(this.splitContainer1);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Controls.Add(this.panel3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_商品列表.AllowUserToAddRows = false;
            this.rb_分类类统计.Checked = true;
            // 
            // FrmQ_商品进销情况报表
            // 
            this.Name = "FrmQ_商品进销情况报表";
            this.Load += new System.EventHandler(this.FrmQ_商品进销情况报表_Load);
            this.Shown += new System.EventHandler(this.FrmQ_商品进销情况报表_Shown);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
