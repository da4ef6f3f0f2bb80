/*
 * Shows a borderless, partly transparent panel for getting a tutorial archive: one button
 * downloads it with a WebClient into the application start folder, another opens the saved file,
 * and a third opens a web share link. The download button's text acts as the download state.
 * Progress and completion handlers rewrite that text, and busyIng locks the close and open buttons
 * while a transfer runs. Load must run first, because it subscribes those handlers and sets the
 * checkbox from a registry value that the checkbox handler writes back.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using ItemsSetting;
using RightManage;
using System.Diagnostics;
using System.IO;
using System.Drawing;

using Common;



namespace MainSpace
{
    public class Frm_透明窗口控件 : Form
    {
        /// <summary>
        /// One client is kept for the form's lifetime, and its events are subscribed once in Load.
        /// </summary>
        WebClient _webClient;
        string _teacPath;

        private IContainer components = null;
        private ButtonX btn_Close;
        private ButtonX btn_下载1;
        private Label label1;
        private Label label2;
        private Label label3;
        private CheckBox chk_登录显示;
        private ButtonX btn_停止下载;
        private ButtonX btn_打开教程2;
        private ButtonX btn_打开教程1;

        public Frm_透明窗口控件()
        {
            InitializeComponent();

            _webClient = new WebClient();

            // The archive path is built by plain concatenation with "教程.rar", so this value needs
            // its trailing separator.
            _teacPath = global_Set.AppStartPath;
        }


        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_透明窗口控件_Load(object sender, EventArgs e)
        {
            chk_登录显示.Select();//解决快捷键捕获被抢的问题
            // Subscribing here rather than per click means each download raises progress and
            // completion events through a single handler each.
            _webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
            _webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;

            // Only the exact stored value "False" unchecks the box; a missing entry defaults to
            // "True".
            if (Frame.CommonX.LoadReg("System", @"LastSet", @"透明窗口控件_登录显示", @"True") == @"False")
            {
                // The designer starts the box checked, so this change raises CheckedChanged and
                // writes "False" again; the else branch raises nothing.
                chk_登录显示.Checked = false;
            }
            else
            {
                chk_登录显示.Checked = true;
            }

            // Enables the open button only if an archive from an earlier download is already on
            // disk.
            setBtnStatus();
        }

        void setBtnStatus()
        {
            btn_打开教程1.Enabled = File.Exists(_teacPath + "教程.rar");
        }


        private void btn_下载1_Click(object sender, EventArgs e)
        {
            // The button text doubles as the download state: the progress handler replaces it, so
            // clicks while a download runs return here until the completion handler restores it.
            if (btn_下载1.Text != @"点击下载")
            {
                return;
            }

            String downloadUrl = Frame.WebService_API.Get_DownLoadURL("");
            // An empty base address means no download server is known, so nothing starts and the
            // busy state is left unchanged.
            if (downloadUrl == "")
            {
                return;
            }

            downloadUrl = downloadUrl + "/api_SoftWare_SelfUpgrader/教程.rar";

            if (_webClient.IsBusy)
            {
                _webClient.CancelAsync();
            }

            // The file is written over any existing archive at that path, and the call returns at
            // once; progress arrives through the handlers subscribed in Load.
            _webClient.DownloadFileAsync(new System.Uri(downloadUrl), _teacPath + "教程.rar");

            // This runs after the start call, so if that call throws, the form is not left in its
            // busy state.
            busyIng(true);
        }

        /// <summary>
        /// While busy, the window cannot be closed and the stop button is the only way to end the
        /// download early.
        /// </summary>
        void busyIng(bool isBusy)
        {
            btn_停止下载.Visible = isBusy;

            btn_Close.Enabled = !isBusy;

            btn_打开教程1.Enabled = !isBusy;
        }


        /// <summary>
        /// The download is started from a click on the UI thread, so WebClient raises this event
        /// back on that thread and controls can be set directly.
        /// </summary>
        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // For example, at 42 percent the text reads "取消下载 42%".
            this.btn_下载1.Text = @"取消下载 " + e.ProgressPercentage + @"%";
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cancelled is set after the stop button's CancelAsync; a download that ends with an
            // error also takes the else branch.
            if (e.Cancelled)
            {
                btn_打开教程1.Enabled = false;

                MessageBox.Show(@"已经取消");
            }
            else
            {
                btn_打开教程1.Enabled = true;
            }

            // Restoring the exact text lets btn_下载1_Click start a new download again.
            btn_下载1.Text = "点击下载";
            busyIng(false);

        }

        private void btn_停止下载_Click(object sender, EventArgs e)
        {
            // The completion handler runs later and resets the button text and busy state.
            _webClient.CancelAsync();

            // This reflects whether the archive file exists right now; the completion handler sets
            // the open button again when cancellation finishes.
            setBtnStatus();

            _webClient.Dispose();

        }

        private void btn_打开教程1_Click(object sender, EventArgs e)
        {
            if (!File.Exists(_teacPath + "教程.rar"))
            {
                MessageBox.Show(@"教程不存在，请点击下载");
                return;
            }

            try
            {
                // The shell opens the file with whatever program is registered for its extension;
                // if none is registered, the call throws and the catch shows the message.
                System.Diagnostics.Process.Start(_teacPath + "教程.rar");
            }
            catch 
            {
                MessageBox.Show(@"直接打开失败请使用下载的解压工具解压该文件并双击其中的教程查看。");
            }
        }

        private void btn_打开教程2_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://pan.baidu.com/s/SHARE_ID_PLACEHOLDER");
            }
            catch
            {
                // If the default browser cannot be started, Internet Explorer is tried with the
                // same link; without either the link is shown to be opened by hand.
                try
                {
                    Process.Start("IExplore.exe", "https://pan.baidu.com/s/SHARE_ID_PLACEHOLDER");
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    MessageBox.Show(@"没有找到浏览器，请在浏览器中打开 https://pan.baidu.com/s/SHARE_ID_PLACEHOLDER");
                }
            }

        }

        /// <summary>
        /// For rarFileName "教程.rar", the arguments become " x 教程.rar". Any failure to start Rar.exe
        /// is shown in a message box.
        /// </summary>
        private void rar_x(string rarFileName)
        {
            try
            {
                ProcessStartInfo progInfo = new ProcessStartInfo("Rar.exe");
                // Rar.exe extracts into _teacPath, and the call returns without waiting for it to
                // finish.
                progInfo.Arguments = " x " + rarFileName;
                progInfo.WorkingDirectory = _teacPath;
                


                progInfo.WindowStyle = ProcessWindowStyle.Hidden;

                Process.Start(progInfo);
            }
            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Load reads these same strings back, so the values must stay "True" and "False".
        /// </summary>
        private void chk_登录显示_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_登录显示.Checked)
            {
                Frame.CommonX.SaveReg("System", @"LastSet", @"透明窗口控件_登录显示", @"True");
            }
            else
            {
                Frame.CommonX.SaveReg("System", @"LastSet", @"透明窗口控件_登录显示", @"False");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container, so components stays null and only the
            // base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The stop button starts hidden until busyIng shows it. With TransparencyKey set to the
        /// system Control colour, areas painted in that colour become see-through. The form has no
        /// border, no taskbar entry and a manual start position, so the code that opens it places
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.btn_下载1 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_登录显示 = new System.Windows.Forms.CheckBox();
            this.btn_停止下载 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开教程2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开教程1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_Close.Location = new System.Drawing.Point(458, 28);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(74, 31);
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_下载1
            // 
            this.btn_下载1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下载1.BackColor = System.Drawing.Color.FromArgb(198, 223, 249);
            this.btn_下载1.ColorTable = DevComponents.DotNetBar.eButtonColor.None;
            this.btn_下载1.Location = new System.Drawing.Point(40, 207);
            this.btn_下载1.Margin = new System.Windows.Forms.Padding(4);
            this.btn_下载1.Name = "btn_下载1";
            this.btn_下载1.Size = new System.Drawing.Size(235, 27);
            this.btn_下载1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载1.TabIndex = 1;
            this.btn_下载1.Text = "点击下载";
            this.btn_下载1.Tooltip = "下载教程到本地";
            this.btn_下载1.Click += new System.EventHandler(this.btn_下载1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(73, 106);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "透明窗口控件的使用方法请参考教程";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(39, 134);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "教程下载：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(71, 165);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(456, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "下载完成后点击打开教程即可查看";
            // 
            // chk_登录显示
            // 
            this.chk_登录显示.AutoSize = true;
            this.chk_登录显示.BackColor = System.Drawing.Color.FromArgb(230, 241, 253);
            this.chk_登录显示.Checked = true;
            this.chk_登录显示.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_登录显示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_登录显示.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chk_登录显示.Location = new System.Drawing.Point(407, 295);
            this.chk_登录显示.Name = "chk_登录显示";
            this.chk_登录显示.Size = new System.Drawing.Size(108, 16);
            this.chk_登录显示.TabIndex = 6;
            this.chk_登录显示.Text = "登录时显示";
            this.chk_登录显示.UseVisualStyleBackColor = false;
            this.chk_登录显示.CheckedChanged += new System.EventHandler(this.chk_登录显示_CheckedChanged);
            // 
            // btn_停止下载
            // 
            this.btn_停止下载.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_停止下载.BackColor = System.Drawing.Color.Transparent;
            this.btn_停止下载.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_停止下载.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_停止下载.Location = new System.Drawing.Point(237, 285);
            this.btn_停止下载.Margin = new System.Windows.Forms.Padding(4);
            this.btn_停止下载.Name = "btn_停止下载";
            this.btn_停止下载.Size = new System.Drawing.Size(88, 22);
            this.btn_停止下载.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_停止下载.TabIndex = 7;
            this.btn_停止下载.Text = "停止下载";
            this.btn_停止下载.Visible = false;
            this.btn_停止下载.Click += new System.EventHandler(this.btn_停止下载_Click);
            // 
            // btn_打开教程2
            // 
            this.btn_打开教程2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开教程2.Location = new System.Drawing.Point(283, 246);
            this.btn_打开教程2.Margin = new System.Windows.Forms.Padding(4);
            this.btn_打开教程2.Name = "btn_打开教程2";
            this.btn_打开教程2.Size = new System.Drawing.Size(235, 31);
            this.btn_打开教程2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打开教程2.TabIndex = 9;
            this.btn_打开教程2.Text = "网盘下载教程";
            this.btn_打开教程2.Tooltip = "在浏览器中打开网盘";
            this.btn_打开教程2.Click += new System.EventHandler(this.btn_打开教程2_Click);
            // 
            // btn_打开教程1
            // 
            this.btn_打开教程1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开教程1.Location = new System.Drawing.Point(40, 246);
            this.btn_打开教程1.Margin = new System.Windows.Forms.Padding(4);
            this.btn_打开教程1.Name = "btn_打开教程1";
            this.btn_打开教程1.Size = new System.Drawing.Size(235, 31);
            this.btn_打开教程1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打开教程1.TabIndex = 8;
            this.btn_打开教程1.Text = "打开教程";
            this.btn_打开教程1.Tooltip = "打开教程";
            this.btn_打开教程1.Click += new System.EventHandler(this.btn_打开教程1_Click);
            // 
            // Frm_透明窗口控件
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(561, 319);
            this.Controls.Add(this.btn_打开教程2);
            this.Controls.Add(this.btn_打开教程1);
            this.Controls.Add(this.btn_停止下载);
            this.Controls.Add(this.chk_登录显示);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_下载1);
            this.Controls.Add(this.btn_Close);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Frm_透明窗口控件";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Frm_透明窗口控件";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.Frm_透明窗口控件_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
