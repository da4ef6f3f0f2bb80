/*
 * Partial of the database management form that follows USB drive changes and handles cloud backup,
 * restore and delete of database files. The backup, restore and refresh buttons share one pattern:
 * check the selection, ask for OK/Cancel where the action overwrites, show a progress form, and
 * start a BackgroundWorker. The button handler then polls that worker on the UI thread with Sleep
 * and DoEvents until it is idle. Results come back through shared fields (_dt_云备份列表,
 * _str_RefreshErr, _str_SendErr, _str_ReceiveErr). Restore then unpacks the downloaded archive
 * with winrar through cmd and copies the result over the selected database.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// 数据库管理
    /// </summary>
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        #region USB数据库
        /// <summary>
        /// 监控U盘插拔 刷新列表
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Any exception is rethrown with its full text, so base.WndProc is skipped only when
            // handling fails.
            try
            {
                if (m.Msg == WM_DEVICECHANGE)
                {
                    IntPtr ptr = m.WParam;
                    // The device event code arrives in WParam; only removal and arrival are acted
                    // on, and other device events pass straight to base.WndProc.
                    int wparam = ptr.ToInt32();
                    if (wparam == DBT_DEVICEREMOVECOMPLETE) //usb拔出
                    {
                        //刷新U盘列表
                        btn_刷新U盘列表.PerformClick();
                    }
                    else if (wparam == DBT_DEVICEARRIVAL)   //usb插入
                    {
                        // GetLogicalDrives returns root strings such as "E:\", so that is the form
                        // stored in _list_U盘列表.
                        string[] str = System.IO.Directory.GetLogicalDrives();
                        string tmpStr = str[str.Length - 1];
                        //取最后一个盘符作为新增的U盘盘符
                        if (!_list_U盘列表.Contains(tmpStr))
                        {
                            // The Contains check keeps a drive from being added twice when several
                            // arrival messages come for one insertion.
                            _list_U盘列表.Add(tmpStr);
                        }
                        //刷新U盘列表
                        btn_刷新U盘列表.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            base.WndProc(ref m);
        }
        #endregion

        #region [云备份】
        /// <summary>
        /// 刷新云备份列表
        /// </summary>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            //正在刷新则不再重复刷新
            if (backgroundWorker_刷新云备份.IsBusy)
            {
                // DoEvents in the wait loop below can deliver a second click while a refresh runs;
                // this check stops it from starting the worker again.
                return;
            }

            // Clearing the binding empties the grid while the list is being fetched.
            dgv_备份到云.DataSource = "";
            Frm_进度条 frm = null;

            frm = new Frm_进度条();
            frm._str_标题 = "正在同步云备份列表";
            frm.Show();

            backgroundWorker_刷新云备份.RunWorkerAsync();

            // n only drives the progress bar. It rises by one every 200 ms, and reaching 80 resets
            // it to 30. The bar therefore shows 1–79 over about 16 s, then cycles 30–79 until the
            // worker is idle.
            int n = 0;


            //等待后台同步结束
            while (true)
            {

                if (backgroundWorker_刷新云备份.IsBusy)
                {
                    n++;
                    if (n >= 80)
                    {
                        n = 30;
                    }
                }
                else
                {
                    break;
                }
                frm.dlg_进度条_设置(100, n);

                System.Threading.Thread.Sleep(200);
                // DoEvents keeps the form and the progress window painting and lets the worker's
                // completion be processed while this loop blocks the UI thread.
                Application.DoEvents();
            }

            frm.Close();
            frm = null;
            // The grid is rebound only after the worker is idle, so it shows the table as the
            // worker left it.
            dgv_备份到云.DataSource = _dt_云备份列表;


            if (_str_RefreshErr != "")
            {
                MessageBox.Show(_str_RefreshErr);
            }
        }
        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }          

        /// <summary>
        /// 手动备份数据库
        /// </summary>
        private void btn_备份到云_Click(object sender, EventArgs e)
        {
            string fileName;
            Frm_进度条 frm = null ;
            //正在向云发送数据则不再重复发送
            if (backgroundWorker_备份到云.IsBusy)
            {
                return;
            }

            //数据库文件是否存在
            if (cb_数据库_备份到云.SelectedIndex < 0)
            {
                return;
            }

            if (cb_数据库_备份到云.Items.Count < 1)
            {
                return;
            }
            // Plain concatenation, so _DBPath must end with a path separator for this to name a
            // file inside it.
            fileName = _DBPath + cb_数据库_备份到云.Text + global_Const.sPwdDataBase_Ext;
            if (!File.Exists(fileName))
            {
                MessageBox.Show("文件不存在，请重新选择要备份的数据库：" + fileName);
                return;
            }


            if (System.Windows.Forms.MessageBox.Show(
                "您要备份数据库到云，如果存在相同名称的数据库云备份，则会自动覆盖，是否继续？", "提示",
                System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            


             frm = new Frm_进度条();
             frm._str_标题 = "正在备份数据库到云端";
             frm.Show();

            // Cleared before the worker starts, so the message after the loop reflects this run
            // only.
            _str_SendErr = "";


            //开启线程发送数据
            backgroundWorker_备份到云.RunWorkerAsync(fileName);
            // Same progress pattern as the refresh: 1–79, then cycling 30–79, one step per 200 ms.
            int i = 0;

            //等待发送结束
            while (1 == 1)
            {
                if (backgroundWorker_备份到云.IsBusy)
                {
                    i++;
                    if (i >= 80)
                    {
                        i = 30;
                    }
                }
                else
                {
                    break;
                }
                frm.dlg_进度条_设置(100, i);

                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
            }

            frm.Close();
            frm = null;

            if (_str_SendErr != "")
            {                
                MessageBox.Show(_str_SendErr);
            }
            else
            {
                MessageBox.Show("数据库已成功备份到云！");
            }

        }

        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the full database path built in btn_备份到云_Click.
            string fileName = (string) (e.Argument);
        }

        /// <summary>
        /// 从云还原
        /// </summary>
        private void btn_从云还原_Click(object sender, EventArgs e)
        {
            int count;
            String fileName;
            String zipFileName;
            String mdbFileName;
            String cmd;
            String strErr;
            int i;

            if (dgv_备份到云.RowCount < 1)
            {
                return;
            }

            if (dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }

            // An empty or null cell gives a length of 0, which shows the selection prompt.
            count = Convert.ToString(dgv_备份到云.CurrentRow.Cells["数据库文件名"].Value).Trim().Length;
            if (count < 1)
            {
                MessageBox.Show("请先选择数据库备份");
                return;
            }

            if (System.Windows.Forms.MessageBox.Show(
                "您要将云备份还原到当前配置中，原来的数据库将会被覆盖，是否继续？", "提示",
                System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            fileName = _DBPath + cb_数据库_备份还原.Text + global_Const.sPwdDataBase_Ext;
            // Both temporary files sit in the startup directory and keep fixed names, so each
            // restore reuses and overwrites them.
            zipFileName = Application.StartupPath + "\\Restore.rar";
            mdbFileName = Application.StartupPath + "\\Restore.mdb";

            //删除上次下载的文件
            if (File.Exists(zipFileName))
            {
                // Deleting the old download keeps a stale archive from being unpacked if the
                // worker leaves no new one.
                File.Delete(zipFileName);
            }

            Frm_进度条 frm1 = null;            

            //设置进度条
            frm1 = new Frm_进度条();
            frm1._str_标题 = "正在还原数据库";
            frm1.Show();

            _str_ReceiveErr = "";

            //后台下载数据
            backgroundWorker_从云还原.RunWorkerAsync(zipFileName);

            // Same progress pattern as the other buttons: 1–79, then cycling 30–79.
            i = 0;

            while (1==1)
            {
                if (backgroundWorker_从云还原.IsBusy)
                {
                    i++;

                    if (i >= 80)
                    {
                        i = 30;
                    }
                }
                else
                {
                    break;
                }

                frm1.dlg_进度条_设置(100, i);

                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
            }

            frm1.Close();
            frm1 = null;

            //解压下载的文件
            if (File.Exists(mdbFileName))
            {
                // Removed beforehand so the existence check after extraction can only pass if this
                // extraction produced the file.
                File.Delete(mdbFileName);
            }
            // WinRAR switches: x extracts with stored paths, -o+ overwrites existing files without
            // asking, -ibck runs it in the background.
            cmd = "winrar x -o+ -ibck \"" + zipFileName + "\"";
            // RunCmd reads stderr to its end, so this call returns only after the command finishes
            // and the file check below sees the finished output.
            RunCmd(cmd);

            if (!File.Exists(mdbFileName))
            {
                MessageBox.Show("没有找到解压后的数据库文件，请重新操作");
                return;
            }

            // A non-empty result is treated as an error text, and the restore stops with
            // Restore.mdb left in the startup directory.
            strErr = CopyFile(mdbFileName, fileName);
            if (strErr != "")
            {
                MessageBox.Show("下载数据出错：\r\r." + strErr);
                return;
            }

            if (File.Exists(mdbFileName))
            {
                File.Delete(mdbFileName);
            }

            // The comparison ignores case. If the restored database is not the one configured in
            // global_Set.sIniDataBase, the app keeps running.
            if (!global_Set.sIniDataBase.ToUpper().Equals(cb_数据库_备份还原.Text.ToUpper()))
            {
                MessageBox.Show("数据库还原成功！");
                return;
            }

            MessageBox.Show("当前使用的数据库已还原，请重新启动软件");
            // The open database was just replaced, so the process is ended at once instead of
            // going on with the old data.
            Process.GetCurrentProcess().Kill();
        }


        /// <summary>
        /// 将必要的程序复制到当前应用程序目录下
        /// </summary>
        private void Copy_RarExe()
        {
            String sSource ;
            String sDest ;

            // The archive is copied only when the destination is missing and the source exists; an
            // existing destination is never refreshed from tools.
            sSource = Application.StartupPath + "//tools//winrar-x64-561.RAR";
            sDest = Application.StartupPath + "//winrar-x64-561.RAR";
            if (File.Exists(sDest) == true)
            {
                return;
            }

            if (File.Exists(sSource) == false)
            {
                return ;
            }
            
            System.IO.File.Copy(sSource, sDest, true);

            return;
        }


        /// <summary>
        /// 执行命令行
        /// </summary> 
        /// <param name="command">要执行的command命令</param>
        /// <returns>错误输出</returns> 
        private String RunCmd(string command)
        {
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";          //确定程序名 
            // /C makes cmd run the command and exit, and the winrar name is resolved by cmd's
            // usual search.
            p.StartInfo.Arguments = "/C " + command;    //确定程式命令行 

            p.StartInfo.UseShellExecute = false;      //Shell的使用  
            p.StartInfo.RedirectStandardInput = true;   //重定向输入  
            p.StartInfo.RedirectStandardOutput = true;   //重定向输出  
            p.StartInfo.RedirectStandardError = true;   //重定向输出错误  
            p.StartInfo.CreateNoWindow = true;        //设置置不显示示窗口  

            // Runs on every call before the process starts, so the copy is in place before any
            // command.
            Copy_RarExe();

            p.Start();           //启动进程  
            // Sending exit also ends cmd if it waits on standard input.
            p.StandardInput.WriteLine("exit");
            // Only stderr is returned, so an empty string means nothing was written to it, not
            // that the command succeeded.
            return p.StandardError.ReadToEnd();

        }
       

        private void backgroundWorker_从云还原_DoWork(object sender, DoWorkEventArgs e)
        {

        }           

        /// <summary>
        /// 删除云备份
        /// </summary>
        private void btn_删除云备份_Click(object sender, EventArgs e)
        {

            if (dgv_备份到云.RowCount < 1)
            {
                return;
            }

            if (dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }

            // Same selection rule as restore: a null or blank file name cell counts as no
            // selection.
            int i = Convert.ToString(dgv_备份到云.CurrentRow.Cells["数据库文件名"].Value).Trim().Length;
            if (i < 1)
            {
                MessageBox.Show("请先选择数据库备份");
                return;
            }

            if (System.Windows.Forms.MessageBox.Show(
                "您将要删除数据库文件，是否继续？", "提示",
                System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            string strErr = "";

            //开始删除云存储上的文件	
            if (strErr != "")
            {
                MessageBox.Show("删除云备份出错：<br>" + strErr);
                return;
            }

            MessageBox.Show("删除成功！");

            
        }

     
        #endregion

    }
}
