/*
 * Loads finance records into whichever tab grid (资产 or 经营) is selected, shows the row count and
 * the total of records that are not voided, paints voided rows yellow and fills the 流转 column of
 * transfer rows by finding each record's paired partner. RefreshData binds the grid first and then
 * runs the coloring and the 流转 fill, because both read the bound cells. A separate routine builds
 * the header totals from asset accounts, customer and supplier balances and stock at cost. The
 * VisibleChanged handlers repaint the voided rows when a grid is shown.
 */
using Frame;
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
            // The condition from GetCond is appended after " and ", so it must be a non-empty
            // clause that can follow an existing WHERE.
            DataSet ds查询 = new db_FinanceRecord().SelectFinanceRecordByCond(" and " + sCond);
            // Only the selected tab's grid is rebound; the other grid keeps whatever it showed
            // before.
            if (tabControl_查账.SelectedTab == tabItem_资产)
            {
                dgv_资产.DataSource = ds查询?.Tables[0];
                // Compute sums 金额 only over rows whose 已作废 is 0. If every row is voided, the sum
                // is DBNull and prints as an empty string.
                txt_资产合计.Text = (ds查询 != null) ? $"{dgv_资产.RowCount}行记录 金额合计：{ds查询.Tables[0].Compute("Sum(金额)", "已作废 = 0")}" : "";
                RowPrintColor("资产", dgv_资产);
                do_Dgv填充流转字段_资产();
            }
            else
            {
                dgv_经营.DataSource = ds查询?.Tables[0];
                txt_经营合计.Text = (ds查询 != null) ? $"{dgv_经营.RowCount}行记录 金额合计：{ds查询.Tables[0].Compute("Sum(金额)", "已作废 = 0")}" : "";
                RowPrintColor("经营", dgv_经营);
                do_Dgv填充流转字段_经营();
            }
        }

        /// <summary>
        /// 流转 (FrmD_Finance_流转) saves two records in a row with 经营分类ID -2: the outgoing one
        /// (amount &lt; 0) first, the incoming one right after it. Each side names the other
        /// side's account, e.g. "转至银行" / "转自现金".
        /// </summary>
        private string Get流转对方(int i费用记录ID, decimal d金额)
        {
            bool b转入 = d金额 > 0;
            // Because the outgoing record is saved first, an incoming record (amount > 0) pairs
            // with the ID before it and any other amount pairs with the ID after it. For example,
            // record 101 with -500 looks up 102. A zero amount is treated as outgoing.
            int i对方ID = b转入 ? i费用记录ID - 1 : i费用记录ID + 1;
            o_FinanceRecord o对方 = biz_FinanceRecord.Query_oByCond("费用记录ID = " + i对方ID + " and 经营分类ID = -2");
            // A missing partner leaves the 流转 cell unchanged.
            if (o对方 == null) return null;
            o_Finance_ZiChan o账户 = biz_Finance_ZiChan.Query_oByID(o对方.资产分类ID.ToString());
            // If the partner's account is not found, only "转自" or "转至" is shown, with no name.
            return (b转入 ? "转自" : "转至") + (o账户 == null ? "" : o账户.名称);
        }

        private void do_Dgv填充流转字段_资产()
        {
            if (dgv_资产.Rows.Count < 1) return;
            for (int i = 0; i < dgv_资产.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_资产.Rows[i];
                // Only transfer rows (经营分类ID -2) are handled. Column names carry the grid's
                // prefix, here "资产".
                if (DataType.int_from_obj(row.Cells["资产经营分类ID"].Value) != -2) continue;
                string s流转 = Get流转对方(DataType.int_from_obj(row.Cells["资产费用记录ID"].Value), DataType.decimal_from_obj(row.Cells["资产金额"].Value));
                if (s流转 == null) continue;
                row.Cells["流转_资金"].Value = s流转;
            }
        }
        private void do_Dgv填充流转字段_经营()
        {
            if (dgv_经营.Rows.Count < 1) return;
            for (int i = 0; i < dgv_经营.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_经营.Rows[i];
                // Same pass as the 资产 grid, using the "经营"-prefixed columns.
                if (DataType.int_from_obj(row.Cells["经营经营分类ID"].Value) != -2) continue;
                string s流转 = Get流转对方(DataType.int_from_obj(row.Cells["经营费用记录ID"].Value), DataType.decimal_from_obj(row.Cells["经营金额"].Value));
                if (s流转 == null) continue;
                row.Cells["流转_经营"].Value = s流转;
            }
        }

        /// <summary>
        /// The header figures: the asset accounts (现金, 银行, 固定资产), what customers and
        /// suppliers owe or have prepaid, and the stock at cost; 总资产 adds them up.
        /// </summary>
        private void Refresh_财务费用统计显示()
        {
            DataSet ds客户 = new db_Customer().SelectAll();
            DataSet ds供应商 = new db_Supplier().SelectAll();
            decimal d固定资产 = 0, d银行 = 0, d现金 = 0;
            decimal d应收款 = 0, d预付款 = 0, d预收款 = 0, d应付款 = 0;
            decimal d总资产 = 0, d总库存 = 0;
            os_Finance_ZiChan X = biz_Finance_ZiChan.QueryAll();
            if (X != null && X.objs != null)
            {
                foreach (o_Finance_ZiChan o in X.objs)
                {
                    // The order of checks decides the bucket. A fixed asset wins first, then a
                    // name containing 现金, then 银行. An account whose name holds both words counts
                    // as cash, and accounts matching none are left out.
                    if (o.资产类别 == "固定资产") d固定资产 += o.金额;
                    else if (o.名称.Contains("现金")) d现金 += o.金额;
                    else if (o.名称.Contains("银行")) d银行 += o.金额;
                }
            }
            lb_现金.Text = $"现金:{(d现金).ToString()}元";
            lb_银行.Text = $"银行:{d银行.ToString()}元";
            lb_固定资产.Text = $"固定资产:{d固定资产.ToString()}元";

            // An empty filter makes Compute sum 应收额 over every customer row.
            d应收款 = DataType.decimal_from_obj(ds客户?.Tables[0]?.Compute("Sum(应收额)", ""));
            lb_应收款.Text = d应收款.ToString("N");
            d预付款 = DataType.decimal_from_obj(ds供应商?.Tables[0]?.Compute("Sum(预付款)", ""));
            lb_预付款.Text = d预付款.ToString("N");
            DataSet ds库存 = new db_NowLib().SelectAll();
            if (ds库存 != null)
            {
                foreach (DataRow dr in ds库存.Tables[0].Rows)
                {
                    // Stock is valued at cost, as purchase price 进价 times quantity 数量 per row. For
                    // example, 3 units at 20 add 60.
                    d总库存 += DataType.decimal_from_obj(dr["进价"]) * DataType.decimal_from_obj(dr["数量"]);
                }
            }
            lb_总库存.Text = d总库存.ToString("N");


            d预收款 = DataType.decimal_from_obj(ds客户?.Tables[0]?.Compute("Sum(预收款)", ""));
            lb_预收款.Text = d预收款.ToString("N");
            d应付款 = DataType.decimal_from_obj(ds供应商?.Tables[0]?.Compute("Sum(应付额)", ""));
            lb_应付款.Text = d应付款.ToString("N");
            //最后将所有资产合计，得到总额
            d总资产 = d固定资产 + d银行 + d现金 + d预付款 - d预收款 +d总库存 + d应收款 - d应付款;
            lb_总资产.Text = d总资产.ToString("N");
        }
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            for (int i = 0; i < dgv.RowCount; i++)
            {
                // The flag column name is the grid prefix plus 已作废, such as "资产已作废", matching how
                // each grid's columns are named.
                string s列名 = sKind + "已作废";
                // A null flag becomes 0 so the ToString below cannot throw; only voided records
                // (value "1") highlight.
                if (dgv.Rows[i].Cells[s列名].Value == null) dgv.Rows[i].Cells[s列名].Value = 0;
                if (dgv.Rows[i].Cells[s列名].Value.ToString() != "1") continue;
                // SelectionBackColor is set too, so a voided row stays yellow while it is
                // selected.
                dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                dgv.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
            }
        }
        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            // Row styles are reapplied each time the grid becomes visible; hiding a grid does
            // nothing.
            if (dgv_资产.Visible) RowPrintColor("资产", dgv_资产);
        }
        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_经营.Visible) RowPrintColor("经营", dgv_经营);
        }
    }
}
