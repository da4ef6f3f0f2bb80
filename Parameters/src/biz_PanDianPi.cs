/*
 * Maps o_PanDianPi objects to SQL on the PanDianPi table. db_PanDianPi turns an object into
 * insert, update, delete and select statements and runs them through base_db's dbFunction and the
 * ParamSql helper. biz_PanDianPi exposes static wrappers that create a new db_PanDianPi on each
 * call. Every full write goes through Fill, so its column list decides which properties are
 * stored; 盘点批ID is not in that list and serves only as the update key.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 PanDianPi 的数据层 (库存-盘点批)</summary>
    public class db_PanDianPi : base_db
    {
        /// <summary>
        /// Builds the column list that both Insert overloads and the full Update share. A column
        /// added to the table must also get a line here, or inserts and full updates will not write
        /// it.
        /// </summary>
        private SqlBuilder Fill(o_PanDianPi obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("PanDianPi");
            sb.AddField("盘点ID", obj1.盘点ID);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("批名称", obj1.批名称);
            sb.AddField("开始时间", obj1.开始时间);
            sb.AddField("盘点人员", obj1.盘点人员);
            sb.AddField("商品条件", obj1.商品条件);
            sb.AddField("盘点进度", obj1.盘点进度);
            sb.AddField("备注", obj1.备注);
            return sb;
        }

        public bool Insert(o_PanDianPi obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        /// <summary>
        /// Builds the same statement as the plain Insert, but passes autoID by ref so that
        /// dbFunction can hand back the new row's key. Read it only after a true return.
        /// </summary>
        public bool Insert(o_PanDianPi obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_PanDianPi obj1)
        {
            SqlBuilder sb = Fill(obj1);
            // The row is found by 盘点批ID, which Fill never writes, so Update cannot change the key
            // itself.
            sb.SetUpdateWhere("盘点批ID", obj1.盘点批ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_PanDianPi obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("PanDianPi");
            // Each name is trimmed, so "备注, 盘点进度" works. The first name that AddField refuses ends
            // the method with false before any SQL runs.
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("盘点批ID", obj1.盘点批ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_盘点批ID)
        {
            // The id is passed as the value for the @p0 placeholder and is not spliced into the
            // text.
            return ParamSql.ExecuteSQL("delete from PanDianPi where 盘点批ID=@p0", str_盘点批ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from PanDianPi");
        }

        public DataSet SelectByID(string str_盘点批ID)
        {
            return ParamSql.GetDataSet("select * from PanDianPi where 盘点批ID=@p0", str_盘点批ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from PanDianPi" + ParamSql.WhereCond(cond));
        }

        /// <summary>cond is a bare condition (no WHERE).</summary>
        public bool DeleteByCond(string cond)
        {
            // There is no WhereCond wrapping here, so cond must hold at least one condition; it is
            // appended after where exactly as given.
            return dbFunction.ExecuteSQL("delete from PanDianPi where " + cond);
        }
    }

    /// <summary>库存-盘点批</summary>
    public class biz_PanDianPi
    {
        /// <summary>
        /// Each wrapper creates its own db_PanDianPi, so no state carries over between calls.
        /// </summary>
        public static bool Add(o_PanDianPi obj1)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Insert(obj1);
        }

        public static bool Add(o_PanDianPi obj1, ref int autoID)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_PanDianPi obj1)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Update(obj1);
        }

        public static bool Delete(string id)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Delete(id);
        }

        public static bool DeleteByCond(string cond)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.DeleteByCond(cond);
        }
    }
}
