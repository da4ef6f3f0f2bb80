// Stand-in for the WeChat Pay v2 SDK classes (WxPayData, WxPayApi): a payment (billing) service that cannot
// be had here. No request leaves the machine: every call answers FAIL ("not available"), so nothing is ever
// paid. Only a test's own call may change the answer, through WxPayApi.TestService.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace WeiXinZhiFu
{
    public class WxPayData
    {
        /// <summary>Key the sign is made with (the merchant key); empty unless a test sets it.</summary>
        public static string SignKey = "";

        private readonly SortedDictionary<string, object> m_values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public void SetValue(string key, object value)
        {
            m_values[key] = value;
        }

        public object GetValue(string key)
        {
            object o;
            m_values.TryGetValue(key, out o);
            return o;
        }

        public bool IsSet(string key)
        {
            object o;
            m_values.TryGetValue(key, out o);
            return o != null;
        }

        /// <summary>MD5 over the sorted non-empty fields but "sign", joined as k=v and ended with the key.</summary>
        public string MakeSign()
        {
            string s = string.Join("&", m_values.Where(p => p.Key != "sign" && p.Value != null && p.Value.ToString() != "")
                .Select(p => p.Key + "=" + p.Value)) + "&key=" + SignKey;
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2"))).ToUpper();
            }
        }

        public bool CheckSign()
        {
            return IsSet("sign") && GetValue("sign").ToString() == MakeSign();
        }

        public string ToPrintStr()
        {
            return string.Concat(m_values.Select(p => p.Key + "=" + p.Value + "<br>"));
        }

        public string ToJson()
        {
            return "{" + string.Join(",", m_values.Select(p => "\"" + p.Key + "\":\"" + Convert.ToString(p.Value).Replace("\"", "\\\"") + "\"")) + "}";
        }
    }

    public class WxPayApi
    {
        /// <summary>Answers a call (api name, request) in place of the payment service; null: not available.</summary>
        public static Func<string, WxPayData, WxPayData> TestService;

        private static WxPayData Answer(string api, WxPayData request)
        {
            if (TestService != null)
            {
                return TestService(api, request);
            }
            WxPayData result = new WxPayData();
            result.SetValue("return_code", "FAIL");
            result.SetValue("return_msg", "payment service not available");
            return result;
        }

        public static WxPayData Micropay(WxPayData inputObj, int timeOut) { return Answer("micropay", inputObj); }
        public static WxPayData OrderQuery(WxPayData inputObj, int timeOut) { return Answer("orderquery", inputObj); }
        public static WxPayData Reverse(WxPayData inputObj, int timeOut) { return Answer("reverse", inputObj); }
        public static WxPayData Refund(WxPayData inputObj, int timeOut) { return Answer("refund", inputObj); }
        public static WxPayData RefundQuery(WxPayData inputObj, int timeOut) { return Answer("refundquery", inputObj); }
    }
}
