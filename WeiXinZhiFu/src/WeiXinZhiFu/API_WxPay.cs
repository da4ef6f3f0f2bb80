/*
 * Stores the merchant parameters for the payment calls and passes Run and refund through unchanged
 * to MicroPay. The constructor writes into static WxPayConfig fields, so every instance shares
 * them and the most recently constructed one decides which merchant the calls use.
 */
using WeiXinZhiFu;

namespace Frame
{
    /// <summary>
    /// 微信刷卡支付接口：保存商户参数，付款、退款交给 MicroPay
    /// </summary>
    public class API_WxPay
    {
        public API_WxPay(string appId, string mchId, string key, string subMchId)
        {
            WxPayConfig.APPID = appId;
            WxPayConfig.MCHID = mchId;
            WxPayConfig.KEY = key;
            WxPayConfig.SUBMCHID = subMchId;
        }

        public string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body, ref string transaction_id)
        {
            return MicroPay.Run(payMoney, auth_code, outTradeNo, str_body, ref transaction_id);
        }

        public bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额, int dec_申请退款金额, ref string msg)
        {
            return MicroPay.refund(str_微信订单号, str_商户订单号, str_商户退款单号, dec_订单金额, dec_申请退款金额, ref msg);
        }
    }
}
