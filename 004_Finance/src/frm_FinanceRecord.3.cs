using Frame;
using CommDB;
using Helper;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Finance
{
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 刷新好数据了
        /// </summary>
        private void RefreshData()
        {
            string sCond = GetCond();
            DataSet ds查询 = SqlHelper.StorePdt(new db_FinanceRecord(), sCond);
            // Only the grid on the selected tab is reloaded.
            if (tabControl_查账.SelectedTab == tabItem_资产)
            {
                dgv_资产.DataSource = ds查询?.Tables[0];
                // A null result clears the grid and blanks the summary. A Sum over no rows gives
                // DBNull, which prints as empty text.
                txt_资产合计.Text = (ds查询 != null) ? $"{dgv_资产.RowCount}行记录 {ds查询.Tables[0].Compute("Sum(通知款)", "")}张通知款" : "";
                RowPrintColor("红", dgv_资产);
                do_Dgv填充流转字段_资产();
            }
            else
            {
                dgv_经营.DataSource = ds查询?.Tables[0];
                txt_经营合计.Text = (ds查询 != null) ? $"{dgv_经营.RowCount}行记录 {ds查询.Tables[0].Compute("Sum(通知款)", "")}张通知款" : "";
                RowPrintColor("总", dgv_经营);
                do_Dgv填充流转字段_经营();
            }
        }

        private void do_Dgv填充流转字段_资产()
        {
            if (dgv_资产.Rows.Count < 1) return;
            // Partners are looked up by the date range alone, not by the list's own condition, so
            // a partner hidden from the grid can still be named.
            string sSendOrder = "日期 >= '" + date_日期资产.begin().StringDaytime()
                + "' and 日期 <= '" + date_日期资产.end().StringDaytime() + "' order by 序号";
            DataSet ds查询 = SqlHelper.StorePdt(new db_FinanceRecord(), sSendOrder);
            if (ds查询 == null) return;
            for (int i = 0; i < dgv_资产.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_资产.Rows[i];
                string s类型 = Convert.ToString(row.Cells["类型"].Value);
                if (s类型 != "转账") continue;
                int i序号 = Convert.ToInt32(row.Cells["序号"].Value);
                decimal d金额 = Convert.ToDecimal(row.Cells["金额"].Value);
                bool b转入 = d金额 > 0;
                // A transfer's paired entry has the adjacent 序号: incoming (amount > 0) pairs with
                // the next number, outgoing with the previous. E.g. 序号 41 for 500 pairs with 42;
                // 序号 41 for -500 pairs with 40.
                int i对方序号 = b转入 ? i序号 + 1 : i序号 - 1;
                var a = new DataView(ds查询.Tables[0]);
                a.RowFilter = "序号=" + i对方序号.ToString();
                // A partner outside the date range or absent leaves the 流转 cell unchanged.
                if (a.Count < 1) continue;
                string s流转 = b转入 ? "转自" : "转至";
                s流转 += Convert.ToString(a[0]["账户"]);
                row.Cells["流转"].Value = s流转;
            }
        }
        private void do_Dgv填充流转字段_经营()
        {
            if (dgv_经营.Rows.Count < 1) return;
            string sSendOrder = "日期 >= '" + date_日期经营.begin().StringDaytime()
                + "' and 日期 <= '" + date_日期经营.end().StringDaytime() + "' order by 序号";
            DataSet ds查询 = SqlHelper.StorePdt(new db_FinanceRecord(), sSendOrder);
            if (ds查询 == null) return;
            for (int i = 0; i < dgv_经营.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_经营.Rows[i];
                string s类型 = Convert.ToString(row.Cells["类型"].Value);
                if (s类型 != "转账") continue;
                int i序号 = Convert.ToInt32(row.Cells["序号"].Value);
                decimal d金额 = Convert.ToDecimal(row.Cells["金额"].Value);
                bool b转入 = d金额 > 0;
                int i对方序号 = b转入 ? i序号 + 1 : i序号 - 1;
                var a = new DataView(ds查询.Tables[0]);
                a.RowFilter = "序号=" + i对方序号.ToString();
                if (a.Count < 1) continue;
                string s流转 = b转入 ? "转自" : "转至";
                s流转 += Convert.ToString(a[0]["账户"]);
                row.Cells["流转"].Value = s流转;
            }
        }
        private void Refresh_财务费用统计显示()
        {
            DataSet ds客户 = null, ds供应商 = null;
            ds客户 = SqlHelper.StorePdt(new db_Customer(), "");
            ds供应商 = SqlHelper.StorePdt(new db_Supplier(), "");
            decimal d固定资产 = 0, d银行 = 0, d现金 = 0;
            decimal d应收款 = 0, d预付款 = 0, d预收款 = 0, d应付款 = 0;
            decimal d总资产 = 0, d总库存 = 0;
            IReadOnlyZiChan X = SqlHelper.Pdt(new o_Finance_ZiChan()) as IReadOnlyZiChan;
            // A null X counts as 0.
            d现金 = X?.ZiChanPanDian现金() ?? 0;
            lb_现金.Text = $"现金:{(d现金).ToString()}元";
            d银行 = SqlHelper.计算某列的值(new db_Finance_ZiChan(), "银行存款");
            lb_银行.Text = $"银行:{d银行.ToString()}元";
            d固定资产 = X?.ZiChanPanDian固定资产() ?? 0;
            lb_固定资产.Text = $"固定资产:{d固定资产.ToString()}元";

            d应收款 = ds客户?.Tables[0]?.Sum(db_Supplier.c结余 + "") ?? 0;
            lb_应收款.Text = d应收款.ToString("N");
            d预付款 = ds供应商?.Tables[0]?.Sum(db_Supplier.c结余 + "") ?? 0;
            lb_预付款.Text = d预付款.ToString("N");
            d总库存 = SqlHelper.计算总库存(new db_NowLib());
            lb_总库存.Text = d总库存.ToString("N");


            d预收款 = ds客户?.Tables[0]?.Sum(db_Supplier.c预收款理论 + "") ?? 0;
            lb_预收款.Text = d预收款.ToString("N");
            d应付款 = ds供应商?.Tables[0]?.Sum(db_Customer.c欠款 + "") ?? 0;
            lb_应付款.Text = d应付款.ToString("N");
            //最后将所有资产合计，得到总额
            d总资产 = d固定资产 + d银行 + d现金 + d预付款 - d预收款 +d总库存 + d应收款 - d应付款;
            lb_总资产.Text = d总资产.ToString("N");
        }
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            for (int i = 0; i < dgv.RowCount; i++)
            {
                string s列名 = sKind + "标志";
                // A null flag becomes 0 so the ToString below cannot throw; only the value "1"
                // highlights.
                if (dgv.Rows[i].Cells[s列名].Value == null) dgv.Rows[i].Cells[s列名].Value = 0;
                if (dgv.Rows[i].Cells[s列名].Value.ToString() != "1") continue;
                dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                // The selection colour is set too, so a flagged row stays yellow when selected.
                dgv.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
            }
        }
        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_资产.Visible) RowPrintColor("红", dgv_资产);
        }
        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_经营.Visible) RowPrintColor("总", dgv_经营);
        }
    }
}
