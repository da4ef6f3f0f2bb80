/*
 * Maps finance-record query results into os_FinanceRecord. biz_FinanceRecord passes adds, modifies
 * and queries to db_FinanceRecord and returns null for a query that finds nothing.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_FinanceRecord
    {
        public o_FinanceRecord[] objs;
        public bool isValid;

        public os_FinanceRecord()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            // With no rows, isValid stays false and objs stays null.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // The array has one entry per row, in the query's order, and each row maps itself
            // through o_FinanceRecord.Mapping.
            this.objs = new o_FinanceRecord[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_FinanceRecord();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>费用记录</summary>
    public class biz_FinanceRecord
    {
        /// <summary>
        /// Adding goes through the ref overload so autoID can come back to the caller.
        /// </summary>
        public static bool Add(o_FinanceRecord obj1, ref int autoID)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_FinanceRecord obj1)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            return db.Update(obj1);
        }

        public static bool Modify(o_FinanceRecord obj1, string fieldList)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            // Only the comma-separated fields named in fieldList are passed on to be written.
            return db.Update(obj1, fieldList);
        }

        public static o_FinanceRecord Query_oByCond(string cond)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            os_FinanceRecord os = new os_FinanceRecord();
            // Only the first matching row is returned; use Query_osByCond to see all of them.
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_FinanceRecord Query_osByCond(string cond)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            os_FinanceRecord os = new os_FinanceRecord();
            // Returns null, not an empty set, when nothing matches.
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
