/*
 * Drives the payment and sales drill-downs of the salesperson report. Selecting a salesperson in
 * the payment-commission grid reloads that person's payment rows for the chosen date range.
 * Selecting in the sales-commission grid reloads the ticket views that fit the current commission
 * mode. Double-clicks and buttons open modal detail forms for the selected row. A formula help
 * panel shows on demand and hides when it loses focus or is closed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Query
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        private void Refresh_收款明细()
        {
            if (dgv_收款提成.CurrentRow == null)
            {
                return;
            }

            // The salesperson id in column yywid is the query key, so a row without one loads
            // nothing and leaves the grid as it was.
            if (dgv_收款提成.CurrentRow.Cells["yywid"].Value == null)
            {
                return;
            }

            // The salesman's tickets in the period that took a payment.
            DataSet ds_收款明细 = new Parameters.db_Piao_Out().Select_业务员销售票(dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), dtp_日期1._EndDate.ToString("yyyy-MM-dd"), dgv_收款提成.CurrentRow.Cells["yywid"].Value.ToString(), true);

            // A null result clears both the grid and the summary, so no stale rows from the
            // previous salesperson remain.
            if (ds_收款明细 == null)
            {
                dgv_收款明细.DataSource = null;
                txt_收款明细.Text = "";
                return;
            }

            dgv_收款明细.DataSource = ds_收款明细.Tables[0];

            // The summary totals the bound grid's 详细金额 and 提成金额 columns after binding; for
            // example, 12345.6 is shown as "12,345.60".
            txt_收款明细.Text = "明细共： " + dgv_收款明细.RowCount + "  条记录。" + "      共收款： " + CommFun.GetSumFrom_Dgv(dgv_收款明细, "详细金额", "").ToString("#,##0.00") + "    共收提成： " + CommFun.GetSumFrom_Dgv(dgv_收款明细, "提成金额", "").ToString("#,##0.00") + " ";
        }

        private void btn_收款明细_Click(object sender, EventArgs e)
        {
            if (dgv_收款明细.CurrentRow == null)
            {
                return;
            }

            if (dgv_收款明细.CurrentRow.Cells["详细ID"].Value == null)
            {
                return;
            }


            string str_收款或付款 = dgv_收款明细.CurrentRow.Cells["详细类型"].Value.ToString();

            // Rows of type 收款 or 返款 have no detail form, so the user is told instead. The type is
            // compared trimmed but shown untrimmed.
            if (str_收款或付款.Trim() == "收款" || str_收款或付款.Trim() == "返款")
            {
                MessageBox.Show(str_收款或付款 + " 没有明细。");
                return;
            }

            Finance.FrmD_YingSF_PiaoDetail frm = new Finance.FrmD_YingSF_PiaoDetail();

            // The detail form receives the row's 收款方式 value as its 收款或付款 setting and the 详细ID as
            // the record to show.
            frm._收款或付款 = dgv_收款明细.CurrentRow.Cells["收款方式"].Value.ToString();

            frm._付款记录ID = dgv_收款明细.CurrentRow.Cells["详细ID"].Value.ToString();

            frm.ShowDialog();
        }

        private void btn_销售票_Click(object sender, EventArgs e)
        {
            if (dgv_销售票.CurrentRow == null)
            {
                return;
            }

            if (dgv_销售票.CurrentRow.Cells["票ID"].Value == null)
            {
                return;
            }

            string str_票ID = dgv_销售票.CurrentRow.Cells["票ID"].Value.ToString();
            // A blank ticket id returns silently, just as a missing one does.
            if (str_票ID.Trim() == "")
            {
                return;
            }

            Finance.FrmD_PiaoDetail frm = new Finance.FrmD_PiaoDetail();

            frm._票类型 = Finance.FrmD_PiaoDetail.PiaoType.销售票;
            frm._票ID = str_票ID;

            frm.ShowDialog();
        }

        private void dgv_销售提成_SelectionChanged(object sender, EventArgs e)
        {
            // Three commission modes share the ticket and line-item refresh. 按收款后单据的利润 uses its
            // own refresh. Any other mode leaves the grids as they are.
            if (_Type_提成方式 == Type_提成计算.按商品普通限价
                || _Type_提成方式 == Type_提成计算.按优惠后利润
                || _Type_提成方式 == Type_提成计算.按总金额)
            {
                Refresh_销售票();

                Refresh_销售明细();
            }
            else
                if (_Type_提成方式 == Type_提成计算.按收款后单据的利润)
                {
                    Refresh销售票_按收款后单据的利润();
                }
        }

        

        private void dgv_销售票_DoubleClick(object sender, EventArgs e)
        {
            // Forwards to the button so that a double-click and a button press open the same
            // detail.
            btn_销售票明细.PerformClick();
        }

        private void dgv_收款明细_DoubleClick(object sender, EventArgs e)
        {
            btn_收款明细的明细.PerformClick();
        }

        private void dgv_收款提成_SelectionChanged(object sender, EventArgs e)
        {
            Refresh_收款明细();
        }

        #region 显示计算公式
        private void btn_计算公式说明_Click(object sender, EventArgs e)
        {
            panel_公式说明.Visible = true;

            // Focus is needed so that moving focus elsewhere raises Leave, which hides the panel
            // again.
            panel_公式说明.Focus();
        }


        private void panel_公式说明_Leave(object sender, EventArgs e)
        {
            panel_公式说明.Visible = false;
        }

        #endregion

        private void Dgv_加粗字体(Frame.DataGridViewEx dgv_Main, string str_列名)
        {
            // Every column except 名称 and 数量 is reset to regular black text, which clears the
            // emphasis left by an earlier call.
            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                if (dgv_Main.Columns[i].Name == "名称" || dgv_Main.Columns[i].Name == "数量")
                {
                    continue;
                }

                Font font1 = new Font(dgv_Main.Font, System.Drawing.FontStyle.Regular);
                dgv_Main.Columns[i].DefaultCellStyle.Font = font1;
                dgv_Main.Columns[i].DefaultCellStyle.ForeColor = Color.Black;
                dgv_Main.Columns[i].DefaultCellStyle.SelectionForeColor = Color.Black;
            }

            {//重新设置指定列的字体加粗
                // The named column is then set bold and blue, its selected cells included. This
                // also happens when it is 名称 or 数量, even though those columns are skipped above.
                Font font2 = new Font(dgv_Main.Font, System.Drawing.FontStyle.Bold);
                dgv_Main.Columns[str_列名].DefaultCellStyle.Font = font2;
                dgv_Main.Columns[str_列名].DefaultCellStyle.ForeColor = Color.Blue;
                dgv_Main.Columns[str_列名].DefaultCellStyle.SelectionForeColor = Color.Blue;
            }
        }

        private void bnt_关闭帮助_Click(object sender, EventArgs e)
        {
            panel_公式说明.Visible = false;
        }

    }
}
