/*
 * Reads and writes role-to-right records. Insert, Update, Delete and TestExist work on [t_角色菜单],
 * where each row is identified by a 角色ID and 权限ID pair, while SelectAll reads joined rows from
 * [D_RoleRight], [D_Rights] and [D_Role]. Each method builds SQL text and passes it to dbFunction
 * to run: Insert and Update build it with SqlBuilder, the others by joining strings. The class
 * keeps no fields, so the methods can be called in any order, for example TestExist before Insert
 * to check whether a pair is already present.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 系统角色与权限对应表
    /// </summary>
    public class db_RoleRight : base_db
    {
        public db_RoleRight()
        {
        }

        /// <summary>
        /// 添加角色权限对应
        /// </summary>
        public bool Insert(o_RoleRight obj1)
        {
            SqlBuilder mysql1;
            mysql1 = new SqlBuilder();
            mysql1.SetTableName("[t_角色菜单]");

            //插入语句形成
            mysql1.AddField("[角色ID]", obj1.角色ID);
            mysql1.AddField("权限ID", obj1.权限ID);
            mysql1.AddField("权限值", obj1.权限值);

            string strSql1 = mysql1.GetSql_Insert();
            ///执行
            return dbFunction.ExecuteSQL(strSql1);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(o_RoleRight obj1)
        {
            SqlBuilder mysql1;
            mysql1 = new SqlBuilder();
            mysql1.SetTableName("[t_角色菜单]");

            //更新语句形成
            mysql1.AddField("[角色ID]", obj1.角色ID);
            mysql1.AddField("权限ID", obj1.权限ID);
            mysql1.AddField("权限值", obj1.权限值);
            // Both key values are also given as where conditions, so the row being updated is
            // found by the same pair whose fields are written.
            mysql1.SetUpdateWhere("[角色ID]", obj1.角色ID);
            mysql1.SetUpdateWhere("权限ID", obj1.权限ID);

            string strSql1 = mysql1.GetSql_Update();
            ///执行
            return dbFunction.ExecuteSQL(strSql1);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string strRole, string strRight)
        {
            int roleId, rightId;
            // If either argument does not parse as an integer, the method returns false before any
            // SQL runs, so only integer text goes into the statement.
            if (!int.TryParse(strRole, out roleId) || !int.TryParse(strRight, out rightId))
                return false;

            string strSql1 = "delete from [t_角色菜单] ";
            strSql1 = strSql1 + " where ";
            string whereEx1 = strSql1;
            string[] temp1 = new string[5];

            temp1[0] = whereEx1;
            temp1[1] = "[角色ID]=";
            temp1[2] = roleId.ToString();
            temp1[3] = " and [权限ID]=";
            temp1[4] = rightId.ToString();

            // For strRole "3" and strRight "7" this gives delete from [t_角色菜单]  where [角色ID]=3 and
            // [权限ID]=7.
            strSql1 = string.Concat(temp1);

            bool bol1 = dbFunction.ExecuteSQL(strSql1);
            // If dbFunction.isModiZero is true after execution, the result is false whatever
            // ExecuteSQL returned.
            if (dbFunction.isModiZero)
                return false;

            return bol1;
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        public DataSet SelectAll()
        {
            string strSql1 = "select * ";
            // Inner-joins D_RoleRight with D_Rights on 权限ID and keeps only rights whose [单个性] is
            // 'True'. It then left-joins D_Role, so rows with no matching role still appear.
            strSql1 = strSql1 + " from (select [D_RoleRight].*,[权限名称],[归属业务],[权限说明] from [D_RoleRight],[D_Rights] where [D_RoleRight].[权限ID]=[D_Rights].[权限ID] and [单个性]='True') temp";
            strSql1 = strSql1 + " LEFT JOIN [D_Role] ON temp.[角色ID] = [D_Role].ID ";

            return dbFunction.GetDataSet(strSql1);
        }


        /// <summary>
        /// 查询是否已经添加
        /// </summary>
        /// <returns>若存在，返回true否则返回false</returns>
        public bool TestExist(o_RoleRight obj1)
        {
            string strSql1 = "select count(*) from [t_角色菜单] where [角色ID]=" + obj1.角色ID.ToString()
            + " and [权限ID]=" + obj1.权限ID.ToString();
            int i1 = dbFunction.GetIntValue(strSql1);
            // A count of one or more means the pair is present.
            if (i1 > 0)
                return true;
            else
                return false;
        }
    }
}
