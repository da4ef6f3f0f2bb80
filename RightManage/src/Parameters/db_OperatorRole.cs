/*
 * Builds and runs SQL against the operator-role table named by ConstValue.TOperatorRole, through
 * base_db's dbFunction. Insert and Update assemble their statements with SqlBuilder from an
 * o_OperatorRole's operator ID, role ID and right value. Delete and SelectAll build their SQL as
 * strings, with Delete doubling single quotes in both IDs. Results are the bool or DataSet from
 * dbFunction.
 */
using System;
using System.Data;
using Frame.Database;


namespace Parameters
{
    /// <summary>
    /// 数据库-操作员职位类。负责与数据库实体的打交道的动作。请不要更改它。
    /// </summary> 
    public class db_OperatorRole : base_db
    {
        public db_OperatorRole() { }

        #region "Add function"

        /// <summary>
        /// 在数据库中插入一条新的操作员职位
        /// </summary>
        /// <param name="obj1">要插入的把操作员职位</param>
        /// <returns>成功插入返回true,否则返回false</returns>
        public bool Insert(o_OperatorRole obj1)
        {
            SqlBuilder objSqlBuilder = new SqlBuilder();
            string strSQL;
            objSqlBuilder.SetTableName(ConstValue.TOperatorRole);
            objSqlBuilder.AddField(ConstValue.OperatorRole.CPOperatorRoleOperatorID, obj1.操作员ID);
            objSqlBuilder.AddField(ConstValue.OperatorRole.CPOperatorRoleRoleID, obj1.角色ID);
            objSqlBuilder.AddField(ConstValue.OperatorRole.CPOperatorRoleRightValue, obj1.权限值);
            strSQL = objSqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSQL);
        }
        #endregion

        #region "Update function"
        /// <summary>
        /// 在数据库中对一个操作员的职位进行修改。
        /// </summary>
        /// <param name="obj1">修改后的操作员职位对象</param>
        /// <returns>成功修改返回true,否则返回false</returns>
        public bool Update(o_OperatorRole obj1)
        {
            SqlBuilder objSqlBuilder = new SqlBuilder();

            objSqlBuilder.SetTableName(ConstValue.TOperatorRole);
            objSqlBuilder.AddField(ConstValue.OperatorRole.CPOperatorRoleOperatorID, obj1.操作员ID);
            objSqlBuilder.AddField(ConstValue.OperatorRole.CPOperatorRoleRoleID, obj1.角色ID);
            objSqlBuilder.AddField(ConstValue.OperatorRole.CPOperatorRoleRightValue, obj1.权限值);
            // The row is matched on both operator ID and role ID, the same values just set as
            // fields. So this changes only the right value of an existing link and cannot move a
            // link to another operator or role.
            objSqlBuilder.SetUpdateWhere(ConstValue.OperatorRole.CPOperatorRoleOperatorID, obj1.操作员ID);
            objSqlBuilder.SetUpdateWhere(ConstValue.OperatorRole.CPOperatorRoleRoleID, obj1.角色ID);
         
            
            string strSQL1 = objSqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSQL1);
        }
        #endregion

        #region "Del function"
        /// <summary>
        /// 在数据库中删除一个操作员对象的职位
        /// </summary>
        /// <param name="strRoleID">角色ID</param>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>成功修改返回true,否则返回false</returns>
        public bool Delete(string strRoleID, string strOperatorID)
        {
            string strSQL;
            strSQL = "delete from " + ConstValue.TOperatorRole + " where " + ConstValue.OperatorRole.CPOperatorRoleOperatorID + "='" + EscapeSql(strOperatorID) + "' and "
                + ConstValue.OperatorRole.CPOperatorRoleRoleID + "='" + EscapeSql(strRoleID) + "'";
            bool result = dbFunction.ExecuteSQL(strSQL);
            // When dbFunction.isModiZero is set after the statement, false is returned even if
            // ExecuteSQL reported success.
            if (
                !dbFunction.isModiZero)
                return result;
            return false;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, e.g. a'b becomes
        /// a''b. Null stays null and concatenates as an empty string, giving ='' in the WHERE
        /// clause.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        #endregion

        #region "Query function"
        /// <summary>
        /// 在数据库中查询所有的操作员职位，并以DataSet类型返回。
        /// </summary>
        /// <returns>返回查询结果</returns>
        public DataSet SelectAll()
        {
            string strSQL;
            // Only the operator ID and role ID columns are selected. The right value is not part
            // of this result.
            strSQL = "SELECT ";
            strSQL += ConstValue.OperatorRole.CPOperatorRoleOperatorID + ", ";
            strSQL += ConstValue.OperatorRole.CPOperatorRoleRoleID + " ";
            strSQL += "from " + ConstValue.TOperatorRole;

            return dbFunction.GetDataSet(strSQL);
        }

        #endregion
    }
}
