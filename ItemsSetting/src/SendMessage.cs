/*
 * Wraps an SMS gateway account for balance queries, registration, single and batch sending, and
 * password changes. Each public method chooses a path from the enterprise code in
 * Frame.global_Set, or from the code passed to Reg_注册. On the first path, a code that starts with
 * "CF" loses that prefix and goes out as a URL-encoded form post through remotePost. On the other
 * path, the credentials go to the matching method of the Wss object. Numeric replies are turned
 * into readable messages by the lookup methods, and transport failures become the
 * connection-failure text. The constructor creates Wss, so it must run before any call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace ItemsSetting
{
    public class SendMessage
    {
        /// <summary>
        /// Base service address. The constructor assigns it, and no method shown here reads it.
        /// </summary>
        private string urlx;
        /// <summary>
        /// Created in the constructor. remotePost and every non-"CF" branch call through it.
        /// </summary>
        private com._020sms.y.ISmsService Wss;

        /// <summary>查询账户信息</summary>
        /// <returns>成功则返回账户余额信息>=0，失败则返回异常</returns>
        public Int32 Accout_余额()
        {
            // Holds either the raw reply or a readable message. On failure it becomes the text of
            // the exception thrown at the end.
            string result = "";
            if (Frame.global_Set.qydm_短信群发.StartsWith("CF"))
            {
                try
                {
                    string postData;

                    string qydm_短信群发 = Frame.global_Set.qydm_短信群发;
                    // Inside this branch the outer test already passed, so the prefix is always
                    // stripped. For example, "CF12345" becomes "12345".
                    if (qydm_短信群发.StartsWith("CF"))
                    {
                        qydm_短信群发 = qydm_短信群发.Substring("CF".Length);
                    }

                    string url = "http://cf.51welink.com/submitdata/GetYE.aspx";

                    // Builds "sn=<code>&pwd=<password>", with each value percent-encoded as GB2312
                    // by FormEncode.
                    postData = string.Concat(new string[]
                    {
                        "sn=",
                        FormEncode(qydm_短信群发),
                        "&pwd=",
                        FormEncode(Frame.global_Set.pw_短信群发)
                    });

                    result = this.remotePost(url, postData);
                    int result1;
                    // A reply of 0 or more is the balance. A negative code is mapped to a message.
                    // A non-numeric reply, such as exception text from remotePost, makes int.Parse
                    // throw, and the catch below handles it.
                    if ((result1 = int.Parse(result)) >= 0)
                    {
                        return result1;
                    }
                    result = this.错误参数说明(result);
                }
                catch (Exception)
                {
                    // Catches every exception here, including parse errors, and reports them all
                    // with the same connection-failure text.
                    result = "连接失败";
                }
            }
            else
            {
                // This branch catches only WebException. A non-numeric reply from Wss.account
                // throws FormatException out to the caller.
                try
                {
                    string qydm_短信群发 = Frame.global_Set.qydm_短信群发;

                    string sn_短信群发 = Frame.global_Set.sn_短信群发;
                    // Both the enterprise code and the serial lose a leading "CF" before they are
                    // sent.
                    if (qydm_短信群发.StartsWith("CF"))
                    {
                        qydm_短信群发 = qydm_短信群发.Substring("CF".Length);
                    }
                    if (sn_短信群发.StartsWith("CF"))
                    {
                        sn_短信群发 = sn_短信群发.Substring("CF".Length);
                    }
                    result = this.Wss.account(qydm_短信群发, sn_短信群发, Frame.global_Set.pw_短信群发);
                    int result1;
                    // For example, a reply of "-9" skips the return, is mapped to the
                    // password-error text, and is thrown below.
                    if ((result1 = int.Parse(result)) >= 0)
                    {
                        return result1;
                    }
                    result = this.错误参数说明(result);
                }
                catch (WebException)
                {
                    result = "连接失败";
                }
            }

            // Reached only on failure. Callers get the message only as the exception text.
            throw new Exception(result);
        }

        /// <summary>账户签约注册接口</summary>
        /// <param name="str_企业代码">企业代码(由云平台分配的企业代码)</param>
        /// <param name="str_用户名">用户名(用户名可以为手机号也可以自定义)</param>
        /// <param name="str_密码">密码</param>
        /// <returns>成功则返回账户余额信息>=0，失败则返回异常</returns>
        public Int32 Reg_注册(string str_企业代码, string str_用户名, string str_密码)
        {
            string result = "";
            // This method uses its own argument to choose the path, not the configured settings.
            if (str_企业代码.StartsWith("CF"))
            {
                try
                {
                    str_企业代码 = str_企业代码.Substring("CF".Length);
                    string url = "http://cf.51welink.com/submitdata/GetYE.aspx";
                    // On this path only the code and the password are posted. The user name is not
                    // sent.
                    string postData = "sn=" + FormEncode(str_企业代码) + "&pwd=" + FormEncode(str_密码);
                    result = this.remotePost(url, postData);
                    int result1;
                    if ((result1 = int.Parse(result)) >= 0)
                    {
                        return result1;
                    }
                    // gy错误参数说明 knows only "-3" and "-4". Any other negative reply becomes an empty
                    // string, so the exception carries an empty message.
                    result = this.gy错误参数说明(result);
                }
                catch (Exception)
                {
                    result = "连接失败";
                }
            }
            else
            {
                try
                {
                    // In this branch the code never starts with "CF", so only the user-name strip
                    // below can change anything.
                    if (str_企业代码.StartsWith("CF"))
                    {
                        str_企业代码 = str_企业代码.Substring("CF".Length);
                    }
                    if (str_用户名.StartsWith("CF"))
                    {
                        str_用户名 = str_用户名.Substring("CF".Length);
                    }
                    // The reply is parsed the same way as in Accout_余额: 0 or more is returned, and
                    // negatives are mapped with 错误参数说明.
                    result = this.Wss.account(str_企业代码, str_用户名, str_密码);
                    int result1;
                    if ((result1 = int.Parse(result)) >= 0)
                    {
                        return result1;
                    }
                    result = this.错误参数说明(result);
                }
                catch (WebException)
                {
                    result = "连接失败";
                }
            }

            throw new Exception(result);
        }

        /// <summary>手机短信批量群发</summary>
        /// <param name="list_手机号">手机号列表</param>
        /// <param name="str_发送内容">发送内容</param>
        /// <returns>Dictionary类型key为手机号，value为发送结果或失败说明</returns>
        public Dictionary<string, string> Send_批量短信(List<string> list_手机号, string str_发送内容)
        {
            // Maps phone numbers to result text. What it holds depends on the path, so callers
            // must read it by path.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            string reply = "";
            if (Frame.global_Set.qydm_短信群发.StartsWith("CF"))
            {
                string qydm_短信群发 = Frame.global_Set.qydm_短信群发;
                if (qydm_短信群发.StartsWith("CF"))
                {
                    qydm_短信群发 = qydm_短信群发.Substring("CF".Length);
                }
                string mobiles = "";
                // Prepending builds the list in reverse. For example, ["a","b"] gives "b,a,", and
                // the Trim below removes the trailing comma to give "b,a".
                foreach (string mobile in list_手机号)
                {
                    mobiles = mobile + "," + mobiles;
                }
                mobiles = mobiles.Trim(new char[]
                {
                    ','
                });
                // One request carries all numbers and the content, each percent-encoded as GB2312.
                string postData = string.Concat(new string[]
                {
                    "sn=",
                    FormEncode(qydm_短信群发),
                    "&pwd=",
                    FormEncode(Frame.global_Set.pw_短信群发),
                    "&mobile=",
                    FormEncode(mobiles),
                    "&content=",
                    FormEncode(str_发送内容)
                });
                string url = "http://cf.51welink.com/submitdata/GetYE.aspx";
                string failure = "";
                try
                {
                    reply = this.remotePost(url, postData);
                    // A reply beginning "0&" counts as success, and the method returns an empty
                    // dictionary.
                    if (reply.StartsWith("0&"))
                    {
                        return dictionary;
                    }
                    // These checks run in order, so a later match overwrites an earlier one. A
                    // reply that matches none leaves failure as an empty string.
                    if (reply.Contains("-2"))
                    {
                        failure = "发送失败：余额不足";
                    }
                    if (reply.Contains("-3"))
                    {
                        failure = "固定时间发送，时间格式错误";
                    }
                    if (reply.Contains("-4"))
                    {
                        failure = "固定时间发送，时间格式错误";
                    }
                }
                catch (Exception)
                {
                    failure = "连接失败";
                }
                // Every number gets the same failure text. A number listed twice makes
                // Dictionary.Add throw ArgumentException.
                foreach (string key in list_手机号)
                {
                    dictionary.Add(key, failure);
                }
            }
            else
            {
                // Sends one request per number through Send_短信. Any non-empty reply is recorded,
                // including "0" for success, so duplicates here also throw.
                foreach (string mobile in list_手机号)
                {
                    reply = this.Send_短信(mobile, str_发送内容);
                    if (reply != "")
                    {
                        dictionary.Add(mobile, reply);
                    }
                }
            }
            return dictionary;
        }

        /// <summary>手机短信发送</summary>
        /// <param name="str_手机号码">手机号</param>
        /// <param name="str_发送内容">发送内容</param>
        /// <returns>返回发送结果，失败则返回错误说明</returns>
        public string Send_短信(string str_手机号码, string str_发送内容)
        {
            string result = "";
            if (Frame.global_Set.qydm_短信群发.StartsWith("CF"))
            {
                try
                {
                    string qydm_短信群发 = Frame.global_Set.qydm_短信群发;
                    if (qydm_短信群发.StartsWith("CF"))
                    {
                        qydm_短信群发 = qydm_短信群发.Substring("CF".Length);
                    }
                    string url = "http://cf.51welink.com/submitdata/GetYE.aspx";
                    // The eight parts join into "sn=..&pwd=..&mobile=..&content=..".
                    string[] postParts = new string[8];
                    postParts[0] = "sn=";
                    postParts[1] = FormEncode(qydm_短信群发);
                    postParts[2] = "&pwd=";
                    postParts[3] = FormEncode(Frame.global_Set.pw_短信群发);
                    postParts[4] = "&mobile=";
                    postParts[5] = FormEncode(str_手机号码);
                    postParts[6] = "&content=";
                    postParts[7] = FormEncode(str_发送内容);
                    string postData = string.Concat(postParts);

                    result = this.remotePost(url, postData);
                    // A reply of "0&..." is normalised to "0". Any other reply is returned as
                    // received.
                    if (result.StartsWith("0&"))
                    {
                        result = "0";
                    }
                }
                catch (Exception)
                {
                    // Every exception on this path, including one from encoding, becomes the
                    // connection-failure text.
                    result = "连接失败";
                }
            }
            else
            {
                try
                {
                    string qydm_短信群发 = Frame.global_Set.qydm_短信群发;
                    string sn_短信群发 = Frame.global_Set.sn_短信群发;
                    if (qydm_短信群发.StartsWith("CF"))
                    {
                        qydm_短信群发 = qydm_短信群发.Substring("CF".Length);
                    }
                    if (sn_短信群发.StartsWith("CF"))
                    {
                        sn_短信群发 = sn_短信群发.Substring("CF".Length);
                    }
                    // The enterprise code fills both the first and third arguments. The remaining
                    // optional positions are sent as empty strings.
                    result = this.Wss.smsSend(qydm_短信群发, "", qydm_短信群发, Frame.global_Set.pw_短信群发, str_手机号码, str_发送内容, "", "", "");
                    // "1" is normalised to "0". Other non-negative values pass through unchanged.
                    // "-21" gets a fixed failure text, and other negatives are mapped. A
                    // non-numeric reply throws FormatException out of this method.
                    if (int.Parse(result) >= 0)
                    {
                        if (int.Parse(result) == 1)
                        {
                            result = "0";
                        }
                    }
                    else if (result == "-21")
                    {
                        result = "发送失败";
                    }
                    else
                    {
                        result = this.错误参数说明(result);
                    }
                }
                catch (WebException)
                {
                    result = "连接失败";
                }
            }
            return result;
        }

        /// <summary>修改账户密码</summary>
        /// <param name="str_新密码">新密码</param>
        /// <returns>成功则返回成功，失败则返回错误说明</returns>
        public string Updata_密码(string str_新密码)
        {
            string result = "";
            try
            {
                // The settings are passed as stored, without removing any "CF" prefix.
                result = this.Wss.updatePassword(Frame.global_Set.qydm_短信群发, Frame.global_Set.sn_短信群发, Frame.global_Set.pw_短信群发, str_新密码);
                // Any value of 0 or more counts as success. A non-numeric reply throws
                // FormatException to the caller, because only WebException is caught.
                if (int.Parse(result) >= 0)
                {
                    result = "修改成功";
                }
                else
                {
                    result = this.错误参数说明(result);
                }
            }
            catch (WebException)
            {
                return "连接失败";
            }
            return result;
        }

        /// <summary>发送错误参数错误返回值说明</summary>
        /// <returns>返回错误参数明白说明</returns>
        private string 错误参数说明(string 参数)
        {
            // Maps the gateway's negative codes to messages. Any unlisted value, including a
            // success value, falls to the generic system-error text.
            string result = "";
            switch (参数)
            {
                case "-2":
                    result = "余额不足";
                    break;
                case "-3":
                    result = "数据格式错误";
                    break;
                case "-4":
                    result = "该企业代码不存在，由云短信平台分配";
                    break;
                case "-6":
                    result = "重复的数据";
                    break;
                case "-7":
                    result = "企业代码错误";
                    break;
                case "-8":
                    result = "账户名称错误，不存在该账户名称";
                    break;
                case "-9":
                    result = "账户密码错误";
                    break;
                case "-10":
                    result = "账户无效，请联系云短信平台";
                    break;
                case "-11":
                    result = "查询账户状态为空";
                    break;
                case "-12":
                    result = "查询账户独立发送通道为空";
                    break;
                case "-13":
                    result = "查询账户独立签名为空";
                    break;
                case "-14":
                    result = "参数为空";
                    break;
                case "-15":
                    result = "发送用户账户额度为零";
                    break;
                case "-16":
                    result = "号码数据错误";
                    break;
                case "-17":
                    result = "发送内容数据错误";
                    break;
                case "-18":
                    result = "开始时间数据错误";
                    break;
                case "-19":
                    result = "请求ip错误，不在接口授权ip中";
                    break;
                case "-20":
                    result = "请求ip数据为空，未传输访问用户ip";
                    break;
                case "-21":
                    result = "发送失败";
                    break;
                case "-22":
                    result = "号码含有敏感词";
                    break;
                case "-23":
                    result = "内容含有敏感词";
                    break;
                default:
                    result = "系统异常";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Converts the value to GB2312 bytes and percent-encodes them. Only ASCII letters, digits
        /// and "-", "_", ".", "*" are kept as they are.
        /// </summary>
        private static string FormEncode(string value)
        {
            // Null or empty input is returned unchanged. When string.Concat joins it into a post
            // body, it adds nothing.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.GetEncoding("gb2312").GetBytes(value))
            {
                // GB2312 multi-byte characters use bytes of 0x80 and above, so they are always
                // escaped. A space becomes "%20", and one Chinese character becomes two "%XX"
                // pairs.
                if ((b >= 'a' && b <= 'z') || (b >= 'A' && b <= 'Z') || (b >= '0' && b <= '9') || b == '-' || b == '_' || b == '.' || b == '*')
                {
                    sb.Append((char)b);
                }
                else
                {
                    sb.Append('%').Append(b.ToString("X2"));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Any exception is returned as its text instead of being thrown. Numeric callers then fail
        /// in int.Parse, and batch callers see the text as the reply.
        /// </summary>
        public string remotePost(string Url, string strMessage)
        {
            try
            {
                // The gateway's form interface goes through the SMS stand-in, as its SOAP calls do
                string result = Wss.remotePost(Url, strMessage);

                return result;
            }

            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        /// <summary>
        /// The reply table used only by the "CF" branch of Reg_注册. Any other code yields an empty
        /// string.
        /// </summary>
        private string gy错误参数说明(string 参数)
        {
            string result = "";

            switch (参数)
            {
                case "-3":
                    result = "错误：手机号码太短";
                    break;
                case "-4":
                    result = "错误：传输内容太少";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Maps status codes "-1" to "-18" to messages. "-13", "-17" and any unlisted code give an
        /// empty string.
        /// </summary>
        private string get_云短信状态信息(string str_状态码)
        {
            string result = "";

            switch (str_状态码)
            {
                case "-1":
                    result = "账户名为空";
                    break;
                case "-2":
                    result = "验证ip为空";
                    break;
                case "-3":
                    result = "验证该账户出现问题";
                    break;
                case "-4":
                    result = "解密错误";
                    break;
                case "-5":
                    result = "解密后账户不是本账户";
                    break;
                case "-6":
                    result = "解密ip后不是客户请求的ip";
                    break;
                case "-7":
                    result = "传值访问超出一次/s";
                    break;
                case "-8":
                    result = "访问时间超出请求端一分钟";
                    break;
                case "-9":
                    result = "传值为空";
                    break;
                case "-10":
                    result = "手机号数据为空";
                    break;
                case "-11":
                case "-12":
                    result = "内容为空";
                    break;
                case "-13":
                    result = "";
                    break;
                case "-14":
                    result = "短信编号为空";
                    break;
                case "-15":
                    result = "还没有生成验证";
                    break;
                case "-16":
                    result = "内容过长";
                    break;
                case "-17":
                    result = "";
                    break;
                case "-18":
                    result = "发送过程中出错";
                    break;
            }

            return result;
        }


        /// <summary>
        /// Returns the MD5 of the string's bytes in the system default encoding as lowercase hex.
        /// Padding turns a byte of 0x0a into "0a", so the result is always 32 characters.
        /// </summary>
        private string MD5(string pwd)
        {
            // Clear releases the hash object's state once the digest has been computed.
            System.Security.Cryptography.MD5 mD = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bytes = Encoding.Default.GetBytes(pwd);
            byte[] hash = mD.ComputeHash(bytes);
            mD.Clear();
            string result = "";
            for (int i = 0; i < hash.Length; i++)
            {
                result = result + hash[i].ToString("x").PadLeft(2, '0');
            }
            return result;
        }

        /// <summary>
        /// Posts raw form bytes with a 5000 ms timeout and returns the response decoded as ASCII. A
        /// failure while sending returns an empty string.
        /// </summary>
        public static string doPostRequest(string url, byte[] bData)
        {
            HttpWebRequest webRequest;
            string result = string.Empty;
            try
            {
                webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Timeout = 5000;
                webRequest.Method = "POST";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must match the bytes written, so bData is used both here and in
                // the Write below.
                webRequest.ContentLength = bData.Length;
                Stream stream = webRequest.GetRequestStream();
                stream.Write(bData, 0, bData.Length);
                stream.Close();
            }
            catch (Exception)
            {
                return result;
            }
            try
            {
                // If reading fails, the result so far is returned: empty unless ReadToEnd already
                // finished.
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                StreamReader streamReader = new StreamReader(webResponse.
                    GetResponseStream(), Encoding.ASCII);
                result = streamReader.ReadToEnd();
                streamReader.Close();
                webResponse.Close();
            }
            catch (Exception)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Same pattern as doPostRequest, but sends a GET with no body. Failures yield an empty
        /// string.
        /// </summary>
        public static string doGetRequest(string url)
        {
            HttpWebRequest webRequest;
            string result = string.Empty;
            try
            {
                webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Timeout = 5000;
                webRequest.Method = "GET";
                webRequest.ContentType = "application/x-www-form-urlencoded";
            }
            catch (Exception)
            {
                return result;
            }
            try
            {
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                StreamReader streamReader = new StreamReader(webResponse.
                    GetResponseStream(), Encoding.ASCII);
                result = streamReader.ReadToEnd();
                streamReader.Close();
                webResponse.Close();
            }
            catch (Exception)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Must run before any other member is used, since each public method either calls Wss
        /// directly or goes through remotePost, which does.
        /// </summary>
        public SendMessage()
        {
            urlx = "http://cf.51welink.com/submitdata/service.asmx/";
            Wss = new com._020sms.y.ISmsService();
        }
    }
}
