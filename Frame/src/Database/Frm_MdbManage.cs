/*
 * Manages the .db database files behind account sets: it lists the account sets in the database
 * folder, lists one database's backups, makes a daily backup copy and prunes old backups. Load
 * chooses which tabs to show from FunctionName, and Shown then hides the whole tab control when
 * global_Set says the Access database is not in use. _BackUpPath, set by do_设置新备份路径, is shared by
 * the backup, cleanup and backup-list code. Backup and cleanup return early when it is blank. The
 * backup list comes up empty when the folder cannot be read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Management;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        #region 常量
        /// <summary>
        /// These match the Win32 WM_DEVICECHANGE message number and its device-arrival and
        /// removal-complete event codes.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x219;
        public const int DBT_DEVICEARRIVAL = 0x8000; //U盘插入
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004; //U盘拔出
        #endregion

        //数据库路径
        string _DBPath;
        //数据库备份路径
        string _BackUpPath;
        //U盘列表
        List<string> _list_U盘列表;
        private bool _isShow;
        private bool _is备份还原成功;
        string _SourcePath;
        string _TargetPath;

        string _str_RefreshErr;
        private DataTable _dt_云备份列表;
        private string _str_SendErr;
        private string _str_ReceiveErr;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_还原帐套;
        private DevComponents.DotNetBar.ButtonX btn_新建数据库;
        private DevComponents.DotNetBar.ButtonX btn_备份帐套;
        private DevComponents.DotNetBar.ButtonX btn_压缩数据库;
        private DevComponents.DotNetBar.ButtonX btn_删除数据库;
        private DevComponents.DotNetBar.ButtonX btn_设为当前帐套;
        private DevComponents.DotNetBar.ButtonX btn_删除备份;
        private DevComponents.DotNetBar.ButtonX btn_打开备份目录;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_帐套;
        private DevComponents.DotNetBar.TabControl tab_数据库管理;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_数据库备份还原;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_数据库管理;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_备份还原;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_所有备份;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_DB_BakPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 创建时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 当前帐套;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文件名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private DevComponents.DotNetBar.TabControlPanel Panel_备份到U盘;
        private DevComponents.DotNetBar.TabItem tabItem_U盘一键备份还原;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_U盘备份还原;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_一键还原;
        private DevComponents.DotNetBar.ButtonX btn_一键备份;
        private DevComponents.DotNetBar.ButtonX btn_刷新U盘列表;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_U盘列表;
        private System.Windows.Forms.PictureBox image_U盘;
        private System.ComponentModel.BackgroundWorker backgroundWorker_U盘备份;
        private System.ComponentModel.BackgroundWorker backgroundWorker_U盘还原;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_备份到云;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.ButtonX btn_删除云备份;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_备份到云;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn size;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_备份到云;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.ButtonX btn_从云还原;
        private DevComponents.DotNetBar.ButtonX btn_备份到云;
        private System.ComponentModel.BackgroundWorker backgroundWorker_备份到云;
        private System.ComponentModel.BackgroundWorker backgroundWorker_从云还原;
        private System.ComponentModel.BackgroundWorker backgroundWorker_刷新云备份;
        private DevComponents.DotNetBar.ButtonX btn_手工还原_备份到U盘;

        //设置新的备份路径
        private bool do_设置新备份路径()
        {
            // The global setting wins; without one the program's BackUp folder is used.
            string path = global_Set.DB_备份路径;
            if (path.Length <= 0)
            {
                path = global_Set.AppStartPath + @"BackUp\";
            }
            // The stored setting keeps the path as chosen, while _BackUpPath below gets the
            // trailing separator.
            global_Set.DB_备份路径 = path;
            // Backup names are joined to the path without a separator, so the path gets one here.
            _BackUpPath = path.EndsWith("\\") || path.EndsWith("/") ? path : path + "\\";
            // The result is true on every path through this method.
            return true;
        }

        private void Frm_MdbManage_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = this.FunctionName;
            // Opened under any function name other than database management, the form keeps only
            // the account-set tab. Otherwise the account-set tab is hidden and the backup tabs are
            // filled.
            if (this.FunctionName != TagName功能租_数据库管理)
            {
                tabItem_数据库备份还原.Visible = false;
                tabItem_U盘一键备份还原.Visible = false;
                tabItem_备份到云.Visible = false;
                Refresh_帐套();
            }
            else
            {
                tabItem_数据库管理.Visible = false;
                Refresh_数据库列表();
                // Runs after the database list refresh because it reads cb_数据库_备份还原's items and
                // text to pick which backups to show.
                Refresh_所有备份();
                // PerformClick runs the refresh button's click handler, so the USB drive list
                // fills as it would on a user click.
                btn_刷新U盘列表.PerformClick();
                tabItem_备份到云.Visible = global_Set.Cloud_Enable_云备份;
            }
        }
        private void Frm_MdbManage_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the tabs set up there are filled before the whole tab
            // control may be hidden.
            if (!global_Set.isAccessDatabase)
            {
                this.tab_数据库管理.Visible = false;
                MessageBoxEx.Show(string.Format(TagName不支持Access数据库功能, FunctionName));
            }
        }

        /// <summary>
        /// 删除旧数据库备份
        /// </summary>
        public void delOld_删除旧数据库备份()
        {
            if (string.IsNullOrWhiteSpace(_BackUpPath)) return;
            DirectoryInfo BackUpDirInf = new DirectoryInfo(_BackUpPath);
            // The pattern is a prefix match, so a database "Shop2" also matches for "Shop". Its
            // remainder "2(...)" then fails to parse below and is never deleted.
            FileInfo[] RecentFiles = BackUpDirInf.GetFiles(string.Format("{0}*.db", global_Set.sIniDataBase));
            // Cleanup runs only once at least 35 files match. The count covers every .db file
            // whose name starts with the current database name.
            if (RecentFiles.Length >= 35)
            {
                // The date in a backup's name: "X(yyyy年M月d日).db" from bakDb_备份数据库, or
                // "X(yyyyMMddHHmmss).db" from btn_备份帐套_Click. Dates are compared as dates: the
                // names do not sort by date ("11月30日" sorts before "11月9日").
                DateTime dtRecent = DateTime.Now.AddDays(-35).Date;
                DateTime dtFile;
                // Worked example: a backup named for 36 days ago is deleted, while one named for
                // exactly 35 days ago equals dtRecent and is kept.
                for (int Cnt = 0; Cnt < RecentFiles.Length; Cnt++)
                {
                    // A file is deleted when its date is before the day 35 days ago.
                    string FileTime = Path.GetFileNameWithoutExtension(RecentFiles[Cnt].Name).Substring(global_Set.sIniDataBase.Length).Trim('(', ')');
                    // Trim removes the wrapping parentheses. A name whose remainder matches
                    // neither format, such as a manual copy, is left in place.
                    if (DateTime.TryParseExact(FileTime, new[] { "yyyy年M月d日", "yyyyMMddHHmmss" }, null, System.Globalization.DateTimeStyles.None, out dtFile) && dtFile.Date < dtRecent)
                        RecentFiles[Cnt].Delete();
                }
            }
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <returns></returns>
        public bool bakDb_备份数据库()
        {
            if (string.IsNullOrWhiteSpace(_BackUpPath)) return false;
            // The source is joined to _DBPath with no separator, so _DBPath has to end in one.
            string sTemp0 = _DBPath + global_Set.sIniDataBase + ".db";
            string sTemp1;
            try
            {
                DirectoryInfo DBInf = new DirectoryInfo(_BackUpPath);

                FileInfo[] pFileInfos = DBInf.GetFiles(
                    $"{global_Set.sIniDataBase}({DateTime.Now.ToString("yyyy年M月d日")}).db");
                // A backup already made today counts as success without copying again. This method
                // therefore keeps the first copy of each day, even if the database changed later.
                if (pFileInfos.Length > 0)
                {
                    return true;
                }

                // Produces "<backup path><database>(<today>).db". The backup path is joined
                // without adding a separator, so it needs to end in a backslash, as the default
                // path set by do_设置新备份路径 does.
                string[] sPath = new string[] { _BackUpPath, global_Set.sIniDataBase, $"({DateTime.Now.ToString("yyyy年M月d日")})", ".db" };

                sTemp1 = string.Concat(sPath);
                string sTemp2 = FileUtil.CopyFile(sTemp0, sTemp1);
                // FileUtil.CopyFile reports failure as non-empty text. The text is logged and the
                // call returns false instead of throwing.
                if (sTemp2 != "")
                {
                    SaveLog.Write_App(string.Concat("  备份错误 :  ", sTemp2));

                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception Ex)
            {
                // Exceptions, such as a backup folder that does not exist when GetFiles runs, are
                // logged and reported as false.
                SaveLog.Write_App("备份数据库失败, " + Ex.ToString());
                return false;
            }
        }

        private void Refresh_帐套()
        {
            // Rebuilds the grid from scratch: one row per .db file in _DBPath, in the order
            // Directory.GetFiles returns them.
            dgv_帐套.Rows.Clear();
            string[] sFileName = Directory.GetFiles(_DBPath);
            if (sFileName == null || sFileName.Length <= 0) return;

            for (int Cnt = 0; Cnt < sFileName.Length; Cnt++)
            {
                string sTemp = sFileName[Cnt];
                //创建时间
                DateTime CreateTime = new FileInfo(sTemp).LastWriteTime;
                string sTemp1 = Path.GetFileName(sTemp);
                // Files with no extension or an extension other than .db are skipped. The
                // comparison ignores case.
                if (sTemp1.LastIndexOf('.') < 0) continue;
                if (sTemp1.Substring(sTemp1.LastIndexOf('.')).ToLower() != ".db") continue;

                string sUser = sTemp1.Substring(0, sTemp1.LastIndexOf('.'));
                string sThis = "";
                // The current account set is found by a case-insensitive name match, and only that
                // row gets the marker text.
                if (sUser.ToLower() == global_Set.sIniDataBase.ToLower())
                {
                    sThis = "当前帐套";
                }
                dgv_帐套.Rows.Add(new object[] { sUser, CreateTime.ToString(), sThis });
            }
        }

        private void Refresh_所有备份()
        {
            string[] sFileName;

            dgv_所有备份.Rows.Clear();
            // A blank or unreadable backup path leaves the grid empty with no message.
            try
            {
                sFileName = Directory.GetFiles(_BackUpPath);
            }
            catch
            {
                return;
            }
            if (sFileName == null || sFileName.Length <= 0) return;
            for (int Cnt = 0; Cnt < sFileName.Length; Cnt++)
            {
                string sTemp = sFileName[Cnt];
                DateTime LastTime = new FileInfo(sTemp).LastWriteTime;
                string sTemp1 = Path.GetFileName(sTemp);
                // With no databases in the combo box, every file is skipped.
                if (cb_数据库_备份还原.Items.Count <= 0) continue;
                if (sTemp1.LastIndexOf('.') < 0) continue;
                if (sTemp1.Substring(sTemp1.LastIndexOf('.')).ToLower() != ".db") continue;
                // The name must begin with the selected database name followed by "(". For "Shop",
                // "Shop(…).db" is listed but "Shop2(…).db" is not, and this comparison is
                // case-sensitive.
                if (sTemp1.IndexOf(cb_数据库_备份还原.Text + "(") != 0) continue;

                string sTemp0 = sTemp1.Substring(0, sTemp1.LastIndexOf('.'));
                // The extension is rebuilt in lower case, so "Shop(x).DB" is listed as
                // "Shop(x).db".
                dgv_所有备份.Rows.Add(new object[] { sTemp0 + ".db", LastTime.ToString() });
            }
        }
    }
}
