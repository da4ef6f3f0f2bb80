/*
 * Provides static logging helpers. Write_App and both Write_Sql overloads each encrypt their text
 * with SymmetryCrypt RC2 and write it to a per-day file under global_Set.save_log_Path.
 * Write_Sql(sMsg, SqlType) also keeps three parallel in-memory buffers of recent SQL, stack
 * summaries and times, which return_最近执行过sql reads back by index. For error entries, Write_Sql
 * fills an o_Error_Log record and sends it to DataErrorService without waiting. A separate debug
 * string accumulates until it is cleared.
 */
using System;

using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;

namespace Frame
{
    public class SaveLog
    {
        /// <summary>
        /// These three lists stay index-aligned only because Write_Sql(sMsg, SqlType) adds to all
        /// three and trims each in the same call; each holds at most 50 entries once trimming runs.
        /// </summary>
        public static System.Collections.ArrayList listSql = new System.Collections.ArrayList(51);
        public static System.Collections.ArrayList listStack = new System.Collections.ArrayList(51);
        public static System.Collections.ArrayList listTime = new System.Collections.ArrayList(51);

        /// <summary>
        /// _UserCardNumber is copied into 用户编号 of every uploaded error record; _debugMsg is built
        /// up by Add_DebugMsg and reset by Clear_DebugMsg.
        /// </summary>
        public static string _UserCardNumber = "";
        public static string _debugMsg = "";
        /// <summary>
        /// Passes isSystem as false, so the entry ends with ten dashes rather than ten asterisks.
        /// </summary>
        public static void Write_App(String sMsg)
        {
            Write_App(sMsg, false);
        }

        /// <summary>
        /// 写APP日志
        /// </summary>
        public static void Write_App(String sMsg, bool isSystem)
        {
            string sTempDate;
            MyFile_Write miwNow;
            string sFileName;
            SymmetryCrypt sc ;
            DateTime dtNow,dtNowFile;

            //保存文件名称
            dtNowFile = System.DateTime.Now;
            sFileName = dtNowFile.ToString("yyyy-MM-dd");
            // The file name is app_ plus the current day in yyyy-MM-dd form plus .log, so entries
            // from one day share a file.
            miwNow = new MyFile_Write(global_Set.save_log_Path + @"\app_" + sFileName + ".log", true);

            // The time is read again here, so near midnight the entry's timestamp can fall on a
            // different day than the file it goes into.
            dtNow = System.DateTime.Now;
            sTempDate = dtNow.ToString("[yyyy-MM-dd HH:mm:ss] ");

            // The CRLF is appended before encryption, so the line break becomes part of the
            // encrypted text rather than the file layout.
            if (isSystem == false)
            {
                sMsg = sTempDate + sMsg + new string('-', 10) + "\r\n";
            }
            else
            {
                //系统日志用 * 号结尾
                sMsg = sTempDate + sMsg + new string('*', 10) + "\r\n";
            }

            // The whole entry, including timestamp and end marker, is encrypted as one string, so
            // the file holds ciphertext rather than the plain message.
            sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            sMsg = sc.EncryptString(sMsg);

            miwNow.WriteLine(sMsg);
            miwNow.Close();
        }

        /// <summary>
        /// 写程序SQL日志
        /// </summary>
        public static void Write_Sql(String sMsg, SqlLogType SqlType)
        {
            string sMonthModle = "";
            string sTempDate;
            String s;
            MyFile_Write miwNow;
            string sFileName;
            SymmetryCrypt sc;
            DateTime dtNow,dtNowFile;
            string[] asTemp3;

            //定义 BLL层 要插入 error_log 的结构体
            Frame.com.norvovan.www.o_Error_Log o_Error_Log_a;
            string asTemp;   //内存中的最新 sql 语句

            //保存到内存
            listSql.Add(sMsg);
            // Every statement, including queries, enters the buffer before any file work; at the
            // 51st entry the oldest is removed, keeping the latest 50.
            if (listSql.Count > 50)
            {
                listSql.RemoveAt(0);
            }

            // The prefix letter marks the type in the buffered stack summary: E- error, O- edit,
            // M- edit touching zero rows, L- query; any other type leaves it empty.
            switch (SqlType)
            {
                case SqlLogType.NG_发生错误:
                    sMonthModle = "E-";
                    break;

                case SqlLogType.OK_Edit:
                    sMonthModle = "O-";
                    break;

                case SqlLogType.OK_Edit_0_Line:
                    sMonthModle = "M-";
                    break;

                case SqlLogType.OK_Query:
                    sMonthModle = "L-";
                    break;
            } //switch

            s = sMonthModle + StackTraceInf();
            listStack.Add(s);
            if (listStack.Count > 50)
            {
                listStack.RemoveAt(0);
            }

            listTime.Add(System.DateTime.Now);
            if (listTime.Count > 50)
            {
                listTime.RemoveAt(0);
            }

            //查询语句只保存在内存中
            if (SqlType == SqlLogType.OK_Query) return;

            //保存文件名称
            dtNowFile = System.DateTime.Now;
            // Queries have already returned, so only errors and edits reach the sql_ day file.
            sFileName = dtNowFile.ToString("yyyy-MM-dd");
            miwNow = new MyFile_Write(global_Set.save_log_Path + @"\sql_" + sFileName + ".log", true);

            dtNow = System.DateTime.Now;
            sTempDate = dtNow.ToString("[yyyy-MM-dd HH:mm:ss] ");
            // The header is the current window name in brackets, the timestamp, then an
            // 80-character marker row and label chosen by type.
            s = "[" + global_Set.sCurrentWindowName + "] " + sTempDate;

            switch (SqlType)
            {
                case SqlLogType.NG_发生错误:
                    s = s + new string('*', 80) + "发生错误";
                    break;

                case SqlLogType.OK_Edit:
                    s = s + new string('-', 80) + "修改";
                    break;

                case SqlLogType.OK_Edit_0_Line:
                    s = s + new string('?', 80) + "修改0行";
                    break;
            } //switch

            // StackTraceInf is called again here rather than reusing the buffered value; its
            // result ends with four spaces, which separate it from the SQL text that follows.
            asTemp3 = new string[5];
            asTemp3[0] = s;
            asTemp3[1] = "\r\n";
            asTemp3[2] = StackTraceInf();
            asTemp3[3] = sMsg;
            asTemp3[4] = "\r\n";
            s = string.Concat(asTemp3);

            sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            s = sc.EncryptString(s);

            miwNow.WriteLine(s);
            miwNow.Close();

            //只有错误才上传
            if (SqlType != SqlLogType.NG_发生错误) return;

            // Only errors whose text passes the is_需要上传的异常 filter are uploaded; others stay in the
            // file only.
            if (is_需要上传的异常(sMsg) == false) return;  //不需要上传的异常

            o_Error_Log_a = new Frame.com.norvovan.www.o_Error_Log();
            // The software name is the enum value's name with 版本 and underscores removed, e.g. a
            // name A_B版本 becomes AB.
            o_Error_Log_a.软件名称 = "" + global_Set.en_版本名称.ToString().Replace("版本", "").Replace("_", "");
            o_Error_Log_a.软件版本 = global_Set.sSoftVersion;
            o_Error_Log_a.保存时间 = System.DateTime.Now;
            o_Error_Log_a.用户编号 = SaveLog._UserCardNumber;
            o_Error_Log_a.日志时间 = DataType.ToDateTime(global_Set.date已处理日期);
            o_Error_Log_a.模块名称 = global_Set.sCurrentWindowName;
            o_Error_Log_a.跟踪信息 = StackTraceInf();
            asTemp = sMsg;
            o_Error_Log_a.sql语句 = "";
            o_Error_Log_a.异常信息 = "";

            if (MyString.isMatch("异常信息:.*", asTemp))
            {
                o_Error_Log_a.异常信息 = MyString.Match("异常信息:.*", asTemp).Replace("\r", "").Replace("\n", "");
            }
            // When both labels appear, the Message match is applied second and replaces the 异常信息
            // match; the sql语句 match removes only LF, keeping any CR.
            if (MyString.isMatch("Message:.*", asTemp))
            {
                o_Error_Log_a.异常信息 = MyString.Match("Message:.*", asTemp).Replace("\r", "").Replace("\n", "");
            }
            if (MyString.isMatch("sql语句:.*", asTemp))
            {
                o_Error_Log_a.sql语句 = MyString.Match("sql语句:.*", asTemp).Replace("\n", "");
            }

            //关键位置的异常加上标记
            if (o_Error_Log_a.跟踪信息.Contains("Login") || o_Error_Log_a.跟踪信息.Contains("Save"))
            {
                // The [!] tag is added before truncation, so its three characters count toward the
                // 1999 limit.
                o_Error_Log_a.异常信息 = "[!]" + o_Error_Log_a.异常信息;
            }

            // Longer text is cut to its first 1999 characters, e.g. 2500 characters keep 0 to
            // 1998.
            if (o_Error_Log_a.异常信息.Length > 1999)
            {
                o_Error_Log_a.异常信息 = o_Error_Log_a.异常信息.Substring(0, 1999);
            }

            // The asynchronous call is started and its result is not awaited or read.
            new Frame.com.norvovan.www.DataErrorService().add_ErrorLogAsync(o_Error_Log_a);      //add_ErrorLog的异步方法,不用接收数据
        }

        /// <summary>
        /// Returns false when the message contains any listed fragment (size threshold, timeouts,
        /// unregistered user and similar), true otherwise; the argument is cast to string.
        /// </summary>
        private static bool is_需要上传的异常(object sMsg)
        {
            if (((string)sMsg).Contains("exceeds configured threshold of 300 KB")) return false;
            if (((string)sMsg).Contains("正在处理超时")) return false;
            if (((string)sMsg).Contains("已超过通过 Init 设置的最长处理时间")) return false;
            if (((string)sMsg).Contains("未注册的用户")) return false;
            if (((string)sMsg).Contains("主体不是此 WebForm "))  return false;
            if (((string)sMsg).Contains("由于此用户的等级比“加工”低")) return false;
            if (((string)sMsg).Contains("The underlying provider failed on Open")) return false;

            return true;
        }

        /// <summary>
        /// Walks from the newest entry backwards, emitting time, SQL and stack per entry; j is
        /// checked after incrementing, so sqlCount 3 yields up to 4 entries and 0 yields 1.
        /// </summary>
        public static string return_最近执行过sql(int sqlCount)
        {

            string s = "";
            DateTime dt;
            int i,j;

            s = "";

            j = 0;
            for (i = listTime.Count - 1;i >= 0 ;i--)
            {
                dt = (System.DateTime)(listTime[i]);
                s = s + "\r\n";
                s = s + dt.ToString("yyyy-MM-dd HH:mm:ss");
                s = s + "\r\n";
                s = s + (string)(listSql[i]);
                s = s + "\r\n";
                s = s + (string)(listStack[i]);
                j++;
                if (j > sqlCount) break;
            }

            return s;
        }

    #region //保存现在的日志
        /// <summary>
        /// 写程序SQL日志
        /// </summary>
        public static void Write_Sql(String sMsg)
        {
            String s;
            MyFile_Write miwNow;
            string sFileName;
            SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            string asTemp;
            DateTime dtNowFile;

            //保存文件名称
            dtNowFile = System.DateTime.Now;
            s = dtNowFile.ToString("yyyy-MM-dd");
            sFileName = s;

            // Writes the raw message with CRLF to the same sql_ day file, with no header, stack
            // summary or buffer update.
            asTemp = sc.EncryptString(sMsg + "\r\n");
            miwNow = new MyFile_Write(global_Set.save_log_Path + @"\sql_" + sFileName + ".log", true);
            miwNow.WriteLine(asTemp);
            miwNow.Close();
        }
        #endregion

        #region //得到内存中的异常值
        /// <summary>
        /// //得到最新的异常值
        /// </summary>
        public static string StackTraceInf()
        {
            string ret;
            System.Diagnostics.StackTrace stack = new System.Diagnostics.StackTrace(true);
            System.Diagnostics.StackFrame[] stackFrame = stack.GetFrames();

            ret = "";

            int i;
            for (i = 0; i < stackFrame.Length; i++)
            {
                System.Diagnostics.StackFrame sf = stackFrame[i];
                System.Reflection.MethodBase mb = sf.GetMethod();
                Type t = mb.DeclaringType;
                int iLine = sf.GetFileLineNumber();
                string methodName = mb.Name;

                //只保留需要的堆栈
                if (t.FullName.IndexOf("Frame.SaveLog") < 0
                    && t.FullName.IndexOf("Frame.MyMess_Engine") < 0
                    && t.FullName.IndexOf("System") < 0
                    && t.FullName.IndexOf("Collection") < 0
                    && t.FullName.IndexOf("DbException") < 0)
                {
                    object[] loc = new object[7];
                    loc[0] = t.FullName;
                    loc[1] = " ";
                    loc[2] = iLine;
                    loc[3] = "@";
                    loc[4] = methodName;
                    loc[5] = "    ";
                    loc[6] = ret;
                    ret = string.Concat(loc);
                }
            }
            return ret;
        }
        #endregion

#region //添加 调试信息
        /// <summary>
        /// 添加debug 信息
        /// </summary>
        public static void Add_DebugMsg(String msg)
        {
            string s;

            // Each line starts with the two-digit second and the first character of the unpadded
            // millisecond, e.g. 450 gives 4; nothing here limits how long _debugMsg grows.
            string[] asTemp = new string[7];
            asTemp[0] = _debugMsg;
            asTemp[1] = System.DateTime.Now.Second.ToString("00");
            asTemp[2] = ",";
            asTemp[3] = System.DateTime.Now.Millisecond.ToString().Substring(0, 1);
            asTemp[4] = ",   ";
            asTemp[5] = msg;
            asTemp[6] = "\r\n";
            s = string.Concat(asTemp);

            _debugMsg = s;
        }
        /// <summary>
        /// 清空debug 信息
        /// </summary>
        public static void Clear_DebugMsg()
        {
            _debugMsg = "";
        }
#endregion

        #region //上传需要上传的异常
        /// <summary>
        /// Uploads the given text directly: no is_需要上传的异常 filter, no label extraction, no [!] tag
        /// and no sql语句, but the same 1999-character cap.
        /// </summary>
        public static void do_上传需要上传的异常(string sMsg)
        {
            Frame.com.norvovan.www.o_Error_Log o_Error_Log_a;
            Frame.com.norvovan.www.DataErrorService BLL_a;

            o_Error_Log_a = new Frame.com.norvovan.www.o_Error_Log();
            o_Error_Log_a.软件名称      = "" + global_Set.en_版本名称.ToString().Replace("版本", "").Replace("_", "");
            o_Error_Log_a.软件版本      = global_Set.sSoftVersion;
            o_Error_Log_a.保存时间 = System.DateTime.Now;
            o_Error_Log_a.用户编号 = SaveLog._UserCardNumber;
            o_Error_Log_a.日志时间 = DataType.ToDateTime(global_Set.date已处理日期);
            o_Error_Log_a.模块名称 = global_Set.sCurrentWindowName;
            o_Error_Log_a.跟踪信息       = StackTraceInf();
            o_Error_Log_a.异常信息 = sMsg;

            BLL_a = new Frame.com.norvovan.www.DataErrorService();

            if (o_Error_Log_a.异常信息.Length > 1999)
            {
                o_Error_Log_a.异常信息 = o_Error_Log_a.异常信息.Substring(0, 1999);
            }

            BLL_a.add_ErrorLogAsync(o_Error_Log_a);      //add_ErrorLog的异步方法,不用接收数据
        }
        #endregion
    }
}
