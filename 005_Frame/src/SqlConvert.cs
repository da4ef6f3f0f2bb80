using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace Frame
{
    public class SqlConvert
    {
        /// <summary>
        /// Counts calls to AutoConvertSql, not statements actually run.
        /// </summary>
        public static int SqlExecuteCount = 0; // 执行的SQL语句的计数

        /// <summary>
        /// 多国语言
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AutoConvert_多国语言(string sql)
        {
            sql = sql.Replace("''", "#0#");
            sql = sql.Replace("'", "#1#");
            sql = sql.Replace("\"", "#2#");
            sql = sql.Replace("`", "#3#");
            sql = sql.Replace("\t", "#4#");

            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(sql, @"\[.*?\]");
            Dictionary<string, string> s = new Dictionary<string, string>();

            foreach (System.Text.RegularExpressions.Match m in matches)
            {
                if (!s.ContainsKey(m.Value))
                {
                    s.Add(m.Value, m.Value);
                }
            }

            foreach (var k in s.Keys)
            {
                if (sql.Contains("n" + k))
                {
                    sql = sql.Replace("n" + k, "N" + k);
                }

                if (!sql.Contains("n" + k) && !sql.Contains("N" + k))
                {
                    sql = sql.Replace(k, "N" + k);
                }
            }

            sql = sql.Replace("#0#", "''");
            sql = sql.Replace("#1#", "'");
            sql = sql.Replace("#4#", "\t");
            sql = sql.Replace("#2#", "\"");
            sql = sql.Replace("#3#", "`");

            return sql;
        }

        /// <summary>
        /// 自动将  Sql查询转换为SqLite 或者 SQL Server 能够接受的 sql语句
        /// </summary>
        /// <param name="sql">Sql语句</param>
        /// <returns></returns>
        public static string AutoConvertSql(string sql)
        {
            string t;

            SqlExecuteCount++; // 语句执行的条数，做个计数器
            
            // Both flags must agree before the Access rewrite is used. Otherwise the generic path
            // applies.
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "Access")
            {
                 sql = sql.Replace("!=", "<>");
                 t = Regex.Replace(sql, @"REPLACE\((.*?),(.*?),(.*?)\)", "REPLACE($1,$2,$3,'1','-1',0)");
                 sql = AccessSql_多个Case(t);
                 sql = Regex.Replace(sql, @"REPLACE\((.*?),(.*?),(.*?),'1','-1',0\)", "REPLACE($1,$2,$3)");
                 sql = Regex.Replace(sql, @"substring[\s]*\(", "mid(", RegexOptions.IgnoreCase);
            }
            else
            {
                sql = Regex.Replace(sql, "true", "1");
                sql = Regex.Replace(sql, "false", "0");
                sql = SqlLite_去掉str函数(sql);

                // Only KingBase gets the function, top, date and LEFT conversions. Other engines
                // stop after the boolean and str() changes.
                if (global_Set.str_单机数据库类型 == "方正金仓KingBase")
                {
                    sql = SqlLite_函数转换by_sql(sql);
                }
            }

            // Markers left on other paths become a closing parenthesis. The KingBase path has
            // already consumed all of them.
            sql = sql.Replace("@limit@", ")");
            return sql;
        }

        /// <summary>
        /// 转换为 Access 能够接受的 sql语句
        /// </summary>
        /// <param name="sql">Sql语句</param>
        /// <returns></returns>
        public static string AccessSql(string sql)
        {
            string t;

            // Statements for any other engine are returned unchanged.
            if (global_Set.str_单机数据库类型 != "Access")
            {
                return sql;
            }

            t = Regex.Replace(sql, @"getdate\(\)", "now()");
            // Unlike AutoConvertSql, this path keeps the six-argument REPLACE in its result.
            t = Regex.Replace(t, @"REPLACE\((.*?),(.*?),(.*?)\)", "REPLACE($1,$2,$3,1,-1,0)");
            t = Regex.Replace(t, @"substring[\s]*\(", "mid(", RegexOptions.IgnoreCase);
            return AccessSql_多个Case(t);
        }

        #region 处理 access的case问题
        //用正则代替
        private static string AccessSql_多个Case(object s)
        {
            string ss;
            string tail;
            int n;

            // The last CASE is converted first, so the tail holds only one CASE keyword. Each pass
            // then re-scans the prefix, so nested CASE expressions resolve from the inside out.
            n = s.ToString().ToUpper().LastIndexOf("CASE");

            if (n >= 0)
            {
                ss = s.ToString().Substring(0, n);
                tail = s.ToString().Substring(n);

                return AccessSql_多个Case(ss + AccessSql_Case(tail));
            }

            return s.ToString();
        }

        private static string AccessSql_Case(object s)
        {
            // A fresh state per call keeps the WHEN count and ELSE flag from leaking between CASE
            // expressions.
            CaseReplaceState state = new CaseReplaceState();
            state.varr = string.Empty;
            state.count = 0;
            state.flag = false;

            // One call rewrites a single CASE. For example, "case x when 1 then 'a' when 2 then
            // 'b' else 'c' end" becomes "iif(x=1,'a',iif(x=2,'b','c'))".
            Regex reg = new Regex(@"(?is)\b(?<key>case)\b\s*(?<expr>.*?)\s*(?=\bwhen\b)|\b(?<key>when)\b\s+(?<cond>.*?)\s+\bthen\b\s+(?<value>.*?)\s*(?=\b(?:when|else|end)\b)|\b(?<key>else)\b\s+(?<value>.*?)\s*(?=\bend\b)|\b(?<key>end)\b");
            string str = reg.Replace(s.ToString(), new MatchEvaluator(state.ci));

            return str;
        }

        // 使用iif函数代替case
        private sealed class CaseReplaceState
        {
            public string varr;
            public int count;
            public bool flag;

            public string ci(Match m)
            {
                string key = m.Groups["key"].Value.ToLower();

                if (key == "case")
                {
                    varr = m.Groups["expr"].Value;
                    // A simple CASE gives "expr=" in front of every condition. A searched CASE,
                    // with empty expr, uses the conditions as they are.
                    return "iif(" + (varr == "" ? "" : varr + "=");
                }

                if (key == "when")
                {
                    if (count == 0)
                    {
                        count++;
                        return m.Groups["cond"].Value + "," + m.Groups["value"].Value;
                    }

                    count++;

                    string[] s = new string[5];
                    s[0] = ",iif(";
                    s[1] = varr == "" ? "" : varr + "=";
                    s[2] = m.Groups["cond"].Value;
                    s[3] = ",";
                    s[4] = m.Groups["value"].Value;

                    return string.Concat(s);
                }

                if (key == "else")
                {
                    flag = true;
                    return "," + m.Groups["value"].Value;
                }

                if (flag)
                {
                    // Each WHEN after the first opens one iif, and the first uses the iif opened
                    // by CASE. So count equals the number of WHEN branches, and that many
                    // parentheses close the chain.
                    return new string(')', count);
                }

                // Without an ELSE, the last branch falls through to NULL.
                return ",NULL" + new string(')', count);
            }
        }

        #endregion

        #region 处理 SqlLite的函数问题


        private static string SqlLite_函数转换by_sql(object sql)
        {
            sql = Regex.Replace(sql.ToString(), @"isnull\(", "ifnull(", RegexOptions.IgnoreCase);

            sql = SqlLite_top_to_limit(sql);

            sql = SqlLite_年月日函数转换(sql);

            sql = Left_to_substr(sql);

            sql = Regex.Replace(sql.ToString(), @"substring[\s]*\(", "substr(", RegexOptions.IgnoreCase);

            return sql.ToString();
        }



        /// <summary>
        /// sqllite 需要使用这个函数，来转换top
        /// </summary>
        /// <param name="str_Old"></param>
        private static string SqlLite_top_to_limit(object str_Old)
        {
            str_Old = Replace_Top_to_limit_by_Location(str_Old);
            return Regex.Replace(str_Old.ToString(), @"top[\s]*\([0-9][0-9]*\)", new MatchEvaluator(CorrectString), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }


        private static string Replace_Top_to_limit_by_Location(object str_Old)
        {
            if (!str_Old.ToString().Contains("@limit@"))
            {
                return str_Old.ToString();
            }

            int pos = str_Old.ToString().IndexOf("@limit@");

            string start, last, ss;

            ss = Regex.Match(str_Old.ToString().Substring(0, pos), "top" + @"[\s]*\([0-9][0-9]*\)", RegexOptions.IgnoreCase).ToString();
            str_Old = Regex.Replace(str_Old.ToString().Substring(0, pos), @"\b" + ss, "", RegexOptions.IgnoreCase) + str_Old.ToString().Substring(pos, str_Old.ToString().Length - pos);

            pos = str_Old.ToString().IndexOf("@limit@");

            // 7 is the length of "@limit@". Each pass rewrites the first marker, and the recursion
            // stops once no marker is left.
            start = str_Old.ToString().Substring(0, pos + 7);
            last = str_Old.ToString().Substring(pos + 7, str_Old.ToString().Length - pos - 7);
            str_Old = start.Replace("@limit@", "limit (" + ss + ")") + last;

            return Replace_Top_to_limit_by_Location(str_Old);
        }




        /// <summary>
        /// 解决由top转换到limit以后，不能在结果集重复做查询问题
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private static string CorrectString(object match)
        {
            String ss;
            String number;

            ss = match.ToString();

            // The first run of digits inside top(n) becomes the limit value.
            number = Regex.Match(ss, "[0-9][0-9]*", RegexOptions.IgnoreCase).ToString();

            ss = Regex.Replace(ss, @"top[\s]*\([0-9][0-9]*\)", " limit (" + number + ") ", RegexOptions.IgnoreCase);
            ss = Regex.Replace(ss, @"top[\s]*\(", "", RegexOptions.IgnoreCase);

            return ss;
        }


        /// <summary>
        /// sql_Lite中 年月日函数转换
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string SqlLite_年月日函数转换(object s)
        {
            s = Regex.Replace(s.ToString(), @"year\(", "strftime('%Y', ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s.ToString(), @"month\(", "strftime('%m', ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s.ToString(), @"day\(", "strftime('%d', ", RegexOptions.IgnoreCase);

            return s.ToString();
        }

        /// <summary>
        /// 也可以考虑使用正则表达式， 参数的分割函数
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string Left_to_substr(object s)
        {

            return Regex.Replace(s.ToString(), @"left" + @"[\s]*\(.*?(,[^,]*?\))", new MatchEvaluator(Left_to_substr_once), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        /// <summary>
        /// 补充性的代码。。。 left转换为 substr
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private static string Left_to_substr_once(object match)
        {
            String ss;

            ss = match.ToString();

            //第1次替换，  left --> subste   **** 注意 参数次序颠倒，要处理************************
            ss = Regex.Replace(ss, @"left[\s]*\(", "substr(", RegexOptions.IgnoreCase);


            //第2次替换   比如 ：--> substr( 地区, 2)
            ss = Regex.Replace(ss, "," + ".*?(" + @"[^,]*?)[\s]*\)$", ", 1) ");


            return ss;
        }

        /// <summary>
        /// 代替了 str 函数   str函数转换为CAST
        /// str ( @微信-[请求下单时间] , 17, 0 ) 
        /// str ( @微信指令发送时间 , 20, 0 )
        /// Cast(operation_time as varchar(200))
        /// 
        /// str ( AliPay.交易金额,12,2 )   
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string SqlLite_去掉str函数(object s)
        {
            return Regex.Replace(s.ToString(), @"str[\s]*\(.*?\)", new MatchEvaluator(SqlLite_去掉str函数_Once), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        private static string SqlLite_去掉str函数_Once(object match)
        {
            String ss;

            ss = match.ToString();
            Regex reg = new Regex(@"str\((.*?)\,(.*?),(.*?)\)");
            Match del_Match = reg.Match(ss);
            if (del_Match.Success)
            {
                return del_Match.Result("CAST($1 as varchar(200))");
            }
            else
            {
                return "";
            }
        }



        #endregion
    }
}
