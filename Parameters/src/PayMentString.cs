/*
 * Provides extension checks and read-only properties for two payment-method labels, the Alipay and
 * WeChat texts. The static constructor sets both labels before any member of the class is used.
 */
namespace Parameters
{
    public static class PayMentString
    {
        static  string str_支付宝支付;
        static  string str_微信支付;
        /// <summary>
        /// The check is an exact ordinal string equality, so null, case differences or extra spaces
        /// all return false.
        /// </summary>
        public static bool Is_微信支付(this string str)
        {
            if (str == str_微信支付)
            {
                return true;
            }
            return false;
        }
        public static bool Is_支付宝支付(this string str)
        {
            if (str == str_支付宝支付)
            {
                return true;
            }
            return false;
        }

        public static string to_支付宝支付
        {
            get
            {
                return str_支付宝支付;
            }

        }
        public static string to_微信支付
        {
            get
            {
                return str_微信支付;
            }

        }
        static PayMentString()
        {
            str_支付宝支付 = "支付宝支付";
            str_微信支付 = "微信支付";
        }
    }
}
