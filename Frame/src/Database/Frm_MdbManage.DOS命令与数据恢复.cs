/*
 * Backs up, restores and clears a SQL Server database from a Windows Forms maintenance form, and
 * saves the form's settings to a ConfigData row. Outside work runs in child processes: sqlcmd for
 * the BACKUP and RESTORE statements, and cmd.exe for the file-list query and for restarting the
 * machine. A backup goes from btnBackup_Click through DataSave and BackupTable, which hands a
 * packed object array to backupWorker; its DoWork handler builds a timestamped file name and calls
 * BackupDataBase. A restore goes from btnRestore_Click through DataOpen and RestoreDataBase into
 * RebackTable, which issues RESTORE statements for the parsed file-list entries and then restarts
 * Windows. Connection details come from the shared DataBase.defaultDataBase and DataBase.dbName.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// 执行DOS命令，返回DOS命令的输出
        /// </summary>
        /// <param name="dosCommand">dos命令</param>
        /// <param name="milliseconds">等待命令执行的时间（单位：毫秒），
        /// 如果设定为0，则无限等待</param>
        /// <returns>返回DOS命令的输出</returns>
        public static string ExecuteDOSCommand_Exp(string dosCommand, int milliseconds)
        {
            string output = ""; //输出字符串
            // A null or empty command skips the process entirely, and the method returns the empty
            // string.
            if (dosCommand != null && dosCommand != "")
            {
                Process process = new Process(); //创建进程对象
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "cmd.exe"; //设定需要执行的命令
                startInfo.Arguments = "/C " + dosCommand; //设定参数，其中的“/C”表示执行完命令后马上退出
                // Redirecting standard output requires UseShellExecute to be false; with the shell
                // the redirect would throw when the process starts.
                startInfo.UseShellExecute = false; //不使用系统外壳程序启动
                startInfo.RedirectStandardInput = false; //不重定向输入
                startInfo.RedirectStandardOutput = true; //重定向输出
                startInfo.CreateNoWindow = true; //不创建窗口
                process.StartInfo = startInfo;
                try
                {
                    if (process.Start()) //开始进程
                    {
                        // Zero selects the unbounded WaitForExit overload; any other value caps
                        // the wait, after which the output is read anyway.
                        if (milliseconds == 0)
                            process.WaitForExit(); //这里无限等待进程结束
                        else
                            process.WaitForExit(milliseconds); //等待进程结束，等待时间为指定的毫秒
                        // Only standard output is captured, so text the command writes to standard
                        // error is not part of the result.
                        output = process.StandardOutput.ReadToEnd(); //读取进程的输出
                    }
                }
                catch
                {
                }
                finally
                {
                    // Close runs whether or not Start or the read threw, and any exception from
                    // them is swallowed, so a failure reaches the caller only as an empty or
                    // partial string.
                    if (process != null)
                        process.Close();
                }
            }
            return output;
        }
        /// <summary>
        /// 直接启动sqlcmd执行查询，返回输出
        /// </summary>
        private static string ExecuteSqlCmd(string hostname, string username, string password, string query, int milliseconds)
        {
            string output = "";
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            // sqlcmd is located through the PATH, because the bare name is used with
            // UseShellExecute set to false.
            startInfo.FileName = "sqlcmd";
            // -Q makes sqlcmd run the query and exit, and every value passes through QuoteArgument
            // so spaces or quotes in the host, user, password or SQL text stay inside a single
            // argument.
            startInfo.Arguments = "-S " + QuoteArgument(hostname) + " -U " + QuoteArgument(username) +
                                  " -P " + QuoteArgument(password) + " -Q " + QuoteArgument(query);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardInput = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.CreateNoWindow = true;
            process.StartInfo = startInfo;
            try
            {
                if (process.Start())
                {
                    // Same wait rule as ExecuteDOSCommand_Exp: 0 waits without limit and any other
                    // value is a timeout in milliseconds.
                    if (milliseconds == 0)
                        process.WaitForExit();
                    else
                        process.WaitForExit(milliseconds);
                    output = process.StandardOutput.ReadToEnd();
                }
            }
            catch
            {
            }
            finally
            {
                // The handle is released even when Start throws; exceptions are swallowed, so
                // callers only see an empty result.
                process.Close();
            }
            return output;
        }

        /// <summary>
        /// Wraps a value in double quotes using the Windows command-line escaping rules, so the
        /// child process's argument parser gets the exact text back. Backslashes are counted and
        /// only written once the next character is known: before a quote they are doubled and one
        /// more is added to escape the quote; elsewhere they stay as they are. Example: a"b becomes
        /// "a\"b", and C:\dir\ becomes "C:\dir\\". A null value yields "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? "")
            {
                if (c == '\\')
                {
                    // Backslashes are held back because how many to emit depends on whether a
                    // quote follows.
                    backslashes++;
                    continue;
                }
                // Example: the two characters \" give backslashes 1, so 1*2+1 = 3 backslashes are
                // written and then the quote.
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the last one cannot escape the closing quote
            // added next.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Unlike ExecuteDOSCommand_Exp, the command is typed into an interactive cmd.exe through
        /// its standard input rather than passed with /C.
        /// </summary>
        public static string ExecuteDOSCommand_Key(string dosCommand, int milliseconds)
        {
            string output = ""; //输出字符串
            if (dosCommand != null && dosCommand != "")
            {
                Process process = new Process(); //创建进程对象
                try
                {
                    process.StartInfo.FileName = "cmd.exe";
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();
                    process.StandardInput.WriteLine(dosCommand);
                    // Sending exit makes cmd.exe terminate, which closes its output stream so
                    // ReadToEnd below can return.
                    process.StandardInput.WriteLine("exit");
                    output = process.StandardOutput.ReadToEnd();
                }
                catch
                {
                }
            }
            return output;
        }

        /// <summary>
        /// 恢复数据
        /// </summary>
        /// <param name="dataPath">数据库文件(绝对路径)</param>
        /// <param name="LogPath">数据库日志文件(绝对路径)</param>
        /// <param name="importFile">导入的文件路径</param>
        /// <param name="database">数据库名</param>
        [STAThread]
        public static void RebackTable(string dataPath, string LogPath, string importFile, string database, out string logStr)
        {
            logStr = "";
            string str2;
            string logicalName = "";
            string str4 = "";
            string str5 = "";
            string dosPath = "";
            try
            {
                // Single quotes are doubled so the path stays inside the T-SQL string literal; for
                // example O'Neil.bak becomes 'O''Neil.bak'.
                str2 = @"RESTORE FILELISTONLY FROM DISK = '" + importFile.Replace("'", "''") + @"' WITH NOUNLOAD";
                // dosPath is empty here, so the FILELISTONLY text wrapped in doubled quotes is
                // what cmd.exe is given, with a 9-second wait for its output.
                string StrInfo = ExecuteDOSCommand_Exp(dosPath + "\"\"" + str2.Replace("\"", "\"\"") + "\"\"", 9000);
                int intStart = StrInfo.IndexOf("---");
                // A dashed header found at index 0, or not found at all, leaves nothing to parse
                // and StrInfo becomes empty.
                if (intStart > 0)
                {
                    int intEnd = StrInfo.IndexOf("(");
                    // When a "(" follows the header, the text taken starts at that "(" with length
                    // intEnd - intStart; for example "---" at 10 and "(" at 40 gives 30 characters
                    // from index 40. A missing "(" gives intEnd = -1, so the else branch keeps
                    // everything after the dashes.
                    if (intStart < intEnd)
                    {
                        StrInfo = StrInfo.Substring(intEnd, intEnd - intStart);
                    }
                    else
                    {
                        StrInfo = StrInfo.Substring(intStart + 3, StrInfo.Length - (intStart + 3));
                    }
                }
                else
                {
                    StrInfo = "";
                }

                MyStringList stringList = new MyStringList(StrInfo);
                for (int i = 0; i < stringList.Length; i++)
                {
                    string strAttribute = stringList[i];
                    if (strAttribute != "")
                    {
                        MyStringList stringListB = new MyStringList(strAttribute);
                        // Entries with two or fewer fields do not overwrite the names, so the
                        // values from the previous entry are carried forward and restored again.
                        if (stringListB.Length > 2)
                        {
                            logicalName = stringListB[0];
                            str4 = stringListB[1];
                            str5 = stringListB[2];
                        }
                        if (logicalName != "")
                        {
                            // "]" is doubled so the name stays inside the bracketed identifier;
                            // a]b becomes [a]]b]. REPLACE lets the restore overwrite an existing
                            // database of that name.
                            str2 = "RESTORE DATABASE [" + database.Replace("]", "]]") + "] FROM DISK = '" + importFile.Replace("'", "''") + "' WITH  FILE = 1,";
                            str2 = str2 + "MOVE '" + logicalName.Replace("'", "''") + "' TO '" + dataPath.Replace("'", "''") + "',"; //MOVE  'logicalname1' TO 'Data/名称.mdf',
                            str2 = str2 + "MOVE '" + str4.Replace("'", "''") + "' TO '" + LogPath.Replace("'", "''") + "'," +
                                   "NOUNLOAD,  REPLACE, STATS = 10";

                            // Runs under the default connection's credentials with a 6-second
                            // wait; the sqlcmd output is not inspected.
                            ExecuteSqlCmd(DataBase.defaultDataBase.Hostname,
                                          DataBase.defaultDataBase.Username,
                                          DataBase.defaultDataBase.Password,
                                          str2, 6000);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            // The success text is assigned after the try block, so it is set even when the parsing
            // or restore steps threw.
            logStr = General.PCName + "成功导入数据库:  " + database;

            // Restarts the machine after the restore: the "WINXP" branch uses the rundll32 call,
            // and other systems use shutdown with -f (force applications closed), -r (restart) and
            // a zero-second delay.
            if (ToolsClass.GetOSString() == "WINXP")
            {
                ExecuteDOSCommand_Key(@"rundll32 user.exe,exitwindows", 10);
            }
            else
            {
                ExecuteDOSCommand_Key(@"shutdown -f -r -t 00", 0);
            }
        }

        /// <summary>
        /// Set to "backupWorker" by the constructor and passed by DataOpen to RestoreDataBase.
        /// </summary>
        public string name = "";

        public Frm_MdbManage()
        {
            // The caption is set before InitializeComponent runs.
            this.FormCaptionText = "Service";

            // 该调用是设计器所必需的。
            InitializeComponent();

            name = "backupWorker";
            backupProgressBar.Visible = false;
            restoreProgressBar.Visible = false;

            // The path boxes start from the shared default database settings, and both database
            // combo boxes start with DataBase.dbName.
            txtDataPath.Text = DataBase.defaultDataBase.DataPath;
            txtLogPath.Text = DataBase.defaultDataBase.LogPath;
            txtBackupPath.Text = DataBase.defaultDataBase.BackupPath;

            this.cboDatabase.Text = this.comboBox1.Text = DataBase.dbName;
        }

        private void btnBrosserB_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbdialog = new FolderBrowserDialog();
            fbdialog.Description = "请选择路径";

            // The dialog is only pre-positioned when DataType.strToInt of the current path text is
            // greater than 0; otherwise it opens at its default location.
            if (DataType.strToInt(txtBackupPath.Text) > 0)
                fbdialog.SelectedPath = txtBackupPath.Text;

            //fbdialog.ShowDialog()是打开对话框
            if (fbdialog.ShowDialog() == DialogResult.OK)
            {
                //fbdialog.SelectedPath得到该选择的路径
                txtBackupPath.Text = fbdialog.SelectedPath.Trim();
            }
        }

        /// <summary>
        /// 备份
        /// </summary>
        /// <param name="mDBName">数据库名</param>
        /// <param name="mBackUpFile">备份至该文件路径</param>
        [STAThread]
        public static void BackupDataBase(string mDBName, string mBackUpFile, DataBase.DBDefault dbs)
        {
            //如果备份没有后缀，匹配MSSQL后缀
            if (!mBackUpFile.Substring(mBackUpFile.Length - 4).Contains(".")) mBackUpFile += ".bak";

            // An extension-less name gets .bak appended before this point: for example D:\bk\data
            // (last four characters "data") becomes D:\bk\data.bak, while D:\bk\a.bk keeps its
            // name because "a.bk" contains a dot.
            try
            {
                string str2;
                str2 = @"BACKUP Database [" + mDBName.Replace("]", "]]") + "] to disk = '" + mBackUpFile.Replace("'", "''") + "'";

                // The backup runs through sqlcmd with a 12-second wait; because ExecuteSqlCmd
                // swallows its own exceptions, this catch only sees failures from building the
                // statement.
                ExecuteSqlCmd(dbs.Hostname, dbs.Username, dbs.Password, str2, 12000);
            }
            catch (Exception ex)
            {
                MessageBox.Show("备份失败：" + ex.Message.ToString(), GlobalStatic.DialogCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        /// <summary>
        /// 数据库备份
        /// </summary>
        [STAThread]
        private void backupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Array layout comes from BackupTable: [0] boxed short type code, [1] backup folder
            // ending in a backslash, [2] database to back up, [3] name placed in the file name.
            Object[] param = (Object[])(e.Argument);
            short dbType = (short)param[0];
            switch (dbType)
            {
                // Only type code 0 is handled; any other value does nothing.
                case 0:
                    {
                        string backupPath = param[1].ToString();
                        string fileName = param[3].ToString();
                        // The file name follows Backup_<name>_yyyy-MM-dd_HH_mm_ss.bak using the
                        // server time from DataType.ServerDateTime.
                        Frm_MdbManage.BackupDataBase((string)(param[2]),
                      backupPath + @"Backup_" + fileName + "_" + DataType.ServerDateTime.ToString("yyyy-MM-dd_HH_mm_ss") + ".bak", DataBase.defaultDataBase);
                    }
                    break;
            }
        }

        /// <summary>
        /// 数据备份
        /// </summary>
        /// <param name="mDBName"></param>
        /// <param name="mBackUpFile"></param>
        [STAThread]
        private void BackupTable(object mDBName, object mBackUpFile, object dbType)
        {
            // An empty path is only logged; no backup is queued.
            if ((string)mBackUpFile == "")
            {
                SaveLog.Write_App("数据库备份路径未设置，暂时无法备份：PCName：" + General.PCName, true);
                return;
            }
            // A trailing backslash is added so DoWork can join the folder and file name by plain
            // concatenation.
            if (((string)mBackUpFile).Substring(((string)mBackUpFile).Length - 1) != @"\") mBackUpFile += @"\";
            if (!Directory.Exists((string)mBackUpFile)) Directory.CreateDirectory((string)mBackUpFile);
            // The type code is declared as short because DoWork unboxes it with (short); a boxed
            // int would make that cast throw InvalidCastException.
            short tempDometic = 0;
            object[] args = new object[4] { tempDometic, mBackUpFile, mDBName, DataBase.dbName };
            // RunWorkerAsync throws InvalidOperationException if backupWorker is still busy with
            // an earlier backup.
            backupWorker.RunWorkerAsync(args);
        }

        public void RestoreDataBase(object dbtype, string dir, string name)
        {
            // The backup file in dir is restored into DataBase.dbName using the data and log paths
            // from the text boxes; the status text from RebackTable is discarded.
            Frm_MdbManage.RebackTable(txtDataPath.Text.Trim(), txtLogPath.Text.Trim(), dir, DataBase.dbName, out string str);
        }

        /// <summary>
        /// 备份文件夹
        /// </summary>
        public void BackupCostDelete()
        {
            // Keeps the number of files given in txtVal1 (the same box isTelephone checks) and
            // deletes the rest. Files are deleted from the front of the array in the order
            // Directory.GetFiles returns them: with 7 files and a value of 3, indices 0 to 3 are
            // deleted and the last 3 stay. A value of 0 or less deletes nothing.
            int tempDelete = DataType.strToInt(txtVal1.Text);
            if (tempDelete > 0)
            {
                string[] tempString = Directory.GetFiles(txtBackupPath.Text.Trim());
                for (int i = 0; i < (tempString.Length - tempDelete); i++)
                {
                    File.Delete(tempString[i]);
                }
            }
        }


        /// <summary>
        /// 数据导入
        /// </summary>
        /// <param name="strPath"></param>
        public void DataOpen(string strPath)
        {
            // The screen is locked while the restore runs; finally unlocks it and hides the
            // progress bar even when the restore throws.
            restoreProgressBar.Visible = true;
            PublicClass.LockScreenUpdate(this.Handle);

            try
            {
                RestoreDataBase(0, strPath, name);
            }

            catch (Exception e)
            {
                MyMessageBox.ShowMsg("导入失败!", 1);
            }
            finally
            {
                PublicClass.UnLockScreenUpdate();
                restoreProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// 数据导出
        /// </summary>
        public void DataSave(object DbType, int DbCountint = 0)
        {
            object PCCountObj = 1;
            // The result of DataType.CommonStret is cast to string below and used as the database
            // name when DbType is not "相机数据".
            PCCountObj = DataType.CommonStret(PCCountObj, " ", DbCountint.ToString(), false);
            // DbType is cast with (string), so any non-string argument throws here.
            if ((string)DbType == "相机数据")
            {
                BackupTable(DataBase.dbName, txtBackupPath.Text.Trim(), "1");
            }
            else
            {
                BackupTable((string)PCCountObj, txtBackupPath.Text.Trim(), "0");
            }
        }

        /// <summary>
        /// 备份
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            // An empty path is rejected here, before BackupTable would only log it.
            if (txtBackupPath.Text.Trim() == "")
            {
                MyMessageBox.ShowMsg("请先设置备份路径", 2);
                return;
            }

            // The button stays disabled until the backup call returns, and finally re-enables it
            // even after an exception.
            btnBackup.Enabled = false;
            try
            {
                backupProgressBar.Visible = true;
                PublicClass.LockScreenUpdate(this.Handle);

                // DataSave is called with the current database name and the default count of 0.
                DataSave(DataBase.dbName);
            }
            catch
            {
            }
            finally
            {
                btnBackup.Enabled = true;
                PublicClass.UnLockScreenUpdate();
                backupProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        private bool isTelephone()
        {
            // An empty box passes; any other text must convert to a positive number through
            // DataType.strToInt.
            if (txtVal1.Text != "" && DataType.strToInt(txtVal1.Text) <= 0)
            {
                MessageBox.Show("保存失败：电话号码填写不正确");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证码系数
        /// </summary>
        private bool isSecurity()
        {
            // An empty box passes; otherwise the value must be between 2 and 9 inclusive, and a
            // failing value is cleared and the box focused.
            if (txtVal2.Text != "" && (DataType.strToInt(txtVal2.Text) < 2 || DataType.strToInt(txtVal2.Text) > 9))
            {
                MyMessageBox.ShowMsg("系数范围：2~9", 2);
                txtVal2.Text = "";
                txtVal2.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// 邮箱是否正确
        /// </summary>
        private bool isEmailAddress()
        {
            // An empty address passes; a non-empty one must satisfy MyString.IsEmail.
            if (txtEmail.Text.Trim() != "" && !MyString.IsEmail(txtEmail.Text.Trim()))
            {
                MyMessageBox.ShowMsg("邮箱填写不正确", 3);
                txtEmail.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 打印份数
        /// </summary>
        private bool isQRCodeNum()
        {
            // An empty box passes; otherwise the count must be between 1 and 5 inclusive.
            if (txtVal3.Text.Trim() != "" && (DataType.strToInt(txtVal3.Text.Trim()) <= 0 || DataType.strToInt(txtVal3.Text.Trim()) > 5))
            {
                MessageBox.Show("打印份数范围：1~5");
                txtVal3.Text = "";
                txtVal3.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            // The checks run in order and the first failure stops the save, so only one message is
            // shown at a time.
            if (isTelephone() == false)
                return;

            if (isSecurity() == false)
                return;
            if (isEmailAddress() == false)
                return;
            if (isQRCodeNum() == false)
                return;

            string autoBackup = "False";
            if (radioButtonY.Checked)
            {
                autoBackup = "True";
            }
            else
            {
                autoBackup = "False";
            }

            DataBase.DBParameterList Pa = new DataBase.DBParameterList();
            Pa.Add(new DataBase.DBParameter("PCName", General.PCName));
            Pa.Add(new DataBase.DBParameter("PrintName", ""));
            Pa.Add(new DataBase.DBParameter("BackupPath", txtBackupPath.Text.Trim()));
            Pa.Add(new DataBase.DBParameter("BackupTime", comboBoxHour.Text + "-" + comboBoxMinite.Text));
            Pa.Add(new DataBase.DBParameter("AutoBackup", autoBackup));
            Pa.Add(new DataBase.DBParameter("Email", txtEmail.Text.Trim()));
            Pa.Add(new DataBase.DBParameter("Val1", txtVal1.Text.Trim()));
            Pa.Add(new DataBase.DBParameter("SecurityNumber", txtVal2.Text.Trim()));
            Pa.Add(new DataBase.DBParameter("Val3", txtVal3.Text.Trim()));

            // The success message is shown only when at least one row is updated; if no ConfigData
            // row has this PCName, nothing is shown.
            if (DataBase.DBService.ExecuteNonQry("UPDATE ConfigData  SET [PrintName] = @PrintName,[BackupPath] = @BackupPath,[BackupTime] = @BackupTime,[AutoBackup]=@AutoBackup,[Email] = @Email,[Val1] = @Val1,[SecurityNumber] = @SecurityNumber WHERE [PCName] = @PCName", Pa.ToArray()) > 0)
            {
                MyMessageBox.ShowMsg("保存成功!", 1);
            }
        }

        private void btnBrosserA_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = "*.bak";
            // The *.bak filter is kept only when comboBox1 holds "dcdb_oe_006"; every other name
            // switches the default to *.mdf.
            if (comboBox1.Text != "dcdb_oe_006")
            {
                openFileDialog1.FileName = "*.mdf";
            }
            openFileDialog1.ShowDialog();

            // A chosen name shorter than 4 characters clears the path box.
            if (openFileDialog1.FileName.Trim().Length < 4)
                txtFilePath.Text = "";
            else
            {
                txtFilePath.Text = openFileDialog1.FileName.Trim();
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Two confirmations are needed because the restore replaces the database and then
            // restarts the computer.
            if (MyMessageBox.Show("导入前，请关闭数据库管理软件!数据不可恢复，确认导入吗?", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
            if (MyMessageBox.Show("再次确认数据不可恢复，确认导入吗?", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

            // comboBox1 only has to be non-empty here; the restore target is taken from
            // DataBase.dbName in RestoreDataBase.
            if (comboBox1.Text == "")
            {
                MyMessageBox.ShowMsg("请选择导入的数据库名称!", 2);
                return;
            }
            string strPath = txtFilePath.Text.Trim();
            if (strPath == "")
            {
                MyMessageBox.ShowMsg("请选择导入的数据库文件!", 2);
                return;
            }

            // Disabling the button blocks a second restore while DataOpen runs; finally turns it
            // back on.
            btnRestore.Enabled = false;
            try
            {
                DataOpen(strPath);
            }

            catch (Exception)
            {
                MyMessageBox.ShowMsg("导入失败!", 1);
            }
            finally
            {
                btnRestore.Enabled = true;
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void AllClear()
        {
            SaveLog.Write_App("PCName：" + General.PCName + "安全清理数据", true);
            // A negative return from ExecuteNonQry counts as failure; zero or more counts as
            // success. The procedure's two parameters are fixed values.
            if (DataBase.DBService.ExecuteNonQry("Exec sp_DataSafeClear @TempClearVar=0,@TempClearDate=5") < 0)
            {
                MyMessageBox.ShowMsg("数据清理失败!", 2);
                return;
            }
            else
            {
                MyMessageBox.ShowMsg("数据清理成功，建议您关闭程序，并重新启动!", 1);
            }
        }



        /// <summary>
        /// 清理照片
        /// </summary>
        private void PhotoClear()
        {

            //删除Exe同文件夹下的所有Jpg图片    20130702_1521
            DocFile.RemoveDir(DataType.GetAppPath() + @"\", 5);
        }


        private void btnDataClear_Click(object sender, EventArgs e)
        {
            // Both confirmations must be accepted before AllClear runs.
            if (MyMessageBox.Show("为保证数据安全，请先备份数据。确认清理吗?", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
            if (MyMessageBox.Show("再次确认数据不可恢复，确认清理吗?", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
            try
            {
                AllClear();
            }
            catch (Exception)
            {
                MyMessageBox.ShowMsg("数据清理失败!", 1);
            }
        }

        private void radioButtonN_CheckedChanged(object sender, EventArgs e)
        {
            // The hour and minute boxes are only enabled while automatic backup is not turned off.
            if (radioButtonN.Checked)
            {
                comboBoxHour.Enabled = comboBoxMinite.Enabled = false;
            }
            else
            {
                comboBoxHour.Enabled = comboBoxMinite.Enabled = true;
            }
        }

        private void btnAppDelete_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.Show("新版程序下载后,以便下次开机使用,确认程序本身产生过量垃圾吗?", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
            try
            {
                // The flash window is opened before PhotoClear starts; an exception from either
                // one shows its message.
                PublicFrm.OpenFlashWindow(10);
                PhotoClear();

            }
            catch (Exception ex)
            {
                MyMessageBox.ShowMsg("程序垃圾清理失败：" + ex.Message, 1);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both combo boxes get every name in sysdatabases; a failed query is reported as a
            // connection problem.
            cboDatabase.Items.Clear();
            try
            {

                DataTable dtTable = DataBase.DBService.ExecuteDataTable("select name from sysdatabases");
                if (dtTable != null)
                    foreach (DataRow Dr in dtTable.Rows)
                    {
                        cboDatabase.Items.Add(Dr[0].ToString());
                        comboBox1.Items.Add(Dr[0].ToString());
                    }
            }
            catch (Exception)
            {
                MyMessageBox.Show(this, "数据库连接不上!请确认是否安装数据库.", GlobalStatic.DialogCaption);
            }
        }
    }
}
