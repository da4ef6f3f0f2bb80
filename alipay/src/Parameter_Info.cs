/*
 * Plain data records for payments: gateway and signing settings, which default to the production
 * gateway, version 1.0, RSA2 and UTF-8, the service-provider credentials with the app
 * authorization token, and one pay and one refund order. None of the classes checks its values.
 * The system and provider records take theirs through constructors, while the order records are
 * filled field by field, so any field left unset stays null or zero.
 */
namespace alipay
{
    /// <summary>
    /// 系统级参数：网关、版本、签名方式、支付宝公钥、字符集
    /// </summary>
    public class Parameter_SysInfo
    {
        /// <summary>
        /// A public field with a default, so a caller that needs another gateway overwrites it
        /// after construction.
        /// </summary>
        public string serverUrl = "https://openapi.alipay.com/gateway.do";
        public string version = "1.0";
        public string sign_type = "RSA2";
        public string AlipayPublicKey;
        public string charset = "utf-8";

        public Parameter_SysInfo(string alipayPublicKey)
        {
            AlipayPublicKey = alipayPublicKey;
        }
    }

    /// <summary>
    /// 服务商参数：开发者AppID、私钥、服务商PID、子商户PID、应用授权令牌
    /// </summary>
    public class Parameter_IsvInfo
    {
        public string AppID;
        public string PrivateKey;
        public string ISV_PID;
        public string PID;
        public string AppAuthToken;

        public Parameter_IsvInfo(string appID, string privateKey, string isv_PID, string pID, string appAuthToken)
        {
            AppID = appID;
            PrivateKey = privateKey;
            ISV_PID = isv_PID;
            PID = pID;
            AppAuthToken = appAuthToken;
        }
    }

    /// <summary>
    /// 支付订单信息
    /// </summary>
    public class Parameter_Order_支付
    {
        public string string_订单编号;
        public string string_手机授权码;
        public decimal decimal_订单金额;
        public string string_订单名;
    }

    /// <summary>
    /// 退款订单信息
    /// </summary>
    public class Parameter_Order_退款
    {
        public string string_支付订单编号;
        public string string_退款订单编号;
        public decimal decimal_退款金额;
        public string string_退款原因;
    }
}
