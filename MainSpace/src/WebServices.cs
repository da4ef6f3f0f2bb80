// Stand-ins for the maker's two web services that this part's forms call through web references:
// the payment-settings service (com.norvovan.www.Service1, Frm_移动支付设置) and the data-check
// error report (DataErrorService, Frm_CheckData). The services cannot be had, so every call answers
// "not available" and no request leaves the machine.
using System;

namespace MainSpace.com.norvovan.www
{
    /// <summary>
    /// 移动支付参数服务; 服务不可用: 返回 null, str_result 为错误信息
    /// </summary>
    public class Service1
    {
        public o_PaySetAll Get_PaySet(string str_卡号, string str_密码, ref string str_result)
        {
            str_result = Frame.WebService_API.str_不可用;
            return null;
        }
    }

    /// <summary>服务返回的全部支付参数</summary>
    public class o_PaySetAll
    {
        public o_PayPublic oPublic;
        public o_PaySet oPaySet;
    }

    /// <summary>公用参数 (开发者账号)</summary>
    public class o_PayPublic
    {
        public string wx应用AppID;
        public string wx商户号;
        public string wx商户支付秘钥;
        public string ali开发者AppID;
        public string ali开发者私钥;
        public string ali系统商PID;
        public string ali支付宝公钥;
    }

    /// <summary>本店参数 (子商户)</summary>
    public class o_PaySet
    {
        public int wx已停用;
        public string wx子商户账号;
        public int ali已停用;
        public string aliAppAuthToken;
        public string ali子商户PID;
    }
}

namespace MainSpace.DataErrorService
{
    /// <summary>
    /// 数据检测错误上报服务; 地址指向本机 (探测不通), 上报时回答服务不可用
    /// </summary>
    public class DataErrorService
    {
        public string Url = "http://localhost";

        public void add_DataScan(o_Data_Scan o_data)
        {
            throw new InvalidOperationException(Frame.WebService_API.str_不可用);
        }
    }

    /// <summary>一次数据检测的结果</summary>
    public class o_Data_Scan
    {
        public int 商品错误数;
        public string 软件名称;
        public string 软件版本;
        public string 票帐错误;
        public int 顾客错误数;
        public int 供应商错误数;
        public decimal 扫描时长;
        public string 其他错误;
        public string 用户编号;
    }
}
