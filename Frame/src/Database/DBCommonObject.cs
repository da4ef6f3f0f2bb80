/*
 * Wraps SQL Server and Access database file maintenance in static helpers: backing up, restoring,
 * attaching and detaching SQL Server databases, reading their file names, listing databases, and
 * copying, compacting or deleting Access files. The SQL Server methods build T-SQL text and escape
 * caller values with QuoteIdentifierPart or QuoteLiteralPart. They run that text through the
 * shared base_db.dbFunction object, so they act on whatever connection it currently holds. Only
 * the four-argument SQLConnect replaces that connection and updates global_Set.ConnectString. Many
 * methods catch exceptions and turn them into a returned string or false, some also showing a
 * message box, while CompactAccess throws instead. Restore_SQL_DB_指定还原数据库文件的存放路径 relies on
 * Get_LogicalName running first to learn the backup's logical file names.
 */
using System;


using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;



namespace Frame.Database
{
    public class DBCommonObject
    {
        #region 根据需求写的一些数据库操作api
        /// <summary>
        /// 备份 sql server 数据库 id 例1ECD将C盘根目录下的 新密钥锁库_备份.BAK 文件备份到 ecd 库中
        /// </summary>
        /// <param name="db_name"></param>
        /// <param name="FullBackFileName"></param>
        public static string Backup_SQL_DB(string db_name, string FullBackFileName)
        { 
            // Holds the status text handed back to the caller; every path, including the catch,
            // assigns it before the return.
            string str_ret = "" ;

            try 
	        {	       
                string querystr = "backup database [" + "" + "]  to DISK = '' ";

                // The database name sits inside square brackets, so QuoteIdentifierPart doubles
                // any ]; the file path sits inside single quotes, so QuoteLiteralPart doubles any
                // '.
                querystr = querystr.Replace("" , QuoteIdentifierPart(db_name));
                querystr = querystr.Replace("", QuoteLiteralPart(FullBackFileName));

                // ExecuteSQL's boolean picks which of the two status texts is returned; a false
                // result does not throw, so the catch only sees exceptions raised while building
                // or running the statement.
                if (!base_db.dbFunction.ExecuteSQL(querystr))
                {
                    str_ret = "";
                }
                else
                {
                    str_ret = "";
                }

	        }
	        catch (System.Exception ex)
	        {	
		        // The exception message is appended so the caller's status text carries the cause.
		        str_ret = "" + ex.Message;
	        }

            return str_ret;
        }

        /// <summary>
        /// 还原数据库 例3ECD
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="FullBackFileName"></param>
        public static string Restore_SQL_DB(string DBName, string FullBackFileName)
        {
            try
            {
                // Taking the database offline WITH ROLLBACK IMMEDIATE rolls back other sessions'
                // open transactions, so the RESTORE below is not blocked by them; any failure here
                // is swallowed, for example when the database does not exist yet, so the restore
                // is still attempted.
                try
                {
                    string r_sql2 = "alter database  set offline with rollback immediate  ";
                    r_sql2 = r_sql2.Replace("" , QuoteIdentifierPart(DBName)); 
                    base_db.dbFunction.ExecuteSQL(r_sql2);
                }
                catch(System.Exception)
                {

                }

                 
                // WITH REPLACE overwrites an existing database of that name, STATS = 10 reports
                // progress at every 10 percent, and RECOVERY leaves the restored database ready
                // for use.
                string querystr = "RESTORE  DATABASE  [] FROM DISK ='' WITH REPLACE,STATS = 10 , RECOVERY ";


                querystr = querystr.Replace("", QuoteLiteralPart(FullBackFileName));
                querystr = querystr.Replace("" , QuoteIdentifierPart(DBName));
                if (base_db.dbFunction.ExecuteSQL(querystr))
                {
                    return "";
	            }
                else
                {
                    // On failure the database is put back online, because the offline step above
                    // may have left it unusable; the error text is captured before that extra
                    // statement runs.
                    string str_err = "" + base_db.dbFunction.sErrMsg;
                    SetOnline_SQL_DB(DBName);
                    return str_err;
                }
	        }
	        catch (System.Exception ex)
	        {
                // The exception path also brings the database back online before returning the
                // message.
                SetOnline_SQL_DB(DBName);
                return "" + ex.Message;
	        }
        }

        /// <summary>
        /// 备份当前数据库
        /// </summary>
        /// <returns></returns>
        public static string Backup_SQL_DB()
        {
            string str_backFileFullName = "";
            
            try
            { 
                string backupPath=global_Set.DB_备份路径;
  
                // A file named with the database name and today's date only, such as
                // Name[yyyy_MM_dd].bak, counts as an existing backup and skips the run;
                // Directory.Exists is tested first because GetFiles throws on a missing folder.
                if (Directory.Exists(backupPath) && Directory.GetFiles(backupPath, global_Set.sIniDataBase + "[" + DateTime.Now.ToString("yyyy_MM_dd") + "].bak").Length > 0)
                {
                    str_backFileFullName = "";
                }
                else
                {
                    if (!Directory.Exists(backupPath))
                    {
                        //创建文件夹
                        Directory.CreateDirectory(backupPath);
                    } 

                    string backFilePath = backupPath;
                    // Ensures a trailing separator so the file name is not glued onto the last
                    // folder name.
                    if (!backFilePath.EndsWith("\\"))
                    {
                        backFilePath = backFilePath + "\\";
                    }

                    // Produces folder\Name[yyyy_MM_dd_HH_mm_ss].bak; the stamp has one-second
                    // precision, so two runs within the same second target the same file name.
                    string[] s = new string[5];
                    s[0] = backFilePath;
                    s[1] = global_Set.sIniDataBase;
                    s[2] = "[";
                    s[3] = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
                    s[4] = "].bak";
                    str_backFileFullName = string.Concat(s);
                    
                    // The two-argument overload returns a status text, which replaces the path as
                    // this method's result.
                    str_backFileFullName = Backup_SQL_DB(global_Set.sIniDataBase, str_backFileFullName);
                }
            }
            catch (System.Exception ex)
            {
                string aac = "备份出现异常" + ex.Message;

                // The failure is logged as well as returned, so it is recorded even if the caller
                // ignores the result.
                SaveLog.Write_Sql(aac, SqlLogType.Error);

                str_backFileFullName = aac;
            }

            return str_backFileFullName;
        }

        /// <summary>
        /// Restores a backup while placing its data and log files at the given physical paths: the
        /// backup's logical file names are read first, and each MOVE clause maps one logical name
        /// to one trimmed physical path. Unlike Restore_SQL_DB it neither takes the database
        /// offline nor catches exceptions.
        /// </summary>
        public static string Restore_SQL_DB_指定还原数据库文件的存放路径(string DBName, string FullBackFileName, string str_物理名称_mdf, string str_物理名称_ldf)
        {
            string LogicalName_mdf = "", LogicalName_ldf = "", querystr = "";
            string temp = Get_LogicalName(FullBackFileName, ref LogicalName_mdf, ref LogicalName_ldf);
            // The restore runs only when Get_LogicalName gives its success result; otherwise its
            // error text, which includes the backup path, is returned unchanged.
            if (temp == "")
            {
                querystr = "RESTORE  DATABASE  [] FROM DISK =''  WITH    MOVE '' TO '',  MOVE '' TO ''  ,REPLACE ";
               
                // DBName is bracket-escaped, while the backup path, both physical paths and both
                // logical names are escaped as quoted literals.
                querystr = querystr.Replace("", QuoteIdentifierPart(DBName));
                querystr = querystr.Replace("", QuoteLiteralPart(FullBackFileName));
                querystr = querystr.Replace("", QuoteLiteralPart(str_物理名称_mdf.Trim()));
                querystr = querystr.Replace("", QuoteLiteralPart(str_物理名称_ldf.Trim()));
                querystr = querystr.Replace("", QuoteLiteralPart(LogicalName_mdf.Trim()));
                querystr = querystr.Replace("", QuoteLiteralPart(LogicalName_ldf.Trim()));
                if (base_db.dbFunction.ExecuteSQL(querystr))
                {
                    return "";
                }
                else
                {
                    return "" + base_db.dbFunction.sErrMsg;
                }
            }
            return temp;
          
        }


        /// <summary>
        /// 查询数据库mdf存放路径,与日志text存放路径
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="PhysicalName_mdf"></param>
        /// <param name="PhysicalName_ldf"></param>
        public static string Get_PhysicalName(string DBName, ref string PhysicalName_mdf, ref string PhysicalName_ldf, ref string  LogicalName_mdf, ref string LogicalName_ldf)
        {
            // Fills the four ref values with four separate queries, each reading only row 0 of
            // table 0; if a query returns no rows, Rows[0] throws, and with no catch here the
            // exception reaches the caller.
            string querystr = "";
            DataSet dataSet = null;
            //查询数据文件的物理路径
            querystr = "select * from master.sys.sysaltfiles where dbid=(select dbid from master.sys.sysdatabases where name='')";
            // The first query resolves the dbid from sysdatabases by name and reads that
            // database's rows from sysaltfiles; the filename of the first row is taken as the data
            // file path.
            querystr = querystr.Replace("", QuoteLiteralPart(DBName));
            dataSet = base_db.dbFunction.GetDataSet(querystr);
            // A null DataSet ends the method early; ref values set by earlier queries stay set,
            // and later ones keep whatever the caller passed in.
            if (dataSet == null)
            {
                return "";
            }
            PhysicalName_mdf = DataType.string_from_obj(dataSet.Tables[0].Rows[0]["filename"]);

            //查询日志文件的物理路径
            querystr = "";
            querystr = querystr.Replace("", QuoteLiteralPart(DBName));
            dataSet = base_db.dbFunction.GetDataSet(querystr);
            if (dataSet == null)
            {
                return "";
            }
            PhysicalName_ldf = DataType.string_from_obj(dataSet.Tables[0].Rows[0]["filename"]);

            //查询数据文件的逻辑名称
            querystr = "";
            querystr = querystr.Replace("", QuoteLiteralPart(DBName));
            dataSet = base_db.dbFunction.GetDataSet(querystr);
            if (dataSet == null)
            {
                return "";
            }
            LogicalName_mdf = DataType.string_from_obj(dataSet.Tables[0].Rows[0]["name"]);

            //查询日志文件的逻辑名称
            querystr = "";
            querystr = querystr.Replace("", QuoteLiteralPart(DBName));
            dataSet = base_db.dbFunction.GetDataSet(querystr);
            if (dataSet == null)
            {
                return "";
            }
            LogicalName_ldf = DataType.string_from_obj(dataSet.Tables[0].Rows[0]["name"]);

            // Trimming happens only here, after all four reads, so an early return leaves the
            // values already read untrimmed.
            PhysicalName_mdf = PhysicalName_mdf.Trim();
            PhysicalName_ldf = PhysicalName_ldf.Trim();
            LogicalName_mdf = LogicalName_mdf.Trim();
            LogicalName_ldf = LogicalName_ldf.Trim();
            return "";
        }

        /// <summary>
        /// 查询数据库中mdf和日志ldf的逻辑名称
        /// </summary>
        /// <param name="FullBackFileName"></param>
        /// <param name="LogicalName_mdf"></param>
        /// <param name="LogicalName_ldf"></param>
        /// <returns></returns>
        public static string Get_LogicalName(string FullBackFileName, ref string LogicalName_mdf, ref string LogicalName_ldf)
        {
            string querystr;
            DataSet dataSet = null;
            querystr = "";
            querystr = querystr.Replace("", QuoteLiteralPart(FullBackFileName));

            // Rows whose Type is D give the data file's logical name and rows with L give the
            // log's; with several data files the last D row wins, and a type that never appears
            // leaves the caller's value untouched.
            dataSet = base_db.dbFunction.GetDataSet(querystr);
            if (dataSet != null)
            {
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    if (DataType.string_from_obj(dataSet.Tables[0].Rows[i]["Type"]).Equals("D"))
                    {
                        LogicalName_mdf = DataType.string_from_obj(dataSet.Tables[0].Rows[i]["LogicalName"]);
                    }
                    if (DataType.string_from_obj(dataSet.Tables[0].Rows[i]["Type"]).Equals("L"))
                    {
                        LogicalName_ldf = DataType.string_from_obj(dataSet.Tables[0].Rows[i]["LogicalName"]);
                    }
                }
            }
            else
            {
                // A null DataSet yields an error text carrying the backup path, which
                // Restore_SQL_DB_指定还原数据库文件的存放路径 returns as is.
                return "" + FullBackFileName;
            }
            return "";
        }

        /// <summary>
        /// 备份sql Server数据库
        /// </summary>
        /// <param name="ServerIP"></param>
        /// <param name="LoginName"></param>
        /// <param name="LoginPass"></param>
        /// <param name="DBName"></param>
        /// <param name="FullBackFileName"></param>
        /// <returns></returns>
        public static bool SQLBACK(string ServerIP, string LoginName, string LoginPass, string DBName, string FullBackFileName) 
        {
            try
            { 
                string querystr;
                // The two-argument SQLConnect returns true without connecting, so this check never
                // fails and the backup runs on base_db.dbFunction's current connection.
                if (!SQLConnect(ServerIP, DBName))
                {
                    return false;
                }
                querystr = "backup database [" + "" + "]  to DISK = '' ";
                querystr = querystr.Replace("", QuoteLiteralPart(FullBackFileName));
                querystr = querystr.Replace("", QuoteIdentifierPart(DBName));
 
                if (base_db.dbFunction.ExecuteSQL(querystr))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are shown to the user and reported as false; ExecuteSQL's own false
                // result returns without a message.
                MessageBox.Show("未知错误" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// /还原Sql Server数据库
        /// </summary>
        /// <param name="ServerIP"></param>
        /// <param name="LoginName"></param>
        /// <param name="LoginPass"></param>
        /// <param name="DBName"></param>
        /// <param name="FullBackFileName"></param>
        /// <returns></returns>
        public static bool SQLDbRestore ( string ServerIP, string LoginName, string LoginPass, string DBName,  string FullBackFileName ) 
        { 
            try
            { 
                string querystr;
                // This overload closes the current connection and opens a new one with DBName as
                // the initial database; if that fails it has already shown a message, and false is
                // returned here.
                if (!SQLConnect(ServerIP, LoginName, LoginPass, DBName))
                {
                    return false;
                }
                // Same options as Restore_SQL_DB: overwrite the existing database, report progress
                // every 10 percent, and leave it recovered.
                querystr = "RESTORE  DATABASE  [] FROM DISK ='' WITH REPLACE,STATS = 10 , RECOVERY ";
                querystr = querystr.Replace("", QuoteLiteralPart(FullBackFileName));
                querystr = querystr.Replace("", QuoteIdentifierPart(DBName));

                if (base_db.dbFunction.ExecuteSQL(querystr))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("未知错误" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 附加数据库
        /// </summary>
        /// <param name="str_NewDbName"></param>
        /// <param name="str_DatabaseFileName"></param>
        /// <param name="str_LogFileName"></param>
        /// <returns></returns>
        public static bool SQLAttachDatabase(string str_NewDbName, string str_DatabaseFileName, string str_LogFileName)
        {
            try
            {
                // sp_attach_db takes the new database name, then the data file, then the log file.
                string querystr = "exec sp_attach_db , , ";

                // Each value is quote-doubled and wrapped as an N'...' Unicode literal, so paths
                // and names with non-ASCII characters such as Chinese text are passed intact.
                querystr = querystr.Replace("" , "N'" + QuoteLiteralPart(str_NewDbName) + "'");

                querystr = querystr.Replace("" , "N'" + QuoteLiteralPart(str_DatabaseFileName) + "'");

                querystr = querystr.Replace("" , "N'" + QuoteLiteralPart(str_LogFileName) + "'");

                return base_db.dbFunction.ExecuteSQL(querystr);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("未知错误" + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// 卸载数据库
        /// </summary>
        /// <param name="str_DatabaseName"></param>
        /// <returns></returns>
        public static bool SQLDetachDatabase(string str_DatabaseName)
        {
            try
            {
                // The database name is passed as a quote-escaped Unicode literal to sp_detach_db;
                // the result is ExecuteSQL's boolean.
                string querystr = "exec sp_detach_db N'" + QuoteLiteralPart(str_DatabaseName) + "'";

                return base_db.dbFunction.ExecuteSQL(querystr);
            }
            catch (System.Exception ex)
            {

                MessageBox.Show("未知错误" + ex.Message);

                return false;
            }

        }

        /// <summary>
        /// 连接sql数据库
        /// </summary>
        /// <param name="ServerIP"></param>
        /// <param name="LoginName"></param>
        /// <param name="LoginPass"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public static bool SQLConnect(string ServerIP, string LoginName, string LoginPass, string DBName)
        {
            // The old connection is closed before IniConnect; DbConnect1 can be null before the
            // first connect, hence the check.
            if (base_db.dbFunction.DbConnect1 != null)
            {
                base_db.dbFunction.DbConnect1.Close();
            }

            ConnectMsg connectMsg = new ConnectMsg();
            connectMsg.sServerName = ServerIP;
            connectMsg.sLoginName = LoginName;
            connectMsg.sPassword = LoginPass;
            connectMsg.sIniDataBase = DBName;

            // IniConnect receives the server, login, password and initial database in a new
            // ConnectMsg.
            bool boo_ret = base_db.dbFunction.IniConnect(connectMsg);

            if (boo_ret == false)
            {
                MessageBox.Show("链接失败" + base_db.dbFunction.sErrMsg + "改为访问access数据库");

                return false;
            }
            else
            {
                // The global connection string changes only on success, so a failed attempt leaves
                // the previous string in place.
                global_Set.ConnectString = connectMsg.getConnectString();
                return true;
            }
        }

        /// <summary>
        /// 连接sql数据库
        /// </summary>
        /// <param name="ServerIP"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public static bool SQLConnect(string ServerIP, string DBName)
        {
            // Always reports success without opening anything; SQLBACK depends only on this
            // result.
            return true;
        }

        /// <summary>
        /// 获取数据库列表
        /// </summary>
        /// <param name="connectMsg"></param>
        /// <returns></returns>
        public static DataSet SQLDatabaseList(ConnectMsg connectMsg)
        {
            try
            {

                string querystr;
                DataSet dataSet;
 
                // For these two account-based modes the list comes from the user's own rows,
                // matched by account name with quotes doubled and a null account compared as an
                // empty name; it is returned only when it has rows, otherwise the general list
                // below is used.
                if (connectMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号 || connectMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
                {
                    querystr = string.Concat("SELECT ip.品种名称, ip.品种Id, ip.品种IP  from 登录用户表名 ip  where ip.用户名 = '" + (connectMsg.str_新海账号 ?? "").Replace("'", "''") + "'");

                    dataSet = base_db.dbFunction.GetDataSet(querystr);

                    if (dataSet != null)
                    {
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            return dataSet;
                        }
                    }
                    
                }

                // The general list of database ids, names and remarks, also the fallback when the
                // account lookup finds nothing.
                querystr = "SELECT 数据库id , 数据库名称 , 备注  FROM 在线用户_数据库id ";
                dataSet = base_db.dbFunction.GetDataSet(querystr);
                return dataSet;
            }
            catch (System.Exception)
            {

            }

            // Any exception from either query is swallowed and reported as a null DataSet.
            return null;


        }

        /// <summary>
        /// 创建access数据库 不再启用该功能
        /// </summary>
        /// <param name="DBPath"></param>
        public static void CreateAccess(string DBPath)
        {
        }

        /// <summary>
        /// 使用这个功能不当会导致access数据库被意外损坏
        /// </summary>
        /// <param name="DBPath"></param>
        public static void CompactAccess(string DBPath)
        {
            // A missing source file stops the method before any temp file or COM object is
            // created.
            if (!System.IO.File.Exists(DBPath))
              throw new Exception(" 文库路径错误");
            //临时文件名
            DateTime now = DateTime.Now;
            // Date and time parts are appended without zero padding, so month 1 with day 11 and
            // month 11 with day 1 both contribute the digits 111.
            string DbTemp = now.Year.ToString();
            DbTemp = DbTemp + DateTime.Now.Month;
            DbTemp = DbTemp + DateTime.Now.Day;
            DbTemp = DbTemp + DateTime.Now.Hour;
            DbTemp = DbTemp + DateTime.Now.Minute;
            DbTemp = DbTemp + DateTime.Now.Second + ".mdba";
            // The temp file is placed in the same folder as the database being compacted.
            DbTemp = Path.Combine(Path.GetDirectoryName(DBPath), DbTemp);
            string connectOption = "" + '@' + "";
            connectOption = connectOption + "";
            string DbTempConnect = "" + DbTemp + "" + connectOption;
            string DbConnect = "" + DBPath + "" + connectOption;
            ///压缩 
            object oJro = Activator.CreateInstance( Type.GetTypeFromProgID("JRO.JetEngine"));
            object[] param = { DbConnect, DbTempConnect };
            // CompactDatabase takes the source connection string first and the destination second,
            // writing a compacted copy to the temp file while the original stays untouched.
            oJro.GetType().InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, oJro, param);
            //用压缩后的临时文件替换原文件
            File.Delete(DBPath);
            File.Move(DbTemp, DBPath);
            oJro = null;
        }

        ///<summary>
        /// 删除 acccess 数据文件
        ///</summary>
        ///<param name="DatabasePath">路径</param>
        ///<returns>true 成功 false 失败</returns>
        public static bool DeleteAccess(string DatabasePath)
        {
            try
            {
                // A missing file is turned into an exception so it follows the same
                // message-box-and-false path as a failed delete.
                if (!File.Exists(DatabasePath))
                    throw new Exception("文件路径不存在");
                File.Delete(DatabasePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("未知错误" + ex.Message);
                return false;
            }
            return true;
        }

        ///<summary>
        /// 备份 acccess 数据文件
        ///</summary>
        ///<param name="srcPath">数据库路径</param>
        ///<param name="aimPath">备份路径</param>
        ///<returns>空字符串 成功 否则为错误信息</returns>
        public static string BackupAccess(string srcPath, string aimPath)
        {
            try
            {
                if (File.Exists(srcPath))
                {
                    // Overwrite is enabled, so an existing file at aimPath is replaced by the new
                    // copy.
                    File.Copy(srcPath, aimPath, true); 
                }
                else
                {
                    throw new Exception("数据库来源路径不存在!!");
                }
            }
            catch (Exception ex)
            {
                // The error text includes the exception message; a missing source reaches here
                // through the exception thrown above.
                return "" + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 恢复 access 数据文件
        /// </summary>
        /// <param name="bakPath"></param>
        /// <param name="dbPath"></param>
        /// <returns></returns>
        public static string RecoverAccess(string bakPath, string dbPath)
        {
            try
            {

                // The backup overwrites dbPath; an IOException, for example from a locked target
                // file, is caught below and returned as text.
                if (File.Exists(bakPath))
                    File.Copy(bakPath, dbPath, true);
                else
                    throw new Exception("备份路径不存在!!");

            }
            catch (Exception ex)
            {
                return "" + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Doubles ] so the value cannot close a [...] identifier early: a]b becomes a]]b; null
        /// passes through as null.
        /// </summary>
        private static string QuoteIdentifierPart(string value)
        {
            return value == null ? value : value.Replace("]", "]]");
        }

        /// <summary>
        /// Doubles ' so the value stays inside a '...' literal: it's becomes it''s; null passes
        /// through as null.
        /// </summary>
        private static string QuoteLiteralPart(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Best effort only: exceptions are swallowed so the caller's own error return is not
        /// replaced by a second exception.
        /// </summary>
        private static void SetOnline_SQL_DB(string DBName)
        {
            try
            {
                base_db.dbFunction.ExecuteSQL("alter database [" + QuoteIdentifierPart(DBName) + "] set online");
            }
            catch (System.Exception)
            {
            }
        }


   
        #endregion
    }
}
