/*
 * Reads and writes rows of the T_VALRALIA_盘点管理 table by building SQL text and handing it to the
 * inherited dbFunction helper. Inserts and updates assemble their statements with SqlBuilder from
 * an o_PanDian object, and each GetSQL_ method returns the same text its sibling would execute, so
 * callers can run it themselves. Deletes and ID lookups pass the ID through ToSqlId first, while
 * the condition-based queries splice the caller's text in unchanged.
 */
using System;
using Frame.Database;
using System.Data;

namespace Parameters
{
    public class db_PanDian : base_db
    {
        /// <summary>
        /// Returns the total of 差异数量 as one decimal through GetDecimalValue.
        /// </summary>
        public decimal Query_差异数量(string cond)
        {
            String sql = "SELECT sum(差异数量) as sum_差异数量 FROM T_VALRALIA_盘点管理";
            sql = sql.Replace("@cond", cond);

            return dbFunction.GetDecimalValue(sql);
        }
        public DataSet queyr_盘点管理(string cond)
        {
            String sql;
            // Only on an Access database is the result capped with TOP 100; other databases return
            // every matching row.
            if (Frame.global_Set.isAccessDatabase)
            {
                sql = "SELECT top 100 * FROM T_VALRALIA_盘点管理 @cond";
            }
            else
            {
                sql = "SELECT * FROM T_VALRALIA_盘点管理 @cond";
            }
            sql = sql.Replace("@cond", cond);

            return dbFunction.GetDataSet(sql);
        }
        #region 构造函数/析构函数
        public db_PanDian()
        {
         }
        #endregion

        #region Method

        #region 插入记录
        /// <summary>
        /// Writes the eight data columns; 盘点ID is never set here, so the database must supply it.
        /// </summary>
        public bool Insert(o_PanDian obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            //插入指定字段
            sb.SetTableName("T_VALRALIA_盘点管理");
            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);
            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);
            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);
            string sql;
            sql = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);
        }
        public string GetSQL_Insert(o_PanDian obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            //插入指定字段
            sb.SetTableName("T_VALRALIA_盘点管理");
            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);
            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);
            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);

            return sb.GetSql_Insert();              

        }

        /// <summary>
        /// 插入数据行，并获取该行自动编号。
        /// </summary>
        public bool Insert(o_PanDian obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();

            //插入指定字段
            sb.SetTableName("T_VALRALIA_盘点管理");
            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);
            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);
            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);

            string sql;
            sql = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        #endregion

        #region 更改记录
        /// <summary>
        /// 更改一条记录
        /// </summary>
        public bool Update(o_PanDian obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            //更新指定字段
            sb.SetTableName("T_VALRALIA_盘点管理");
            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);
            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);
            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);
            sb.SetUpdateWhere("盘点ID", obj1.盘点ID);
            string sql;
            sql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }
        public string GetSQL_Update(o_PanDian obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            //更新指定字段
            sb.SetTableName("T_VALRALIA_盘点管理");
            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);
            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);
            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);
            sb.SetUpdateWhere("盘点ID", obj1.盘点ID);

            return sb.GetSql_Update();          

        }

        /// <summary>
        /// 更改指定的字段。(老有人忘记了指定要更改的字段，所以要求必需指定更改的字段)
        /// </summary>
        public bool Update(o_PanDian obj1, String fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("T_VALRALIA_盘点管理");
            //更新指定字段
            string[] b = fieldList.Split(',');
            for (int a = 0; a < b.Length; a++)
            {
                // If SqlBuilder rejects any name, the method returns false at once and no SQL is
                // executed, so one bad name cancels the whole update.
                if (!sb.AddField(b[a].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, b[a].Trim())))
                    return false;
            }
            sb.SetUpdateWhere("盘点ID", obj1.盘点ID);
            string sql;
            sql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// Deletes at most the rows matching the parsed ID; a value that is not an integer becomes
        /// NULL, and "盘点ID=NULL" matches no row in SQL.
        /// </summary>
        public bool Delete(string str_盘点ID)
        {
            string sql = "DELETE FROM T_VALRALIA_盘点管理";
            sql += " WHERE 盘点ID=" + ToSqlId(str_盘点ID);
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 返回删除记录时使用的SQL语句
        /// </summary>
        public string GetSQL_Delete(string str_盘点ID)
        {
            string sql = "DELETE FROM T_VALRALIA_盘点管理";
            sql += " WHERE 盘点ID=" + ToSqlId(str_盘点ID);
            return sql;
            
        }
        #endregion

        #region 查询
        public DataSet SelectAll()
        {
            string sql = "SELECT *";
            sql += " FROM T_VALRALIA_盘点管理";
            return dbFunction.GetDataSet(sql);
        }
        public DataSet SelectByID(string str_盘点ID)
        {
            string sql = "SELECT * FROM T_VALRALIA_盘点管理";
            sql = sql + " WHERE 盘点ID=" + ToSqlId(str_盘点ID);
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// The condition follows the table name after one space, so it must begin with a keyword
        /// such as WHERE.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string sql = "SELECT * FROM T_VALRALIA_盘点管理 " + cond;
            return dbFunction.GetDataSet(sql);
        }
        #endregion

        /// <summary>
        /// 只允许整数编号拼入SQL语句
        /// </summary>
        private static string ToSqlId(string str_盘点ID)
        {
            int id;
            if (int.TryParse(str_盘点ID, out id))
                return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }

        #endregion



    }
}
