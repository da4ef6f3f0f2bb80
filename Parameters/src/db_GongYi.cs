/*
 * Processing templates are defined here as a GongYi header with GongYi_Detail lines, together with
 * their data access and a transactional save. o_Gongyi maps a header row, and o_GongYi_Detail
 * holds one line whose 类型 separates materials from products. The db_ classes build inserts and
 * updates with SqlBuilder. Their queries append the caller's condition text after "where 1=1".
 * biz_GongYi.Get_GongYi reads one header by ID. Save runs on base_db.dbFunction inside one
 * transaction: it inserts or updates the header, deletes all its lines and inserts the given list.
 * It commits only if every step succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 工艺(加工模板): 名称、说明、是否停用; 明细(GongYi_Detail)里 类型=1 是原料, 类型=0 是加工后的产品,
    /// 数量是加工一次(一份)的用量/产量, 原料从 仓库ID 出库.
    /// </summary>
    public class o_Gongyi
    {
        public int 工艺ID { get; set; }
        public string 名称 { get; set; } = "";
        public string 说明 { get; set; } = "";
        public int 是否停用 { get; set; }

        public void Mapping(DataRow dr)
        {
            // Integer columns go through DataType.strToInt. Text columns use Convert.ToString,
            // which turns DBNull into "".
            工艺ID = DataType.strToInt(dr["工艺ID"]);
            名称 = Convert.ToString(dr["名称"]);
            说明 = Convert.ToString(dr["说明"]);
            是否停用 = DataType.strToInt(dr["是否停用"]);
        }

        public override string ToString()
        {
            // Returns 名称, so the object shows as its name wherever ToString is used for display.
            return 名称;
        }
    }

    public class o_GongYi_Detail
    {
        /// <summary>
        /// Stored in 类型: 1 marks a material line and 0 a product line.
        /// </summary>
        public const int 类型_原料 = 1;
        public const int 类型_产品 = 0;

        public int 工艺明细ID { get; set; }
        public int 工艺ID { get; set; }
        public int 类型 { get; set; }
        public int 商品ID { get; set; }
        public decimal 数量 { get; set; }
        public int 仓库ID { get; set; }
    }

    // 工艺
    public class db_GongYi : base_db
    {
        public bool Insert(o_Gongyi obj1, ref int autoID)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("GongYi");
            sql.AddField("名称", obj1.名称);
            sql.AddField("说明", obj1.说明);
            sql.AddField("是否停用", obj1.是否停用);
            return base_db.dbFunction.ExecuteSQL(sql.GetSql_Insert(), ref autoID);
        }

        public bool Update(o_Gongyi obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("GongYi");
            sql.AddField("名称", obj1.名称);
            sql.AddField("说明", obj1.说明);
            sql.AddField("是否停用", obj1.是否停用);
            sql.SetUpdateWhere("工艺ID", obj1.工艺ID);
            return base_db.dbFunction.ExecuteSQL(sql.GetSql_Update());
        }

        public static bool Delete_工艺(string str_工艺ID)
        {
            // The ID text is converted by DataType.strToInt before it is embedded, so only a
            // number reaches the statement. Only the header is removed; the lines need
            // Delete_工艺详解.
            return base_db.dbFunction.ExecuteSQL("delete from GongYi where 工艺ID=" + DataType.strToInt(str_工艺ID));
        }

        /// <summary>工艺列表, cond 以 " and ..." 接在 where 1=1 后面</summary>
        public DataSet Get_DataSet_By_Str(string cond)
        {
            // cond must be empty or start with " and ". For example, " and 是否停用=0" produces "where
            // 1=1  and 是否停用=0 order by 工艺ID".
            return base_db.dbFunction.GetDataSet("select 工艺ID, 名称, 说明, 是否停用 from GongYi where 1=1 " + cond + " order by 工艺ID");
        }
    }

    // 工艺明细
    public class db_GongYi_Detail : base_db
    {
        public bool Insert(o_GongYi_Detail obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("GongYi_Detail");
            sql.AddField("工艺ID", obj1.工艺ID);
            sql.AddField("类型", obj1.类型);
            sql.AddField("商品ID", obj1.商品ID);
            sql.AddField("数量", obj1.数量);
            sql.AddField("仓库ID", obj1.仓库ID);
            return base_db.dbFunction.ExecuteSQL(sql.GetSql_Insert());
        }

        public bool Delete_工艺详解(string str_工艺ID)
        {
            // Removes every line of the template. Save relies on this before writing the new list.
            return base_db.dbFunction.ExecuteSQL("delete from GongYi_Detail where 工艺ID=" + DataType.strToInt(str_工艺ID));
        }

        /// <summary>
        /// 明细和商品资料、仓库名, cond 以 " and ..." 接在 where 1=1 后面. 商品明细账ID(=商品ID)、批号、有效期 是加工时产品行要填的列.
        /// </summary>
        public DataSet Get_DataSet_By_Str(string cond)
        {
            // Left joins keep lines whose product or warehouse row is missing; the joined name
            // columns are then null. 批号 and 有效期 always come back as "".
            return base_db.dbFunction.GetDataSet("select d.工艺明细ID, d.工艺ID, d.类型, d.商品ID, d.商品ID as 商品明细账ID, d.数量, d.仓库ID, l.仓库名称 as 仓库,"
                + " g.品名, g.规格, g.单位, g.单位 as 计量单位, g.品牌, '' as 批号, '' as 有效期"
                + " from GongYi_Detail d left join zyh_商品资料 g on g.商品ID = d.商品ID left join Lib l on l.仓库ID = d.仓库ID"
                + " where 1=1 " + cond + " order by d.工艺明细ID");
        }
    }

    public static class biz_GongYi
    {
        public static o_Gongyi Get_GongYi(string str_工艺ID)
        {
            // The ID is converted to an integer before it is spliced in. Only the first row of the
            // result is mapped.
            DataSet ds = new db_GongYi().Get_DataSet_By_Str(" and 工艺ID=" + DataType.strToInt(str_工艺ID));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            o_Gongyi o = new o_Gongyi();
            o.Mapping(ds.Tables[0].Rows[0]);
            return o;
        }

        /// <summary>
        /// 保存工艺和全部明细(明细先删后写). 新工艺时写回 oGongyi.工艺ID. 返回 "" 为成功, 否则为错误信息.
        /// </summary>
        public static string Save(o_Gongyi oGongyi, List<o_GongYi_Detail> lst_明细)
        {
            DBConnect db = base_db.dbFunction;
            // The transaction is opened on the object taken from base_db.dbFunction, the same
            // member the db_GongYi classes execute through.
            db.BeginTransaction();
            try
            {
                // An ID below 1 means a new template. For example, 0 triggers an insert, and the
                // ID returned through int_ID is written back onto oGongyi.
                if (oGongyi.工艺ID < 1)
                {
                    int int_ID = 0;
                    if (!new db_GongYi().Insert(oGongyi, ref int_ID))
                        throw new Exception("保存工艺出错!");
                    oGongyi.工艺ID = int_ID;
                }
                else if (!new db_GongYi().Update(oGongyi))
                {
                    throw new Exception("保存工艺出错!");
                }
                db_GongYi_Detail dbDetail = new db_GongYi_Detail();
                // Deleting first makes lst_明细 the complete new set of lines, so any line missing
                // from the list disappears from the template.
                if (!dbDetail.Delete_工艺详解(oGongyi.工艺ID.ToString()))
                    throw new Exception("保存工艺明细出错!");
                foreach (o_GongYi_Detail o in lst_明细)
                {
                    // Each line is stamped with the header ID, so lines created before the header
                    // existed get attached to it. The caller's objects are changed in place.
                    o.工艺ID = oGongyi.工艺ID;
                    if (!dbDetail.Insert(o))
                        throw new Exception("保存工艺明细出错!");
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Failures from the checks above and exceptions from the calls themselves are
                // caught here. They end in a rollback, and the message is returned instead of the
                // exception being rethrown.
                db.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
