/*
 * Sets up the main window when it loads and cleans up its menus. The load handler sets the title
 * and icon, builds the status bar text from version, computer, warehouse and connection settings,
 * and picks the log user number. It then loads the four quick buttons' images and publishes the
 * buttons and this form through Frame.global_Set. It also checks a table right and hides company
 * and link labels when a rights file exists. The close handler closes the active child window only
 * when that window holds a TabPanel_Main control, and FormatMenu recursively prunes empty submenus
 * and redundant separators.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using System.Web;
using System.IO;
using RightManage;
using Frame.Database;
using Parameters;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction
    {
        /// <summary>
        /// 程序目录下 界面内容 文件夹中的图片（路径用本机的分隔符，图片由 GDI+ 直接按路径打开）
        /// </summary>
        private static System.Drawing.Image 界面图片(string sFileName)
        {
            // Each call loads a new Image, and GDI+ keeps the file locked while that image lives;
            // a missing file throws FileNotFoundException.
            return System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "界面内容", sFileName));
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The timer interval is in milliseconds, so 1200000 is 20 minutes.
            tim_TestDog.Interval = 1200000;
            tim_TestDog.Enabled = true;
            m_MainMenu.Visible = false;
            FrmAbout.lb_regist.Text = FrmReg.lb_Version.Text;
            FrmAbout.lb_ver.Text = global_Set.sSoftVersion;
            this.Text = "中央仓库管理系统";
            if (Frame.global_Set.is_仓库软件)
            {
                this.Text = "仓库管理系统";
            }
            if (Frame.global_Set.is_仓库软件)
            {
                // Unlike 界面图片, this path is joined with a literal backslash, and the Icon
                // constructor throws if the file is absent.
                System.Drawing.Icon icon = new System.Drawing.Icon(Frame.global_Set.AppStartPath + "\\界面内容\\Logo.ico");
                this.Icon = icon;
            }
            Reload_整个界面(Frame.global_Set.xml_RightFile);
            labelItem_操作员.Text = "当前操作员：" + Frame.global_Set.sNowOperatorName;
            labelItem_日期.Text = DateTime.Now.ToString("D");
            string _s = "（单机版）";
            labelItem_数据库.Text = "版本：" + _s + Frame.global_Set.sSoftVersion;
            // An Access database skips the computer number and warehouse name.
            if (!Frame.global_Set.isAccessDatabase)
            {
                labelItem_数据库.Text += "   " + global_Set.ComputerNum;
                Parameters.o_Lib o_Mylib = default(Parameters.o_Lib);
                if (global_Set.LimitLibID > 0)
                {
                    // The ID is passed as a string, and a null result leaves the warehouse name
                    // out.
                    o_Mylib = Parameters.biz_Lib.Query_oByID(global_Set.LimitLibID.ToString());
                    if (o_Mylib != null)
                    {
                        labelItem_数据库.Text += "   " + o_Mylib.仓库名称 + " ";
                    }
                }
            }
            string s_名称 = Frame.IniSetting.LoadGlobalSet("系统", "名称", "");
            labelItem_数据库.Text += "数据库：";
            // Empty server or instance parts are skipped; with server "S", no instance, database
            // "D" and 名称 "N" this appends 数据库：S\D (N).
            if (Frame.Database.base_db.dbFunction.conMsg.sServerName.Length > 0)
            {
                labelItem_数据库.Text += Frame.Database.base_db.dbFunction.conMsg.sServerName + "\\";
            }
            if (Frame.Database.base_db.dbFunction.conMsg.str_实例名或端口号.Length > 0)
            {
                labelItem_数据库.Text += Frame.Database.base_db.dbFunction.conMsg.str_实例名或端口号 + "\\";
            }
            labelItem_数据库.Text += Frame.Database.base_db.dbFunction.conMsg.sIniDataBase + " (" + s_名称 + ")";
            labelItem_数据库.Tooltip = labelItem_数据库.Text;

            string s_用户名 = Frame.DogFunction.read_UserID();
            // For supervisor the log number comes from global_Set.Used_用户号 and the prompt label is
            // left unchanged; any other user name is shown and used as the log number.
            if (s_用户名 == "supervisor")
            {
                Frame.SaveLog._UserCardNumber = global_Set.Used_用户号;
            }
            else
            {
                labelItem_提示信息.Text = "当前用户：" + s_用户名;
                Frame.SaveLog._UserCardNumber = s_用户名;
            }
            // Code that reads global_Set.IInteraction from here on reaches this form through
            // Frame.IInterAction.
            Frame.global_Set.IInteraction = this;
            if (Frame.global_Set.is_仓库软件)
            {
                panel_TabBg.Style.BackgroundImage = 界面图片("背景.png");
            }

            btn_库存.Image = 界面图片("库存.png");
            // The chained assignment gives the hover and pressed states one shared Image instance.
            btn_库存.HoverImage = btn_库存.PressedImage = 界面图片("库存_选中.png");
            btn_资金.Image = 界面图片("资金.png");
            btn_资金.HoverImage = btn_资金.PressedImage = 界面图片("资金_选中.png");
            btn_应收.Image = 界面图片("应收.png");
            btn_应收.HoverImage = btn_应收.PressedImage = 界面图片("应收_选中.png");
            btn_应付.Image = 界面图片("应付.png");
            btn_应付.HoverImage = btn_应付.PressedImage = 界面图片("应付_选中.png");

            Frame.global_Set.Ctrl_库存 = btn_库存;
            Frame.global_Set.Ctrl_现金 = btn_资金;
            Frame.global_Set.Ctrl_应收 = btn_应收;
            Frame.global_Set.Ctrl_应付 = btn_应付;
            FrmButtons.Show();

            // If rights are not loaded, IsHave_表格工具使用权 keeps whatever value it already had.
            if (Parameters.biz_Right.os_NowOperatorRights != null)
            {
                global_Set.IsHave_表格工具使用权 = Parameters.biz_file.IsHaveFun(Parameters.biz_Right.os_NowOperatorRights, "_表格", "使用表格");
            }
            string s_xml = global_Set.AppStartPath + "\\权限.xml";
            // Only the file's existence matters here; its contents are not read.
            if (File.Exists(s_xml))
            {
                labelItem_公司.Visible = false;
                FrmReg.lb_Link.Visible = false;
                FrmAbout.lb_网址文字.Visible = false;
                FrmAbout.lb_host.Visible = false;
            }
        }

        private void MenuItem_Close_Click(object sender, EventArgs e)
        {
            // ContainsKey matches by control name in the child's direct Controls only, not in
            // nested containers.
            if (this.ActiveMdiChild != null && this.ActiveMdiChild.Controls.ContainsKey("TabPanel_Main"))//窗口还存在的时候才释放资源
            {
                this.ActiveMdiChild.Close();
            }
        }


        /// <summary>
        /// Each removal sets i to -1 so the loop restarts at index 0. Example: [A, Sep, Sep, B,
        /// Sep] first loses the duplicate at index 1, then the trailing separator, leaving [A, Sep,
        /// B]. A leading separator is kept.
        /// </summary>
        void FormatMenu(ToolStripMenuItem menus)
        {

            for (int i = 0; i < menus.DropDownItems.Count; i++)
            {
                ToolStripMenuItem _item = null;
                // The exact type comparison excludes subclasses of ToolStripMenuItem.
                if (menus.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                {
                    _item = (ToolStripMenuItem)menus.DropDownItems[i];
                }
                if (_item != null && _item.DropDownItems.Count > 0)
                {
                    int iSeparators = 0;
                    for (int j = 0; j < _item.DropDownItems.Count; j++)
                    {
                        if (_item.DropDownItems[j].GetType() == typeof(ToolStripSeparator))
                        {
                            iSeparators++;
                        }
                    }
                    // A submenu is removed only when it has at least one item and every item is a
                    // separator; a submenu with no items stays.
                    if (_item.DropDownItems.Count == iSeparators)
                    {
                        menus.DropDownItems.RemoveAt(i);
                        i = -1;
                        continue;
                    }
                }
                if (i == menus.DropDownItems.Count - 1)
                {
                    if (menus.DropDownItems[i].GetType() == typeof(ToolStripSeparator))
                    {
                        menus.DropDownItems.RemoveAt(i);
                        i = -1;
                        continue;
                    }
                }
                else if (menus.DropDownItems[i].GetType() == typeof(ToolStripSeparator) && menus.DropDownItems[i + 1].GetType() == typeof(ToolStripSeparator))
                {
                    menus.DropDownItems.RemoveAt(i);
                    i = -1;
                    continue;
                }
                // No removal happened in this pass, so the item at i is still _item when
                // recursing.
                if (_item != null && _item.DropDownItems.Count > 0 && menus.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                {
                    FormatMenu((ToolStripMenuItem)menus.DropDownItems[i]);
                }
            }
        }
    }

}
