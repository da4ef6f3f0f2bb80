/*
 * Shift-handover rows in table ChangeGroup are read and written here, keyed by 班组ID;
 * os_ChangeGroup maps the first table of a result into an array. Fill collects the non-key columns
 * into a SqlBuilder. Insert executes that builder directly, while the full Update adds a WHERE on
 * 班组ID. The field-list Update builds its columns from property names instead. Delete and
 * SelectByID pass the ID as parameter @p0 through ParamSql, whereas SelectByCond appends the
 * condition text. ExecSetChangeGroup assigns every unsettled sales ticket to a given shift ID.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_ChangeGroup
    {
        public o_ChangeGroup[] objs;
        public bool isValid;

        public os_ChangeGroup()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // Sized from Rows.Count, so each row gets exactly one o_ChangeGroup at the same index.
            this.objs = new o_ChangeGroup[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_ChangeGroup();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>数据表 ChangeGroup 的数据层 (财务-交接班)</summary>
    public class db_ChangeGroup : base_db
    {
        /// <summary>
        /// 班组ID is not added here. Updates use it only as the WHERE key, so neither Update overload
        /// writes the key column.
        /// </summary>
        private SqlBuilder Fill(o_ChangeGroup obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("ChangeGroup");
            sb.AddField("交班时间", obj1.交班时间);
            sb.AddField("交班操作员", obj1.交班操作员);
            sb.AddField("接班操作员", obj1.接班操作员);
            sb.AddField("收款金额", obj1.收款金额);
            sb.AddField("交班金额", obj1.交班金额);
            sb.AddField("备注", obj1.备注);
            return sb;
        }

        public bool Insert(o_ChangeGroup obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_ChangeGroup obj1, ref int autoID)
        {
            // autoID receives the new row's ID through the ref overload of dbFunction.ExecuteSQL.
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_ChangeGroup obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("班组ID", obj1.班组ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_ChangeGroup obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("ChangeGroup");
            // Each name is trimmed, so "交班金额, 备注" works. If AddField rejects any name, the method
            // returns false at once and no statement is executed.
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            // The key comes from obj1.班组ID, so obj1 must carry the ID of the row being changed
            // even when that column is not in fieldList.
            sb.SetUpdateWhere("班组ID", obj1.班组ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_班组ID)
        {
            return ParamSql.ExecuteSQL("delete from ChangeGroup where 班组ID=@p0", str_班组ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from ChangeGroup");
        }

        public DataSet SelectByID(string str_班组ID)
        {
            return ParamSql.GetDataSet("select * from ChangeGroup where 班组ID=@p0", str_班组ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from ChangeGroup" + ParamSql.WhereCond(cond));
        }

        /// <summary>交班: the sales tickets not yet settled by a shift (班组ID=0) are given this 班组ID.</summary>
        public bool ExecSetChangeGroup(int int_班组ID)
        {
            // Both 0 and NULL count as not yet handed over. Tickets that already have a shift ID
            // are left alone, so a second call with a different ID tags only the tickets added
            // since the first call.
            return ParamSql.ExecuteSQL("update 销售票 set 班组ID=@p0 where 班组ID=0 or 班组ID is null", int_班组ID);
        }
    }
}
