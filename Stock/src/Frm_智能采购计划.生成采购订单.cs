/*
 * Turns the grid rows into purchase order lines, deletes rows from a delete-column click, and
 * ticks every row whose supplier matches the current row. Both row deletion and supplier ticking
 * call refresh_合计 afterwards so the totals follow the grid. Dispose releases the components
 * container before the base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using DataQuery;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using RightManage;

namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        private void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            List<o_Soldalix_In_Order> tempSoldalixOrderList = null;
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            tempSoldalixOrderList = new List<o_Soldalix_In_Order>();
            o_Soldalix_In_Order soldalix;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // A row counts as ticked only when its 选择 cell is not null and its text is exactly
                // "1"; any other value skips the row.
                if (dgv_Main.Rows[i].Cells[选择.Name].Value == null || dgv_Main.Rows[i].Cells[选择.Name].Value.ToString() != "1")
                {
                    continue;
                }
                soldalix = new o_Soldalix_In_Order();
                // Each ticked row's 商品ID, 拟采购单价 and 拟采购数量 cells are read as text and converted to
                // int, decimal and int.
                soldalix.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells[商品ID.Name].Value.ToString());
                soldalix.采购单价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells[拟采购单价.Name].Value.ToString());
                soldalix.采购数量 = Convert.ToInt32(dgv_Main.Rows[i].Cells[拟采购数量.Name].Value.ToString());
                tempSoldalixOrderList.Add(soldalix);

            }
            // The grid has rows but none are ticked, so a message is shown and no form opens.
            if (tempSoldalixOrderList.Count == 0)
            {
                PubControl.FrmM.ShowMsg(Lang.没有勾选明细);
                return;
            }
            FrmD_PiaoInOrder_生成 frm = new FrmD_PiaoInOrder_生成();
            // The list is handed over through the form's soldalixOrderList field before Show opens
            // the form without blocking.
            frm.soldalixOrderList = tempSoldalixOrderList;
            frm.Show();
        }

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header cell gives an index of -1, so clicks on the column header row or the row
            // header column are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex < 0)
            {
                return;
            }
            else if (dgv_Main.Columns[e.ColumnIndex].Name == "删除")
            {
                dgv_Main.Rows.RemoveAt(e.RowIndex);
                refresh_合计();
            }
        }

        private void btn_勾选同供应商商品_Click(object sender, EventArgs e)
        {
            string str供应商;
            try
            {
                if (dgv_Main.CurrentRow == null)
                {
                    return;
                }
                else
                {
                    // The current row's supplier text is the key, and other rows are compared to
                    // it as strings.
                    str供应商 = dgv_Main.CurrentRow.Cells["供应商"].Value.ToString();
                }

                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.Cells["供应商"].Value == null || row.Cells["供应商"].Value.ToString() != str供应商)
                    {
                        continue;
                    }
                    else
                    {
                        // Setting 1 makes the cell's text "1", which the order button treats as
                        // ticked.
                        row.Cells["选择"].Value = 1;
                    }
                }
                refresh_合计();
            }
            catch (Exception ex)
            {
                PubControl.FrmM.ShowError(ex);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it exists and managed resources are being released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
