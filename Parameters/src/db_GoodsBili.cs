/*
 * Reads and writes rows of the 货款比例 table, whose columns are 上级ID, 下级ID and 拆分比例, with the pair of
 * IDs acting as the row key. Inserts and updates are built through SqlBuilder and run by
 * base_db.dbFunction.ExecuteSQL, while deletes and keyed selects hand-assemble SQL text with
 * quotes escaped by SqlValue. Each method builds its own statement, so calls need no set order and
 * share no state of their own.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Frame;
using Frame.Database;


namespace Parameters
{
    // 货款比例
    public class db_GoodsBili : base_db
    {
        public db_GoodsBili() : base()
        {

        }


        // 插入对象
        public bool Insert(o_GoodsBili obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("货款比例");

            sql.AddField("上级ID", obj1.上级ID);
            sql.AddField("下级ID", obj1.下级ID);
            sql.AddField("拆分比例", obj1.拆分比例);

            string sqlStr = sql.GetSql_Insert();

            return base_db.dbFunction.ExecuteSQL(sqlStr);
        }

        // 插入对象，并返回自动编号
        public bool Insert(o_GoodsBili obj1, ref int autoID)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("货款比例");

            sql.AddField("上级ID", obj1.上级ID);
            sql.AddField("下级ID", obj1.下级ID);
            sql.AddField("拆分比例", obj1.拆分比例);

            string sqlStr = sql.GetSql_Insert();

            // autoID goes to ExecuteSQL by reference, so whatever that call writes into it reaches
            // the caller.
            return base_db.dbFunction.ExecuteSQL(sqlStr, ref autoID);
        }

        // 更新记录
        public bool Update(o_GoodsBili obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("货款比例");

            sql.AddField("上级ID", obj1.上级ID);
            sql.AddField("下级ID", obj1.下级ID);
            sql.AddField("拆分比例", obj1.拆分比例);

            // Both key columns filter the update using the object's own IDs, so the key fields are
            // rewritten with the values they already hold and only 拆分比例 can change.
            sql.SetUpdateWhere("上级ID", obj1.上级ID);
            sql.SetUpdateWhere("下级ID", obj1.下级ID);
            
            string sqlStr = sql.GetSql_Update();

            return base_db.dbFunction.ExecuteSQL(sqlStr);
        }

        // 更新记录，fieldList: 多个字段名，通过逗号分隔
        public bool Update(o_GoodsBili obj1, string fieldList)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("货款比例");

            // Names are trimmed before use, so "拆分比例, 上级ID" yields the two fields 拆分比例 and 上级ID.
            string[] fileFieldList = fieldList.Split(',');
            int i;

            for(i=0; i<fileFieldList.Length; i++)
            {
                if(sql.AddField(fileFieldList[i].Trim(), CommonX.ReturnPropertyResult(obj1, fileFieldList[i].Trim())) == false)
                {
                    // Stops on the first name AddField rejects, before any SQL is built or run.
                    return false;
                }
            }

            sql.SetUpdateWhere("上级ID", obj1.上级ID);
            sql.SetUpdateWhere("下级ID", obj1.下级ID);

            string sqlStr = sql.GetSql_Update();

            return base_db.dbFunction.ExecuteSQL(sqlStr);
        }

        // 根据ID，删除对象
        public bool Delete(string str_上级ID, string str_下级ID)
        {
            string sqlStr;

            sqlStr = "delete from 货款比例 where ";

            // For IDs A and O'K this produces: delete from 货款比例 where 上级ID='A' and 下级ID='O''K'. A
            // null ID becomes an empty string inside the quotes, because String.Concat treats null
            // elements as empty.
            string[] strList = new string[5];
            strList[0] = sqlStr;
            strList[1] = @"上级ID='";
            strList[2] = SqlValue(str_上级ID);
            strList[3] = @"' and 下级ID='";
            strList[4] = SqlValue(str_下级ID) + "'";
            sqlStr = String.Concat(strList);

            return base_db.dbFunction.ExecuteSQL(sqlStr);
        }

        // 得到所有的记录
        public DataSet SelectAll()
        {
            string sqlStr;

            sqlStr = "select 上级ID, 下级ID, 拆分比例 from 货款比例";

            // Sorting by both key columns keeps rows grouped by 上级ID.
            sqlStr += " order by 上级ID";
            sqlStr += ", 下级ID";


            return dbFunction.GetDataSet(sqlStr);
        }

        // 查找满足指定主键的记录
        public DataSet SelectByID(string str_上级ID, string str_下级ID)
        {
            string sqlStr;

            sqlStr = "select 上级ID, 下级ID, 拆分比例 from 货款比例 where ";

            string[] strList = new string[5];
            strList[0] = sqlStr;
            strList[1] = @"上级ID='";
            strList[2] = SqlValue(str_上级ID);
            strList[3] = @"' and 下级ID='";
            strList[4] = SqlValue(str_下级ID) + "'";

            sqlStr = String.Concat(strList);


            return dbFunction.GetDataSet(sqlStr);
        }

        // 查找所有满足条件的记录
        public DataSet SelectByCond(string cond)
        {
            // cond is appended as given after "where", so the caller writes the whole condition,
            // quoting included.
            string sqlStr = "select 上级ID, 下级ID, 拆分比例 from 货款比例 where " + cond;

            return dbFunction.GetDataSet(sqlStr);
        }

        // 删除有关联的对象
        public bool Delete_关联ID(string str_ID)
        {
            string sqlStr;

            sqlStr = "delete from 货款比例 where ";

            string[] strList = new string[5];
            strList[0] = sqlStr;
            strList[1] = @"上级ID='";
            strList[2] = SqlValue(str_ID);
            // Uses "or", so every row holding str_ID on either side is removed, whether it is the
            // upper or the lower ID.
            strList[3] = @"' or 下级ID='";
            strList[4] = SqlValue(str_ID) + "'";
            sqlStr = String.Concat(strList);

            return base_db.dbFunction.ExecuteSQL(sqlStr);
        }

        // 转义SQL字符串中的单引号
        private static string SqlValue(string value)
        {
            // Doubling each single quote keeps the value inside its SQL string literal; for
            // example, O'K becomes O''K.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
