namespace Stock
{
    partial class Frm_OutLib_Edit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lb_票号 = new System.Windows.Forms.Label();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_日期 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_单据号 = new System.Windows.Forms.Label();
            this.txt_单据号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_顾客 = new System.Windows.Forms.Label();
            this.txt_顾客IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.txt_顾客 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.lb_业务员 = new System.Windows.Forms.Label();
            this.cb_业务员 = new Common.MyComboBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.cb_备注 = new Common.MyComboBox();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_品种 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_数量 = new System.Windows.Forms.Label();
            this.txt_数量 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_金额 = new System.Windows.Forms.Label();
            this.txt_金额 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_用序列号选商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_调单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_从Excel导入 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_销售收款 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印销售单 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.balloonTip_顾客 = new DevComponents.DotNetBar.BalloonTip();
            this.销售帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.赠品标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToolStripMenuItem_赠品 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_非赠品 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_删除行 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicTop.Size = new System.Drawing.Size(980, 66);
            this.panel_PicTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lb_PiaoTitle,
            this.lb_票号,
            this.txt_票号,
            this.lb_日期,
            this.dtp_日期,
            this.lb_单据号,
            this.txt_单据号,
            this.lb_顾客,
            this.txt_顾客IME,
            this.btn_顾客,
            this.txt_顾客,
            this.lb_仓库,
            this.cb_仓库,
            this.lb_业务员,
            this.cb_业务员,
            this.lb_备注,
            this.cb_备注});
            this.panel_PicTop.Name = "panel_PicTop";
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Location = new System.Drawing.Point(4, 4);
            this.lb_PiaoTitle.Size = new System.Drawing.Size(160, 21);
            this.lb_PiaoTitle.Text = "销售单";
            this.lb_PiaoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            // 
            // lb_票号
            // 
            this.lb_票号.Location = new System.Drawing.Point(170, 4);
            this.lb_票号.Size = new System.Drawing.Size(50, 21);
            this.lb_票号.Text = "票号";
            this.lb_票号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_票号.Name = "lb_票号";
            // 
            // txt_票号
            // 
            this.txt_票号.Location = new System.Drawing.Point(222, 4);
            this.txt_票号.Size = new System.Drawing.Size(120, 23);
            this.txt_票号.ReadOnly = true;
            this.txt_票号.Name = "txt_票号";
            // 
            // lb_日期
            // 
            this.lb_日期.Location = new System.Drawing.Point(350, 4);
            this.lb_日期.Size = new System.Drawing.Size(50, 21);
            this.lb_日期.Text = "日期";
            this.lb_日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_日期.Name = "lb_日期";
            // 
            // dtp_日期
            // 
            this.dtp_日期.Location = new System.Drawing.Point(402, 4);
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.Name = "dtp_日期";
            // 
            // lb_单据号
            // 
            this.lb_单据号.Location = new System.Drawing.Point(530, 4);
            this.lb_单据号.Size = new System.Drawing.Size(60, 21);
            this.lb_单据号.Text = "单据号";
            this.lb_单据号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_单据号.Name = "lb_单据号";
            // 
            // txt_单据号
            // 
            this.txt_单据号.Location = new System.Drawing.Point(592, 4);
            this.txt_单据号.Size = new System.Drawing.Size(120, 23);
            this.txt_单据号.TextChanged += new System.EventHandler(this.txt_单据号_TextChanged);
            this.txt_单据号.Name = "txt_单据号";
            // 
            // lb_顾客
            // 
            this.lb_顾客.Location = new System.Drawing.Point(4, 36);
            this.lb_顾客.Size = new System.Drawing.Size(50, 21);
            this.lb_顾客.Text = "顾客";
            this.lb_顾客.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_顾客.Name = "lb_顾客";
            // 
            // txt_顾客IME
            // 
            this.txt_顾客IME.Location = new System.Drawing.Point(56, 36);
            this.txt_顾客IME.Size = new System.Drawing.Size(80, 23);
            this.txt_顾客IME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客IME_KeyDown);
            this.txt_顾客IME.Name = "txt_顾客IME";
            // 
            // btn_顾客
            // 
            this.btn_顾客.Location = new System.Drawing.Point(138, 36);
            this.btn_顾客.Size = new System.Drawing.Size(30, 23);
            this.btn_顾客.Text = "选";
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            this.btn_顾客.Name = "btn_顾客";
            // 
            // txt_顾客
            // 
            this.txt_顾客.Location = new System.Drawing.Point(170, 36);
            this.txt_顾客.Size = new System.Drawing.Size(172, 23);
            this.txt_顾客.ReadOnly = true;
            this.txt_顾客.Name = "txt_顾客";
            // 
            // lb_仓库
            // 
            this.lb_仓库.Location = new System.Drawing.Point(350, 36);
            this.lb_仓库.Size = new System.Drawing.Size(50, 21);
            this.lb_仓库.Text = "仓库";
            this.lb_仓库.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_仓库.Name = "lb_仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.Location = new System.Drawing.Point(402, 36);
            this.cb_仓库.Size = new System.Drawing.Size(120, 23);
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            this.cb_仓库.Name = "cb_仓库";
            // 
            // lb_业务员
            // 
            this.lb_业务员.Location = new System.Drawing.Point(530, 36);
            this.lb_业务员.Size = new System.Drawing.Size(60, 21);
            this.lb_业务员.Text = "业务员";
            this.lb_业务员.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_业务员.Name = "lb_业务员";
            // 
            // cb_业务员
            // 
            this.cb_业务员.ContentType = Common.EnumContentType.EmployeeName;
            this.cb_业务员.Location = new System.Drawing.Point(592, 36);
            this.cb_业务员.Size = new System.Drawing.Size(120, 23);
            this.cb_业务员.TextChanged += new System.EventHandler(this.cb_业务员_TextChanged);
            this.cb_业务员.Name = "cb_业务员";
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(720, 36);
            this.lb_备注.Size = new System.Drawing.Size(50, 21);
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_备注.Name = "lb_备注";
            // 
            // cb_备注
            // 
            this.cb_备注.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_备注.Location = new System.Drawing.Point(772, 36);
            this.cb_备注.Size = new System.Drawing.Size(200, 23);
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            this.cb_备注.Name = "cb_备注";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Size = new System.Drawing.Size(980, 68);
            this.panel_Bottom.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lb_合计,
            this.txt_品种,
            this.lb_数量,
            this.txt_数量,
            this.lb_金额,
            this.txt_金额,
            this.btn_选择商品,
            this.btn_用序列号选商品,
            this.btn_调单,
            this.btn_保存,
            this.btn_销售收款,
            this.btn_删除单据,
            this.btn_新单,
            this.btn_打印销售单,
            this.dgvToolButton_表格设置,
            this.btn_从Excel导入});
            this.panel_Bottom.Name = "panel_Bottom";
            // 
            // lb_合计
            // 
            this.lb_合计.Location = new System.Drawing.Point(4, 6);
            this.lb_合计.Size = new System.Drawing.Size(80, 21);
            this.lb_合计.Text = "合计: 品种";
            this.lb_合计.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_合计.Name = "lb_合计";
            // 
            // txt_品种
            // 
            this.txt_品种.Location = new System.Drawing.Point(86, 6);
            this.txt_品种.Size = new System.Drawing.Size(50, 23);
            this.txt_品种.ReadOnly = true;
            this.txt_品种.Name = "txt_品种";
            // 
            // lb_数量
            // 
            this.lb_数量.Location = new System.Drawing.Point(140, 6);
            this.lb_数量.Size = new System.Drawing.Size(40, 21);
            this.lb_数量.Text = "数量";
            this.lb_数量.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_数量.Name = "lb_数量";
            // 
            // txt_数量
            // 
            this.txt_数量.Location = new System.Drawing.Point(182, 6);
            this.txt_数量.Size = new System.Drawing.Size(80, 23);
            this.txt_数量.ReadOnly = true;
            this.txt_数量.Name = "txt_数量";
            // 
            // lb_金额
            // 
            this.lb_金额.Location = new System.Drawing.Point(266, 6);
            this.lb_金额.Size = new System.Drawing.Size(40, 21);
            this.lb_金额.Text = "金额";
            this.lb_金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_金额.Name = "lb_金额";
            // 
            // txt_金额
            // 
            this.txt_金额.Location = new System.Drawing.Point(308, 6);
            this.txt_金额.Size = new System.Drawing.Size(100, 23);
            this.txt_金额.ReadOnly = true;
            this.txt_金额.Name = "txt_金额";
            // 
            // btn_选择商品
            // 
            this.btn_选择商品.Location = new System.Drawing.Point(4, 36);
            this.btn_选择商品.Size = new System.Drawing.Size(100, 26);
            this.btn_选择商品.Text = "选择商品(F2)";
            this.btn_选择商品.Click += new System.EventHandler(this.btn_选择商品_Click);
            this.btn_选择商品.Name = "btn_选择商品";
            // 
            // btn_用序列号选商品
            // 
            this.btn_用序列号选商品.Location = new System.Drawing.Point(108, 36);
            this.btn_用序列号选商品.Size = new System.Drawing.Size(110, 26);
            this.btn_用序列号选商品.Text = "用序列号选商品";
            this.btn_用序列号选商品.Click += new System.EventHandler(this.btn_用序列号选商品_Click);
            this.btn_用序列号选商品.Name = "btn_用序列号选商品";
            // 
            // btn_调单
            // 
            this.btn_调单.Location = new System.Drawing.Point(222, 36);
            this.btn_调单.Size = new System.Drawing.Size(60, 26);
            this.btn_调单.Text = "调单";
            this.btn_调单.Click += new System.EventHandler(this.btn_调单_Click);
            this.btn_调单.Name = "btn_调单";
            // 
            // btn_保存
            // 
            this.btn_保存.Location = new System.Drawing.Point(286, 36);
            this.btn_保存.Size = new System.Drawing.Size(80, 26);
            this.btn_保存.Text = "保存(S)";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            this.btn_保存.Name = "btn_保存";
            // 
            // btn_销售收款
            // 
            this.btn_销售收款.Location = new System.Drawing.Point(370, 36);
            this.btn_销售收款.Size = new System.Drawing.Size(100, 26);
            this.btn_销售收款.Text = "销售收款(+)";
            this.btn_销售收款.Click += new System.EventHandler(this.btn_销售收款_Click);
            this.btn_销售收款.Name = "btn_销售收款";
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.Location = new System.Drawing.Point(474, 36);
            this.btn_删除单据.Size = new System.Drawing.Size(80, 26);
            this.btn_删除单据.Text = "删除单据";
            this.btn_删除单据.Click += new System.EventHandler(this.btn_删除单据_Click);
            this.btn_删除单据.Name = "btn_删除单据";
            // 
            // btn_新单
            // 
            this.btn_新单.Location = new System.Drawing.Point(558, 36);
            this.btn_新单.Size = new System.Drawing.Size(60, 26);
            this.btn_新单.Text = "新单";
            this.btn_新单.Click += new System.EventHandler(this.btn_新单_Click);
            this.btn_新单.Name = "btn_新单";
            // 
            // btn_打印销售单
            // 
            this.btn_打印销售单.Location = new System.Drawing.Point(622, 36);
            this.btn_打印销售单.Size = new System.Drawing.Size(110, 26);
            this.btn_打印销售单.Text = "打印销售单(P)";
            this.btn_打印销售单.Click += new System.EventHandler(this.btn_打印销售单_Click);
            this.btn_打印销售单.Name = "btn_打印销售单";
            // 
            // dgvToolButton_表格设置
            // 
            this.btn_从Excel导入.Location = new System.Drawing.Point(840, 36);
            this.btn_从Excel导入.Size = new System.Drawing.Size(100, 26);
            this.btn_从Excel导入.Text = "从Excel导入";
            this.btn_从Excel导入.Click += new System.EventHandler(this.btn_从Excel导入_Click);
            this.btn_从Excel导入.Name = "btn_从Excel导入";
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(736, 36);
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(100, 26);
            this.dgvToolButton_表格设置.Text = "表格设置";
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.RowHeadersWidth = 30;
            this.dgv_Main.ContextMenuStrip = this.contextMenuStrip_商品菜单;
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Main_CellValidating);
            this.dgv_Main.Name = "dgv_Main";
            // 
            // contextMenuStrip_商品菜单
            // 
            this.contextMenuStrip_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_赠品,
            this.ToolStripMenuItem_非赠品,
            this.ToolStripMenuItem_删除行});
            this.contextMenuStrip_商品菜单.Name = "contextMenuStrip_商品菜单";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.销售帐ID,
            this.商品ID,
            this.库存ID,
            this.拼音码,
            this.品名,
            this.规格,
            this.单位,
            this.批号,
            this.库存,
            this.数量,
            this.销售价,
            this.金额,
            this.进价,
            this.赠品标志,
            this.序列号,
            this.备注});
            // 
            // 销售帐ID
            // 
            this.销售帐ID.HeaderText = "销售帐ID";
            this.销售帐ID.Name = "销售帐ID";
            this.销售帐ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 库存ID
            // 
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.Visible = false;
            // 
            // 拼音码
            // 
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            // 
            // 品名
            // 
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 160;
            // 
            // 规格
            // 
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            // 
            // 批号
            // 
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 库存
            // 
            this.库存.HeaderText = "库存";
            this.库存.Name = "库存";
            this.库存.ReadOnly = true;
            this.库存.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // 数量
            // 
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // 销售价
            // 
            this.销售价.HeaderText = "销售价";
            this.销售价.Name = "销售价";
            this.销售价.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // 金额
            // 
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // 进价
            // 
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // 赠品标志
            // 
            this.赠品标志.HeaderText = "赠品";
            this.赠品标志.Name = "赠品标志";
            this.赠品标志.ReadOnly = true;
            this.赠品标志.Width = 50;
            // 
            // 序列号
            // 
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // ToolStripMenuItem_赠品
            // 
            this.ToolStripMenuItem_赠品.Name = "ToolStripMenuItem_赠品";
            this.ToolStripMenuItem_赠品.Text = "设为赠品";
            this.ToolStripMenuItem_赠品.Click += new System.EventHandler(this.ToolStripMenuItem_赠品_Click);
            // 
            // ToolStripMenuItem_非赠品
            // 
            this.ToolStripMenuItem_非赠品.Name = "ToolStripMenuItem_非赠品";
            this.ToolStripMenuItem_非赠品.Text = "设为非赠品";
            this.ToolStripMenuItem_非赠品.Click += new System.EventHandler(this.ToolStripMenuItem_非赠品_Click);
            // 
            // ToolStripMenuItem_删除行
            // 
            this.ToolStripMenuItem_删除行.Name = "ToolStripMenuItem_删除行";
            this.ToolStripMenuItem_删除行.Text = "删除行";
            this.ToolStripMenuItem_删除行.Click += new System.EventHandler(this.ToolStripMenuItem_删除行_Click);
            // 
            // Frm_OutLib_Edit
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_PicTop);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.ClientSize = new System.Drawing.Size(990, 560);
            this.Text = "销售单";
            this.lb_Caption.Text = "销售单";
            this.Name = "Frm_OutLib_Edit";
            this.Load += new System.EventHandler(this.Frm_OutLib_Edit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_OutLib_Edit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_OutLib_Edit_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel panel_PicTop;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private System.Windows.Forms.Label lb_票号;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.Label lb_日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label lb_单据号;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_单据号;
        private System.Windows.Forms.Label lb_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客IME;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客;
        private System.Windows.Forms.Label lb_仓库;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label lb_业务员;
        private Common.MyComboBox cb_业务员;
        private System.Windows.Forms.Label lb_备注;
        private Common.MyComboBox cb_备注;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label lb_合计;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品种;
        private System.Windows.Forms.Label lb_数量;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_数量;
        private System.Windows.Forms.Label lb_金额;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_金额;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private DevComponents.DotNetBar.ButtonX btn_用序列号选商品;
        private DevComponents.DotNetBar.ButtonX btn_调单;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private DevComponents.DotNetBar.ButtonX btn_销售收款;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_新单;
        private DevComponents.DotNetBar.ButtonX btn_打印销售单;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private DevComponents.DotNetBar.BalloonTip balloonTip_顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_赠品;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_非赠品;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_删除行;
    }
}
