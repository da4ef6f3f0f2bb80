/*
 * Decides whether this client may log in by comparing a licensed session count with the live SQL
 * Server sessions. IsAllow_Login_服务器登录验证 runs the steps in order. It fetches an encrypted string
 * and an optional server error from a stored procedure. It decrypts that string with
 * str_program_name as the key and checks its embedded time against database time. It then counts
 * rows in master..sysprocesses whose program_name is str_program_name. An empty return allows the
 * login, and any other text is the refusal message.
 */
using System;
using Frame.Database;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using System.Management;
using System.Net.Sockets;

namespace Frame
{
    ///<summary>
    /// 服务器验证连接数限制函数
    ///</summary>
    public class ServerRegCheck
    {
        /// <summary>
        /// Serves both as the decryption key and as the program_name filter for counting sessions.
        /// </summary>
        private static string str_program_name = "YOUR_PROGRAM_NAME";
        /// <summary>
        /// 返回空字符串表示允许登录，否则返回错误信息
        /// </summary>
        /// <returns></returns>
        public static string IsAllow_Login_服务器登录验证()
        {
            string 验证字符串 = "";
            string 错误前缀 = "本机ip非法202！";
            try
            {
                string str_DbName = "";
                string err_服务端异常信息 = "";
                int intCount = 0;
                #region 取得远程服务器的验证字符串
                验证字符串 = get_验证字符串(ref str_DbName, ref err_服务端异常信息);
                if (err_服务端异常信息.Trim() != "")
                {
                    return 错误前缀 + err_服务端异常信息;
                }
                #endregion
                #region 测试是否能解密
                // The helper signals a null dataset with this prefix rather than with an
                // exception.
                if (验证字符串.StartsWith("AAAAErr"))
                {
                    return 错误前缀 + 验证字符串;
                }
                // On success this holds the permitted count as text, taken from the fourth '|'
                // field of the decrypted string.
                string err授权码不正常信息 = test_测试加密_返回允许数量(验证字符串);
                if (err授权码不正常信息.StartsWith("AAAAErr")) return 错误前缀 + err授权码不正常信息;
                #endregion
                #region 取得实时在线数量
                intCount = get_NowCount(str_DbName);
                #endregion
                #region 取得允许授权数量并判断
                int NowCount = DataType.strToInt(err授权码不正常信息);
                if (NowCount < 1)
                {
                    return "本机IP非法201！";
                }
                // Equality passes: with a licence of 5, five sessions are allowed and six are
                // refused.
                if (intCount > NowCount)
                {
                    return "本机IP非法200！" + err授权码不正常信息;
                }
                #endregion
                return "";
            }
            catch (Exception e)
            {
                // Exceptions from the helpers also end here, including the one get_NowCount
                // throws.
                return 错误前缀 + e.Message + " 下次间隔30分钟";
            }

        }

        #region 取得远程服务器的验证字符串

        /// <summary>
        /// Reads Rows[0] directly, so an empty result throws and the caller's catch handles it.
        /// When the first row has a 数据库名, rows are narrowed to the configured database, and
        /// str_DbName is set only if one matches.
        /// </summary>
        private static string get_验证字符串(ref string str_DbName, ref string err_服务端异常信息)
        {
            string sql = "exec 租用服务器验证IP否;";
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            if (ds == null)
            {
                return "AAAAErr连接不可用";
            }
            DataTable dt = null;
            object 数据库名 = ds.Tables[0].Rows[0]["数据库名"];
            if (数据库名 != null && DataType.string_from_obj(数据库名) != "")
            {
                DataView dv = new DataView(ds.Tables[0]);
                dv.RowFilter = "数据库名='" + global_Set.sIniDataBase + "'";
                if (dv.Count > 0)
                {
                    str_DbName = global_Set.sIniDataBase;
                }
                dt = dv.ToTable();
            }
            else
            {
                dt = ds.Tables[0];
            }
            err_服务端异常信息 = DataType.string_from_obj(dt.Rows[0]["错误信息"]);
            // Only the text after the first '|' counts as a server error. For example, "x|已停用"
            // gives "已停用", and text without '|' is discarded.
            if (err_服务端异常信息.Contains("|"))
            {
                err_服务端异常信息 = err_服务端异常信息.Split('|')[1];
            }
            else
            {
                err_服务端异常信息 = "";
            }
            return DataType.string_from_obj(dt.Rows[0]["验证字符串"]);
        }
        #endregion

        #region 返回允许授权数量

        /// <summary>
        /// Expects at least four '|' fields: field 1 a timestamp, field 2 equal to
        /// get_str_dBtime(), and field 3 the count returned. Field 0 is not read.
        /// </summary>
        private static string test_测试加密_返回允许数量(object str_mm)
        {
            SymmetryCrypt crypt = new SymmetryCrypt(str_program_name);
            str_mm = crypt.DecryptString((string)str_mm);//解密。
            if (((string)str_mm).Split('|').Length < 4)
            {
                return "AAAAErr解密出错";
            }
            string str1 = ((string)str_mm).Split('|')[1];
            string str2 = ((string)str_mm).Split('|')[2];
            string str3 = ((string)str_mm).Split('|')[3];
            DateTime now = Frame.Database.base_db.dbFunction.GetDateTimeValue("select get_dBtime()");
            DateTime data = DataType.ToDateTime(str1);
            // Accepts timestamps within 31 minutes either side of database time. With the database
            // at 10:00, 09:28 fails and 09:30 passes.
            if ((data.AddMinutes(31) < now) || (data.AddMinutes(-31) > now))
            {
                return "AAAAErr传输被截获，请检查网络！";
            }
            string s = Frame.Database.base_db.dbFunction.GetStringValue("select get_str_dBtime()");
            if (s != str2)
            {
                return "AAAAErr请检查本地时间是否与数据库时间一致！";
            }
            return str3;
        }

        #endregion

        #region 取得库中实时在线数量

        private static int get_NowCount(object str_DbName1)
        {
            string sql = "SELECT COUNT(*) AS 在线数量 FROM master..sysprocesses WHERE program_name=N'" + str_program_name + "'";
            DataSet ds = null;
            // An empty name leaves the filter off, so sessions in every database are counted.
            if ((string)str_DbName1 != "")
            {
                if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
                {
                    string likeName = return_LikeNameBy_租用服务器验证实时在线人数(str_DbName1);
                    // Prefix match, with single quotes doubled so the name stays inside the
                    // literal.
                    sql = sql + " AND DB_NAME(dbid) LIKE N'" + likeName.Replace("'", "''") + "%'";
                }
                else
                {
                    sql = sql + " AND DB_NAME(dbid)=N'" + ((string)str_DbName1).Replace("'", "''") + "'";
                }
            }
            ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            if (ds == null || ds.Tables[0].Rows.Count < 1)
            {
                throw new Exception("监测数据库出错了！");
            }
            return DataType.int_from_obj(ds.Tables[0].Rows[0]["在线数量"]);
        }

        #endregion

        /// <summary>
        /// Drops the last two characters when the second-last is "0" and the last is a digit from 1
        /// to 9. For example, "shop03" becomes "shop", while "shop10" and "shop00" are unchanged.
        /// </summary>
        private static string  return_LikeNameBy_租用服务器验证实时在线人数(Object dbName)
        {
            string str = ((string)dbName).Substring(((string)dbName).Length-1, 1);
            string str2 = ((string)dbName).Substring(((string)dbName).Length-2, 1);
            int num = 0;
            if (str2 == "0")
            {
                if (int.TryParse(str, out num) && (num > 0))
                {
                    dbName  = ((string)dbName).Substring(0, ((string)dbName).Length-2);
                }
            }
            return (string)dbName;
        }
    }
}
