/*
 * Pairs a row type with two helpers: os_Soldalix_Change turns the first table of a DataSet into an
 * array of o_Soldalix_Change records, each filled by its own Mapping, and biz_Soldalix_Change
 * hands a record to a new db_Soldalix_Change for writing. Reading and writing share only the
 * record type. No state is kept between calls, since every biz method builds its own db object.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>拆分合并帐 Soldalix_Change (db_Soldalix_Change)</summary>
    public class o_Soldalix_Change
    {
        public int 转换帐ID { get; set; } = 0;
        public int 转换票ID { get; set; } = 0;
        public int 商品ID { get; set; } = 0;
        public int 仓库ID { get; set; } = 0;
        /// <summary>
        /// 数量, 单价 and 金额 are each read separately from the row. Nothing here computes 金额 from 数量
        /// and 单价, so the three values are exactly what the row holds.
        /// </summary>
        public decimal 数量 { get; set; } = 0m;
        public decimal 单价 { get; set; } = 0m;
        public decimal 金额 { get; set; } = 0m;
        public string 批号 { get; set; } = "";
        public int 帐供应商ID { get; set; } = 0;

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("转换帐ID") >= 0 && dr["转换帐ID"] != DBNull.Value) this.转换帐ID = int.Parse(dr["转换帐ID"].ToString());
            if (dr.Table.Columns.IndexOf("转换票ID") >= 0 && dr["转换票ID"] != DBNull.Value) this.转换票ID = int.Parse(dr["转换票ID"].ToString());
            if (dr.Table.Columns.IndexOf("商品ID") >= 0 && dr["商品ID"] != DBNull.Value) this.商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0 && dr["仓库ID"] != DBNull.Value) this.仓库ID = int.Parse(dr["仓库ID"].ToString());
            if (dr.Table.Columns.IndexOf("数量") >= 0 && dr["数量"] != DBNull.Value) this.数量 = decimal.Parse(dr["数量"].ToString());
            if (dr.Table.Columns.IndexOf("单价") >= 0 && dr["单价"] != DBNull.Value) this.单价 = decimal.Parse(dr["单价"].ToString());
            if (dr.Table.Columns.IndexOf("金额") >= 0 && dr["金额"] != DBNull.Value) this.金额 = decimal.Parse(dr["金额"].ToString());
            if (dr.Table.Columns.IndexOf("批号") >= 0 && dr["批号"] != DBNull.Value) this.批号 = dr["批号"].ToString();
            if (dr.Table.Columns.IndexOf("帐供应商ID") >= 0 && dr["帐供应商ID"] != DBNull.Value) this.帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
        }
    }

    public class os_Soldalix_Change
    {
        public o_Soldalix_Change[] objs;
        public bool isValid;

        public os_Soldalix_Change()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_Soldalix_Change[table.Rows.Count];
            // objs has exactly Rows.Count entries, and index i matches row i. For 3 rows, the loop
            // fills objs[0] through objs[2], with objs[0] coming from the first row.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Soldalix_Change();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>拆分合并帐</summary>
    public class biz_Soldalix_Change
    {
        public static bool Add(o_Soldalix_Change obj1)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            return db.Insert(obj1);
        }

        /// <summary>
        /// Builds the same insert as the one-argument overload and passes autoID by reference
        /// through to db.Insert, so the caller can read back whatever Insert sets there.
        /// </summary>
        public static bool Add(o_Soldalix_Change obj1, ref int autoID)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            return db.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Passes fieldList unchanged to db.Update and returns db.Update's result as is.
        /// </summary>
        public static bool Modify(o_Soldalix_Change obj1, string fieldList)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            return db.Update(obj1, fieldList);
        }
    }
}
