namespace Module
{
    /// <summary>
    /// 权限检查用的权限类别(os_Right.HaveRight 的 strType)。窗口上按钮的权限是"页面元素"，按菜单标题(例如"积分调整")查找。
    /// </summary>
    public static class OperateCode
    {
        /// <summary>顾客档案(会员积分)窗口上的按钮权限</summary>
        public const string 顾客档案基础表 = "页面元素";
    }
}
