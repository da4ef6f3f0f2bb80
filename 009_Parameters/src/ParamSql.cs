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
    internal static class ParamSql
    {
        /// <summary>Turns a bare condition into " where cond"; an empty one selects every row.</summary>
        public static string WhereCond(string cond)
        {
            if (cond == null || cond.Trim() == "") return "";
            return " where " + cond;
        }

        private static IDbCommand MakeCommand(DBConnect db, string sql, object[] values)
        {
            IDbCommand cmd = db.iMakeCommand();
            cmd.Connection = db.DbConnect1;
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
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
    }
}
