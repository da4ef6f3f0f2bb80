/*
 * Converts numbers and text for display and lookup: decimal amounts to uppercase Chinese money
 * text, digit strings to Chinese numerals, full-width and half-width characters into each other,
 * and Chinese text to initial-letter codes. Initial letters come from GetPinYin and
 * GetPinYin_FirstNumber, which try sources in turn: the character list searched by
 * GetChineseSMSpell, the GB2312 code ranges in GetPinYin_B, and then culture-sensitive comparison
 * against boundary characters. All members are static, and the one shared field is never written
 * after initialization.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using System.Data;//for datatable
using System.Collections;//for arraylist

namespace Frame
{
    /// <summary>
    /// 公共方法类
    /// </summary>
    public class My_数据转换
    {
        /// <summary>
        /// GetChineseSMSpell searches each entry in order; a character found at any position after
        /// index 0 yields that entry's first character.
        /// </summary>
        private static string[] strChineseCharList = new string[]
        {
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", ""
        };

        /// <summary>
        /// Builds the text digit by digit from the decimal's string form, then tidies the 零s unless
        /// DisplayZero is true. More than two decimal places returns "". More than 16 integer
        /// digits runs past Str_PosValues and throws IndexOutOfRangeException.
        /// </summary>
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)
        {
            string[] Str_Unit = null, Str_PosValues = null;
            string Value, MoneyUnit;
            int i, j;
            Str_Unit = new string[10] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
            // The unit of each digit counted from the last: 分, 角, 元, then 拾 佰 仟 万 ... (j picks the last digit's unit).
            Str_PosValues = new string[18] { "分", "角", "元", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿", "拾", "佰", "仟", "万", "拾", "佰", "仟" };
            // decimal.ToString keeps trailing zeros, so 12.50 gives "12.50" and ends in 分, not 角.
            Value = DataInput.ToString("");
            i = Value.IndexOf(".");
            if (i == -1)
            {
                j = 2;
            }
            else
            {
                // Counts the decimal places as the unit index of the last digit: "12.5" has length
                // 4 and the point at 2, so j = 2 + 3 - 4 = 1 (角). Two decimals give 0 (分) and
                // three give -1.
                j = i + 3 - Value.Length;
            }
            if (j < 0)
                return "";

            // Both j and the loop below need only the digit positions, so the point is dropped
            // after j is found.
            Value = Value.Replace(".", "");
            MoneyUnit = "";
            if (DataInput < 0)
            {
                MoneyUnit = "";
                // Drops the leading '-'. j was computed on the signed string, but it depends only
                // on the distance from the point to the end, so it is unaffected.
                Value = Value.Remove(0, 1);
            }

            // i counts digits left from the end, so Str_PosValues[i - 1 + j] is each digit's unit.
            // For "125" with j = 1: '1'→拾, '2'→元, '5'→角, giving 壹拾贰元伍角.
            for (i = Value.Length; i > 0; i--)//替换金额单位
            {
                MoneyUnit = MoneyUnit + Str_Unit[Convert.ToInt16(Value[Value.Length - i].ToString())];
                MoneyUnit = MoneyUnit + Str_PosValues[i - 1 + j];
            }

            if (DisplayZero)
                return MoneyUnit;

            //替换大写金额的特殊性: a 零 digit drops its unit, 零s in a row stand as one, a 零 before 万 or 亿 moves after it
            // (亿 drops a 万 with no digits), and no 零 stands before 元 or at the end.
            foreach (string s in new string[] { "拾", "佰", "仟", "角", "分" })
                MoneyUnit = MoneyUnit.Replace("零" + s, "零");
            // A single Replace pass can leave doubled 零s from longer runs, so the loop repeats
            // until none remain.
            while (MoneyUnit.Contains("零零"))
                MoneyUnit = MoneyUnit.Replace("零零", "零");
            // The order matters: 零万→万零 must run before 亿万→亿 so that a 万 group with no digits is
            // absorbed. The second collapse then merges any 零s that the moves brought together.
            MoneyUnit = MoneyUnit.Replace("零万", "万零").Replace("亿万", "亿").Replace("零亿", "亿零");
            while (MoneyUnit.Contains("零零"))
                MoneyUnit = MoneyUnit.Replace("零零", "零");
            // Example: 12.50 gives 壹拾贰元伍角零分; "零分"→"零" yields 壹拾贰元伍角零, and TrimEnd removes the last
            // 零.
            MoneyUnit = MoneyUnit.Replace("零元", "元").TrimEnd('零');

            // A value with no integer part leaves a leading 元 (and 零 before 角 or 分), which are removed.
            MoneyUnit = MoneyUnit.TrimStart('元', '零');
            return MoneyUnit;
        }

        /// <summary>
        /// 数字转人民币大写
        /// </summary>
        /// <param name="DataInput"></param>
        /// <returns></returns>
        public static string ToChineseMoney(decimal DataInput)
        {
            // Same conversion with zero tidying on.
            return ToChineseMoney(DataInput, false);
        }

        /// <summary>
        /// 阿拉伯数字转中文数字
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string getNum(string val)
        {
            // ch[k] is the numeral for num[k]; each position pairs a character with its digit.
            string[] ch = new string[] { "一", "二", "三", "四", "五", "六", "七", "八", "九", "零" };

            string[] num = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
            string[] s = num; string[] x = ch;

            int j = 0;

            string ch1 = val.ToString();

            string ch2 = "";

            // Each character is compared with all ten digits and contributes only on a match, so
            // non-digits are dropped: "1a05" gives 一零五.
            for (int i = 0; i < ch1.Length; i++)
            {
                for (j = 0; j < s.Length; j++)
                {
                    if (ch1.Substring(i, 1) == s[j])
                    {
                        ch2 = ch2 + x[j];
                    }
                }
            }
            return ch2;
        }

        /// <summary>
        /// 转换全角为半角
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string str_转换全角为半角(string source)
        {
            // The builder's capacity and maximum are both source.Length, which is enough because
            // every input character yields exactly one output character.
            if (source == "") return "";
            char[] c = source.ToCharArray();
            StringBuilder builder = new StringBuilder(source.Length, source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                switch (c[i])
                {
                    case '\u3000':// 全角空格
                        builder.Append(' ');
                        break;
                    default:
                        // Only U+FF01..U+FF5D are shifted; everything else, including U+FF5E and
                        // ordinary ASCII, passes unchanged.
                        if (c[i] > '\uFF5D')
                        {
                            builder.Append(c[i]);
                        }
                        else if (c[i] < '\uFF01')
                        {
                            builder.Append(c[i]);
                        }
                        else
                        {
                            // 65248 (0xFEE0) is the offset between the full-width forms and ASCII,
                            // so U+FF21 becomes 'A' (U+0041).
                            builder.Append((char)(c[i] - 65248));
                            break;
                        }
                        break;
                }
            }
            return builder.ToString();
        }
        /// <summary>
        /// 转换半角为全角
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string str_转换半角为全角(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 32)
                {
                    // An ASCII space maps to the ideographic space U+3000 rather than by the 65248
                    // offset.
                    c[i] = (char)12288;
                    continue;
                }
                // Other characters below 127 are shifted up by the same 65248 offset that
                // str_转换全角为半角 subtracts.
                if (c[i] < 127)
                    c[i] = (char)(c[i] + 65248);

            }
            return new String(c);
        }
        /// <summary>
        /// 手动转换为拼音
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        public static string ShuRuMa(string TextStr)
        {
            // Spaces and hyphens are removed before the empty check, so input of only those
            // returns "".
            TextStr = TextStr.Trim();

            //过滤常用的英文标点符号
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace("-", "");

            if (TextStr == "") return ""; //判空处理

            //过滤掉中文标点符号
            TextStr = TextStr.Replace("“", "");
            TextStr = TextStr.Replace("”", "");
            TextStr = TextStr.Replace("‘", "");
            TextStr = TextStr.Replace("’", "");
            TextStr = TextStr.Replace("，", "");
            TextStr = TextStr.Replace("、", "");
            TextStr = TextStr.Replace(";", "");
            TextStr = TextStr.Replace(":", "");

            int len;
            string[] arr2;
            int i;
            string BianMa;

            string ShuRuMa;
            len = TextStr.Length;
            ShuRuMa = "";
            arr2 = new string[len];

            // Letters and digits are skipped entirely; every other character is converted through
            // GetPinYin. The final filter removes any space or hyphen returned unchanged by the
            // lookups.
            for (i = 0; i <= len - 1; i++)
            {
                arr2[i] = TextStr.Substring(i, 1);

                if (Regex.IsMatch(arr2[i], "[A-Za-z]"))//如果是字母,则跳过继续循环
                {
                    continue;
                }
                if (Regex.IsMatch(arr2[i], "[0-9]"))
                {
                    continue;
                }

                BianMa = GetPinYin(arr2[i]);
                ShuRuMa = ShuRuMa + BianMa;
            }

            return To_过滤特殊字符(ShuRuMa);
        }

        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        public static string To_过滤特殊字符(string TextStr)
        {
            //过滤常用的英文标点符号
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace("-", "");
            return TextStr;
        }

        /// <summary>
        /// 获取汉字拼音首字母
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string GetPinYin(object str)
        {
            // Tries three sources in turn and returns the first non-empty result. The
            // GetChineseSMSpell result is lowercased, but the other two are returned as they come,
            // so the case of the result depends on which source matched.
            string myStr = "";
            myStr = GetChineseSMSpell((string)str, true);
            if (myStr != "")
            {
                return myStr.ToLower();
            }
            // Only the first character is passed to the GB2312 lookup.
            myStr = GetPinYin_B(((string)str)[0]);
            if (myStr != "")
            {
                return myStr;
            }
            myStr = GetPinYin_A(str);
            return myStr;
        }

        /// <summary>
        /// 获取汉字拼音首字母
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string GetPinYin_A(object str)
        {
            // Uses culture-sensitive string comparison against ordered boundary characters and
            // returns the letter of the first boundary the input sorts before. Input before the
            // first boundary or from the last onward comes back unchanged. The letters I, U and V
            // never appear.
            if (((string)str).CompareTo("阿") < 0) return (string)str;

            if (((string)str).CompareTo("八") < 0) return "A";

            if (((string)str).CompareTo("芭") < 0) return "B";

            if (((string)str).CompareTo("殆") < 0) return "C";

            if (((string)str).CompareTo("蛾") < 0) return "D";

            if (((string)str).CompareTo("发") < 0) return "E";

            if (((string)str).CompareTo("旮") < 0) return "F";

            if (((string)str).CompareTo("铪") < 0) return "G";

            if (((string)str).CompareTo("击") < 0) return "H";

            if (((string)str).CompareTo("窘") < 0) return "J";

            if (((string)str).CompareTo("骎") < 0) return "K";

            if (((string)str).CompareTo("来") < 0) return "L";

            if (((string)str).CompareTo("嘛") < 0) return "M";

            if (((string)str).CompareTo("哪") < 0) return "N";

            if (((string)str).CompareTo("扯") < 0) return "O";

            if (((string)str).CompareTo("七") < 0) return "P";

            if (((string)str).CompareTo("沏") < 0) return "Q";

            if (((string)str).CompareTo("然") < 0) return "R";

            if (((string)str).CompareTo("撒") < 0) return "S";

            if (((string)str).CompareTo("挖") < 0) return "T";

            if (((string)str).CompareTo("昔") < 0) return "W";

            if (((string)str).CompareTo("压") < 0) return "X";

            if (((string)str).CompareTo("匝") < 0) return "Y";

            if (((string)str).CompareTo("座") < 0) return "Z";

            return (string)str;
        }
        /// <summary>
        /// 获取单个汉字的拼音首字母。区分大小写；
        /// </summary>
        /// <param name="chinese"></param>
        /// <returns></returns>
        private static string GetPinYin_B(char chinese)
        {
            string myStr = "";

            try
            {
                // If the encoding cannot be obtained or the conversion throws, the catch returns
                // "", so GetPinYin moves on to its next source.
                System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("gb2312");
                System.Text.Encoding unicode = System.Text.Encoding.Unicode;
                byte[] unicodeBytes = unicode.GetBytes(new char[] { chinese });

                byte[] duo = System.Text.Encoding.Convert(unicode, gb2312, unicodeBytes);
                // A result shorter than two bytes is treated as a single-byte character and
                // returned as itself.
                if (duo.Length >= 2)
                {
                    int temp;
                    // Joins the two bytes big-endian: bytes 176 and 161 give 176 * 256 + 161 =
                    // 45217, the lower bound of the first range.
                    temp = duo[0] << 8;
                    temp = temp + duo[1];

                    // Codes outside these ranges give "". That lets GetPinYin fall back to GetPinYin_A.
                    if (isIn(45217, 45252, temp)) myStr = "A";
                    else if (isIn(45253, 45760, temp)) myStr = "B";
                    else if (isIn(45761, 46317, temp)) myStr = "C";
                    else if (isIn(46318, 46825, temp)) myStr = "D";
                    else if (isIn(46826, 47009, temp)) myStr = "E";
                    else if (isIn(47010, 47296, temp)) myStr = "F";
                    else if (isIn(47297, 47613, temp)) myStr = "G";
                    else if (isIn(47614, 48118, temp)) myStr = "H";
                    else if (isIn(48119, 49061, temp)) myStr = "J";
                    else if (isIn(49062, 49323, temp)) myStr = "K";
                    else if (isIn(49324, 49895, temp)) myStr = "L";
                    else if (isIn(49896, 50370, temp)) myStr = "M";
                    else if (isIn(50371, 50613, temp)) myStr = "N";
                    else if (isIn(50614, 50621, temp)) myStr = "O";
                    else if (isIn(50622, 50905, temp)) myStr = "P";
                    else if (isIn(50906, 51386, temp)) myStr = "Q";
                    else if (isIn(51387, 51445, temp)) myStr = "R";
                    else if (isIn(51446, 52217, temp)) myStr = "S";
                    else if (isIn(52218, 52697, temp)) myStr = "T";
                    else if (isIn(52698, 52979, temp)) myStr = "W";
                    else if (isIn(52980, 53688, temp)) myStr = "X";
                    else if (isIn(53689, 54480, temp)) myStr = "Y";
                    else if (isIn(54481, 55289, temp)) myStr = "Z";
                    else myStr = "";
                }
                else
                {
                    myStr = chinese.ToString();
                }
            }
            catch
            {
                myStr = "";
            }
            return myStr;
        }
        /// <summary> 
        /// 判断Value是否在Lp、Hp之间（包括Lp和Hp）
        /// </summary> 
        /// <param name="Lp">低位</param> 
        /// <param name="Hp">高位</param> 
        /// <param name="Value">要判断的数</param> 
        /// <returns>返回bool</returns> 
        private static bool isIn(int Lp, int Hp, int Value)
        {
            // Both bounds are inclusive, and consecutive ranges above start one past the previous
            // upper bound, so no code lies in two ranges.
            return Value <= Hp && Value >= Lp;
        }


        /// <summary>
        /// 把汉字转换成拼音首字母
        /// </summary>
        /// <param name="chineseString">汉字字符串</param>
        /// <param name="isReturnFirst">是否只取第一个字的首字母</param>
        /// <returns>转换后的拼音首字母字符串</returns>
        public static string GetChineseSMSpell(string chineseString, bool isReturnFirst)
        {
            // Null gives ""; an empty string falls through the loop and also gives "".
            if (chineseString == null) return "";

            System.Text.StringBuilder mybuider;
            mybuider = new System.Text.StringBuilder();
            string tempStr;

            char ucRetn;
            foreach (char ch in chineseString)
            {
                ucRetn = ch;
                // ASCII letters are kept in upper case. CJK characters in U+4E00..U+9FA5 go to the
                // list lookup, and all other characters are skipped.
                if (ucRetn <= 'z' && ucRetn >= 'a')
                {
                    mybuider.Append(char.ToUpper(ucRetn));
                }
                else if (ucRetn <= 'Z' && ucRetn >= 'A')
                {
                    mybuider.Append(ucRetn);
                }
                else if (ucRetn >= '\u4E00' && ucRetn <= '\u9FA5')
                {
                    for (int i = 0; i < strChineseCharList.Length; i++)
                    {
                        // A result of 0 is excluded because index 0 is the letter being returned,
                        // not a character it stands for.
                        if (strChineseCharList[i].IndexOf(ucRetn) > 0)
                        {
                            tempStr = strChineseCharList[i];
                            mybuider.Append(tempStr[0]);
                            break;
                        }
                    }
                }
                else { continue; }
            }
            // The non-short-circuit & is harmless here because both operands are plain values.
            // With isReturnFirst, only the first collected letter is returned.
            if (mybuider.Length >= 1 & isReturnFirst)
            {
                return mybuider.ToString().Substring(0, 1);
            }
            return mybuider.ToString();
        }


        /// <summary>
        /// 手动转换为拼音 可自定义长度
        /// </summary>
        /// <param name="TextStr"></param>
        /// <param name="maxLength">长度限制</param>
        /// <returns></returns>
        public static string ShuRuMa(string TextStr, int maxLength)
        {
            TextStr = TextStr.Trim();
            if (TextStr == "") return ""; //判空处理

            // Contains is a substring test, so a one-character code passes if it is any lowercase
            // letter or digit. Punctuation and characters returned unchanged by the lookup are
            // dropped.
            string allowChars = "abcdefghijklmnopqrstuvwxyz0123456789";
            int len;
            string[] arr2;
            int i;
            string BianMa;

            string ShuRuMa;
            len = TextStr.Length;
            ShuRuMa = "";
            arr2 = new string[len];

            for (i = 0; i <= len - 1; i++)
            {
                arr2[i] = TextStr.Substring(i, 1);

                BianMa = GetPinYin_FirstNumber(arr2[i]);
                BianMa = BianMa.ToLower();
                if (allowChars.Contains(BianMa))
                {
                    ShuRuMa = ShuRuMa + BianMa;
                }

                //循环的过程 直接截断的  
                if (ShuRuMa.Length >= maxLength)
                {
                    break;
                }
            }

            return ShuRuMa;
        }

        /// <summary>
        /// 获取汉字拼音首字母
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetPinYin_FirstNumber(string str)
        {
            // This check runs before the code lookup so that 万 always gives M, whatever its GB2312
            // range would say.
            if (str == "万") return "M";

            // A non-ASCII first character is looked up by its GB2312 code when that gives a letter.
            if (str.Length > 0 && str[0] > 127)
            {
                string code = GetPinYin_B(str[0]);
                // Only a single uppercase letter is accepted. "", a single-byte passthrough, or
                // anything else falls back to the comparison chain below.
                if (code.Length == 1 && code[0] >= 'A' && code[0] <= 'Z') return code;
            }

            // Same comparison chain as GetPinYin_A. Input sorting before the first boundary, such
            // as most ASCII, is returned unchanged.
            if (str.CompareTo("阿") < 0) return str;

            if (str.CompareTo("八") < 0) return "A";

            if (str.CompareTo("芭") < 0) return "B";

            if (str.CompareTo("殆") < 0) return "C";

            if (str.CompareTo("蛾") < 0) return "D";

            if (str.CompareTo("发") < 0) return "E";

            if (str.CompareTo("旮") < 0) return "F";

            if (str.CompareTo("铪") < 0) return "G";

            if (str.CompareTo("击") < 0) return "H";

            if (str.CompareTo("窘") < 0) return "J";

            if (str.CompareTo("骎") < 0) return "K";

            if (str.CompareTo("来") < 0) return "L";

            if (str.CompareTo("嘛") < 0) return "M";

            if (str.CompareTo("哪") < 0) return "N";

            if (str.CompareTo("扯") < 0) return "O";

            if (str.CompareTo("七") < 0) return "P";

            if (str.CompareTo("沏") < 0) return "Q";

            if (str.CompareTo("然") < 0) return "R";

            if (str.CompareTo("撒") < 0) return "S";

            if (str.CompareTo("挖") < 0) return "T";

            if (str.CompareTo("昔") < 0) return "W";

            if (str.CompareTo("压") < 0) return "X";

            if (str.CompareTo("匝") < 0) return "Y";

            if (str.CompareTo("座") < 0) return "Z";

            return str;
        }

        /// <summary>
        /// 获取字符串的中文长度
        /// </summary>
        /// <param name="words"></param>
        /// <returns></returns>
        public static int Get_BytesCount(string words)
        {
            int length = 0;
            for (int i = 0; i < words.Length; i++)
            {
                char ch = words[i];
                // Characters above U+00FF count as two and all others as one, so "ab中" counts 4.
                if (ch > 255)
                {
                    length += 2;
                }
                else
                {
                    length++;
                }
            }

            return length;
        }


    }


}
