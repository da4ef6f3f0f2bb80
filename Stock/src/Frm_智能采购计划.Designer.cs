namespace Stock
{
    public partial class Frm_智能采购计划 : Frame.FrmBaseFrame
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 智能采购计划: 条件栏(天数、分类、价格按钮)、说明、计划表格、单品历史采购、合计
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_条件 = new System.Windows.Forms.FlowLayoutPanel();
            this.lb_够卖多少天 = new System.Windows.Forms.Label();
            this.txt_够卖多少天 = new System.Windows.Forms.TextBox();
            this.lb_可销天数 = new System.Windows.Forms.Label();
            this.txt_可销天数 = new System.Windows.Forms.TextBox();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品分类 = new System.Windows.Forms.TextBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_最近价格 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_日期 = new System.Windows.Forms.DateTimePicker();
            this.btn_最低价格 = new DevComponents.DotNetBar.ButtonX();
            this.btn_勾选同供应商商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_生成采购订单 = new DevComponents.DotNetBar.ButtonX();
            this.panel_说明 = new System.Windows.Forms.Panel();
            this.lb_说明 = new System.Windows.Forms.Label();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.h_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_销售数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_可销数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_理论库存金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_采购单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_推荐供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_无供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel_历史 = new System.Windows.Forms.Panel();
            this.dgv_单品历史采购 = new System.Windows.Forms.DataGridView();
            this.h_历史价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_历史单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_历史条件 = new System.Windows.Forms.FlowLayoutPanel();
            this.lb_采购记录天数 = new System.Windows.Forms.Label();
            this.txt_采购记录天数 = new System.Windows.Forms.TextBox();
            this.btn_修改单价 = new DevComponents.DotNetBar.ButtonX();
            this.txt_合计 = new System.Windows.Forms.TextBox();
            this.panel_Main.SuspendLayout();
            this.panel_条件.SuspendLayout();
            this.panel_说明.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_历史.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_单品历史采购)).BeginInit();
            this.panel_历史条件.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_说明);
            this.panel_Main.Controls.Add(this.panel_历史);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.panel_条件);
            // 
            // panel_条件
            // 
            this.panel_条件.Controls.Add(this.lb_够卖多少天);
            this.panel_条件.Controls.Add(this.txt_够卖多少天);
            this.panel_条件.Controls.Add(this.lb_可销天数);
            this.panel_条件.Controls.Add(this.txt_可销天数);
            this.panel_条件.Controls.Add(this.btn_商品分类);
            this.panel_条件.Controls.Add(this.txt_商品分类);
            this.panel_条件.Controls.Add(this.btn_查询);
            this.panel_条件.Controls.Add(this.btn_最近价格);
            this.panel_条件.Controls.Add(this.dtp_日期);
            this.panel_条件.Controls.Add(this.btn_最低价格);
            this.panel_条件.Controls.Add(this.btn_勾选同供应商商品);
            this.panel_条件.Controls.Add(this.btn_生成采购订单);
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new System.Drawing.Size(1000, 34);
            this.panel_条件.AutoSize = true;
            this.lb_够卖多少天.AutoSize = true;
            this.lb_够卖多少天.Text = "统计销售天数";
            this.txt_够卖多少天.Size = new System.Drawing.Size(40, 23);
            this.txt_够卖多少天.Text = "30";
            this.lb_可销天数.AutoSize = true;
            this.lb_可销天数.Text = "备货够卖天数";
            this.txt_可销天数.Size = new System.Drawing.Size(40, 23);
            this.txt_可销天数.Text = "15";
            this.btn_商品分类.Size = new System.Drawing.Size(75, 25);
            this.btn_商品分类.Text = "商品分类";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            this.txt_商品分类.ReadOnly = true;
            this.txt_商品分类.Size = new System.Drawing.Size(100, 23);
            this.btn_查询.Size = new System.Drawing.Size(75, 25);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_最近价格.Size = new System.Drawing.Size(75, 25);
            this.btn_最近价格.Text = "最近进价";
            this.btn_最近价格.Click += new System.EventHandler(this.btn_最近价格_Click);
            this.dtp_日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_日期.Size = new System.Drawing.Size(110, 23);
            this.btn_最低价格.Size = new System.Drawing.Size(100, 25);
            this.btn_最低价格.Text = "此后最低进价";
            this.btn_最低价格.Click += new System.EventHandler(this.btn_最低价格_Click);
            this.btn_勾选同供应商商品.Size = new System.Drawing.Size(100, 25);
            this.btn_勾选同供应商商品.Text = "勾选同供应商";
            this.btn_勾选同供应商商品.Click += new System.EventHandler(this.btn_勾选同供应商商品_Click);
            this.btn_生成采购订单.Size = new System.Drawing.Size(100, 25);
            this.btn_生成采购订单.Text = "生成采购订单";
            this.btn_生成采购订单.Visible = false;
            this.btn_生成采购订单.Click += new System.EventHandler(this.btn_生成采购订单_Click);
            // 
            // panel_说明
            // 
            this.panel_说明.Controls.Add(this.lb_说明);
            this.panel_说明.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_说明.Name = "panel_说明";
            this.lb_说明.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_说明.Text = "按统计天数内的销量算出日均销量, 乘以备货够卖天数, 减去现有库存, 即为建议采购数量.\r\n"
                + "采购单价和推荐供应商取最近一次采购入库; 可改用最近进价或某日以后的最低进价, 也可双击下方的历史采购改单价.\r\n"
                + "勾选要采购的商品后, 按供应商各生成一张采购订单(草稿).";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选择,
            this.h_条码,
            this.品名,
            this.规格,
            this.单位,
            this.h_销售数量,
            this.h_可销数量,
            this.h_理论库存金额,
            this.h_采购数量,
            this.h_采购单价,
            this.h_金额,
            this.h_推荐供应商,
            this.h_无供应商,
            this.删除});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.选择.HeaderText = "选择";
            this.选择.Name = "选择";
            this.选择.TrueValue = 1;
            this.选择.FalseValue = 0;
            this.选择.Width = 40;
            this.h_条码.HeaderText = "商品ID";
            this.h_条码.Name = "商品ID";
            this.h_条码.ReadOnly = true;
            this.h_条码.Width = 60;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 160;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            this.h_销售数量.HeaderText = "统计期销量";
            this.h_销售数量.Name = "销售数量";
            this.h_销售数量.ReadOnly = true;
            this.h_可销数量.HeaderText = "库存数量";
            this.h_可销数量.Name = "可销数量";
            this.h_可销数量.ReadOnly = true;
            this.h_理论库存金额.HeaderText = "库存金额";
            this.h_理论库存金额.Name = "理论库存金额";
            this.h_理论库存金额.ReadOnly = true;
            this.h_采购数量.HeaderText = "采购数量";
            this.h_采购数量.Name = "采购数量";
            this.h_采购单价.HeaderText = "采购单价";
            this.h_采购单价.Name = "采购单价";
            this.h_金额.HeaderText = "金额";
            this.h_金额.Name = "金额";
            this.h_金额.ReadOnly = true;
            this.h_推荐供应商.HeaderText = "推荐供应商";
            this.h_推荐供应商.Name = "供应商";
            this.h_推荐供应商.ReadOnly = true;
            this.h_推荐供应商.Width = 120;
            this.h_无供应商.HeaderText = "无供应商";
            this.h_无供应商.Name = "无供应商";
            this.h_无供应商.Visible = false;
            this.删除.HeaderText = "删除";
            this.删除.Name = "删除";
            this.删除.Text = "删除";
            this.删除.UseColumnTextForButtonValue = true;
            this.删除.Width = 50;
            // 
            // panel_历史
            // 
            this.panel_历史.Controls.Add(this.dgv_单品历史采购);
            this.panel_历史.Controls.Add(this.panel_历史条件);
            this.panel_历史.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_历史.Name = "panel_历史";
            this.panel_历史.Size = new System.Drawing.Size(1000, 150);
            this.dgv_单品历史采购.AllowUserToAddRows = false;
            this.dgv_单品历史采购.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.h_历史价格,
            this.h_历史单价,
            this.h_供应商});
            this.dgv_单品历史采购.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_单品历史采购.Name = "dgv_单品历史采购";
            this.dgv_单品历史采购.ReadOnly = true;
            this.dgv_单品历史采购.RowHeadersVisible = false;
            this.dgv_单品历史采购.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_单品历史采购_CellMouseDoubleClick);
            this.h_历史价格.HeaderText = "采购日期";
            this.h_历史价格.Name = "历史价格";
            this.h_历史价格.Width = 140;
            this.h_历史单价.HeaderText = "进价";
            this.h_历史单价.Name = "历史单价";
            this.h_供应商.HeaderText = "供应商";
            this.h_供应商.Name = "历史供应商";
            this.h_供应商.Width = 160;
            this.panel_历史条件.Controls.Add(this.lb_采购记录天数);
            this.panel_历史条件.Controls.Add(this.txt_采购记录天数);
            this.panel_历史条件.Controls.Add(this.btn_修改单价);
            this.panel_历史条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_历史条件.Name = "panel_历史条件";
            this.panel_历史条件.Size = new System.Drawing.Size(1000, 30);
            this.lb_采购记录天数.AutoSize = true;
            this.lb_采购记录天数.Text = "单品历史采购(天)";
            this.txt_采购记录天数.Size = new System.Drawing.Size(40, 23);
            this.txt_采购记录天数.Text = "365";
            this.txt_采购记录天数.TextChanged += new System.EventHandler(this.txt_采购记录天数_TextChanged);
            this.btn_修改单价.Size = new System.Drawing.Size(90, 25);
            this.btn_修改单价.Text = "用此单价";
            this.btn_修改单价.Click += new System.EventHandler(this.btn_修改单价_Click);
            // 
            // txt_合计
            // 
            this.txt_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            // 
            // Frm_智能采购计划
            // 
            this.ClientSize = new System.Drawing.Size(1026, 600);
            this.Name = "Frm_智能采购计划";
            this.Text = "【采购管理】智能采购计划";
            this.lb_Caption.Text = "【采购管理】智能采购计划";
            this.Load += new System.EventHandler(this.Frm_智能采购计划_Load);
            this.panel_条件.ResumeLayout(false);
            this.panel_条件.PerformLayout();
            this.panel_说明.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_历史条件.ResumeLayout(false);
            this.panel_历史条件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_单品历史采购)).EndInit();
            this.panel_历史.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel panel_条件;
        private System.Windows.Forms.Label lb_够卖多少天;
        private System.Windows.Forms.TextBox txt_够卖多少天;
        private System.Windows.Forms.Label lb_可销天数;
        private System.Windows.Forms.TextBox txt_可销天数;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private System.Windows.Forms.TextBox txt_商品分类;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_最近价格;
        private System.Windows.Forms.DateTimePicker dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_最低价格;
        private DevComponents.DotNetBar.ButtonX btn_勾选同供应商商品;
        private DevComponents.DotNetBar.ButtonX btn_生成采购订单;
        private System.Windows.Forms.Panel panel_说明;
        private System.Windows.Forms.Label lb_说明;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_可销数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_理论库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_采购单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_推荐供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_无供应商;
        private System.Windows.Forms.DataGridViewButtonColumn 删除;
        private System.Windows.Forms.Panel panel_历史;
        private System.Windows.Forms.DataGridView dgv_单品历史采购;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_历史价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_历史单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_供应商;
        private System.Windows.Forms.FlowLayoutPanel panel_历史条件;
        private System.Windows.Forms.Label lb_采购记录天数;
        private System.Windows.Forms.TextBox txt_采购记录天数;
        private DevComponents.DotNetBar.ButtonX btn_修改单价;
        private System.Windows.Forms.TextBox txt_合计;
    }
}
