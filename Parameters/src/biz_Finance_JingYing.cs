/*
 * Income/expense categories move through four layers. o_Finance_JingYing holds one row.
 * os_Finance_JingYing maps a data set into an array of these. db_Finance_JingYing builds and runs
 * SQL for the Finance_JingYing table on the shared connection or through ParamSql.
 * biz_Finance_JingYing creates a data-layer object for each call and turns an empty result into
 * null.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>财务-收支分类</summary>
    public class o_Finance_JingYing
    {
        public int 经营分类ID { get; set; } = 0;
        public string 名称 { get; set; } = "";
        /// <summary>
        /// Holds the text stored in the column; Const_Value.strShouRu and strZhiChu are the shared
        /// values for it.
        /// </summary>
        public string 收入或支出 { get; set; } = "";
        public string 是否统计为费用 { get; set; } = "";
        public string 备注 { get; set; } = "";

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            // Each value is parsed from its text form, so a non-numeric ID throws. A NULL or
            // missing column keeps the property's default.
            if (dr.Table.Columns.IndexOf("经营分类ID") >= 0 && dr["经营分类ID"] != DBNull.Value) this.经营分类ID = int.Parse(dr["经营分类ID"].ToString());
            if (dr.Table.Columns.IndexOf("名称") >= 0 && dr["名称"] != DBNull.Value) this.名称 = dr["名称"].ToString();
            if (dr.Table.Columns.IndexOf("收入或支出") >= 0 && dr["收入或支出"] != DBNull.Value) this.收入或支出 = dr["收入或支出"].ToString();
            if (dr.Table.Columns.IndexOf("是否统计为费用") >= 0 && dr["是否统计为费用"] != DBNull.Value) this.是否统计为费用 = dr["是否统计为费用"].ToString();
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) this.备注 = dr["备注"].ToString();
        }
    }

    public class os_Finance_JingYing
    {
        public o_Finance_JingYing[] objs;
        public bool isValid;

        public os_Finance_JingYing()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            // When there are no rows, false is returned while isValid stays false and objs stays
            // null.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // The array size equals the row count, and entries keep the query's row order.
            this.objs = new o_Finance_JingYing[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Finance_JingYing();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>数据表 Finance_JingYing 的数据层 (财务-收支分类)</summary>
    public class db_Finance_JingYing : base_db
    {
        private SqlBuilder Fill(o_Finance_JingYing obj1)
        {
            // The key 经营分类ID is not added here, so Insert leaves it to the database and Update
            // uses it only in the WHERE clause.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Finance_JingYing");
            sb.AddField("名称", obj1.名称);
            sb.AddField("收入或支出", obj1.收入或支出);
            sb.AddField("是否统计为费用", obj1.是否统计为费用);
            sb.AddField("备注", obj1.备注);
            return sb;
        }

        public bool Insert(o_Finance_JingYing obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_Finance_JingYing obj1, ref int autoID)
        {
            // The ref overload of ExecuteSQL is how autoID can reach the caller.
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_Finance_JingYing obj1)
        {
            SqlBuilder sb = Fill(obj1);
            // The row is matched by 经营分类ID; an unset ID of 0 matches no row, or only a row whose
            // ID is 0.
            sb.SetUpdateWhere("经营分类ID", obj1.经营分类ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_Finance_JingYing obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Finance_JingYing");
            foreach (string f in fieldList.Split(','))
            {
                // For "名称, 备注" the names are trimmed and their values read from the object. If any
                // AddField fails, false is returned before any SQL runs.
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("经营分类ID", obj1.经营分类ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_经营分类ID)
        {
            // The ID is bound as @p0 rather than joined into the statement.
            return ParamSql.ExecuteSQL("delete from Finance_JingYing where 经营分类ID=@p0", str_经营分类ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from Finance_JingYing");
        }

        public DataSet SelectByID(string str_经营分类ID)
        {
            return ParamSql.GetDataSet("select * from Finance_JingYing where 经营分类ID=@p0", str_经营分类ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            // The caller's condition is joined into the SQL as text, and an empty one reads the
            // whole table.
            return dbFunction.GetDataSet("select * from Finance_JingYing" + ParamSql.WhereCond(cond));
        }
    }

    /// <summary>财务-收支分类</summary>
    public class biz_Finance_JingYing
    {
        public static bool Add(o_Finance_JingYing obj1)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            return db.Insert(obj1);
        }

        public static bool Modify(o_Finance_JingYing obj1)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            return db.Update(obj1);
        }

        public static bool Delete(string id)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            return db.Delete(id);
        }

        public static o_Finance_JingYing Query_oByID(string id)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            os_Finance_JingYing os = new os_Finance_JingYing();
            // A lookup by ID returns the first mapped row, or null when no row has that ID.
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static o_Finance_JingYing Query_oByCond(string cond)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            os_Finance_JingYing os = new os_Finance_JingYing();
            // Only the first row is returned when the condition matches several.
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Finance_JingYing Query_osByCond(string cond)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            os_Finance_JingYing os = new os_Finance_JingYing();
            // Returns null, not an empty set, when no row matches.
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
