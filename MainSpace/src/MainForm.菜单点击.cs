/*
 * Handles menu clicks in the main MDI form. Each clicked item either runs a built-in action chosen
 * by its Name, or its Tag is read as a right ID. That ID is looked up in the current operator's
 * rights, and the matching module is loaded and executed with this form as host. Before loading,
 * window-limit rules are checked against the open tabs of tabStrip_Nav. Each tab's Tag holds a
 * right ID and its Text matches an MDI child caption. After an MDI module opens, a tab is added
 * for it, and SetToolButtons re-syncs tabs with children whenever an MDI child is added or
 * removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using RightManage;
using DevComponents.DotNetBar;
using Common;
namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuItem_Click(object sender, EventArgs e)
        {
            // Every item wired to this handler must be a ToolStripMenuItem, because the cast would
            // fail otherwise; the built-in actions below are chosen by Name, everything else by
            // the right ID in Tag.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Name == "_Exit")
            {
                Application.Exit();
                return;
            }
            if (item.Name == "_ChangePassword")
            {
                Frm_ChangePassword frm = new Frm_ChangePassword();
                frm.ShowDialog();
                return;
            }
            if (item.Name == "_ChangeSkin")
            {
                this.FrmButtons.Refresh();
                MessageBox.Show("The button panel has been refreshed.");
                return;
            }
            // Only an OK result from the lock dialog continues, and it then falls through to the
            // rights-driven path below, so this item's Tag must still hold a valid right ID.
            if (item.Name == "_Screen_Save")
            {
                Frm_屏幕锁定 frmLock = new Frm_屏幕锁定(true);
                if (frmLock.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // Tag must convert to an int; it is the key into the operator's rights and is later
            // stored as the new tab's Tag.
            int iRightID = Convert.ToInt32(item.Tag);
            // Right IDs 322 and 184 may not be open as tabs at the same time, checked in either
            // direction; 323 and 242 are paired the same way below.
            if ((iRightID == 322 && this.NowMdiHaveID(184)) || (iRightID == 184 && this.NowMdiHaveID(322)))
            {
                MessageBox.Show("Please close the related window first.");
                return;
            }
            if ((iRightID == 323 && this.NowMdiHaveID(242)) || (iRightID == 242 && this.NowMdiHaveID(323)))
            {
                MessageBox.Show("Please close the related window before opening this one.");
                return;
            }
            // The rights record for the clicked ID supplies the caption, module location, window
            // limit and window flags used for the rest of the method.
            int rightIndex = Parameters.biz_Right.os_NowOperatorRights.GetIndex(iRightID);
            Parameters.o_Right ci = Parameters.biz_Right.os_NowOperatorRights.objs[rightIndex];
            global_Set.sCurrentWindowName = ci.菜单标题;
            // This category shows a buttons tool over FrmButtons but does not return, so the same
            // record is still processed as a loadable module afterwards.
            if (ci.权限类别 == "页面集合")
            {
                Frm_ButtonsTool cj = new Frm_ButtonsTool(this.FrmButtons);
                cj.Show();
            }
            string ck = ci.DLL名称 + "/" + ci.程序访问名称;
            // An Alone window is blocked by any open tab whose limit is either Simple or Alone.
            if (ci.多窗口限制 == "Alone" && this.NowMdiHaveSimple())
            {
                MessageBox.Show("Please close the other open windows first.");
                return;
            }
            // A Simple window opens only once: an existing tab with the same right ID is brought
            // forward instead, and otherwise any open Alone window blocks it. Limits other than
            // Alone and Simple skip both checks.
            if (ci.多窗口限制 == "Simple")
            {
                if (this.NowMdiHaveID(ci.权限ID))
                {
                    // The tab and its MDI child are located by text equal to the menu title, not
                    // by right ID.
                    for (int cl = 0; cl < this.tabStrip_Nav.Tabs.Count; cl++)
                    {
                        if (this.tabStrip_Nav.Tabs[cl].Text != ci.菜单标题)
                        {
                            continue;
                        }
                        this.tabStrip_Nav.SelectedTab = this.tabStrip_Nav.Tabs[cl];
                        for (int cm = 0; cm < this.MdiChildren.Length; cm++)
                        {
                            if (this.MdiChildren[cm].Text == this.tabStrip_Nav.Tabs[cl].Text)
                            {
                                this.MdiChildren[cm].Activate();
                                global_Set.sCurrentWindowName = this.tabStrip_Nav.Tabs[cl].Text;
                                break;
                            }
                        }
                    }
                    return;
                }
                if (this.NowMdiHaveAlone())
                {
                    MessageBox.Show("Please close the exclusive window first.");
                    return;
                }
            }
            // An empty module file or access name ends the click here, after any buttons tool
            // above has already been shown.
            if (ci.DLL名称.Length <= 0 || ci.程序访问名称.Length <= 0)
            {
                return;
            }
            // A null instance means the module could not be created; the message shows the
            // combined name built in ck.
            ICommand cn = Common.Service20.CreateInstanceByFileName(ci.DLL名称, ci.程序访问名称);
            if (cn == null)
            {
                MessageBox.Show("Unable to load module: " + ck);
                return;
            }
            ControlParameters co = new ControlParameters();
            // Tabs and MDI children are paired by text, so the caption is made distinct from the
            // captions of open children.
            co.Caption = this.getNextCaption(ci.菜单标题.Trim());
            co.FunctionName = ci.系统功能;
            co.isMdiWindow = ci.是否MDI窗口 == 1;
            co.isModalWindow = ci.是否模式窗口 == 1;
            // The module receives this form as host along with the flags; for the tab step it must
            // also be a Form, as the cast below requires.
            cn.Execute(this, co);
            // Only MDI windows get a tab; the tab strip tracks MDI children alone, so a window that
            // already closed itself while opening gets none.
            if (!co.isMdiWindow || ((Form)cn).IsDisposed)
            {
                return;
            }
            TabItem cp = new DevComponents.DotNetBar.TabItem();
            cp.Text = co.Caption;
            Image.GetThumbnailImageAbort cq = new Image.GetThumbnailImageAbort(this.ThumbnailCallback);
            string cr = ci.按钮图片;
            // An empty or literal "null" image name falls back to default.png; if no resource is
            // found, the tab is added without an image.
            if (cr == "" || cr == "null")
            {
                cr = "default.png";
            }
            Image cs = Common.CommonBiz.GetImageResource(cr);
            if (cs != null)
            {
                cp.Image = cs.GetThumbnailImage(48, 48, cq, IntPtr.Zero);
            }
            // The right ID kept in Tag is what NowMdiHaveID, NowMdiHaveAlone and NowMdiHaveSimple
            // read back later.
            cp.MouseDown += new MouseEventHandler(this.tabItem_MouseDown);
            cp.Tag = ci.权限ID;
            this.tabStrip_Nav.Tabs.Add(cp);
            this.tabStrip_Nav.SelectedTab = cp;
        }

        /// <summary>
        /// Supplied as the abort delegate that GetThumbnailImage requires; returning false never
        /// asks it to stop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// True when any open tab's right ID has window limit Alone, looked up for each tab through
        /// a new db_Right; no tabs gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool NowMdiHaveAlone()
        {
            if (this.tabStrip_Nav.Tabs.Count < 1)
            {
                return false;
            }
            Parameters.db_Right right = new Parameters.db_Right();
            for (int i = 0; i < this.tabStrip_Nav.Tabs.Count; i++)
            {
                string sWindowType = right.getFormLimitStr(this.tabStrip_Nav.Tabs[i].Tag.ToString());
                if (sWindowType == "Alone")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as NowMdiHaveAlone, but true for a tab limited either Simple or Alone; an
        /// Alone window may only open when this is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool NowMdiHaveSimple()
        {
            if (this.tabStrip_Nav.Tabs.Count < 1)
            {
                return false;
            }
            Parameters.db_Right right = new Parameters.db_Right();
            for (int i = 0; i < this.tabStrip_Nav.Tabs.Count; i++)
            {
                string sWindowType = right.getFormLimitStr(this.tabStrip_Nav.Tabs[i].Tag.ToString());
                if (sWindowType == "Simple")
                {
                    return true;
                }
                if (sWindowType == "Alone")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when some tab's Tag converts to the given right ID; every tab's Tag is converted,
        /// so each must hold an integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool NowMdiHaveID(int RightID)
        {
            if (this.tabStrip_Nav.Tabs.Count < 1)
            {
                return false;
            }
            for (int i = 0; i < this.tabStrip_Nav.Tabs.Count; i++)
            {
                int tabRightID = Convert.ToInt32(this.tabStrip_Nav.Tabs[i].Tag.ToString());
                if (tabRightID == RightID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Appends the next copy number when open MDI children already use the title. A bare title
        /// counts as copy 1, and only one trailing digit is read as a number. Example: with
        /// children Orders and Orders2, maxCopy becomes 2 and the result is Orders3. With only
        /// Orders open the result is Orders2, and with none it is Orders.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getNextCaption(string sOldCaption)
        {
            int maxCopy = 0;
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                string sCaption = this.MdiChildren[i].Text;
                if (sCaption == sOldCaption)
                {
                    if (maxCopy < 1)
                    {
                        maxCopy = 1;
                    }
                    continue;
                }
                string captionStem = sCaption.Substring(0, sCaption.Length - 1);
                int copyNumber;
                if (captionStem == sOldCaption && int.TryParse(sCaption.Substring(sCaption.Length - 1), out copyNumber))
                {
                    if (maxCopy < copyNumber)
                    {
                        maxCopy = copyNumber;
                    }
                }
            }
            if (maxCopy != 0)
            {
                return sOldCaption + (maxCopy + 1).ToString();
            }
            return sOldCaption;
        }

        /// <summary>
        /// Adding or removing a control of the MDI client, that is an MDI child, triggers a re-sync
        /// of the tab strip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MDIClient_ControlAdded(object sender, ControlEventArgs e)
        {
            this.SetToolButtons();
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MDIClient_ControlRemoved(object sender, ControlEventArgs e)
        {
            this.SetToolButtons();
        }

        /// <summary>
        /// Selects the tab whose text matches the active MDI child, and removes each tab that no
        /// open MDI child's caption matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetToolButtons()
        {
            for (int i = 0; i < this.tabStrip_Nav.Tabs.Count; i++)
            {
                string tabText = this.tabStrip_Nav.Tabs[i].Text;
                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Text == tabText)
                {
                    this.tabStrip_Nav.SelectedTab = this.tabStrip_Nav.Tabs[i];
                }
                // The home tab is never removed here.
                if (tabText == "首页")
                {
                    continue;
                }
                bool bRemove = true;
                for (int j = 0; j < this.MdiChildren.Length; j++)
                {
                    if (this.MdiChildren[j].IsDisposed)
                    {
                        MessageBox.Show(this.MdiChildren[j].Text);
                    }
                    if (this.MdiChildren[j].Text == tabText)
                    {
                        bRemove = false;
                        break;
                    }
                }
                if (bRemove)
                {
                    this.tabStrip_Nav.Tabs.RemoveAt(i);
                    // Steps back so the tab that shifted into index i after the removal is still
                    // examined.
                    i--;
                }
            }
        }
    }
}
