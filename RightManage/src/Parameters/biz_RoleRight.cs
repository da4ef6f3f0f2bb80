/*
 * Adds, deletes or syncs single role-right rows through a new db_RoleRight created on each call.
 * SaveIt follows the same rule as the operator version: a checked or unchecked state leads to at
 * most one insert or one delete.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 业务类-角色权限。角色的菜单/业务权限存于 db_RoleRight 的表中，db_Right 按角色读出。
    /// </summary>
    public class biz_RoleRight
    {
        public biz_RoleRight() { }

        /// <summary>
        /// 添加一条角色权限，已存在时返回false
        /// </summary>
        public static bool Add(o_RoleRight obj1)
        {
            db_RoleRight db = new db_RoleRight();
            // A duplicate is rejected here rather than inserted a second time, so Add and SaveIt
            // never leave two identical rows.
            if (db.TestExist(obj1))
                return false;
            return db.Insert(obj1);
        }

        /// <summary>
        /// 删除角色的一条权限
        /// </summary>
        public static bool Delete(string strRoleID, string strRightID)
        {
            db_RoleRight db = new db_RoleRight();
            return db.Delete(strRoleID, strRightID);
        }

        /// <summary>
        /// 按选中状态保存一条角色权限：选中而未存在则添加，未选中而存在则删除。
        /// 返回true表示数据有改动。
        /// </summary>
        public static bool SaveIt(o_RoleRight obj1, bool bSaveIt)
        {
            db_RoleRight db = new db_RoleRight();
            // Example: bSaveIt true and the row already exists; neither branch runs and the result
            // is false, since nothing changed.
            bool bExist = db.TestExist(obj1);
            if (bSaveIt && !bExist)
                return db.Insert(obj1);
            if (!bSaveIt && bExist)
                return db.Delete(obj1.角色ID.ToString(), obj1.权限ID.ToString());
            return false;
        }
    }
}
