namespace WeiXinZhiFu
{
    /// <summary>
    /// 微信支付系统配置信息类
    /// </summary>
    public class WxPayConfig
    {
        
        /**
        * 绑定支付的APPID（必须配置，开户邮件中可查看）
        */
        public static string APPID = ""; 
        
        /**
        * 商户号（必须配置，开户邮件中可查看）
        */
        public static string MCHID = "";

        /**
        * 商户支付密钥Key。审核通过后，在微信发送的邮件中查看（必须配置,且严格按照邮件商户支付KEY（注意大小写区分）32位）
        * 设置地址：https://pay.weixin.qq.com/index.php/account/api_cert
        */
        public static string KEY = "";

        /**
        * 证书路径,注意应该填写绝对路径（仅退款、撤销订单时需要，可登录商户平台下载，
        * API证书下载地址：https://pay.weixin.qq.com/index.php/account/api_cert，下载之前需要安装商户操作证书）
        */
        public const string SSLCERT_PATH = "apiclient_cert.p12";

        /**
        * 证书密码（仅退款、撤销订单时需要）
        */
        public static string SSLCERT_PASSWORD = "";

        /**
        * 支付回调url，用户支付成功回调通知接口，不能传入带'?'的参数
        * 用户支付成功后，微信会主动通知一下这个地址
        */
        public const string NOTIFY_URL = "http://paysdk.weixin.qq.com/example/ResultNotifyPage.aspx";

        /**
        * 是否为服务商模式。注意：切换后证书也要换成服务商的。
        */
        public static bool is服务商模式 = true;

        /**
        * 设置商户系统自己的子商户号（服务商模式下需要填写，不是服务商模式不填）
        */
        public static string SUBMCHID = "";

        /**
        * 设置代理机器，只有需要代理的时候才设置，不需要代理，请设置为0.0.0.0和0
        */
        public const string PROXY_URL = "http://10.152.18.220:8080";

        /**
        * 上报等级，0.关闭上报; 1.仅错误出错上报; 2.全量上报
        */
        public const int REPORT_LEVENL = 1;

        /**
        * 日志等级，0.不输出日志；1.只输出错误信息; 2.输出错误和正常信息; 3.输出错误信息、正常信息和调试信息
        */
        public const int LOG_LEVENL = 3;

        /**
        * 终端ip	    
        */
       public static string IP = "";
    }
}
