/*
 * Keeps a product-selection button floating over the current 品名 cell of dgv_Main, limits typing in
 * numeric columns, copies a cell value on Ctrl+C, and decides whether the form may close. Cell
 * entry, scrolling and column resizing all call ReSet_btn_选择商品_position, which works out the
 * button's pixel position from column widths, header sizes and scroll offsets. On closing,
 * Do_结束当前票_进入初始化状态 checks the open ticket and then saves it, asks the user first, or resets the
 * window. DeleteDgvErrorRows runs before one of those saves to drop incomplete rows. A false
 * result cancels the close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Parameters;
using Frame;
using Common;
using Control_ValueType;
using DevComponents.DotNetBar;


namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 事件
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            // An index of -1 means no row is being edited. Otherwise focusing the button moves the
            // current cell back to that row's 品名 cell, which raises CellEnter and repositions the
            // button.
            if (_iCurrentEditRowIndex != -1)
            {
                if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells["品名"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells["品名"];
                }
            }
        }
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            this.ReSet_btn_选择商品_position();
        }
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        private void ReSet_btn_选择商品_position()
        {
            // An empty grid hides the button but does not return, so the checks below still run.
            if (this.dgv_Main.RowCount < 1)
            {
                this.btn_选择商品.Visible = false;
            }
            if (this.dgv_Main.CurrentCell == null)
            {
                return;
            }
            if (this.dgv_Main.CurrentCell.OwningColumn.Name != "品名")
            {
                btn_选择商品.Visible = false;
                return;
            }
            if (this.dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }
            // allColumnWidth(1) adds up only the width of column 0, so the button's right edge
            // lines up with the right edge of the first column. Example: grid Left 10, column
            // width 120, button width 20, row headers 40, no scroll gives Left 150 and a right
            // edge at 170.
            int widthTotal = allColumnWidth(1);
            this.btn_选择商品.Left = (this.dgv_Main.Left + widthTotal) 
                - this.btn_选择商品.Width 
                + this.dgv_Main.RowHeadersWidth - this.dgv_Main.HorizontalScrollingOffset;
            // The row offset is the row index times the template height, so it holds only while
            // every row keeps that height. Example: Top 10, headers 25, row 3, height 22, no
            // scroll gives 101.
            this.btn_选择商品.Top = (this.dgv_Main.Top + this.dgv_Main.ColumnHeadersHeight) 
                + this.dgv_Main.CurrentRow.Index * this.dgv_Main.RowTemplate.Height 
                - this.dgv_Main.VerticalScrollingOffset;
            this.btn_选择商品.Visible = true;
            // Hides the button when it would stick out below the grid, for example after scrolling
            // past the visible rows.
            if (this.btn_选择商品.Top > this.dgv_Main.Top + this.dgv_Main.Height - this.btn_选择商品.Height)
            {
                this.btn_选择商品.Visible = false;
            }
            // Hides the button when scrolling has moved its row up under or above the column
            // headers.
            if (this.btn_选择商品.Top < this.dgv_Main.Top + this.dgv_Main.ColumnHeadersHeight)
            {
                this.btn_选择商品.Visible = false;
            }
        }
        /// <summary>
        /// Adds up Columns[0] to Columns[column_idx-1] by position, hidden columns included. An
        /// argument of 0 or less returns 0.
        /// </summary>
        private int allColumnWidth(int column_idx)
        {
            int colWidthSum = 0;
            for (int i = 0; i < column_idx; i++)
            {
                colWidthSum = colWidthSum + this.dgv_Main.Columns[i].Width;
            }
            return colWidthSum;
        }
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors get the key handlers. Combo boxes and other editors return
            // here.
            if (!e.Control.GetType().Equals(typeof(DataGridViewTextBoxEditingControl)))
                return;

            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;

            if (tb != null)
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            if (tb != null)
                tb.KeyUp+=new KeyEventHandler(tb_KeyUp);
        }
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)//定义Ctrl + C是复制当前单元格值
            {
                // A null cell value is copied as an empty string.
                string str=(dgv_Main.CurrentCell.Value == null)?(""):(dgv_Main.CurrentCell.Value.ToString());
                Common.ControlHelper.CopyInformation(str);
            }
        }
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null)
                return;
            string str= dgv_Main.CurrentCell.OwningColumn.Name;
            // Only these four columns are held to numeric input at 4 decimal places. Typing in 折扣
            // also sets isDGV折扣输入.
            if (str == "数量" || str == "单价" || str == "数量小计" || str == "折扣")
            {
                if (str == "折扣")
                {
                    isDGV折扣输入 = true;
                }
                int _iprecision = 4;
                Frame.FrmBaseFrame.ControlHelper.ctrlInputToNumWith每_税价格小数位precision(dgv_Main, e, _iprecision);
            }
        }
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Write_用户操作("e.Cancel = true;");
            // A false result keeps the form open.
            if (!Do_结束当前票_进入初始化状态("退出"))
            {
                e.Cancel = true;
            }
        }
        private bool Do_结束当前票_进入初始化状态(string str_挂单原因)
        {
            // While the ticket is marked busy, the form cannot be closed or reset.
            if (_state_PiaoOut.Busy == Enum_Busy.忙)
            {
                return false;
            }

            // Nothing is saved or asked when the ticket is already audited or there is no ticket.
            if (_state_PiaoOut.State != Enum_State.已审核 && _oPiaoOut != null)
            {
                // Ends the edit and moves focus off the grid, so that the value being typed counts
                // in the check and the save below.
                if (this.dgv_Main.IsCurrentCellInEditMode)
                {
                    this.dgv_Main.EndEdit();
                    this.btn_Close.Focus();
                }

                string str_isvalid = check_SoldalixInfo();

                if (str_isvalid == "有效")
                {
                    // A valid ticket is saved at once. A non-empty result is an error message,
                    // which is logged, shown, and stops the close.
                    string str_保存 = SavePiaoSoldalixData();
                    if (str_保存 != "")
                    {
                        Common.LogHelper.WriteLog(str_保存, true);
                        MessageBox.Show("保存失败: " + str_保存);
                        return false;
                    }
                }

                if (str_isvalid == "单价错误")
                {
                    Common.FrmD_提示选择 fm = new Common.FrmD_提示选择();
                    fm._strInfo = "检测到 单价 输入有误, 您确定要 " + str_挂单原因 + " 吗？";
                    fm._btnOk_text = str_挂单原因;
                    fm.ShowDialog();
                    if (fm.DialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        return false;
                    }
                    // After the user confirms, rows with missing or placeholder data are removed
                    // before the save, so that only complete rows are written.
                    DeleteDgvErrorRows();

                    string str_save = SavePiaoSoldalixData();
                    if (str_save != "")
                    {
                        Common.LogHelper.WriteLog(str_save, true);
                        MessageBox.Show("保存失败: " + str_save);
                        return false;
                    }
                }

                // An empty ticket that has been saved before triggers a confirmation, a state
                // check whose message is only logged, and then a reset of both the window and the
                // state.
                if (str_isvalid == "空票" && _state_PiaoOut.State != Enum_State.未保存)
                {
                    Common.FrmD_提示选择 fm_确认 = new Common.FrmD_提示选择();
                    fm_确认._strInfo = "当前单据尚未保存, 您确定要 " + str_挂单原因 + " 吗？";
                    fm_确认._btnOk_text = str_挂单原因;
                    fm_确认.ShowDialog();
                    if (fm_确认.DialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        return false;
                    }

                    int check_返回码s = _state_PiaoOut.Check();
                    string str_返回信息 = Common.ErrorCodeHelper.GetMessage(check_返回码s.ToString());
                    if (str_返回信息 != "")
                    {
                        Common.LogHelper.WriteLog(str_返回信息, true);
                    }

                    do_加载_上_窗口恢复默认状态();
                    _state_PiaoOut.Reset();
                }
            }

            // An unfree busy state is only logged here. The method still returns true.
            if (!_myBusyState.IsFree)
            {
                Common.LogHelper.WriteLog("KKKKKKKKKKKKKKKKKKKKKKKK", true);
            }

            return true;
        }
        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Write_用户操作("e.Cancel = false;");
            // Runs after the close has been allowed, clearing the table-settings button and hiding
            // the owner form.
            this.dgvToolButton_表格设置.Clear();
            if (this.Owner != null)
            {
                this.Owner.Visible = false;
            }
        }
        private void DeleteDgvErrorRows()
        {
            // Goes from the last row to the first so that removing a row does not shift the
            // indexes still to be visited.
            for (int idx = this.dgv_Main.Rows.Count - 1; idx >= 0; idx--)
            {
                DataGridViewRow dgvRow = this.dgv_Main.Rows[idx] as DataGridViewRow;
                // The grid's blank new-entry row is left alone.
                if (dgvRow.IsNewRow) continue;
                // A row is dropped when any of these cells is blank, or when the supplier still
                // holds the initial placeholder str_客户初始值.
                if (getCellText(dgvRow.Cells["供应商名称"]) == ""
                    || getCellText(dgvRow.Cells["供应商名称"]) == str_客户初始值
                    || getCellText(dgvRow.Cells["数量"]) == ""
                    || getCellText(dgvRow.Cells["数量小计"]) == ""
                    || getCellText(dgvRow.Cells["品名ID"]) == ""
                    || getCellText(dgvRow.Cells["单位"]) == "")
                {
                    // A removed row that has an ID_帐 gets that ID added to deleted_帐. Rows without
                    // one are simply dropped.
                    if (getCellText(dgvRow.Cells["ID_帐"]) != "")
                    {
                        this.deleted_帐.Add(getCellText(dgvRow.Cells["ID_帐"]));
                    }
                    this.dgv_Main.Rows.Remove(dgvRow);
                }
            }
        }
        #endregion

    }
}
