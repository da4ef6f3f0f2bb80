using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 日志播放: reads the data logs ("超强销售进阶版yyyyMM.log" in the log folder, one encrypted
    /// entry a line) in order and gives back their decrypted text.
    /// </summary>
    public static class LogPlay
    {
        public const string str_日志前缀 = "超强销售进阶版";

        /// <summary>This month's data log, e.g. Log\超强销售进阶版202612.log.</summary>
        public static string get_本月日志()
        {
            return global_Set.save_log_Path + str_日志前缀 + DateTime.Now.ToString("yyyyMM") + ".log";
        }

        /// <summary>
        /// Plays every data log in month order (is全部日志) or only str_日志名称. With is显示进度 a
        /// progress window steps through the entries, int_间隔 milliseconds apart, keeping the
        /// screens painted in between.
        /// </summary>
        public static string Fun_DynamicPlayLog_all(bool is全部日志, string str_日志名称, bool is显示进度, int int_间隔)
        {
            string[] files;
            if (is全部日志)
            {
                if (!Directory.Exists(global_Set.save_log_Path))
                    return "";
                files = Directory.GetFiles(global_Set.save_log_Path, str_日志前缀 + "??????.log");
                // yyyyMM names sort in month order.
                Array.Sort(files, StringComparer.Ordinal);
            }
            else
            {
                files = new string[] { global_Set.save_log_Path + str_日志名称 };
            }

            SymmetryCrypt encrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            StringBuilder sb = new StringBuilder();
            foreach (string file in files)
            {
                if (!File.Exists(file))
                    continue;
                MyFile_Read mf = new MyFile_Read(file);
                Frm_进度条 frm_进度条 = null;
                if (is显示进度 && mf.linesCount > 0)
                {
                    frm_进度条 = new Frm_进度条();
                    frm_进度条._str_标题 = Path.GetFileName(file);
                    frm_进度条.Show();
                }
                int i = 0;
                string sLine;
                while ((sLine = mf.ReadLine()) != null)
                {
                    if (sLine == "")
                        continue;
                    sb.Append(encrypt.DecryptString(sLine));
                    i++;
                    if (frm_进度条 != null)
                    {
                        frm_进度条.AddValue(mf.linesCount, i);
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(int_间隔);
                    }
                }
                mf.Close();
                if (frm_进度条 != null)
                    frm_进度条.Close();
            }
            return sb.ToString();
        }
    }
}
