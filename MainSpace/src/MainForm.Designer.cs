using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace MainSpace
{
    public partial class MainForm
    {
        /// <summary>
        /// A button's related-functions label is in use when the right has related functions.
        /// </summary>
        private bool isItemSelected(MyButton btn)
        {
            return btn.isRoule;
        }

        /// <summary>
        /// Each right's button keeps the menu item it was built with in its Tag.
        /// </summary>
        private ToolStripMenuItem getMenuItemByTag(MyButton btn)
        {
            return (ToolStripMenuItem)btn.Tag;
        }

        /// <summary>
        /// Sets the back colour of one of the four account buttons (flash on ShowAction).
        /// </summary>
        private void Change(ButtonX btn, Color color)
        {
            btn.BackColor = color;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_MainMenu = new MenuStrip();
            this.menu_Windows = new ToolStripMenuItem();
            this.menu_Windows1 = new ToolStripMenuItem();
            this.menu_Windows2 = new ToolStripMenuItem();
            this.menu_Windows3 = new ToolStripMenuItem();
            this.menu_Help = new ToolStripMenuItem();
            this.menu_Calculator = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menu_Register = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.menu_About = new ToolStripMenuItem();
            this.tim_Action = new Timer(this.components);
            this.tim_TestDog = new Timer(this.components);
            this.timer_定时执行云备份 = new Timer(this.components);
            this.tabPanel_ToolBar = new PanelEx();
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.labelX1 = new LabelX();
            this.lb_About = new LabelX();
            this.btn_库存 = new ButtonX();
            this.btn_资金 = new ButtonX();
            this.btn_应收 = new ButtonX();
            this.btn_应付 = new ButtonX();
            this.panel_TabBg = new PanelEx();
            this.tabStrip_Nav = new TabStrip();
            this.bar_Status = new Bar();
            this.labelItem_日期 = new LabelItem();
            this.labelItem_操作员 = new LabelItem();
            this.labelItem_数据库 = new LabelItem();
            this.labelItem_提示信息 = new LabelItem();
            this.labelItem_公司 = new LabelItem();
            this.styleManagerMain = new StyleManager(this.components);
            this.menu_导航 = new ContextMenuStrip(this.components);
            this.MenuItem_Close = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.balloonTip1 = new BalloonTip(this.components);
            this.backgroundWorker_备份到云 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_宣传 = new System.ComponentModel.BackgroundWorker();
            this.m_MainMenu.SuspendLayout();
            this.tabPanel_ToolBar.SuspendLayout();
            this.panel_TabBg.SuspendLayout();
            this.menu_导航.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_MainMenu (rebuilt from the rights file by Reload_整个界面; hidden)
            // 
            this.m_MainMenu.Items.AddRange(new ToolStripItem[] { this.menu_Windows, this.menu_Help });
            this.m_MainMenu.Location = new Point(0, 0);
            this.m_MainMenu.Name = "m_MainMenu";
            this.m_MainMenu.Size = new Size(1000, 24);
            this.m_MainMenu.TabIndex = 0;
            this.menu_Windows.DropDownItems.AddRange(new ToolStripItem[] { this.menu_Windows1, this.menu_Windows2, this.menu_Windows3 });
            this.menu_Windows.Name = "menu_Windows";
            this.menu_Windows.Text = "窗口";
            this.menu_Windows1.Name = "menu_Windows1";
            this.menu_Windows1.Text = "层叠";
            this.menu_Windows1.Click += new EventHandler(this.menu_Windows1_Click);
            this.menu_Windows2.Name = "menu_Windows2";
            this.menu_Windows2.Text = "垂直平铺";
            this.menu_Windows2.Click += new EventHandler(this.menu_Windows2_Click);
            this.menu_Windows3.Name = "menu_Windows3";
            this.menu_Windows3.Text = "水平平铺";
            this.menu_Windows3.Click += new EventHandler(this.menu_Windows3_Click);
            this.menu_Help.DropDownItems.AddRange(new ToolStripItem[] { this.menu_Calculator, this.toolStripSeparator1, this.menu_Register, this.toolStripSeparator3, this.menu_About });
            this.menu_Help.Name = "menu_Help";
            this.menu_Help.Text = "帮助";
            this.menu_Calculator.Name = "menu_Calculator";
            this.menu_Calculator.Text = "计算器";
            this.menu_Calculator.Click += new EventHandler(this.menu_Calculator_Click);
            this.menu_Register.Name = "menu_Register";
            this.menu_Register.Text = "注册";
            this.menu_Register.Click += new EventHandler(this.menu_Register_Click);
            this.menu_About.Name = "menu_About";
            this.menu_About.Text = "关于";
            this.menu_About.Click += new EventHandler(this.menu_About_Click);
            // 
            // tim_Action (restores the four account buttons after a flash)
            // 
            this.tim_Action.Interval = 3000;
            this.tim_Action.Tick += new EventHandler(this.tim_Action_Tick);
            // 
            // tim_TestDog (interval and start set in MainForm_Load)
            // 
            this.tim_TestDog.Tick += new EventHandler(this.tim_TestDog_Tick);
            // 
            // tabPanel_ToolBar: the four account buttons
            // 
            this.tabPanel_ToolBar.Controls.Add(this.panelEx2);
            this.tabPanel_ToolBar.Controls.Add(this.panelEx1);
            this.tabPanel_ToolBar.Dock = DockStyle.Top;
            this.tabPanel_ToolBar.Location = new Point(0, 24);
            this.tabPanel_ToolBar.Name = "tabPanel_ToolBar";
            this.tabPanel_ToolBar.Size = new Size(1000, 64);
            this.tabPanel_ToolBar.TabIndex = 1;
            this.panelEx1.Controls.Add(this.lb_About);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = DockStyle.Left;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(240, 64);
            this.labelX1.Font = new Font("宋体", 15f, FontStyle.Bold);
            this.labelX1.Location = new Point(10, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(220, 30);
            this.labelX1.Text = "进销存管理";
            this.lb_About.Location = new Point(10, 40);
            this.lb_About.Name = "lb_About";
            this.lb_About.Size = new Size(220, 20);
            this.panelEx2.Controls.Add(this.btn_应付);
            this.panelEx2.Controls.Add(this.btn_应收);
            this.panelEx2.Controls.Add(this.btn_资金);
            this.panelEx2.Controls.Add(this.btn_库存);
            this.panelEx2.Dock = DockStyle.Fill;
            this.panelEx2.Name = "panelEx2";
            this.btn_库存.Location = new Point(10, 6);
            this.btn_库存.Name = "btn_库存";
            this.btn_库存.Size = new Size(100, 52);
            this.btn_库存.Tag = "库存管理|1210";
            this.btn_库存.Text = "库存";
            this.btn_资金.Location = new Point(116, 6);
            this.btn_资金.Name = "btn_资金";
            this.btn_资金.Size = new Size(100, 52);
            this.btn_资金.Tag = "财务管理|1520";
            this.btn_资金.Text = "资金";
            this.btn_应收.Location = new Point(222, 6);
            this.btn_应收.Name = "btn_应收";
            this.btn_应收.Size = new Size(100, 52);
            this.btn_应收.Tag = "财务管理|1530";
            this.btn_应收.Text = "应收";
            this.btn_应付.Location = new Point(328, 6);
            this.btn_应付.Name = "btn_应付";
            this.btn_应付.Size = new Size(100, 52);
            this.btn_应付.Tag = "财务管理|1540";
            this.btn_应付.Text = "应付";
            foreach (ButtonX b in new ButtonX[] { this.btn_库存, this.btn_资金, this.btn_应收, this.btn_应付 })
            {
                b.BackColor = Color.FromArgb(52, 181, 64);
                b.ForeColor = Color.White;
                b.TextImageRelation = TextImageRelation.ImageBeforeText;
                b.Click += new EventHandler(this.btn_四个按钮_Click);
                b.MouseEnter += new EventHandler(this.btn_四个按钮_MouseEnter);
                b.MouseLeave += new EventHandler(this.btn_四个按钮_MouseLeave);
            }
            // 
            // panel_TabBg: the tab strip of the open windows
            // 
            this.panel_TabBg.Controls.Add(this.tabStrip_Nav);
            this.panel_TabBg.Dock = DockStyle.Top;
            this.panel_TabBg.Location = new Point(0, 88);
            this.panel_TabBg.Name = "panel_TabBg";
            this.panel_TabBg.Size = new Size(1000, 28);
            this.panel_TabBg.TabIndex = 2;
            this.tabStrip_Nav.CloseButtonOnTabsVisible = true;
            this.tabStrip_Nav.ContextMenuStrip = this.menu_导航;
            this.tabStrip_Nav.Dock = DockStyle.Fill;
            this.tabStrip_Nav.Name = "tabStrip_Nav";
            this.tabStrip_Nav.TabIndex = 0;
            // 
            // bar_Status
            // 
            this.bar_Status.Dock = DockStyle.Bottom;
            this.bar_Status.Items.AddRange(new BaseItem[] { this.labelItem_日期, this.labelItem_操作员, this.labelItem_数据库, this.labelItem_提示信息, this.labelItem_公司 });
            this.bar_Status.Name = "bar_Status";
            this.bar_Status.Size = new Size(1000, 25);
            this.bar_Status.TabIndex = 3;
            this.labelItem_日期.Name = "labelItem_日期";
            this.labelItem_操作员.Name = "labelItem_操作员";
            this.labelItem_数据库.Name = "labelItem_数据库";
            this.labelItem_提示信息.Name = "labelItem_提示信息";
            this.labelItem_公司.Name = "labelItem_公司";
            this.labelItem_公司.Text = "公司电话";
            this.labelItem_公司.Click += new EventHandler(this.labelItem_公司_Click);
            // 
            // menu_导航 (context menu of the tab strip)
            // 
            this.menu_导航.Items.AddRange(new ToolStripItem[] { this.MenuItem_Close, this.toolStripSeparator2, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4 });
            this.menu_导航.Name = "menu_导航";
            this.MenuItem_Close.Name = "MenuItem_Close";
            this.MenuItem_Close.Text = "关闭";
            this.MenuItem_Close.Click += new EventHandler(this.MenuItem_Close_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "层叠";
            this.toolStripMenuItem2.Click += new EventHandler(this.menu_Windows1_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "垂直平铺";
            this.toolStripMenuItem3.Click += new EventHandler(this.menu_Windows2_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "水平平铺";
            this.toolStripMenuItem4.Click += new EventHandler(this.menu_Windows3_Click);
            // 
            // backgroundWorker_宣传
            // 
            this.backgroundWorker_宣传.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_宣传_DoWork);
            this.backgroundWorker_宣传.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_宣传_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.bar_Status);
            this.Controls.Add(this.panel_TabBg);
            this.Controls.Add(this.tabPanel_ToolBar);
            this.Controls.Add(this.m_MainMenu);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.m_MainMenu;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "中央仓库管理系统";
            this.Load += new EventHandler(this.MainForm_Load);
            this.Shown += new EventHandler(this.MainForm_Shown);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.SizeChanged += new EventHandler(this.MainForm_SizeChanged);
            this.LocationChanged += new EventHandler(this.MainForm_LocationChanged);
            this.MdiChildActivate += new EventHandler(this.MainForm_MdiChildActivate);
            this.KeyDown += new KeyEventHandler(this.MainForm_KeyDown);
            this.m_MainMenu.ResumeLayout(false);
            this.m_MainMenu.PerformLayout();
            this.tabPanel_ToolBar.ResumeLayout(false);
            this.panel_TabBg.ResumeLayout(false);
            this.menu_导航.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// A work window that F6 can clear.
    /// </summary>
    public interface IGeneralForm
    {
        void ClearUI();
    }
}
