/*
 * Parses a semicolon-separated barcode rule string of name=value pairs into a dictionary, and
 * builds barcodes and SQL LIKE filters from it. create_商品条码规则 writes the same format that get_商品规则
 * reads back from global_Set. A barcode is the current date in the rule's format, then the fixed
 * text, each added only when its flag is True, then a zero-padded number. getSqlWhere and
 * getTodaySqlWhere build patterns of the same shape, and get_数字 takes the trailing number back out
 * of a stored code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Frame;

namespace Common
{
    public class Biz_Goods条码规则
    {
        /// <summary>
        /// Each ';' piece must contain '='. A piece without one, including the single piece from an
        /// empty setting, throws on index [1], and a repeated name throws from Dictionary.Add. Text
        /// after a second '=' in a piece is dropped.
        /// </summary>
        public static Dictionary<string, string> get_商品规则()
        {
            string str_规则=global_Set.str_商品条码生成规则;
            string[] str_规则集合;
            Dictionary<string, string> dictionary=new Dictionary<string, string>();
            str_规则集合 = str_规则.Split(';');
            foreach (var item in str_规则集合)
            {
                string str_规则名称;
                string str_规则值;
                str_规则名称 = item.Split('=')[0];
                str_规则值 = item.Split('=')[1];
                dictionary.Add(str_规则名称, str_规则值);
            }
            return dictionary;
        }
        /// <summary>
        /// 获取条码规则
        /// </summary>
        /// <param name="str_日期"></param>
        /// <param name="str_固定文字"></param>
        /// <param name="str_长度"></param>
        /// <param name="bool_日期文字选中"></param>
        /// <param name="bool_固定文字选中"></param>
        /// <returns></returns>
        public static string create_商品条码规则(string str_日期,string str_固定文字,string str_长度,bool bool_日期文字选中,bool bool_固定文字选中)
        {
            // bool.ToString gives True or False, which bool.Parse reads back in get_条码 and the SQL
            // builders. The trailing empty string adds nothing.
            string[] str_商品规则 = { 
                                    "日期=",str_日期,
                                    ";固定文字=",str_固定文字,
                                    ";数字位数=",str_长度,
                                    ";日期文字选中=",bool_日期文字选中.ToString(),
                                    ";固定文字选中=",bool_固定文字选中.ToString(),""}; 
            return string.Concat(str_商品规则);
            
        }

        /// <summary>
        /// Example: with 数字位数 4, ",AB0005," trims to "AB0005" and returns "0005". A code shorter
        /// than 数字位数 makes Substring throw on a negative start index.
        /// </summary>
        public static string get_数字(string str_value, Dictionary<string,string> dictonary)
        {
            if (str_value=="")
            {
                return "0";
            }
            // A multi-code value (",code1,code2,") gives the last code.
            str_value = str_value.Replace("'", "").Trim(',');
            if (str_value.Contains(","))
            {
                str_value = str_value.Substring(str_value.LastIndexOf(',') + 1);
            }
            int int_数字位数 = DataType.strToInt(dictonary["数字位数"]);
            string str_返回值;
            str_返回值=str_value.Substring(str_value.Length - int_数字位数);
            return str_返回值;
        }
        /// <summary>
        /// 验证输入数字位数是否超过长度
        /// </summary>
        /// <param name="number"></param>
        /// <param name="dictonary"></param>
        /// <returns></returns>
        public static bool is验证数字位数(int number,Dictionary<string,string> dictonary)
        {
            // Counts the characters of the decimal form, so with 数字位数 4 the number 12345 fails,
            // and a negative number also counts its minus sign.
            if (number.ToString().Length>DataType.strToInt(dictonary["数字位数"]))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Only 日期, 固定文字 and 数字位数 come from the given dictionary. The overload below reads the two
        /// 选中 flags from the global setting again through get_商品规则.
        /// </summary>
        public static string get_条码(Dictionary<string,string> dictonary,int int_固定数字值)
        {
            return get_条码(dictonary["日期"], dictonary["固定文字"], DataType.strToInt(dictonary["数字位数"]), int_固定数字值);
        }
        /// <summary>
        /// 生成条码
        /// </summary>
        /// <param name="str_日期"></param>
        /// <param name="str_固定文字"></param>
        /// <param name="int_长度"></param>
        /// <param name="int_开始值"></param>
        /// <returns></returns>
        public static string get_条码(string str_日期, string str_固定文字, int int_长度, int int_开始值 )
        {
            string str_日期返回 = "";
            Dictionary<string, string> dictonary = get_商品规则();
            bool bool_日期文字选中 = bool.Parse(dictonary["日期文字选中"]);
            bool bool_固定文字选中 = bool.Parse(dictonary["固定文字选中"]);
            DateTime t= DateTime.Now;
            string str_数字 = "";
            // Example: 长度 4 and 开始值 5 give three padding zeros, so the result is "0005". When the
            // value is longer than 长度, the count is negative, the loop does not run, and the value
            // stays unpadded.
            int int_数字位数否及的位数 = int_长度 - int_开始值.ToString().Length;
            for (int i = 0; i < int_数字位数否及的位数; i++)
            {
                str_数字 += "0";
            }
            str_数字 += int_开始值.ToString();
            if (int_开始值.ToString().Length > int_长度)
            {
                str_数字 = int_开始值.ToString();
            }
            if (bool_日期文字选中)
            {
                if (str_日期 != null && str_日期 != "")
                {
                    // str_日期 is a .NET date format string applied to the current time, so
                    // "yyyyMMdd" contributes eight digits.
                    str_日期返回 += t.ToString(str_日期);
                }
            }
            if (bool_固定文字选中)
            {
                if (str_固定文字!=null&&str_固定文字!="")
                {
                    str_日期返回 += str_固定文字;
                }
            }
            // The order is date, fixed text, then number, which is the same order the SQL patterns
            // below follow.
            str_日期返回 += str_数字;
            return str_日期返回;
        }
        /// <summary>
        /// 根据输入设置的规则将his
        /// </summary>
        /// <returns></returns>
        public static string getSqlWhere(Dictionary<string, string> dictonary)
        {
            string str_返回值 = "";
            bool bool_日期文字选中 = bool.Parse(dictonary["日期文字选中"]);
            bool bool_固定文字选中 = bool.Parse(dictonary["固定文字选中"]);
            if (dictonary["日期"] != "")
            {
                if (bool_日期文字选中)
                {
                    // Each digit of the yyyy, MM and dd tokens becomes one LIKE single-character wildcard.
                    string str_替换 = dictonary["日期"];
                    // Only the exact tokens yyyy, MM and dd are replaced. Other format characters
                    // stay in the pattern as literal text.
                    str_替换 = str_替换.Replace(@"yyyy", "____");
                    str_替换 = str_替换.Replace(@"MM", "__");
                    str_替换 = str_替换.Replace(@"dd", "__");
                    str_返回值 += str_替换;
                }
            }
            if (dictonary["固定文字"] != "")
            {
                if (bool_固定文字选中)
                {
                    str_返回值 += dictonary["固定文字"];
                }
            }
            // Example: 日期 "yyyyMMdd", 固定文字 "SP" and 数字位数 3 give ________SP___, which matches any
            // code of that shape from any day.
            int int_number= DataType.strToInt(dictonary["数字位数"]);
            for (int i = 0; i <int_number; i++)
            {
                str_返回值 += "_";
            }
            // Single quotes are doubled so that the pattern stays one SQL string literal.
            return " 条码 like '" + str_返回值.Replace("'", "''") + "' ";
        }
        /// <summary>
        /// 根据输入设置的规则将his
        /// </summary>
        /// <returns></returns>
        public static string getTodaySqlWhere(Dictionary<string, string> dictonary)
        {
            string str_返回值 = "";
            bool bool_日期文字选中 = bool.Parse(dictonary["日期文字选中"]);
            bool bool_固定文字选中 = bool.Parse(dictonary["固定文字选中"]);
            if (dictonary["日期"] != "")
            {
                if (bool_日期文字选中)
                {
                    // Unlike in getSqlWhere, the date part here is today's date already formatted,
                    // so the pattern matches only codes dated today.
                    string str_返回 = System.DateTime.Now.ToString(dictonary["日期"]);
                    str_返回 = str_返回.Replace(@"yyyy", "_");
                    str_返回 = str_返回.Replace(@"MM", "_");
                    str_返回 = str_返回.Replace(@"dd", "_");
                    str_返回值 += str_返回;

                }
            }
            if (dictonary["固定文字"] != "")
            {
                if (bool_固定文字选中)
                {
                    str_返回值 += dictonary["固定文字"];
                }
            }
            int int_number = DataType.strToInt(dictonary["数字位数"]);
            for (int i = 0; i < int_number; i++)
            {
                str_返回值 += "_";
            }
            if (global_Set.UseMultiCode==1)
            {
                // With UseMultiCode 1, 条码 holds the codes between commas (",code1,code2,").
                return " 条码 like '%," + str_返回值.Replace("'", "''") + ",%' ";
            }
            // Without multi-code, the whole 条码 must match the pattern, including its length.
            return " 条码 like '" + str_返回值.Replace("'", "''") + "' ";

        }
    }
}
