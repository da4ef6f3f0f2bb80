/*
 * Static facade over db_NowLib_serial for goods serial numbers: add, field-list update, delete and
 * condition queries, each using a fresh db_NowLib_serial. The queries map through os_NowLib_serial
 * and return null when Mapping fails; the single-object form returns only objs[0].
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>商品序列号</summary>
    public class biz_NowLib_serial
    {
        public static bool Add(o_NowLib_serial obj1)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            return db.Insert(obj1);
        }

        /// <summary>
        /// Only the fields named in fieldList are passed on; there is no full-object update here.
        /// </summary>
        public static bool Modify(o_NowLib_serial obj1, string fieldList)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string id)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            return db.Delete(id);
        }

        public static o_NowLib_serial Query_oByCond(string cond)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            os_NowLib_serial os = new os_NowLib_serial();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_NowLib_serial Query_osByCond(string cond)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            os_NowLib_serial os = new os_NowLib_serial();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
