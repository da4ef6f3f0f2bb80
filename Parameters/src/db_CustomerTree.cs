/*
 * Customer category tree rows in table CustomerTree are handled here. Each row points to its
 * parent through 上级ID and carries a category code 分类编号 and a sort number 序号. Inserts and full
 * updates take every column except the key 分类ID from Fill, while the field-list Update writes only
 * the named properties. Get新编号 leaves the code scheme to ParamSql.Get新编号 and supplies only the
 * parent's ID and code.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 CustomerTree 的数据层 (资料-顾客分类树)</summary>
    public class db_CustomerTree : base_db
    {
        /// <summary>
        /// 分类ID is left out because it is the row key. Updates use it only in their WHERE clause.
        /// </summary>
        private SqlBuilder Fill(o_CustomerTree obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("CustomerTree");
            sb.AddField("上级ID", obj1.上级ID);
            sb.AddField("分类编号", obj1.分类编号);
            sb.AddField("名称", obj1.名称);
            sb.AddField("序号", obj1.序号);
            return sb;
        }

        public bool Insert(o_CustomerTree obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_CustomerTree obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_CustomerTree obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("分类ID", obj1.分类ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_CustomerTree obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("CustomerTree");
            foreach (string f in fieldList.Split(','))
            {
                // Trimmed names are added one by one. Any rejected name returns false before
                // anything runs, so a partly built update is never executed.
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            // obj1.分类ID must identify the row being changed, even when only other fields are
            // listed.
            sb.SetUpdateWhere("分类ID", obj1.分类ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_分类ID)
        {
            return ParamSql.ExecuteSQL("delete from CustomerTree where 分类ID=@p0", str_分类ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from CustomerTree");
        }

        public DataSet SelectByID(string str_分类ID)
        {
            return ParamSql.GetDataSet("select * from CustomerTree where 分类ID=@p0", str_分类ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from CustomerTree" + ParamSql.WhereCond(cond));
        }

        /// <summary>新分类的编号 (规则见 ParamSql.Get新编号)</summary>
        public string Get新编号(o_CustomerTree oParent)
        {
            // A null parent stands for the top level and passes 0 as the parent ID and "" as the
            // parent code. Otherwise the parent's own 分类ID and 分类编号 are passed.
            return ParamSql.Get新编号("CustomerTree", oParent == null ? 0 : oParent.分类ID, oParent == null ? "" : oParent.分类编号);
        }
    }
}
