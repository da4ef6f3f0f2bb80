/*
 * Runs a barcode (micropay) payment through WxPayApi and settles its outcome. Run submits the
 * charge; if the reply is neither a success nor a hard error, it polls Query up to 20 times and
 * finally falls back to Cancel. Query turns an order-query reply into a code (1 paid, 2 still
 * pending, 0 finished without payment), which Run and isKeFuKuan both read. Cancel and refund each
 * call refundquery first, so an order already reported as refunded is treated as done without
 * sending another request. Most field names and messages come from LookupString, which reads an
 * indexed resource store.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Threading;

namespace WeiXinZhiFu
{
    /// <summary>
    /// All members are static and share no fields, so no call order is needed between them beyond
    /// what each method does internally.
    /// </summary>
    public class MicroPay
    {
        /// <summary>
        /// 生成条码付款
        /// 最多轮询20次，之后撤销订单
        /// </summary>
        /// <param name="payMoney"></param>
        /// <param name="auth_code"></param>
        /// <param name="outTradeNo"></param>
        /// <param name="str_body"></param>
        /// <returns></returns>
        public static string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body,ref string transaction_id)//传入 订单编号
        {
            // The check is strictly greater, so exactly 999999 is still accepted.
            if (payMoney > 999999)
            {
                return "金额超过限额，请进行电话转账。";
            }

            // The API takes the amount in the smallest currency unit, so the decimal amount is
            // scaled by 100 before it is turned into an int.
            decimal c = payMoney * 100;


            int fee = int.Parse(c.ToString(LookupString(6498)));
            // This rejects sub-cent amounts. For example, 12.345 scales to 1234.5, which no int
            // can equal, so the looked-up message plus the amount is returned and no request is
            // sent.
            if (fee != payMoney * 100)
            {
                return LookupString(6504) + payMoney;
            }


            WxPayData data = new WxPayData();
            data.SetValue("auth_code", auth_code);	//授权码
            data.SetValue("body", str_body);	//对一笔交易的具体描述信息
            data.SetValue("out_trade_no", outTradeNo);//商家订单号
            data.SetValue("total_fee", fee);	//交易金额

            // The second argument is passed through to WxPayApi unchanged; its meaning is defined
            // there.
            WxPayData result = WxPayApi.Micropay(data, 10);

            // A reply with no return_code, or with the looked-up failure value, is treated as a
            // communication failure and reported with its return message.
            if (!IsFieldSet(result, "return_code") || StringEquals(result.GetValue("return_code").ToString(), LookupString(6538)))
            {
                string return_msg = IsFieldSet(result, LookupString(5170)) ? result.GetValue(LookupString(5170)).ToString() : "";
                Log.Error(LookupString(6550), return_msg);
                return ConcatStrings(LookupString(6558), return_msg);
            }

            // The signature is verified before any business field is read, so a forged or
            // corrupted reply never reaches the success branch.
            if (!CheckSignature(result))
            {
                Log.Error(LookupString(6550), ToPrintString(result));
                return ConcatStrings(LookupString(6558), "签名错误");
            }

            //如果返回成功
            if (StringEquals(result.GetValue("return_code").ToString(), "SUCCESS") && StringEquals(result.GetValue(LookupString(5084)).ToString(), "SUCCESS"))
            {
                transaction_id = result.GetValue(LookupString(2144)).ToString();
                return "支付成功";
            }

            // err_code is read without an IsFieldSet check. If it matches neither of the two
            // looked-up codes, the payment is treated as a definite failure; a match falls through
            // to polling.
            string err_code = result.GetValue(LookupString(5194)).ToString();
            if (IsStringNotEqual(err_code, LookupString(6572)) && IsStringNotEqual(err_code, LookupString(6596)))
            {
                Log.Error(LookupString(6550), new RegexUntil().GetErr_Code_Des(ToPrintString(result)));
                string err_code_des = IsFieldSet(result, LookupString(5214)) ? result.GetValue(LookupString(5214)).ToString() : "";
                return ConcatStrings(LookupString(6558), err_code_des);
            }

            //撤销时用到的流水号
            string strCancleId = data.GetValue("out_trade_no").ToString();

            // Each poll appends an HTML fragment, the current time and the query reply as JSON to
            // this string.
            string str_相关详情 = "";

            //例行轮询
            int dd = 20;
            // The post-decrement runs exactly 20 iterations. Only a pending result (2) sleeps 2000
            // ms, so the wait can reach about 40 seconds before cancelling.
            while (dd-- > 0)
            {
                int succCode = 0;
                WxPayData queryResult = Query(strCancleId, out succCode);

                string[] strs = new string[5];
                strs[0] = str_相关详情;
                strs[1] = "</div><div id=\"secondDiv\" style=\"width:400px;height:65px;text-align:center;font-size:40px;display:block;\">";
                strs[2] = DateTime.Now.ToString(LookupString(6634));
                strs[3] = "</div>";
                strs[4] = ToJsonString(queryResult);
                str_相关详情 = (string.Concat(strs));

                if (succCode == 2)
                {
                    Thread.Sleep(2000);
                    continue;
                }

                //支付成功
                if (succCode == 1)
                {
                    transaction_id = queryResult.GetValue(LookupString(2144)).ToString();
                    return "支付成功";
                }

                Log.Error(LookupString(6550), new RegexUntil().GetErr_Code_Des(ToPrintString(result)));
                string str_错误描述 = IsFieldSet(result, LookupString(5214)) ? result.GetValue(LookupString(5214)).ToString() : "";
                if (IsFieldSet(queryResult, LookupString(6682)))
                {
                    str_错误描述 = queryResult.GetValue(LookupString(6682)).ToString();
                }
                // Any result other than pending or paid ends the loop at once with a failure
                // message. The query reply's own description, when present, replaces the
                // description taken from the original charge reply.
                return LookupString(6718) + str_错误描述 + LookupString(6734);
            }//例行轮询结束

            // The code reaches this point only after all 20 polls came back pending. Cancel starts
            // at depth 5, which leaves room for six reversal attempts.
            string str_错误原因 = "";
            if (Cancel(strCancleId, ref str_错误原因, 5))
            {
                return LookupString(6760);
            }
            return LookupString(6742);
        }

        /// <summary>
        /// Returns an empty string when no error was seen, otherwise a looked-up message. The flag
        /// is only ever set to true, never reset, so callers must start it at false.
        /// </summary>
        public static string refundquery(string out_trade_no, ref bool is退款成功)
        {
            WxPayData req = new WxPayData();
            req.SetValue("out_trade_no", out_trade_no);//商户订单号

            WxPayData result = WxPayApi.RefundQuery(req, 6);

            if (!IsFieldSet(result, "return_code") || StringEquals(result.GetValue("return_code").ToString(), LookupString(6538)))
            {
                string return_msg = IsFieldSet(result, LookupString(5170)) ? result.GetValue(LookupString(5170)).ToString() : "";
                Log.Error(LookupString(6778), return_msg);
                return LookupString(6790);
            }

            if (!CheckSignature(result))
            {
                Log.Error(LookupString(6778), ToPrintString(result));
                return LookupString(6790);
            }

            //如果返回成功
            if (StringEquals(result.GetValue("return_code").ToString(), "SUCCESS") && StringEquals(result.GetValue(LookupString(5084)).ToString(), "SUCCESS"))
            {
                is退款成功 = true;
            }

            // A non-empty value in this field still returns the error message, even if the flag
            // was already set to true above.
            if (IsFieldSet(result, LookupString(6802)) && IsStringNotEqual(result.GetValue(LookupString(6802)).ToString(), ""))
            {
                Log.Error(LookupString(6778), result.GetValue(LookupString(6802)).ToString());

                return LookupString(6790);
            }

            return "";
        }



        /// <summary>
        /// Returns "" when the query's error code matches the looked-up value; otherwise it returns
        /// the ticket number followed by "|", so results from several calls can be joined.
        /// </summary>
        public static string isKeFuKuan(string str_piaoHao)
        {
            int oCC = 0;
            WxPayData result = Query(str_piaoHao, out oCC);

            if (result == null)
                return LookupString(6832);

            if (IsFieldSet(result, LookupString(5194)) && StringEquals(result.GetValue(LookupString(5194)).ToString(), LookupString(6852)))
            {
                return "";
            }

            return ConcatStrings(str_piaoHao,"|");
        }


        public static WxPayData Query(string out_trade_no, out int succCode)
        {
            WxPayData req = new WxPayData();
            req.SetValue("out_trade_no", out_trade_no);
            WxPayData result = WxPayApi.OrderQuery(req, 6);

            // Only a reply that succeeded and carries a valid signature has its trade-state field
            // compared. Any other state value falls through to the checks below.
            if (StringEquals(result.GetValue("return_code").ToString(), "SUCCESS") && StringEquals(result.GetValue(LookupString(5084)).ToString(), "SUCCESS") && CheckSignature(result))
            {
                //支付成功
                if (StringEquals(result.GetValue(LookupString(6910)).ToString(), "SUCCESS"))
                {
                    succCode = 1;
                    return result;
                }
                else if (StringEquals(result.GetValue(LookupString(6910)).ToString(), LookupString(6572)))
                {
                    succCode = 2;
                    return result;
                }
                else if (StringEquals(result.GetValue(LookupString(6910)).ToString(), LookupString(6936)))
                {
                    succCode = 0;
                    return result;
                }
                else if (StringEquals(result.GetValue(LookupString(6910)).ToString(), LookupString(6952)))
                {
                    succCode = 0;
                    return result;
                }
            }

            // A failed or unrecognized reply counts as finished (0) only for this one error code.
            // Anything else reports 2, so Run keeps polling instead of giving up.
            if (IsFieldSet(result, LookupString(5194)) && StringEquals(result.GetValue(LookupString(5194)).ToString(), LookupString(6852)))
            {
                succCode = 0;
                return result;
            }

            succCode = 2;
            return result;
        }

        /// <summary>
        /// Amounts are ints in the smallest unit, matching the scaled fee that Run sends. The
        /// refund query is keyed by the merchant refund number, so a refund that already went
        /// through returns true without being sent again.
        /// </summary>
        public static bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额,int dec_申请退款金额,ref string msg)
        {
            bool is已经退款 = false;
            refundquery(str_商户退款单号, ref is已经退款);
            if (is已经退款)
            {
                return true;
            }

            WxPayData data = new WxPayData();
            data.SetValue(LookupString(2144), str_微信订单号);	//微信订单号
            data.SetValue("out_trade_no", str_商户订单号);//商家订单号
            data.SetValue("out_refund_no", str_商户退款单号);
            data.SetValue("total_fee", dec_订单金额);			//订单总金额
            data.SetValue("refund_fee", dec_申请退款金额);      //退款金额
            data.SetValue("sub_mchid", WxPayConfig.SUBMCHID);

            WxPayData result = WxPayApi.Refund(data, 6);

            if (StringEquals(result.GetValue("return_code").ToString(), "SUCCESS") && StringEquals(result.GetValue(LookupString(5084)).ToString(), "SUCCESS") && CheckSignature(result))
            {
                // A signature failure on an otherwise successful reply falls through and returns
                // false, with msg taken from the error description if one is present.
                return true;
            }

            msg = IsFieldSet(result, LookupString(5214)) ? result.GetValue(LookupString(5214)).ToString() : "";
            return false;
        }

        /// <summary>
        /// 撤销订单
        /// </summary>
        /// <param name="out_trade_no"></param>
        /// <param name="depth">撤销次数，超过10次不再撤销</param>
        /// <returns></returns>
        public static bool Cancel(string out_trade_no, ref string str_错误原因,int depth = 5)
        {
            // Depth grows by one on each retry. With the default of 5, calls at depths 5 through
            // 10 send a reversal, and depth 11 stops the recursion with false.
            if (depth > 10)
                return false;

            bool is已经退款 = false;
            refundquery(out_trade_no, ref is已经退款);
            if (is已经退款 == true)
                return true;

            WxPayData req = new WxPayData();
            req.SetValue("out_trade_no", out_trade_no);//商户订单号

            WxPayData result = WxPayApi.Reverse(req, 6);

            if (IsStringNotEqual(result.GetValue("return_code").ToString(), "SUCCESS"))
            {
                str_错误原因 = IsFieldSet(result, LookupString(5214)) ? result.GetValue(LookupString(5214)).ToString() : "";
                return false;
            }

            // When this looked-up field holds the looked-up retry value, the reversal is requested
            // again recursively. That check comes before the result code, so a retry wins over
            // success or failure.
            if (StringEquals(result.GetValue(LookupString(6972)).ToString(), LookupString(6988)))
            {
                return Cancel(out_trade_no, ref str_错误原因, ++depth);
            }

            if (StringEquals(result.GetValue(LookupString(5084)).ToString(), "SUCCESS"))
            {
                return true;
            }

            str_错误原因 = IsFieldSet(result, LookupString(5214)) ? result.GetValue(LookupString(5214)).ToString() : "";
            return false;
        }

        /// <summary>
        /// Every looked-up key and message in this class goes through this index-based call into
        /// the resource store.
        /// </summary>
        internal static string LookupString(int index)
        {
            return (string)ResourceLookup.ResourceStore.ol99ukmDA(index);
        }

        internal static bool IsFieldSet(WxPayData data, string key)
        {
            return data.IsSet(key);
        }

        internal static bool StringEquals(string left, string right)
        {
            // Uses string ==, an ordinal comparison, so two null values compare equal and case
            // differences count.
            return left == right;
        }

        internal static bool IsStringNotEqual(string left, string right)
        {
            return left != right;
        }

        internal static string ConcatStrings(string left, string right)
        {
            // string.Concat treats a null argument as empty, so a missing message still yields the
            // prefix.
            return string.Concat(left, right);
        }

        internal static bool CheckSignature(WxPayData data)
        {
            return data.CheckSign();
        }

        internal static string ToPrintString(WxPayData data)
        {
            return data.ToPrintStr();
        }

        internal static string ToJsonString(WxPayData data)
        {
            return data.ToJson();
        }
    }
}
