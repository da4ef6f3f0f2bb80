/*
 * Static facade over db_GoodsBili. Each method opens a new db_GoodsBili, and the condition queries
 * map the DataSet through os_GoodsBili, returning null when Mapping fails. Deletion is keyed by
 * the pair 上级ID and 下级ID instead of a single ID.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>商品拆分比例</summary>
    public class biz_GoodsBili
    {
        public static bool Add(o_GoodsBili obj1)
        {
            db_GoodsBili db = new db_GoodsBili();
            return db.Insert(obj1);
        }

        public static o_GoodsBili Query_oByCond(string cond)
        {
            db_GoodsBili db = new db_GoodsBili();
            os_GoodsBili os = new os_GoodsBili();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_GoodsBili Query_osByCond(string cond)
        {
            db_GoodsBili db = new db_GoodsBili();
            os_GoodsBili os = new os_GoodsBili();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        /// <summary>
        /// Both IDs go through unchanged; together they pick the rows to delete.
        /// </summary>
        public static bool Delete(string str_上级ID, string str_下级ID)
        {
            db_GoodsBili db = new db_GoodsBili();
            return db.Delete(str_上级ID, str_下级ID);
        }
    }
}
