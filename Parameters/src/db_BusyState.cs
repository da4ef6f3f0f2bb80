/*
 * Reads and writes rows of the 访问库_忙状态 table, where each row holds a 本机号, a 功能 and an 打开票ID.
 * Insert and both Update overloads build their statements through SqlBuilder from an o_BusyState.
 * Delete, SelectByID, SelectByCond, Clear_AllBusyPiao and get_忙状态票列表 build their SQL by joining
 * strings. Each method passes its finished statement to dbFunction and returns its bool for writes
 * or its DataSet for reads. SqlNumber and SqlText reshape key values before they are spliced into
 * the literal SQL.
 */
using System;
using System.Data;
using Frame.Database;
using Frame;

namespace Parameters
{
    public class db_BusyState : base_db
    {
        #region 函数


        public db_BusyState()
        {
        }
        /// <summary>
        /// 添加一个新的忙状态信息
        /// </summary>
        /// <param name="obj1">忙状态信息</param>
        /// <returns></returns>
        public bool Insert(o_BusyState obj1)
        {
            // The new row takes all three column values from obj1, including its 打开票ID as it
            // stands.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("访问库_忙状态");
            sb.AddField("本机号", obj1.本机号);
            sb.AddField("功能", obj1.功能);
            sb.AddField("打开票ID", obj1.打开票ID);
            string str_sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(str_sql);
        }


        /// <summary>
        /// 按本机号和功能更新一个忙状态信息
        /// </summary>
        /// <param name="obj1">忙状态信息</param>
        /// <returns></returns>
        public bool Update(o_BusyState obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("访问库_忙状态");
            sb.AddField("本机号", obj1.本机号);
            sb.AddField("功能", obj1.功能);
            sb.AddField("打开票ID", obj1.打开票ID);
            // The key columns are also in the SET list, so they are rewritten with the same values
            // they are filtered on, and in effect only 打开票ID changes.
            sb.SetUpdateWhere("本机号", obj1.本机号);
            sb.SetUpdateWhere("功能", obj1.功能);
            string str_sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 按本机号和功能更新忙状态信息中指定的字段
        /// </summary>
        /// <param name="obj1">忙状态信息</param>
        /// <param name="fieldList">以逗号分隔的字段列表</param>
        /// <returns></returns>
        public bool Update(o_BusyState obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("访问库_忙状态");
            // Names are split on commas and trimmed, so "功能, 打开票ID" yields two fields, and a
            // trailing comma passes an empty name on.
            string[] fld = fieldList.Split(',');
            for (int i = 0; i < fld.Length; i++)
            {
                object obj = Frame.CommonX.ReturnPropertyResult(obj1, fld[i].Trim());
                // If SqlBuilder rejects any field, the method returns false before ExecuteSQL, so
                // no partial update runs.
                if (!sb.AddField(fld[i].Trim(), obj))
                    return false;
            }
            // The filter always uses obj1's 本机号 and 功能, whether or not fieldList names them.
            sb.SetUpdateWhere("本机号", obj1.本机号);
            sb.SetUpdateWhere("功能", obj1.功能);
            string str_sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 根据输入条件删除满足条件的
        /// </summary>
        /// <param name="str_本机号"></param>
        /// <param name="str_功能"></param>
        /// <returns></returns>
        public bool Delete(string str_本机号, string str_功能)
        {
            string str_sql = string.Empty;
            string[] cond = new string[6];
            cond[0] = "delete from 访问库_忙状态";
            cond[1] = " where 本机号= ";
            // 本机号 is spliced in unquoted: "12" stays 12, while non-numeric or null text becomes
            // NULL, giving "本机号= NULL".
            cond[2] = SqlNumber(str_本机号);
            cond[3] = " and 功能= '";
            // Quotes are doubled, so a 功能 of a'b becomes 功能= 'a''b' and stays inside its literal.
            cond[4] = SqlText(str_功能);
            cond[5] = "'";
            str_sql = string.Concat(cond);
            return dbFunction.ExecuteSQL(str_sql);
        }


        /// <summary>
        /// 获取全部忙状态信息
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string str_sql = string.Empty;
            str_sql = "select * from 访问库_忙状态";
            return dbFunction.GetDataSet(str_sql);
        }


        /// <summary>
        /// 按ID查询
        /// </summary>
        /// <param name="str_本机号"></param>
        /// <param name="str_功能"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_本机号, string str_功能)
        {
            string str_sql = string.Empty;
            string[] cond = new string[6];
            cond[0] = "select * from 访问库_忙状态";
            cond[1] = " where 本机号= ";
            // The key is shaped the same way as in Delete, so the query targets one 本机号 and 功能
            // pair.
            cond[2] = SqlNumber(str_本机号);
            cond[3] = " and 功能= '";
            cond[4] = SqlText(str_功能);
            cond[5] = "'";

            str_sql = string.Concat(cond);

            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            string str_sql = string.Empty;

            // cond is appended directly after "where" with no separator, so it must start with a
            // space, as in " 功能='x'".
            str_sql = "select * from 访问库_忙状态" + " where" + cond;
            return dbFunction.GetDataSet(str_sql);
        }


        /// <summary>
        /// 清理当前机器号上对此功能的所有占用
        /// </summary>
        /// <returns></returns>
        public bool Clear_AllBusyPiao()
        {
            string str_sql = "delete from 访问库_忙状态";
            // Deletes every row for this machine's number, whatever its 功能.
            str_sql += " where 本机号=" + Frame.global_Set.ComputerNum.ToString();
            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 获取忙状态票列表
        /// </summary>
        /// <returns></returns>
        public DataSet get_忙状态票列表()
        {
            // Runs the same query as SelectAll.
            string str_sql = "select * from 访问库_忙状态";

            return dbFunction.GetDataSet(str_sql);
        }

        private static string SqlNumber(string value)
        {
            int n;
            // TryParse accepts a sign and surrounding whitespace, and n is written back in plain
            // form, so " +07" becomes 7.
            return int.TryParse(value, out n) ? n.ToString() : "NULL";
        }

        private static string SqlText(string value)
        {
            // A null is returned unchanged, and string.Concat treats it as empty, so the condition
            // becomes 功能= ''.
            return value == null ? value : value.Replace("'", "''");
        }
        #endregion
    }
}
