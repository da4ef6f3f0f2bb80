/*
 * Windows Forms handlers on the account-set management form choose the current account set and
 * copy a set's DataBase.bak between the data folder and a removable drive, in either direction.
 * The backup and restore handlers first refresh the drive list and check both combo boxes. They
 * then put the file paths into the shared fields _SourcePath and _TargetPath, set _isShow, start a
 * BackgroundWorker and spin on the UI thread until _isShow goes false. The DoWork handlers at the
 * end do the file work, record the outcome in _is备份还原成功, and clear _isShow last.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using Frame.global;
using System.Threading;
using System.ComponentModel;
using Frame.DAL;
using Frame.BLL;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        #region 设为当前帐套按钮
        /// <summary>
        /// Saves the selected row's gvc_全称 value as the current account set in the INI file. On
        /// success it ends the process so the next login opens the new set.
        /// </summary>
        private void btn_设为当前帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套.RowCount < 1)
            {
                return;
            }
            if (dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            // Choosing the set that is already current returns without a prompt.
            if (Convert.ToString(global_Set.sIniDataBase) == Convert.ToString(dgv_帐套.SelectedRows[0].Cells["gvc_全称"].Value.ToString()))
            {
                return;
            }
            if (MessageBox.Show("确定要将所选帐套设为当前帐套吗", "设为当前帐套", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            global_Set.sIniDataBase = dgv_帐套.SelectedRows[0].Cells["gvc_全称"].Value.ToString();
            if (global_Set.func_保存INI())
            {
                MessageBox.Show("设置成功,请重新登录系统");
                // Kill ends the process at once, without closing forms.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else
            {
                MessageBox.Show("设置失败");
            }
        }

        #endregion

        #region 打开备份目录
        private void btn_打开备份目录_Click(object sender, EventArgs e)
        {
            // Process.Start with a folder path opens that folder in the shell.
            System.Diagnostics.Process.Start(_BackUpPath);
        }
        #endregion

        #region 数据库更改后刷新所有备份文件信息
        private void cb_数据库_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh_所有备份();
        }
        #endregion

        #region 刷新U盘列表
        private void btn_刷新U盘列表_Click(object sender, EventArgs e)
        {
            // Keeps the previous selection so it can be picked again after the list is rebuilt.
            string s1 = cb_U盘列表.SelectedItem as string;
            cb_U盘列表.Items.Clear();

            DriveInfo[] MyDrives = DriveInfo.GetDrives();
            for (int i = 0; i < MyDrives.Length; i++)
            {
                DriveInfo myDrive = MyDrives[i];
                // Lists removable drives plus any drive whose name is in _list_U盘列表.
                // DriveInfo.Name ends with a separator, such as "E:\", which the later path
                // concatenations rely on.
                if (myDrive.DriveType == DriveType.Removable || _list_U盘列表.Contains(myDrive.Name))   // 可携带磁盘检测
                {
                    cb_U盘列表.Items.Add(myDrive.Name);
                }
            }
            // IndexOf returns -1 when s1 is null or the drive is gone, so the old choice is only
            // restored if it is still listed.
            if (cb_U盘列表.Items.IndexOf(s1)>=0 && cb_U盘列表.Items.Count > 0)
            {
                cb_U盘列表.SelectedItem = s1;
            }
            // Falls back to the first drive when nothing is selected.
            if (cb_U盘列表.Items.Count > 0 && cb_U盘列表.SelectedIndex < 0)
            {
                cb_U盘列表.SelectedIndex = 0;
            }

            if (cb_U盘列表.Items.Count < 1)
            {
                image_U盘.Image = null;
            }
            else
            {
                image_U盘.Image = Properties.Resources.quxiao_删除;
            }
        }

        #endregion

        #region 一键备份按钮
        private void btn_一键备份_Click(object sender, EventArgs e)
        {
            // PerformClick runs the refresh at once, so a drive that was unplugged drops out
            // before the checks below.
            btn_刷新U盘列表.PerformClick();

            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            // Example: with set "A1" and drive "E:\", the source is _DBPath + "A1\DataBase.bak"
            // and the target is "E:\A1.bak".
            _SourcePath = _DBPath + cb_数据库_U盘备份还原.SelectedItem + @"\DataBase.bak";
            _TargetPath = string.Concat(cb_U盘列表.SelectedItem, cb_数据库_U盘备份还原.SelectedItem, ".bak");

            // An existing file on the drive gets an overwrite prompt; otherwise the plain backup
            // prompt is shown.
            if (File.Exists(_TargetPath))
            {
                if (MessageBox.Show(CONSTRING.操作提示_确定要覆盖服务器上的备份文件吗, CONSTRING.操作提示_覆盖服务器上的备份文件, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                if (MessageBox.Show("确定要将数据库备份到U盘吗", CONSTRING.操作提示_帐套快速备份, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // _isShow is set before the worker starts, so the worker's final clear cannot be
            // overwritten by this assignment.
            _isShow = true;
            Frm_进度条 _Frm = new Frm_进度条();
            _Frm._str_标题 = CONSTRING.操作提示_正在加载数据请稍候;
            _Frm.Show();
            backgroundWorker_U盘备份.RunWorkerAsync();

            int i = 0;
            // Blocks the UI thread in 100 ms steps and repaints the progress form by hand. The
            // counter runs 0 to 29 and wraps, so the bar keeps cycling until the worker clears
            // _isShow.
            while (_isShow)
            {
                System.Threading.Thread.Sleep(100);
                i++;
                if (i >= 30)
                    i = 0;
                _Frm.EditValue(30, i);
                _Frm.Refresh();
            }

            _Frm.CloseFrm();

            // _is备份还原成功 is written by the DoWork handler before it clears _isShow.
            if (_is备份还原成功 == false)
            {
                MessageBox.Show(CONSTRING.操作提示_备份失败);
                return;
            }
            MessageBox.Show(CONSTRING.操作提示_备份成功);
        }
        #endregion

        #region 一键还原按钮
        private void btn_一键还原_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.PerformClick();

            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            // Restore reverses the backup paths: "E:\A1.bak" is copied over _DBPath +
            // "A1\DataBase.bak".
            _SourcePath = string.Concat(cb_U盘列表.SelectedItem, cb_数据库_U盘备份还原.SelectedItem, ".bak");
            _TargetPath = _DBPath + cb_数据库_U盘备份还原.SelectedItem + @"\DataBase.bak";

            // A missing file on the drive skips the prompt and shows the full path that was tried.
            if (File.Exists(_SourcePath))
            {
                if (MessageBox.Show("确认要用备份文件覆盖当前的数据库吗", "恢复数据确认", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
                {
                    _isShow = true;
                    Frm_进度条 _Frm = new Frm_进度条();
                    _Frm._str_标题 = "正在还原数据,请稍候";
                    _Frm.Show();
                    backgroundWorker_U盘还原.RunWorkerAsync();

                    int i = 0;
                    while (_isShow)
                    {
                        System.Threading.Thread.Sleep(100);
                        i++;
                        if (i >= 30)
                            i = 0;
                        _Frm.EditValue(30, i);
                        _Frm.Refresh();
                    }

                    _Frm.CloseFrm();

                    if (_is备份还原成功 == false)
                    {
                        MessageBox.Show("还原失败,U盘中保存的数据库文件已经损坏");
                        return;
                    }
                    // A restart is only forced when the restored set is the current one. Restoring
                    // any other set just reports success.
                    if (Convert.ToString(global_Set.sIniDataBase) != Convert.ToString(cb_数据库_U盘备份还原.SelectedItem))
                    {
                        MessageBox.Show("还原成功");
                        return;
                    }
                    MessageBox.Show("还原成功,请重新登录系统");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            else
            {
                MessageBox.Show("没有找到备份文件" + _SourcePath + ",请确认后再试");
            }
        }
        #endregion

        #region 手工备份还原
        private void btn_手工还原_U盘_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.PerformClick();

            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            // Unlike the one-click restore, the user may pick any .bak file. The dialog opens at
            // the root of the selected drive.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = cb_U盘列表.SelectedItem as string;
            openFileDialog.Filter = "数据库备份文件|*.bak";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                _SourcePath = openFileDialog.FileName;
            else
            {
                return;
            }

            // The drive check above only sets where the dialog opens; the chosen file may come
            // from anywhere.
            _TargetPath = _DBPath + cb_数据库_U盘备份还原.SelectedItem + @"\DataBase.bak";

            // Checks again that the chosen file exists before asking to overwrite.
            if (File.Exists(_SourcePath))
            {
                if (MessageBox.Show("确认要用备份文件覆盖当前的数据库吗", "恢复数据确认", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
                {
                    _isShow = true;
                    Frm_进度条 _Frm = new Frm_进度条();
                    _Frm._str_标题 = "正在还原数据,请稍候";
                    _Frm.Show();
                    backgroundWorker_U盘还原.RunWorkerAsync();

                    int i = 0;
                    while (_isShow)
                    {
                        System.Threading.Thread.Sleep(100);
                        i++;
                        if (i >= 30)
                            i = 0;
                        _Frm.EditValue(30, i);
                        _Frm.Refresh();
                    }

                    _Frm.CloseFrm();

                    if (_is备份还原成功 == false)
                    {
                        MessageBox.Show(CONSTRING.操作提示_还原失败U盘中保存的数据库文件已经损坏);
                        return;
                    }
                    if (Convert.ToString(global_Set.sIniDataBase) != Convert.ToString(cb_数据库_U盘备份还原.SelectedItem))
                    {
                        MessageBox.Show("还原成功");
                        return;
                    }
                    MessageBox.Show(CONSTRING.操作提示_还原成功请重新登录系统);
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            else
            {
                MessageBox.Show("没有找到备份文件" + _SourcePath + ",请确认后再试");
            }
        }


        #endregion

        #region 备份后台
        /// <summary>
        /// The flag is reset first, so a success from an earlier run cannot be reported for this
        /// one.
        /// </summary>
        private void backgroundWorker_备份_DoWork(object sender, DoWorkEventArgs e)
        {
            //备份先压缩数据库，再存储
            _is备份还原成功 = false;
            string s;

            // An empty returned string means success; any other text is treated as an error
            // message.
            s = MdbManage.func_MDB数据压缩_返回错误信息(_SourcePath, _TargetPath);
            if (s == "")
            {
                _is备份还原成功 = true;
            }
            // Clearing _isShow ends the UI wait loop. It comes after the result is set so the loop
            // never reads a stale result.
            _isShow = false;
        }
        #endregion

        #region 还原后台

        /// <summary>
        /// Unlike the backup handler, this one sets the result flag in both branches.
        /// </summary>
        private void backgroundWorker_还原_DoWork(object sender, DoWorkEventArgs e)
        {
            String _S;
            _S = MdbManage.func_MDB数据还原_返回错误信息(_SourcePath, _TargetPath);
            if (_S =="")
            {
                _is备份还原成功 = true;
            }
            else
            {
                _is备份还原成功 = false;
            }
            // Releases the waiting restore loop after the result has been stored.
            _isShow = false;
        }
        #endregion
    }
}
