using System;

namespace Frame
{
    /// <summary>
    /// SYSSET 表的分组名称 (sGroup)
    /// </summary>
    public static class Tables
    {
        public const string T系统设置 = "系统设置";
        public const string T调零积分 = "调零积分";
        public const string T客户打印信息 = "客户打印信息";
        public const string T支付接口 = "支付接口";
    }

    /// <summary>
    /// SQL日志类型; Error 与 NG_发生错误 是同一类型 (DBConnect 写 Error, SaveLog 按 NG_发生错误 处理)
    /// </summary>
    public enum SqlLogType
    {
        NG_发生错误,
        OK_Edit,
        OK_Edit_0_Line,
        OK_Query,
        运行程序时错误,
        Error = NG_发生错误
    }

    /// <summary>
    /// 服务器IP获取方式 (保存为成员名称文本)
    /// </summary>
    public enum Type_IP获取方式
    {
        通过主机名称,
        通过新海账号,
        租用服务器,
        使用SQLSERVER的IP
    }

    /// <summary>
    /// 成本核算方式 (global_Set.str_成本核算 保存成员名称文本)
    /// </summary>
    public enum Type_成本核算
    {
        个别计价法,
        移动加权平均法
    }

    /// <summary>
    /// 软件版本
    /// </summary>
    public enum en_软件版本
    {
        ver_标准版,
        ver_精简版,
        通用版,
        连锁版,
        仓库版
    }

    public enum enum_业务
    {
        销售审核,
        销售反审核
    }

    /// <summary>
    /// 异常信息前缀: 以 E0001 开头的信息不上传 (NoSendMessageException)
    /// </summary>
    public enum enum_Exception
    {
        E0001,
        拒绝
    }

    /// <summary>
    /// RegisterHotKey 的修饰键 (Win32 MOD_* 位)
    /// </summary>
    [Flags]
    public enum KeyModifiers : uint
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        Windows = 8
    }

    /// <summary>
    /// 客显类型, 以数值写入控制码 ESC s n
    /// </summary>
    public enum PoleDisplayType
    {
        USB
    }

    /// <summary>
    /// 导航步骤类型
    /// </summary>
    public enum StepType
    {
        Null,
        Description,
        SetValue,
        Click
    }

    /// <summary>
    /// 导航结束回调
    /// </summary>
    public delegate void finishCallBack();

    /// <summary>
    /// 导航步骤保存成功回调
    /// </summary>
    public delegate void successCallBack();

    /// <summary>
    /// 菜单命令: 主窗口按权限文件载入窗体后调用 Execute 打开
    /// </summary>
    public interface ICommand
    {
        void Execute(object obj_MainForm, ControlParameters Parameters);
    }

    /// <summary>
    /// 主窗口提供给各模块的交互 (global_Set.IInteraction)
    /// </summary>
    public interface IInterAction
    {
        void ShowAction(string ActionType);
        object GetWindows_SelectGoods();
        void RefreshTree_SelectGoods();
    }
}

namespace Frame.Database
{
    /// <summary>
    /// 数据库连接设置窗口 (SG_Manager) 用的文本
    /// </summary>
    public static class SG_ManagerTexts
    {
        /// <summary>
        /// 连接测试时连接的系统数据库
        /// </summary>
        public const string StrMaster = "master";
        public const string StrDatabaseConnectionError = "数据库连接失败：";
        /// <summary>
        /// 关闭帐套管理后的当前窗口名称 (原文本不可知, 为空)
        /// </summary>
        public const string StrWindowNameAfterClose = "";
    }
}
