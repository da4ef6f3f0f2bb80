/*
 * Static wrappers for 销售帐 lines over db_Soldalix_Out. They cover insert, full or fieldList update,
 * DeleteByPiao (which is passed a 销售票ID), and a condition query mapped through os_Soldalix_Out
 * that returns null when no row matches.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>销售帐</summary>
    public class biz_Soldalix_Out
    {
        public static bool Add(o_Soldalix_Out obj1)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.Insert(obj1);
        }

        /// <summary>
        /// Only the properties named in fieldList are written; Update writes the whole row.
        /// </summary>
        public static bool Modify(o_Soldalix_Out obj1, string fieldList)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.Update(obj1, fieldList);
        }

        public static bool Update(o_Soldalix_Out obj1)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.Update(obj1);
        }

        public static bool DeleteByPiao(string str_销售票ID)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.DeleteByPiao(str_销售票ID);
        }

        public static os_Soldalix_Out Query_osByCond(string cond)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            os_Soldalix_Out os = new os_Soldalix_Out();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
