/*
 * Wraps the database layer for rights behind static calls. Each method builds a new db_Right and
 * makes one call on it. Writes return that call's Boolean unchanged. Queries map the returned
 * DataSet into an os_Right and return null when Mapping fails. The static field
 * os_NowOperatorRights holds the current operator's rights for any caller. The permission checks
 * near the end all reduce to HasRight or a lookup by name. GetExceptionNum reads an error number
 * from an exception by reflection.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// Has only static members, so os_NowOperatorRights is the one piece of state shared by every
    /// caller in the process.
    /// </summary>
    public class biz_Right
    {
        /// <summary>
        /// 当前操作员权限
        /// </summary>
        public static os_Right os_NowOperatorRights; //用于从权限配置加载页面传递操作员权限

        /// <summary>
        /// 新增权限
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static Boolean Add(o_Right obj1)
        {
            // A fresh db_Right is built on each call and never kept, so this class carries no
            // connection or cache state between calls.
            db_Right obj_db_Right = new db_Right();
            return obj_db_Right.Insert(obj1);
        }

        /// <summary>
        /// 修改权限
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static Boolean Modify(o_Right obj1)
        {
            db_Right obj_db_Right = new db_Right();
            return obj_db_Right.Update(obj1);
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="str_ID_Value"></param>
        /// <returns></returns>
        public static Boolean Delete(string str_ID_Value)
        {
            // The ID string is passed to db_Right.Delete exactly as given, with no check for empty
            // or null here.
            db_Right obj_db_Right = new db_Right();
            return obj_db_Right.Delete(str_ID_Value);
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        public static Boolean DeleteByCond(string str_Cond)
        {
            db_Right obj_db_Right = new db_Right();
            // The condition text goes to db_Right.DeleteByCond unchanged. Its syntax and meaning
            // are set by that method, not here.
            return obj_db_Right.DeleteByCond(str_Cond);
        }

        /// <summary>
        /// 查询所有权限
        /// </summary>
        /// <returns></returns>
        public static os_Right QueryAll()
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            ds = obj_db_Right.SelectAll();

            os_Right obj_os_Right=new os_Right();
            // Mapping decides the result: on false the caller gets null, not an empty os_Right.
            // Every query method below follows this rule, so callers must test for null before
            // reading objs.
            if (obj_os_Right.Mapping(ds))
                return obj_os_Right;
            else
                return null;
        }


        /// <summary>
        /// 根据条件查询权限
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public static os_Right QueryByCondition(string strCond)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            // Like DeleteByCond, the condition string is forwarded untouched, and its format is
            // defined in db_Right.
            ds = obj_db_Right.SelectByCondition(strCond);

            os_Right obj_os_Right = new os_Right();
            if (obj_os_Right.Mapping(ds))
                return obj_os_Right;
            else
                return null;
        }

        /// <summary>
        /// 查询权限
        /// </summary>
        /// <param name="strType">权限类型</param>
        /// <param name="strRoleID">角色ID</param>
        /// <returns></returns>
        public static os_Right QueryByCond(string strType, string strRoleID)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            // The rights type and role ID go to SelectByCond in that order. Swapping them would
            // still compile, because both are strings.
            ds = obj_db_Right.SelectByCond(strType, strRoleID);

            os_Right obj_os_Role = new os_Right();
            if(obj_os_Role.Mapping(ds))
                return obj_os_Role;
            else
                return null;
        }
        /// <summary>
        /// 根据操作员ID和权限类型查询权限
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public static os_Right QueryByOperator(string strType, string strOperatorID)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            // Filters by operator instead of role. Otherwise it matches QueryByCond, including the
            // null-on-failed-Mapping rule.
            ds = obj_db_Right.SelectByOperator(strType, strOperatorID);

            os_Right obj_os_Role = new os_Right();
            if (obj_os_Role.Mapping(ds))
                return obj_os_Role;
            else
                return null;
        }

        /// <summary>
        /// 根据操作员ID查询所有菜单权限
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public static os_Right QueryAllMenu(string strOperatorID)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            // Forwards only the operator ID. Any menu-only filtering is done inside SelectAllMenu.
            ds = obj_db_Right.SelectAllMenu(strOperatorID);

            os_Right obj_os_Role = new os_Right();
            if (obj_os_Role.Mapping(ds))
                return obj_os_Role;
            else
                return null;
        }

        /// <summary>
        /// 根据操作员ID查询所有权限
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public static os_Right QueryAllByOperator(string strOperatorID)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            ds = obj_db_Right.SelectAllByOperator(strOperatorID);

            os_Right obj_os_Role = new os_Right();
            if (obj_os_Role.Mapping(ds))
                return obj_os_Role;
            else
                return null;
        }
        /// <summary>
        /// 根据操作员ID查询所有权限（强制读取）
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public static os_Right QueryAllByOperator_强制读取(string strOperatorID)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            // Differs from QueryAllByOperator only in the db_Right method it calls. The mapping
            // and null handling are the same.
            ds = obj_db_Right.SelectAllByOperator_强制读取(strOperatorID);

            os_Right obj_os_Role = new os_Right();
            if (obj_os_Role.Mapping(ds))
                return obj_os_Role;
            else
                return null;
        }

        /// <summary>
        /// 查询角色权限
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public static os_Right QueryRoleRight(string strOperatorID)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            // The operator ID is the only filter passed. Any role lookup happens inside
            // SelectRoleRight.
            ds = obj_db_Right.SelectRoleRight(strOperatorID);

            os_Right obj_os_Role = new os_Right();
            if (obj_os_Role.Mapping(ds))
                return obj_os_Role;
            else
                return null;
        }

        /// <summary>
        /// 根据菜单等级查询菜单
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="iLevel"></param>
        /// <param name="programName">启动项目名称</param>
        /// <returns></returns>
        public static os_Right QueryMenuByLevel(string strOperatorID,int iLevel,string programName)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            // The menu level and the startup program name are forwarded with the operator ID.
            // Results therefore depend on which program is asking.
            ds = obj_db_Right.SelectMenuByLevel(strOperatorID,iLevel,programName);

            os_Right obj_os_Role = new os_Right();
            if (obj_os_Role.Mapping(ds))
                return obj_os_Role;
            else
                return null;
        }

        /// <summary>
        /// 根据父菜单查询菜单
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="iParentID"></param>
        /// <returns></returns>
        public static os_Right QueryMenuByParent(string strOperatorID, int iParentID)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            // The parent ID is an int, unlike the string IDs elsewhere. Its range is not checked
            // before it is forwarded.
            ds = obj_db_Right.SelectMenuByParent(strOperatorID, iParentID);

            os_Right obj_os_Role = new os_Right();
            if (obj_os_Role.Mapping(ds))
                return obj_os_Role;
            else
                return null;
        }


        /// <summary>
        /// 修改菜单权限XY坐标
        /// </summary>
        /// <param name="sRightID">权限ID</param>
        /// <param name="newX"></param>
        /// <param name="newY"></param>
        /// <returns></returns>
        public static Boolean Modify_Location(string sRightID, int newX, int newY)
        {
            db_Right obj_db_Right;

            obj_db_Right = new db_Right();
            // Returns UpdateLocation's Boolean directly. Nothing here reloads
            // os_NowOperatorRights, so a loaded set keeps the old coordinates.
            return obj_db_Right.UpdateLocation(sRightID, newX, newY);
        }

        /// <summary>
        /// 根据权限ID查询一条记录
        /// </summary>
        /// <param name="str_权限ID"></param>
        /// <returns></returns>
        public static o_Right Query_oByID(String str_权限ID)
        {
            db_Right obj_db_Right;
            DataSet ds;

            obj_db_Right = new db_Right();
            ds = obj_db_Right.Select_oByID(str_权限ID);

            
            // Uses the same mapping as the set queries, then takes only one record from the
            // result.
            os_Right obj_os = new os_Right();
            if (obj_os.Mapping(ds))
                return obj_os.objs[0];
            return null;
        }



        #region 当前操作员权限及权限判断
        /// <summary>
        /// 当前操作员姓名
        /// </summary>
        public static string os_NowOperatorName
        {
            // Read from Frame.global_Set on every access, not cached here. Despite the os_ prefix,
            // it returns a string, not a rights set.
            get { return Frame.global_Set.sNowOperatorName; }
        }

        /// <summary>
        /// 调出（强制重读）指定操作员的全部权限，登录后作为当前操作员权限
        /// </summary>
        public static os_Right CallOutNowOperatorRights(string strOperatorID)
        {
            // Always uses the force-read query, never QueryAllByOperator. To make the result
            // current, the caller still has to store it in os_NowOperatorRights.
            return QueryAllByOperator_强制读取(strOperatorID);
        }

        /// <summary>
        /// 按权限类型和权限名称判断权限集中有无该权限；无权限集时为无权限
        /// </summary>
        public static bool HasRight(os_Right osRight, string strType, string strName)
        {
            // Both a null set and a set whose objs is null count as no right. The check returns
            // false here instead of calling HaveRight.
            if (osRight == null || osRight.objs == null)
                return false;
            return osRight.HaveRight(strType, strName);
        }

        /// <summary>
        /// Pan_Right, CheckRight, CanUse, IsRight, the three-argument IsHaveRight,
        /// OperatorRight_Exist and JudgeUserHaveSonRight each return HasRight's result unchanged.
        /// Changing HasRight changes all seven.
        /// </summary>
        public static bool Pan_Right(os_Right osRight, string strType, string strName)
        {
            return HasRight(osRight, strType, strName);
        }

        public static bool CheckRight(os_Right osRight, string strType, string strName)
        {
            return HasRight(osRight, strType, strName);
        }

        public static bool CanUse(os_Right osRight, string strType, string strName)
        {
            return HasRight(osRight, strType, strName);
        }

        public static bool IsRight(os_Right osRight, string strType, string strName)
        {
            return HasRight(osRight, strType, strName);
        }

        public static bool IsHaveRight(os_Right osRight, string strType, string strName)
        {
            return HasRight(osRight, strType, strName);
        }

        /// <summary>
        /// 按菜单标题判断权限集中有无该权限
        /// </summary>
        public static bool IsHaveRight(string strName, os_Right osRight)
        {
            // Reversing the parameter order, name first, separates this overload from the
            // three-argument IsHaveRight. It applies the same null guard as HasRight.
            if (osRight == null || osRight.objs == null)
                return false;
            // Matches on the name alone, with no type. A name found under any type counts, since
            // GetIndex gives a non-negative index on a match.
            return osRight.GetIndex(strName) >= 0;
        }

        public static bool OperatorRight_Exist(os_Right osRight, string strType, string strName)
        {
            return HasRight(osRight, strType, strName);
        }

        public static bool JudgeUserHaveSonRight(os_Right osRight, string strType, string strName)
        {
            // Does the same type-and-name check as HasRight, with no added lookup of related
            // entries.
            return HasRight(osRight, strType, strName);
        }
        #endregion

        /// <summary>
        /// 获取数据库sqlex.ncEx 错误号
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static int GetExceptionNum(Exception e)
        {
            // Looks up a non-public instance property named ncEx on the runtime type of e, not on
            // the declared Exception type. If that type has no such property, GetProperty returns
            // null and e itself is thrown again, so its original error reaches the caller.
            System.Reflection.PropertyInfo info = e.GetType().GetProperty("ncEx", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (info == null)
                throw e;
            // The empty index array marks ncEx as a plain, non-indexed property, so GetValue reads
            // it directly from e.
            object ret = info.GetValue(e, new object[0]);

            // The value is unboxed straight to int. If ncEx holds anything other than a boxed int,
            // this cast throws InvalidCastException instead of returning a number.
            return (int)ret;
        }
    }
}
