/*
 * Data and business layer for Soldalix_Out_Order, the lines of sales orders. db_Soldalix_Out_Order
 * builds insert and update SQL from o_Soldalix_Out_Order through Fill, deletes and selects by key
 * or by condition, and runs a per-product summary that compares ordered quantities with the
 * quantities already sold against each order. biz_Soldalix_Out_Order exposes a static insert and a
 * condition query that returns null when no line matches.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 Soldalix_Out_Order 的数据层 (销售-销售订单明细)</summary>
    public class db_Soldalix_Out_Order : base_db
    {
        /// <summary>
        /// 订单帐ID is left out of the written columns and serves only as the update key.
        /// </summary>
        private SqlBuilder Fill(o_Soldalix_Out_Order obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("售价", obj1.售价);
            sb.AddField("帐备注", obj1.帐备注);
            sb.AddField("折扣", obj1.折扣);
            return sb;
        }

        public bool Insert(o_Soldalix_Out_Order obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_Soldalix_Out_Order obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_Soldalix_Out_Order obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_Soldalix_Out_Order obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_订单帐ID)
        {
            return ParamSql.ExecuteSQL("delete from Soldalix_Out_Order where 订单帐ID=@p0", str_订单帐ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from Soldalix_Out_Order");
        }

        public DataSet SelectByID(string str_订单帐ID)
        {
            return ParamSql.GetDataSet("select * from Soldalix_Out_Order where 订单帐ID=@p0", str_订单帐ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from Soldalix_Out_Order" + ParamSql.WhereCond(cond));
        }

        /// <summary>cond is a bare condition (no WHERE).</summary>
        public bool DeleteByCond(string cond)
        {
            // cond follows where with nothing in front, so it must hold a condition. Unlike
            // SelectByCond, an empty string here does not select every row.
            return dbFunction.ExecuteSQL("delete from Soldalix_Out_Order where " + cond);
        }

        /// <summary>
        /// 销售订单按商品汇总 (FrmQ_销售订单按商品汇总): 每种商品的订单数量、已出库数量 (订单生成的销售票的数量) 和未完成数量.
        /// 业务员 (订单经办人) 与 顾客 (顾客ID) 为空时不过滤; strOutCond 为 " and ..." 形式的订单票条件 (如 录入日期).
        /// </summary>
        public DataSet Query_按商品汇总(string 业务员, string 顾客, string strOutCond)
        {
            // Subquery s first sums each product per order, so two lines for one product on the
            // same order count as one quantity against o. Subquery o sums the Soldalix_Out
            // quantities of sales tickets linked to an order (订单票ID not zero), and coalesce turns
            // no sales into 0. Example: ordered 10 and sold 4 gives 出库数量 4 and 未完成数量 6, summed per
            // product over all matching orders. The (@p0 = '' or …) tests let an empty 业务员 or 顾客
            // switch that filter off.
            string sql = @"select g.商品ID, g.品名, g.规格, g.单位, g.品牌, t.名称 as 商品分类,
    sum(s.数量) as 订单数量, sum(s.数量) as 数量, sum(coalesce(o.出库数量, 0)) as 出库数量, sum(s.数量 - coalesce(o.出库数量, 0)) as 未完成数量
from (select 订单票ID, 商品ID, sum(数量) as 数量 from Soldalix_Out_Order group by 订单票ID, 商品ID) s
    inner join Piao_Out_Order on Piao_Out_Order.订单票ID = s.订单票ID
    inner join zyh_商品资料 g on g.商品ID = s.商品ID
    left join GoodsType t on t.分类编号 = g.分类编号
    left join (select 销售票.订单票ID, Soldalix_Out.商品ID, sum(Soldalix_Out.数量) as 出库数量 from Soldalix_Out
        inner join 销售票 on 销售票.销售票ID = Soldalix_Out.销售票ID where 销售票.订单票ID <> 0
        group by 销售票.订单票ID, Soldalix_Out.商品ID) o on o.订单票ID = s.订单票ID and o.商品ID = s.商品ID
where (@p0 = '' or Piao_Out_Order.经办人 = @p0) and (@p1 = '' or Piao_Out_Order.顾客ID = @p1) " + strOutCond + @"
group by g.商品ID, g.品名, g.规格, g.单位, g.品牌, t.名称 order by g.品名";
            // Null names become empty strings, so the '' tests in the where clause turn those
            // filters off.
            return ParamSql.GetDataSet(sql, 业务员 ?? "", 顾客 ?? "");
        }
    }

    /// <summary>销售-销售订单明细</summary>
    public class biz_Soldalix_Out_Order
    {
        public static bool Add(o_Soldalix_Out_Order obj1)
        {
            db_Soldalix_Out_Order db = new db_Soldalix_Out_Order();
            return db.Insert(obj1);
        }

        /// <summary>
        /// An empty result gives null, not an os_Soldalix_Out_Order whose isValid is false.
        /// </summary>
        public static os_Soldalix_Out_Order Query_osByCond(string cond)
        {
            db_Soldalix_Out_Order db = new db_Soldalix_Out_Order();
            os_Soldalix_Out_Order os = new os_Soldalix_Out_Order();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
