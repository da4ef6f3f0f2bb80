using System.Data;

namespace Finance
{
    partial class FrmQ_查询异常应付
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法（按已声明的控件和已有的事件处理程序写出）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_供应商ID = new Frame.TextNumBox();
            this.btn_控制进度条 = new DevComponents.DotNetBar.ButtonX();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lb_检索位置 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_应付差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 1;
            this.tabControlPanel1.Controls.Add(this.splitContainer1);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(900, 64);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 2;
            this.tabControlPanel1.Controls.Add(this.panel1);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.Name = "label1";
            this.label1.Text = "起始供应商ID：";
            this.label1.TabIndex = 3;
            this.panel1.Controls.Add(this.label1);
            // 
            // txt_供应商ID
            // 
            this.txt_供应商ID.Location = new System.Drawing.Point(104, 8);
            this.txt_供应商ID.Size = new System.Drawing.Size(130, 24);
            this.txt_供应商ID.Name = "txt_供应商ID";
            this.txt_供应商ID.TabIndex = 4;
            this.panel1.Controls.Add(this.txt_供应商ID);
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(240, 8);
            this.btn_控制进度条.Size = new System.Drawing.Size(120, 28);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Text = "启动定时检索";
            this.btn_控制进度条.TabIndex = 5;
            this.panel1.Controls.Add(this.btn_控制进度条);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(366, 8);
            this.progressBar.Size = new System.Drawing.Size(300, 22);
            this.progressBar.Name = "progressBar";
            this.progressBar.TabIndex = 6;
            this.panel1.Controls.Add(this.progressBar);
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Location = new System.Drawing.Point(8, 42);
            this.lb_检索位置.Size = new System.Drawing.Size(600, 22);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Text = "";
            this.lb_检索位置.TabIndex = 7;
            this.panel1.Controls.Add(this.lb_检索位置);
            // 
            // dgv_应付差异
            // 
            this.dgv_应付差异.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_应付差异.Name = "dgv_应付差异";
            this.dgv_应付差异.TabIndex = 8;
            this.dgv_应付差异.AllowUserToAddRows = false;
            this.dgv_应付差异.ReadOnly = true;
            this.dgv_应付差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.splitContainer1.Panel1.Controls.Add(this.dgv_应付差异);
            // 
            // dgv_往来
            // 
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.TabIndex = 9;
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.ReadOnly = true;
            this.splitContainer1.Panel2.Controls.Add(this.dgv_往来);
            // tabItem1
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "按付款记录";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.Load += new System.EventHandler(this.FrmQ_查询异常应付_Load);
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            this.dgv_应付差异.SelectionChanged += new System.EventHandler(this.dgv_应付差异_SelectionChanged);
            // 
            // FrmQ_查询异常应付
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.lb_Caption.Text = "查询异常应付";
            this.Name = "FrmQ_查询异常应付";
            this.Text = "查询异常应付";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        #region 变量
        /// <summary>检索是否继续（暂停时为 false）</summary>
        private bool _bl_执行;
        /// <summary>检索暂停时所在的行，继续时从此行开始</summary>
        private int _当前数组下标;
        /// <summary>所有供应商的应付额</summary>
        private DataTable _dt_供应商应付;
        /// <summary>应付额与统计应付额不一致的供应商</summary>
        private DataTable _dt_应付差异;
        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_供应商ID;
        private DevComponents.DotNetBar.ButtonX btn_控制进度条;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lb_检索位置;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
    }
}
