/*
 * Data and business layer for the Piao_In_Order purchase-order header table. db_Piao_In_Order
 * builds insert and update SQL from o_Piao_In_Order through Fill and runs keyed deletes and
 * selects with @p0 parameters. It also holds the report queries: the count of empty orders, the
 * order list joined to supplier and warehouse names, and the due-order reminder that merges
 * purchase and sales orders. biz_Piao_In_Order creates a new db_Piao_In_Order for each static call
 * and maps result sets into o_Piao_In_Order objects, returning null when there are no rows.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 Piao_In_Order 的数据层 (采购-采购订单)</summary>
    public class db_Piao_In_Order : base_db
    {
        /// <summary>
        /// Writes twelve columns. 订单票ID is not among them and is used only as the update key.
        /// </summary>
        private SqlBuilder Fill(o_Piao_In_Order obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Piao_In_Order");
            sb.AddField("票号", obj1.票号);
            sb.AddField("供应商ID", obj1.供应商ID);
            sb.AddField("交货日期", obj1.交货日期);
            sb.AddField("录入日期", obj1.录入日期);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("订单金额", obj1.订单金额);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("备注", obj1.备注);
            sb.AddField("状态", obj1.状态);
            sb.AddField("单据号", obj1.单据号);
            return sb;
        }

        public bool Insert(o_Piao_In_Order obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_Piao_In_Order obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_Piao_In_Order obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("订单票ID", obj1.订单票ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_Piao_In_Order obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Piao_In_Order");
            foreach (string f in fieldList.Split(','))
            {
                // A name such as "状态" is read from the object by property name and written to the
                // column of the same name. Any name that AddField rejects returns false, and no
                // update runs.
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("订单票ID", obj1.订单票ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_订单票ID)
        {
            return ParamSql.ExecuteSQL("delete from Piao_In_Order where 订单票ID=@p0", str_订单票ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from Piao_In_Order");
        }

        public DataSet SelectByID(string str_订单票ID)
        {
            return ParamSql.GetDataSet("select * from Piao_In_Order where 订单票ID=@p0", str_订单票ID);
        }

        /// <summary>没有明细行 (Soldalix_In_Order) 的采购订单数</summary>
        public int Select_空票()
        {
            // Counts headers that have no matching Soldalix_In_Order row. For example, orders 1, 2
            // and 3 with detail rows only for order 2 give a count of 2.
            return dbFunction.GetIntValue("select count(*) from Piao_In_Order p where not exists (select 1 from Soldalix_In_Order s where s.订单票ID = p.订单票ID)");
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from Piao_In_Order" + ParamSql.WhereCond(cond));
        }

        /// <summary>
        /// 采购订单查询 (FrmQ_采购订单查询): 订单票带供应商、仓库名称. cond 为 " and ..." 形式, 可用查询窗体的列名:
        /// 订单状态、DT (录入日期)、供应商 (供应商ID)、拼音码 (供应商拼音码)、仓库 (仓库ID).
        /// </summary>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            // The inner select renames columns (状态 to 订单状态, 录入日期 to DT and so on) so that cond can
            // use the query form's names on the outer view. The left joins keep orders whose
            // supplier or warehouse is missing; their names come back NULL. Because cond follows
            // where 1=1, an empty string returns every order, sorted by 订单票ID.
            return dbFunction.GetDataSet(@"select * from (select Piao_In_Order.*, Piao_In_Order.状态 as 订单状态, Piao_In_Order.录入日期 as DT,
    Piao_In_Order.供应商ID as 供应商, 供应商资料.拼音码, Piao_In_Order.仓库ID as 仓库, 供应商资料.名称 as 供应商名称, 供应商资料.地址,
    Lib.仓库名称, Piao_In_Order.经办人 as 采购员
  from Piao_In_Order left join 供应商资料 on 供应商资料.供应商ID = Piao_In_Order.供应商ID left join Lib on Lib.仓库ID = Piao_In_Order.仓库ID) v
where 1=1 " + cond + " order by 订单票ID");
        }

        #region 到期订单提醒
        /// <summary>采购订单与销售订单（类型 区分），到货日期 是交货日期的 yyyy-MM-dd；cond 是对这些列的条件。</summary>
        public DataSet RefreshData_BaseCondition(string cond)
        {
            // The second branch of the union all takes its column names from the first, so sales
            // orders also appear under 订单票id and 供应商or顾客. union all keeps both rows when a
            // purchase order and a sales order share an id; 类型 tells them apart.
            string sql = "select * from (select o.订单票ID as 订单票id, '采购订单' as 类型, o.票号, substr(o.交货日期, 1, 10) as 到货日期, o.交货日期, s.名称 as 供应商or顾客, o.品种数, o.订单金额,"
                + " o.操作员, o.单据号, o.录入日期, o.备注 from Piao_In_Order o left join 供应商资料 s on s.供应商ID = o.供应商ID"
                + " union all select o.订单票ID, '销售订单', o.票号, substr(o.交货日期, 1, 10), o.交货日期, c.顾客名称, o.品种数, o.订单金额, o.操作员, o.单据号, o.录入日期, o.备注"
                + " from Piao_Out_Order o left join 顾客表 c on c.顾客ID = o.顾客ID) t where " + cond;
            // cond must hold at least one condition, because it follows where directly with no 1=1
            // in front.
            return dbFunction.GetDataSet(sql);
        }
        #endregion
    }

    /// <summary>采购-采购订单</summary>
    public class biz_Piao_In_Order
    {
        public static bool Add(o_Piao_In_Order obj1, ref int autoID)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_In_Order obj1)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Update(obj1);
        }

        /// <summary>
        /// Does the same as Modify: both call the full-row Update keyed by 订单票ID.
        /// </summary>
        public static bool Update(o_Piao_In_Order obj1)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Update(obj1);
        }

        public static o_Piao_In_Order Query_oByID(string id)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            os_Piao_In_Order os = new os_Piao_In_Order();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        /// <summary>
        /// Returns null rather than an empty set when nothing matches, so callers must check for
        /// null before reading objs.
        /// </summary>
        public static os_Piao_In_Order Query_osByCond(string cond)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            os_Piao_In_Order os = new os_Piao_In_Order();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
