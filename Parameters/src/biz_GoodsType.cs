/*
 * Data and business layers for the GoodsType tree. db_GoodsType builds insert and update
 * statements through SqlBuilder, runs keyed deletes and selects with ParamSql parameters, and lets
 * ParamSql.Get新编号 derive child codes. biz_GoodsType wraps each call in a new db_GoodsType and maps
 * results through os_GoodsType, returning null when Mapping fails. QueryAll and Query_oByCond both
 * reuse Query_osByCond, and is名称重复 checks sibling names before a save.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 GoodsType 的数据层 (资料-商品分类树, 与 CustomerTree 同一结构)</summary>
    public class db_GoodsType : base_db
    {
        /// <summary>
        /// Shared by Insert and Update so both write the same four columns; 分类ID is left out here
        /// because Update uses it only in the where clause.
        /// </summary>
        private SqlBuilder Fill(o_GoodsType obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("GoodsType");
            sb.AddField("上级ID", obj1.上级ID);
            sb.AddField("分类编号", obj1.分类编号);
            sb.AddField("名称", obj1.名称);
            sb.AddField("序号", obj1.序号);
            return sb;
        }

        public bool Insert(o_GoodsType obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_GoodsType obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("分类ID", obj1.分类ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_分类ID)
        {
            return ParamSql.ExecuteSQL("delete from GoodsType where 分类ID=@p0", str_分类ID);
        }

        public DataSet SelectByID(string str_分类ID)
        {
            return ParamSql.GetDataSet("select * from GoodsType where 分类ID=@p0", str_分类ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row. Sorted by 序号.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from GoodsType" + ParamSql.WhereCond(cond) + " order by 序号");
        }

        /// <summary>商品分类的个数</summary>
        public int GetTableCount()
        {
            return dbFunction.GetIntValue("select count(*) from GoodsType");
        }

        /// <summary>新分类的编号: 上级编号后接 5 位, 第一个为 10000, 之后为同级最大编号加 1</summary>
        public string Get新编号(o_GoodsType oParent)
        {
            // A null parent means a top-level category: 0 and an empty code are passed in place of
            // the parent's values, so oParent is never dereferenced.
            return ParamSql.Get新编号("GoodsType", oParent == null ? 0 : oParent.分类ID, oParent == null ? "" : oParent.分类编号);
        }
    }

    /// <summary>资料-商品分类</summary>
    public class biz_GoodsType
    {
        public static bool Add(o_GoodsType obj1, ref int autoID)
        {
            return new db_GoodsType().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_GoodsType obj1)
        {
            return new db_GoodsType().Update(obj1);
        }

        public static bool Delete(string id)
        {
            return new db_GoodsType().Delete(id);
        }

        public static o_GoodsType Query_oByID(string id)
        {
            os_GoodsType os = new os_GoodsType();
            if (os.Mapping(new db_GoodsType().SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static o_GoodsType Query_oByCond(string cond)
        {
            os_GoodsType os = Query_osByCond(cond);
            // objs[0] is the matching category with the lowest 序号, since SelectByCond sorts by it.
            return os == null ? null : os.objs[0];
        }

        public static os_GoodsType Query_osByCond(string cond)
        {
            os_GoodsType os = new os_GoodsType();
            if (os.Mapping(new db_GoodsType().SelectByCond(cond)))
                return os;
            else
                return null;
        }

        public static os_GoodsType QueryAll()
        {
            // Passes an empty condition so the full list comes back sorted by 序号, the same way as
            // any other condition query.
            return Query_osByCond("");
        }

        /// <summary>同一上级下已有别的分类 (分类ID 不同) 用这个名称</summary>
        public static bool is名称重复(o_GoodsType obj1)
        {
            // The 分类ID<>@p2 term excludes the object itself, so saving a category under its own
            // name is not a duplicate. For a new object whose 分类ID matches no row, any sibling
            // with that name counts. A null DataSet gives false.
            DataSet ds = ParamSql.GetDataSet("select 分类ID from GoodsType where 名称=@p0 and 上级ID=@p1 and 分类ID<>@p2", obj1.名称, obj1.上级ID, obj1.分类ID);
            return ds != null && ds.Tables[0].Rows.Count > 0;
        }
    }
}
