/*
 * Drives the reminder panels of the near-expiry goods query form: stock warnings, upcoming
 * customer birthdays, orders due on a chosen day, overdue customer debts and customers with no
 * recent purchases. Each query method turns its controls into a condition string or cutoff date,
 * passes it to a Parameters data class, binds the first table of the returned DataSet to its grid
 * and writes a count into a summary box. A null DataSet clears the grid instead. The combo box,
 * button, key and tree events just re-run the matching query, and closing the form saves the
 * reminder options to the global settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// When unchecked, the range group box is enabled and the after-today box disabled; when
        /// checked, the reverse. The near-expiry data is reloaded either way, so the grid follows
        /// the active mode.
        /// </summary>
        private void rb_选择今天之后_CheckedChanged(object sender, EventArgs e)
        {
            if (!rb_选择今天之后.Checked)
            {
                gb_选择有效期范围.Enabled = true;
                gb_选择今天之后.Enabled = false;
            }
            else
            {
                gb_选择有效期范围.Enabled = false;
                gb_选择今天之后.Enabled = true;
            }
            refresh_近效期_Data();
        }

        private void btn_shop_afterclick()
        {
            refresh_近效期_Data();
        }

        private void Query_近效期商品_MagicQuery查询事件()
        {
            refresh_近效期_Data();
        }

        /// <summary>
        /// Returns a fragment that starts with " and ", so it can be appended to a base condition,
        /// or an empty string when no filter applies. Single quotes in the typed text are doubled
        /// so they stay inside the SQL literal.
        /// </summary>
        private string GetCond()
        {
            string tempcond = "";

            if (txt_拼音码.Text.Trim() != "")
            {
                // The pinyin code is trimmed and upper-cased before matching. The barcode clause
                // on the next line uses the text without these changes; both are prefix matches.
                tempcond += " and (拼音码 like '" + txt_拼音码.Text.Trim().ToUpper().Replace("'", "''");
                tempcond += "%' or 条码 like '" + txt_拼音码.Text.Replace("'", "''") + "%')";
            }

            // Level 0 is the root node, so selecting the root adds no category filter. Any other
            // node must carry an o_GoodsType in its Tag.
            if (tree_Goods.SelectedNode != null && tree_Goods.SelectedNode.Level != 0 && tree_Goods.SelectedNode.Tag != null)
            {
                o_GoodsType goodsType = (o_GoodsType)tree_Goods.SelectedNode.Tag;
                // The category and its sub-categories share the code prefix.
                tempcond += " and 分类编号 like '" + (goodsType.分类编号 ?? "").Replace("'", "''") + "%'";
            }
            return tempcond;
        }

        /// <summary>
        /// Re-runs the stock query through the button, so the newly selected category is picked up
        /// by GetCond.
        /// </summary>
        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btn_查询.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            string cond = GetCond();

            Parameters.db_NowLib tNow = new Parameters.db_NowLib();
            DataSet ds = tNow.refresh_CertainTime_JinXiaoCun_Data(cond);
            // The summary count comes from the grid's RowCount after binding, not from the table.
            if (ds != null && ds.Tables[0] != null)
            {
                this.dgv_库存预警.DataSource = ds.Tables[0];
                this.txt_预警提醒_合计.Text = ",共有" + dgv_库存预警.RowCount + "种商品补货";
            }
            else
            {
                this.dgv_库存预警.DataSource = null;
                this.txt_预警提醒_合计.Text = ",共有" + this.dgv_库存预警.RowCount + "种商品补货";
            }
        }

        /// <summary>
        /// The window is 7 days for 本周内 and 30 days for any other selection. SelectedItem must not
        /// be null here.
        /// </summary>
        private void refresh_生日提醒_Data()
        {
            int q顾客生日提醒后移几天 = 0;
            if (cb_邻近日期.SelectedItem.ToString() == "本周内")
            {
                q顾客生日提醒后移几天 = 7;
            }
            else
            {
                q顾客生日提醒后移几天 = 30;
            }

            DateTime time开始 = DateTime.Now;
            DateTime time截至 = DateTime.Now.AddDays(q顾客生日提醒后移几天);


            // Dates become MMdd integers with the year dropped: for example, 28 December gives
            // 1228, and 7 days later, 4 January, gives 104.
            int m开始 = Convert.ToInt32((time开始.ToString("MMdd")));
            int m截至 = Convert.ToInt32((time截至.ToString("MMdd")));
            string cond = "";
            // A start number greater than the end number means the window wraps past year end. For
            // example, 1228 to 104 needs 出生日期 >= 1228 OR <= 104, while 310 to 409 needs both
            // bounds with AND.
            if (m开始 > m截至)
            {
                cond = " 出生日期 >=  " + m开始 + " or 出生日期 <= " + m截至;
            }
            else
            {
                cond = " 出生日期 >=  " + m开始 + " and 出生日期 <= " + m截至;
            }

            Parameters.db_Customer tCustomer = new Parameters.db_Customer();
            DataSet ds = tCustomer.RefreshNowDate_Data(cond);
            if (ds != null)
            {
                this.dgv_生日提醒.DataSource = ds.Tables[0];
                this.txt_生日提醒_合计.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "名顾客生日在近期.";
            }
            else
            {
                this.dgv_生日提醒.DataSource = null;
                this.txt_生日提醒_合计.Text = "";
            }
        }

        private void cb_邻近日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_生日提醒_Data();
        }

        private void Query_到期订单()
        {
            // The date is formatted as yyyy-MM-dd, so only orders due on that exact day match. The
            // condition from the order query panel is appended.
            string cond = " 到货日期 ='" + dtp_交货日期.Value.ToString("yyyy-MM-dd") + "'";
            cond += Query_订单.getWhere();

            Parameters.db_Piao_In_Order tOrder = new Parameters.db_Piao_In_Order();
            DataSet ds = tOrder.RefreshData_BaseCondition(cond);
            if (ds != null)
            {
                this.dgv_订单.DataSource = ds.Tables[0];
            }
            else
            {
                this.txt_订单_合计.Text = "";
                this.dgv_订单.DataSource = null;
                return;
            }
            // Reached only when data came back; the null branch above clears the count and returns
            // early.
            this.txt_订单_合计.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "张单据到期.";
        }

        private void Query_订单_MagicQuery查询事件()
        {
            Query_到期订单();
        }

        private void Frm_近效期商品查询_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The reminder options are saved under the names Load and Shown read back.
            Frame.IniSetting.SaveGlobalSet("提醒选项", "几个月之内", this.int_几个月之内.Value.ToString());
            Frame.IniSetting.SaveGlobalSet("提醒选项", "近效期提醒", this.chk_近效期提醒.Checked ? "1" : "0");
            Frame.IniSetting.SaveGlobalSet("提醒选项", "库存预警", this.chk_库存预警.Checked ? "1" : "0");
            Frame.IniSetting.SaveGlobalSet("提醒选项", "到期订单", this.chk_到期订单.Checked ? "1" : "0");
            Frame.IniSetting.SaveGlobalSet("提醒选项", "顾客生日", this.chk_顾客生日.Checked ? "1" : "0");
            Frame.IniSetting.SaveGlobalSet("提醒选项", "提醒顾客欠款", this.chk_提醒顾客欠款.Checked ? "1" : "0");
            Frame.IniSetting.SaveGlobalSet("提醒选项", "EXCEL_顾客欠款名称", this.cb_欠款预警日期.Text);
            Frame.IniSetting.SaveGlobalSet("提醒选项", "欠款金额大于", this.txt_欠款金额大于.Text);
            Frame.IniSetting.SaveGlobalSet("提醒选项", "提醒顾客进货时间", this.chk_提醒顾客进货时间.Checked ? "1" : "0");
            Frame.IniSetting.SaveGlobalSet("提醒选项", "多少天内没有进货", this.txt_多少天内没有进货.Text.Trim());
        }
        /// <summary>
        /// The cutoff starts at today's date and moves back by the chosen period. Any other
        /// selection leaves the cutoff at today.
        /// </summary>
        private void Query_顾客欠款()
        {
            //近期
            DateTime date近期 = DateTime.Now.Date;
            if (cb_欠款预警日期.SelectedItem.ToString() == "近一周")
            {
                date近期 = date近期.AddDays(-7);
            }
            else if (cb_欠款预警日期.SelectedItem.ToString() == "近一个月")
            {
                date近期 = date近期.AddMonths(-1);
            }
            else if (cb_欠款预警日期.SelectedItem.ToString() == "近三个月")
            {
                date近期 = date近期.AddMonths(-3);
            }
            else if (cb_欠款预警日期.SelectedItem.ToString() == "近半年")
            {
                date近期 = date近期.AddMonths(-6);
            }
            else if (cb_欠款预警日期.SelectedItem.ToString() == "近年")
            {
                date近期 = date近期.AddMonths(-12);
            }
            // Only sales dated before the cutoff are counted as overdue debts.
            decimal fee金额 = DataType.decimal_from_obj(txt_欠款金额大于.Text);

            Parameters.db_Piao_Out tPiaoOut = new Parameters.db_Piao_Out();
            // The cutoff is passed as a yyyy-MM-dd string, together with the minimum debt amount
            // parsed from the text box.
            DataSet ds = tPiaoOut.RefreshClientFee_Data(date近期.ToString("yyyy-MM-dd"), fee金额);
            if (ds != null)
            {
                this.dgv_顾客欠款.DataSource = ds.Tables[0];
                this.txt_顾客欠款_合计.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "名顾客欠款!";
            }
            else
            {
                this.dgv_顾客欠款.DataSource = null;
                this.txt_顾客欠款_合计.Text = "";
                return;
            }
        }

        private void cb_欠款预警日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            Query_顾客欠款();
        }

        private void btn_查询_顾客欠款_Click(object sender, EventArgs e)
        {
            Query_顾客欠款();
        }        

        private void txt_欠款金额大于_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter only runs the query while the amount box itself has focus.
            if(e.KeyCode == Keys.Return && txt_欠款金额大于.Focused)
            {
                Query_顾客欠款();
            }
        }

        private void txt_顾客上次进货查询_拼音码或条码_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Query_顾客上次进货时间查询();
            }
        }

        private void btn_查询_顾客上次进货时间查询_Click(object sender, EventArgs e)
        {
            Query_顾客上次进货时间查询();
        }

        /// <summary>
        /// Customers (by pinyin code or barcode prefix, when given) with no sale in the last
        /// 多少天内没有进货 days; a non-number counts as 0 days.
        /// </summary>
        private void Query_顾客上次进货时间查询()
        {
            int int_天数;
            int.TryParse(txt_多少天内没有进货.Text.Trim(), out int_天数);
            // The cutoff is today's date minus the day count; entering 30 gives the date 30 days
            // ago. The pinyin/barcode text is passed trimmed and may be empty.
            DataSet ds = new Parameters.db_Customer().Select_上次进货时间(txt_顾客上次进货查询_拼音码或条码.Text.Trim(), DateTime.Now.Date.AddDays(-int_天数).ToString("yyyy-MM-dd"));
            this.dgv_顾客上次进货时间查询.DataSource = ds == null ? null : ds.Tables[0];
            this.txt_合计_顾客上次进货时间查询.Text = ds == null ? "" : "共有" + ds.Tables[0].Rows.Count + "名顾客" + int_天数 + "天内没有进货.";
            // Must run after the grid is bound, because it fills a column from the rows just
            // loaded.
            computer_至今未发生交易天数();
        }

        /// <summary>Days from each customer's last sale to today; customers who never bought stay blank.</summary>
        private void computer_至今未发生交易天数()
        {
            foreach (DataGridViewRow row in this.dgv_顾客上次进货时间查询.Rows)
            {
                DateTime dt_上次;
                // Cells that don't parse as dates, such as blank or DBNull values, are skipped.
                if (DateTime.TryParse(Convert.ToString(row.Cells["上次销售时间_进货查询"].Value), out dt_上次))
                {
                    // Only the date parts are subtracted, so the time of day doesn't change the
                    // count. For example, a last sale late yesterday still gives 1.
                    row.Cells["至今未发生交易天数"].Value = (DateTime.Now.Date - dt_上次.Date).Days;
                }
            }
        }
    }
}
