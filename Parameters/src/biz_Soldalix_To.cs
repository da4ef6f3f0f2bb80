/*
 * Static wrappers that create a new db_Soldalix_To on every call and forward to it. Write methods
 * return its bool as is. Query methods pass the returned DataSet to a fresh os_Soldalix_To through
 * Mapping and return null whenever Mapping reports false. No state is kept between calls, so the
 * methods can be used in any order.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// Static entry points for transfer ledger entries; each call creates its own db_Soldalix_To and
    /// returns its result unchanged.
    /// </summary>
    public class biz_Soldalix_To
    {
        /// <summary>
        /// 类型初始化
        /// </summary>
        public biz_Soldalix_To() { }

        /// <summary>
        /// 处理入账操作
        /// </summary>
        public static bool Add(o_Soldalix_To obj1)
        {
            db_Soldalix_To db2 = new db_Soldalix_To();
            return db2.Insert(obj1);
        }

        /// <summary>
        /// 处理入账操作
        /// </summary>
        public static bool Add(o_Soldalix_To obj1, ref int autoID)
        {
            // autoID is passed by ref, so any value Insert assigns to it reaches the caller's
            // variable, which C# requires to be assigned before the call.
            db_Soldalix_To db2 = new db_Soldalix_To();
            return db2.Insert(obj1, ref autoID);
        }


        /// <summary>
        /// 更新帐目表
        /// </summary>
        public static bool Modify(o_Soldalix_To obj1)
        {
            db_Soldalix_To db2 = new db_Soldalix_To();
            return db2.Update(obj1);
        }
        /// <summary>
        /// Overload that hands fieldList to Update unchanged, alongside the object.
        /// </summary>
        public static bool Modify(o_Soldalix_To obj1, string fieldList)
        {
            db_Soldalix_To db2 = new db_Soldalix_To();
            return db2.Update(obj1, fieldList);
        }


        /// <summary>
        /// 删除指定记录
        /// </summary>
        public static bool Delete(string str_调库帐ID)
        {
            db_Soldalix_To db2 = new db_Soldalix_To();
            // Removes by 调库帐ID, in contrast to DeleteByPiao below, which takes a 调库票ID.
            return db2.Delete(str_调库帐ID);
        }


        /// <summary>
        /// 查询所有记录
        /// </summary>
        public static os_Soldalix_To QueryAll()
        {
            // Returns the whole mapped collection rather than one object, so callers must test for
            // null, since a false Mapping result yields null instead of objs1.
            bool flag1;
            DataSet ds=null;
            os_Soldalix_To objs1 =null;
            db_Soldalix_To db2 = new db_Soldalix_To();
            ds = db2.SelectAll();
            objs1 = new os_Soldalix_To();
            flag1 = objs1.Mapping(ds);

            if (!flag1)
            { return null; }

            return objs1;
        }

        /// <summary>
        /// 查询单个对象实例
        /// </summary>
        public static o_Soldalix_To Query_oByID(string str_调库帐ID)
        {
            db_Soldalix_To db2 = new db_Soldalix_To();
            DataSet ds = db2.SelectByID(str_调库帐ID);
            os_Soldalix_To objs1 = new os_Soldalix_To();

            bool flag1 = objs1.Mapping(ds);

            if (!flag1)
            { return null; }

            // Only the first element of objs is returned, and any further objects mapped from the
            // DataSet are dropped.
            return objs1.objs[0];
        }

        /// <summary>
        /// 查询单个对象实例
        /// </summary>
        public static o_Soldalix_To Query_oByCond(string cond)
        {
            db_Soldalix_To db2 = new db_Soldalix_To();
            // cond goes straight to SelectByCond; when several objects match, only objs[0] comes
            // back, so callers needing every match use Query_osByCond.
            DataSet ds = db2.SelectByCond(cond);
            os_Soldalix_To objs1 = new os_Soldalix_To();

            bool flag1 = objs1.Mapping(ds);

            if (!flag1)
            { return null; }

            return objs1.objs[0];
        }

        /// <summary>
        /// 查询对象列表
        /// </summary>
        public static os_Soldalix_To Query_osByCond(string cond)
        {
            db_Soldalix_To db2 = new db_Soldalix_To();
            DataSet ds = null;
            os_Soldalix_To objs1 = null;

            bool flag1 = false;

            // Same flow as QueryAll but filtered by cond; the initial false in flag1 is
            // overwritten by Mapping before it is tested.
            ds = db2.SelectByCond(cond);
            objs1 = new os_Soldalix_To();
            flag1 = objs1.Mapping(ds);

            if (!flag1)
            { return null; }

            return objs1;
        }

        /// <summary>
        /// 清空调库票的单据业务数据
        /// </summary>
        public static bool DeleteByPiao(string str_调库票ID)
        {
            // Takes a 调库票ID rather than the 调库帐ID used by Delete, and returns the bool from
            // db2.DeleteByPiao as is.
            db_Soldalix_To db2 = new db_Soldalix_To();
            return db2.DeleteByPiao(str_调库票ID);
        }

    } //end of class
} //end of namespace
