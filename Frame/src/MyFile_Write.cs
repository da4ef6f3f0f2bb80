/*
 * Wraps a StreamWriter that appends to or overwrites a text file in the system default encoding,
 * creating the file's folder first when it is missing.
 */
using System.IO;

namespace Frame
{
    /// <summary>
    /// 写文本文件 (与 MyFile_Read 配对, 同样用系统默认编码); 所在目录不存在时先建立
    /// </summary>
    public class MyFile_Write
    {
        private StreamWriter sw;

        public readonly string sFileName;

        /// <param name="strFileName">文件绝对路径</param>
        /// <param name="isAppend">true 追加到文件末尾, false 覆盖</param>
        public MyFile_Write(string strFileName, bool isAppend)
        {
            sFileName = strFileName;
            string dir = Path.GetDirectoryName(strFileName);
            // A bare file name has an empty folder part, so no folder is created and the file goes
            // to the current directory.
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            sw = new StreamWriter(strFileName, isAppend, System.Text.Encoding.Default);
        }

        public void Write(string s)
        {
            sw.Write(s);
        }

        public void WriteLine(string s)
        {
            sw.WriteLine(s);
        }

        public void Close()
        {
            if (sw != null)
            {
                sw.Close();
                // Setting the writer to null makes a second Close do nothing; calling Write after
                // Close throws.
                sw = null;
            }
        }
    }
}
