/*
 * Adds search and log-viewing features to the test action form. filter escapes the user's search
 * text and tests each newline-led segment of a log text against it, then shows the hits in a
 * result dialog. Show_只列指定商品ID reads the log file chosen in the list line by line, decrypts each
 * line with RC2, and keeps the lines that mention a given product ID. The kept lines go into the
 * log text box and into Sql_Log. A progress form held in the _frm_进度条 field tracks long reads.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        #region  过滤
        /// <summary>
        /// Puts a backslash before brackets, question marks, hyphens, dollar signs, parentheses and
        /// slashes so they match literally in Regex, then trims the result; for example "a(b)?"
        /// becomes "a\(b\)\?".
        /// </summary>
        string filterPartten(string partten)
        {
            partten = partten.Replace("[", "\\[");
            partten = partten.Replace("]", "\\]");
            partten = partten.Replace("?", "\\?");
            if (partten.IndexOf("-") != -1)
            {
                partten = partten.Replace("-", "\\-");
            }
            if (partten.IndexOf("\\$") != -1)
            {
                partten = partten.Replace("\\$", "\\$");
            }
            partten = partten.Replace("$", "\\$");
            partten = partten.Replace("(", "\\(");
            partten = partten.Replace(")", "\\)");
            partten = partten.Replace("/", "\\/");
            partten = partten.Trim();
            return partten;
        }

        void filter(string log_Content, string partten)
        {
            string Partten, temp;
            string []tempStr;
            MatchCollection matches;
            Frm_进度条 frm_进度条;
            string str_搜索结果;
            int int_结果数,i;
            FrmD_TestActionLog Frm;

            partten = filterPartten(partten);
            // Only the regex used for matching has its dots escaped; the dialog receives the
            // pattern without that step through str_partten.
            Partten = partten.Replace(".", "\\.");
            // tempStr[i + 1] is the text after the i-th newline, so each tested segment is a
            // newline plus the line after it, and text before the first newline is never tested;
            // for "a\nb\nc" the segments are "\nb" and "\nc".
            tempStr = log_Content.Split('\n');
            matches = Regex.Matches(log_Content, "\n");
            frm_进度条 = new Frm_进度条();
            frm_进度条.lb_Caption.Text = "正在搜索...";
            frm_进度条.Show();
            frm_进度条.Refresh();
            str_搜索结果 = "";
            int_结果数 = 0;
            for (i = 0; i < matches.Count; i++)
            {
                frm_进度条.AddValue(matches.Count, i);
                temp = matches[i].Value + tempStr[i + 1];
                // Trim drops the leading newline and outer spaces before matching, while the
                // stored hit keeps them.
                if (Regex.IsMatch(temp.Trim(), Partten))
                {
                    str_搜索结果 = str_搜索结果 + temp + "/n";
                    int_结果数 = int_结果数 + 1;
                }
            }
            frm_进度条.Hide();
            frm_进度条.Dispose();
            // An empty result means nothing matched, so a message is shown and the dialog is
            // skipped.
            if (str_搜索结果.ToString() == "")
            {
                MessageBox.Show("未找到匹配的记录");
                return;
            }
            Frm = new FrmD_TestActionLog();
            Frm.str_partten = partten;
            Frm.str_搜索结果 = str_搜索结果;
            Frm.int_结果数 = int_结果数;
            Frm.ShowDialog();
            Frm.Dispose();
        }

        /// <summary>
        /// Pressing Enter in the condition box runs the search button's click handler.
        /// </summary>
        private void txt_定位条件_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_搜索.PerformClick();
            }
        }
        #endregion

        private void btn_复制全部文本_Click(object sender, EventArgs e)
        {
            string strTemp;
            if (txt_显示日志.Text != "")
            {
                strTemp = txt_显示日志.Text;
            }
            else
                return;
            // Bare line feeds become CR LF before the text goes to the clipboard.
            strTemp = strTemp.Replace("\n", "\r\n");
            Clipboard.SetText(strTemp);
            MessageBox.Show("已复制到剪贴板");
        }

        private void btn_读指定商品ID_Click(object sender, EventArgs e)
        {
            // An empty ID box does nothing.
            if (txt_指定商品ID.Text.Count() < 1)
            {
                return;
            }
            Show_只列指定商品ID(txt_指定商品ID.Text);
        }

        void Show_只列指定商品ID(string str_商品ID)
        {
            SymmetryCrypt.SymmetryProvEnum providerEnum; 
            string save_log_Path, txt_显示日志_Text, str_TemplineS, str_Line;
            MyFile_Read readFile;
            int int_readCount;
            bool bool_TextChanged;
            providerEnum = SymmetryCrypt.SymmetryProvEnum.RC2;
            SymmetryCrypt SCrypt = new SymmetryCrypt(providerEnum);
            // With no log selected, the display is cleared and nothing is read.
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            save_log_Path =  lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            // The file path is the global log folder plus the selected item's text; if the file is
            // missing, the current display is left as it is.
            str_TemplineS = global_Set.save_log_Path + save_log_Path;
            if (!File.Exists(str_TemplineS))
            {
                return;
            }
            txt_显示日志.Clear();
            Sql_Log.Clear();
            readFile = new MyFile_Read(str_TemplineS);
            // The progress form is created only for files of more than 100 lines; later steps test
            // the field for null to know whether it exists.
            if (readFile.linesCount > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            int_readCount = 0;
            while (true)
            {
                bool_TextChanged = false;
                txt_显示日志_Text = readFile.ReadLine();
                // Reading stops at the first empty or null line, so any lines after an empty line
                // are not shown.
                if (txt_显示日志_Text == "" || txt_显示日志_Text == null)
                {
                    break;
                }
                // A line is kept if any of the fixed SQL fragments or ID patterns below appears in
                // the decrypted, trimmed line.
                str_Line = SCrypt.DecryptString(txt_显示日志_Text).Trim();
                if ((str_Line.IndexOf(@"SELECT   `oms_facecheckorder`.order_id,oms_facecheckorder.site_id,") != -1)
                    || (str_Line.IndexOf(@"SELECT  `oms_order`.* FROM `oms_order`   WHERE ( `oms_order`.shop_id = '1'  AND `oms_order`.entry_id = 'HOL20150412205וּ')  ORDER BY `oms_order`.id DESC LIMIT 1") != -1)
                    || (str_Line.IndexOf(string.Concat("goods_name.entry_id in ('", str_商品ID)) != -1)
                    || (str_Line.IndexOf(@"entry_id,CONCAT((goods_name.entry_id)) as goods_entry_id, goods_name.goods_name as goods_name,goods_name.nick") != -1))
                {
                    bool_TextChanged = true;
                }
                // The ID goes into these patterns as typed, without filterPartten, so any regex
                // characters in it act as pattern syntax.
                if (Regex.IsMatch(str_Line, string.Concat("'", str_商品ID, "'")))
                {
                    bool_TextChanged = true;
                }
                if (Regex.IsMatch(str_Line, string.Concat("goods_shop.internal_code IN \\('", str_商品ID, "'")))
                {
                    bool_TextChanged = true;
                }
                if (Regex.IsMatch(str_Line, string.Concat("goods_shop.entry_id = '", str_商品ID, "'")))
                {
                    bool_TextChanged = true;
                }
                if (bool_TextChanged)
                {
                    // The text appended is a fresh decryption of the raw line, untrimmed, not
                    // str_Line.
                    txt_显示日志.AppendText(SCrypt.DecryptString(txt_显示日志_Text));
                    Sql_Log.Add(SCrypt.DecryptString(txt_显示日志_Text));
                }
                // The counter counts every line read, kept or not, so progress follows the file's
                // line count.
                int_readCount = int_readCount + 1;
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(readFile.linesCount, int_readCount);
                }
            }
            readFile.Close();
            if (_frm_进度条 != null)
            {
                _frm_进度条.Hide();
                // The field is cleared so the next call starts without a progress form.
                _frm_进度条 = null;
            }
        }

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets the base form clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
