/*
 * Customer business layer. Each method creates a db_Customer and passes the call on. The query
 * methods map the returned data set through os_Customer and return null when nothing is found.
 * UpdateDataTo26 instead runs one set-based update that throws on error.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>顾客资料</summary>
    public class biz_Customer
    {
        public static bool Modify(o_Customer obj1, string fieldList)
        {
            db_Customer db = new db_Customer();
            return db.Update(obj1, fieldList);
        }

        public static o_Customer Query_oByID(string id)
        {
            db_Customer db = new db_Customer();
            os_Customer os = new os_Customer();
            // When several rows come back, only the first is returned.
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Customer Query_osByCond(string cond)
        {
            db_Customer db = new db_Customer();
            os_Customer os = new os_Customer();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        /// <summary>cond_修改赋值 is the SET part, e.g. "积分=积分+5".</summary>
        public static bool Update_顾客(string cond_修改赋值, string str_顾客ID)
        {
            db_Customer db = new db_Customer();
            return db.Update_顾客(cond_修改赋值, str_顾客ID);
        }

        /// <summary>
        /// 数据升级 25→26 (0.0.18.1): 顾客的累计积分、累计消费金额按已审核销售票的本次积分、销售金额重算.
        /// Runs inside the caller's transaction (数据库.UpdateData25_26); an SQL error throws.
        /// </summary>
        public static void UpdateDataTo26()
        {
            // Both totals are recomputed from approved sales vouchers only. isnull makes a
            // customer with no approved sales get 0 rather than NULL.
            base_db.dbFunction.ExecuteSQL_throw("update 顾客表 set"
                + " 累计积分=(select isnull(sum(本次积分),0) from 销售票 where 销售票.顾客ID=顾客表.顾客ID and 票状态='票状态已审核'),"
                + " 累计消费金额=(select isnull(sum(销售金额),0) from 销售票 where 销售票.顾客ID=顾客表.顾客ID and 票状态='票状态已审核')");
        }

        public static bool Add(o_Customer obj1, ref int autoID)
        {
            db_Customer db = new db_Customer();
            // The ref overload of ExecuteSQL is how autoID can be handed back to the caller.
            return db.Insert(obj1, ref autoID);
        }

        /// <summary>默认顾客 (是否默认顾客=1); 没有时为 null</summary>
        public static o_Customer GetDefaultCustomer()
        {
            os_Customer os = Query_osByCond("是否默认顾客=1");
            // When several customers are marked as default, the first row returned is used.
            return os == null ? null : os.objs[0];
        }
    }
}
