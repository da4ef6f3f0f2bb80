/*
 * Holds one setting row read from a DataRow. Mapping copies each column whose name matches a
 * property and skips columns that are absent or NULL, so those properties keep their initial 0, 0m
 * or empty string.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>积分兑现商品设置 SetJiFen (db_SetJiFen)</summary>
    public class o_SetJiFen
    {
        public int 设置ID { get; set; } = 0;
        public int 兑现商品ID { get; set; } = 0;
        public string 兑现商品 { get; set; } = "";
        public decimal 消耗积分 { get; set; } = 0m;
        public string 备注 { get; set; } = "";

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("设置ID") >= 0 && dr["设置ID"] != DBNull.Value) this.设置ID = int.Parse(dr["设置ID"].ToString());
            if (dr.Table.Columns.IndexOf("兑现商品ID") >= 0 && dr["兑现商品ID"] != DBNull.Value) this.兑现商品ID = int.Parse(dr["兑现商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("兑现商品") >= 0 && dr["兑现商品"] != DBNull.Value) this.兑现商品 = dr["兑现商品"].ToString();
            // 消耗积分 is a decimal, so text such as "2.5" from the row parses to 2.5m. Text that
            // decimal.Parse rejects throws.
            if (dr.Table.Columns.IndexOf("消耗积分") >= 0 && dr["消耗积分"] != DBNull.Value) this.消耗积分 = decimal.Parse(dr["消耗积分"].ToString());
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) this.备注 = dr["备注"].ToString();
        }
    }
}
