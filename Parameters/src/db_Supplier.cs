/*
 * Maps o_Supplier objects to rows of the 供应商资料 table by building SQL text and either running it
 * through dbFunction or returning it to the caller. The insert and update paths each create a new
 * SqlBuilder, set the table name, add one field per supplier property and ask the builder for
 * insert or update text. Updates are keyed on 供应商ID, which none of the builders adds as a field.
 * Delete and select methods build their SQL by string concatenation instead of the builder. The
 * class keeps no state of its own; every method only uses the inherited dbFunction.
 */
using System;
using System.Linq;
using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 采购供应商资料查询
    /// </summary>
    public partial class db_Supplier : base_db
    {
        /// <summary>
        /// <para>插入</para>
        /// </summary>
        public bool Insert(o_Supplier obj1)
        {
            // The builder is local, so each call starts with only the fields added below. The same
            // column list appears in five methods and has to be kept in step by hand when a column
            // is added or removed.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("供应商资料");
            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);

            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);

            sqlBuilder.AddField("联系电话2", obj1.联系电话2);


            sqlBuilder.AddField("采购折扣", obj1.采购折扣);
            // The insert text comes only from the table name and fields added above. The bool from
            // ExecuteSQL is passed back unchanged.
            string sql = sqlBuilder.GetSql_Insert();

            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 获取插入供应商资料sql语句
        /// </summary>
        public string GetSQL_Insert(o_Supplier obj1)
        {
            // This adds 拼音码 before 名称, unlike Insert. Column order in an insert does not change
            // the stored row, because each value is paired with its named column. The text is only
            // returned, so a caller can run it later or together with other statements.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("供应商资料");
            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);


            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);



            sqlBuilder.AddField("联系电话2", obj1.联系电话2);


            sqlBuilder.AddField("采购折扣", obj1.采购折扣);

            return sqlBuilder.GetSql_Insert();
        }

        /// <summary>
        /// <para>插入</para>
        /// </summary>
        public bool Insert(o_Supplier obj1, ref int autoID)
        {
            // Adds the same fields as the plain Insert. Only the final call differs.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("供应商资料");
            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);

            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);

            sqlBuilder.AddField("联系电话2", obj1.联系电话2);


            sqlBuilder.AddField("采购折扣", obj1.采购折扣);

            string sql = sqlBuilder.GetSql_Insert();

            // autoID is passed by reference to this ExecuteSQL overload, so the caller's variable
            // can be set by that call.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// <para>更新</para>
        /// </summary>
        public bool Update(o_Supplier obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("供应商资料");
            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);

            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);


            sqlBuilder.AddField("联系电话2", obj1.联系电话2);


            sqlBuilder.AddField("采购折扣", obj1.采购折扣);

            // Limits the update to the row whose 供应商ID matches the object. Since 供应商ID is never
            // added as a field, the key column itself is not rewritten.
            sqlBuilder.SetUpdateWhere("供应商ID", obj1.供应商ID);

            string sql = sqlBuilder.GetSql_Update();

            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// <para>获取更新供应商资料sql语句</para>
        /// </summary>
        public string GetSQL_Update(o_Supplier obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("供应商资料");
            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);

            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);


            sqlBuilder.AddField("联系电话2", obj1.联系电话2);


            sqlBuilder.AddField("采购折扣", obj1.采购折扣);

            // Same key as Update. The returned text touches only the matching supplier row.
            sqlBuilder.SetUpdateWhere("供应商ID", obj1.供应商ID);

            return sqlBuilder.GetSql_Update();
        }

        /// <summary>
        /// <para>更新指定的字段</para>
        /// </summary>
        public bool Update(o_Supplier obj1, string fieldList)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();

            sqlBuilder.SetTableName("供应商资料");

            // fieldList is comma-separated and each entry is trimmed. For example, "名称, 联系电话"
            // becomes the entries 名称 and 联系电话. Each entry is used both as the column name and as
            // the property name read from obj1, so the two must match exactly.
            string[] strList = fieldList.Split(',');
            for (int i = 0; i < strList.Length; i++)
            {
                // If AddField rejects any name, the method returns false before building or
                // running SQL, so nothing is written. Fields added earlier are dropped with the
                // local builder.
                if (false == sqlBuilder.AddField(strList[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, strList[i].Trim())))
                    return false;
            }

            // Only the listed fields change. Every other column of the matched row keeps its
            // stored value.
            sqlBuilder.SetUpdateWhere("供应商ID", obj1.供应商ID);

            string sql = sqlBuilder.GetSql_Update();

            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 采购供应商删除
        /// </summary>
        public bool Delete(string str_供应商ID)
        {
            // The ID text is appended without quotes, so it is read as a literal or expression.
            // For example, "15" gives "Delete from 供应商资料 where 供应商ID = 15".
            string sql = "Delete from 供应商资料";
            sql = sql + " where 供应商ID = " + str_供应商ID;
            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// <para>删除供应商时返回sql</para>
        /// </summary>
        public string GetSQL_Delete(string str_供应商ID)
        {
            // Builds the same text as Delete but returns it instead of running it.
            string sql = "Delete from 供应商资料";
            sql = sql + " where 供应商ID = " + str_供应商ID;
            return sql;
        }

        /// <summary>
        /// 采购供应商资料查询
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = null;
            
            // Returns every row and column of the table as one DataSet.
            sql = "select * from 供应商资料";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// <para>采购供应商资料查询</para>
        /// </summary>
        public DataSet SelectByID(string str_供应商ID)
        {
            string sql;
            sql = "select * from 供应商资料";
            // Same unquoted concatenation as Delete. A single ID normally yields at most one row,
            // but the DataSet is returned as is.
            sql = sql + " where 供应商ID = " + str_供应商ID;
            return Frame.Database.base_db.dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// <para>采购供应商资料查询</para>
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string sql;

            // cond follows a space and must supply its own keyword, for example "where 已停用 = 0" or
            // "order by 名称". An empty cond returns the whole table, as SelectAll does.
            sql = "select * from 供应商资料 " + cond;

            return dbFunction.GetDataSet(sql);
        }
    }
}
