/*
 * Stores and queries the price each customer paid for each goods item. db_HistoryPrice writes rows
 * through SqlBuilder, reads them raw or joined with goods, category and customer names, and
 * updates by the 商品ID and 顾客ID pair. biz_HistoryPrice exposes add, a first-match lookup and that
 * keyed update. Modify uses UpdateByKey, not the SqlBuilder Update, so only price and time change.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 HistoryPrice 的数据层 (销售-顾客历史售价)</summary>
    public class db_HistoryPrice : base_db
    {
        /// <summary>
        /// 商品ID and 顾客ID are among the written columns, so the full Update below also rewrites 顾客ID
        /// on every row it matches.
        /// </summary>
        private SqlBuilder Fill(o_HistoryPrice obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("HistoryPrice");
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("购买价格", obj1.购买价格);
            sb.AddField("购买时间", obj1.购买时间);
            return sb;
        }

        public bool Insert(o_HistoryPrice obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_HistoryPrice obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        /// <summary>
        /// The match is on 商品ID alone, so every row of that goods item, across all customers,
        /// receives this object's 顾客ID, price and time. UpdateByKey narrows the match to one
        /// customer.
        /// </summary>
        public bool Update(o_HistoryPrice obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("商品ID", obj1.商品ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_HistoryPrice obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("HistoryPrice");
            // Each name is trimmed, so "购买价格, 购买时间" works. The first name SqlBuilder.AddField
            // rejects makes the method return false before any SQL runs.
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("商品ID", obj1.商品ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>
        /// Removes the price rows of this goods item for every customer at once.
        /// </summary>
        public bool Delete(string str_商品ID)
        {
            return ParamSql.ExecuteSQL("delete from HistoryPrice where 商品ID=@p0", str_商品ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from HistoryPrice");
        }

        public DataSet SelectByID(string str_商品ID)
        {
            return ParamSql.GetDataSet("select * from HistoryPrice where 商品ID=@p0", str_商品ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from HistoryPrice" + ParamSql.WhereCond(cond));
        }

        /// <summary>
        /// 历史价查询 (FrmQ_历史价查询): 历史售价带商品资料、分类和顾客名称. cond 用查询窗体的别名:
        /// db_HistoryPrice.VersionDate (购买日期 yyyy-MM-dd)、db_HistoryPrice.BuyCustomerID (顾客ID)、
        /// db_goods.GoodsName (品名)、db_goods.PinYinCode (拼音码).
        /// </summary>
        public DataSet SelectPriceByCond(string cond)
        {
            // The derived table db_HistoryPrice adds VersionDate, the first 10 characters of 购买时间
            // (the yyyy-MM-dd part of a yyyy-MM-dd HH:mm:ss text), and BuyCustomerID. db_goods
            // adds GoodsName and PinYinCode, so cond can use these aliases. Prices whose goods
            // have no zyh_商品资料 row drop out of the inner join, while a missing category or
            // customer only leaves 分类 or 顾客名称 null.
            string str_cmd = @"select db_HistoryPrice.购买时间, GoodsType.名称 as 分类, db_goods.品名, db_goods.品牌, db_goods.规格,
    db_goods.拼音码, db_goods.条码, db_goods.单位, 顾客表.顾客名称, db_HistoryPrice.购买价格, db_HistoryPrice.商品ID, db_HistoryPrice.顾客ID
from (select HistoryPrice.*, substr(购买时间, 1, 10) as VersionDate, 顾客ID as BuyCustomerID from HistoryPrice) as db_HistoryPrice
    inner join (select zyh_商品资料.*, 品名 as GoodsName, 拼音码 as PinYinCode from zyh_商品资料) as db_goods on db_goods.商品ID = db_HistoryPrice.商品ID
    left join GoodsType on GoodsType.分类编号 = db_goods.分类编号
    left join 顾客表 on 顾客表.顾客ID = db_HistoryPrice.顾客ID";
            // Newest purchases come first.
            return dbFunction.GetDataSet(str_cmd + ParamSql.WhereCond(cond) + " order by db_HistoryPrice.购买时间 desc");
        }

        /// <summary>A price history row is keyed by 商品ID and 顾客ID.</summary>
        public bool UpdateByKey(o_HistoryPrice obj1)
        {
            // 商品ID and 顾客ID are only matched, never set, so this update cannot move a record to
            // another goods item or customer.
            return ParamSql.ExecuteSQL("update HistoryPrice set 购买价格=@p0, 购买时间=@p1 where 商品ID=@p2 and 顾客ID=@p3", obj1.购买价格, obj1.购买时间, obj1.商品ID, obj1.顾客ID);
        }
    }

    /// <summary>销售-顾客历史售价</summary>
    public class biz_HistoryPrice
    {
        public static bool Add(o_HistoryPrice obj1)
        {
            db_HistoryPrice db = new db_HistoryPrice();
            return db.Insert(obj1);
        }

        /// <summary>
        /// Returns the first row matched by cond, or null when Mapping fails.
        /// </summary>
        public static o_HistoryPrice Query_oByCond(string cond)
        {
            db_HistoryPrice db = new db_HistoryPrice();
            os_HistoryPrice os = new os_HistoryPrice();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static bool Modify(o_HistoryPrice obj1)
        {
            db_HistoryPrice db = new db_HistoryPrice();
            return db.UpdateByKey(obj1);
        }
    }
}
