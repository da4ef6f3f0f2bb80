/*
 * Per-machine login state in table ComputerLogin is stored and fetched here, keyed by 本机号. Fill
 * supplies the online flag, login and logout times and machine number for both inserts and full
 * updates. The field-list Update writes only the named properties. Lookups and deletes by ID pass
 * the key as parameter @p0. SelectByCond appends its condition to the select text.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 ComputerLogin 的数据层 (系统-本机登录)</summary>
    public class db_ComputerLogin : base_db
    {
        /// <summary>
        /// 本机号 is not filled. It is used only in the WHERE clause of both updates and is never
        /// written.
        /// </summary>
        private SqlBuilder Fill(o_ComputerLogin obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("ComputerLogin");
            sb.AddField("是否上线", obj1.是否上线);
            sb.AddField("登录时间", obj1.登录时间);
            sb.AddField("退出时间", obj1.退出时间);
            sb.AddField("机器编号", obj1.机器编号);
            return sb;
        }

        public bool Insert(o_ComputerLogin obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_ComputerLogin obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_ComputerLogin obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("本机号", obj1.本机号);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_ComputerLogin obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("ComputerLogin");
            foreach (string f in fieldList.Split(','))
            {
                // Names are trimmed, so "是否上线, 退出时间" writes just those two columns. The first
                // rejected name makes the method return false without executing anything.
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("本机号", obj1.本机号);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_本机号)
        {
            // The key is passed as the string parameter @p0, not spliced into the text.
            return ParamSql.ExecuteSQL("delete from ComputerLogin where 本机号=@p0", str_本机号);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from ComputerLogin");
        }

        public DataSet SelectByID(string str_本机号)
        {
            return ParamSql.GetDataSet("select * from ComputerLogin where 本机号=@p0", str_本机号);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from ComputerLogin" + ParamSql.WhereCond(cond));
        }
    }
}
