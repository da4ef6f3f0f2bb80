/*
 * Static wrappers for 销售票 records over db_Piao_Out, each creating a new data object per call.
 * Writes either update every column (Update) or only the comma-separated fieldList (Modify). Reads
 * map the first result table through os_Piao_Out and return null when it is empty.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>销售票</summary>
    public class biz_Piao_Out
    {
        public static bool Add(o_Piao_Out obj1, ref int autoID)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_Out obj1, string fieldList)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string id)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Delete(id);
        }

        public static bool Update(o_Piao_Out obj1)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Update(obj1);
        }

        public static o_Piao_Out Query_oByID(string id)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out os = new os_Piao_Out();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        /// <summary>
        /// Returns only the first row that cond matches, in the order the query yields the rows. If
        /// cond matches several rows, the others are not returned.
        /// </summary>
        public static o_Piao_Out Query_oByCond(string cond)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out os = new os_Piao_Out();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Piao_Out Query_osByCond(string cond)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out os = new os_Piao_Out();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
