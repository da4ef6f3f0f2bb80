/*
 * Maintains the Role table. Insert and Update build their SQL with SqlBuilder from an o_Role
 * object. Delete and the select methods concatenate SQL text. All of them run through the
 * inherited dbFunction.
 */
using System.Linq;
using System.Windows.Forms;

using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    ///<summary>
    ///角色表 操作类
    ///</summary>
    public class db_Role : base_db
    {
        public db_Role()
        {
        }

        ///<summary>
        ///新增记录
        ///</summary>
        public bool Insert(o_Role obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("Role");
            sql.AddField("名称", obj1.名称);
            sql.AddField("备注", obj1.备注);

            string sqlStr = sql.GetSql_Insert();
            return dbFunction.ExecuteSQL(sqlStr);
        }

        ///<summary>
        ///更新记录
        ///</summary>
        public bool Update(o_Role obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("Role");
            sql.AddField("名称", obj1.名称);
            sql.AddField("备注", obj1.备注);

            // Only 名称 and 备注 are written back; 角色ID is used solely to pick the row, so the key
            // itself is never changed.
            sql.SetUpdateWhere("角色ID", obj1.角色ID);

            string sqlStr = sql.GetSql_Update();
            return dbFunction.ExecuteSQL(sqlStr);
        }

        ///<summary>
        ///删除记录
        ///</summary>
        public bool Delete(string str_ID_Value)
        {
            string sql = "";
            sql += "delete from [Role] ";
            // The ID is appended unquoted. Unlike db_OperatorRight.Delete, there is no zero-row
            // check here, so the result comes from ExecuteSQL alone.
            sql += " where 角色ID = " + str_ID_Value;
            return dbFunction.ExecuteSQL(sql);
        }

        ///<summary>
        ///查找所有记录
        ///</summary>
        public DataSet SelectAll()
        {
            string sql = "";
            sql += "select ";
            sql += " Role.* ";
            sql += " from ";
            sql += " Role ";
            return dbFunction.GetDataSet(sql);
        }

        public DataSet SelectByOperator(string strOperatorID)
        {
            string sql = "";
            sql += "select ";
            sql += " Role.* ";
            sql += " from ";
            sql += " Role,Operator ";
            // Joins Operator to Role on 角色ID to return the role of the given operator; an operator
            // with no matching role yields no rows.
            sql += " where Operator.角色ID = Role.角色ID ";
            sql += " AND Operator.操作员ID  = " + strOperatorID;

            return dbFunction.GetDataSet(sql);
        }
    }

}
