/*
 * Saves or removes one operator-right row so it matches a checked or unchecked state, going
 * through db_OperatorRight. read_权限缓存 then forces a fresh read through biz_Right and swaps in the
 * cached rights only for the logged-in operator.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 业务类-操作员权限。操作员的菜单/业务权限存于 db_OperatorRight 的表中，db_Right 按操作员读出。
    /// </summary>
    public class biz_OperatorRight
    {
        public biz_OperatorRight() { }

        /// <summary>
        /// 按选中状态保存一条操作员权限：选中而未存在则添加，未选中而存在则删除。
        /// 返回true表示数据有改动。
        /// </summary>
        public static bool SaveIt(o_OperatorRight obj1, bool bSaveIt)
        {
            db_OperatorRight db = new db_OperatorRight();
            // Checking for an existing row first means a state the database already holds falls
            // through to false, so no duplicate insert and no delete of a missing row happens.
            bool bExist = db.TestExist(obj1);
            if (bSaveIt && !bExist)
                return db.Insert(obj1);
            if (!bSaveIt && bExist)
                return db.Delete(obj1.操作员ID.ToString(), obj1.权限ID.ToString());
            return false;
        }

        /// <summary>
        /// 保存权限后重读权限缓存：所改的是当前登录的操作员时，重新读取当前操作员权限。
        /// </summary>
        public static bool read_权限缓存(string strOperatorID)
        {
            os_Right os = biz_Right.QueryAllByOperator_强制读取(strOperatorID);
            // Rights read for any other operator are discarded; only the current operator's cache
            // is replaced.
            if (strOperatorID == Frame.global_Set.sNowOperatorID)
                biz_Right.os_NowOperatorRights = os;
            return os != null;
        }
    }
}
