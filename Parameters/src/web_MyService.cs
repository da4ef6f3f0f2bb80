// Stand-in for the maker's install-report web service (web_InstallQuery.UpLoad_首次安装信息). The
// service cannot be had: Url points at this machine, where no such service answers, and
// Update_Install answers "not available" without sending anything.
namespace Parameters.norvovan
{
    public class MyService
    {
        public const string str_不可用 = "网络服务不可用";

        public string Url = "http://localhost/MyService.asmx";

        /// <summary>上传首次安装信息; 服务不可用: 返回错误文字 (调用方记日志, 不置已上传标志)</summary>
        public string Update_Install(string str_用户号, string str_软件名称, string str_来源)
        {
            return str_不可用;
        }
    }
}
