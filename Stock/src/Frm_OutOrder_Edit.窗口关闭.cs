/*
 * Handles closing, the customer hover tip and row recycling for the out-order edit form. On
 * closing, the form commits any open grid edit and drops empty rows. It then asks whether to save
 * despite unfilled entries, and cancels the close if the user declines or the save returns a
 * message. Clicking a row's 回收 cell removes the row from the grid; a row with a product code is
 * kept in _lst_回收项, and a row with an 帐ID has that ID added to deleted_帐. The 回收站 button lists the
 * kept rows in a context menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Each early return lets the form close without saving: no order loaded, an order
            // marked 无票号, the 成本显示 view, or _isDel set.
            if (_oPiaoOutOrder == null) return;
            if (_oPiaoOutOrder.i_PiaoHao == "无票号")
            {
                return;
            }

            if (_WindowState == "成本显示")
            {
                return;
            }

            if (_isDel)
            {
                return;
            }

            // Ending the edit and moving focus commits the typed value so the check and the save
            // below see it.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                this.dgv_Main.EndEdit();
                this.btn_Close.Focus();
            }
            DeleteNullRows();

            string msg = check_SoldalixInfo();
            if (msg != "")
            {
                FrmD_提示选择 frmT = new FrmD_提示选择();
                frmT._strInfo = "帐目中，[" + msg + "]等信息还未填写，是否\r【确定】存为单据。";
                // Declining cancels the close and keeps every row; accepting removes incomplete
                // rows before the save.
                if (frmT.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                DeleteDgvErrorRows();
            }

            // A non-empty result is treated as an error: it is shown and the close is cancelled,
            // so the form stays open with its data.
            string str = SavePiaoSoldalixData();
            if (str != "")
            {
                MessageBox.Show(str);
                e.Cancel = true;
            }

        }

        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_表格设置.Dispose();

            if (this.Owner != null)
            {
                this.Owner.Visible = false;
            }

        }
        private void DeleteDgvErrorRows()
        {
            // Walks backwards so removing a row does not shift the indexes still to visit. A row
            // is removed when its code, quantity or price text is blank, using
            // EditedFormattedValue so uncommitted text counts.
            for (int i = dgv_Main.RowCount - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgv_Main.Rows[i];
                if (row.IsNewRow)
                {
                    continue;
                }
                if (row.Cells["col_商品编号"].EditedFormattedValue.ToString() == "" || row.Cells["col_数量"].EditedFormattedValue.ToString() == "" || row.Cells["col_价格"].EditedFormattedValue.ToString() == "")
                {                    
                    dgv_Main.Rows.Remove(row);
                }
            }
        }

        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "成本显示")
            {
                btn_顾客.Visible = true;
            }

            // The 顾客 button shows outside 成本显示 mode even without a customer; the balloon needs a
            // customer ID of 1 or more.
            if (_oCustomer == null || _oCustomer.i_Customer_ID < 1)
            {
                return;
            }

            balloonTip_顾客.SetBalloonCaption(txt_顾客, "顾客信息");
            balloonTip_顾客.SetBalloonText(txt_顾客, GetCustomerInfo());
            balloonTip_顾客.ShowBalloon(txt_顾客);

        }


        /// <summary>
        /// Returns an empty string without a customer; the type line appears only when
        /// _oCustomerType is set. Lines are tab-aligned and separated by \r.
        /// </summary>
        string GetCustomerInfo()
        {
            string info = "";
            if (_oCustomer != null)
            {
                info = info += "编号：\t" + _oCustomer.i_Customer_Code + "\r";
                info = info += "姓名：\t" + _oCustomer.v_Name + "\r";
                if (_oCustomerType != null)
                {
                    info = info += "类型：\t" + _oCustomerType.v_Type + "\r";
                }

                info = info += "地址：\t" + _oCustomer.v_Address + "\r";
                info = info += "单位：\t" + _oCustomer.v_DanWei + "\r";
                info = info += "手机：\t" + _oCustomer.v_phone + "\r";
                info = info += "Email：\t" + _oCustomer.v_EMail + "\r";
                info = info += "应收：\t" + _oCustomer.m_YingShou_料 + "\r";
                info = info += "已收：\t" + _oCustomer.m_YiShou_料 + "\r";
                info = info += "zhother：\t" + _oCustomer.v_zhother + "\r";
            }
            return info;
        }




        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a committed data row's 回收 cell triggers recycling; headers, other columns and
            // the new row are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name != "回收")
            {
                return;
            }

            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            this.dgv_Main.EndEdit();
            this.btn_Close.Focus();

            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["col_商品编号"]) != "")
            {
                _lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
            }

            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["col_帐ID"]) != "")
            {
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["col_帐ID"]));
            }

            dgv_Main.Rows.RemoveAt(e.RowIndex);

            // Totals and the 选择商品 button position are refreshed after the row is gone.
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // Each menu item is labelled "货号,数量" from these columns, e.g. a row with 货号 A12 and 数量
            // 3 shows "A12,3".
            int y =dgv_Main.Columns["货号"].Index;
            int x = dgv_Main.Columns["数量"].Index;
            if (_lst_回收项.Count < 1)
            {
                return;
            }
            contextMenuStrip_回收站.Items.Clear();
            foreach (DataGridViewRow row in _lst_回收项)
            {
                ToolStripMenuItem temp = new ToolStripMenuItem((Convert.ToString(row.Cells[y].Value) + "," + Convert.ToString(row.Cells[x].Value)));
                temp.Click += new EventHandler(toolStripMenuItem_Click);
                // The removed row is carried in Tag so the click handler can get it back.
                temp.Tag = row;
                contextMenuStrip_回收站.Items.Add(temp);
            }
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width,0), ToolStripDropDownDirection.AboveLeft);
        }





    }
}
