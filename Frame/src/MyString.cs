/*
 * Static string helpers for a Windows Forms program. Regex checks decide whether text is a number,
 * e-mail address, IPv4 address, http URL or an allowed name or path, and other helpers measure,
 * trim or strip strings. Every method stands alone and shares no state.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;

namespace Frame
{
    public class MyString
    {
        public static bool IsNumber(string strNumber)
        {
            Regex objNotIntPattern = new Regex("[^0-9-]");
            Regex objNotIntPattern2 = new Regex("(?<!^)-");
            Regex objIntPattern = new Regex("^-[0-9]+$|^[0-9]+$");
            Regex objNotDoublePattern = new Regex("[^0-9.-]");
            Regex objNumberPattern = new Regex("^-?[0-9]+(\\.[0-9]+)?$");
            // Plain integers pass here first; "-3.5" goes on, has no forbidden characters, has its
            // hyphen only at the start, and then matches the decimal pattern.
            if (!objNotIntPattern.IsMatch(strNumber) && objIntPattern.IsMatch(strNumber))
            {
                return true;
            }
            if (objNotDoublePattern.IsMatch(strNumber))
            {
                return false;
            }
            // A hyphen anywhere but the first character, as in "3-4", is rejected.
            if (objNotIntPattern2.IsMatch(strNumber))
            {
                return false;
            }
            return objNumberPattern.IsMatch(strNumber);
        }
        public static bool isMatch(string str_正则表达式, string str_内容)
        {
            return Regex.IsMatch(str_内容, str_正则表达式);
        }
        public static string Match(string str_正则表达式, string str_内容)
        {
            Regex r　=  new Regex(str_正则表达式);
            Match m　=  r.Match(str_内容);
            if (m.Success)
            {
                return m.Value;
            }
            // Returns the empty string when nothing matches, so callers cannot tell no match from
            // an empty match.
            return "";
           
        }
        public static int GetStrLength(string inputString)
        {
            int length;
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            length = 0;
            // ASCIIEncoding turns each non-ASCII character into '?' (63), so "ab中" counts as 4. A
            // literal '?' is counted as two as well.
            byte[] tempBytes = ascii.GetBytes(inputString);
            for (int i = 0; i < tempBytes.Length; i++)
            {
                if (tempBytes[i] == 63) //如果是中文的话，按下面算是两个的算占两个位置   
                {
                    length += 2;
                    continue;
                }
                else
                {
                    length++;
                }
            }
            return length;
        }
        public static string RightStr(string strSource, int iRight)
        {
            // Returns the last iRight characters: "abcdef" with 2 gives "ef". A count at or above
            // the length returns the whole string.
            if (iRight >= strSource.Length)
            {
                return strSource;
            }
            else
            {
                return strSource.Substring(strSource.Length - iRight);
            }
        }
        public static string GetFormatedStr(string str1)
        {
            string strFormated = str1;
            // Walks backwards so that each removal shifts only characters already checked: "a-b c"
            // becomes "abc".
            int  i = strFormated.Length-1;
            while (i >= 0)
            {
                if (char.IsLetterOrDigit(strFormated[i]) == false)
                {
                    strFormated = strFormated.Remove(i, 1);
                }
                i--;
            }
            return strFormated;
        }
        public static string GetMenuFormatedStr(string str1)
        {
            if (str1.EndsWith(";"))
            {
                // Cuts at the first ';', not the trailing one, so "a;b;" gives "a". ';' is tested
                // before '-'.
                return str1.Substring(0, str1.IndexOf(";"));
            }
            else
            {
                if (str1.EndsWith("-"))
                {
                    return str1.Substring(0, str1.IndexOf("-"));
                }
                else
                {
                    return str1;
                }
                
            }
        }
        /// <summary>
        /// 判断是否是正确的Email地址
        /// </summary>
        public static bool IsEmail(string str_Email)
        {
            // Leading and trailing whitespace is accepted, and the last label must be 2 to 5 word
            // characters.
            string str_Patten = @"^\s*([A-Za-z0-9_-]+(\.\w+)*@(\w+\.)+\w{2,5})\s*$";
            Regex objPattern = new Regex(str_Patten);
            return objPattern.IsMatch(str_Email);
        }
        /// <summary>
        /// 检查IP地址的格式
        /// </summary>
        public static bool IsIP(string IP)
        {
            // One octet from 0 to 255. "[0-1]\d{2}" also accepts padded forms such as "010".
            string num = "(25[0-5]|2[0-4]\\d|[0-1]\\d{2}|[1-9]?\\d)";
            return System.Text.RegularExpressions.Regex.IsMatch(IP, ("^" + num + "\\." + num + "\\." + num + "\\." + num + "$"));
        }
        /// <summary>
        /// URL
        /// </summary>
        public static bool IsUrl(string str_url)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(str_url, "^http://([\\w-]+\\.)+[\\w-]+(/[\\w-./?%&=]*)?$");
        }
        /// <summary>
        /// 必须是：数字、字母、下划线组成
        /// </summary>
        public static bool IsOk_数据库名称(string str_Value)
        {
            // "+" makes an empty string fail. .NET's \w also accepts non-ASCII letters.
            string str = "^[\\w]+$";
            bool b = Regex.IsMatch(str_Value, str);
            return b;
        }
        /// <summary>
        /// 必须是：数字、字母、汉子，下划线组成
        /// </summary>
        public static bool IsOk_数据库备份路径(string str_Value)
        {
            // Colons, forward slashes, parentheses and characters in the U+4E00 to U+9FA5 range
            // are allowed. Backslashes, spaces and dots are not.
            string str = "^[\\w:/\\(\\)\\u4E00-\\u9FA5]+$";
            bool b = Regex.IsMatch(str_Value, str);
            return b;
        }
    }
}
