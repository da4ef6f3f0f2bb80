/*
 * Static business wrappers over db_OperatorRole for operator-role links. Each call makes a new
 * db_OperatorRole, forwards to its Insert, Update, Delete or SelectAll, and passes the result
 * back. Add turns one database error number into a false return, and QueryAll maps the returned
 * DataSet into an os_OperatorRole. No state is kept between calls, so they may come in any order.
 */
using System;
using System.Windows.Forms;

using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务类-操作员职位类。负责业务功能实现。请不要更改它。
    /// </summary>
    public class biz_OperatorRole
    {
        /// <summary>
        /// Error number that Add treats as a rejected insert rather than a failure to rethrow. It
        /// is compared against the number biz_Right.GetExceptionNum extracts from the caught
        /// exception.
        /// </summary>
        private static int ErrNum_PRIMARY_KEY = -2147217873;

        public biz_OperatorRole() { }

        #region "Add function"
        /// <summary>
        /// 在数据库中加入一个权限对象
        /// </summary>
        /// <param name="obj1">要加入的权限对象</param>
        /// <returns>成功返回true,否则返回false</returns>
        public static bool Add(o_OperatorRole obj1)
        {
            db_OperatorRole db_ormAccess = new db_OperatorRole();

            bool result = false;
            try
            {
                result = db_ormAccess.Insert(obj1);
            }
                
            catch (Exception e)
            {
                
                // Only a matching error number becomes false. Any other exception goes on to the
                // caller.
                if (biz_Right.GetExceptionNum(e) == ErrNum_PRIMARY_KEY)
                    return false;
                else
                    throw e;
            }
            return result;
        }
        #endregion

        #region "mod function"
        /// <summary>
        /// 在数据库中修改一个权限对象
        /// </summary>
        /// <param name="obj1">要修改的权限对象</param>
        /// <returns>成功更新返回true,否则返回false</returns>
        public static bool Modify(o_OperatorRole obj1)
        {
            db_OperatorRole objDB_OperatorRole = new db_OperatorRole();
            bool result = objDB_OperatorRole.Update(obj1);

            return result;
        }
        #endregion

        #region "del function"
        /// <summary>
        /// 在数据库中删除一个操作员对象的职位
        /// </summary>
        /// <param name="strRoleID">角色ID</param>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>成功修改返回true,否则返回false</returns>
        public static bool Delete(string strRoleID, string strOperatorID)
        {
            db_OperatorRole objDB_OperatorRole = new db_OperatorRole();
            return objDB_OperatorRole.Delete(strRoleID, strOperatorID);
        }
        #endregion

        #region "Query function"
        /// <summary>
        /// 查询所有的操作员对象,并以os_OperatorRole对象返回
        /// </summary>
        /// <returns>成功返回所有的操作员对象,并以os_OperatorRole对象返回,否则返回null</returns>
        public static os_OperatorRole QueryAll()
        {
            db_OperatorRole objDB_OperatorRole = null;
            DataSet data_OperatorRole = null;
            os_OperatorRole objTmp = null;
            objDB_OperatorRole = new db_OperatorRole();
            data_OperatorRole = objDB_OperatorRole.SelectAll();
            objTmp = new os_OperatorRole();
            // When Mapping returns false, the method returns null, so callers must null-check
            // before reading rows.
            if (objTmp.Mapping(data_OperatorRole) == true)
            {
                return objTmp;
            }

            return null;
        }
        #endregion
    }
}
