/*
 * Reads and writes rows of t_操作权限, each identified by the pair 操作员ID and 权限ID and carrying a 权限值.
 * Insert and Update build their SQL through SqlBuilder from an o_OperatorRight object. The other
 * methods concatenate their arguments straight into SQL text. Every statement runs through the
 * inherited dbFunction. OperatorHaveBizRight reads Frame.global_Set.sNowOperatorID, so that value
 * must be set before it is called.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    ///<summary>
    ///操作员权限表 操作类
    ///</summary>
    public class db_OperatorRight : base_db
    {
        public db_OperatorRight()
        {
        }

        ///<summary>
        ///新增记录
        ///</summary>
        public bool Insert(o_OperatorRight obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("t_操作权限");
            sql.AddField("操作员ID", obj1.操作员ID);
            sql.AddField("权限ID", obj1.权限ID);
            sql.AddField("权限值", obj1.权限值);

            string sqlStr = sql.GetSql_Insert();
            return dbFunction.ExecuteSQL(sqlStr);
        }

        ///<summary>
        ///更新记录
        ///</summary>
        public bool Update(o_OperatorRight obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("t_操作权限");
            sql.AddField("操作员ID", obj1.操作员ID);
            sql.AddField("权限ID", obj1.权限ID);
            sql.AddField("权限值", obj1.权限值);

            // Both key columns form the WHERE clause, so only the row for this operator and right
            // pair is changed; the key values are also rewritten unchanged.
            sql.SetUpdateWhere("操作员ID", obj1.操作员ID);
            sql.SetUpdateWhere("权限ID", obj1.权限ID);

            string sqlStr = sql.GetSql_Update();
            return dbFunction.ExecuteSQL(sqlStr);
        }

        ///<summary>
        ///删除记录
        ///</summary>
        public bool Delete(string strOperatorID,string strRightID)
        {
            string sql = "";
            sql += "delete from [t_操作权限] ";
            // Both IDs are appended unquoted, so each must already be valid SQL text on its own.
            sql += " where 操作员ID = " + strOperatorID;
            sql += " and 权限ID = " + strRightID;
            bool bResult = dbFunction.ExecuteSQL(sql);
            // If dbFunction.isModiZero is set after the statement runs, false is returned even
            // when ExecuteSQL itself succeeded.
            if (dbFunction.isModiZero)
                return false;
            return bResult;
        }

        ///<summary>
        ///查找所有记录
        ///</summary>
        public DataSet SelectAll()
        {
            string sql = "";
            sql += "select ";
            sql += " t_操作权限.* ";
            sql += " from ";
            sql += " t_操作权限 ";
            sql += " order by 权限值 ";
            return dbFunction.GetDataSet(sql);
        }

        ///<summary>
        ///判断操作员是否有权限
        ///</summary>
        public bool OperatorHaveBizRight(string sRightText)
        {
            // Counts joined rows for the current operator whose role comes from the subquery and
            // whose 权限值 equals the given text; {OperatorID} and {RightText} are replaced below as
            // raw text.
            string sql = "select count(1) from ( " +
                         " select OperatorRight.操作员ID,OperatorRight.权限ID,OperatorRight.权限值 from OperatorRight,Operator " +
                         " where OperatorRight.操作员ID = Operator.操作员ID " +
                         " and Operator.角色ID in (select 角色ID  from role where 角色.名称 ='系统管理员' ) " +
                         " and Operator.操作员ID = {OperatorID} " +
                         " and OperatorRight.权限值 = {RightText} " +
                         " )操作员权限表";
            sql = sql.Replace("{OperatorID}", Frame.global_Set.sNowOperatorID);
            sql = sql.Replace("{RightText}", sRightText);

            if (dbFunction.GetIntValue(sql) > 0)
                return true;
            else
                return false;
        }

        ///<summary>
        ///    判断权限是否已经存在
        ///</summary>
        public bool TestExist(o_OperatorRight obj1)
        {
            // Only the operator and right pair is matched; 权限值 is not compared, so a pair stored
            // with any value counts as existing.
            string strSql = "select Count(1) from t_操作权限 where " +
                            "操作员ID = " + obj1.操作员ID.ToString() + " and " +
                            "权限ID = " + obj1.权限ID.ToString();
            if (dbFunction.GetIntValue(strSql) > 0)
                return true;
            else
                return false;
        }


        ///<summary>
        ///按条件选择"获取数据集".
        ///</summary>
        public DataSet SelectByCond(string cond)
        {
            string sql = "";
            sql += "select ";
            sql += " t_操作权限.* ";
            sql += " from ";
            sql += " t_操作权限 ";
            // cond is placed after where verbatim, so it must be a complete SQL condition.
            sql += " where " + cond;
            sql += " order by 权限值 ";
            return dbFunction.GetDataSet(sql);
        }
    }
}
