/*
 * Business access to stock rows in NowLib through db_NowLib and os_NowLib: add, modify, delete and
 * lookups, each on a fresh db_NowLib, with null returned when Mapping fails. Query_库存批次重复 builds
 * its own SQL to find stock lots stored more than once. QueryShuLiang_ByCond passes an extra
 * condition through to a quantity total.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>库存</summary>
    public class biz_NowLib
    {
        public static bool Add(o_NowLib obj1, ref int autoID)
        {
            db_NowLib db = new db_NowLib();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_NowLib obj1)
        {
            db_NowLib db = new db_NowLib();
            return db.Update(obj1);
        }

        public static bool Modify(o_NowLib obj1, string fieldList)
        {
            db_NowLib db = new db_NowLib();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string id)
        {
            db_NowLib db = new db_NowLib();
            return db.Delete(id);
        }

        public static o_NowLib Query_oByID(string id)
        {
            db_NowLib db = new db_NowLib();
            os_NowLib os = new os_NowLib();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static o_NowLib Query_oByCond(string cond)
        {
            db_NowLib db = new db_NowLib();
            os_NowLib os = new os_NowLib();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_NowLib Query_osByCond(string cond)
        {
            db_NowLib db = new db_NowLib();
            os_NowLib os = new os_NowLib();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        /// <summary>库存批次重复: the stock rows of one goods/warehouse/batch that stand more than once
        /// (also the same 进价 / 供应商 when bl_进价区分 / bl_供应商区分), ordered so that equal lots follow each other.</summary>
        public static os_NowLib Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            // key serves as both the group-by list and the inner select list. With both flags true
            // it is 商品ID,仓库ID,批号,进价,供应商ID, so two rows that differ only in 进价 are then no longer
            // duplicates.
            string key = "商品ID,仓库ID,批号" + (bl_进价区分 ? ",进价" : "") + (bl_供应商区分 ? ",供应商ID" : "");
            // Must name the same columns as key, in n./d. form; a column left out here would join
            // a group to rows outside it.
            string on = "n.商品ID=d.商品ID and n.仓库ID=d.仓库ID and n.批号=d.批号" + (bl_进价区分 ? " and n.进价=d.进价" : "") + (bl_供应商区分 ? " and n.供应商ID=d.供应商ID" : "");
            // The inner select keeps only key groups with more than one row. Joining back to
            // NowLib returns every member row, sorted so each group's rows sit together in 库存ID
            // order.
            string sql = "select n.* from NowLib n inner join (select " + key + " from NowLib group by " + key + " having count(*)>1) d on " + on
                + " order by n.商品ID,n.仓库ID,n.批号,n.库存ID";
            os_NowLib os = new os_NowLib();
            if (os.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(sql)))
                return os;
            else
                return null;
        }

        /// <summary>库存数量合计; cond 是以 " and " 开头的附加条件</summary>
        public static decimal QueryShuLiang_ByCond(string cond)
        {
            db_NowLib db = new db_NowLib();
            // The 1=1 prefix keeps the condition valid when cond is empty and lets cond begin with
            // and.
            return db.SelectByCond_库存数量("1=1" + cond);
        }
    }
}
