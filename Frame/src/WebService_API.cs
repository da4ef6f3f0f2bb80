// Stand-in for the maker's web services (server-IP lookup for the 新海账号 / 租用服务器 modes, QQ
// support list, promotion notice, download address, error-log upload). The services cannot be had,
// so every call answers "not available" and no request leaves the machine.
using System;

namespace Frame
{
    public static class WebService_API
    {
        public const string str_不可用 = "网络服务不可用";

        /// <summary>
        /// 按新海账号取数据库服务器IP; 服务不可用: 返回 "", strMessage 为错误信息
        /// </summary>
        public static string MibeRix_GetIP(string str_账号, string str_密码, ref string strMessage)
        {
            strMessage = str_不可用;
            return "";
        }

        /// <summary>
        /// 按租用服务器账号取数据库服务器IP; 服务不可用: 返回 "", strMessage 为错误信息
        /// </summary>
        public static string ServerRent_GetIP(string str_账号, string str_密码, ref string strMessage)
        {
            strMessage = str_不可用;
            return "";
        }

        /// <summary>
        /// 客服QQ列表 (逗号分隔); 服务不可用: 返回 "", str_Error 为错误信息
        /// </summary>
        public static string NewSea_GetQQs(string str_类型, ref string str_Error)
        {
            str_Error = str_不可用;
            return "";
        }

        /// <summary>
        /// 宣传信息; 服务不可用: 标题和网址为空 (调用方不显示)
        /// </summary>
        public static void getXuanChuan(ref string strTitle, ref string strUrl, ref DateTime dt_宣传日期)
        {
            strTitle = "";
            strUrl = "";
        }

        /// <summary>
        /// 下载地址; 服务不可用: 返回 "" (调用方不下载)
        /// </summary>
        public static string Get_DownLoadURL(string strFileName)
        {
            return "";
        }
    }
}

namespace Frame.com.norvovan.www
{
    /// <summary>
    /// 上传的错误日志
    /// </summary>
    public class o_Error_Log
    {
        public string 软件名称 = "";
        public string 软件版本 = "";
        public DateTime 保存时间;
        public string 用户编号 = "";
        public DateTime 日志时间;
        public string 模块名称 = "";
        public string 跟踪信息 = "";
        public string sql语句 = "";
        public string 异常信息 = "";
    }

    /// <summary>
    /// 错误日志上传服务; 服务不可用: 日志只留在本机日志文件中
    /// </summary>
    public class DataErrorService
    {
        public void add_ErrorLogAsync(o_Error_Log o_Error_Log)
        {
        }
    }
}
