// Stand-in for the Alipay SDK (Aop.Api, Com.Alipay.*): a payment (billing) service that cannot be had here.
// It sends no request: every call answers "not paid" / an error response. Only a test's own call may
// change the answer, through F2FBiz.TestAnswer.
using System.Collections.Generic;

namespace Aop.Api
{
    public interface IAopRequest<T> where T : AopResponse
    {
        string BizContent { get; set; }
    }

    public abstract class AopResponse
    {
        public string Code { get; set; }
        public string Msg { get; set; }
        public string SubCode { get; set; }
        public string SubMsg { get; set; }
        public string Body { get; set; }
        public bool IsError { get { return !string.IsNullOrEmpty(SubCode) || (Code != null && Code != "10000"); } }
    }
}

namespace Aop.Api.Domain
{
    // The code names this namespace in a using only; one internal type keeps it in the assembly.
    internal class NamespaceMarker { }
}

namespace Aop.Api.Request
{
    public class AlipayOpenAuthTokenAppQueryRequest : IAopRequest<Response.AlipayOpenAuthTokenAppQueryResponse>
    {
        public string BizContent { get; set; }
    }

    public class AlipayOpenAuthTokenAppRequest : IAopRequest<Response.AlipayOpenAuthTokenAppResponse>
    {
        public string BizContent { get; set; }
    }
}

namespace Aop.Api.Response
{
    public class AlipayOpenAuthTokenAppQueryResponse : AopResponse
    {
        public string AuthAppId { get; set; }
        public string AuthStart { get; set; }
        public string AuthEnd { get; set; }
        public long ExpiresIn { get; set; }
        public string Status { get; set; }
        public string UserId { get; set; }
        public List<string> AuthMethods { get; set; } = new List<string>();
    }

    public class AlipayOpenAuthTokenAppResponse : AopResponse
    {
        public string AuthAppId { get; set; }
        public string AppAuthToken { get; set; }
        public string ExpiresIn { get; set; }
        public string AppRefreshToken { get; set; }
        public string ReExpiresIn { get; set; }
        public string UserId { get; set; }
    }
}

namespace Com.Alipay.Model
{
    public enum ResultEnum { SUCCESS, FAILED, UNKNOWN }

    public class GoodsInfo
    {
        public string goods_id { get; set; }
        public string goods_name { get; set; }
        public string price { get; set; }
        public string quantity { get; set; }
    }

    public class ExtendParams
    {
        public string sys_service_provider_id { get; set; }
    }

    public class AlipayTradeResponse : Aop.Api.AopResponse
    {
        public string TradeNo { get; set; }
        public string OutTradeNo { get; set; }
    }

    public class AlipayF2FPayResult
    {
        public ResultEnum Status { get; set; }
        public AlipayTradeResponse response { get; set; }
    }

    public class AlipayF2FRefundResult
    {
        public ResultEnum Status { get; set; }
        public AlipayTradeResponse response { get; set; }
    }
}

namespace Com.Alipay.Domain
{
    public class AlipayTradePayContentBuilder
    {
        public string seller_id { get; set; }
        public string out_trade_no { get; set; }
        public string scene { get; set; }
        public string auth_code { get; set; }
        public string total_amount { get; set; }
        public string subject { get; set; }
        public string timeout_express { get; set; }
        public string body { get; set; }
        public string store_id { get; set; }
        public string operator_id { get; set; }
        public List<Model.GoodsInfo> goods_detail { get; set; }
        public Model.ExtendParams extend_params { get; set; }
    }

    public class AlipayTradeRefundContentBuilder
    {
        public string out_trade_no { get; set; }
        public string out_request_no { get; set; }
        public string refund_amount { get; set; }
        public string refund_reason { get; set; }
    }
}

namespace Com.Alipay.Business
{
    public interface IAlipayTradeService
    {
        Model.AlipayF2FPayResult tradePay(Domain.AlipayTradePayContentBuilder builder, string appAuthToken);
        Model.AlipayF2FRefundResult tradeRefund(Domain.AlipayTradeRefundContentBuilder builder, string appAuthToken);
        T Execute<T>(Aop.Api.IAopRequest<T> request, string accessToken, string appAuthToken) where T : Aop.Api.AopResponse, new();
    }
}

namespace Com.Alipay
{
    using Com.Alipay.Model;

    public static class F2FBiz
    {
        /// <summary>The answer every trade gets. FAILED (not paid) unless a test's own call sets it.</summary>
        public static ResultEnum TestAnswer = ResultEnum.FAILED;

        /// <summary>
        /// Ignores every argument and returns a client that sends nothing, unlike the Alipay SDK,
        /// whose client signs each request with the merchant private key and posts it to serverUrl.
        /// </summary>
        public static Business.IAlipayTradeService CreateClientInstance(string serverUrl, string appId, string merchantPrivateKey, string version, string signType, string alipayPublicKey, string charset)
        {
            return new Client();
        }

        private class Client : Business.IAlipayTradeService
        {
            private static AlipayTradeResponse Answer(string outTradeNo)
            {
                AlipayTradeResponse r = new AlipayTradeResponse();
                r.OutTradeNo = outTradeNo;
                if (TestAnswer == ResultEnum.SUCCESS)
                {
                    r.Code = "10000";
                    r.Msg = "Success";
                }
                else
                {
                    r.Code = "40004";
                    r.Msg = "Business Failed";
                    r.SubCode = "NOT_AVAILABLE";
                    r.SubMsg = "payment service not available";
                }
                return r;
            }

            public AlipayF2FPayResult tradePay(Domain.AlipayTradePayContentBuilder builder, string appAuthToken)
            {
                return new AlipayF2FPayResult { Status = TestAnswer, response = Answer(builder.out_trade_no) };
            }

            public AlipayF2FRefundResult tradeRefund(Domain.AlipayTradeRefundContentBuilder builder, string appAuthToken)
            {
                return new AlipayF2FRefundResult { Status = TestAnswer, response = Answer(builder.out_trade_no) };
            }

            /// <summary>
            /// Always answers an error response with sub-code NOT_AVAILABLE, whatever the request
            /// or token, and TestAnswer does not change it; the SDK's Execute sends the request and
            /// returns the gateway's parsed reply.
            /// </summary>
            public T Execute<T>(Aop.Api.IAopRequest<T> request, string accessToken, string appAuthToken) where T : Aop.Api.AopResponse, new()
            {
                T r = new T();
                r.Code = "40004";
                r.Msg = "Business Failed";
                r.SubCode = "NOT_AVAILABLE";
                r.SubMsg = "service not available";
                return r;
            }
        }
    }
}
