/*
 * Detail lines of payment records are mapped and accessed here. os_YingSF_rec_detail turns table 0
 * of a DataSet into one o_YingSF_rec_detail per row. biz_YingSF_rec_detail inserts a line through
 * a fresh db_YingSF_rec_detail without returning an ID. Its condition query returns every matching
 * row at once.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_YingSF_rec_detail
    {
        public o_YingSF_rec_detail[] objs;
        public bool isValid;

        public os_YingSF_rec_detail()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // One element per row; a second successful call replaces the previous array.
            this.objs = new o_YingSF_rec_detail[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_YingSF_rec_detail();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>付款记录明细</summary>
    public class biz_YingSF_rec_detail
    {
        public static bool Add(o_YingSF_rec_detail obj1)
        {
            db_YingSF_rec_detail db = new db_YingSF_rec_detail();
            return db.Insert(obj1);
        }

        public static os_YingSF_rec_detail Query_osByCond(string cond)
        {
            db_YingSF_rec_detail db = new db_YingSF_rec_detail();
            os_YingSF_rec_detail os = new os_YingSF_rec_detail();
            // No match gives null rather than an object with an empty array.
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
