/*
 * Reads and writes 采购入库票 records. os_Piao_In turns the first table of a DataSet into an o_Piao_In
 * array, and each static method of biz_Piao_In pairs a fresh db_Piao_In query with that mapping.
 * The query methods return null when no row comes back. GetNewNo asks Biz_Common for the next
 * ticket number for the current date.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_Piao_In
    {
        /// <summary>
        /// Holds one object per row of the mapped table, in row order. It stays null until a
        /// Mapping call succeeds.
        /// </summary>
        public o_Piao_In[] objs;
        /// <summary>
        /// Set to true only by a Mapping call that found at least one row; nothing sets it back to
        /// false afterwards.
        /// </summary>
        public bool isValid;

        public os_Piao_In()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_Piao_In[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Piao_In();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>采购入库票</summary>
    public class biz_Piao_In
    {
        public static bool Add(o_Piao_In obj1, ref int autoID)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_In obj1, string fieldList)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Update(obj1, fieldList);
        }

        public static o_Piao_In Query_oByID(string id)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In os = new os_Piao_In();
            // Only the first mapped row is returned. An empty result gives null, not an empty
            // object.
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Piao_In Query_osByCond(string cond)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In os = new os_Piao_In();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        /// <summary>新入库票的票号 (Biz_Common 的每日编号)</summary>
        public static string GetNewNo()
        {
            return Biz_Common.SelectMaxNum("票_入库", Biz_Common.CurrentDate());
        }
    }
}
