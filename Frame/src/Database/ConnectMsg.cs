/*
 * Holds the settings for one database connection and turns them into a connection string.
 * Read_XML_File fills the fields from global_Set, and getConnectString then builds either a
 * local-file string (SQLite or Access) or a SQL Server string. For the local-file case,
 * getConnectString reads global_Set rather than the fields. It calls IsAccessExists, which may
 * switch global_Set.sIniDataBase to the fallback database name, and then overwrites sServerName
 * and sIniDataBase. Copy creates a separate instance with the same ten field values.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;

namespace Frame.Database
{
    /// <summary>
    /// 数据库连接类
    /// </summary>
    public class ConnectMsg
    {
        /// <summary>
        /// 数据库登录名
        /// </summary>
        public string sLoginName;

        /// <summary>
        /// 数据库登录密码
        /// </summary>
        public string sPassword;

        /// <summary>
        /// 服务器名称
        /// </summary>
        public string sServerName;

        /// <summary>
        /// 单机数据源
        /// </summary>
        public string sIniDataBase;

        /// <summary>
        /// IP地址获取方式
        /// </summary>
        public Type_IP获取方式 type_IP获取方式;

        /// <summary>
        /// 新医保账号
        /// </summary>
        public string str_新海账号;

        /// <summary>
        /// 新医保密码
        /// </summary>
        public string str_新海密码;

        /// <summary>
        /// 连接SQL数据库的方式
        /// </summary>
        public string str_实例名或端口号;

        /// <summary>
        /// 新海通道端口号
        /// </summary>
        public int int_新海通道_端口号;

        /// <summary>
        /// 连接数据库超时时间设置
        /// </summary>
        public int int_连接数据库超时_秒;

        /// <summary>
        /// 初始化
        /// </summary>
        public ConnectMsg()
        {
            // Defaults: a timeout of 0 means getConnectString adds no Connect Timeout clause, and
            // the IP method starts as lookup by host name.
            str_新海账号 = "";
            str_新海密码 = "";
            str_实例名或端口号 = "";
            int_新海通道_端口号 = 0;
            int_连接数据库超时_秒 = 0;
            sLoginName = "";
            sPassword = "";
            sServerName = "";
            sIniDataBase = "";
            type_IP获取方式 = Type_IP获取方式.通过主机名称;
        }

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <returns></returns>
        public string getConnectString()
        {
            String sConnectString;
            string str_Path, str_File, str_Password;

            str_Path = global_Set.AppStartPath + @"DataBase\";
            sConnectString = "";

            if (global_Set.isAccessDatabase)
            {
                // The Access database password is assembled from literal pieces; only the Jet
                // connection string below uses it.
                str_Password = "PASSWORD_PART1" + '@' + "PASSWORD_PART2";
                str_Password = str_Password + "PASSWORD_PART3";

                // If neither the configured file nor the fallback file exists, the caller gets an
                // empty string.
                if (!IsAccessExists())
                    return sConnectString;

                // This must run after IsAccessExists, which may have renamed
                // global_Set.sIniDataBase. For example, if Clinic.db is missing but HIS.db exists,
                // this resolves to DataBase\HIS.db.
                str_File = str_Path + global_Set.sIniDataBase + ".db";

                if (global_Set.str_单机数据库类型 == "SQLite")
                {
                    // SQLite opens the file itself, past the runtime's path mapping, so the path
                    // takes the system's separator.
                    sConnectString = @"Data Source=" + str_File.Replace('\\', Path.DirectorySeparatorChar);
                }

                // If the local type is neither "SQLite" nor "Access", the string stays empty, but
                // the two fields below are still overwritten.
                if (global_Set.str_单机数据库类型 == "Access")
                {
                    sConnectString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                     "Data Source=" + str_File + ";" +
                                     "Jet OLEDB:Database Password=" + str_Password;
                }

                // In local mode there is no server, and sIniDataBase then holds the full file path
                // rather than a database name.
                this.sServerName = "";
                this.sIniDataBase = str_File;
            }
            else
            {
                // Server and instance/port are joined with nothing between them, so str_实例名或端口号
                // must carry its own separator. For example, "db01" plus "\SQLEXPRESS" gives
                // Server=db01\SQLEXPRESS, and plus ",1433" gives a port.
                sConnectString = "pwd=" + this.sPassword + ";" +
                                 "uid=" + this.sLoginName + ";" +
                                 "Server=" + this.sServerName + str_实例名或端口号 + ";" +
                                 "database=" + this.sIniDataBase + ";";

                // With a timeout of 30, this appends "Connect Timeout=30;". Zero or negative
                // values leave the provider default.
                if (int_连接数据库超时_秒 > 0)
                {
                    sConnectString = sConnectString + "Connect Timeout=" + int_连接数据库超时_秒 + ";";
                }
            }

            return sConnectString;
        }

        /// <summary>
        /// 检查数据源是否存在
        /// </summary>
        /// <returns></returns>
        bool IsAccessExists()
        {
            string str_Path, str_File;

            str_Path = global_Set.AppStartPath + @"DataBase\";

            str_File = str_Path + global_Set.sIniDataBase + ".db";

            if (File.Exists(str_File))
                return true;

            // Fallback: if the configured file is absent, HIS.db is accepted and the global
            // database name is changed to match.
            str_File = str_Path + "HIS.db";
            if (File.Exists(str_File))
            {
                global_Set.sIniDataBase = @"HIS";
                return true;
            }

            return false;
        }

        /// <summary>
        /// 从全局设置中读取连接信息
        /// </summary>
        /// <returns></returns>
        public bool Read_XML_File()
        {
            // The timeout is not read here, so int_连接数据库超时_秒 keeps whatever value it already had.
            sLoginName = global_Set.sLoginName;
            sPassword = global_Set.sPassword;
            sServerName = global_Set.sServerName;
            sIniDataBase = global_Set.sIniDataBase;
            str_新海账号 = global_Set.str_新海账号;
            str_新海密码 = global_Set.str_新海密码;
            str_实例名或端口号 = global_Set.str_实例名或端口号;
            int_新海通道_端口号 = global_Set.int_新海通道_端口号;

            // If the text does not parse as a Type_IP获取方式 value, the previous IP method is kept.
            // The method returns true in every case.
            try
            {
                type_IP获取方式 = (Type_IP获取方式)biz_Enum.GetType(typeof(Type_IP获取方式), global_Set.str_IP获取方式);
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// 拷贝数据库连接类
        /// </summary>
        /// <param name="conMsg"></param>
        /// <returns></returns>
        public ConnectMsg Copy(ConnectMsg conMsg)
        {
            // The result depends only on conMsg, not on this instance. All ten fields are copied
            // into a new object.
            ConnectMsg myMsg = new ConnectMsg();
            myMsg.sServerName = conMsg.sServerName;
            myMsg.sLoginName = conMsg.sLoginName;
            myMsg.sIniDataBase = conMsg.sIniDataBase;
            myMsg.int_新海通道_端口号 = conMsg.int_新海通道_端口号;
            myMsg.sPassword = conMsg.sPassword;
            myMsg.str_实例名或端口号 = conMsg.str_实例名或端口号;
            myMsg.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;
            myMsg.str_新海账号 = conMsg.str_新海账号;
            myMsg.type_IP获取方式 = conMsg.type_IP获取方式;
            myMsg.str_新海密码 = conMsg.str_新海密码;
            return myMsg;
        }
    }
}
