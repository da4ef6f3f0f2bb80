using System;

namespace Parameters
{
    /// <summary>
    /// 操作员可用的功能: 权限文件中不打开窗口的功能项 (程序访问名称以 "_" 开头, 如 "_表格" 的 使用表格),
    /// 与菜单一样按操作员的权限加载.
    /// </summary>
    public class biz_file
    {
        /// <summary>
        /// 操作员的权限中有没有程序访问名称为 strFun、菜单标题为 strName 的功能项; 权限未加载时为没有
        /// </summary>
        public static bool IsHaveFun(os_Right rights, string strFun, string strName)
        {
            if (rights == null || rights.objs == null)
                return false;
            foreach (o_Right right in rights.objs)
            {
                if (right.程序访问名称 == strFun && right.菜单标题 == strName)
                    return true;
            }
            return false;
        }
    }
}
