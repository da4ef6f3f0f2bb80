/*
 * Handles 调库票 records. os_Piao_To maps the first table of a DataSet row by row into o_Piao_To
 * objects. biz_Piao_To pairs each db_Piao_To query with that mapping and passes writes straight
 * through. Modify has a full-row form and a fieldList form that writes only the named properties.
 * The queries return null when the result has no rows.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_Piao_To
    {
        public o_Piao_To[] objs;
        public bool isValid;

        public os_Piao_To()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // Rows are mapped in table order, so objs[0] is the first row the query returned.
            this.objs = new o_Piao_To[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Piao_To();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>调库票</summary>
    public class biz_Piao_To
    {
        public static bool Add(o_Piao_To obj1)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Insert(obj1);
        }

        /// <summary>新票写入, autoID 带回调库票ID</summary>
        public static bool Add(o_Piao_To obj1, ref int autoID)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Insert(obj1, ref autoID);
        }
        /// <summary>整张票的字段都写回</summary>
        public static bool Modify(o_Piao_To obj1)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Update(obj1);
        }
        /// <summary>
        /// Unlike the one-argument Modify, this sends only the properties named in fieldList to
        /// db_Piao_To.Update.
        /// </summary>
        public static bool Modify(o_Piao_To obj1, string fieldList)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string id)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Delete(id);
        }

        public static o_Piao_To Query_oByID(string id)
        {
            db_Piao_To db = new db_Piao_To();
            os_Piao_To os = new os_Piao_To();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        /// <summary>
        /// Returns either the whole mapped set or null; it never returns an os_Piao_To whose
        /// isValid is false.
        /// </summary>
        public static os_Piao_To Query_osByCond(string cond)
        {
            db_Piao_To db = new db_Piao_To();
            os_Piao_To os = new os_Piao_To();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
