/*
 * Static logging helpers build a line from a level tag, a class name and the content, then hand it
 * to the caller-supplied write delegate. Debug, Info and Error differ only in the tag they pass to
 * WriteLog.
 */
using System.Linq;

namespace WeiXinZhiFu
{
    public class Log
    {
        public static string path = System.Windows.Forms.Application.StartupPath+"weixin\\log";

        public delegate void Write_Log(string msg);

        /// <summary>
        /// Assign this before logging; while it stays null, messages are silently dropped.
        /// </summary>
        public static Write_Log write;

        public static void Debug(string className, string content)
        {
            WriteLog("[debug]", className, content);
        }

        public static void Info(string className, string content)
        {
            WriteLog("[info]", className, content);
        }

        public static void Error(string className, string content)
        {
            WriteLog("[error]", className, content);
        }

        /// <summary>
        /// Example: Error("Pay", "fail") produces "[error]Pay：fail", with a full-width colon and no
        /// spaces.
        /// </summary>
        protected static void WriteLog(string type, string className, string content)
        {
            //以日志方式保存
            string newContent = string.Concat(new string[] {
                "", 
                type, 
                "",
                className,
                "：", 
                content });

            if (write != null)
            {
                write(newContent);
            }
        }
    }
}
