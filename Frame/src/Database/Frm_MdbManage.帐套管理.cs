/*
 * Manages account-set files, each stored as "<name>.db" in _DBPath, and their backups in
 * _BackUpPath. Refresh_数据库列表 and Get_数据库名称列表 scan the folder and fill the set combo boxes; the
 * button handlers create, delete, compact, back up and restore sets. A new set is a copy of the
 * template C_C.db. Backups are timestamped copies, and restoring copies a backup over a live set
 * file. global_Set.sIniDataBase holds the name of the set in use; handlers compare it
 * case-insensitively before closing the connection, blocking a delete or ending the process, and
 * they call Refresh_帐套 or Refresh_所有备份 after each change.
 */
namespace Frame.Database
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// 描述: 数据库备份与还原
    /// </summary>
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// 刷新
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_数据库列表()
        {
            // Directory.GetFiles throws if _DBPath does not exist, so this refresh assumes the
            // folder is present.
            string[] files = Directory.GetFiles(this._DBPath);
            if ((null != files) && (files.Length > 0))
            {
                // Both combo boxes are cleared and refilled only when the folder holds at least
                // one file; otherwise their old items stay.
                this.cb_数据库_备份还原.Items.Clear();
                this.cb_数据库_U盘备份还原.Items.Clear();
                for (int index = 0; index < files.Length; index++)
                {
                    // Only the file name is kept, so the combo items hold bare set names such as
                    // "A" for "A.db".
                    string item = Path.GetFileName(files[index]);
                    if (item.LastIndexOf('.') < 0)
                    {
                        continue;
                    }
                    // The extension check ignores case, so ".DB" files are listed too.
                    if (item.Substring(item.LastIndexOf('.')).ToLower() != ".db")
                    {
                        continue;
                    }
                    this.dgv_帐套.Rows.Clear();
                    string setName = item.Substring(0, item.LastIndexOf('.'));
                    this.cb_数据库_备份还原.Items.Add(setName);
                    this.cb_数据库_U盘备份还原.Items.Add(setName);
                }
                if (this.cb_数据库_备份还原.Items.Count > 0)
                {
                    // Setting Text to the current set's name selects that item when the name is in
                    // the list.
                    this.cb_数据库_备份还原.Text = global_Set.sIniDataBase;
                    this.cb_数据库_U盘备份还原.Text = global_Set.sIniDataBase;
                }
            }
            // The cloud combo box is filled from a second scan and does not depend on the branch
            // above.
            this.cb_数据库_备份到云.DataSource = Get_数据库名称列表(this._DBPath);
            this.cb_数据库_备份到云.Text = global_Set.sIniDataBase;
        }

        /// <summary>
        /// 获取数据库名称列表
        /// </summary>
        /// <param name="db_Path"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] Get_数据库名称列表(string db_Path)
        {
            string names = "";
            string[] files = Directory.GetFiles(db_Path);
            if ((files != null) && (files.Length > 0))
            {
                for (int index = 0; index < files.Length; index++)
                {
                    string fileName = Path.GetFileName(files[index]);
                    if (fileName.LastIndexOf('.') < 0)
                    {
                        continue;
                    }
                    if (fileName.Substring(fileName.LastIndexOf('.')).ToLower() != ".db")
                    {
                        continue;
                    }
                    // Builds a comma list with a leading comma. For a.db and b.DB this gives
                    // ",a,b", trimmed to "a,b" and split into {"a","b"}. A comma inside a file
                    // name would split that name.
                    names = names + "," + fileName.Substring(0, fileName.LastIndexOf('.'));
                }
            }
            names = names.TrimStart(',');
            if (names == "")
            {
                // No .db files gives null, not an empty array, which is what the cloud combo box
                // is bound to.
                return null;
            }
            return names.Split(',');
        }

        /// <summary>
        /// Creates a set by copying the template file under the name typed in the input dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新建帐套_Click(object sender, EventArgs e)
        {
            FrmD_InputPath path = new FrmD_InputPath();
            path._InputType = @"文件夹\目录";
            path.lb_提示信息.Text = "" + this._DBPath + "必须选择\\保存";
            if (DialogResult.Cancel == path.ShowDialog())
            {
                return;
            }
            if (string.IsNullOrEmpty(path._strName))
            {
                MessageBox.Show("帐套名称不可为空");
                return;
            }
            // The name is appended straight onto _DBPath with no separator, so _DBPath must end
            // with one; "X\" plus "A" gives "X\A.db".
            string newSetFile = this._DBPath + path._strName + ".db";
            string templateFile = this._DBPath + "\\C_C.db";
            if (!File.Exists(templateFile))
            {
                MessageBox.Show("模板帐套不存在:" + templateFile, "提示");
                return;
            }
            // An existing set is never overwritten; the user must pick another name.
            if (File.Exists(newSetFile))
            {
                MessageBox.Show("帐套已存在", "提示", MessageBoxButtons.OK);
                return;
            }
            // CopyFile is treated as returning "" on success and an error message otherwise.
            string error = FileUtil.CopyFile(templateFile, newSetFile);
            if (error != "")
            {
                MessageBox.Show(error);
                return;
            }
            this.Refresh_帐套();
        }

        /// <summary>
        /// Deletes the selected set's .db file after the checks for the template set, the set in
        /// use and user confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_删除帐套_Click(object sender, EventArgs e)
        {
            if (this.dgv_帐套.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            // The template set is protected because new sets are copied from it. The 帐套名称 cell
            // holds the file name without its extension.
            if (this.dgv_帐套.SelectedRows[0].Cells["帐套名称"].Value.ToString().ToLower() + ".db" == "C_C.db".ToLower())
            {
                MessageBox.Show("您要删除的帐套将会正在使用\r\n如果删除该账套可能引起电脑不稳定\r\n请选择其他账套！");
                return;
            }
            // The 当前帐套 column holds the text "当前帐套" only on the row of the set in use.
            if (this.dgv_帐套.SelectedRows[0].Cells["当前帐套"].Value.ToString() == "当前帐套")
            {
                MessageBox.Show("帐套正在使用请关闭帐套后，再删除!");
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("是否删除选中的帐套？", "请选择", MessageBoxButtons.OKCancel))
            {
                return;
            }
            // Cell 0 holds the set name without extension, so ".db" is appended here.
            string str = this._DBPath + this.dgv_帐套.SelectedRows[0].Cells[0].Value.ToString() + ".db";
            // The grid is refreshed only when DeleteFile reports success.
            if (FileUtil.DeleteFile(str))
            {
                this.Refresh_帐套();
            }
        }

        /// <summary>
        /// Only the set in use is actually compacted; for any other selection the steps below just
        /// delete the BackUp file and report completion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_压缩帐套_Click(object sender, EventArgs e)
        {
            if (this.dgv_帐套.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("是否压缩选中的帐套？", "请选择", MessageBoxButtons.OKCancel))
            {
                return;
            }
            string strName = this.dgv_帐套.SelectedRows[0].Cells[0].Value.ToString();
            // This is a file of the same name in the BackUp folder under the application start
            // path, not the set file in _DBPath.
            string str = global_Set.AppStartPath + @"BackUp\" + strName + ".db";
            if (global_Set.sIniDataBase.ToLower() == strName.ToLower())
            {
                // The connection is closed before any file work, so compaction runs on a set that
                // is not held open by this connection.
                base_db.dbFunction.CloseConnect();
            }
            FileUtil.DeleteFile(str);
            if (global_Set.sIniDataBase.ToLower() == strName.ToLower())
            {
                ConnectMsg message = new ConnectMsg();
                // Connection settings are reloaded from the XML file and passed to the compaction
                // call, which works from them rather than from the closed connection.
                message.Read_XML_File();
                base_db.dbFunction.CompactUsingMessage(message);
            }
            MessageBox.Show("压缩完成");
        }

        /// <summary>
        /// Copies the set chosen in cb_数据库_备份还原 into the backup folder under a timestamped name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_备份帐套_Click(object sender, EventArgs e)
        {
            if (this.cb_数据库_备份还原.Items.Count < 1)
            {
                return;
            }
            if (this.cb_数据库_备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (!Directory.Exists(this._BackUpPath))
            {
                MessageBox.Show("备份目录不存在");
                return;
            }
            // SelectedItem is concatenated as its string form, so set "A" gives _DBPath + "A.db".
            string setFile = this._DBPath + this.cb_数据库_备份还原.SelectedItem + ".db";
            string[] nameParts = new string[5];
            nameParts[0] = this._BackUpPath;
            nameParts[1] = this.cb_数据库_备份还原.SelectedItem.ToString();
            nameParts[2] = "(";
            // Backup name is set name + "(" + 14-digit timestamp + ").db", e.g.
            // "A(yyyyMMddHHmmss).db", so Refresh_所有备份 lists it. Two backups within the same second would collide, hence the
            // overwrite prompt below.
            nameParts[3] = DateTime.Now.ToString("yyyyMMddHHmmss");
            nameParts[4] = ").db";
            string fileName = string.Concat(nameParts);
            // The name is built before the user confirms, so the timestamp is the moment of the
            // click, not of the copy.
            if (MessageBox.Show("是否备份该帐套？", "请选择", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            if (File.Exists(fileName))
            {
                if (MessageBox.Show("是否覆盖已有备份，选择（是）覆盖，选择（否）取消！", "请选择", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Any failure from CopyFile is shown only as a generic failure message; the returned
            // text is not displayed.
            string error = FileUtil.CopyFile(setFile, fileName);
            if (error != "")
            {
                MessageBox.Show("备份失败");
                return;
            }
            MessageBox.Show("备份成功");
            this.Refresh_所有备份();
        }

        /// <summary>
        /// Copies the backup chosen in dgv_所有备份 over the set chosen in the combo box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_还原帐套_Click(object sender, EventArgs e)
        {
            if (this.dgv_所有备份.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_所有备份.SelectedRows.Count < 1)
            {
                return;
            }
            if (this.cb_数据库_备份还原.SelectedIndex < 0)
            {
                return;
            }
            // The file name comes from CurrentRow, not from SelectedRows[0]; the two are assumed
            // to match.
            string srcFileName = this._BackUpPath + this.dgv_所有备份.CurrentRow.Cells["文件名"].Value.ToString();
            // The target is whatever set the combo box shows, not the set the backup was taken
            // from, so backup "A(...).db" can be restored over set B.
            string path = this._DBPath + this.cb_数据库_备份还原.SelectedItem + ".db";
            if (DialogResult.Cancel == MessageBox.Show("是否还原该帐套？", "请选择", MessageBoxButtons.OKCancel))
            {
                return;
            }
            // The set file is overwritten in place; a non-empty return is shown as the error and
            // the process keeps running.
            string str = FileUtil.CopyFile(srcFileName, path);
            if (str != "")
            {
                MessageBox.Show(str);
                return;
            }
            // Restoring the set in use kills the process straight after the message, so nothing
            // after it runs and the user must start the program again.
            if (global_Set.sIniDataBase.ToLower() == ("" + this.cb_数据库_备份还原.SelectedItem).ToLower())
            {
                MessageBox.Show("还原的是当前使用的帐套，程序将关闭，请重新启动！");
                Process.GetCurrentProcess().Kill();
                return;
            }
            MessageBox.Show("还原成功");
        }

        /// <summary>
        /// 打开备份目录 (the folder browser of the desktop); without one the folder is shown in a box.
        /// </summary>
        private void btn_打开备份目录_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start on a folder path asks the shell to open it; a Win32Exception means
                // no handler could do so.
                Process.Start(_BackUpPath);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show(_BackUpPath, "备份目录");
            }
        }

        /// <summary>
        /// Deletes one backup file after confirmation and reloads the backup grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            if (this.dgv_所有备份.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_所有备份.SelectedRows.Count < 1)
            {
                return;
            }
            // 文件名 holds the full backup file name including ".db", so it is joined to _BackUpPath
            // as it stands.
            string strName = this.dgv_所有备份.CurrentRow.Cells["文件名"].Value.ToString();
            if (MessageBox.Show("是否删除该备份数据库？", "请选择", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // As with set deletion, the grid is refreshed only when DeleteFile reports success.
            if (FileUtil.DeleteFile(this._BackUpPath + strName))
            {
                this.Refresh_所有备份();
            }
        }

    }
}
