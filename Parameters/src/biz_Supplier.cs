/*
 * Supplier records are created, read, changed and deleted through thin static wrappers. Each
 * method builds a new db_Supplier, so no state is shared between calls. Lookups pass the returned
 * DataSet to os_Supplier.Mapping. They then return the first mapped object or the whole set, or
 * null when Mapping returns false.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>供应商资料</summary>
    public class biz_Supplier
    {
        public static bool Add(o_Supplier obj1)
        {
            db_Supplier db = new db_Supplier();
            return db.Insert(obj1);
        }

        public static o_Supplier Query_oByID(string id)
        {
            db_Supplier db = new db_Supplier();
            os_Supplier os = new os_Supplier();
            // Only the first mapped row is returned. The result is null whenever
            // os_Supplier.Mapping reports false.
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static o_Supplier Query_oByCond(string cond)
        {
            db_Supplier db = new db_Supplier();
            os_Supplier os = new os_Supplier();
            // A condition matching several rows still yields a single object: the first row in
            // whatever order the select returns them.
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Supplier Query_osByCond(string cond)
        {
            db_Supplier db = new db_Supplier();
            os_Supplier os = new os_Supplier();
            // Returns null rather than an empty set when Mapping fails, so callers must test for
            // null before reading objs.
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        /// <summary>cond_修改赋值 is the SET part of the update.</summary>
        public static bool Update_供应商(string cond_修改赋值, string str_供应商ID)
        {
            db_Supplier db = new db_Supplier();
            // The SET text and the ID are passed through unchanged. How they are combined into a
            // statement is left to db_Supplier.Update_供应商.
            return db.Update_供应商(cond_修改赋值, str_供应商ID);
        }

        public static bool Modify(o_Supplier obj1)
        {
            db_Supplier db = new db_Supplier();
            return db.Update(obj1);
        }

        /// <summary>fieldList 为空时修改全部字段</summary>
        public static bool Modify(o_Supplier obj1, string fieldList)
        {
            db_Supplier db = new db_Supplier();
            // Null and "" both take the full-row Update. A list such as "a, b" goes to the
            // field-list overload instead.
            return string.IsNullOrEmpty(fieldList) ? db.Update(obj1) : db.Update(obj1, fieldList);
        }

        public static bool Delete(string id)
        {
            db_Supplier db = new db_Supplier();
            return db.Delete(id);
        }
    }
}
