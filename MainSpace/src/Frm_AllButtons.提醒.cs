/*
 * Counts pending reminders and shows the total on the reminder button, and refreshes the counts
 * shown on the stock query buttons. Ini_初始预警 reads on/off switches from the field configuration
 * ini file, builds a SQL where-text for each enabled check, and adds up the rows returned. _刷新资料数量
 * scans panel_Main for stock query buttons and rewrites each caption as its base label followed by
 * a count in brackets. The count comes from a fixed filter picked by that label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// Frm_AllButtons 显示所有按钮
    /// </summary>
    public partial class Frm_AllButtons : Form
    {
        #region 提醒信息
        /// <summary>
        /// Each enabled check adds its row count to icount. The 未填号 check defaults to on when its
        /// ini key is missing, and the other checks default to off. The button is made visible only
        /// when the total is above zero. When the total is zero, its visibility and text are left
        /// as they were.
        /// </summary>
        private void Ini_初始预警()
        {
            // Running total across all checks; a check that returns a null DataSet or no rows adds
            // nothing.
            int icount = 0;

            //- 有效期预警
            if (Frame.global_Set.Is_启用有效期)
            {
                if (Parameters.iniFile.ReadInt(AA_Form_Name_All.STR_字段配置文件, "默认", "有效期预警开启", 0) == 1)
                {
                    // Window length in months; a missing key gives a one-month window.
                    int o有效期预警月 = Parameters.iniFile.ReadInt(AA_Form_Name_All.STR_字段配置文件, "默认", "有效期预警月数", 1);
                    // Builds a range with an inclusive lower bound of today and an exclusive upper
                    // bound of today plus the configured months, both as yyyy-MM-dd text. With the
                    // default of 1, it matches in_date from today up to, but not including, the
                    // same day next month.
                    string[] okParams = new string[5];
                    okParams[0] = "in_date >='";
                    okParams[1] = DateTime.Now.ToString("yyyy-MM-dd");
                    okParams[2] = "' and in_date < '";
                    okParams[3] = DateTime.Now.AddMonths(o有效期预警月).ToString("yyyy-MM-dd");
                    okParams[4] = "'";
                    string strWhere = string.Concat(okParams);
                    DataSet ds = new Parameters.db_NowLib().GetCacheList(strWhere);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                        icount += ds.Tables[0].Rows.Count;
                }
            }

            //- 仓储预警1 - 出库未填号
            if (Parameters.iniFile.ReadInt(AA_Form_Name_All.STR_字段配置文件, "默认", "预警物料未填号开启", 1) == 1)
            {
                // This check runs a plain GetList rather than the cached query used by the other
                // checks.
                DataSet ds = new Parameters.db_NowLib().GetList("ora_state ='未填号'");
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    icount += ds.Tables[0].Rows.Count;
            }

            //- 重复开单提示
            if (Parameters.iniFile.ReadInt(AA_Form_Name_All.STR_字段配置文件, "默认", "新料_重复开单提示", 0) == 1)
            {
                Parameters.db_Piao_In_Order db = new Parameters.db_Piao_In_Order();
                // Counts orders dated today or later, compared as yyyy-MM-dd text.
                DataSet ds = db.GetCacheList("order_date >='" + DateTime.Now.ToString("yyyy-MM-dd") + "'");
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    icount += ds.Tables[0].Rows.Count;
            }

            //- 客户生日提醒 - 最近7天
            if (Parameters.iniFile.ReadInt(AA_Form_Name_All.STR_字段配置文件, "默认", "客户生日提醒开启", 0) == 1)
            {
                int iDays = 7;
                // Birthdays are compared as month*100+day numbers built from MMdd, so the year
                // plays no part.
                int i今天 = Convert.ToInt32(DateTime.Now.ToString("MMdd"));
                int i截止 = Convert.ToInt32(DateTime.Now.AddDays(iDays).ToString("MMdd"));
                string strWhere = "";
                // Near the year end, the MMdd value seven days ahead (in the 1xx range) is smaller
                // than today's (in the 12xx range). In that case the window wraps, so the two
                // bounds are joined with OR instead of AND.
                if (i今天 > i截止)
                {
                    object[] objs = new object[4];
                    objs[0] = "month(birthday)*100+day(birthday) >= ";
                    objs[1] = i今天;
                    objs[2] = " or month(birthday)*100+day(birthday) <= ";
                    objs[3] = i截止;
                    strWhere = string.Concat(objs);
                }
                else
                {
                    // In the usual case both bounds fall in the same year, so a birthday must lie
                    // between them (AND), both ends inclusive.
                    object[] objs = new object[4];
                    objs[0] = "month(birthday)*100+day(birthday) >= ";
                    objs[1] = i今天;
                    objs[2] = " and month(birthday)*100+day(birthday) <= ";
                    objs[3] = i截止;
                    strWhere = string.Concat(objs);
                }
                Parameters.db_Customer db = new Parameters.db_Customer();
                DataSet ds = db.GetCacheList(strWhere);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    icount += ds.Tables[0].Rows.Count;
            }

            //- 出库金额预警
            if (Parameters.iniFile.ReadInt(AA_Form_Name_All.STR_字段配置文件, "默认", "预警出库金额开启", 0) == 1)
            {
                // Recognised periods are 1周, 1月, 3月, 6月 and 12月. Any other value, including an
                // empty one, leaves the start date at today.
                string str周期 = Parameters.iniFile.ReadString(AA_Form_Name_All.STR_字段配置文件, "默认", "预警出库周期", "");
                decimal d金额 = 0;
                string str金额 = Parameters.iniFile.ReadString(AA_Form_Name_All.STR_字段配置文件, "默认", "预警出库金额", "");
                // An empty amount setting leaves 0; a non-numeric one throws here.
                if (str金额 != "") d金额 = Convert.ToDecimal(str金额);
                // The start date is taken from DateTime.Now.Date, so it begins at midnight; the
                // periods count back from there.
                DateTime dt起 = DateTime.Now.Date;
                if (str周期 == "1周")
                    dt起 = DateTime.Now.Date.AddDays(-7);
                if (str周期 == "1月")
                    dt起 = DateTime.Now.Date.AddMonths(-1);
                if (str周期 == "3月")
                    dt起 = DateTime.Now.Date.AddMonths(-3);
                if (str周期 == "6月")
                    dt起 = DateTime.Now.Date.AddMonths(-6);
                if (str周期 == "12月")
                    dt起 = DateTime.Now.Date.AddMonths(-12);
                string strWhere = "out_date >='" + dt起.ToString("yyyy-MM-dd") + "'";
                // The amount is passed separately from the date filter; when the amount key is
                // empty it is 0.
                DataSet ds = new Parameters.db_Piao_Out().GetCacheList(strWhere, d金额);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    icount += ds.Tables[0].Rows.Count;
            }

            //- 仓储预警 - 库存正常
            if (Parameters.iniFile.ReadInt(AA_Form_Name_All.STR_字段配置文件, "默认", "预警物料正常开启", 0) == 1)
            {
                // Defaults to 30 when the key is missing.
                int iDays = Parameters.iniFile.ReadInt(AA_Form_Name_All.STR_字段配置文件, "默认", "预警物料正常天数", 30);
                Parameters.db_Piao_Out dbb = new Parameters.db_Piao_Out();
                DataSet ds = dbb.GetOverdueList("ora_state ='在库'", iDays);
                // Unlike the other checks, a non-null DataSet is counted even when it has no rows,
                // which adds zero.
                if (ds != null)
                    icount += ds.Tables[0].Rows.Count;
            }

            if (icount > 0)
            {
                btn_提醒.Visible = true;
                // The caption carries the total in brackets, for example 工作提示(3) when the checks
                // return 3 rows in all.
                btn_提醒.Text = string.Concat("工作提示(", icount.ToString(), ")");
            }
        }


        // 提醒
        private void btn_提醒_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX ner = (DevComponents.DotNetBar.ButtonX)sender;
            // The form is opened by the reminder button's own Tag text, and only when the sender
            // has a Tag.
            if (ner.Tag != null)
                FrmMain.Open_Form(btn_提醒.Tag.ToString());
        }
        #endregion

        // 计算器
        private void btn_计算器_Click(object sender, EventArgs e)
        {
            Open_Program(AA_Form_Name_All.STR_计算器);
        }


        /// <summary>
        /// Only MyButton controls whose Tag equals STR_在库查询 are updated. The label before any
        /// bracket picks one of several fixed filters, and the resulting count is written back as
        /// label(count). A label that matches none of them ends up as label() with an empty count.
        /// </summary>
        public void _刷新资料数量()
        {
            Parameters.db_Customer db = new Parameters.db_Customer();
            foreach (Control item in panel_Main.Controls)
            {
                if ((item.GetType() == typeof(MyButton)) && (item.Tag.Equals(AA_Form_Name_All.STR_在库查询)))
                {
                    MyButton mb = (MyButton)item;
                    string btx = mb.Text;
                    // The bracketed count from an earlier refresh is cut off before the new one is
                    // appended, so repeated refreshes do not pile up counts. Because the test is l
                    // > 0, a "(" in the first position is not cut.
                    int l = mb.Text.IndexOfAny("(".ToCharArray());
                    if (l > 0)
                    {
                        btx = btx.Substring(0, l);
                    }
                    string iStr = "";
                    if (btx.Equals("库存正常"))
                    {
                        // Counts items in 在库 or 客户确认 whose invalid_date is not yet past.
                        int i = db.BRC_DataCount("ora_state in ('在库','客户确认') and invalid_date >= getdate()");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("库存预警"))
                    {
                        // Counts the same states with invalid_date inside the next six months:
                        // expiring soon but not yet expired.
                        int i = db.BRC_DataCount("(ora_state = '在库' or ora_state = '客户确认') and invalid_date >= getdate() and invalid_date < dateadd(month,6,getdate())");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("超过1月"))
                    {
                        // The 超过N月 filters count internal (hr_state '内') items in stock whose
                        // in_date is at least N months back from the server time.
                        int i = db.BRC_DataCount("(ora_state = '在库' or ora_state = '客户确认') and hr_state = '内' and in_date <= dateadd(month,-1,getdate())");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("超过3月"))
                    {
                        int i = db.BRC_DataCount("(ora_state = '在库' or ora_state = '客户确认') and hr_state = '内' and in_date <= dateadd(month,-3,getdate())");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("超过6月"))
                    {
                        int i = db.BRC_DataCount("(ora_state = '在库' or ora_state = '客户确认') and hr_state = '内' and in_date <= dateadd(month,-6,getdate())");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("超过12月"))
                    {
                        // If this count throws, the error is swallowed and the caption gets an
                        // empty count.
                        try
                        {
                            int i = db.BRC_DataCount("(ora_state = '在库' or ora_state = '客户确认') and hr_state = '内' and in_date <= dateadd(month,-12,getdate())");
                            iStr = i.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (btx.Equals("超过24月"))
                    {
                        int i = db.BRC_DataCount("(ora_state = '在库' or ora_state = '客户确认') and hr_state = '内' and in_date <= dateadd(month,-24,getdate())");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("超过36月"))
                    {
                        int i = db.BRC_DataCount("(ora_state = '在库' or ora_state = '客户确认') and hr_state = '内' and in_date <= dateadd(month,-36,getdate())");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("外部在库"))
                    {
                        // This label uses BRC_IF with two separate conditions, in_stock state and
                        // external hr_state, instead of a single where-text.
                        int i = db.BRC_IF("upper(ora_state) = '在库'", "upper(hr_state) = '外'");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("客户确认"))
                    {
                        int i = db.BRC_DataCount("ora_state = '客户确认'");
                        iStr = i.ToString();
                    }
                    if (btx.Equals("NCR"))
                    {
                        iStr = db.BRC_DataCount("ora_state = '非库存'").ToString();
                    }
                    mb.Text = btx + "(" + iStr + ")";
                }
            }
        }

    }
}
