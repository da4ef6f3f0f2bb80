/*
 * Keeps a map from button names to shortcut key text for the checkout screen, and turns that map
 * into one saved string and back. getSaveStr writes the entries, and initDic reads them into the
 * same map, adding new names and overwriting existing ones. getKey looks up a shortcut by button
 * name, while get按钮名称 first normalizes a raw key name through keyConver and then searches the
 * values.
 */
using System;

using System.Collections.Generic;


using System.Windows.Forms;



namespace Stock
{
    public class POSGlobalKey
    {
        private Dictionary<string, string> dic;

        public POSGlobalKey()
        {
            dic = new Dictionary<string, string>();
        }

        /// <summary>
        /// 收银快捷键
        /// </summary>
        public void addkey(string str_按钮名称, string str_快捷键)
        {
            // Dictionary.Add throws on a duplicate name, so initDic checks ContainsKey before
            // calling this.
            dic.Add(str_按钮名称, str_快捷键);
        }


        /// <summary>
        /// 快捷键转换
        /// </summary>
        public string getSaveStr()
        {
            string ss = "";
            foreach (KeyValuePair<string, string> kv in dic)
            {
                // Each entry becomes "[name=key," and entries are joined with ",", so a→F1 and
                // b→F2 give "[a=F1,,[b=F2,".
                string[] strarr = new   string[5];
                strarr[0] = "[";
                strarr[1] = kv.Key;
                strarr[2] = "=";
                strarr[3] = kv.Value;
                strarr[4] = ",";
                string item = String.Concat(strarr);
                if (ss == "")
                {
                    ss = item;
                }
                else
                {
                    ss = ss + "," + item;
                }
            }
            return ss;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void initDic(string str__快键)
        {
            // Splitting the saved text on commas leaves empty pieces between entries; these have
            // no "=" and are skipped below.
            string[] strs = str__快键.Split(new char[] { ',' });
            foreach (string str in strs)
            {
                string item = str.Replace(",", "");
                item = item.Replace("[", "");
                // After "[" is stripped, "[a=F1" becomes "a=F1". Any piece that does not split
                // into exactly two parts is dropped.
                string[] strs_keyvalue = item.Split(new char[] { '=' });
                if (strs_keyvalue.Length != 2)
                {
                    continue;
                }
                else
                {
                    if (dic.ContainsKey(strs_keyvalue[0]))
                    {
                        dic[strs_keyvalue[0]] = strs_keyvalue[1];
                    }
                    else
                    {
                        addkey(strs_keyvalue[0], strs_keyvalue[1]);
                    }
                }
            }
        }

        /// <summary>
        /// 获取按钮快捷键
        /// </summary>
        public string getKey(string str_按钮名称)
        {
            if (dic.ContainsKey(str_按钮名称))
            {
                return dic[str_按钮名称];
            }
            else
            {
                // An unknown button gets an empty string instead of an exception.
                return "";
            }
        }
        /// <summary>
        /// 键值转换
        /// </summary>
        public string keyConver(string key)
        {
            // Replacement works on substrings, in this order, so "NumPadSubtract" first loses
            // "NumPad" and then becomes "-".
            key = key.Replace("ShiftKey", "Shift+");
            key = key.Replace("ControlKey", "Ctrl+");
            key = key.Replace("Escape", "Esc");
            key = key.Replace("Insert", "Ins");
            key = key.Replace("Delete", "Del");
            key = key.Replace("Home", "Hm");
            key = key.Replace("Prior", "↑");
            key = key.Replace("Next", "↓"); 

            key = key.Replace("Oemplus", "=");
            key = key.Replace("Menu", "Alt+");
            key = key.Replace("PageUp", "PU");
            key = key.Replace("PageDown", "PD");
            key = key.Replace("NumPad", "");
            key = key.Replace("Subtract", "-");
            key = key.Replace("Add", "+"); 
            return key;
        }

        /// <summary>
        /// 得到按钮名称
        /// </summary>
        public string get按钮名称(string p)
        {
            string a = "";

            p = keyConver(p);
            // Returns the first entry found whose stored key text equals the converted key, or ""
            // if none matches.
            foreach (KeyValuePair<string, string> kv in dic)
            {
                if (kv.Value == p)
                {
                    a = kv.Key;
                    break;
                }
            }

            return a;
        }
    }
}
