/*
 * Handles the pay, detail, print and export actions of the customer bill-payment window. Each
 * action works from the ticked bills, which GetSelectPiaoID returns as a comma-separated ID list.
 * Each action returns early when the grid is empty or nothing is ticked. Paying hands the summed
 * debt, the customer and the IDs to FrmD_CustomerPay and saves the receipt it collects. It then
 * refreshes the grid and sets _Is_已经收款. Printing and export reuse the same ID list for a reprint
 * or a detail query.
 */
using Parameters;
using Frame;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Common;


namespace Finance
{
    public partial class Frm_CustomerPiaoPay : FrmBaseSizeFrame
    {
        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;
            String i_strPiaoIDs = GetSelectPiaoID();
            if (i_strPiaoIDs.Trim() == "")
            {
                MessageBox.Show("请先选择要付款的票");
                return;
            }

            // The total is the debt (欠款额) still owed on the ticked bills.
            decimal d_总计 = dgv_Main.Rows.Cast<DataGridViewRow>().Where(r => CommonBiz.is勾选(r.Cells["选中"].Value)).Sum(r => DataType.decimal_from_obj(r.Cells["_欠款额"].Value));

            FrmD_CustomerPay i_fp = new FrmD_CustomerPay();
            i_fp._JinE_总应收额 = d_总计;
            i_fp._oCustomer = this._oCustomer;
            i_fp._strPiaoIDs = GetSelectPiaoID();

            if (i_fp.ShowDialog() == DialogResult.Cancel) 
                return;
            // The save runs only when the dialog closes with something other than Cancel. A
            // non-empty strMsg means the save failed, so the logging, refresh and printing are
            // skipped.
            stru_付款返回 r = Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款(i_fp.stru_收款信息);
            if (r.strMsg != "")
            {
                MessageBox.Show(r.strMsg + "，付款失败");
                return;
            }

            SaveLog.Write_App("客户票付款：付款成功，总额为 " + i_fp.stru_收款信息.金额.ToString("c2"));
            SaveLog.Write_App("客户收款：付款成功，总额为 " + i_fp.stru_收款信息.金额.ToString("c2"));
            this.RefreshDgv();
            _Is_已经收款 = true;
            // The printout is built from the payment record fetched by the ID that the save
            // returned, so it shows what was stored.
            if (i_fp._IsPrint)
                ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(r.Int_付款记录ID.ToString()), printType.直接打印);
            else
                MessageBox.Show("付款成功");
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            dtp_日期.Enabled = chk_日期.Checked;
        }

        private void Frm_CustomerPiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The owner window is shown again when this one closes; embedded in 顾客收款/供应商付款, its
            // container hides, which hands the window back to the host's list (panel_编辑窗口容器_VisibleChanged).
            if(this.Owner!=null)this.Owner.Show();
            if (this.Parent != null) this.Parent.Visible = false;
        }

        private void btn_销售明细_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.SelectedRows.Count < 1) return;
            String strPiaoID="";
            // Only the first selected row is used, even when several rows are selected. Its 销售票ID
            // picks the bill whose lines are shown.
            strPiaoID = dgv_Main.SelectedRows[0].Cells["销售票ID"].Value.ToString();
            FrmD_PiaoDetail f = new FrmD_PiaoDetail();
            f._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
            f._票ID = strPiaoID;
            f.ShowDialog();
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking reuses the detail button's handler, so the same empty-grid and
            // selection checks apply.
            btn_销售明细.PerformClick();
        }

        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            // The point (0,0) is relative to the button, so the menu drops down and to the left
            // from the button's corner.
            this.menu_明细菜单.Show(this.btn_销售明细菜单, new System.Drawing.Point(0, 0), ToolStripDropDownDirection.BelowLeft);
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;
            String i_付款记录ID = GetSelectPiaoID();
            if (i_付款记录ID.Trim() == "")
            {
                MessageBox.Show("请先选择要打印的记录");
                return;
            }
            this.gf_printByXls(i_付款记录ID);
        }

        /// <summary>
        /// 打印所选的销售票
        /// </summary>
        private void gf_printByXls(string strPiaoIDs)
        {
            // Each comma-separated ID goes through int.Parse, so one entry that is not an integer
            // throws before anything is printed.
            ToPrint.print_销售单_重复打印(strPiaoIDs.Split(',').Select(int.Parse).ToList());
        }

        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;
            String i_付款记录ID = GetSelectPiaoID();
            if (i_付款记录ID.Trim() == "")
            {
                MessageBox.Show("请先选择要导出的记录");
                return;
            }
            // The ticked IDs are placed inside an IN clause on 采购票ID, so several bills are fetched
            // in one query.
            DataSet ds = new db_YingSF_rec().SelectPiaoDetailBy顾客("采购票ID in (" + i_付款记录ID + ")");
            // When the query returns nothing, the export grid is unbound and no save dialog
            // appears.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                dgv_明细Excel.DataSource = null;
                return;
            }

            if (this.saveFileDialog.ShowDialog() == DialogResult.Cancel) return;

            // The export reads from this grid, so it is bound before writeExcelFile
            // runs.
            dgv_明细Excel.DataSource = ds.Tables[0];

            String strFileName = "";

            strFileName = saveFileDialog.FileName;

            String strTitle = "客户票应收明细导出表";

            // writeExcelFile reports whether the file was created, and that result only chooses
            // which message is shown.
            if (dgvToExcel.writeExcelFile(dgv_明细Excel, strFileName, strTitle, ""))
            {
                MessageBox.Show("创建成功");
            }
            else
            {
                MessageBox.Show("创建失败");
            }
        }
    }
}
