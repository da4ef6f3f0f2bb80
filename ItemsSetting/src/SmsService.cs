// Stand-in for the missing web reference com._020sms.y (the SMS gateway's SOAP service that
// SendMessage calls, and its form interface that the "CF" company codes post to). No gateway
// can be reached from here: every call answers "not available"
// with the WebException that SendMessage's callers already catch ("连接失败"). No request leaves
// the machine.
using System.Net;

namespace com._020sms.y
{
    public class ISmsService
    {
        /// <summary>账户余额</summary>
        public string account(string qydm, string sn, string pwd)
        {
            throw NotAvailable();
        }

        /// <summary>发送短信</summary>
        public string smsSend(string qydm, string sn, string user, string pwd, string mobiles, string content, string sendTime, string extno, string reserve)
        {
            throw NotAvailable();
        }

        /// <summary>修改密码</summary>
        public string updatePassword(string qydm, string sn, string pwd, string newPwd)
        {
            throw NotAvailable();
        }

        /// <summary>网关的表单接口 (SendMessage.remotePost, 企业代码以 CF 开头时)</summary>
        public string remotePost(string url, string data)
        {
            throw NotAvailable();
        }

        private static WebException NotAvailable()

        {
            return new WebException("短信服务不可用", WebExceptionStatus.ConnectFailure);
        }
    }
}
