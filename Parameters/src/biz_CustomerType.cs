/*
 * Customer types move through four layers. o_CustomerType holds one row and fills itself from a
 * DataRow. os_CustomerType maps a whole data set into an array of these. db_CustomerType builds
 * and runs the SQL for the CustomerType table through the shared dbFunction connection or through
 * ParamSql. biz_CustomerType creates a db_CustomerType for each call and returns null when a query
 * finds no row.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>资料-顾客类型</summary>
    public class o_CustomerType
    {
        /// <summary>
        /// Every property starts at 0 or "", so a column absent from a partial select leaves it at
        /// that value.
        /// </summary>
        public int 顾客类型ID { get; set; } = 0;
        public string 类型名称 { get; set; } = "";
        public decimal 折扣 { get; set; } = 0m;
        public string 备注 { get; set; } = "";

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            // Values are read as text and parsed, so a non-numeric ID or discount throws.
            if (dr.Table.Columns.IndexOf("顾客类型ID") >= 0 && dr["顾客类型ID"] != DBNull.Value) this.顾客类型ID = int.Parse(dr["顾客类型ID"].ToString());
            if (dr.Table.Columns.IndexOf("类型名称") >= 0 && dr["类型名称"] != DBNull.Value) this.类型名称 = dr["类型名称"].ToString();
            if (dr.Table.Columns.IndexOf("折扣") >= 0 && dr["折扣"] != DBNull.Value) this.折扣 = decimal.Parse(dr["折扣"].ToString());
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) this.备注 = dr["备注"].ToString();
        }
    }

    public class os_CustomerType
    {
        public o_CustomerType[] objs;
        public bool isValid;

        public os_CustomerType()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            // With no rows, isValid stays false and objs stays null, so callers must check the
            // result before reading objs.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // The array has exactly one entry per row, in the order the query returned them.
            this.objs = new o_CustomerType[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_CustomerType();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>数据表 CustomerType 的数据层 (资料-顾客类型)</summary>
    public class db_CustomerType : base_db
    {
        private SqlBuilder Fill(o_CustomerType obj1)
        {
            // The ID column is left out, so Insert leaves the key to the database and Update uses
            // it only in the WHERE clause.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("CustomerType");
            sb.AddField("类型名称", obj1.类型名称);
            sb.AddField("折扣", obj1.折扣);
            sb.AddField("备注", obj1.备注);
            return sb;
        }

        public bool Insert(o_CustomerType obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_CustomerType obj1, ref int autoID)
        {
            // The ref overload of ExecuteSQL is how autoID can be handed back to the caller.
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_CustomerType obj1)
        {
            SqlBuilder sb = Fill(obj1);
            // The row is matched by 顾客类型ID; an object still holding the default 0 matches no row,
            // or only a row whose ID is 0.
            sb.SetUpdateWhere("顾客类型ID", obj1.顾客类型ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_CustomerType obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("CustomerType");
            foreach (string f in fieldList.Split(','))
            {
                // For "类型名称, 折扣", each name is trimmed and its property value fetched. If AddField
                // refuses a name, false is returned and no SQL runs.
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("顾客类型ID", obj1.顾客类型ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_顾客类型ID)
        {
            // The ID is passed as @p0, not joined into the SQL text.
            return ParamSql.ExecuteSQL("delete from CustomerType where 顾客类型ID=@p0", str_顾客类型ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from CustomerType");
        }

        /// <summary>列表用: 折扣按百分率存放 (100 为不打折)</summary>
        public DataSet SelectAll_百分率()
        {
            // Unlike SelectAll, this returns only these four columns, ordered by ID.
            return dbFunction.GetDataSet("select 顾客类型ID, 类型名称, 折扣, 备注 from CustomerType order by 顾客类型ID");
        }

        public DataSet SelectByID(string str_顾客类型ID)
        {
            return ParamSql.GetDataSet("select * from CustomerType where 顾客类型ID=@p0", str_顾客类型ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is joined into the SQL text as given, not passed as a parameter.
            return dbFunction.GetDataSet("select * from CustomerType" + ParamSql.WhereCond(cond));
        }
    }

    /// <summary>资料-顾客类型</summary>
    public class biz_CustomerType
    {
        public static bool Add(o_CustomerType obj1)
        {
            db_CustomerType db = new db_CustomerType();
            return db.Insert(obj1);
        }

        public static bool Modify(o_CustomerType obj1)
        {
            db_CustomerType db = new db_CustomerType();
            return db.Update(obj1);
        }

        public static bool Delete(string id)
        {
            db_CustomerType db = new db_CustomerType();
            return db.Delete(id);
        }

        public static os_CustomerType QueryAll()
        {
            db_CustomerType db = new db_CustomerType();
            os_CustomerType os = new os_CustomerType();
            // QueryAll returns null, not an empty set, when the table has no rows.
            if (os.Mapping(db.SelectAll()))
                return os;
            else
                return null;
        }

        public static o_CustomerType Query_oByID(string id)
        {
            db_CustomerType db = new db_CustomerType();
            os_CustomerType os = new os_CustomerType();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static o_CustomerType Query_oByCond(string cond)
        {
            db_CustomerType db = new db_CustomerType();
            os_CustomerType os = new os_CustomerType();
            // Only the first matching row is returned, even when the condition matches several.
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_CustomerType Query_osByCond(string cond)
        {
            db_CustomerType db = new db_CustomerType();
            os_CustomerType os = new os_CustomerType();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
