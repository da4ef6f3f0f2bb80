/*
 * Counts how often each form is opened per day in the UsedInfo table: the first open of a day
 * inserts a row with 频率 1, and later opens increment it.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace RightManage
{
    /// <summary>
    /// 功能使用记录：窗口每打开一次，当天该模块的使用频率加1（表 UsedInfo）
    /// </summary>
    public class biz_RightManage
    {
        public static void RecordOpenWindow(Form frm)
        {
            string str_日期 = DateTime.Now.ToString("yyyy-MM-dd");
            // The key is the form's full type name, so all instances of one form class share a
            // counter.
            string str_模块名称 = frm.GetType().FullName;
            o_UsedInfo used = biz_UsedInfo.Query_oByID(str_日期, str_模块名称);
            if (used == null)
            {
                biz_UsedInfo.Add(new o_UsedInfo { 日期 = str_日期, 模块名称 = str_模块名称, 频率 = 1 });
                return;
            }
            used.频率++;
            biz_UsedInfo.Modify(used, "频率");
        }
    }
}
