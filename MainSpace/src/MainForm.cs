/*
 * Rebuilds the main MDI window's interface from a rights file, and sets the window up when it is
 * constructed. Reload_整个界面 checks that the file exists, stores its path in global_Set and rereads
 * it through db_Right. It then refreshes the current operator's rights, rebuilds and formats the
 * main menu, wires handlers to the MDI client, shows the shared FrmButtons child and adds a home
 * tab to tabStrip_Nav if none exists. A failed read of the rights file ends the application. The
 * constructor builds the designer controls and turns off cross-thread call checks and glass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.Drawing;
using Microsoft.Win32;
using System.Threading;
using ItemsSetting;
using System.Drawing.Drawing2D;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// Used both to look up an existing home tab and to name the new one, so the check and the
        /// created tab always agree.
        /// </summary>
        private const string HomeTabName = "tabItem_首页";

        public Frm_UseReg FrmReg;
        FrmD_SelectGoodsX _frmD_SelectGoodsX;
        private Frm_About FrmAbout = new Frm_About();
        /// <summary>
        /// Created once with the form and reused by every reload, so reloading re-shows this same
        /// window instead of making a new one.
        /// </summary>
        private Frm_AllButtons FrmButtons = new Frm_AllButtons();
        private bool _play;
        db_Right dbright = new db_Right();
        Dictionary<string, ContextMenuStrip> menuDictionary = new Dictionary<string, ContextMenuStrip>();
        bool isRelative; //相对界面
        bool _is_提示退出 = true;
        string str_标题 = "", str_网址 = "";
        System.DateTime dt_宣传日期 = System.DateTime.MinValue;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows1;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows2;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows3;
        private System.Windows.Forms.ToolStripMenuItem menu_Help;
        private System.Windows.Forms.ToolStripMenuItem menu_Calculator;
        private System.Windows.Forms.ToolStripMenuItem menu_Register;
        private System.Windows.Forms.ToolStripMenuItem menu_About;
        private System.Windows.Forms.Timer tim_Action;
        private System.Windows.Forms.MenuStrip m_MainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevComponents.DotNetBar.ButtonX btn_库存;
        private DevComponents.DotNetBar.ButtonX btn_应付;
        private DevComponents.DotNetBar.ButtonX btn_应收;
        private DevComponents.DotNetBar.ButtonX btn_资金;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Bar bar_Status;
        private DevComponents.DotNetBar.LabelItem labelItem_日期;
        private DevComponents.DotNetBar.LabelItem labelItem_操作员;
        private DevComponents.DotNetBar.LabelItem labelItem_数据库;
        private DevComponents.DotNetBar.LabelItem labelItem_提示信息;
        private DevComponents.DotNetBar.StyleManager styleManagerMain;
        private DevComponents.DotNetBar.PanelEx tabPanel_ToolBar;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Timer tim_TestDog;
        private DevComponents.DotNetBar.LabelItem labelItem_公司;
        private System.Windows.Forms.ContextMenuStrip menu_导航;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panel_TabBg;
        private DevComponents.DotNetBar.TabStrip tabStrip_Nav;
        private DevComponents.DotNetBar.LabelX lb_About;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_备份到云;
        private System.Windows.Forms.Timer timer_定时执行云备份;
        private System.ComponentModel.BackgroundWorker backgroundWorker_宣传;

        public void Reload_整个界面(string rightFileName)
        {
            // Returns before global_Set.xml_RightFile is changed, so a missing file leaves the
            // earlier path and interface in place.
            if (!File.Exists(rightFileName))
            {
                MessageBox.Show("未找到权限文件！");
                return;
            }
            Frame.global_Set.xml_RightFile = rightFileName;
            // A new local instance; the field of the same name is not used here.
            db_Right dbright = new db_Right();
            string errorMessage = "";
            try
            {
                // The exception is caught only to keep its message; the check below decides
                // whether to quit.
                dbright.ReadRight_重新读文件();
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            if (errorMessage != "")
            {
                MessageBox.Show("加载管理窗口出错！" + errorMessage);
                // Application.Exit ends the message loop, and the return keeps the rest of the
                // rebuild from running on unread rights.
                Application.Exit();
                return;
            }
            this.MainMenuStrip = m_MainMenu;
            // Cleared first so a second reload does not append the menu items again.
            m_MainMenu.Items.Clear();
            // The operator's rights are set before Load_menu builds the menu for
            // global_Set.sNowOperatorID.
            biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator_强制读取(global_Set.sNowOperatorID);
            Load_menu(this.m_MainMenu, global_Set.sNowOperatorID, "");
            for (int i = 0; i < m_MainMenu.Items.Count; i++)
            {
                // The cast assumes every top-level item is a ToolStripMenuItem; any other item
                // type throws InvalidCastException.
                FormatMenu((ToolStripMenuItem)m_MainMenu.Items[i]);
            }
            foreach (Control C in this.Controls)
            {
                // Compares the exact type; only the first MdiClient found gets the handlers, then
                // the loop stops.
                if (!C.GetType().Equals(typeof(MdiClient)))
                    continue;
                C.ControlAdded += new ControlEventHandler(MDIClient_ControlAdded);
                C.ControlRemoved += new ControlEventHandler(MDIClient_ControlRemoved);
                break;
            }
            FrmButtons.MdiParent = this;
            FrmButtons.FrmMain = this;
            FrmButtons.Left = 0;
            FrmButtons.Top = 0;
            // Called with a null sender and null arguments to size the layout before FrmButtons is
            // shown, so the handler must not read them.
            MainForm_SizeChanged(null, null);
            FrmButtons.Show();
            FrmButtons.BringToFront();
            // The first section's buttons are shown (the call order kept by MainForm.辅助方法's ClickFirstButton).
            FrmButtons.firstBtnClick();
            // Stops here once the home tab exists, so reloads never add a second one.
            if (this.tabStrip_Nav.Tabs[HomeTabName] != null)
                return;
            //显示首页按钮
            TabItem tabItem = new TabItem();
            tabItem.Name = HomeTabName;
            tabItem.Text = "首页";
            // The tab checks read every tab's Tag as a right ID; 0 is no right (no window limit).
            tabItem.Tag = 0;
            tabItem.Image = Common.CommonBiz.GetImageResource("业务日期");
            tabItem.CloseButtonVisible = false;
            tabItem.Tooltip = "";
            tabItem.MouseDown += new MouseEventHandler(tabItem_MouseDown);
            this.tabStrip_Nav.Tabs.Add(tabItem);
        }

        #region 第2个版块：窗体初始化
        public MainForm()
        {
            // Must run first, since it creates the designer controls the rest of the form uses.
            InitializeComponent();
            // This static setting turns the check off for every control in the process, not just
            // this form.
            Control.CheckForIllegalCrossThreadCalls = false;//打开线程方式填充窗体
            this.EnableGlass = false;
        }
        #endregion
    }
}
