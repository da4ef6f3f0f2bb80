/*
 * Lists the monthly log files in the configured log folder and shows a chosen one as decrypted,
 * deduplicated event summaries. Loading checks for a file named yyyyMM.txt for every month of 2009
 * to 2049 and adds one "yyyy-MM-(size M)" entry for each file that exists. Selecting an entry
 * turns that text back into a file name with getLogName, reads and decrypts the lines, and writes
 * condensed lines into the read-only text box. Reading pumps the message loop after each line, so
 * the stop button and list clicks are handled mid-read; is_停止 and is_切换日志文件 are the shared flags
 * that coordinate this.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using System.IO;

namespace ItemsSetting
{
    public partial class Frm_LogManage : FrmBaseFrame
    {
        /// <summary>
        /// Compared against by have重复的功能名称; only the constructor assigns it, to "".
        /// </summary>
        String LastFuctionName;
        /// <summary>
        /// False while a log is being read; SelectedIndexChanged uses it to refuse switching files
        /// until show_日志 returns.
        /// </summary>
        Boolean is_切换日志文件 = true;
        /// <summary>
        /// Index of the entry being read, restored if the user clicks another entry mid-read.
        /// </summary>
        int int_当前日志索引;
        /// <summary>
        /// Set by the stop button and polled once per line by show_日志; reset to false before each
        /// read.
        /// </summary>
        bool is_停止;
        ///////////////////////////////////////////////////////////////////////////
        public Frm_LogManage()
        {
            InitializeComponent();
            LastFuctionName = "";
        }

        private void Frm_LogManage_Load(object sender, EventArgs e)
        {
            show_日志列表();

            // The designer text is cleared, so no progress shows until a file is read.
            lb_读日志进度.Text = "";
        }

        /// <summary>
        /// 显示日志列表
        /// </summary>
        private void show_日志列表()
        {
            String str_date;
            String str_月份 = "";
            String str_日志文件路径;
            String[] listSource;
            int year;
            int l;

            lst_日志列表.Items.Clear();

            // The outer loop scans years 2009 through 2049, so files for other years never appear
            // in the list.
            l = 2009;

            while (l < 2050)//循环读取日志文件，
            {
                year = 1;

                while (year <= 12) //循环读取年日志文件，
                {
                    str_date = l.ToString();
                    str_月份 = year.ToString("00");
                    str_date = str_date + str_月份;

                    // Names are the year plus a two-digit month, e.g. 2012 and 3 give
                    // "201203.txt", appended directly to save_log_Path, so that path has to end
                    // with a separator already.
                    str_日志文件路径 = global_Set.save_log_Path + str_date + ".txt";
                    FileInfo lgf_file = new FileInfo(str_日志文件路径);

                    if (lgf_file.Exists)
                    {
                        // Size in megabytes, shown as at least 0.1: a 52,428-byte file gives about
                        // 0.05, which is raised to 0.1 and formatted "0.10".
                        double f大 = lgf_file.Length / 1024.0 / 1024.0;
                        if (f大 < 0.1)
                        {
                            f大 = 0.1;
                        }

                        listSource = new String[6];
                        listSource[0] = l.ToString();
                        listSource[1] = "-";
                        listSource[2] = str_月份;
                        listSource[3] = "-(";
                        listSource[4] = f大.ToString("F2");
                        listSource[5] = "M)";
                        // Gives e.g. "2012-03-(1.25M)"; getLogName depends on the year being
                        // characters 0–3 and the month characters 5–6 of this text.
                        str_date = String.Concat(listSource);

                        lst_日志列表.Items.Add(str_date);
                    }

                    year++;
                }

                l++;
            }
        }

        private void show_日志()
        {
            // Each log line is stored RC2-encrypted and is decrypted one at a time below.
            SymmetryCrypt crypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);

            String str_date;
            String str_日志行 = "";
            String str_功能标识;
            String str_显示行;
            String str_日志内容;
            List<String> data;  //存放日志数据
            String[] data2 = null;
            Boolean is_HaveData;

            if (lst_日志列表.SelectedIndex < 0)
            {
                txt_日志内容.Clear();
                return;
            }

            str_date = lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();//当前显示行日志文件名
            str_date = getLogName(str_date);

            if (!File.Exists(global_Set.save_log_Path + str_date))
            {
                txt_日志内容.Clear();
                return;
            }

            String str_日志文件路径 = global_Set.save_log_Path + str_date;

            if (!File.Exists(str_日志文件路径))
            {
                return;
            }

            lb_日志.Text = "日志 " + lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();

            txt_日志内容.Clear();

            // If LPTControl reports the file in use, the text box stays empty and a message is
            // shown instead.
            if (new LPTControl().isUsed(str_日志文件路径))
            {
                MessageBox.Show("正在通讯,不能查看日志！");
                return;
            }

            // Hidden while the file is read and the text appended, and shown again at the end.
            txt_日志内容.Visible = false;

            #region 读取日志内容列表
            data = new List<String>();
            data2 = File.ReadAllLines(str_日志文件路径, Encoding.Default);

            for (int i = 0; i < data2.Length; i++)
            {
                if (is_停止)
                {
                    break;
                }

                str_日志行 = data2[i];

                // The first empty line ends reading, so lines after a blank one are never shown.
                if (str_日志行 == "" || str_日志行 == null)
                {
                    break;
                }

                str_日志行 = crypt.DecryptString(str_日志行);

                // A line containing 功能出错 takes that marker even if it also contains 退出事件, because
                // that check comes last; otherwise 退出事件 wins over the default.
                str_功能标识 = " [005]  收到事件";

                if (str_日志行.Contains("退出事件"))
                {
                    str_功能标识 = " [999]  退出事件";
                }

                if (str_日志行.Contains("功能出错"))
                {
                    str_功能标识 = "功能出错";
                }

                // The greedy ".*" keeps everything up to the last occurrence of the marker. If the
                // marker is absent, Match.Value is "", so the line becomes just "]".
                // The marker is matched as text: "[005]" is no character class.
                str_显示行 = Regex.Match(str_日志行, ".*" + Regex.Escape(str_功能标识)).Value.Replace(str_功能标识.Replace(" ", ""), "") + "]";


                // Each of these three checks appends a bracketed extract running from the keyword
                // to just before the next ']'.
                if (str_日志行.Contains("[999]  退出时间："))
                {
                    str_显示行 = str_显示行 + "[" + Regex.Match(str_日志行, "退出时间：[^\\]]*").Value + "]";
                }

                if (str_日志行.Contains("[005]  收到事件"))
                {
                    str_显示行 = str_显示行 + "[" + Regex.Match(str_日志行, "收到事件[^\\]]*").Value + "]";
                }

                if (str_日志行.Contains("DataSetInfo [006]  退出事件"))
                {
                    str_显示行 = str_显示行 + "[" + Regex.Match(str_日志行, "退出事件[^\\]]*").Value + "]";
                }

                lb_读日志进度.Text = (i + 1).ToString() + "/" + data2.Length.ToString();
                lb_读日志进度.Refresh();

                // Pumps pending messages so the stop button and the progress label work during the
                // read; list clicks also arrive here, which SelectedIndexChanged turns back.
                Application.DoEvents();

                is_HaveData = false;

                // Duplicates are judged with all spaces removed, against every entry kept so far,
                // so the cost grows with the square of the number of distinct entries.
                foreach (String str_已有行 in data)
                {
                    if (str_已有行.Replace(" ", "") == str_显示行.Replace(" ", ""))
                    {
                        is_HaveData = true;
                    }
                }

                if (!is_HaveData && str_显示行 != "")
                {
                    data.Add(str_显示行);
                }
            }
            #endregion

            str_日志内容 = "";

            // Flushes to the box in batches: the entry at index 0 goes alone, then indices 1–100,
            // 101–200 and so on, and the final AppendText writes the rest. Entries are joined with
            // no separator.
            for (int i = 0; i < data.Count; i++)
            {
                str_日志内容 = str_日志内容 + data[i];

                if (i % 100 == 0)
                {
                    txt_日志内容.AppendText(str_日志内容);
                    str_日志内容 = "";
                }
            }

            txt_日志内容.AppendText(str_日志内容);
            txt_日志内容.Visible = true;
        }

        /// <summary>
        /// Drops lines whose function name counts as repeated; otherwise splits them into the text
        /// box.
        /// </summary>
        private void AppendText(String str_LogLine)
        {
            if (have重复的功能名称(str_LogLine))
            {
                return;
            }

            AppendTo日志内容(str_LogLine);
        }

        /// <summary>
        /// True when the bracketed name equals "版本查询", or equals LastFuctionName while that is
        /// non-empty; false otherwise.
        /// </summary>
        private bool have重复的功能名称(String str_LogLine)
        {
            String 功能名称 = "";

            功能名称 = getFuctionName(str_LogLine);

            if (功能名称 == "版本查询")
            {
                return true;
            }

            if (LastFuctionName == "")
            {
                return false;
            }

            if (功能名称 == LastFuctionName)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the text from the first '[' through the next ']', inclusive, e.g. "x [005] y"
        /// gives "[005]"; returns "" when either bracket is missing.
        /// </summary>
        private String getFuctionName(String str_LogLine)
        {
            int x;
            int y;

            x = -1;
            y = str_LogLine.IndexOf("[");

            if (y > -1)
            {
                str_LogLine = str_LogLine.Substring(y);
                x = str_LogLine.IndexOf("]");

                if (x > -1)
                {
                    return str_LogLine.Substring(0, x + 1);
                }
            }

            return "";
        }

        private void AppendTo日志内容(String LogLine)
        {
            Boolean is_HaveData = false;
            String str_日志内容;
            int x;
            int y;

            x = -1;

            // Everything before the first '[' is dropped. Text up to 出现异常, [异常跟踪] or [ERROR] is
            // then written with a closing ']' and cut off, each search working on what the
            // previous one left.
            y = LogLine.IndexOf("[");

            if (y > -1)
            {
                LogLine = LogLine.Substring(y);

                x = LogLine.IndexOf("出现异常");

                if (x > -1)
                {
                    str_日志内容 = LogLine.Substring(0, x);
                    txt_日志内容.AppendText(str_日志内容 + "]");
                    LogLine = LogLine.Substring(str_日志内容.Length);
                    is_HaveData = true;
                }

                x = LogLine.IndexOf("[异常跟踪]");

                if (x > -1)
                {
                    str_日志内容 = LogLine.Substring(0, x);
                    txt_日志内容.AppendText(str_日志内容 + "]");
                    LogLine = LogLine.Substring(str_日志内容.Length);
                    is_HaveData = true;
                }

                x = LogLine.IndexOf("[ERROR]");

                if (x > -1)
                {
                    str_日志内容 = LogLine.Substring(0, x);
                    txt_日志内容.AppendText(str_日志内容 + "]");
                    LogLine = LogLine.Substring(str_日志内容.Length);
                    is_HaveData = true;
                }
            }

            // For these three markers the cut ends at the first ']' after the marker's start,
            // which lies inside the marker itself: "[005]  收到事件" yields "[005]", and the 999 case
            // yields "开始时间[999]".
            y = LogLine.IndexOf("DataSetInfo [006]  退出事件");

            if (y > -1)
            {
                LogLine = LogLine.Substring(y);
                x = LogLine.IndexOf("]");

                if (x > -1)
                {
                    str_日志内容 = LogLine.Substring(0, x);
                    txt_日志内容.AppendText(str_日志内容 + "]");
                    LogLine = LogLine.Substring(str_日志内容.Length);
                    is_HaveData = true;
                }
            }

            y = LogLine.IndexOf("[005]  收到事件");

            if (y > -1)
            {
                LogLine = LogLine.Substring(y);
                x = LogLine.IndexOf("]");

                if (x > -1)
                {
                    str_日志内容 = LogLine.Substring(0, x);
                    txt_日志内容.AppendText(str_日志内容 + "]");
                    LogLine = LogLine.Substring(str_日志内容.Length);
                    is_HaveData = true;
                }
            }

            y = LogLine.IndexOf("[999]  退出时间：");

            if (y > -1)
            {
                LogLine = LogLine.Substring(y);
                x = LogLine.IndexOf("]");

                if (x > -1)
                {
                    str_日志内容 = LogLine.Substring(0, x);
                    txt_日志内容.AppendText("开始时间" + str_日志内容 + "]");
                    LogLine = LogLine.Substring(str_日志内容.Length);
                    is_HaveData = true;
                }
            }

            // Recurses on the remaining text whenever this pass appended anything, so repeated
            // markers in one line are each written.
            if (is_HaveData)
            {
                AppendTo日志内容(LogLine);
            }
        }

        /// <summary>
        /// Reverses the list text format, so "2012-03-(1.25M)" gives "201203.txt"; Substring throws
        /// if the text is shorter than seven characters.
        /// </summary>
        private String getLogName(String str_date) //获取文件名
        {
            String str_日志文件名称 = "";

            str_日志文件名称 = str_date.Substring(0, 4);

            str_日志文件名称 = str_日志文件名称 + str_date.Substring(5, 2);

            str_日志文件名称 = str_日志文件名称 + ".txt";

            return str_日志文件名称;
        }

        private void btn_删除日志_Click(object sender, EventArgs e)
        {
            String str_日志文件路径;
            String file_name = "";

            if (lst_日志列表.SelectedIndex < 0)
            {
                MessageBox.Show("此日志文件不存在，不能删除！");
                return;
            }

            // Button2 (No) is the default, so pressing Enter cancels the deletion.
            if (System.Windows.Forms.MessageBox.Show("确定要删除此日志文件么？", "删除日志", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            file_name = lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();

            str_日志文件路径 = global_Set.save_log_Path + getLogName(file_name);

            // A file that is already gone leaves its entry in the list and shows no message.
            if (!File.Exists(str_日志文件路径))
            {
                return;
            }

            txt_日志内容.Clear();

            File.Delete(str_日志文件路径);

            lst_日志列表.Items.RemoveAt(lst_日志列表.SelectedIndex);
        }

        private void lst_日志列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a read is running, any other selection is forced back to the index being read.
            if (!is_切换日志文件)
            {
                lst_日志列表.SelectedIndex = int_当前日志索引;
                return;
            }

            is_切换日志文件 = false;
            int_当前日志索引 = lst_日志列表.SelectedIndex;

            btn_停止.Visible = true;
            is_停止 = false;

            show_日志();

            is_切换日志文件 = true;
            btn_停止.Visible = false;
        }

        private void btn_停止_Click(object sender, EventArgs e)
        {
            // Takes effect at the next line read; lines gathered so far are still shown.
            is_停止 = true;
        }
    }
}
