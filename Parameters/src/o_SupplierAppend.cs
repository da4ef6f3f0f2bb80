/*
 * Maps rows of the 供应商附加信息 table to o_SupplierAppend records and back. Reads go through
 * db_SupplierAppend's Select methods, which return a DataSet that os_SupplierAppend.Mapping turns
 * into an array. Writes go the other way through Fill, which builds a SqlBuilder for the table
 * from a record. 信息ID is the key: Fill never adds it, so Insert writes every column except the
 * key, while the Update overloads and Delete use it only to pick the row.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>供应商附加信息</summary>
    public class o_SupplierAppend
    {
        public int 信息ID { get; set; } = 0;
        public int 供应商ID { get; set; } = 0;
        public string 名称 { get; set; } = "";
        public string 信息 { get; set; } = "";
        /// <summary>
        /// 是否删除 is an int that is mapped as is; the Select methods here return rows whatever its
        /// value is.
        /// </summary>
        public int 是否删除 { get; set; } = 0;

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("信息ID") >= 0 && dr["信息ID"] != DBNull.Value) this.信息ID = int.Parse(dr["信息ID"].ToString());
            if (dr.Table.Columns.IndexOf("供应商ID") >= 0 && dr["供应商ID"] != DBNull.Value) this.供应商ID = int.Parse(dr["供应商ID"].ToString());
            if (dr.Table.Columns.IndexOf("名称") >= 0 && dr["名称"] != DBNull.Value) this.名称 = dr["名称"].ToString();
            if (dr.Table.Columns.IndexOf("信息") >= 0 && dr["信息"] != DBNull.Value) this.信息 = dr["信息"].ToString();
            if (dr.Table.Columns.IndexOf("是否删除") >= 0 && dr["是否删除"] != DBNull.Value) this.是否删除 = int.Parse(dr["是否删除"].ToString());
        }
    }

    public class os_SupplierAppend
    {
        public o_SupplierAppend[] objs;
        public bool isValid;

        public os_SupplierAppend()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_SupplierAppend[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_SupplierAppend();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>数据表 供应商附加信息 的数据层 (资料-供应商附加信息)</summary>
    public class db_SupplierAppend : base_db
    {
        /// <summary>
        /// Fill adds the four non-key columns in a fixed order. Both Insert overloads and the full
        /// Update use it, so a column added to the table is written by them only once it is added
        /// here.
        /// </summary>
        private SqlBuilder Fill(o_SupplierAppend obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("供应商附加信息");
            sb.AddField("供应商ID", obj1.供应商ID);
            sb.AddField("名称", obj1.名称);
            sb.AddField("信息", obj1.信息);
            sb.AddField("是否删除", obj1.是否删除);
            return sb;
        }

        public bool Insert(o_SupplierAppend obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        /// <summary>
        /// Builds the same insert as Insert(obj1) and passes autoID by reference to
        /// dbFunction.ExecuteSQL.
        /// </summary>
        public bool Insert(o_SupplierAppend obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_SupplierAppend obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("信息ID", obj1.信息ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_SupplierAppend obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("供应商附加信息");
            // Each comma-separated name is trimmed and used both as the column name and as the
            // property to read from obj1 through ReturnPropertyResult, so "名称, 信息" becomes the
            // fields 名称 and 信息. The first name that AddField rejects makes the method return false
            // before any SQL runs, so nothing is written.
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("信息ID", obj1.信息ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_信息ID)
        {
            // The ID is passed to ParamSql as the value of @p0 instead of being placed in the SQL
            // text.
            return ParamSql.ExecuteSQL("delete from 供应商附加信息 where 信息ID=@p0", str_信息ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from 供应商附加信息");
        }

        public DataSet SelectByID(string str_信息ID)
        {
            return ParamSql.GetDataSet("select * from 供应商附加信息 where 信息ID=@p0", str_信息ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from 供应商附加信息" + ParamSql.WhereCond(cond));
        }
    }
}
