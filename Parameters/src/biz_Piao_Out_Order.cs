/*
 * Static wrappers for 销售订单 headers. Add inserts a header and returns the new key through autoID,
 * and Delete removes one by id. Both queries map the result through os_Piao_Out_Order and return
 * its first object, or null when no row comes back.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>销售订单</summary>
    public class biz_Piao_Out_Order
    {
        public static bool Add(o_Piao_Out_Order obj1, ref int autoID)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Delete(string id)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            return db.Delete(id);
        }

        public static o_Piao_Out_Order Query_oByID(string id)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            os_Piao_Out_Order os = new os_Piao_Out_Order();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        /// <summary>
        /// Only the first matching row is returned, so cond should single out one order.
        /// </summary>
        public static o_Piao_Out_Order Query_oByCond(string cond)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            os_Piao_Out_Order os = new os_Piao_Out_Order();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }
    }
}
