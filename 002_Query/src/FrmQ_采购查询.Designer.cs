using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_采购查询
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_日期_采购单 = new Common.DateInterval();
            this.label_仓库 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.label_票状态 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_分组查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.txt_供应商 = new Frame.TextBoxLine(this.components);
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.label_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_评价 = new DevComponents.DotNetBar.ButtonX();
            this.Query_采购单 = new Common.MagicQuery();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.label_仓库_明细 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.label_明细票状态 = new System.Windows.Forms.Label();
            this.cb_明细票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_分组查询_采购明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_供应商_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_供应商_采购明细 = new Frame.TextBoxLine(this.components);
            this.btn_供应商_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.label_拼音码明细 = new System.Windows.Forms.Label();
            this.txt_拼音码明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.Query_采购明细 = new Common.MagicQuery();
            this.dgvToolButton_采购明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            // 
            // dgv_票
            // 
            // 
            // dgv_明细
            // 
            // 
            // dtp_日期_采购单
            // 
            // 
            // label_仓库
            // 
            // 
            // cb_仓库
            // 
            // 
            // label_票状态
            // 
            // 
            // cb_票状态
            // 
            // 
            // cb_分组查询
            // 
            // 
            // chk_供应商
            // 
            // 
            // txt_供应商
            // 
            // 
            // btn_供应商
            // 
            // 
            // label_拼音码
            // 
            // 
            // txt_拼音码
            // 
            // 
            // btn_打印
            // 
            // 
            // btn_评价
            // 
            // 
            // Query_采购单
            // 
            // 
            // dgvToolButton_采购查询
            // 
            // 
            // txt_票合计
            // 
            // 
            // dtp_日期_采购明细
            // 
            // 
            // label_仓库_明细
            // 
            // 
            // cb_仓库_明细
            // 
            // 
            // label_明细票状态
            // 
            // 
            // cb_明细票状态
            // 
            // 
            // cb_分组查询_采购明细
            // 
            // 
            // cb_供应商_采购明细
            // 
            // 
            // txt_供应商_采购明细
            // 
            // 
            // btn_供应商_采购明细
            // 
            // 
            // label_拼音码明细
            // 
            // 
            // txt_拼音码明细
            // 
            // 
            // btn_序列号
            // 
            // 
            // Query_采购明细
            // 
            // 
            // dgvToolButton_采购明细
            // 
            // 
            // txt_明细合计
            // 
            // 
            // dgv_全部明细
            // 
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // tab_Main
            // 
            this.tab_Main.Location = new System.Drawing.Point(3, 0);
            this.tab_Main.Size = new System.Drawing.Size(824, 153);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Tabs.Add(this.tp_票);
            this.tab_Main.Tabs.Add(this.tp_明细);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Name = "tab_Main";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tp_票
            // 
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "采购单";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tp_明细;
            this.tabControlPanel2.Controls.Add(this.dtp_日期_采购单);
            this.tabControlPanel2.Controls.Add(this.label_仓库);
            this.tabControlPanel2.Controls.Add(this.cb_仓库);
            this.tabControlPanel2.Controls.Add(this.label_票状态);
            this.tabControlPanel2.Controls.Add(this.cb_票状态);
            this.tabControlPanel2.Controls.Add(this.cb_分组查询);
            this.tabControlPanel2.Controls.Add(this.chk_供应商);
            this.tabControlPanel2.Controls.Add(this.txt_供应商);
            this.tabControlPanel2.Controls.Add(this.btn_供应商);
            this.tabControlPanel2.Controls.Add(this.label_拼音码);
            this.tabControlPanel2.Controls.Add(this.txt_拼音码);
            this.tabControlPanel2.Controls.Add(this.btn_打印);
            this.tabControlPanel2.Controls.Add(this.btn_评价);
            this.tabControlPanel2.Controls.Add(this.Query_采购单);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton_采购查询);
            this.tabControlPanel2.Controls.Add(this.txt_票合计);
            this.tabControlPanel2.Controls.Add(this.dtp_日期_采购明细);
            this.tabControlPanel2.Controls.Add(this.label_仓库_明细);
            this.tabControlPanel2.Controls.Add(this.cb_仓库_明细);
            this.tabControlPanel2.Controls.Add(this.label_明细票状态);
            this.tabControlPanel2.Controls.Add(this.cb_明细票状态);
            this.tabControlPanel2.Controls.Add(this.cb_分组查询_采购明细);
            this.tabControlPanel2.Controls.Add(this.cb_供应商_采购明细);
            this.tabControlPanel2.Controls.Add(this.txt_供应商_采购明细);
            this.tabControlPanel2.Controls.Add(this.btn_供应商_采购明细);
            this.tabControlPanel2.Controls.Add(this.label_拼音码明细);
            this.tabControlPanel2.Controls.Add(this.txt_拼音码明细);
            this.tabControlPanel2.Controls.Add(this.btn_序列号);
            this.tabControlPanel2.Controls.Add(this.Query_采购明细);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton_采购明细);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tp_明细
            // 
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "采购明细";
            // 
            // dtp_日期_采购单
            // 
            this.dtp_日期_采购单.Location = new System.Drawing.Point(3, 3);
            this.dtp_日期_采购单.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期_采购单.Name = "dtp_日期_采购单";
            // 
            // label_仓库
            // 
            this.label_仓库.Location = new System.Drawing.Point(339, 3);
            this.label_仓库.Size = new System.Drawing.Size(90, 24);
            this.label_仓库.Name = "label_仓库";
            this.label_仓库.Text = "仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Location = new System.Drawing.Point(435, 3);
            this.cb_仓库.Size = new System.Drawing.Size(100, 24);
            this.cb_仓库.Name = "cb_仓库";
            // 
            // label_票状态
            // 
            this.label_票状态.Location = new System.Drawing.Point(541, 3);
            this.label_票状态.Size = new System.Drawing.Size(90, 24);
            this.label_票状态.Name = "label_票状态";
            this.label_票状态.Text = "票状态";
            // 
            // cb_票状态
            // 
            this.cb_票状态.Location = new System.Drawing.Point(637, 3);
            this.cb_票状态.Size = new System.Drawing.Size(100, 24);
            this.cb_票状态.Items.AddRange(new object[] {
            "全部",
            "草稿",
            "已审核"});
            this.cb_票状态.Name = "cb_票状态";
            // 
            // cb_分组查询
            // 
            this.cb_分组查询.Location = new System.Drawing.Point(3, 35);
            this.cb_分组查询.Size = new System.Drawing.Size(100, 24);
            this.cb_分组查询.Name = "cb_分组查询";
            this.cb_分组查询.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_SelectedIndexChanged);
            // 
            // chk_供应商
            // 
            this.chk_供应商.Location = new System.Drawing.Point(109, 35);
            this.chk_供应商.Size = new System.Drawing.Size(90, 24);
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.Text = "供应商";
            // 
            // txt_供应商
            // 
            this.txt_供应商.Location = new System.Drawing.Point(205, 35);
            this.txt_供应商.Size = new System.Drawing.Size(100, 24);
            this.txt_供应商.Name = "txt_供应商";
            // 
            // btn_供应商
            // 
            this.btn_供应商.Location = new System.Drawing.Point(311, 35);
            this.btn_供应商.Size = new System.Drawing.Size(100, 24);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Text = "供应商";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // label_拼音码
            // 
            this.label_拼音码.Location = new System.Drawing.Point(417, 35);
            this.label_拼音码.Size = new System.Drawing.Size(90, 24);
            this.label_拼音码.Name = "label_拼音码";
            this.label_拼音码.Text = "拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(513, 35);
            this.txt_拼音码.Size = new System.Drawing.Size(100, 24);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(619, 35);
            this.btn_打印.Size = new System.Drawing.Size(100, 24);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // btn_评价
            // 
            this.btn_评价.Location = new System.Drawing.Point(725, 35);
            this.btn_评价.Size = new System.Drawing.Size(100, 24);
            this.btn_评价.Name = "btn_评价";
            this.btn_评价.Text = "评价";
            this.btn_评价.Click += new System.EventHandler(this.btn_评价_Click);
            // 
            // Query_采购单
            // 
            this.Query_采购单.Location = new System.Drawing.Point(3, 151);
            this.Query_采购单.Size = new System.Drawing.Size(824, 103);
            this.Query_采购单.Name = "Query_采购单";
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(3, 63);
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            // 
            // txt_票合计
            // 
            this.txt_票合计.Location = new System.Drawing.Point(109, 63);
            this.txt_票合计.Size = new System.Drawing.Size(100, 24);
            this.txt_票合计.Name = "txt_票合计";
            // 
            // dgv_票
            // 
            this.dgv_票.Location = new System.Drawing.Point(3, 156);
            this.dgv_票.Size = new System.Drawing.Size(824, 153);
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MONEY_CBJE", DataPropertyName = "MONEY_CBJE", HeaderText = "MONEY_CBJE" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MONEY_ZSL", DataPropertyName = "MONEY_ZSL", HeaderText = "MONEY_ZSL" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MONEY_ZDJ", DataPropertyName = "MONEY_ZDJ", HeaderText = "MONEY_ZDJ" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MONEY_ZDJE", DataPropertyName = "MONEY_ZDJE", HeaderText = "MONEY_ZDJE" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MONEY_SJJE", DataPropertyName = "MONEY_SJJE", HeaderText = "MONEY_SJJE" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "票序号", DataPropertyName = "票序号", HeaderText = "票序号" });
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Location = new System.Drawing.Point(3, 312);
            this.dgv_明细.Size = new System.Drawing.Size(824, 153);
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MEMO7", DataPropertyName = "MEMO7", HeaderText = "MEMO7" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "MEMO8", DataPropertyName = "MEMO8", HeaderText = "MEMO8" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "NUM7", DataPropertyName = "NUM7", HeaderText = "NUM7" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "str_memo1", DataPropertyName = "str_memo1", HeaderText = "str_memo1" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "NUM3", DataPropertyName = "NUM3", HeaderText = "NUM3" });
            this.dgv_明细.Name = "dgv_明细";
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(215, 63);
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            // 
            // label_仓库_明细
            // 
            this.label_仓库_明细.Location = new System.Drawing.Point(551, 63);
            this.label_仓库_明细.Size = new System.Drawing.Size(90, 24);
            this.label_仓库_明细.Name = "label_仓库_明细";
            this.label_仓库_明细.Text = "仓库";
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Location = new System.Drawing.Point(647, 63);
            this.cb_仓库_明细.Size = new System.Drawing.Size(100, 24);
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            // 
            // label_明细票状态
            // 
            this.label_明细票状态.Location = new System.Drawing.Point(3, 95);
            this.label_明细票状态.Size = new System.Drawing.Size(90, 24);
            this.label_明细票状态.Name = "label_明细票状态";
            this.label_明细票状态.Text = "票状态";
            // 
            // cb_明细票状态
            // 
            this.cb_明细票状态.Location = new System.Drawing.Point(99, 95);
            this.cb_明细票状态.Size = new System.Drawing.Size(100, 24);
            this.cb_明细票状态.Items.AddRange(new object[] {
            "全部",
            "草稿",
            "已审核"});
            this.cb_明细票状态.Name = "cb_明细票状态";
            // 
            // cb_分组查询_采购明细
            // 
            this.cb_分组查询_采购明细.Location = new System.Drawing.Point(205, 95);
            this.cb_分组查询_采购明细.Size = new System.Drawing.Size(100, 24);
            this.cb_分组查询_采购明细.Name = "cb_分组查询_采购明细";
            this.cb_分组查询_采购明细.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_采购明细_SelectedIndexChanged);
            // 
            // cb_供应商_采购明细
            // 
            this.cb_供应商_采购明细.Location = new System.Drawing.Point(311, 95);
            this.cb_供应商_采购明细.Size = new System.Drawing.Size(90, 24);
            this.cb_供应商_采购明细.Name = "cb_供应商_采购明细";
            this.cb_供应商_采购明细.Text = "供应商";
            // 
            // txt_供应商_采购明细
            // 
            this.txt_供应商_采购明细.Location = new System.Drawing.Point(407, 95);
            this.txt_供应商_采购明细.Size = new System.Drawing.Size(100, 24);
            this.txt_供应商_采购明细.Name = "txt_供应商_采购明细";
            // 
            // btn_供应商_采购明细
            // 
            this.btn_供应商_采购明细.Location = new System.Drawing.Point(513, 95);
            this.btn_供应商_采购明细.Size = new System.Drawing.Size(100, 24);
            this.btn_供应商_采购明细.Name = "btn_供应商_采购明细";
            this.btn_供应商_采购明细.Text = "供应商_采购明细";
            this.btn_供应商_采购明细.Click += new System.EventHandler(this.btn_供应商_采购明细_Click);
            // 
            // label_拼音码明细
            // 
            this.label_拼音码明细.Location = new System.Drawing.Point(619, 95);
            this.label_拼音码明细.Size = new System.Drawing.Size(90, 24);
            this.label_拼音码明细.Name = "label_拼音码明细";
            this.label_拼音码明细.Text = "拼音码";
            // 
            // txt_拼音码明细
            // 
            this.txt_拼音码明细.Location = new System.Drawing.Point(715, 95);
            this.txt_拼音码明细.Size = new System.Drawing.Size(100, 24);
            this.txt_拼音码明细.Name = "txt_拼音码明细";
            // 
            // btn_序列号
            // 
            this.btn_序列号.Location = new System.Drawing.Point(3, 123);
            this.btn_序列号.Size = new System.Drawing.Size(100, 24);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // Query_采购明细
            // 
            this.Query_采购明细.Location = new System.Drawing.Point(3, 257);
            this.Query_采购明细.Size = new System.Drawing.Size(824, 103);
            this.Query_采购明细.Name = "Query_采购明细";
            // 
            // dgvToolButton_采购明细
            // 
            this.dgvToolButton_采购明细.Location = new System.Drawing.Point(109, 123);
            this.dgvToolButton_采购明细.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_采购明细.Name = "dgvToolButton_采购明细";
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Location = new System.Drawing.Point(215, 123);
            this.txt_明细合计.Size = new System.Drawing.Size(100, 24);
            this.txt_明细合计.Name = "txt_明细合计";
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Location = new System.Drawing.Point(3, 363);
            this.dgv_全部明细.Size = new System.Drawing.Size(824, 103);
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "NUM6", DataPropertyName = "NUM6", HeaderText = "NUM6" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副单位", DataPropertyName = "副单位", HeaderText = "副单位" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "有效期", DataPropertyName = "有效期", HeaderText = "有效期" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "DOWNAMO1", DataPropertyName = "DOWNAMO1", HeaderText = "DOWNAMO1" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "UPAMO1", DataPropertyName = "UPAMO1", HeaderText = "UPAMO1" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "数量", DataPropertyName = "数量", HeaderText = "数量" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "金额", DataPropertyName = "金额", HeaderText = "金额" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副数量", DataPropertyName = "副数量", HeaderText = "副数量" });
            this.dgv_全部明细.Name = "dgv_全部明细";
            // 
            // FrmQ_采购查询
            // 
            this.Name = "FrmQ_采购查询";
            this.Load += new System.EventHandler(this.FrmQ_采购查询_Load);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tab_Main.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_明细;
        private Common.DateInterval dtp_日期_采购单;
        private System.Windows.Forms.Label label_仓库;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label label_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询;
        private System.Windows.Forms.CheckBox chk_供应商;
        private Frame.TextBoxLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label_拼音码;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_评价;
        private Common.MagicQuery Query_采购单;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.Label label_仓库_明细;
        private Common.MyComboBox cb_仓库_明细;
        private System.Windows.Forms.Label label_明细票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_明细票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询_采购明细;
        private System.Windows.Forms.CheckBox cb_供应商_采购明细;
        private Frame.TextBoxLine txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private System.Windows.Forms.Label label_拼音码明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码明细;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private Common.MagicQuery Query_采购明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购明细;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;    }
}
