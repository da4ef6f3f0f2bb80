/*
 * Static wrappers for 入库帐 rows over db_Soldalix_In. Add inserts one record. The two queries map
 * the rows that match cond through os_Soldalix_In and return the first object or the whole set, or
 * null when nothing matches.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>入库帐</summary>
    public class biz_Soldalix_In
    {
        public static bool Add(o_Soldalix_In obj1)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            return db.Insert(obj1);
        }

        /// <summary>
        /// Returns only the first match.
        /// </summary>
        public static o_Soldalix_In Query_oByCond(string cond)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            os_Soldalix_In os = new os_Soldalix_In();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Soldalix_In Query_osByCond(string cond)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            os_Soldalix_In os = new os_Soldalix_In();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
