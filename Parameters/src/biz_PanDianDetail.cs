/*
 * Stocktake detail lines in PanDianDetail. db_PanDianDetail writes rows through a shared
 * SqlBuilder field list and updates by 盘点明细ID. It deletes either one row by parameter or every row
 * matching a raw condition. biz_PanDianDetail exposes add, full modify and condition delete, each
 * on a fresh db_PanDianDetail.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 PanDianDetail 的数据层 (库存-盘点明细)</summary>
    public class db_PanDianDetail : base_db
    {
        /// <summary>
        /// 差异数量 is written as given; nothing here derives it from 库存数量 and 盘点数量, so the caller must
        /// supply all three consistently.
        /// </summary>
        private SqlBuilder Fill(o_PanDianDetail obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("PanDianDetail");
            sb.AddField("盘点批ID", obj1.盘点批ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("库存数量", obj1.库存数量);
            sb.AddField("盘点数量", obj1.盘点数量);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("供应商ID", obj1.供应商ID);
            return sb;
        }

        public bool Insert(o_PanDianDetail obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_PanDianDetail obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_PanDianDetail obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("盘点明细ID", obj1.盘点明细ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_PanDianDetail obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("PanDianDetail");
            // Names are trimmed and each one is used as both the column and the o_PanDianDetail
            // property read. A name AddField rejects returns false before any SQL runs.
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("盘点明细ID", obj1.盘点明细ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_盘点明细ID)
        {
            // Deletes a single detail line, with the ID passed as parameter @p0.
            return ParamSql.ExecuteSQL("delete from PanDianDetail where 盘点明细ID=@p0", str_盘点明细ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from PanDianDetail");
        }

        public DataSet SelectByID(string str_盘点明细ID)
        {
            return ParamSql.GetDataSet("select * from PanDianDetail where 盘点明细ID=@p0", str_盘点明细ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from PanDianDetail" + ParamSql.WhereCond(cond));
        }

        /// <summary>cond is a bare condition (no WHERE).</summary>
        public bool DeleteByCond(string cond)
        {
            // cond is appended after where unchanged, so an empty cond leaves an incomplete
            // statement. A cond such as 盘点批ID=5 removes every line of that stocktake batch in one
            // call.
            return dbFunction.ExecuteSQL("delete from PanDianDetail where " + cond);
        }
    }

    /// <summary>库存-盘点明细</summary>
    public class biz_PanDianDetail
    {
        public static bool Add(o_PanDianDetail obj1)
        {
            db_PanDianDetail db = new db_PanDianDetail();
            return db.Insert(obj1);
        }

        public static bool Modify(o_PanDianDetail obj1)
        {
            db_PanDianDetail db = new db_PanDianDetail();
            return db.Update(obj1);
        }

        public static bool DeleteByCond(string cond)
        {
            db_PanDianDetail db = new db_PanDianDetail();
            return db.DeleteByCond(cond);
        }
    }
}
