/*
 * Writes name=value entries into an INI-style text file by reading and rewriting the whole file in
 * the system default encoding. A relative file name is resolved against the program's startup
 * folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// INI 文件 ([节] 名称=值); 相对文件名放在程序目录下
    /// </summary>
    public class IniFiles
    {
        private readonly string fileName;

        public IniFiles(string strFileName)
        {
            fileName = Path.IsPathRooted(strFileName) ? strFileName : Path.Combine(Application.StartupPath, strFileName);
        }

        public void WriteString(string section, string ident, string value)
        {
            List<string> lines = File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName, System.Text.Encoding.Default)) : new List<string>();
            // A section header matches exactly after trimming. A missing section is appended, with
            // its key, at the end of the file.
            int start = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(ident + "=" + value);
            }
            else
            {
                // 在本节内找同名键, 到下一节为止
                int end = start + 1;
                while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
                // Keys compare by the trimmed text before the first '=', and only within the
                // section. Given [A], x=1, [B] and a new key y, the line y=2 is inserted just
                // before [B].
                int at = lines.FindIndex(start + 1, end - start - 1, l => l.Split('=')[0].Trim() == ident);
                if (at >= 0) lines[at] = ident + "=" + value;
                else lines.Insert(end, ident + "=" + value);
            }
            File.WriteAllLines(fileName, lines.ToArray(), System.Text.Encoding.Default);
        }

        public void WriteInteger(string section, string ident, int value)
        {
            WriteString(section, ident, value.ToString());
        }
    }
}
