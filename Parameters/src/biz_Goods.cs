/*
 * Goods data access. biz_Goods forwards each call to a new db_Goods, and its select methods hand
 * the DataSet to os_Goods.Mapping, which turns every row of the first table into an o_Goods. A
 * query returns null when Mapping finds no data, so a failed select and an empty result look the
 * same to callers. The batch 条码, 分类编码 and 预警下限 updates go straight to db_Goods and report only its
 * boolean result.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_Goods
    {
        /// <summary>
        /// Null until a successful Mapping; after that it holds one o_Goods per row, in the
        /// DataSet's row order.
        /// </summary>
        public o_Goods[] objs;
        /// <summary>
        /// Only a Mapping that found rows sets this to true, and a failed Mapping leaves it
        /// unchanged, so a reused instance can stay true from an earlier call.
        /// </summary>
        public bool isValid;

        public os_Goods()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // The array is rebuilt each time, so a second successful Mapping replaces objs instead
            // of appending to it.
            this.objs = new o_Goods[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Goods();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>商品资料</summary>
    public class biz_Goods
    {
        public static bool Add(o_Goods obj1, ref int autoID)
        {
            db_Goods db = new db_Goods();
            // autoID goes by ref, so whatever db_Goods.Insert writes into it reaches the caller.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Goods obj1)
        {
            db_Goods db = new db_Goods();
            return db.Update(obj1);
        }

        public static bool Modify(o_Goods obj1, string fieldList)
        {
            db_Goods db = new db_Goods();
            return db.Update(obj1, fieldList);
        }

        public static o_Goods Query_oByID(string id)
        {
            db_Goods db = new db_Goods();
            os_Goods os = new os_Goods();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Goods Query_osByCond(string cond)
        {
            db_Goods db = new db_Goods();
            os_Goods os = new os_Goods();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        /// <summary>
        /// The string is passed unchanged to db_Goods.QueryBy条码; null comes back when nothing maps.
        /// </summary>
        public static os_Goods QueryBy条码(string cond)
        {
            db_Goods db = new db_Goods();
            os_Goods os = new os_Goods();
            if (os.Mapping(db.QueryBy条码(cond)))
                return os;
            else
                return null;
        }

        public static bool modify条码ById(o_Goods[] goodArray)
        {
            return new db_Goods().modify条码ById(goodArray);
        }

        public static bool modify分类编码By商品ID(System.Collections.Generic.List<o_Goods> listGoods)
        {
            return new db_Goods().modify分类编码By商品ID(listGoods);
        }

        public static bool modify预警下限By商品ID(System.Collections.Generic.List<o_Goods> listGoods)
        {
            return new db_Goods().modify预警下限By商品ID(listGoods);
        }
    }
}
