/*
 * Spreads an auto-fill payment over the sales bills listed in dgv_票. The button handler opens
 * FrmD_自动填金额 with the current _payMoney and _payType. It accepts the result only if it does not
 * exceed txt_金额, then calls set_自动填充金额. That method sorts a copy of the grid's table by 日期, fills
 * a 收付款 amount per bill in that order, and writes each amount back to the matching grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RightManage;

namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// True only when the account with this ID is the prepayment account (named "预付款" or
        /// "预付款抵扣", as FrmD_公共付款对话框 reads it); a null list or no match gives false.
        /// </summary>
        private bool Is_用预付款(int ID_资产分类)
        {
            bool flag = false;
            if (this._osFinance_ZiChan != null)
            {
                foreach (Parameters.o_Finance_ZiChan o_Finance_ZiChan in this._osFinance_ZiChan.objs)
                {
                    if (o_Finance_ZiChan.资产分类ID == ID_资产分类 && (o_Finance_ZiChan.名称 == "预付款" || o_Finance_ZiChan.名称 == "预付款抵扣"))
                        return true;
                }
            }
            return flag;
        }

        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            FrmD_自动填金额 frmDAutoFillMoney = new FrmD_自动填金额();
            frmDAutoFillMoney._payMoney = this._payMoney;
            frmDAutoFillMoney._payType = this._payType;
            frmDAutoFillMoney.ShowDialog();
            // A rejected amount returns before the fields are assigned, so the previous _payMoney
            // and _payType stay in force.
            if (frmDAutoFillMoney._payMoney > Convert.ToDecimal(this.txt_金额.Text))
            {
                MessageBox.Show("自动填充金额不能大于本次收款金额!");
                return;
            }
            this._payType = frmDAutoFillMoney._payType;
            this._payMoney = frmDAutoFillMoney._payMoney;
            this.set_自动填充金额();
        }

        private void set_自动填充金额()
        {
            if (this.dgv_票 == null || this.dgv_票.Rows.Count == 0)
                return;
            DataTable dataSource = (DataTable)this.dgv_票.DataSource;
            // The grid lists the chosen sales bills (销售票); FrmD_自动填金额's type 0 pays the older bills first.
            string sort = "";
            if (this._payType == 0)
                sort = "日期 ASC";
            else
                sort = "日期 DESC";
            dataSource.DefaultView.Sort = sort;
            // ToTable builds a new table from the sorted view, so the 收付款 column added next exists
            // only on this copy and not on the grid's own source.
            DataTable sorted = dataSource.DefaultView.ToTable();
            sorted.Columns.Add("收付款", typeof(decimal));
            if (sorted != null && sorted.Rows.Count > 0)
            {
                decimal used = new decimal(0);
                for (int index = 0; index < sorted.Rows.Count; index++)
                {
                    decimal rest = new decimal(0);
                    DataRow row = sorted.Rows[index];
                    // Rows with a null 欠款额 are skipped, so their 收付款 stays null and that null is
                    // copied to the grid below.
                    if (row["欠款额"] == DBNull.Value)
                        continue;
                    // What the bill still owes (its 收款额 and 优惠额 are already off it).
                    rest = Convert.ToDecimal(row["欠款额"].ToString());
                    if (rest <= new decimal(0))
                    {
                        row["收付款"] = 0;
                        continue;
                    }
                    // Example: paying 150 over bills owing 100, 80 and 30 gives 100, then 50 (150
                    // - 100), then 0, because used has reached 180 by the third bill.
                    if (this._payMoney - used >= rest)
                        row["收付款"] = rest;
                    else if (this._payMoney > used)
                        row["收付款"] = this._payMoney - used;
                    else
                        row["收付款"] = 0;
                    // used grows by the whole debt even when only part was paid, so every later
                    // bill falls to the 0 branch.
                    used = used + rest;
                }
            }
            // Clears the sort so the grid's view of its data source goes back to its unsorted
            // order.
            dataSource.DefaultView.Sort = "";
            dataSource.DefaultView.ToTable();
            // Results are matched back to grid rows by the string form of 销售票ID.
            for (int i = 0; i < sorted.Rows.Count; i++)
            {
                for (int j = 0; j < this.dgv_票.Rows.Count; j++)
                {
                    if (sorted.Rows[i]["销售票ID"].ToString() == this.dgv_票.Rows[j].Cells["销售票ID"].Value.ToString())
                        this.dgv_票.Rows[j].Cells["收付款"].Value = sorted.Rows[i]["收付款"];
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
