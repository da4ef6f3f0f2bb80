/*
 * Parameterised SQL helpers on the shared base_db.dbFunction connection. GetDataSet and ExecuteSQL
 * both build their command with MakeCommand, which binds each value to @p0, @p1 and so on by
 * position. Both open the connection, run the command and close it again in finally. Inside a
 * transaction they rethrow errors; outside one they record the message in sErrMsg and return null
 * or false. Get新编号 builds on GetDataSet to number a new node in a classification tree.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Runs SQL whose values are passed as parameters (@p0, @p1 ... in the order given), through the
    /// connection's own command type as db_Picture does (dbFunction.iMakeCommand on DbConnect1).
    /// </summary>
    public static class ParamSql
    {
        /// <summary>Turns a bare condition into " where cond"; an empty one selects every row.</summary>
        public static string WhereCond(string cond)
        {
            if (cond == null || cond.Trim() == "") return "";
            return " where " + cond;
        }

        private static IDbCommand MakeCommand(DBConnect db, string sql, object[] values)
        {
            // The command is bound to the current connection and transaction, so inside a
            // transaction it joins that transaction's work.
            IDbCommand cmd = db.iMakeCommand();
            cmd.Connection = db.DbConnect1;
            cmd.Transaction = db.DbTransaction1;
            // The SQL text goes through SqlConvert.SqlLite_合计转换 before it runs, and that applies
            // to both helpers.
            cmd.CommandText = SqlConvert.SqlLite_合计转换(sql);
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                // A null argument is sent as DBNull.Value, so it reaches the database as SQL NULL.
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public static DataSet GetDataSet(string sql, params object[] values)
        {
            DBConnect db = base_db.dbFunction;
            try
            {
                // If the connection cannot be opened, null is returned; nothing is thrown.
                if (!db.IniConnect(db.conMsg)) return null;
                IDbDataAdapter da = db.iMakeAdapter();
                da.SelectCommand = MakeCommand(db, sql, values);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                db.sErrMsg = ex.Message;
                // Inside a transaction the exception is rethrown so the caller can roll back;
                // otherwise callers read db.sErrMsg.
                if (db._isDoing_事务) throw;
                return null;
            }
            finally
            {
                db.CloseConnect();
            }
        }

        public static bool ExecuteSQL(string sql, params object[] values)
        {
            DBConnect db = base_db.dbFunction;
            try
            {
                if (!db.IniConnect(db.conMsg)) return false;
                int n = MakeCommand(db, sql, values).ExecuteNonQuery();
                // A statement that matches no rows still returns true; isModiZero is what tells
                // the caller this happened.
                db.isModiZero = n < 1;
                return true;
            }
            catch (Exception ex)
            {
                db.sErrMsg = ex.Message;
                if (db._isDoing_事务) throw;
                return false;
            }
            finally
            {
                db.CloseConnect();
            }
        }

        /// <summary>
        /// 分类树的新编号: 上级编号后接 5 位; 同级还没有分类时为 上级编号+"10000", 否则为同级最大编号加 1.
        /// </summary>
        public static string Get新编号(string str_表名, int int_上级ID, string str_上级编号)
        {
            DataSet ds = GetDataSet("select max(分类编号) from " + str_表名 + " where 上级ID=@p0", int_上级ID);
            // max() yields one row whose value is NULL when the parent has no children, and that
            // NULL becomes "".
            string str_最大 = (ds == null || ds.Tables[0].Rows.Count == 0) ? "" : ds.Tables[0].Rows[0][0].ToString();
            if (str_最大.Length <= str_上级编号.Length) return str_上级编号 + "10000";
            // With parent "10001" and current max "1000110003", the tail "10003" plus 1 gives
            // "1000110004".
            return str_上级编号 + (long.Parse(str_最大.Substring(str_上级编号.Length)) + 1).ToString();
        }
    }
}
