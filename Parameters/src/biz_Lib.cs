/*
 * Warehouse records in the Lib table. db_Lib builds insert and full update statements from one
 * SqlBuilder field list and runs keyed deletes and selects by 仓库ID with ParamSql parameters.
 * biz_Lib creates a new db_Lib per call and maps query results through os_Lib, returning null when
 * Mapping fails.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 Lib 的数据层 (资料-仓库)</summary>
    public class db_Lib : base_db
    {
        private SqlBuilder Fill(o_Lib obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Lib");
            sb.AddField("仓库名称", obj1.仓库名称);
            sb.AddField("图片编号", obj1.图片编号);
            sb.AddField("备注", obj1.备注);
            // Column 停用状态 takes the property 已停用. The fieldList overload of Update uses one name
            // for both property and column, so it reaches this column only if o_Lib also offers a
            // property named 停用状态.
            sb.AddField("停用状态", obj1.已停用);
            return sb;
        }

        public bool Insert(o_Lib obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_Lib obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_Lib obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("仓库ID", obj1.仓库ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_Lib obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Lib");
            // Each trimmed entry serves as the column name and as the o_Lib property read by
            // Frame.CommonX.ReturnPropertyResult. A field AddField rejects ends the method with
            // false before anything executes.
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("仓库ID", obj1.仓库ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_仓库ID)
        {
            return ParamSql.ExecuteSQL("delete from Lib where 仓库ID=@p0", str_仓库ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from Lib");
        }

        public DataSet SelectByID(string str_仓库ID)
        {
            return ParamSql.GetDataSet("select * from Lib where 仓库ID=@p0", str_仓库ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from Lib" + ParamSql.WhereCond(cond));
        }
    }

    /// <summary>资料-仓库</summary>
    public class biz_Lib
    {
        public static bool Add(o_Lib obj1)
        {
            db_Lib db = new db_Lib();
            return db.Insert(obj1);
        }

        public static bool Modify(o_Lib obj1)
        {
            db_Lib db = new db_Lib();
            return db.Update(obj1);
        }

        public static bool Delete(string id)
        {
            db_Lib db = new db_Lib();
            return db.Delete(id);
        }

        public static os_Lib QueryAll()
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            // SelectAll has no order by, so warehouses arrive in whatever order the database
            // returns them.
            if (os.Mapping(db.SelectAll()))
                return os;
            else
                return null;
        }

        public static o_Lib Query_oByID(string id)
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Lib Query_osByCond(string cond)
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
