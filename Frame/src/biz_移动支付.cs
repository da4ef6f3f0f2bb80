/*
 * Takes a barcode payment through Alipay or WeChat Pay for a stock-order number and amount. Each
 * method returns an empty string when the payment goes through or when the barcode is blank, and
 * returns the provider's message otherwise. Every call builds a new client from the
 * global_Set.payment settings, decrypting their secret fields with SymmetryCrypt first. The
 * provider's trade number comes back through the ref parameter.
 */
using System;
using System.Linq;

namespace Frame
{
    public class biz_移动支付
    {
        public static string do_支付宝支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_支付宝付钱条码, ref string string_支付宝返回单号)
        {
            // The barcode must not be null, because Trim is called on it. A whitespace-only code
            // returns "" without contacting the provider, which looks the same to the caller as
            // success.
            if (str_支付宝付钱条码.Trim() != "")
            {
                alipay.API_alipay api_alipay支付宝 = 获取_支付宝API实例化();
                alipay.Parameter_Order_支付 parameter_order_支付 = new alipay.Parameter_Order_支付();
                parameter_order_支付.string_订单编号 = str_进销存订单唯一编号;
                parameter_order_支付.decimal_订单金额 = decimal_支付金额;
                parameter_order_支付.string_订单名 = "Frame兰亭软件-在线支付";
                parameter_order_支付.string_手机授权码 = str_支付宝付钱条码;
                // Any non-empty result is passed back as the failure text; an empty one falls
                // through to the final empty return.
                string 返回支付结果 = api_alipay支付宝.AlipayTradePay(parameter_order_支付, ref string_支付宝返回单号);
                if (返回支付结果 != "")
                {
                    return 返回支付结果;
                }
            }
            return "";
        }

        public static string do_微信支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_微信付钱条码, ref string string_微信返回单号)
        {
            if (str_微信付钱条码.Trim() != "")
            {
                API_WxPay api_WxPay微信支付 = 获取_微信API实例化();
                // The order title is the fixed label with the order number appended.
                string 返回支付结果 = api_WxPay微信支付.Run(decimal_支付金额, str_微信付钱条码, str_进销存订单唯一编号, "Frame兰亭软件-在线支付" + str_进销存订单唯一编号, ref string_微信返回单号);
                // Unlike the Alipay call, Run reports success inside its text, so only a result
                // containing "支付成功" counts as paid and is turned into an empty return. Any other
                // text is handed back as the error.
                if (!返回支付结果.Contains("支付成功"))
                {
                    return 返回支付结果;
                }
            }
            return "";
        }

        private static API_WxPay 获取_微信API实例化()
        {
            //微信支付 使用说明
            //https://pay.weixin.qq.com/wiki/doc/api/micropay.php?chapter=9_13&index=3
            string str_微信开发者支付秘钥 = new SymmetryCrypt().DecryptString(global_Set.payment.wx_开发者支付秘钥);
            // Only the key is decrypted; the AppID, merchant number and sub-merchant number are
            // passed as stored.
            API_WxPay api_WxPay = new API_WxPay(global_Set.payment.wx_开发者AppID, global_Set.payment.wx_开发者商户号, str_微信开发者支付秘钥, global_Set.payment.wx_子商户商户号);
            return api_WxPay;
        }
        private static alipay.API_alipay 获取_支付宝API实例化()
        {
            //App对接支付宝参考文档：https://doc.open.alipay.com/docs/doc.htm?spm=a219a.7386781.3.19.6JD9H1&treeId=54&articleId=103419&docType=1
            string str_开发者私钥 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_开发者私钥);
            string str_支付宝公钥 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_支付宝公钥);
            // Three fields are decrypted here, while the AppID and both PIDs are used as stored.
            string str_应用授权令牌 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_应用授权令牌);
            //系统级参数
            alipay.Parameter_SysInfo parameter_SysInfo = new alipay.Parameter_SysInfo(str_支付宝公钥);
            // The system parameters carry only the platform public key, and the ISV parameters
            // carry the app credentials, sub-merchant PID and authorization token.
            alipay.Parameter_IsvInfo parameter_IsvInfo = new alipay.Parameter_IsvInfo(global_Set.payment.ali_开发者AppID, str_开发者私钥, global_Set.payment.ali_开发者PID, global_Set.payment.ali_子商户PID, str_应用授权令牌);
            alipay.API_alipay api_alipay = new alipay.API_alipay(parameter_SysInfo, parameter_IsvInfo);
            return api_alipay;
        }
    }
}
