/*
 * Builds and shows a customer sales ranking for the selected store and date range, with per-order
 * detail for the customer currently selected in the ranking grid. get_顾客排行_票条件 supplies the date
 * and store SQL condition that RefreshDgv_顾客排行 passes to the ranking query. When 计算前期 is checked,
 * that query runs a second time for the preceding period, and each customer's change in amount is
 * stored in the 平均额 column. setDGV商品排行背景色_顾客排行 then colours that column, and Refresh_DGV明细 loads
 * the selected customer's orders using its own date picker.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    /// <summary>
    /// 顾客排行
    /// </summary>
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        #region 订单统计（排行）
        /// <summary>
        /// Returns a SQL fragment starting with " and", limited to the picker's date range plus the
        /// current store. With is推算, it returns the window of equal length ending the day before
        /// the start instead. For example, begin Jan 11 and end Jan 20 give a 9-day span, so the
        /// previous window runs Jan 1 to Jan 10.
        /// </summary>
        private string get_顾客排行_票条件(bool is推算)
        {
            string Results = "";
            string[] onameList = new string[5];
            onameList[0] = " and (a.dt_订单日期>='";
            onameList[1] = dtp_顾客排行._BeginDate.ToString("G");
            onameList[2] = "')and(a.dt_订单日期<='";
            onameList[3] = dtp_顾客排行._EndDate.ToString("G");
            onameList[4] = "')";
            Results = Common.Method_StringAp.GetString(onameList);
            // The previous-period string replaces the current one rather than being added to it,
            // so only one date range is ever returned.
            if (is推算)
            {
                DateTime shuangxiaoqi = dtp_顾客排行._BeginDate;
                DateTime qianqiJieshu = shuangxiaoqi.AddDays(-1);
                TimeSpan xiaoqi = dtp_顾客排行._EndDate - dtp_顾客排行._BeginDate;
                DateTime yongxiaoqi = qianqiJieshu.AddDays(-xiaoqi.Days);
                string[] qianqiList = new string[5];
                qianqiList[0] = " and (a.dt_订单日期>='";
                qianqiList[1] = yongxiaoqi.ToString("G");
                qianqiList[2] = "')and(a.dt_订单日期<='";
                qianqiList[3] = qianqiJieshu.ToString("G");
                qianqiList[4] = "')";
                Results = Common.Method_StringAp.GetString(qianqiList);
            }
            // The store condition is appended in both cases, so both periods are compared within
            // the same store.
            Results = Results + " and b.门店编号=" + Frame.app_MenDian_rs.os_NowSelectMenDian_Str;
            return Results;
        }


        private void RefreshDgv_顾客排行()//刷新 订单统计
        {
            string tiaojian = "";
            bool iszhuanyi = false;
            DataSet ds1 = null;
            DataSet ds2 = null;
            Frame.Frm_进度条 dd进度 = null;
            int jishu = 0;
            DataRow orow;
            string 筛选条件 = null;
            decimal qianqiJinE = 0;//前期金额
            DataView dataView = null;
            DataTable dataTable = null;
            decimal nowJinE, nowTuiE;
            // The typed text is matched against the customer code, pinyin initials and full name.
            // The three LIKE tests are grouped in parentheses so the ORs do not override the date
            // conditions.
            if (txt_拼音码.Text != "")
            {
                tiaojian = tiaojian + " and(a.str_往来单位编号 like '%" + Frame.Method_Ryan.ToSQLString(txt_拼音码.Text) + "%'";
                tiaojian = tiaojian + " or a.str_往来单位拼音码首 like '%" + Frame.Method_Ryan.ToSQLString(txt_拼音码.Text) + "%'";
                tiaojian = tiaojian + " or a.str_往来单位全名 like '%" + Frame.Method_Ryan.ToSQLString(txt_拼音码.Text) + "%')";
            }
            // Only the exact "优惠降序" option sets the flag passed to the ranking query.
            if (cb_是否考虑优惠额.Text == "优惠降序")
            {
                iszhuanyi = true;
            }
            ds1 = new Parameters.db_Customer().Sale_GetMemberRank(get_顾客排行_票条件(false), tiaojian, iszhuanyi);
            if (ds1 == null)
            {
                dgv_顾客排行.DataSource = null;
                txt_顾客排行.Text = "";
                return;
            }
            // Both columns are added to the result table even when the previous period is not
            // calculated, in which case they stay empty.
            ds1.Tables[0].Columns.Add("前期金额", typeof(decimal));
            ds1.Tables[0].Columns.Add("平均额", typeof(decimal));
            if (chk_计算前期.Checked)
            {
                ds2 = new Parameters.db_Customer().Sale_GetMemberRank(get_顾客排行_票条件(true), tiaojian, iszhuanyi);
                // The progress form is shown only for more than 100 customers.
                if (ds1.Tables[0].Rows.Count > 100)
                {
                    dd进度 = new Frame.Frm_进度条();
                    dd进度.lb_Caption.Text = "正在计算前期客户数据，请稍候...";
                    dd进度.Show();
                    dd进度.Refresh();
                }
                jishu = 0;
                while (jishu < ds1.Tables[0].Rows.Count)
                {
                    orow = ds1.Tables[0].Rows[jishu];
                    // Single quotes are doubled so the customer code stays a valid string literal
                    // in the DataView RowFilter.
                    筛选条件 = "dgv_顾客排行_往来单位编号='" + orow["dgv_顾客排行_往来单位编号"].ToString().Replace("'", "''") + "'";
                    qianqiJinE = 0;
                    // A customer missing from the previous period, or a null previous result,
                    // leaves 前期金额 at 0.
                    if (ds2 != null)
                    {
                        dataView = ds2.Tables[0].DefaultView;
                        dataView.RowFilter = 筛选条件;
                        dataTable = dataView.ToTable();
                        if (dataTable != null && dataTable.Rows.Count != 0)
                        {
                            qianqiJinE = Common.Method_ClassNumbers.get_Dec(dataTable.Rows[0]["金额"].ToString());
                        }
                    }
                    nowJinE = Common.Method_ClassNumbers.get_Dec(orow["金额"].ToString());
                    orow["前期金额"] = qianqiJinE;
                    // Percentage change from the previous amount; a zero previous amount divides
                    // by 1 instead. For example, now 150 and previous 100 give 50, while now 80
                    // and previous 0 give 8000.
                    nowTuiE = (nowJinE - qianqiJinE) / (qianqiJinE == 0 ? 1 : qianqiJinE);
                    nowTuiE = nowTuiE * 100;
                    orow["平均额"] = nowTuiE;
                    if (dd进度 != null)
                    {
                        dd进度.AddValue(ds1.Tables[0].Rows.Count, jishu);
                    }
                    jishu++;
                }
                // The progress form is closed only after every row has been processed.
                if (dd进度 != null)
                {
                    dd进度.Close();
                    dd进度 = null;
                }
            }
            dgv_顾客排行.DataSource = ds1.Tables[0];
            txt_顾客排行.Text = "共 " + dgv_顾客排行.Rows.Count + " 条  合计 : "
                + Common.Method_ClassNumbers.get_Sum_dec(dgv_顾客排行, "金额").ToString("C2")
                + "  优惠额 : "
                + Common.Method_ClassNumbers.get_Sum_dec(dgv_顾客排行, "优惠额").ToString("C2")
                + "  优惠额为往来订单优惠额的合计。";
            // The refund total is added to the summary only for operators who hold the 退单单据统计
            // right under 出纳管理.
            if (Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "出纳管理", "退单单据统计"))
            {
                txt_顾客排行.Text = txt_顾客排行.Text + "  退单合计 : "
                    + Common.Method_ClassNumbers.get_Sum_dec(dgv_顾客排行, "退单额").ToString("C")
                    + "  优惠额为往来订单优惠额的合计。";
            }
            setDGV商品排行背景色_顾客排行();
        }

        /// <summary>
        /// Sorting by a header click reorders the grid rows, so the colouring is applied again
        /// here.
        /// </summary>
        private void dgv_顾客排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            setDGV商品排行背景色_顾客排行();
        }

        /// <summary>
        /// Colours the 平均额 cell MistyRose when its value is zero or negative (no growth) and clears
        /// the colour when it is positive.
        /// </summary>
        private void setDGV商品排行背景色_顾客排行()
        {
            decimal num;
            foreach (DataGridViewRow row in dgv_顾客排行.Rows)
            {
                num = Common.Method_ClassNumbers.get_Dec(row.Cells["dgv_顾客排行_平均额"].Value.ToString());
                if (num <= 0)
                {
                    row.Cells["dgv_顾客排行_平均额"].Style.BackColor = Color.MistyRose;
                    continue;
                }
                else if (num > 0)
                {
                    row.Cells["dgv_顾客排行_平均额"].Style.BackColor = Color.Transparent;
                }
            }
        }


        #endregion

        #region 明细
        /// <summary>
        /// Loads the orders of the customer in the ranking grid's current row, using the separate 票
        /// date picker rather than the ranking's date range. It does nothing when no row is
        /// selected.
        /// </summary>
        private void Refresh_DGV明细()//刷新 日期统计
        {
            string tiaojian = "";
            DataSet ds1 = null;
            string[] onameList = new string[5];
            if (dgv_顾客排行.CurrentRow == null)
            {
                return;
            }
            onameList[0] = " and (a.dt_订单日期>='";
            onameList[1] = dtp_顾客排行_票._BeginDate.ToString("G");
            onameList[2] = "')and(a.dt_订单日期<='";
            onameList[3] = dtp_顾客排行_票._EndDate.ToString("G");
            onameList[4] = "')";
            tiaojian = Common.Method_StringAp.GetString(onameList);
            // The escaped customer code is wrapped in quotes, with the closing quote added on the
            // next line.
            tiaojian = tiaojian + " and b.str_往来单位编号='" + Frame.Method_Ryan.ToSQLString(dgv_顾客排行.CurrentRow.Cells["dgv_顾客排行_往来单位编号"].Value.ToString());
            tiaojian = tiaojian + "'";
            ds1 = new Parameters.db_YingSF_rec().GetMemberZhongjing(tiaojian);
            if (ds1 != null)
            {
                dgv_明细.DataSource = ds1.Tables[0];
                txt_合计票.Text = "共 " + dgv_明细.Rows.Count + " 条  合计 : " + Common.Method_ClassNumbers.get_Sum_dec(dgv_明细, "金额").ToString("C2") + " 优惠合计：" + Common.Method_ClassNumbers.get_Sum_dec(dgv_明细, "优惠额").ToString("C2");
            }
            else
            {
                dgv_明细.DataSource = null;
                txt_合计票.Text = "";
            }
        }


        #endregion
    }
}
