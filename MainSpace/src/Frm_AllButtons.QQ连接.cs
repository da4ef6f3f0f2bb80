/*
 * Drives the online customer-service link and the quick product lookup on this form. Contact
 * numbers are collected into lst_QQ, either from a local contact XML file or, when that file is
 * missing, from a web service request that depends on registration status; isLoadOK records a
 * successful load so later calls skip loading. Clicking the link starts bw_Main, whose worker runs
 * InitQQLink and whose completion sets the button image from isLoadOK; the contact window opens
 * only when lst_QQ is not empty. The lookup text box is forced to upper case, and every change or
 * Enter press feeds its text into one reused FrmQ_查询商品信息 window, while ProcessCmdKey routes Escape
 * and Space between the box and that window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Frame;
using System.Xml;
using ItemsSetting;
using Common;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// 初始化一键初始化QQ连接
        /// </summary>
        void InitQQLink()
        {
            //如果已经加载完成，则不再加载
            if (isLoadOK)
            {
                // Both loaders only append to lst_QQ, so this early return keeps a second load
                // from adding duplicate numbers.
                return;
            }

            //通过服务器的QQ号码，得到前台连接QQ的字符串
            string filePath = Frame.global_Set.AppStartPath + Files.server.联系方式;
            if (System.IO.File.Exists(filePath))       //如果这个文件存在
            {
                // isLoadOK is set here only when the file has an element named "1", so a file
                // without one leaves it false and the next click tries again.
                InitQQLink_代理商服务(filePath);
            }
            else       //如果这个文件不存在
            {
                string str_Error = "";           //错误信息

                // The registration flag picks the type: registered installs keep "1" and others
                // send "2". The value is placed between fixed text to form the request key.
                string str_type = "1";          //经销商1，设计师2
                if(!Frame.global_Set.isRegistered)
                {
                    str_type = "2";
                }

                string str_QQ = Frame.WebService_API.NewSea_GetQQs(
                    "QQ_PREFIX" + str_type + "QQ_SUFFIX", ref str_Error);
            
                //如果返回错误
                if (str_Error != "")
                {
                    // Any non-empty error text ends the load with isLoadOK still false, so the
                    // next link click retries.
                    MyMessageBox.Show("初始化QQ连接失败！有可能是服务器没有设置QQ链接。", true);
                    return;
                }

                // Empty segments are kept, so "111,222," yields "111", "222" and an empty entry,
                // and all three are added.
                string[] arrayQQ = str_QQ.Split(new char[] { ',' });       //拆分QQ号码

                foreach (string QQ in arrayQQ)
                {
                    lst_QQ.Add(QQ);
                }

                // Success is marked only after the list has been filled.
                isLoadOK = true;
            }
        }

        /// <summary>
        /// 初始化有代理QQ服务的QQ连接
        /// </summary>
        void InitQQLink_代理商服务(string filePath)
        {
            // The method takes any path, so it checks the file's existence itself before loading.
            if (!System.IO.File.Exists(filePath))
            {
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();      //XmlDocument类 代表Xml文档
            // A null resolver stops Load from fetching external resources, such as a DTD, that the
            // file refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(filePath);       //读入联系方式的Xml文件

            XmlElement rootElem = xmlDoc.DocumentElement;     //获取根节点

            // Every child named "1" is read, so several such groups all append to lst_QQ.
            foreach (XmlNode node in rootElem.ChildNodes)           //子节点
            {
                // Only the child element named "1" adds contacts; XML writes that name encoded as
                // "_x0031_" (XmlConvert.EncodeName). InnerXml keeps markup, so an escaped "&amp;" stays
                // as written.
                if (XmlConvert.DecodeName(node.Name) == "1")
                {
                    foreach (XmlNode node2 in node.ChildNodes)
                    {
                        // Each grandchild's inner markup becomes one entry, in document order.
                        lst_QQ.Add(node2.InnerXml);
                    }

                    isLoadOK = true;
                }
            }
        }

        /// <summary>
        /// “在线客服”链接
        /// </summary>
        private void btn_在线客服_LinkClicked(object sender, EventArgs e)
        {
            //如果还没有加载完成，则在后台重新加载
            if(!isLoadOK)
            {
                try
                {
                    // RunWorkerAsync throws while the worker is still busy, so a repeated click
                    // during loading ends up in this catch.
                    bw_Main.RunWorkerAsync();
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }

            // The worker runs asynchronously, so this check sees the list as it is right now, not
            // as it will be after the load just started.
            if (lst_QQ.Count == 0)
            {
                MyMessageBox.Show(PromptStrings.QQ_NoLinkAvalable, PromptStrings.Prompt, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_QQ客服 frm = new Frm_QQ客服();
            // The contact window receives this form's list.
            frm.list_qq = this.lst_QQ;        //赋值
            frm.Show();
        }

        /// <summary>
        /// 后台线程工作
        /// </summary>
        private void bw_Main_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //报告进度
                bw_Main.ReportProgress(0, "在线联系");

                // InitQQLink runs on the worker thread here; once loaded, its early return makes
                // the run a no-op.
                InitQQLink();

                //报告进度
                bw_Main.ReportProgress(100, "完成");
            }
            catch
            {
                MyMessageBox.Show("错误", true);
            }

        }

        /// <summary>
        /// 后台线程工作的过程
        /// </summary>
        private void bw_Main_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The four parts are joined with no separators, e.g. progress 100 and state "完成" give
            // "查询用户信息100安装系统完成".
            object[] arrayObj = new object[4];
            arrayObj[0] = "查询用户信息";
            arrayObj[1] = e.ProgressPercentage;      //进度
            arrayObj[2] = "安装系统";
            arrayObj[3] = e.UserState.ToString();         //状态

            MessageBox.Show(string.Concat(arrayObj));
        }

        /// <summary>
        /// 后台线程完成
        /// </summary>
        private void bw_Main_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The image reflects isLoadOK when the worker finishes: "在线客服1" after a successful
                // load, "在线客服2" otherwise.
                if (this.isLoadOK)
                {
                    this.btn_在线客服.Image = (System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("在线客服1"));
                }
                else
                {
                    this.btn_在线客服.Image = (System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("在线客服2"));
                }
            }
            catch
            {
                MyMessageBox.Show("完成错误", true);
            }
           
        }

        /// <summary>
        /// 鼠标进入“在线客服”文字的时候，背景颜色要改变
        /// </summary>
        private void btn_在线客服_MouseEnter(object sender, EventArgs e)
        {
            // The sender must be a ButtonX, because the cast throws for any other control.
            setBackColor((DevComponents.DotNetBar.ButtonX)sender, MouseHoverColor);
        }

        /// <summary>
        /// 鼠标离开“在线客服”文字的时候，背景颜色要变回来
        /// </summary>
        private void btn_在线客服_MouseLeave(object sender, EventArgs e)
        {
            setBackColor((DevComponents.DotNetBar.ButtonX)sender, Color.Transparent);
        }

        /// <summary>
        /// 双击事件，右键双击面板左边缘时打开测试窗口
        /// </summary>
        private void panel_Intr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The test window opens only when all three hold: the link button has focus, the right
            // button was double-clicked, and the pointer is less than 10 pixels from the panel's
            // left edge.
            if (btn_在线客服.Focused)
            {
                if (e.Button == MouseButtons.Right)       //如果点击的是右键
                {
                    if (e.X < 10)
                    {
                        Frm_TestAction frm = new Frm_TestAction();
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// 点击注册...
        /// </summary>
        private void btn_注册_Click(object sender, EventArgs e)
        {
            // 关闭后的注册窗口已释放, 再次注册时新建一个
            if (this.FrmMain.FrmReg.IsDisposed)
            {
                // The stored register window is reused until disposed, and a new one then replaces
                // it in FrmMain.
                this.FrmMain.FrmReg = new Frm_UseReg();
            }
            this.FrmMain.FrmReg.Show();
        }

        /// <summary>
        /// 帮助按钮的点击事件
        /// </summary>
        private void btn_Help_Click(object sender, EventArgs e)
        {
            Frm_透明窗口控件 frm = new Frm_透明窗口控件();
            frm.Show();

            // After the first click, the help balloon is detached from the button and disabled, so
            // it stops appearing there.
            this.balloon_Help.Remove(this.btn_Help);
            this.balloon_Help.Enabled = false;
        }

        /// <summary>
        /// 根据快捷查询编码或者名称的设置应用这个类的事件，每次修改都搜索商品列表
        /// </summary>
        private void txt_查询商品信息_TextChanged(object sender, EventArgs e)
        {
            show_商品速查();
        }

        /// <summary>
        /// 显示商品速查窗口
        /// </summary>
        private void show_商品速查()
        {
            // Upper-casing raises TextChanged again, and that second call shows the lookup.
            if (txt_查询商品信息.Text != txt_查询商品信息.Text.ToUpper())
            {
                txt_查询商品信息.Text = txt_查询商品信息.Text.ToUpper();
                return;
            }
            // Assigning Text moves the caret, so it is placed back at the end for continued
            // typing.
            txt_查询商品信息.SelectionStart = txt_查询商品信息.Text.Length;

            // Whitespace-only text opens nothing and leaves any open lookup window untouched.
            if (txt_查询商品信息.Text.Trim() != "")         //如果需要查询的编码不为空
            {
                // One lookup window is kept: closing it only hides it (FrmQ_查询商品信息_FormClosing).
                if (_FrmQ查询商品信息 == null || _FrmQ查询商品信息.IsDisposed)
                {
                    _FrmQ查询商品信息 = new FrmQ_查询商品信息();
                }

                // The lookup window's code box gets the upper-cased text on every change.
                _FrmQ查询商品信息.txt_编码.Text = txt_查询商品信息.Text;

                // Show is called only while the window is hidden, so a visible window is just
                // updated.
                if (!_FrmQ查询商品信息.Visible)
                {
                    _FrmQ查询商品信息.Show();
                }
            }
        }

        /// <summary>
        /// 如果是esc键则清空文本框，或者把焦点切到文本框
        /// 如果是空格则把焦点切到商品速查窗口
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)    //如果是按esc键
            {
                if (txt_查询商品信息.Focused)
                {
                    txt_查询商品信息.Text = "";
                    // A start past the text length is clamped to the end, which for an empty box
                    // is position 0.
                    txt_查询商品信息.SelectionStart = 999;
                }
                else
                {
                    txt_查询商品信息.Focus();
                }
            }

            // After Escape is handled, the key still goes on to the base handling below.
            if (keyData == Keys.Space)      //如果是空格
            {
                if (_FrmQ查询商品信息 != null)
                {
                    _FrmQ查询商品信息.Activate();         //让光标切换到窗口那里去
                }

                // Space is always consumed, so it never reaches the search box or any other
                // control on this form, even when no lookup window exists.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 文字框鼠标进入事件
        /// </summary>
        private void txt_查询商品信息_MouseEnter(object sender, EventArgs e)
        {
            txt_查询商品信息.Border.BorderColor = Color.FromArgb(101, 147, 207);
        }

        /// <summary>
        /// 文字框鼠标离开事件
        /// </summary>
        private void txt_查询商品信息_MouseLeave(object sender, EventArgs e)
        {
            // Restores the border colour that hovering changed.
            txt_查询商品信息.Border.BorderColor = Color.FromArgb(71, 104, 162);
        }

        /// <summary>
        /// 设置Enter键的响应功能
        /// </summary>
        private void txt_查询商品信息_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)    //如果按下了回车键
            {
                // Enter takes the same path as a text change, so it re-shows a lookup window that
                // was closed for the current text.
                show_商品速查();
            }
        }
    }
}
