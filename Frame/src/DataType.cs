/*
 * Converts loosely typed values, such as cell contents, DBNull or text, to int, decimal, double,
 * string and DateTime, falling back to 0, "" or DateTime.MinValue. The text path trims the value
 * and parses it with the invariant culture. The *_from_obj methods send non-string convertible
 * values through Convert, turn any exception into 0, and hand everything else to the text path.
 */
using System;
using System.Globalization;

namespace Frame
{
    /// <summary>
    /// 数据类型转换: 空值、DBNull 或无法转换的文本一律得到 0 / "" / DateTime.MinValue, 不抛异常
    /// </summary>
    public static class DataType
    {
        /// <summary>
        /// 对话框标题
        /// </summary>
        public static string dialogText = "提示";

        /// <summary>
        /// Turns null and DBNull into "", so every parse below fails cleanly to its default.
        /// </summary>
        private static string text(object obj)
        {
            if (obj == null || obj == DBNull.Value) return "";
            return obj.ToString().Trim();
        }

        public static int strToInt(object obj)
        {
            if (obj is int i) return i;
            string s = text(obj);
            // "1,234" fails the integer parse but passes the decimal parse as 1234. "12.9"
            // truncates to 12, and "-12.9" to -12.
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n)) return n;
            // "12.0" 之类的数字文本按小数取整
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d)) return (int)d;
            return 0;
        }

        public static decimal strToDecimal(object obj)
        {
            if (obj is decimal m) return m;
            // AllowExponent accepts "1.5E3", giving 1500.
            if (decimal.TryParse(text(obj), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out decimal d)) return d;
            return 0;
        }

        public static int int_from_obj(object obj)
        {
            // DBNull is ruled out because Convert throws on it. Convert rounds half to even, so
            // 2.5 gives 2 and 3.5 gives 4, unlike the truncating text path.
            if (obj is IConvertible && !(obj is string) && obj != DBNull.Value)
            {
                try { return Convert.ToInt32(obj); } catch { return 0; }
            }
            return strToInt(obj);
        }

        public static decimal decimal_from_obj(object obj)
        {
            if (obj is IConvertible && !(obj is string) && obj != DBNull.Value)
            {
                try { return Convert.ToDecimal(obj); } catch { return 0; }
            }
            return strToDecimal(obj);
        }

        public static double int_double_from_obj(object obj)
        {
            // Goes through decimal, so a value that Convert cannot fit into a decimal gives 0.
            return (double)decimal_from_obj(obj);
        }

        public static string string_from_obj(object obj)
        {
            // Unlike text(), the result is not trimmed.
            if (obj == null || obj == DBNull.Value) return "";
            return obj.ToString();
        }

        /// <summary>
        /// 数值控件的值转为金额 (decimal)
        /// </summary>
        public static decimal formatToD(object obj)
        {
            return decimal_from_obj(obj);
        }

        public static DateTime ToDateTime(string str)
        {
            // Parses with the current culture, not the invariant one; null or unreadable text
            // gives DateTime.MinValue.
            if (DateTime.TryParse(str, out DateTime dt)) return dt;
            return DateTime.MinValue;
        }

        public static string DateTimeToStr(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
