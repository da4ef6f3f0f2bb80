/*
 * Covers 新商品入库帐 records. os_Soldalix_InNew copies each row of the first table of a DataSet into an
 * o_Soldalix_InNew. Each static method of biz_Soldalix_InNew works through a fresh
 * db_Soldalix_InNew: it queries by condition, inserts and returns the new key in autoID, or
 * updates a whole row.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_Soldalix_InNew
    {
        /// <summary>
        /// Holds one entry per row of the mapped table; it stays null until Mapping finds rows.
        /// </summary>
        public o_Soldalix_InNew[] objs;
        public bool isValid;

        public os_Soldalix_InNew()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            // Tables.Count is checked before Tables[0] is indexed, so a DataSet with no tables
            // returns false instead of throwing.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_Soldalix_InNew[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Soldalix_InNew();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>新商品入库帐</summary>
    public class biz_Soldalix_InNew
    {
        public static os_Soldalix_InNew Query_osByCond(string cond)
        {
            db_Soldalix_InNew db = new db_Soldalix_InNew();
            os_Soldalix_InNew os = new os_Soldalix_InNew();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        public static bool Add(o_Soldalix_InNew obj1, ref int autoID)
        {
            db_Soldalix_InNew db = new db_Soldalix_InNew();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Update(o_Soldalix_InNew obj1)
        {
            db_Soldalix_InNew db = new db_Soldalix_InNew();
            return db.Update(obj1);
        }
    }
}
