/*
 * Reads and writes settings in a SYSSET table, where each setting is keyed by a group and a name
 * and holds a text value (sValue) or a decimal value (dValue). Settings can be read two ways: load
 * the whole table once with selectAll and query it in memory through the overloads that take a
 * DataTable, or query the database for each setting. The save methods read the current value
 * first, then write only when it differs, and insert a row when none exists. Failures are
 * swallowed and turned into null, false or the supplied default.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using System.Data;
using System.Data.SqlClient;

using Frame.Database;

namespace Frame
{
    public class IniSetting
    {
        public IniSetting()
        {
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted literal in both the SQL
        /// text and the DataTable.Select filters below, for example it's becomes it''s. Null stays
        /// null, which concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the first table of the result, or null when the query fails or yields no DataSet
        /// or no tables, so callers must check for null before passing it on.
        /// </summary>
        public static DataTable selectAll()
        {
            DataSet ds;
            DataTable dtable;

            try
            {
                String strSql = "SELECT * FROM SYSSET";
                ds = base_db.dbFunction.GetDataSet(strSql);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtable = ds.Tables[0];
                    }
                    else
                    {
                        dtable = null;
                    }
                }
                else
                {
                    dtable = null;
                }

            }
            catch (Exception ex)
            {
                dtable = null;
            }

            return dtable;
        }

        /// <summary>
        /// Filters the in-memory table from selectAll, so it makes no database round trip. dt must
        /// not be null, because Select is called outside any try block. Only the first matching
        /// row's sValue is used.
        /// </summary>
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault, DataTable dt)
        {
            String strSql;
            DataRow[] rows;

            strSql = "sGroup='" + SqlText(sGroup) + "' AND sName='" + SqlText(sName) + "'";
            rows = dt.Select(strSql);
            if (rows == null || rows.Length == 0)
            {
                return sDefault;
            }
            else
            {
                return rows[0]["sValue"].ToString();
            }
        }

        /// <summary>
        /// Decimal twin of the overload above: it applies the same filter but converts the first
        /// match's dValue column text with DataType.strToDecimal.
        /// </summary>
        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault, DataTable dt)
        {
            String strSql;
            DataRow[] rows;

            strSql = "sGroup='" + SqlText(sGroup) + "' AND sName='" + SqlText(sName) + "'";
            rows = dt.Select(strSql);
            if (rows == null || rows.Length == 0)
            {
                return dDefault;
            }
            else
            {
                return DataType.strToDecimal(rows[0]["dValue"].ToString());
            }
        }

        /// <summary>
        /// Returns true without writing when the stored sValue already equals sVal. It returns the
        /// ExecuteSQL result when an UPDATE or INSERT runs, and false on any exception.
        /// </summary>
        public static bool SaveGlobalSet(string sGroup, string sName, string sVal)
        {
            String strSql;
            DataSet ds;
            bool bResult;

            try
            {
                strSql = "SELECT sValue FROM SYSSET  WHERE sGroup='" + SqlText(sGroup) + "' AND sName='" + SqlText(sName) + "'";
                ds = base_db.dbFunction.GetDataSet_throw(strSql);
                // A null DataSet is taken to mean no row exists, which routes to the INSERT
                // branch.
                if (ds != null)
                {
                    // The comparison is an ordinal string compare, so a change in case or spacing
                    // counts as a new value and triggers the UPDATE.
                    if (ds.Tables[0].Rows[0][0].ToString() != sVal)
                    {
                        strSql = "UPDATE SYSSET  SET sValue='" + SqlText(sVal) + "' WHERE sGroup='" + SqlText(sGroup) + "' AND sName='" + SqlText(sName) + "'";
                    }
                    else
                    {
                        return true;
                    }

                }
                else
                {
                    strSql = "INSERT INTO SYSSET (sGroup,sName,sValue) VALUES('" + SqlText(sGroup) + "','" + SqlText(sName) + "','" + SqlText(sVal) + "')";
                }
                bResult = base_db.dbFunction.ExecuteSQL(strSql);
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Same read-compare-write flow as the string version, applied to the dValue column. The
        /// decimal is written unquoted into the statement.
        /// </summary>
        public static bool SaveGlobalSet(string sGroup, string sName, decimal dVal)
        {
            String strSql;
            DataSet ds;
            bool bResult;

            try
            {
                strSql = "SELECT dValue FROM SYSSET  WHERE sGroup='" + SqlText(sGroup) + "' AND sName='" + SqlText(sName) + "'";
                ds = base_db.dbFunction.GetDataSet_throw(strSql);
                if (ds != null)
                {
                    // For example, with a stored 1.5 and dVal 1.5 the method returns true with no
                    // write, while dVal 2 builds UPDATE SYSSET SET dValue=2 for that key.
                    if (decimal.Parse(ds.Tables[0].Rows[0][0].ToString()) != dVal)
                    {
                        strSql = "UPDATE SYSSET  SET dValue=" + dVal.ToString() + " WHERE sGroup='" + SqlText(sGroup) + "' AND sName='" + SqlText(sName) + "'";
                    }
                    else
                    {
                        return true;
                    }

                }
                else
                {
                    strSql = "INSERT INTO SYSSET (sGroup,sName,dValue) VALUES('" + SqlText(sGroup) + "','" + SqlText(sName) + "'," + dVal.ToString() + ")";
                }
                bResult = base_db.dbFunction.ExecuteSQL(strSql);
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Queries the database directly. An empty result is treated as missing and returns
        /// sDefault, so a stored empty sValue is indistinguishable from an absent row.
        /// </summary>
        public static String LoadGlobalSet(string sGroup, String sName, String sDefault)
        {
            String strSql, getValue, sRet;

            try
            {
                strSql = "SELECT sValue FROM SYSSET  WHERE sGroup='" + SqlText(sGroup) + "' AND sName='" + SqlText(sName) + "'";
                getValue = base_db.dbFunction.GetStringValue(strSql);
                if (getValue == "")
                {
                    sRet = sDefault;
                }
                else
                {
                    sRet = getValue;
                }
            }
            catch
            {
                sRet = sDefault;
            }
            return sRet;
        }

        /// <summary>
        /// Uses two queries: a count to tell an absent row from a present one, then a read of the
        /// value. Any exception yields dDefault.
        /// </summary>
        public static decimal LoadGlobalSet(string sGroup, String sName, decimal dDefault)
        {
            String strSql;
            decimal getValue, dRet;

            try
            {
                strSql = "SELECT dValue FROM SYSSET  WHERE sGroup='" + SqlText(sGroup) + "' AND sName='" + SqlText(sName) + "'";
                if (base_db.dbFunction.GetRecordCount(strSql) < 1)
                {
                    dRet = dDefault;
                }
                else
                {
                    getValue = base_db.dbFunction.GetDecimalValue(strSql);
                    dRet = getValue;
                }
            }
            catch
            {
                dRet = dDefault;
            }

            return dRet;
        }
    }
}
