/*
 * Runs the desktop application's start-up as a chain of checks, and any check can end start-up by
 * returning false or an error message. Main goes through environment checks, loading the local XML
 * settings, connecting to the database and loading the server settings. It then runs the per-day
 * maintenance, the licence and report-control checks, a first-run dialog and the login dialog, and
 * only then runs MainForm. Progress text goes to a native display through FaceControl.dll, which
 * is closed before most message boxes. The steps share state through the static global_Set
 * settings and through the registration form held in FrmRegist.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

using Frame;
using MainSpace;

namespace MainExe
{
    static class Program
    {
        /// <summary>
        /// Both FaceControl.dll entry points use the C calling convention. Face_Close is called
        /// before message boxes and once more after the main form is built, and its return value is
        /// ignored everywhere here.
        /// </summary>
        [DllImport("FaceControl.dll", EntryPoint = "Face_Close", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Face_Close();
        /// <summary>
        /// Receives the start-up progress text. No CharSet is given, so the string is marshalled as
        /// ANSI. The bool result is never checked.
        /// </summary>
        [DllImport("FaceControl.dll", EntryPoint = "Face_WriteInfo", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Face_WriteInfo(string info);

        /// <summary>
        /// Holds the registration form, typed as object. Main creates it after the server settings
        /// load. It must exist before do_日常数据处理, do_单机加密验证等 and Login run, because each of them
        /// casts it to Frm_UseReg and reads from it.
        /// </summary>
        static object FrmRegist;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            global_Set.sSoftVersion = "1.0.6914.27230";
            try
            {
                Program.Face_WriteInfo("启动软件1");

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Starts TosQL.exe from the start folder if the file exists and is not already
                // running. This happens before any settings or database work.
                open_迷你sql();

                // For non-Access databases the edition is set to 通用版 at this point, before
                // Load_本地全局设置 uses the edition to choose the rights file.
                if (!global_Set.isAccessDatabase)
                {
                    global_Set.en_版本名称 = en_软件版本.通用版;
                }

                if (args.Length > 0)
                {
                    // The /test switch matches in any letter case and only works for non-Access
                    // databases. It opens the password-protected database tool and then ends the
                    // program without the normal start-up.
                    if (args[0].ToLower() == "/test" && !global_Set.isAccessDatabase)
                    {
                        open_数据库管理工具();
                        return;
                    }
                }

                // From here on, each failing step returns from Main, so the program ends without
                // ever showing the main window.
                if (!ini_环境()) return;

                Program.Face_WriteInfo("启动软件2");

                if (!Load_本地全局设置()) return;

                Program.Face_WriteInfo("启动软件3");

                if (!ini_数据库连接()) return;

                // Server settings can only be loaded once ini_数据库连接 has connected to the database.
                if (!global_Set.LoadAll_ServerSetting())
                {
                    Program.MessageBoxShow_Face(GetStringResource(2194));
                    return;
                }

                // An empty string means both the date query and the number parse succeeded. Any
                // other text is the error to show, and start-up ends.
                string last_date = do_检测系统时间小数点设置();
                if (last_date != "")
                {
                    Program.MessageBoxShow_Face(last_date);
                    return;
                }

                //建立用户注册窗口
                FrmRegist = new Frm_UseReg();

                // do_日常数据处理 reads 下载来源 from the registration form, so it must run after FrmRegist
                // has been created.
                do_日常数据处理();

                Program.Face_WriteInfo("启动软件4");

                // Returns at once if the daily jobs have already run today.
                Do_每日执行一次();

                Program.Face_WriteInfo("启动软件5");

                // Returns false when the trial has expired or the report control cannot be
                // registered.
                if (!do_单机加密验证等()) return;

                Program.Face_WriteInfo(GetStringResource(2292));

                MainForm FrmMain = new MainForm();
                // The main form receives the same registration form instance that Login later
                // gives to FrmLogin.
                FrmMain.FrmReg = (Frm_UseReg)FrmRegist;
                Face_Close();

                if (!FirstRun_欢迎界面()) return;

                if (!Login("")) return;

                // Blocks until the main form closes.
                Application.Run(FrmMain);
            }
            catch (System.Exception errMsg)
            {
                // Any exception not handled inside a helper ends up here. It is written to the SQL
                // log as a run-time error and shown in a box, and then Main returns and the
                // process ends.
                SaveLog.Write_Sql(errMsg.Message, SqlLogType.运行程序时错误);
                MessageBox.Show("系统启动时发生异常，请与开发人员（Lin 13800000000，QQ 100001）联系。\r\n可能的原因：\r\n\r" + errMsg.Message + "\r\n\r系统强制关闭！");
            }
        }

        /// <summary>
        /// Every resource text in this class is looked up by numeric id through StringTable.Get.
        /// </summary>
        private static string GetStringResource(int id)
        {
            return StringTable.Get(id);
        }

        /// <summary>
        /// Returns false only when the base DLL check fails or another instance is reported as
        /// running. The disk-space warning and the two later DLL checks never stop start-up.
        /// </summary>
        static bool ini_环境()
        {
            string msg = "";
            if (!DogFunction.checkDllFile_Base())
            {
                Face_Close();
                MessageBox.Show(GetStringResource(2374));
                return false;
            }

            // A non-empty result from Is_软件进程已启动 is the message to show.
            msg = MySystem.Is_软件进程已启动();
            if (msg != "")
            {
                Face_Close();
                MessageBox.Show(msg);
                return false;
            }

            //磁盘分区
            string str_DiskEX_Value = Application.StartupPath.Substring(0, Application.StartupPath.IndexOf(GetStringResource(2418)));
            // str_DiskEX_Value is the start-up path up to the first occurrence of resource text
            // 2418. The free space reported for it is multiplied by 1024 before the check below.
            long freeSpace = Frame.GetDiskSN.GetHardDiskFreeSpace(str_DiskEX_Value) * 1024L;

            // Warns only when the scaled value is between 1 and 99. A zero or negative value shows
            // nothing, and start-up continues in every case.
            if (freeSpace > 0 && freeSpace < 100)
            {
                Face_Close();
                string[] str = { GetStringResource(2424), str_DiskEX_Value, GetStringResource(2430), freeSpace.ToString(), GetStringResource(2464) };
                MessageBox.Show(string.Concat(str), GetStringResource(2504));
            }

            // A failure here only clears DogFunction.isDllFileOk for later code to read; the
            // method still returns true.
            if (!DogFunction.checkDllFile())
            {
                DogFunction.isDllFileOk = false;
            }
            if (!DogFunction.checkDllFile2())
            {
                DogFunction.isDllFileOk = false;
            }
            return true;
        }

        /// <summary>
        /// msg is cast to string, so it must be a string or null.
        /// </summary>
        private static void MessageBoxShow_Face(object msg)
        {
            Program.Face_Close();

            System.Windows.Forms.MessageBox.Show((string)msg);
        }

        static bool Load_本地全局设置()
        {
            string strMsg;
            string strRestore;
            Frame.SymmetryCrypt pp;

            // If the XML file is missing, SaveAll_LocalSetting writes the current values first, so
            // the load below finds a file.
            if (!File.Exists(global_Set.xmlFileName))
            {
                global_Set.SaveAll_LocalSetting();
            }

            strMsg = global_Set.LoadAll_LocalSetting();
            // After a load error the user may choose to restore the local configuration. The
            // method returns false whether or not the restore succeeds, so start-up ends either
            // way.
            if (strMsg != "")
            {
                Program.MessageBoxShow_Face(strMsg);
                if (MessageBox.Show(GetStringResource(2520), GetStringResource(2610), MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // A non-empty return is shown as is; an empty one shows resource message 2622.
                    strRestore = global_Set.do_还原本地配置文件();
                    if (strRestore != "")
                    {
                        MessageBox.Show(strRestore);
                    }
                    else
                    {
                        MessageBox.Show(GetStringResource(2622));
                    }
                }
                return false;
            }

            //保存一个备份的本地配置
            strMsg = global_Set.do_每天备份一次本地配置();
            // A non-empty result from the daily local-config backup is an error and ends start-up.
            if (strMsg != "")
            {
                Program.MessageBoxShow_Face(strMsg);
                return false;
            }

            pp = new Frame.SymmetryCrypt(GetStringResource(2690));
            // Encrypts reg_code with a SymmetryCrypt keyed by resource text 2690 and stores the
            // result in Common.testSomething.rrr.
            Common.testSomething.rrr = pp.EncryptString(global_Set.reg_code);

            // Each later check overrides the earlier ones. The default is SetupRight.xml, 连锁版
            // switches to SetupRightLS.xml, 仓库版 keeps the default, and is_仓库软件 overrides all of
            // these with SetupRightCK.xml. For example, a 连锁版 install with is_仓库软件 set ends up
            // with SetupRightCK.xml.
            global_Set.xml_RightFile = global_Set.AppStartPath + "\\SetupRight.xml";
            if (global_Set.en_版本名称 == en_软件版本.连锁版)
            {
                global_Set.xml_RightFile = global_Set.AppStartPath + "\\SetupRightLS.xml";
            }
            if (global_Set.en_版本名称 == en_软件版本.仓库版)
            {
                global_Set.xml_RightFile = global_Set.AppStartPath + "\\SetupRight.xml";
            }
            if (global_Set.is_仓库软件)
            {
                global_Set.xml_RightFile = global_Set.AppStartPath + "\\SetupRightCK.xml";
            }

            if (!File.Exists(global_Set.xml_RightFile))
            {
                Program.MessageBoxShow_Face("没有找到权限文件\r\r\r" + global_Set.xml_RightFile);
                return false;
            }

            // Type_商品选择方式.按商品树 is passed to CommonX.LoadReg as the last argument.
            global_Set.type_商品选择模式 = CommonX.LoadReg(GetStringResource(2868), GetStringResource(2882), GetStringResource(2882), Common.Type_商品选择方式.按商品树.ToString());
            return true;
        }

        /// <summary>
        /// Returns true only when the connection succeeds and Check_软件标识 passes. Every other path
        /// shows a message or a dialog and returns false.
        /// </summary>
        static bool ini_数据库连接()
        {
            Frame.Database.ConnectMsg conMsg = new Frame.Database.ConnectMsg();
            conMsg.Read_XML_File();
            global_Set.willThrowSqlError = false;

            // A server name or instance that equals one resource text is replaced by another.
            // open_数据库管理工具 applies the same two replacements.
            if (global_Set.sServerName.Trim() == GetStringResource(2898))
            {
                global_Set.sServerName = GetStringResource(2904);
            }
            if (global_Set.str_实例名或端口号 == GetStringResource(2926))
            {
                global_Set.str_实例名或端口号 = GetStringResource(2944);
            }

            // For non-Access installs whose configured database name equals resource text 2958,
            // the server, instance and password are set to resource values. The setup window then
            // opens instead of a connection attempt, and start-up ends after it closes.
            if (!global_Set.isAccessDatabase && conMsg.sIniDataBase == GetStringResource(2958))
            {
                global_Set.sServerName = GetStringResource(2904);
                global_Set.str_实例名或端口号 = GetStringResource(2944);
                global_Set.sPassword = GetStringResource(2976);
                conMsg.sIniDataBase = GetStringResource(3006);
                First_直接进入设置窗口();
                return false;
            }

            // On failure, do_处理连接失败 shows the error and may open the database manager. Start-up
            // ends in both cases.
            bool connected = Frame.Database.base_db.dbFunction.IniConnect(conMsg);
            if (connected == false)
            {
                do_处理连接失败();
                return false;
            }

            if (Common.CommonFunction.Check_软件标识())
            {
                return true;
            }

            Face_Close();
            MessageBox.Show(GetStringResource(3032));
            return false;
        }

        static void do_日常数据处理()
        {
            global_Set.use_code = MainSpace.Safety.sUseCode("") + Frame.fenverel_Code._ErrCode;

            global_Set.sSoftSource = ((Frm_UseReg)FrmRegist).下载来源;

            // The first two characters of the edition name after the "ver_" prefix ("标准" for
            // ver_标准版, "通用" for 通用版, which has no prefix).
            string errCode = GetStringResource(3062) + global_Set.en_版本名称.ToString().Replace("ver_", "").Substring(0, 2);

            //发送代码
            Parameters.web_InstallQuery.make_用户号();
            // make_用户号 is called just before the upload, which sends global_Set.Used_用户号 and the
            // download source.
            Parameters.web_InstallQuery.UpLoad_首次安装信息(errCode, global_Set.Used_用户号, global_Set.sSoftSource);
        }

        /// <summary>
        /// Runs the daily jobs at most once per calendar day by comparing today's date key with the
        /// stored one. The key is saved only after all jobs finish, so if a job throws, the jobs
        /// run again on the next start. On a second start on the same day the method returns at the
        /// first check.
        /// </summary>
        private static void Do_每日执行一次()
        {
            string str_key;
            string date_key;
            DateTime today;

            today = DateTime.Today;
            date_key = today.ToString("yyyy-MM-dd");

            if (global_Set.date已处理日期 == date_key)
            {
                return;
            }

            //数据库备份
            do_自动备份数据库();

            //每天发送短信
            send_短信每日一报();

            //清空0 库存
            if (global_Set.i几天后清空0库存 != 0)
            {
                // Clear0Db runs only when the day count is non-zero. A non-empty return is shown
                // but does not stop the remaining steps.
                str_key = Parameters.KuCun.库存管理.Clear0Db();
                if (str_key != "")
                {
                    Program.MessageBoxShow_Face(str_key);
                }
            }

            //保存日期键
            global_Set.date已处理日期 = date_key;
            global_Set.Save_已处理日期();
        }

        /// <summary>
        /// Access installs check the registration code or the remaining trial days, and non-Access
        /// installs set the local clock from the server. Both then make sure the report control is
        /// registered.
        /// </summary>
        private static bool do_单机加密验证等()
        {
            if (global_Set.isAccessDatabase)
            {
                Frm_UseReg frmReg = (Frm_UseReg)FrmRegist;
                if (frmReg.testRegCodeOk())
                {
                    global_Set.isRegistered = true;
                }
                else
                {
                    // days is the remaining trial time. At 0 or below, the registration dialog
                    // opens and the method returns false whatever happens in that dialog.
                    int days = frmReg.testInstallDateOk();
                    if (days <= 0)
                    {
                        Face_Close();
                        MessageBox.Show(global_Set.en_版本名称.ToString() + GetStringResource(3104));
                        frmReg.ShowDialog();
                        return false;
                    }
                    // From 1 to 6 remaining days a warning is shown and start-up continues.
                    if (days < 7)
                    {
                        Face_Close();
                        MessageBox.Show(GetStringResource(3190));
                    }
                }
            }

            if (!global_Set.isAccessDatabase)
            {
                //以服务器时间校准本机时间
                DateTime serverTime = Parameters.biz_Operator.GetServerDateTime();
                // The difference is measured before the clock is set, so it reflects the original
                // offset.
                TimeSpan diff = serverTime.Subtract(DateTime.Now);
                MySystem.SetSystemTime(serverTime);
                // Only the Minutes component is used, so hours are ignored, and squaring makes the
                // test symmetric. For example, 6 or −6 minutes gives 36 > 25 and is logged, while
                // 5 gives 25 and is not.
                if (diff.Minutes * diff.Minutes > 25)
                {
                    SaveLog.Write_App(GetStringResource(3272) + diff.Minutes.ToString() + GetStringResource(3302), true);
                }
            }

            if (!GridReport_注册表的自注册())
            {
                return false;
            }
            Common.Utility.GridppReport_正版注册();
            new Common.Frm_PrintBase();
            return true;
        }

        /// <summary>
        /// Returns "" when both checks pass. First it runs an Access or SQL Server query built
        /// around a fixed date formatted with resource 3618; an empty result or an exception
        /// returns errMsg. Then it parses resource text 3742 as a decimal under the current
        /// culture, and a failure returns resource 3752.
        /// </summary>
        private static string do_检测系统时间小数点设置()
        {
            string strSql = "";
            string result = "";
            DateTime testDate = new DateTime(2013, 12, 31, 23, 59, 59);
            string errMsg = GetStringResource(3334);

            if (global_Set.isAccessDatabase)
            {
                strSql = GetStringResource(3586) + testDate.ToString(GetStringResource(3618)) + GetStringResource(3660);
            }
            else
            {
                strSql = GetStringResource(3680) + testDate.ToString(GetStringResource(3618)) + GetStringResource(3710);
            }

            try
            {
                result = Frame.Database.base_db.dbFunction.GetStringValue(strSql);
                if (result == "")
                {
                    return errMsg;
                }
            }
            catch
            {
                return errMsg;
            }

            try
            {
                decimal.Parse(GetStringResource(3742));
            }
            catch
            {
                return GetStringResource(3752);
            }
            return "";
        }

        /// <summary>
        /// sOfficeID is cast to string for FrmLogin, and Main passes "". Login returns true only
        /// when the dialog ends with OK.
        /// </summary>
        private static bool Login(object sOfficeID)
        {
            bool isOk = false;

            if (!global_Set.isAccessDatabase)
            {
                // In chain mode with a warehouse id below 1, the user is asked to set one. Outside
                // chain mode, a non-zero id is reset to 0 and saved; a save failure is only
                // reported.
                if (global_Set.is_连锁模式 && global_Set.LimitLibID < 1)
                {
                    Frm_设置本机仓库_连锁 frmSetLib = new Frm_设置本机仓库_连锁();
                    frmSetLib.ShowDialog();
                }
                if (!global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
                {
                    global_Set.LimitLibID = 0;
                    if (!global_Set.SaveAll_LocalSetting())
                    {
                        MessageBox.Show(GetStringResource(4076));
                    }
                }
            }

            FrmLogin frmLogin = new FrmLogin();
            frmLogin.sOfficeID = (string)sOfficeID;
            frmLogin.FrmReg = (Frm_UseReg)FrmRegist;
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                if (!global_Set.isAccessDatabase)
                {
                    string serialNum = MainSpace.Safety.Get_本机序列号();
                    string loginMsg = Parameters.biz_ComputerLogin.ComputerLogin(serialNum);
                    // A non-empty message means this computer's login was refused, and the process
                    // exits at once.
                    if (loginMsg != "")
                    {
                        Face_Close();
                        MessageBox.Show(loginMsg);
                        Environment.Exit(0);
                        return false;
                    }

                    // Failures to clear the busy states or to reload the server settings are
                    // shown, but the login still counts as successful.
                    if (!Parameters.My_System.忙状态控制.ClearAll_忙状态())
                    {
                        MessageBox.Show(GetStringResource(4114) + global_Set.ComputerNum.ToString());
                    }

                    if (!global_Set.LoadAll_ServerSetting())
                    {
                        MessageBox.Show(GetStringResource(2194));
                    }
                }
                isOk = true;
            }
            return isOk;
        }

        /// <summary>
        /// Does nothing when the backup path equals resource 4372 or when the IP mode is
        /// 使用SQLSERVER的IP. A missing folder shows a message and no backup is made.
        /// </summary>
        private static void do_自动备份数据库()
        {
            if (global_Set.DB_备份路径.Trim() == GetStringResource(4372))
            {
                return;
            }
            if (global_Set.str_IP获取方式 == Frame.Type_IP获取方式.使用SQLSERVER的IP.ToString())
            {
                return;
            }

            Frame.Database.Frm_MdbManage mdbManage = new Frame.Database.Frm_MdbManage();
            if (!Directory.Exists(global_Set.DB_备份路径))
            {
                Face_Close();
                MessageBox.Show(GetStringResource(4386) + global_Set.DB_备份路径 + GetStringResource(4400));
                return;
            }

            // Old backups are deleted before the new backup is made. Backup errors are shown but
            // never stop start-up.
            mdbManage.delOld_删除旧数据库备份();

            if (global_Set.isAccessDatabase)
            {
                if (!mdbManage.bakDb_备份数据库())
                {
                    Program.MessageBoxShow_Face(GetStringResource(4454));
                }
            }
            else
            {
                string mdbManageXMLPath = Frame.Database.DBCommonObject.Backup_SQL_DB();
                if (mdbManageXMLPath != "")
                {
                    Program.MessageBoxShow_Face(mdbManageXMLPath);
                }
            }
        }

        /// <summary>
        /// Entered only from the /test switch. Cancelling, or a password that does not match
        /// sDBToolPwd after trimming, returns before any settings are loaded. Local settings are
        /// loaded here because Main has not loaded them on this path.
        /// </summary>
        private static void open_数据库管理工具()
        {
            global_Set.sCurrentWindowName = "允许使用本地补救方案";

            Frame.Database.FrmD_InputPath frmPassword = new Frame.Database.FrmD_InputPath();
            frmPassword._InputType = GetStringResource(4168);
            if (frmPassword.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (frmPassword._strName.Trim() != global_Set.sDBToolPwd)
            {
                MessageBox.Show("密码错误");
                return;
            }

            string strMsg = global_Set.LoadAll_LocalSetting();
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }

            if (global_Set.sServerName.Trim() == GetStringResource(2898))
            {
                global_Set.sServerName = GetStringResource(2904);
            }
            if (global_Set.str_实例名或端口号 == GetStringResource(2926))
            {
                global_Set.str_实例名或端口号 = GetStringResource(2944);
            }

            Frame.Database.SG_Manager frmLYsMng = new Frame.Database.SG_Manager();
            frmLYsMng.is允许数据库管理 = true;
            frmLYsMng.ShowDialog();
        }

        private static void do_处理连接失败()
        {
            Frame.Database.FrmD_InputPath frmPassword;
            Frame.Database.SG_Manager frmLYsMng;

            Face_Close();
            // Access installs only see the error. SQL Server installs may choose OK, pass the
            // password check and open the database manager. The caller ends start-up in every
            // case.
            if (global_Set.isAccessDatabase)
            {
                MessageBox.Show("数据库错误: " + Frame.Database.base_db.dbFunction.sErrMsg);
                return;
            }

            MessageBox.Show("数据库错误: " + Frame.Database.base_db.dbFunction.sErrMsg);
            if (MessageBox.Show("点--确定--选择驱动\n\r\n\r点取消--软件启动失败!", GetStringResource(4234), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            frmPassword = new Frame.Database.FrmD_InputPath();
            frmPassword._InputType = GetStringResource(4168);
            if (frmPassword.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (frmPassword._strName.Trim() != global_Set.sDBToolPwd)
            {
                MessageBox.Show("密码错误");
                return;
            }

            frmLYsMng = new Frame.Database.SG_Manager();
            frmLYsMng.ShowDialog();
            MessageBox.Show(GetStringResource(4246));
        }

        /// <summary>
        /// The message depends on is_仓库软件. The database manager opens with management allowed, and
        /// a final message follows. The caller then ends start-up.
        /// </summary>
        private static void First_直接进入设置窗口()
        {
            Face_Close();

            string strMsg = GetStringResource(4268);
            if (global_Set.is_仓库软件)
            {
                strMsg = GetStringResource(4282);
            }
            MessageBox.Show(strMsg + GetStringResource(4298));

            Frame.Database.SG_Manager frmLYsMng;
            frmLYsMng = new Frame.Database.SG_Manager();
            frmLYsMng.is允许数据库管理 = true;
            frmLYsMng.ShowDialog();

            MessageBox.Show(GetStringResource(4332));
        }

        #region 注册DLL文件 用到 using System.Runtime.InteropServices;  //DllImport 用到
        /// <summary>
        /// Standard COM self-registration entry points. They return an HRESULT, and a non-negative
        /// value means success.
        /// </summary>
        [DllImport("gregn50.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer();

        [DllImport("grdes50.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterGrdesServer();

        /// <summary>
        /// 检查报表控件是否已经注册--GridreportControlV50
        /// </summary>
        /// <returns></returns>
        private static bool IsGridReport_在注册表已注册()
        {
            bool registered = true;

            try
            {
                // Creating the report COM object fails when the control is not registered. Any
                // exception counts as not registered.
                new grproLib.GridppReportClass(); //用这个来判断是否注册了报表控件
            }
            catch (Exception)
            {
                registered = false;
            }

            return registered;
        }
        /// <summary>
        /// 报表控件未注册时执行自注册
        /// </summary>
        /// <returns></returns>
        private static bool GridReport_注册表的自注册()
        {
            // gregn50.dll is registered first, and grdes50.dll only if that succeeded. Either
            // failure shows the same message and returns false, which ends start-up through
            // do_单机加密验证等.
            int returnvalue;
            if (IsGridReport_在注册表已注册())
            {
                return true;
            }
            else
            {
                returnvalue = Program.DllRegisterServer();
                if (returnvalue >= 0)
                {
                    returnvalue = Program.DllRegisterGrdesServer();
                    if (returnvalue >= 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("报表自动注册失败，请联系服务商并下载相应的注册文件");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("报表自动注册失败，请联系服务商并下载相应的注册文件");
                    return false;
                }
            }
        }
        #endregion

        private static bool FirstRun_欢迎界面()
        {
            //首次运行弹窗--只弹出一次
            decimal firstRunFlag = IniSetting.LoadGlobalSet("设备初始化",
                "FirstRun", (decimal)1);
            // The stored flag defaults to 1 when absent, so 1 means first run. Once cleared, this
            // block is skipped on later starts.
            if (firstRunFlag == (decimal)1)//没有读取到这个记录--表示首次运行
            {
                try
                {
                    Parameters.db_NowLib dd = new Parameters.db_NowLib();
                    // The first-run setup dialog opens only when GetNowLibRows returns less than
                    // 1.
                    if (dd.GetNowLibRows() < 1)
                    {
                        Frm_首次运行设置 frmNewRecords = new Frm_首次运行设置();
                        frmNewRecords.ShowDialog();
                    }
                }
                catch (Exception)
                {
                    // On an exception the flag is not cleared, so the first-run step runs again on
                    // the next start, and this start ends.
                    MessageBox.Show("系统读取本软件外部文件失败");
                    return false;
                }

                IniSetting.SaveGlobalSet("设备初始化",
                     "FirstRun", (decimal)0);

                // Stores today's date, RC2-encrypted, under the key named by resource text 4062.
                Frame.SymmetryCrypt pp = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.RC2);
                string strDate = pp.EncryptString(DateTime.Today.ToString("yyyy-MM-dd"));
                IniSetting.SaveGlobalSet("设备初始化", GetStringResource(4062), strDate);
            }

            return true;
        }

        // 短信每日一报
        private static void send_短信每日一报()
        {
            // The report is sent only when the phone number, the company code and the password are
            // all non-empty.
            if (global_Set.str_每日一报手机号 == "")
            {
                return;
            }
            if (global_Set.qydm_短信群发 == "")
            {
                return;
            }
            if (global_Set.pw_短信群发 == "")
            {
                return;
            }

            string strMsg = "";
            DateTime today = DateTime.Now;
            DateTime yestoday = today.AddDays(-1);
            string yesterdayDate = yestoday.ToString("yyyy-MM-dd");

            Parameters.db_Piao_Out piaoOut = new Parameters.db_Piao_Out();
            System.Data.DataSet ds = piaoOut.acountPiaoSoldalix(yesterdayDate, yesterdayDate);
            // Yesterday's three figures come from the first row of the first table. They are read
            // by column names taken from resources and converted with strToDecimal.
            System.Data.DataRow row = ds.Tables[0].Rows[0];
            decimal dayValue1 = Frame.DataType.strToDecimal(row[GetStringResource(4472)].ToString());
            decimal dayValue2 = Frame.DataType.strToDecimal(row[GetStringResource(4480)].ToString());
            decimal dayValue3 = Frame.DataType.strToDecimal(row[GetStringResource(4492)].ToString());

            decimal accout_kaipiao_week = 0;
            // The window runs from today−8 to today−2 inclusive, which is seven days ending the
            // day before yesterday. On the 10th, for example, it covers the 2nd to the 8th, and
            // dividing by 7 gives a daily average of the same column as dayValue1.
            string week_end = today.AddDays(-2).ToString("yyyy-MM-dd");
            string week_begin = today.AddDays(-8).ToString("yyyy-MM-dd");
            System.Data.DataSet dsWeek = piaoOut.acountPiaoSoldalix(week_begin, week_end);
            accout_kaipiao_week = Frame.DataType.strToDecimal(dsWeek.Tables[0].Rows[0][GetStringResource(4472)].ToString()) / 7;

            string[] msg = { GetStringResource(4500),
                             yesterdayDate,
                             GetStringResource(4518),
                             dayValue2.ToString("0.00"),
                             GetStringResource(4542),
                             dayValue3.ToString(GetStringResource(4556)),
                             GetStringResource(4564),
                             dayValue1.ToString("0.00"),
                             GetStringResource(4576) };
            strMsg = string.Concat(msg);

            string[] msg_arr = { strMsg,
                                 GetStringResource(4582),
                                 week_begin,
                                 GetStringResource(4592),
                                 week_end,
                                 GetStringResource(4598),
                                 accout_kaipiao_week.ToString("0.00") };
            strMsg = string.Concat(msg_arr);

            ItemsSetting.SendMessage sm = new ItemsSetting.SendMessage();
            // The SMS is sent only while Accout_余额 is above 0, and the send result is logged.
            // Otherwise resource message 4634 is logged.
            if (sm.Accout_余额() > 0)
            {
                string result = sm.Send_短信(global_Set.str_每日一报手机号, strMsg);
                SaveLog.Write_App("昨日一报：" + result, true);
                return;
            }
            else
            {
                SaveLog.Write_App(GetStringResource(4634), true);
            }
        }

        #region "Open 迷你数据库 "

        private static void open_迷你sql()
        {
            String strFile;
            strFile = global_Set.AppStartPath + "\\TosQL.exe";
            if (!File.Exists(strFile))
            {
                return;
            }

            // Compares the lower-cased full path of each running process's main module with
            // TosQL.exe. Processes whose module cannot be read throw and are skipped, and a match
            // returns without starting a second copy.
            Process[] processes = Process.GetProcesses();//获取计算机当前运行的进程数组
            Process selected_process = null;
            for (int i = 0; i < processes.Length; i++)//进行循环,对每个进程进行处理
            {
                selected_process = processes[i];
                try
                {
                    //获取当前进程的文件名称
                    String process_filename = selected_process.MainModule.FileName.ToLower();
                    //已经在运行
                    if (process_filename == strFile.ToLower())
                    {
                        return;
                    }
                }
                catch
                {
                }
            }

            if (File.Exists(strFile))
            {
                Process.Start(strFile);
            }
        }

        #endregion
    }
}
