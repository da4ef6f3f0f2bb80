namespace Finance
{
    partial class FrmQ_YingShouFu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 变量
        /// <summary>当前查询的是应收还是应付</summary>
        private YingSF _yingSF = YingSF.应收;
        private Parameters.o_Customer _oCustomer;
        private Parameters.o_Supplier _oSupplier;
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法（按已声明的控件和已有的事件处理程序写出）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MagicQuery = new Common.MagicQuery();
            this.panel_条件 = new System.Windows.Forms.Panel();
            this.lb_应收应付 = new System.Windows.Forms.Label();
            this.cb_应收应付 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_单位 = new System.Windows.Forms.Label();
            this.txt_单位 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_单位 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_Main_All = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_detail_All = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_付款_All = new Frame.TextBoxLine();
            this.panel_Main.SuspendLayout();
            this.panel_条件.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 0;
            this.panel_Main.Controls.Add(this.splitContainer1);
            // 
            // MagicQuery
            // 
            this.MagicQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.MagicQuery.Size = new System.Drawing.Size(960, 60);
            this.MagicQuery.Name = "MagicQuery";
            this.MagicQuery.TabIndex = 1;
            this.panel_Main.Controls.Add(this.MagicQuery);
            // 
            // panel_条件
            // 
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Size = new System.Drawing.Size(960, 40);
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.TabIndex = 2;
            this.panel_Main.Controls.Add(this.panel_条件);
            // 
            // txt_付款_All
            // 
            this.txt_付款_All.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_付款_All.Size = new System.Drawing.Size(960, 24);
            this.txt_付款_All.Name = "txt_付款_All";
            this.txt_付款_All.TabIndex = 3;
            this.panel_Main.Controls.Add(this.txt_付款_All);
            // 
            // lb_应收应付
            // 
            this.lb_应收应付.Location = new System.Drawing.Point(8, 8);
            this.lb_应收应付.Size = new System.Drawing.Size(50, 22);
            this.lb_应收应付.Name = "lb_应收应付";
            this.lb_应收应付.Text = "类型：";
            this.lb_应收应付.TabIndex = 4;
            this.panel_条件.Controls.Add(this.lb_应收应付);
            // 
            // cb_应收应付
            // 
            this.cb_应收应付.Location = new System.Drawing.Point(64, 8);
            this.cb_应收应付.Size = new System.Drawing.Size(90, 24);
            this.cb_应收应付.Name = "cb_应收应付";
            this.cb_应收应付.TabIndex = 5;
            this.panel_条件.Controls.Add(this.cb_应收应付);
            // 
            // lb_单位
            // 
            this.lb_单位.Location = new System.Drawing.Point(160, 8);
            this.lb_单位.Size = new System.Drawing.Size(50, 22);
            this.lb_单位.Name = "lb_单位";
            this.lb_单位.Text = "单位：";
            this.lb_单位.TabIndex = 6;
            this.panel_条件.Controls.Add(this.lb_单位);
            // 
            // txt_单位
            // 
            this.txt_单位.Location = new System.Drawing.Point(216, 8);
            this.txt_单位.Size = new System.Drawing.Size(200, 24);
            this.txt_单位.Name = "txt_单位";
            this.txt_单位.TabIndex = 7;
            this.panel_条件.Controls.Add(this.txt_单位);
            // 
            // btn_单位
            // 
            this.btn_单位.Location = new System.Drawing.Point(422, 8);
            this.btn_单位.Size = new System.Drawing.Size(90, 28);
            this.btn_单位.Name = "btn_单位";
            this.btn_单位.Text = "选择单位";
            this.btn_单位.TabIndex = 8;
            this.panel_条件.Controls.Add(this.btn_单位);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(518, 8);
            this.btn_查询.Size = new System.Drawing.Size(90, 28);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.TabIndex = 9;
            this.panel_条件.Controls.Add(this.btn_查询);
            // 
            // btn_作废
            // 
            this.btn_作废.Location = new System.Drawing.Point(614, 8);
            this.btn_作废.Size = new System.Drawing.Size(90, 28);
            this.btn_作废.Name = "btn_作废";
            this.btn_作废.Text = "作废";
            this.btn_作废.TabIndex = 10;
            this.panel_条件.Controls.Add(this.btn_作废);
            // 
            // dgv_Main_All
            // 
            this.dgv_Main_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main_All.Name = "dgv_Main_All";
            this.dgv_Main_All.TabIndex = 11;
            this.dgv_Main_All.AllowUserToAddRows = false;
            this.dgv_Main_All.ReadOnly = true;
            this.dgv_Main_All.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.splitContainer1.Panel1.Controls.Add(this.dgv_Main_All);
            // 
            // dgv_detail_All
            // 
            this.dgv_detail_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_detail_All.Name = "dgv_detail_All";
            this.dgv_detail_All.TabIndex = 12;
            this.dgv_detail_All.AllowUserToAddRows = false;
            this.dgv_detail_All.ReadOnly = true;
            this.dgv_detail_All.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.splitContainer1.Panel2.Controls.Add(this.dgv_detail_All);
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.txt_单位.ReadOnly = true;
            this.cb_应收应付.Items.AddRange(new object[] { "应收", "应付" });
            this.cb_应收应付.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MagicQuery.dgv_Using = this.dgv_Main_All;
            this.cb_应收应付.SelectedIndexChanged += new System.EventHandler(this.cb_应收应付_SelectedIndexChanged);
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.dgv_Main_All.SelectionChanged += new System.EventHandler(this.dgv_Main_All_SelectionChanged);
            this.btn_单位.Click += new System.EventHandler(this.btn_单位_Click);
            this.btn_作废.Click += new System.EventHandler(this.btn_作废_Click);
            this.dgv_detail_All.DoubleClick += new System.EventHandler(this.dgv_detail_All_DoubleClick);
            this.dgv_detail_All.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_detail_All_CellMouseUp);
            this.MagicQuery.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_万能查询_MagicQuery查询事件);
            // 
            // FrmQ_YingShouFu
            // 
            this.ClientSize = new System.Drawing.Size(960, 620);
            this.lb_Caption.Text = "应收应付";
            this.Name = "FrmQ_YingShouFu";
            this.Text = "应收应付";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.panel_条件.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Common.MagicQuery MagicQuery;
        private System.Windows.Forms.Panel panel_条件;
        private System.Windows.Forms.Label lb_应收应付;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_应收应付;
        private System.Windows.Forms.Label lb_单位;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_单位;
        private DevComponents.DotNetBar.ButtonX btn_单位;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main_All;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_detail_All;
        private Frame.TextBoxLine txt_付款_All;
    }
}
