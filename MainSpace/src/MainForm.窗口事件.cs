/*
 * Handles the main MDI window's events: it keeps the navigation tab strip and the active child
 * window in step, sizes the home button panel, publishes the content area to global_Set, asks
 * before closing and runs a timed licence check. Tab clicks activate or close the child whose Text
 * equals the tab's Text, and activating a child selects the tab with that text, so both directions
 * depend on child captions and tab texts staying identical. Moves and resizes both end in
 * SetGlobalSize, so global_Set.MainFormContent follows each change. The timer clears _is_提示退出
 * before Close so FormClosing skips its prompt.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;
using RightManage;
using Common;
using Parameters;
using ItemsSetting;
using System.Xml.Linq;
using System.Linq;
namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// 子窗体激活之后，选中对应的标签
        /// </summary>
        void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            // An MDI parent can raise this event with no active child, for example after the last
            // child closes, so there is nothing to match.
            if (this.ActiveMdiChild == null)
            {
                return;
            }
            // The home panel is matched by tab Name rather than text; the loop has no break, so if
            // several tabs share HomeTabName the last one is selected.
            if (this.ActiveMdiChild == this.FrmButtons && this.tabStrip_Nav.Tabs.Count > 0)
            {
                foreach (DevComponents.DotNetBar.TabItem ti in this.tabStrip_Nav.Tabs)
                {
                    if (ti.Name == HomeTabName)
                    {
                        this.tabStrip_Nav.SelectedTab = ti;
                    }
                }
                return;
            }
            // Other children are matched by caption, and the first tab with equal text is
            // selected.
            foreach (DevComponents.DotNetBar.TabItem ti in this.tabStrip_Nav.Tabs)
            {
                if (this.ActiveMdiChild.Text == ti.Text)
                {
                    this.tabStrip_Nav.SelectedTab = ti;
                    break;
                }
            }
        }

        private void tabItem_MouseDown(object sender, MouseEventArgs e)
        {
            TabItem ti = (TabItem)sender;
            // The home tab has no child to close, so a click anywhere on it, even on its close
            // button area, only brings FrmButtons forward.
            if (ti.Text == "首页")
            {
                FrmButtons.Activate();
                return;
            }
            Rectangle r = ti.CloseButtonBounds;
            int i;
            if (r.Contains(e.X, e.Y))
            {
                for (i = 0; i < this.MdiChildren.Length; i++)
                {
                    if (this.MdiChildren[i].Text == ti.Text)
                    {
                        // The current window name is cleared before the child closes, and the home
                        // panel is then activated so a window stays in front.
                        Frame.global_Set.sCurrentWindowName = "";
                        this.MdiChildren[i].Close();
                        FrmButtons.Activate();
                        return;
                    }
                }
                // A close-button click whose text matches no child does nothing and never falls
                // through to the activation loop below.
                return;
            }
            for (i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i].Text == ti.Text)
                {
                    Frame.global_Set.sCurrentWindowName = ti.Text;
                    // Errors from Activate are swallowed so a failing child doesn't break the tab
                    // click; sCurrentWindowName has already been set.
                    try
                    {
                        this.MdiChildren[i].Activate();
                    }
                    catch { }
                    break;
                }
            }
        }

        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            this.SetGlobalSize();
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            int h;
            // Example: form height 800, toolbar 100, status bar 25, menu 24 gives FrmButtons a
            // height of 651; with the menu hidden it is 675.
            if (m_MainMenu.Visible)
            {
                h = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height - m_MainMenu.Height;
            }
            else
            {
                h = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height;
            }
            FrmButtons.Size = new Size(this.Size.Width, h);
            this.SetGlobalSize();
        }
        /// <summary>
        /// 更新全局变量
        /// </summary>
        private void SetGlobalSize()
        {
            global_Set.MainFormContent.X = (this.Width - this.Size.Width) / 2 + this.Left;
            global_Set.MainFormContent.Y = SystemInformation.CaptionHeight + m_MainMenu.Height + tabPanel_ToolBar.Height + this.Top + 6;
            global_Set.MainFormContent.Width = this.Size.Width;
            // The branch recomputes Y and sets Height so a hidden menu's height is not counted;
            // with caption 23, menu 24, toolbar 100 and Top 0, Y is 153 with the menu shown and
            // 129 with it hidden.
            if (m_MainMenu.Visible)
            {
                global_Set.MainFormContent.Y = SystemInformation.CaptionHeight + m_MainMenu.Height + tabPanel_ToolBar.Height + this.Top + 6;
                global_Set.MainFormContent.Height = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height - m_MainMenu.Height;
            }
            else
            {
                global_Set.MainFormContent.Y = SystemInformation.CaptionHeight + tabPanel_ToolBar.Height + this.Top + 6;
                global_Set.MainFormContent.Height = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height;
            }
            return;
        }

        /// <summary>
        /// 执行一条SQL语句(授权计时器关闭程序前调用); 执行出错时由 DBConnect 记日志
        /// </summary>
        private void Run_SQLStr(string strSql)
        {
            Frame.Database.base_db.dbFunction.ExecuteSQL(strSql);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When _is_提示退出 is false the prompt is skipped; choosing Cancel keeps the form open
            // and also skips the cleanup below.
            if (_is_提示退出)
            {
                if (MessageBox.Show("是否退出AwSoft销售系统?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The cleanup runs only for the server database, not for the local Access database.
            if (!global_Set.isAccessDatabase)
            {
                // Releases this workstation's busy-ticket locks and its login record.
                Parameters.My_System.忙状态控制.ClearAll_忙状态();
                Parameters.biz_ComputerLogin.ComputerLogout(Safety.Get_本机序列号());
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (global_Set.printCompanyName != "")
            {
                this.Text = this.Text + " (" + global_Set.printCompanyName + ")";
            }
            this.WindowState = FormWindowState.Maximized;
            this.Visible = true;
            // The background worker starts only when the stored date for hiding the promotional
            // information is not today.
            if (global_Set.dt_宣传信息不显示 != DateTime.Now.Date)
            {
                backgroundWorker_宣传.RunWorkerAsync();
            }
        }

        private void menu_About_Click(object sender, EventArgs e)
        {
            // Built from empty: "四进销存版" for the local database, "三零售款四进销存版" for the server.
            FrmAbout.lbVerType.Text = "";
            if (!global_Set.isAccessDatabase)
            {
                FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "三零售款";
            }
            FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "四进销存版";
            Utility.ShowForm(FrmAbout);
        }
        
        private void menu_Register_Click(object sender, EventArgs e)
        {
            Utility.ShowForm(FrmReg);
        }

        private void menu_Calculator_Click(object sender, EventArgs e)
        {
            Utility.VisitWebPage(@"AutoSale.exe");
        }
        private void menu_Windows1_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void menu_Windows2_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void menu_Windows3_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tim_TestDog_Tick(object sender, EventArgs e)
        {
            // reg_type picks the check: "1" uses ReadSG, "2" uses CheckSG, "3" uses
            // FrmReg.OpenAutherUDisk; any other value leaves blSucceed false.
            bool blSucceed = false;
            int iTimes = 0;
            if (global_Set.reg_type == "1")
            {
                string returnStr = "";
                for (iTimes = 0; iTimes < 3; iTimes++) // 进行3次校验
                {
                    // For type "1" an empty return string means success; each failure is retried,
                    // up to 3 reads in all.
                    returnStr = (string)Frame.Safeguard.ReadSG();
                    if (returnStr == "")
                    {
                        break; // 验证了一次成功后就停止，这样做的目的使加快速度并减轻加密锁的压力
                    }
                    // The wait of about 2 seconds (100 × 20 ms while pumping messages so the UI
                    // stays responsive) happens only after the first two failures, not after the
                    // third.
                    if (iTimes < 2)
                    {
                        for (int iWait = 0; iWait < 100; iWait++)
                        {
                            Thread.Sleep(20);
                            Application.DoEvents();
                        }
                    }
                }
                if (returnStr == "")
                {
                    blSucceed = true;
                }
            }
            if (global_Set.reg_type == "2")
            {
                for (iTimes = 0; iTimes < 3; iTimes++) // 进行3次校验
                {
                    // For type "2" the first check runs at once, and each retry waits 300 ms, for
                    // at most 3 checks.
                    if (iTimes > 0)
                    {
                        Application.DoEvents();
                        Thread.Sleep(300); // 延时300毫秒后再进行校验
                    }
                    blSucceed = Frame.Safeguard.CheckSG();
                    if (blSucceed)
                    {
                        break;
                    }
                }
            }
            if (global_Set.reg_type == "3")
            {
                blSucceed = FrmReg.OpenAutherUDisk();
            }
            // 没有取得有效合法正确的验证时的处理
            if (!blSucceed && FrmReg.GetRemainCount() <= 0)
            {
                // Reached only when the check failed and FrmReg.GetRemainCount() is zero or less;
                // a failed check with a remaining count keeps the program running.
                Run_SQLStr("SuperUSECountForGrx0FromPrograme");
                // Clearing the flag before Close makes FormClosing skip the exit confirmation, so
                // the user cannot cancel this shutdown.
                this._is_提示退出 = false;
                this.Close();
            }
        }
    }
}
