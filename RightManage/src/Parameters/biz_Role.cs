/*
 * Static business wrappers over db_Role. Each method builds a fresh db_Role and returns its result
 * unchanged, except the two queries, which map the DataSet into an os_Role. QueryAll reads every
 * role, and QueryByOperator reads only those linked to one operator ID. Unlike
 * biz_OperatorRole.Add, nothing here catches exceptions, so database errors reach the caller.
 */
using System.Data;
using System.Windows.Forms;

namespace Parameters
{
    /// <summary>
    /// 业务类-职务类。负责业务功能实现。请不要更改它。
    /// </summary>
    public class biz_Role
    {
        public biz_Role() { }

        #region "Add function"
        /// <summary>
        /// 在数据库中加入一个职务对象
        /// </summary>
        /// <param name="obj1">要加入的职务对象</param>
        /// <returns>成功更新返回true,否则返回false</returns>
        public static bool Add(o_Role obj1)
        {
            db_Role objDB_Role = new db_Role();
            // A duplicate or failing insert surfaces as whatever db_Role.Insert returns or throws.
            // There is no error-number check here.
            return objDB_Role.Insert(obj1);
        }
        #endregion

        #region "mod function"
        /// <summary>
        /// 在数据库中修改一个职务对象
        /// </summary>
        /// <param name="obj1">要修改的职务对象</param>
        /// <returns>成功更新返回true,否则返回false</returns>
        public static bool Modify(o_Role obj1)
        {
            db_Role objDB_Role = new db_Role();
            return objDB_Role.Update(obj1);
        }
        #endregion

        #region "del function"
        /// <summary>
        /// 在数据库中删除一个职务对象
        /// </summary>
        /// <param name="str_ID_Value">要删除的职务对象编码</param>
        /// <returns>成功删除返回true,否则返回false</returns>
        public static bool Delete(string str_ID_Value)
        {
            db_Role objDB_Role = new db_Role();
            return objDB_Role.Delete(str_ID_Value);
        }
        #endregion

        #region "Query function"
        /// <summary>
        /// 查询所有的职务对象
        /// </summary>
        /// <returns>成功返回os_Role对象,否则返回null</returns>
        public static os_Role QueryAll()
        {
            db_Role DB_Role = new db_Role();
            DataSet data_Role = DB_Role.SelectAll();
            os_Role objTmp = new os_Role();
            // When Mapping returns false, the method returns null instead of an empty os_Role.
            if (objTmp.Mapping(data_Role) == true)
            {
                return objTmp;
            }

            return null;
        }
       
        /// <summary>
        /// 根据操作员ID查询职位列表
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>成功返回os_Role对象,否则返回null</returns>
        public static os_Role QueryByOperator(string strOperatorID)
        {
            db_Role objDB_Role = new db_Role();
            // The operator ID is passed to SelectByOperator as given. Null or empty input is not
            // checked here.
            DataSet data = objDB_Role.SelectByOperator(strOperatorID);
            os_Role objTmp = new os_Role();
            if (objTmp.Mapping(data) == true)
            {
                return objTmp;
            }

            return null;
        }
        #endregion
    }
}
