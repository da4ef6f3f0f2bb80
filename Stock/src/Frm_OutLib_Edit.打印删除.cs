/*
 * Handles printing, deleting and keyboard navigation for an outbound sales document form, plus
 * discount recalculation in its item grid. Printing an unapproved document first checks it, saves
 * it and reloads it from Piao_Out by its ID before calling pub_Print. Deleting refuses approved
 * documents, asks for confirmation and consults Pub.RepDelIsAllow, then resets the form, deletes
 * and closes. ProcessCmdKey maps F8 and F9 to buttons and moves the grid's current row on arrow
 * and Enter keys, while CellValidated turns shorthand discounts into fractions and recomputes
 * price, amount and profit from each row's cells.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using DataInterface;
using Common;
using Parameters;
using RightManage;
using System.Data.SqlClient;
using Finance;
using Equipment;
using Equipment_Parameters;
using System.Linq;
using Stock;

namespace Stock
{
    public partial class Frm_OutLib_Edit:FrmBaseSizeFrame
    {
        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            // Only unapproved documents are checked and saved before printing; an approved one
            // goes straight to the ID check and print.
            if (_state_PiaoOut.State != Enum_State.已审核)
            {
                if (global_Set.isPrintMustCheck)
                {
                    MessageBox.Show("单据未审核，不能打印");
                    return;
                }
                // A row count of one or less is treated as having no goods.
                if (dgv_Main.RowCount <= 1)
                {
                    MessageBox.Show("没有商品，不能打印", _oPiaoOut._unitName);
                    dgv_Main.Focus();
                    return;
                }
                Write_用户操作("打印销售单");
                // SavePiaoSoldalixData returns an empty string on success; any other text is shown
                // as the error and printing stops.
                String strMsg = SavePiaoSoldalixData();
                if (strMsg != "")
                {
                    MessageBox.Show(strMsg);
                    return;
                }
                // Reloading after the save replaces _oPiaoOut with the stored record, so the
                // form's object matches what was just written.
                this._oPiaoOut = (o_Piao_Out)ObjHelper.GetObjBySql("select * from Piao_Out where ID=" + _state_PiaoOut.ID.ToString());
                if (this._oPiaoOut == null)
                {
                    MessageBox.Show("读取单据失败", "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // An ID below 1 means there is no stored document, so nothing is printed, approved or
            // not.
            if (_state_PiaoOut.ID < 1) return;

            this.pub_Print(_state_PiaoOut.ID, this._strOutLibType);
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                MessageBox.Show("单据已审核，不能删除", "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show(LC.PDelMsg,LC.MSG,MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            Write_用户操作("删除销售单");
            // The RepDelIsAllow check runs only for a nonzero ID, and any non-empty message it
            // returns blocks the delete.
            int 票ID = _state_PiaoOut.ID;
            if (票ID != 0)
            {
                String strMsg = Pub.RepDelIsAllow(票ID.ToString());
                if (strMsg != "")
                {
                    MessageBox.Show(strMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // The form is reset to its default state before Delete runs on _state_PiaoOut, and the
            // close flag is set just before the form closes.
            do_加载_上_窗口恢复默认状态();
            Delete(_state_PiaoOut);
            _is_直接新单_关闭动画 = true;
            this.Close();
        }

        private void btn_查看订单未采购商品_Click(object sender, EventArgs e)
        {
            FrmD_销售订单无批次的单品 frmD;

            frmD = new FrmD_销售订单无批次的单品();

            // The window is opened modeless and filtered by this document's order ID.
            frmD._str_订单票ID = _oPiaoOut._orderID.ToString();
            frmD.Show();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                btn_新单.PerformClick();
                return true;
            }
            if (keyData == Keys.F9)
            {
                btn_调单.PerformClick();
                return true;
            }
            // Left and Right move the current row only when the cursor is in the last cell or last
            // row; otherwise the key falls through to the checks below.
            if (keyData == Keys.Left)
            {
                if (DataGridViewHelper.isLastCell(dgv_Main) || DataGridViewHelper.isLastRow(dgv_Main))
                {
                    DataGridViewHelper.SetCurRowIdx(dgv_Main, -1, false);
                    return true;
                }
            }
            else if (keyData == Keys.Right)
            {
                if (DataGridViewHelper.isLastCell(dgv_Main) || DataGridViewHelper.isLastRow(dgv_Main))
                {
                    DataGridViewHelper.SetCurRowIdx(dgv_Main, 1, false);
                    return true;
                }
            }
            // Escape in the last cell is consumed, so it has no effect there.
            if (DataGridViewHelper.isLastCell(dgv_Main) && keyData == Keys.Escape)
            {
                return true;
            }
            if (keyData == Keys.Return)
            {
                // Returning false leaves the key to the default handling.
                if (dgv_Main.CurrentCell == null)
                    return false;
                if (DataGridViewHelper.isLastCell(dgv_Main) || DataGridViewHelper.isLastRow(dgv_Main))
                {
                    // Enter in the 商品编码 column switches to the multi-column selection mode and
                    // opens goods selection with the trimmed typed text; in other columns Enter
                    // moves one row down.
                    if (dgv_Main.CurrentCell.OwningColumn.Name == "商品编码")
                    {
                        global_Set.type_商品选择模式 = Common.Type_商品选择方式.多列列名.ToString();
                        SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                        return true;
                    }
                    DataGridViewHelper.SetCurRowIdx(dgv_Main, 1, true);
                    return true;
                }
                return false;
            }
            return false;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_Main.RowCount < 1)
                return;
            if (this.dgv_Main.CurrentRow == null)
                return;
            // Approved documents are left unchanged by validation.
            if (_oPiaoOut != null && _oPiaoOut._state == "已审核")
                return;

            String strColName = this.dgv_Main.Columns[e.ColumnIndex].Name;
            if (strColName == "折扣" && !this.dgv_Main.CurrentRow.IsNewRow
                && this.dgv_Main.Rows[e.RowIndex].Cells["Id"].Value != null)
            {
                // Gift rows, where 是否赠品 is 1, keep their values.
                if (ConvertHelper.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells["是否赠品"].Value) == 1)
                    return;
                String strDiscount = Convert.ToString(this.dgv_Main.CurrentRow.Cells["折扣"].Value);
                if (strDiscount == "")
                    return;
                // A value over 2 typed while isDGV折扣输入 is set is read as shorthand: 85 becomes
                // 0.85 and 9.5 becomes 0.95. The flag is cleared so the conversion happens once
                // per entry, and a zero result falls back to 1.
                if (ConvertHelper.ToDecimal(strDiscount) > 2 && isDGV折扣输入)
                {
                    isDGV折扣输入 = false;
                    strDiscount = "0." + strDiscount.Replace(".", "");
                    Decimal num输入折扣 = ConvertHelper.ToDecimal(strDiscount);
                    if (num输入折扣 == 0)
                        num输入折扣 = 1;
                    this.dgv_Main.Rows[e.RowIndex].Cells["折扣"].Value = num输入折扣;
                }
                Decimal numSellPrice = ConvertHelper.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["sellprice"].Value);
                Decimal nAmount = ConvertHelper.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["Amount"].Value);
                Decimal num折扣 = ConvertHelper.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["折扣"].Value);
                Decimal num成本金额 = ConvertHelper.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["成本金额"].Value);
                // With sellprice 10, discount 0.85, Amount 3 and cost 20, this gives 折后价 8.5, 实售金额
                // 25.5 and 毛利 5.5, cut to 4, 2 and 2 decimals by GetIntAfterPoint. A zero sell
                // price leaves these cells unchanged.
                if (numSellPrice != 0)
                {
                    Decimal num折后价 = Common.TypeConvertHelper.GetIntAfterPoint(numSellPrice * num折扣, 4);
                    dgv_Main.CurrentRow.Cells["折后价"].Value = num折后价;
                    dgv_Main.CurrentRow.Cells["实售金额"].Value = Common.TypeConvertHelper.GetIntAfterPoint(num折后价 * nAmount, 2);
                    dgv_Main.CurrentRow.Cells["毛利"].Value = Common.TypeConvertHelper.GetIntAfterPoint(num折后价 * nAmount - num成本金额, 2);
                }
            }

            // Edits to these four columns are also passed to the index-based overload of
            // dgv_Main_CellValidated.
            if (strColName == "Amount" || strColName == "应售金额" || strColName == "折后价" || strColName == "折扣")
            {
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }
        }        
    }
}
