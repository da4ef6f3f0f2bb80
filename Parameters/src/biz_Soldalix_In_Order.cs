/*
 * Everything for Soldalix_In_Order, the detail lines of purchase orders. o_Soldalix_In_Order holds
 * one line, and os_Soldalix_In_Order maps a result table into an array of lines.
 * db_Soldalix_In_Order builds and runs the SQL, and biz_Soldalix_In_Order offers static calls that
 * create a new db object each time. Each line belongs to a Piao_In_Order header through 订单票ID.
 * SelectMingXiByCond joins the lines to that header, to goods, supplier and warehouse, and to the
 * 入库 tables, to show how much of each line has been received.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>采购-采购订单明细</summary>
    public class o_Soldalix_In_Order
    {
        /// <summary>
        /// Zero is the default until Mapping reads a value. Fill leaves this out, and Update uses
        /// it only as the key.
        /// </summary>
        public int 订单帐ID { get; set; } = 0;
        public int 订单票ID { get; set; } = 0;
        public int 商品ID { get; set; } = 0;
        public decimal 数量 { get; set; } = 0m;
        public decimal 进价 { get; set; } = 0m;
        public string 帐备注 { get; set; } = "";

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            // Each value is converted through ToString and then int.Parse or decimal.Parse. Text
            // that does not parse throws FormatException instead of keeping the default.
            if (dr.Table.Columns.IndexOf("订单帐ID") >= 0 && dr["订单帐ID"] != DBNull.Value) this.订单帐ID = int.Parse(dr["订单帐ID"].ToString());
            if (dr.Table.Columns.IndexOf("订单票ID") >= 0 && dr["订单票ID"] != DBNull.Value) this.订单票ID = int.Parse(dr["订单票ID"].ToString());
            if (dr.Table.Columns.IndexOf("商品ID") >= 0 && dr["商品ID"] != DBNull.Value) this.商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("数量") >= 0 && dr["数量"] != DBNull.Value) this.数量 = decimal.Parse(dr["数量"].ToString());
            if (dr.Table.Columns.IndexOf("进价") >= 0 && dr["进价"] != DBNull.Value) this.进价 = decimal.Parse(dr["进价"].ToString());
            if (dr.Table.Columns.IndexOf("帐备注") >= 0 && dr["帐备注"] != DBNull.Value) this.帐备注 = dr["帐备注"].ToString();
        }
    }

    public class os_Soldalix_In_Order
    {
        public o_Soldalix_In_Order[] objs;
        /// <summary>
        /// True after a Mapping call that found rows. The constructor starts it at false, and
        /// nothing sets it back.
        /// </summary>
        public bool isValid;

        public os_Soldalix_In_Order()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            // Tables.Count is tested before Tables[0], so an empty DataSet returns false instead
            // of throwing.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_Soldalix_In_Order[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Soldalix_In_Order();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>数据表 Soldalix_In_Order 的数据层 (采购-采购订单明细)</summary>
    public class db_Soldalix_In_Order : base_db
    {
        /// <summary>
        /// Writes five columns. 订单帐ID is left out, so an insert never sets it and Update uses it
        /// only as the key.
        /// </summary>
        private SqlBuilder Fill(o_Soldalix_In_Order obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_In_Order");
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("进价", obj1.进价);
            sb.AddField("帐备注", obj1.帐备注);
            return sb;
        }

        public bool Insert(o_Soldalix_In_Order obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_Soldalix_In_Order obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_Soldalix_In_Order obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_Soldalix_In_Order obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_In_Order");
            foreach (string f in fieldList.Split(','))
            {
                // Each trimmed name is read from the object by property name. The first name that
                // AddField rejects returns false before any SQL runs.
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_订单帐ID)
        {
            return ParamSql.ExecuteSQL("delete from Soldalix_In_Order where 订单帐ID=@p0", str_订单帐ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from Soldalix_In_Order");
        }

        public DataSet SelectByID(string str_订单帐ID)
        {
            return ParamSql.GetDataSet("select * from Soldalix_In_Order where 订单帐ID=@p0", str_订单帐ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            // For example, cond "订单票ID=5" lists the lines of order 5.
            return dbFunction.GetDataSet("select * from Soldalix_In_Order" + ParamSql.WhereCond(cond));
        }

        /// <summary>
        /// 采购订单明细 (FrmQ_采购订单查询): 订单帐带订单票、商品、供应商、仓库, 已入库 = 由该订单入库的数量, 实付 = 数量 × 进价.
        /// cond 为 " and ..." 形式, 可用查询窗体的列名: 订单票ID、dh (订单状态)、DT (录入日期)、供应商、拼音码、仓库.
        /// </summary>
        public DataSet SelectMingXiByCond(string cond)
        {
            // Subquery r sums YS_入库帐.数量 per order and product over 入库 tickets whose 订单票ID is not
            // zero. It is left-joined, so lines with nothing received still appear, and coalesce
            // gives them 已入库 0. Worked example: a line with 数量 10 at 进价 2.5 and 4 received gives
            // 实付 25, 已入库 4 and 未入库 6. The inner join to Piao_In_Order drops lines with no matching
            // header. If one order has several lines for the same product, each of those lines
            // gets the full received total.
            return dbFunction.GetDataSet(@"select * from (select a.订单帐ID, a.订单票ID, a.商品ID, a.数量, a.进价, a.数量 * a.进价 as 实付, a.帐备注,
    coalesce(r.已入库, 0) as 已入库, a.数量 - coalesce(r.已入库, 0) as 未入库,
    p.录入日期, p.交货日期, p.票号, p.单据号, p.操作员, p.经办人 as 采购员, p.备注, p.状态 as dh, p.录入日期 as DT,
    p.供应商ID as 供应商, s.拼音码, s.名称 as 供应商名称, s.地址, p.仓库ID as 仓库, Lib.仓库名称,
    g.品名, g.规格, g.单位, g.副单位, g.品牌, g.条码, g.商品备注, GoodsType.名称 as 类别名称
  from Soldalix_In_Order a inner join Piao_In_Order p on p.订单票ID = a.订单票ID
    left join zyh_商品资料 g on g.商品ID = a.商品ID left join GoodsType on GoodsType.分类编号 = g.分类编号
    left join 供应商资料 s on s.供应商ID = p.供应商ID left join Lib on Lib.仓库ID = p.仓库ID
    left join (select t_Piao_In.订单票ID, YS_入库帐.商品ID, sum(YS_入库帐.数量) as 已入库 from YS_入库帐
        inner join t_Piao_In on t_Piao_In.入库票ID = YS_入库帐.入库票ID where t_Piao_In.订单票ID <> 0
        group by t_Piao_In.订单票ID, YS_入库帐.商品ID) r on r.订单票ID = a.订单票ID and r.商品ID = a.商品ID) v
where 1=1 " + cond + " order by 订单票ID, 订单帐ID");
        }
    }

    /// <summary>采购-采购订单明细</summary>
    public class biz_Soldalix_In_Order
    {
        public static bool Add(o_Soldalix_In_Order obj1)
        {
            db_Soldalix_In_Order db = new db_Soldalix_In_Order();
            return db.Insert(obj1);
        }

        public static bool Delete(string id)
        {
            db_Soldalix_In_Order db = new db_Soldalix_In_Order();
            return db.Delete(id);
        }

        public static bool Update(o_Soldalix_In_Order obj1)
        {
            db_Soldalix_In_Order db = new db_Soldalix_In_Order();
            return db.Update(obj1);
        }

        /// <summary>
        /// Returns null when cond matches no lines, so an order without detail lines gives null,
        /// not an empty array.
        /// </summary>
        public static os_Soldalix_In_Order Query_osByCond(string cond)
        {
            db_Soldalix_In_Order db = new db_Soldalix_In_Order();
            os_Soldalix_In_Order os = new os_Soldalix_In_Order();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
