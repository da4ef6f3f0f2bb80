/*
 * Checks the Alipay and WeChat Pay wrappers and biz_移动支付 while the payment answer is unpaid. A pay
 * call returns a message beginning 操作失败 and keeps the order number, while a blank order number or
 * a blank code each take their own path. WeChat turns down a refund and an amount over its limit.
 * The payments collection keeps these tests from running alongside each other, because one of them
 * changes the static F2FBiz.TestAnswer.
 */
using alipay;
using Com.Alipay;
using Com.Alipay.Model;
using Frame;
using WeiXinZhiFu;
using Xunit;

namespace Tests
{
    // The mobile payments answer unpaid unless a test's own call sets the stand-in paid.
    [Collection("payments")]
    public class PaymentTests
    {
        /// <summary>
        /// A new wrapper for each call, built from fixed configuration strings.
        /// </summary>
        private static API_alipay Alipay()
        {
            return new API_alipay(new Parameter_SysInfo("pub"), new Parameter_IsvInfo("app", "key", "isv", "pid", "token"));
        }

        [Fact]
        public void Alipay_pay_is_refused_by_the_stand_in_and_keeps_the_order_number()
        {
            string no = "";
            string msg = Alipay().AlipayTradePay(new Parameter_Order_支付 { string_订单编号 = "P001", string_手机授权码 = "28", decimal_订单金额 = 12.5m, string_订单名 = "x" }, ref no);
            Assert.StartsWith("操作失败", msg);
            Assert.Equal("P001", no);
        }

        [Fact]
        public void Alipay_blank_order_number_gets_a_generated_one_and_a_paid_answer_returns_empty()
        {
            // The static answer is SUCCESS only inside try; finally puts FAILED back so the other
            // tests still get unpaid replies.
            F2FBiz.TestAnswer = ResultEnum.SUCCESS;
            try
            {
                string no = "";
                Assert.Equal("", Alipay().AlipayTradePay(new Parameter_Order_支付 { string_订单编号 = " ", string_手机授权码 = "28", decimal_订单金额 = 1m }, ref no));
                // A space-only order number is replaced by a 15- to 18-digit number written back
                // through ref no, and the refund names that number.
                Assert.Matches("^[0-9]{15,18}$", no);
                Assert.Equal("", Alipay().AlipayTradeRefund(new Parameter_Order_退款 { string_支付订单编号 = no, string_退款订单编号 = "R1", decimal_退款金额 = 1m }));
            }
            finally
            {
                F2FBiz.TestAnswer = ResultEnum.FAILED;
            }
        }

        [Fact]
        public void WeChat_pay_and_refund_are_refused_by_the_stand_in()
        {
            API_WxPay api = new API_WxPay("app", "mch", "key", "sub");
            // Constructing API_WxPay puts the key into the static WxPayConfig.KEY.
            Assert.Equal("key", WxPayConfig.KEY);
            string id = "unchanged";
            string msg = "";
            Assert.False(api.refund("w1", "o1", "r1", 100, 100, ref msg));
            // An amount of 1000000 is turned away with the limit message, and the ref id is left
            // as it was.
            Assert.Equal("金额超过限额，请进行电话转账。", api.Run(1000000m, "13", "o1", "b", ref id));
            Assert.Equal("unchanged", id);
        }

        [Fact]
        public void Alipay_payment_through_biz_移动支付_is_reported_unpaid_and_a_blank_code_charges_nothing()
        {
            string no = "";
            Assert.StartsWith("操作失败", biz_移动支付.do_支付宝支付("P1", 12m, "28", ref no));
            Assert.Equal("P1", no);
            string none = "";
            // A space-only code returns an empty message and leaves the order number empty.
            Assert.Equal("", biz_移动支付.do_支付宝支付("P2", 12m, " ", ref none));
            Assert.Equal("", none);
        }
    }
}
