/*
 * Stocktake headers via db_PanDian: delete by ID, lookup by ID mapped through os_PanDian (null
 * when Mapping fails), and an insert that passes autoID by ref to db_PanDian.Insert.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>盘点</summary>
    public class biz_PanDian
    {
        public static bool Delete(string id)
        {
            db_PanDian db = new db_PanDian();
            return db.Delete(id);
        }

        public static o_PanDian Query_oByID(string id)
        {
            db_PanDian db = new db_PanDian();
            os_PanDian os = new os_PanDian();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static bool Add(o_PanDian obj1, ref int autoID)
        {
            db_PanDian db = new db_PanDian();
            return db.Insert(obj1, ref autoID);
        }
    }
}
