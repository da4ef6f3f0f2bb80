/*
 * Sets up the main MDI window: it builds the database connection settings, fills the status bar,
 * shows the toolbar button matching the active child window, handles menu actions and confirms
 * exit, and runs a cloud backup on a timer. Load must run Set_Server_DB before Set_StatusBar,
 * because the shared server field is later read by the status bar, the visit-log thread and
 * Pop_Report. Shown creates MainClass.beifeng. The first tick of tim_Action attaches the backup
 * worker's handlers and starts a five-minute timer. On each tick of that timer a snapshot is
 * taken, and Move then runs on the worker, with the completion handler running back on the UI
 * thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using RightManage;
using ItemsSetting;

namespace MainSpace
{
    /// <summary>
    /// 主窗口类
    /// </summary>
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        /// <summary>
        /// Only the designer controls are built here; everything that reads Program or vp settings
        /// waits for the Load event.
        /// </summary>
        public MainForm()
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
        }

        #region 自定义组件
        /// <summary>
        /// 设置底部状态栏项
        /// </summary>
        private void SetBottomItem()
        {
            // The company label is overwritten only when vp.Company equals this exact string; for
            // any other value the label keeps its designer text.
            if (vp.Company == "标准版2012V")
            {
                //将状态栏上的版权标签还原为公司名称
                labelItem_公司.Text = "示例物流公司";
            }  
        }

        /// <summary>
        /// 配置数据库
        /// </summary>
        private void Set_Server_DB()
        {
            // A new Server object is built on every call, so earlier values are replaced rather
            // than merged; the company and report credentials come straight from Program's static
            // fields.
            server = new Server();
            server.Comp_server = Program.comp_server;
            server.Comp_db = Program.comp_db;
            server.Comp_user = Program.comp_user;
            server.Comp_pwd = Program.comp_pwd;

            server.Rep_server = Program.rep_server;
            server.Rep_db = Program.rep_db;
            server.Rep_user = Program.rep_user;
            server.Rep_pwd = Program.rep_pwd;

            // Values are concatenated as-is, e.g. server S, db D, user U and password P give
            // "server=S;database=D;uid=U;pwd=P;TimeOut=300".
            server.Comp_connection = "server=" + Program.comp_server + ";database=" + Program.comp_db + ";uid=" + Program.comp_user + ";pwd=" + Program.comp_pwd + ";TimeOut=300";
            server.Rep_connection =  "server=" + Program.rep_server + ";database=" + Program.rep_db + ";uid=" + Program.rep_user + ";pwd=" + Program.rep_pwd + ";TimeOut=300";

        }
        /// <summary>
        /// 设置主窗口中的状态栏信息
        /// </summary>
        private void Set_StatusBar()
        {
            // The database label shows the report database name, not the company database.
            this.labelItem_公司.Text = vp.Company;
            this.labelItem_数据库.Text = server.Rep_db;
        }

        #endregion

        #region 系统事件
        /// <summary>
        /// MdiChangeActiveFormText 事件
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void MainForm_MdiChildActivate(object s, EventArgs e)
        {
            // At most one button becomes visible, the one whose text equals the child's title,
            // e.g. a child titled 库存 shows only btn_库存, and any other title hides all four.
            if (this.ActiveMdiChild != null)
            {
                this.btn_资金.Visible = (this.ActiveMdiChild.Text == "资金");
                this.btn_库存.Visible = (this.ActiveMdiChild.Text == "库存");
                this.btn_应收.Visible = (this.ActiveMdiChild.Text == "应收");
                this.btn_应付.Visible = (this.ActiveMdiChild.Text == "应付");

                //更新状态栏提示信息
                this.labelItem_提示信息.Text = this.ActiveMdiChild.Text;
            }
            else
            {
                // When no child is active, for example after the last one closes, all four buttons
                // are hidden.
                this.btn_资金.Visible = false;
                this.btn_库存.Visible = false;
                this.btn_应收.Visible = false;
                this.btn_应付.Visible = false;

                //更新状态栏提示信息
                this.labelItem_提示信息.Text = "欢迎使用";
            }
        }

        /// <summary>
        /// 程序加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Set_Server_DB must come first, because Set_StatusBar reads server.Rep_db and would
            // fail on a null server.
            Set_Server_DB();

            SetBottomItem();

            Set_StatusBar();
        }

        /// <summary>
        /// 界面Shown事件
        /// 开启自动备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            //登录成功以后开启自动备份功能
                //服务器上和文件中的自动备份文件夹路径

            string localrootpath = vp.LocalBakPath;
            // No separator is inserted between the cloud path and Program.remotepath, so any
            // separator must already be part of one of them.
            string remoterootpath = vp.CloudPath + Program.remotepath;

            MainClass.beifeng = new Beifeng(localrootpath, remoterootpath);

            // Trailing backslashes are trimmed before appending, so both "D:\Bak\" and "D:\Bak"
            // become "D:\Bak\lls\".
            MainClass.beifeng.Temp_z = vp.LocalBakPath.TrimEnd(@"\".ToCharArray()) + @"\lls\";
            // Temp_z is assigned before beifenginit is called, so the init step sees the temporary
            // folder.
            MainClass.beifenginit();
        }

        /// <summary>
        /// 当有视图子窗口加载时，更改状态栏标签文本
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void mdiView_MdiChildActivate(object s, EventArgs e)
        {
            // Unlike MainForm_MdiChildActivate, this handler leaves the label unchanged when there
            // is no active child and never touches the buttons.
            if (this.ActiveMdiChild != null)
            {
                labelItem_提示信息.Text = this.ActiveMdiChild.Text;
            }
        }

        /// <summary>
        /// FormClosing事件
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object s, FormClosingEventArgs e)
        {
            // On confirm, the form is dimmed to 0.2 opacity while the farewell message shows, then
            // restored, and the close goes ahead; declining sets e.Cancel and keeps the window
            // open.
            if (Common.Common.ShowMessage("informationC","确定退出","您确定要退出【" + vp.Company + "】系列管理系统吗？"))
            {
                this.Opacity = 0.2;
                this.Activate();

                //运行用户访问记录存储的方法
                if (this.backgroundWorker_宣传.IsBusy == false)
                {
                    // The IsBusy check avoids an exception from starting a worker that is already
                    // running; the worker's DoWork only starts a thread and returns, so its
                    // completion does not wait for that thread.
                    this.backgroundWorker_宣传.RunWorkerAsync();
                }

                Common.Common.ShowMessage("informationC","正常退出", "【" + vp.Company + "】系列软件为您提供了优质的服务！\n欢迎您下次继续使用.....");
                this.Opacity = 1.0;              
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region 事件
        #region 工具栏按钮单击事件
        /// <summary>
        /// 工具栏按钮单击事件
        /// 功能：通过单击按钮来加载对应的窗口
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void btn_四个按钮_Click(object s, EventArgs e)
        {
            //设置鼠标离开按钮时的颜色
            Style((ButtonX)s, 12);
            // The switch dispatches on the control's Name; a name not listed only gets the style
            // change. Each case passes a window title and a type name to CheckFormExist.
            string name = ((ButtonX)s).Name;
            switch (name)
            {
                case "btn_资金":
                    Common.Common.CheckFormExist("资金", "MainSpace.资金");
                    break;
                case "btn_库存":
                    Common.Common.CheckFormExist("库存", "MainSpace.库存");
                    break;
                case "btn_应收":
                    Common.Common.CheckFormExist("应收", "MainSpace.应收");
                    break;
                case "btn_应付":
                    Common.Common.CheckFormExist("应付", "MainSpace.应付");
                    break;
            }
        }

        #region 悬停于按钮时显示图片
        /// <summary>
        /// 鼠标进入按钮显示图片
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void btn_四个按钮_MouseEnter(object s, EventArgs e)
        {
            // Entering applies style 11, while leaving and clicking both apply style 12.
            Style((ButtonX)s, 11);
        }

        /// <summary>
        /// 鼠标离开按钮时取消按钮上的图片
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void btn_四个按钮_MouseLeave(object s, EventArgs e)
        {
            Style((ButtonX)s, 12);
        }
        #endregion
        #endregion
        #region 授权信息超链接，显示注册对话框
        /// <summary>
        /// 授权信息超链接，显示注册对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_Register_Click(object sender, EventArgs e)
        {
            // The form to show is named by its fully qualified type name.
            ShowForm("MainSpace.授权登录");
        }
        #endregion
       
        #region 菜单单击事件
        /// <summary>
        /// 访问网站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_About_Click(object sender, EventArgs e)
        {
            // The website is opened only if the user confirms the question dialog.
            if (Common.Common.ShowMessage("QuestionC","您确定要访问对应的网站吗？", ""))
            {
                System.Diagnostics.Process.Start(@"http://www.vendor.example");
            }
        }//menu_About_Click

        /// <summary>
        /// 开启windows自带计算器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_Calculator_Click(object sender, EventArgs e)
        {
            // The calculator starts only when no process named CALC is found; a resultwin64 of 0
            // launches "calc" through the system path, 1 launches the SysWOW64 executable, and any
            // other value launches nothing.
            Process[] p = Process.GetProcessesByName("CALC");
            if (p.Length == 0 && Program.resultwin64 == 0)
            {
                // 64位winsows启动计算器
                System.Diagnostics.Process.Start("calc");
            }
            else if(p.Length == 0 && Program.resultwin64 == 1)
            {
                // 32位winsows启动计算器
                System.Diagnostics.Process.Start("C:/WINDOWS/SysWOW64/calc.exe");
            }        
        }

        /// <summary>
        /// 窗口菜单视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_Windows1_Click(object sender, EventArgs e)
        {
            // The three window-menu handlers only change how the open MDI children are laid out,
            // not which child is active.
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// 窗口菜单重叠
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_Windows2_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// 窗口菜单之平铺
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_Windows3_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        #endregion
       
        #endregion

        #region 备份到云相关代码
        /// <summary>
        /// 备份到云的backgroundWorker控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            // Move runs on the worker thread, so it must not touch form controls.
            MainClass.beifeng.Move();
        }

        /// <summary>
        /// This handler runs on the UI thread after DoWork finishes; it reports completion and then
        /// hands over to MainClass.IfHavIntervalInsAutobackUp.
        /// </summary>
        private void backgroundWorker_备份到云_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Common.Common.ShowMessage("Information", "备份", "备份完成");
            MainClass.IfHavIntervalInsAutobackUp();
        }

        private void timer_定时执行云备份_Tick(object sender, EventArgs e)
        {
            //先创建备份到云的后台线程
            if (backgroundWorker_备份到云.IsBusy != true)
            {
                // The snapshot is taken on the UI thread before the worker starts, so Move works
                // from the state captured at this tick.
                MainClass.beifeng.SnapShot = MainClass.beifeng.GetSnapShot();

                backgroundWorker_备份到云.RunWorkerAsync();
                // IfSave is set only when a backup actually starts; a tick that finds the worker
                // busy is skipped.
                Program.IfSave = true;//判断是否存储 备份记录
            }
        }

        /// <summary>
        /// 执行检测服务器数据的线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_宣传_DoWork(object sender, DoWorkEventArgs e)
        {
            //写入访问日志
            new Thread(new ParameterizedThreadStart(SaveService.Save)).Start(server);
        }

        /// <summary>
        /// Raised once DoWork returns, which happens right after the Save thread is started, so the
        /// report may appear before the log write ends.
        /// </summary>
        private void backgroundWorker_宣传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Frame.Frame.Pop_Report(server.Rep_connection);
        }

        /// <summary>
        /// 定时执行云备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tim_Action_Tick(object sender, EventArgs e)
        {
            // The backup worker's DoWork and RunWorkerCompleted handlers are attached only here,
            // so no cloud backup runs until this tick has fired. The action timer is stopped on
            // this first tick, so they are attached once.
            ((System.Windows.Forms.Timer)sender).Enabled = false;
            // The backup timer stays off while the handlers are attached and is then enabled with
            // 300000 ms, five minutes between ticks.
            timer_定时执行云备份.Enabled = false;
            backgroundWorker_备份到云.DoWork += new DoWorkEventHandler(backgroundWorker_备份到云_DoWork);
            backgroundWorker_备份到云.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_备份到云_RunWorkerCompleted);

            timer_定时执行云备份.Enabled = true;
            timer_定时执行云备份.Interval = 300000;

        }

        #endregion
        /// <summary>
        /// 点击公司名称超链接，弹出公司网站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelItem_公司_Click(object sender, EventArgs e)
        {
            // Clicking the company label opens the site in the system's default handler without
            // asking first.
            System.Diagnostics.Process.Start(@"http://www.company.example");
        }
    }
}//MainSpace
