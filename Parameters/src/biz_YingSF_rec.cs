/*
 * os_YingSF_rec turns the first table of a DataSet into an array of o_YingSF_rec, one per row.
 * biz_YingSF_rec wraps db_YingSF_rec for inserting, partial updates and lookups. It also runs
 * caller-supplied select text on base_db.dbFunction and maps the result the same way. Every lookup
 * returns null when Mapping finds no row.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_YingSF_rec
    {
        /// <summary>
        /// Null until a successful Mapping. After that it holds one element per row of table 0, in
        /// row order.
        /// </summary>
        public o_YingSF_rec[] objs;
        /// <summary>
        /// Only a successful Mapping sets this, and nothing resets it. A later failed Mapping
        /// leaves both this flag and objs from the earlier call in place.
        /// </summary>
        public bool isValid;

        public os_YingSF_rec()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // The array is sized from Rows.Count, so a 3-row table gives objs[0] to objs[2]. Any
            // array from an earlier call is replaced.
            this.objs = new o_YingSF_rec[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_YingSF_rec();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>付款记录</summary>
    public class biz_YingSF_rec
    {
        /// <summary>
        /// autoID is passed by reference to db_YingSF_rec.Insert, which fills in the new record's
        /// ID.
        /// </summary>
        public static bool Add(o_YingSF_rec obj1, ref int autoID)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_YingSF_rec obj1, string fieldList)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            // fieldList is passed on with no empty check, unlike biz_Supplier.Modify, which falls
            // back to a full update.
            return db.Update(obj1, fieldList);
        }

        public static o_YingSF_rec Query_oByID(string id)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            os_YingSF_rec os = new os_YingSF_rec();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static o_YingSF_rec Query_oByCond(string cond)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            os_YingSF_rec os = new os_YingSF_rec();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        /// <summary>Maps the rows of the given select on the payment records.</summary>
        public static os_YingSF_rec Query_应收付记录(string sql)
        {
            os_YingSF_rec os = new os_YingSF_rec();
            // The text runs exactly as given on the shared base_db.dbFunction connection. Only the
            // first table of the result is mapped.
            if (os.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(sql)))
                return os;
            else
                return null;
        }
    }
}
