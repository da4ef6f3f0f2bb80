/*
 * Reads a text file line by line with Encoding.Default after counting its lines up front. The
 * constructor opens the file, reads it to the end to set linesCount, then closes and reopens it so
 * ReadLine and ReadAll start from the first line. The reader stays open until Close.
 */
using System.IO;


namespace Frame
{
    /// <summary>
    /// 按行读取文本文件,并统计文件的行数
    /// </summary>
    public class MyFile_Read
    {

        /// <summary>
        /// Reader shared by ReadLine, ReadAll and Close; the constructor replaces it once.
        /// </summary>
        private StreamReader sr;


        public readonly string sFileName;
        public readonly int linesCount;




        /// <summary>
        /// 使用一个StreamReader的对象
        /// 数据流会一直保持打开状态,直到调用close方法
        /// 读取文件中的行
        /// </summary>
        /// <param name="strFileName">文件绝对路径</param>
        public MyFile_Read ( string strFileName )
        {
            // 初始值设置
            sFileName = "";

            sFileName = strFileName;

            // 打开文件
            sr = new StreamReader(strFileName, System.Text.Encoding.Default);

            // 检查该文件有多少行
            linesCount = 0;
            // Counts through ReadLine, which returns null at end of file, so an empty file gives 0
            // and a last line without a trailing newline still counts.
            while (this.ReadLine() != null)
                linesCount++;

            // 关闭文件
            sr.Close();

            // 重新打开文件,以方便下面的处理
            sr = new StreamReader(strFileName, System.Text.Encoding.Default);
        }

        /// <summary>
        /// 读取文件中的行
        /// </summary>
        /// <returns>文件中的下一行</returns>
        public string ReadLine()
        {
            if (sr != null)
                return sr.ReadLine();
            else
                return "";
        }

        /// <summary>
        /// 将文件所有内容读出来
        /// </summary>
        /// <returns>文件的全部内容</returns>
        public string ReadAll()
        {
            // ReadAll and ReadLine share the reader's position, so ReadLine returns null after
            // ReadAll.
            if (sr != null)
                return sr.ReadToEnd();
            else
                return "";
        }

        /// <summary>
        /// 关闭文件
        /// </summary>
        public void Close()
        {
            if (sr != null)
                sr.Close();
        }
        
    }
}
