using System;
using System.Collections.Generic;
using System.Linq;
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

            // The quoted literals (quotes hidden as #1# above) get the N prefix of Unicode text.
            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(sql, @"#1#.*?#1#");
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
                sql = Regex.Replace(sql, @"\btrue\b", "1");
                sql = Regex.Replace(sql, @"\bfalse\b", "0");
                sql = SqlLite_去掉str函数(sql);

                // Local SQLite (and KingBase) gets the function, top, date and LEFT conversions.
                // SQL Server stops after the boolean and str() changes.
                if ((global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLite") || global_Set.str_单机数据库类型 == "方正金仓KingBase")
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

                // A "case" that starts no CASE expression (inside a name or a string) leaves the
                // tail unchanged; then only the prefix is scanned again.
                string converted = AccessSql_Case(tail);
                if (converted == tail)
                    return AccessSql_多个Case(ss) + tail;

                return AccessSql_多个Case(ss + converted);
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
            state.elseSeen = false;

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
            public bool elseSeen;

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
                    elseSeen = true;
                    return "," + m.Groups["value"].Value;
                }

                if (elseSeen)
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
            // N'..' Unicode literals, dbo. owners and with(nolock) hints have no SQLite form.
            sql = Regex.Replace(sql.ToString(), @"(?<![\w'])N'", "'");
            // SQLite has no database functions: a call of one without arguments (dbo.f()) reads the
            // view of its name, which holds its result.
            sql = Regex.Replace(sql.ToString(), @"\bdbo\.(\w+)\s*\(\s*\)", "(select * from $1)", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql.ToString(), @"\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql.ToString(), @"\bwith\s*\(\s*nolock\s*\)", "", RegexOptions.IgnoreCase);

            sql = Regex.Replace(sql.ToString(), @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            // Access's one-argument IsNull(x) is the test "x is null".
            sql = SqlLite_替换函数(sql.ToString(), "ifnull", a => a.Length == 1 ? "(" + a[0] + " is null)" : null);
            sql = SqlLite_日期文字转换(sql);
            // Money(n, x), the server database's money rounding (db_YingSF_rec's prepayment ledgers), is round(x, n).
            sql = SqlLite_替换函数(sql.ToString(), "Money", a => a.Length == 2 ? "round(" + a[1] + ", " + a[0] + ")" : null);
            // T-SQL compares text with a number as a number (FrmQ_YingShouFu finds a bill by its digits,
            // REPLACE(票号,'-','')=123); SQLite never finds text equal to a number, so the text is cast.
            sql = Regex.Replace(sql.ToString(), @"\b(replace\s*\([^()]*\))(?=\s*=\s*-?\d+(?![\d.]))", "cast($1 as integer)", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql.ToString(), @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql.ToString(), @"\blen\s*\(", "length(", RegexOptions.IgnoreCase);

            sql = SqlLite_top_to_limit(sql);

            // T-SQL allows "update 表 set 表.列=..."; SQLite takes the bare column name.
            Match m_update = Regex.Match(sql.ToString(), @"^\s*update\s+([\w\u4e00-\u9fff]+)\s+set\s", RegexOptions.IgnoreCase);
            if (m_update.Success)
                sql = Regex.Replace(sql.ToString(), @"(?<=[\s,])" + m_update.Groups[1].Value + @"\.(?=[\w\u4e00-\u9fff]+\s*=)", "");

            // T-SQL allows "delete 表 where ..."; SQLite needs the from.
            sql = Regex.Replace(sql.ToString(), @"\bdelete(?=\s)(?!\s+from\b)\s+", "delete from ", RegexOptions.IgnoreCase);

            // T-SQL also names a select column "别名=聚合(...)"; SQLite takes "聚合(...) as 别名".
            Match m_别名;
            while ((m_别名 = Regex.Match(sql.ToString(), @"(?<=,\s*)([\w\u4e00-\u9fff]+)\s*=\s*((?:sum|count|max|min|avg)\s*\()", RegexOptions.IgnoreCase)).Success)
            {
                string s = sql.ToString();
                int int_结束 = SqlLite_括号结束位置(s, m_别名.Index + m_别名.Length, null);
                if (int_结束 >= s.Length)
                    break;
                sql = s.Substring(0, m_别名.Index) + s.Substring(m_别名.Groups[2].Index, int_结束 + 1 - m_别名.Groups[2].Index)
                    + " as " + m_别名.Groups[1].Value + s.Substring(int_结束 + 1);
            }

            sql = SqlLite_选择列别名(sql);

            sql = SqlLite_日期函数转换(sql);

            sql = SqlLite_年月日函数转换(sql);

            sql = Left_to_substr(sql);

            sql = Regex.Replace(sql.ToString(), @"substring[\s]*\(", "substr(", RegexOptions.IgnoreCase);
            sql = SqlLite_合计转换(sql.ToString());

            return sql.ToString();
        }

        /// <summary>
        /// 本地 SQLite: sum( 换成 total(. Mono.Data.Sqlite types a result column by its first row, so a sum() of whole
        /// numbers there made the column Int64 and rounded the later rows; total() always answers a real (0.0 where sum()
        /// has no rows, which the callers read as 0 as well). The parameter helper ParamSql calls it too.
        /// </summary>
        public static string SqlLite_合计转换(string sql)
        {
            if (!global_Set.isAccessDatabase || global_Set.str_单机数据库类型 != "SQLite")
                return sql;
            return Regex.Replace(sql, @"\bsum\s*\(", "total(", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 把 name(参数,...) 换成 f 给出的文字。参数按最外层的逗号拆开，引号里的逗号、括号不算；
        /// 参数里同名的函数先换。f 返回 null 时该处保持原样。
        /// </summary>
        private static string SqlLite_替换函数(string sql, string name, Func<string[], string> f)
        {
            Regex reg = new Regex(@"\b" + name + @"\s*\(", RegexOptions.IgnoreCase);
            int start = 0;
            Match m;
            while ((m = reg.Match(sql, start)).Success)
            {
                List<string> args = new List<string>();
                int from = m.Index + m.Length;
                int end = SqlLite_括号结束位置(sql, from, args);
                if (end < 0)
                    break;
                string[] a = args.Select(x => SqlLite_替换函数(x, name, f).Trim()).ToArray();
                string s = f(a);
                if (s == null)
                {
                    start = from;
                    continue;
                }
                sql = sql.Substring(0, m.Index) + s + sql.Substring(end + 1);
                start = m.Index + s.Length;
            }
            return sql;
        }

        /// <summary>
        /// 从 from 起找到闭合的右括号（或语句的结尾、分号），返回其位置；没有右括号时返回 -1。
        /// args 不为 null 时收集最外层逗号分开的各段。
        /// </summary>
        private static int SqlLite_括号结束位置(string sql, int from, List<string> args)
        {
            int depth = 0;
            bool inQuote = false;
            int begin = from;
            for (int i = from; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    inQuote = !inQuote;
                else if (inQuote)
                    continue;
                else if (c == '(')
                    depth++;
                else if (c == ')' && depth > 0)
                    depth--;
                else if (c == ')' || (c == ';' && args == null))
                {
                    if (args != null)
                        args.Add(sql.Substring(begin, i - begin));
                    return i;
                }
                else if (c == ',' && depth == 0 && args != null)
                {
                    args.Add(sql.Substring(begin, i - begin));
                    begin = i + 1;
                }
            }
            return args == null ? sql.Length : -1;
        }

        /// <summary>
        /// T-SQL 的日期函数：datediff / dateadd / convert(类型, 日期, 样式) / cast(x as date)。
        /// 日期按 'yyyy-MM-dd HH:mm:ss' 文本存放（SqlBuilder 的写法）。
        /// </summary>
        private static string SqlLite_日期函数转换(object s)
        {
            string sql = s.ToString();
            sql = SqlLite_替换函数(sql, "datediff", a =>
            {
                if (a.Length != 3) return null;
                switch (a[0].ToLower())
                {
                    case "dd": case "d": case "day":
                        return "cast(julianday(date(" + a[2] + ")) - julianday(date(" + a[1] + ")) as integer)";
                    case "mm": case "m": case "month":
                        return "((strftime('%Y'," + a[2] + ") - strftime('%Y'," + a[1] + ")) * 12 + strftime('%m'," + a[2] + ") - strftime('%m'," + a[1] + "))";
                    case "yy": case "yyyy": case "year":
                        return "(strftime('%Y'," + a[2] + ") - strftime('%Y'," + a[1] + "))";
                }
                return null;
            });
            sql = SqlLite_替换函数(sql, "dateadd", a =>
            {
                if (a.Length != 3) return null;
                string unit;
                switch (a[0].ToLower())
                {
                    case "dd": case "d": case "day": unit = " days"; break;
                    case "mm": case "m": case "month": unit = " months"; break;
                    case "yy": case "yyyy": case "year": unit = " years"; break;
                    default: return null;
                }
                return "datetime(" + a[2] + ", (" + a[1] + ") || '" + unit + "')";
            });
            sql = SqlLite_替换函数(sql, "convert", a =>
            {
                if (a.Length < 2) return null;
                string type = a[0].ToLower();
                if (type.StartsWith("datetime")) return "datetime(" + a[1] + ")";
                Match len = Regex.Match(type, @"^n?(var)?char\s*\(\s*([0-9]+)\s*\)$");
                if (a.Length == 3 && len.Success)
                {
                    string n = len.Groups[2].Value;
                    switch (a[2])
                    {
                        case "120": case "121": case "20": case "23": case "111":
                            return "substr(" + (a[2] == "111" ? "replace(" + a[1] + ",'-','/')" : a[1]) + ",1," + n + ")";
                        case "112":
                            return "substr(replace(" + a[1] + ",'-',''),1," + n + ")";
                        case "108": case "114":
                            return "substr(" + a[1] + ",12," + n + ")";
                    }
                }
                return "cast(" + a[1] + " as " + a[0] + ")";
            });
            sql = SqlLite_替换函数(sql, "cast", a =>
            {
                Match m = Regex.Match(a[0], @"^(.*)\s+as\s+(date|datetime)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (a.Length != 1 || !m.Success) return null;
                return m.Groups[2].Value.ToLower() + "(" + m.Groups[1].Value + ")";
            });
            sql = SqlLite_替换函数(sql, "datepart", a =>
            {
                if (a.Length != 2) return null;
                switch (a[0].ToLower())
                {
                    case "yy": case "yyyy": case "year": return "cast(strftime('%Y'," + a[1] + ") as integer)";
                    case "mm": case "m": case "month": return "cast(strftime('%m'," + a[1] + ") as integer)";
                    case "dd": case "d": case "day": return "cast(strftime('%d'," + a[1] + ") as integer)";
                    case "dw": case "weekday": return "(cast(strftime('%w'," + a[1] + ") as integer) + 1)";
                }
                return null;
            });
            sql = SqlLite_替换函数(sql, "charindex", a => a.Length == 2 ? "instr(" + a[1] + "," + a[0] + ")" : null);
            return sql;
        }



        /// <summary>
        /// 日期文字：Access 的 #月/日/年# 和 select 里按本机区域写的 '月/日/年 时:分:秒'（DateTime.ToString()）
        /// 换成 SQLite 存放日期的 'yyyy-MM-dd'（带时间时 'yyyy-MM-dd HH:mm:ss'）。
        /// </summary>
        private static string SqlLite_日期文字转换(object s)
        {
            const string 日期 = @"(\d{1,4}/\d{1,2}/\d{1,4}(\s+\d{1,2}:\d{2}(:\d{2})?(\s?[AaPp][Mm])?)?)";
            string sql = Regex.Replace(s.ToString(), "#" + 日期 + "#", m => 日期文字(m, System.Globalization.CultureInfo.InvariantCulture));
            if (!Regex.IsMatch(sql, @"^\s*select\b", RegexOptions.IgnoreCase))
                return sql;
            return Regex.Replace(sql, "'" + 日期 + "'", m => 日期文字(m, System.Globalization.CultureInfo.CurrentCulture));
        }

        private static string 日期文字(Match m, IFormatProvider culture)
        {
            DateTime dt;
            if (!DateTime.TryParse(m.Groups[1].Value, culture, System.Globalization.DateTimeStyles.None, out dt))
                return m.Value;
            return "'" + dt.ToString(m.Groups[2].Success ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd") + "'";
        }

        /// <summary>
        /// T-SQL 的选择列 "别名=表达式"（如 选中=0, [单位名称]=单位）换成 SQLite 的 "表达式 as 别名"。
        /// 只看 select 与它的 from 之间最外层逗号分开的各列。
        /// </summary>
        private static string SqlLite_选择列别名(object s)
        {
            string sql = s.ToString();
            Regex reg_select = new Regex(@"\bselect\b", RegexOptions.IgnoreCase);
            Regex reg_列 = new Regex(@"^(\s*)(\[[^\]]+\]|[\w\u4e00-\u9fff]+)\s*=(?!=)\s*(.+?)\s*$", RegexOptions.Singleline);
            for (Match m = reg_select.Match(sql); m.Success; m = reg_select.Match(sql, m.Index + m.Length))
            {
                // the select list ends at the first "from" outside parentheses and quotes, else where its
                // parenthesis closes or the statement ends
                int depth = 0, begin = m.Index + m.Length, end = -1;
                bool inQuote = false;
                List<int> commas = new List<int>();
                for (int i = begin; i < sql.Length && end < 0; i++)
                {
                    char c = sql[i];
                    if (c == '\'') inQuote = !inQuote;
                    else if (inQuote) continue;
                    else if (c == '(') depth++;
                    else if (c == ')') { if (depth-- == 0) end = i; }
                    else if (depth == 0 && c == ',') commas.Add(i);
                    else if (depth == 0 && Regex.IsMatch(sql.Substring(i), @"^from\b", RegexOptions.IgnoreCase) && (i == 0 || !char.IsLetterOrDigit(sql[i - 1]))) end = i;
                }
                if (end < 0)
                    end = sql.Length;
                commas.Add(end);
                string list = "";
                int from = begin;
                foreach (int to in commas)
                {
                    string item = sql.Substring(from, to - from);
                    Match a = reg_列.Match(item);
                    list += (a.Success ? a.Groups[1].Value + a.Groups[3].Value + " as " + a.Groups[2].Value + " " : item) + (to < end ? "," : "");
                    from = to + 1;
                }
                sql = sql.Substring(0, begin) + list + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>
        /// sqllite 需要使用这个函数，来转换top
        /// </summary>
        /// <param name="str_Old"></param>
        private static string SqlLite_top_to_limit(object str_Old)
        {
            str_Old = Replace_Top_to_limit_by_Location(str_Old);

            // top n / top(n) leaves the select list and becomes limit n at the end of its own
            // select: before the parenthesis that closes a sub-query, or at the end of the
            // statement.
            string sql = str_Old.ToString();
            Match m;
            while ((m = Regex.Match(sql, @"\btop[\s]*(\([\s]*[0-9][0-9]*[\s]*\)|[0-9][0-9]*)", RegexOptions.IgnoreCase)).Success)
            {
                int end = SqlLite_括号结束位置(sql, m.Index + m.Length, null);
                sql = sql.Substring(0, m.Index) + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + CorrectString(m.Value) + sql.Substring(end);
            }
            return sql;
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

            ss = Regex.Replace(ss, @"top[\s]*(\([\s]*[0-9][0-9]*[\s]*\)|[0-9][0-9]*)", " limit (" + number + ") ", RegexOptions.IgnoreCase);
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
            // strftime gives text; the cast keeps comparisons with numbers such as year(x)=2024 true.
            s = SqlLite_替换函数(s.ToString(), "year", a => a.Length == 1 ? "cast(strftime('%Y', " + a[0] + ") as integer)" : null);
            s = SqlLite_替换函数(s.ToString(), "month", a => a.Length == 1 ? "cast(strftime('%m', " + a[0] + ") as integer)" : null);
            s = SqlLite_替换函数(s.ToString(), "day", a => a.Length == 1 ? "cast(strftime('%d', " + a[0] + ") as integer)" : null);

            return s.ToString();
        }

        /// <summary>
        /// 也可以考虑使用正则表达式， 参数的分割函数
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string Left_to_substr(object s)
        {
            //left(x, n) --> substr(x, 1, n)   **** 注意 参数次序不同 ****；right(x, n) --> substr(x, -n)
            string sql = SqlLite_替换函数(s.ToString(), "left", a => a.Length == 2 ? "substr(" + a[0] + ", 1, " + a[1] + ")" : null);
            return SqlLite_替换函数(sql, "right", a => a.Length == 2 ? "substr(" + a[0] + ", -(" + a[1] + "))" : null);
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
            // str(x), str(x, 长度) and str(x, 长度, 小数位) all become CAST(x as varchar(200)).
            return SqlLite_替换函数(s.ToString(), "str", a => "CAST(" + a[0] + " as varchar(200))");
        }



        #endregion
    }
}
