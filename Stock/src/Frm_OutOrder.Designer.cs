namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 销售订单列表: 草稿、已审核(及其出库单)、已完成(及其出库单)三页; 编辑窗口在 panel_编辑窗口容器 里打开
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_订单 = new System.Windows.Forms.TabControl();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.tab_草稿 = new System.Windows.Forms.TabPage();
            this.flp_草稿 = new System.Windows.Forms.FlowLayoutPanel();
            this.lstv_草稿 = new System.Windows.Forms.ListView();
            this.btn_新票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开草稿 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除草稿 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核 = new DevComponents.DotNetBar.ButtonX();
            this.tab_已审核 = new System.Windows.Forms.TabPage();
            this.flp_已审核 = new System.Windows.Forms.FlowLayoutPanel();
            this.lstv_已审核 = new System.Windows.Forms.ListView();
            this.lstv_出库单_审核订单 = new System.Windows.Forms.ListView();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查看已审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新入库票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开出库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除草稿出库单 = new DevComponents.DotNetBar.ButtonX();
            this.tab_完成 = new System.Windows.Forms.TabPage();
            this.flp_完成 = new System.Windows.Forms.FlowLayoutPanel();
            this.lstv_已完成 = new System.Windows.Forms.ListView();
            this.lstv_出库单_完成订单 = new System.Windows.Forms.ListView();
            this.btn_打开已完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查看入库单 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.tab_订单.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_订单);
            this.panel_Main.Controls.Add(this.panel_编辑窗口容器);
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            // 
            // tab_订单
            // 
            this.tab_订单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_订单.Name = "tab_订单";
            this.tab_订单.SelectedIndexChanged += new System.EventHandler(this.tab_订单_SelectedIndexChanged);
            // 
            // txt_顾客
            // 
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(160, 24);
            this.txt_顾客.Text = "全部顾客";
            // 
            // tab_草稿
            // 
            this.tab_草稿.Controls.Add(this.lstv_草稿);
            this.tab_草稿.Controls.Add(this.flp_草稿);
            this.tab_草稿.Name = "tab_草稿";
            this.tab_草稿.Text = "草稿订单";
            this.flp_草稿.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_草稿.Height = 32;
            this.flp_草稿.Name = "flp_草稿";
            this.flp_草稿.Controls.Add(this.btn_新票);
            this.btn_新票.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_新票.Name = "btn_新票";
            this.btn_新票.Size = new System.Drawing.Size(92, 26);
            this.btn_新票.Text = "新订单";
            this.btn_新票.Click += new System.EventHandler(this.btn_新票_Click);
            this.flp_草稿.Controls.Add(this.btn_打开草稿);
            this.btn_打开草稿.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_打开草稿.Name = "btn_打开草稿";
            this.btn_打开草稿.Size = new System.Drawing.Size(92, 26);
            this.btn_打开草稿.Text = "打开";
            this.btn_打开草稿.Click += new System.EventHandler(this.btn_打开草稿_Click);
            this.flp_草稿.Controls.Add(this.btn_删除草稿);
            this.btn_删除草稿.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_删除草稿.Name = "btn_删除草稿";
            this.btn_删除草稿.Size = new System.Drawing.Size(92, 26);
            this.btn_删除草稿.Text = "删除";
            this.btn_删除草稿.Click += new System.EventHandler(this.btn_删除草稿_Click);
            this.flp_草稿.Controls.Add(this.btn_审核);
            this.btn_审核.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_审核.Name = "btn_审核";
            this.btn_审核.Size = new System.Drawing.Size(92, 26);
            this.btn_审核.Text = "审核";
            this.btn_审核.Click += new System.EventHandler(this.btn_审核_Click);
            this.lstv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_草稿.FullRowSelect = true;
            this.lstv_草稿.HideSelection = false;
            this.lstv_草稿.MultiSelect = false;
            this.lstv_草稿.Name = "lstv_草稿";
            this.lstv_草稿.View = System.Windows.Forms.View.Details;
            this.lstv_草稿.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_MouseDoubleClick);
            this.tab_订单.Controls.Add(this.tab_草稿);
            // 
            // tab_已审核
            // 
            this.tab_已审核.Controls.Add(this.lstv_出库单_审核订单);
            this.tab_已审核.Controls.Add(this.lstv_已审核);
            this.tab_已审核.Controls.Add(this.flp_已审核);
            this.tab_已审核.Name = "tab_已审核";
            this.tab_已审核.Text = "已审核订单";
            this.flp_已审核.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_已审核.Height = 32;
            this.flp_已审核.Name = "flp_已审核";
            this.flp_已审核.Controls.Add(this.txt_顾客);
            this.flp_已审核.Controls.Add(this.btn_顾客);
            this.btn_顾客.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Size = new System.Drawing.Size(92, 26);
            this.btn_顾客.Text = "选顾客";
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            this.flp_已审核.Controls.Add(this.btn_查看已审核);
            this.btn_查看已审核.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_查看已审核.Name = "btn_查看已审核";
            this.btn_查看已审核.Size = new System.Drawing.Size(92, 26);
            this.btn_查看已审核.Text = "查看";
            this.btn_查看已审核.Click += new System.EventHandler(this.btn_查看已审核_Click);
            this.flp_已审核.Controls.Add(this.btn_反审核);
            this.btn_反审核.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Size = new System.Drawing.Size(92, 26);
            this.btn_反审核.Text = "反审核";
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核_Click);
            this.flp_已审核.Controls.Add(this.btn_完成);
            this.btn_完成.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_完成.Name = "btn_完成";
            this.btn_完成.Size = new System.Drawing.Size(92, 26);
            this.btn_完成.Text = "完成";
            this.btn_完成.Click += new System.EventHandler(this.btn_完成_Click);
            this.flp_已审核.Controls.Add(this.btn_新入库票);
            this.btn_新入库票.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_新入库票.Name = "btn_新入库票";
            this.btn_新入库票.Size = new System.Drawing.Size(92, 26);
            this.btn_新入库票.Text = "订单出库";
            this.btn_新入库票.Click += new System.EventHandler(this.btn_新入库票_Click);
            this.flp_已审核.Controls.Add(this.btn_打开出库单);
            this.btn_打开出库单.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_打开出库单.Name = "btn_打开出库单";
            this.btn_打开出库单.Size = new System.Drawing.Size(92, 26);
            this.btn_打开出库单.Text = "打开出库单";
            this.btn_打开出库单.Click += new System.EventHandler(this.btn_打开出库单_Click);
            this.flp_已审核.Controls.Add(this.btn_删除草稿出库单);
            this.btn_删除草稿出库单.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_删除草稿出库单.Name = "btn_删除草稿出库单";
            this.btn_删除草稿出库单.Size = new System.Drawing.Size(92, 26);
            this.btn_删除草稿出库单.Text = "删除出库单";
            this.btn_删除草稿出库单.Click += new System.EventHandler(this.btn_删除草稿出库单_Click);
            this.lstv_已审核.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_已审核.FullRowSelect = true;
            this.lstv_已审核.HideSelection = false;
            this.lstv_已审核.MultiSelect = false;
            this.lstv_已审核.Name = "lstv_已审核";
            this.lstv_已审核.View = System.Windows.Forms.View.Details;
            this.lstv_已审核.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_MouseDoubleClick);
            this.lstv_已审核.SelectedIndexChanged += new System.EventHandler(this.lstv_已审核_SelectedIndexChanged);
            this.lstv_出库单_审核订单.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstv_出库单_审核订单.Height = 160;
            this.lstv_出库单_审核订单.FullRowSelect = true;
            this.lstv_出库单_审核订单.HideSelection = false;
            this.lstv_出库单_审核订单.MultiSelect = false;
            this.lstv_出库单_审核订单.Name = "lstv_出库单_审核订单";
            this.lstv_出库单_审核订单.View = System.Windows.Forms.View.Details;
            this.lstv_出库单_审核订单.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_MouseDoubleClick);
            this.tab_订单.Controls.Add(this.tab_已审核);
            // 
            // tab_完成
            // 
            this.tab_完成.Controls.Add(this.lstv_出库单_完成订单);
            this.tab_完成.Controls.Add(this.lstv_已完成);
            this.tab_完成.Controls.Add(this.flp_完成);
            this.tab_完成.Name = "tab_完成";
            this.tab_完成.Text = "已完成订单";
            this.flp_完成.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_完成.Height = 32;
            this.flp_完成.Name = "flp_完成";
            this.flp_完成.Controls.Add(this.btn_打开已完成);
            this.btn_打开已完成.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_打开已完成.Name = "btn_打开已完成";
            this.btn_打开已完成.Size = new System.Drawing.Size(92, 26);
            this.btn_打开已完成.Text = "查看";
            this.btn_打开已完成.Click += new System.EventHandler(this.btn_打开已完成_Click);
            this.flp_完成.Controls.Add(this.btn_反完成);
            this.btn_反完成.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_反完成.Name = "btn_反完成";
            this.btn_反完成.Size = new System.Drawing.Size(92, 26);
            this.btn_反完成.Text = "反完成";
            this.btn_反完成.Click += new System.EventHandler(this.btn_反完成_Click);
            this.flp_完成.Controls.Add(this.btn_查看入库单);
            this.btn_查看入库单.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_查看入库单.Name = "btn_查看入库单";
            this.btn_查看入库单.Size = new System.Drawing.Size(92, 26);
            this.btn_查看入库单.Text = "查看出库单";
            this.btn_查看入库单.Click += new System.EventHandler(this.btn_查看入库单_Click);
            this.lstv_已完成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_已完成.FullRowSelect = true;
            this.lstv_已完成.HideSelection = false;
            this.lstv_已完成.MultiSelect = false;
            this.lstv_已完成.Name = "lstv_已完成";
            this.lstv_已完成.View = System.Windows.Forms.View.Details;
            this.lstv_已完成.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_MouseDoubleClick);
            this.lstv_已完成.SelectedIndexChanged += new System.EventHandler(this.lstv_已完成_SelectedIndexChanged);
            this.lstv_出库单_完成订单.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstv_出库单_完成订单.Height = 160;
            this.lstv_出库单_完成订单.FullRowSelect = true;
            this.lstv_出库单_完成订单.HideSelection = false;
            this.lstv_出库单_完成订单.MultiSelect = false;
            this.lstv_出库单_完成订单.Name = "lstv_出库单_完成订单";
            this.lstv_出库单_完成订单.View = System.Windows.Forms.View.Details;
            this.lstv_出库单_完成订单.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_MouseDoubleClick);
            this.tab_订单.Controls.Add(this.tab_完成);
            // 
            // Frm_OutOrder
            // 
            this.ClientSize = new System.Drawing.Size(1026, 600);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_OutOrder";
            this.Text = "【销售管理】销售订单";
            this.lb_Caption.Text = "【销售管理】销售订单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_OutOrder_FormClosing);
            this.Load += new System.EventHandler(this.Frm_OutOrder_Load);
            this.tab_订单.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tab_订单;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private Frame.MyControls.LableLine txt_顾客;
        private System.Windows.Forms.TabPage tab_草稿;
        private System.Windows.Forms.FlowLayoutPanel flp_草稿;
        private System.Windows.Forms.ListView lstv_草稿;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private DevComponents.DotNetBar.ButtonX btn_打开草稿;
        private DevComponents.DotNetBar.ButtonX btn_删除草稿;
        private DevComponents.DotNetBar.ButtonX btn_审核;
        private System.Windows.Forms.TabPage tab_已审核;
        private System.Windows.Forms.FlowLayoutPanel flp_已审核;
        private System.Windows.Forms.ListView lstv_已审核;
        private System.Windows.Forms.ListView lstv_出库单_审核订单;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.ButtonX btn_查看已审核;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private DevComponents.DotNetBar.ButtonX btn_完成;
        private DevComponents.DotNetBar.ButtonX btn_新入库票;
        private DevComponents.DotNetBar.ButtonX btn_打开出库单;
        private DevComponents.DotNetBar.ButtonX btn_删除草稿出库单;
        private System.Windows.Forms.TabPage tab_完成;
        private System.Windows.Forms.FlowLayoutPanel flp_完成;
        private System.Windows.Forms.ListView lstv_已完成;
        private System.Windows.Forms.ListView lstv_出库单_完成订单;
        private DevComponents.DotNetBar.ButtonX btn_打开已完成;
        private DevComponents.DotNetBar.ButtonX btn_反完成;
        private DevComponents.DotNetBar.ButtonX btn_查看入库单;
    }
}
