/*
 * Holds WeChat Pay and Alipay settings as public fields that callers fill in directly; nothing
 * here checks them.
 */
namespace Frame
{
    // 移动支付类
    public class MobilePayMent
    {
        // 微信参数
        public bool wx_启用微信支付;
        public string wx_开发者AppID;
        public string wx_开发者商户号;
        public string wx_开发者支付秘钥;
        public string wx_子商户商户号;

        // 支付宝参数
        public bool ali_启用支付宝支付;
        public string ali_支付宝公钥;
        public string ali_开发者私钥;
        public string ali_开发者AppID;
        public string ali_开发者PID;
        public string ali_子商户PID;
        public string ali_应用授权令牌;

        /// <summary>
        /// Sets all ten string settings to empty rather than null, while both enable flags keep
        /// their default false, so a new instance has each payment method switched off.
        /// </summary>
        public MobilePayMent()
        {
            wx_开发者支付秘钥 = "";
            wx_子商户商户号 = "";
            ali_支付宝公钥 = "";
            ali_开发者私钥 = "";
            ali_开发者AppID = "";
            wx_开发者AppID = "";
            ali_开发者PID = "";
            wx_开发者商户号 = "";
            ali_应用授权令牌 = "";
            ali_子商户PID = "";
        }
    }
}
