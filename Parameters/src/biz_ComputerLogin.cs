/*
 * Records each machine's login state in the ComputerLogin table, keyed by its serial number
 * (机器编号), and publishes the assigned 本机号 through Frame.global_Set.ComputerNum. ComputerLogin and
 * ComputerLogout look up the row by serial and then update it or insert a new one. ComputerLogin
 * returns "" on success and a message string otherwise. Check_非本机的登录 reads the global ComputerNum,
 * so it relies on a successful ComputerLogin having run first. The static data wrappers each
 * create a fresh db_ComputerLogin and map the returned DataSet through os_ComputerLogin.Mapping,
 * giving null when mapping fails.
 */
using System;
using System.Data;
using Frame;
namespace Parameters
{
    /// <summary>
    /// 业务逻辑类（当操作有数据库的时候，在此处添加文件操作代码）
    /// </summary>
    public class biz_ComputerLogin
    {
        /// <summary>
        /// 计算机登录
        /// </summary>
        /// <param name="str_本机序列号"></param>
        public static string ComputerLogin(string str_本机序列号)
        {
            o_ComputerLogin obj1;
            string str;

            // The serial is quote-escaped before it goes into the condition text. A null result,
            // from a failed mapping, sends control to the else branch as an unknown machine.
            obj1 = Query_oByCond("机器编号='" + EscapeSqlValue(str_本机序列号) + "'");

            if (obj1 != null)
            {
                // When the stored row already says online, MySystem.Is_软件进程已启动 is consulted, and
                // any non-empty string it returns becomes the login result, so nothing is written.
                if (obj1.是否上线 == 1)
                {
                    str = MySystem.Is_软件进程已启动();
                    if (str != "")
                    {
                        return str;
                    }
                }
                // Numbers of 213 and above are rejected before any write: 本机号 213 returns
                // "本机号超出范围：213|", while 212 continues to the update.
                if (obj1.本机号 >= 213)
                {
                    return "本机号超出范围：" + obj1.本机号.ToString() + "|";
                }
                // Marks the row online, stamps the login time and resets 退出时间 to
                // DateTime.MinValue. The full-object Modify then writes every field.
                obj1.是否上线 = 1;
                obj1.登录时间 = System.DateTime.Now;
                obj1.退出时间 = System.DateTime.MinValue;
                obj1.机器编号 = str_本机序列号;
                if (Modify(obj1) == false)
                {
                    return "修改记录错误";
                }
                // The global number is set only after the database write succeeds. Later calls
                // such as Check_非本机的登录 read it.
                Frame.global_Set.ComputerNum = obj1.本机号;
                return "";
            }
            else
            {
                // The new object never sets 本机号, so after Add the row must be read back by serial
                // to learn the number it was given.
                obj1 = new o_ComputerLogin();
                obj1.登录时间 = System.DateTime.Now;
                obj1.是否上线 = 1;
                obj1.退出时间 = System.DateTime.MinValue;
                obj1.机器编号 = str_本机序列号;
                if (Add(obj1) == false)
                {
                    return "增加记录错误";
                }
                // If this read-back finds nothing, login fails with a message and ComputerNum
                // keeps its previous value.
                obj1 = Query_oByCond("机器编号='" + EscapeSqlValue(str_本机序列号) + "'");
                if (obj1 == null)
                {
                    return "查询记录错误";
                }
                Frame.global_Set.ComputerNum = obj1.本机号;
                return "";
            }
        }
        /// <summary>
         /// 计算机退出
         /// </summary>
         /// <param name="str_本机序列号"></param>
        public static bool ComputerLogout(string str_本机序列号)
        {
            o_ComputerLogin obj1;

            // Logout writes only 是否上线 and 退出时间 through the field-list Modify, so the stored 登录时间
            // is kept.
            obj1 = Query_oByCond("机器编号='" + EscapeSqlValue(str_本机序列号) + "'");
            if (obj1 != null)
            {
                obj1.是否上线 = 0;
                obj1.退出时间 = System.DateTime.Now;
                return Modify(obj1, "是否上线,退出时间");
            }
            // An unknown serial still gets an offline row, with 登录时间 set to DateTime.MinValue.
            obj1 = new o_ComputerLogin();
            obj1.登录时间 = System.DateTime.MinValue;
            obj1.是否上线 = 0;
            obj1.退出时间 = System.DateTime.Now;
            obj1.机器编号 = str_本机序列号;
            return Add(obj1);
        }
        /// <summary>
        /// 登录检测
        /// </summary>
        public static bool Check_非本机的登录()
        {
            os_ComputerLogin objs;

            // Matches rows on the current global ComputerNum. It returns true when mapping fails
            // or no row matches, and false as soon as any row exists.
            objs = Query_osByCond("本机号='" + Frame.global_Set.ComputerNum.ToString() + "'");
            if (objs == null)
            {
                return true;
            }
            if (objs.objs.Length <= 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 转义条件中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Null passes through unchanged; otherwise each single quote is doubled, so a'b
            // becomes a''b.
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }
        #region PowerDesign自动生成
        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_ComputerLogin()
        {
        }
        //----------------------INSERT---------------------------------+
        /// <summary>
        /// 老系统函数名称：bInsert
        /// 新系统函数名称：Add
        /// 参数与前系统区别：
        /// 参数与前系统相同 准备类名、oj取消带.bo
        /// 函数与前系统区别：
        /// 相同函数
        /// </summary>
        public static bool Add(o_ComputerLogin obj1)
        {
            // Every wrapper builds its own db_ComputerLogin per call, so no connection object is
            // shared between calls.
            db_ComputerLogin db1 = new db_ComputerLogin();
            return db1.Insert(obj1);
        }
        //----------------------UPDATE---------------------------------+
        /// <summary>
        /// 老系统函数名称：bUpdate
        /// 新系统函数名称：Modify
        /// 参数与前系统区别：
        /// 参数与前系统相同 准备类名、oj取消带.bo
        /// 函数与前系统区别：
        /// 相同函数
        /// </summary>
        public static bool Modify(o_ComputerLogin obj1)
        {
            db_ComputerLogin db1 = new db_ComputerLogin();
            return db1.Update(obj1);
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="obj1">值</param>
        /// <param name="fieldList">字段名</param>
        public static bool Modify(o_ComputerLogin obj1, string fieldList)
        {
            // fieldList is a comma-separated list of column names, as in "是否上线,退出时间", limiting
            // which columns the update writes.
            db_ComputerLogin db1 = new db_ComputerLogin();
            return db1.Update(obj1, fieldList);
        }
        //----------------------DELETE---------------------------------+
        /// <summary>
        /// 老系统函数名称：bDelete
        /// 新系统函数名称：Delete
        /// 参数与前系统区别：
        /// 参数与前系统相同 准备类名、oj取消带.bo
        /// 函数与前系统区别：
        /// 相同函数
        /// </summary>
        public static bool Delete(string str_本机号)
        {
            db_ComputerLogin db1 = new db_ComputerLogin();
            return db1.Delete(str_本机号);
        }

        //----------------------QUERY_ALL-------------SELECT_ALL-------+
        /// <summary>
        /// 老系统函数名称：vSelect_All
        /// 新系统函数名称：QueryAll
        /// 参数与前系统区别：
        /// 参数与前系统相同 准备类名、oj取消带.bo、通过类名包含的数据
        /// 函数与前系统区别：
        /// 相同函数
        /// </summary>
        public static os_ComputerLogin QueryAll()
        {
            db_ComputerLogin db1;
            System.Data.DataSet ds1;
            os_ComputerLogin obj1;
            bool ok;

            db1 = new db_ComputerLogin();
            ds1 = db1.SelectAll();
            obj1 = new os_ComputerLogin();
            // A failed Mapping turns the whole query result into null, which callers must check.
            ok = obj1.Mapping(ds1);
            if (ok == false) { return null; }
            return obj1;
        }
        //----------------------QUERY_ObyID------------SELECT_ID---------+
        /// <summary>
        /// 老系统函数名称：vSelect_ID
        /// 新系统函数名称：QueryByID
        /// 参数与前系统区别：
        /// 参数与前系统相同 准备类名、oj取消带.bo,通过包含类名的数据包
        /// 函数与前系统区别：
        /// 相同函数
        /// </summary>
        public static o_ComputerLogin Query_oByID(string str_本机号)
        {
            db_ComputerLogin db1;
            System.Data.DataSet ds1;
            os_ComputerLogin obj1;
            bool ok;

            db1 = new db_ComputerLogin();
            ds1 = db1.SelectByID(str_本机号);
            obj1 = new os_ComputerLogin();
            ok = obj1.Mapping(ds1);
            if (ok == false) { return null; }
            // Returns only the first mapped object.
            return obj1.objs[0];
        }
        //----------------------QUERY_ObyCond----SELECT_BY----------------+
        /// <summary>
        /// 老系统函数名称：vSelect_By
        /// 新系统函数名称：QueryByCond
        /// 参数与前系统区别：
        /// 参数与前系统相同 准备类名、oj取消带.bo，数据包含类名
        /// 函数与前系统区别：
        /// 相同函数
        /// </summary>
        public static o_ComputerLogin Query_oByCond(string cond)
        {
            db_ComputerLogin db1;
            System.Data.DataSet ds1;
            os_ComputerLogin obj1;
            bool ok;

            db1 = new db_ComputerLogin();
            // cond is inserted as raw condition text, so callers escape values themselves, as
            // ComputerLogin does with EscapeSqlValue.
            ds1 = db1.SelectByCond(cond);
            obj1 = new os_ComputerLogin();
            ok = obj1.Mapping(ds1);
            if (ok == false) { return null; }
            // When several rows match, only the first is returned.
            return obj1.objs[0];
        }
        //----------------------QUERY_osbycond----SELECT_cond----------+
        /// <summary>
        /// 老系统函数名称：vSelect_cond
        /// 新系统函数名称：QueryByCond
        /// 参数与前系统区别：
        /// 参数与前系统相同 准备类名、oj取消带.bo，数据包含类名
        /// 函数与前系统区别：
        /// 相同函数
        /// </summary>
        public static os_ComputerLogin Query_osByCond(string cond)
        {
            db_ComputerLogin db1;
            System.Data.DataSet ds1;
            os_ComputerLogin obj1;
            bool ok;

            db1 = new db_ComputerLogin();
            ds1 = db1.SelectByCond(cond);
            obj1 = new os_ComputerLogin();
            ok = obj1.Mapping(ds1);
            if (ok == false) { return null; }
            // Unlike Query_oByCond, this returns the whole mapped set, so callers can inspect
            // objs.Length.
            return obj1;
        }
        #endregion
    }
}
