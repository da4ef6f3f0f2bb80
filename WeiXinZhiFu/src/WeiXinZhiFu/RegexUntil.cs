using System.Text.RegularExpressions;

namespace WeiXinZhiFu
{
    /// <summary>
    /// Takes the error fields out of a printed reply (ToPrintStr: "key=value&lt;br&gt;" per field).
    /// </summary>
    public class RegexUntil
    {
        public string GetErr_Code_Des(string printStr)
        {
            Match code = Regex.Match(printStr ?? "", "err_code=(.*?)<br>");
            Match des = Regex.Match(printStr ?? "", "err_code_des=(.*?)<br>");
            return (code.Success ? code.Groups[1].Value : "") + " " + (des.Success ? des.Groups[1].Value : "");
        }
    }
}
