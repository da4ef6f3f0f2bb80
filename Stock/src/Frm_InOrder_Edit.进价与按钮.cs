/*
 * Handles the stock-in order edit form's read-only view, discount-based purchase prices, first
 * focus, and the print, delete and supplier buttons. Choosing a supplier stores it in _oSupplier.
 * That can trigger set_重新计算进价, which calls set_采购折扣核算进价及金额 for each real grid row and then
 * refreshes totals once. Printing first saves an unaudited order, then reloads it by ID into
 * _oPiaoInOrder. Deleting may remove the stored order, then sets _isDel and closes the form.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region 窗口体方法

        /// <summary>
        /// 设置控件为只读状态
        /// </summary>
        private void setControlsReadOnly()
        {
            // Editing inputs are hidden or disabled, and the grid is locked against edits and new
            // rows; afterwards the 附加成本 column alone is passed to SetColumnsReadOnly with false.
            cb_仓库.Visible = txt_供应商IME.Visible = cb_经办人.Visible = dtp_日期.Visible = dtp_交货日期.Visible = false;
            this.btn_供应商.Visible = btn_审核入库.Visible = this.btn_删除单据.Visible = false;
            btn_打印入库单.Visible = true;
            cb_备注.Enabled = btn_选择商品.Enabled = btn_小资料.Enabled = dtp_日期.Enabled = dtp_交货日期.Enabled = false;
            this.txt_日期.Text = dtp_日期.Value.ToString(c_bltoo.DateForDD);
            // Year 1 is the year of DateTime.MinValue, so a delivery date left at that default
            // counts as unset and txt_交货日期 is not filled.
            if (dtp_交货日期.Value.Date.Year != 1)
                this.txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
            txt_供应商IME.Enabled = false;
            dgv_Main.ReadOnly = true;
            MyTools.SetColumnsReadOnly(dgv_Main.Columns["附加成本"], false);
            this.dgvToolButton_表格设置.Enabled = false;
            dgv_Main.AllowUserToAddRows = false;
            // The recycle list is emptied, and its button is hidden and reset to a count of 0.
            lst_回收项.Clear();
            this.btn_回收站.Visible = false;
            btn_回收站.Text = "回收(0)";
        }

        /// <summary>
        /// 按供应商折扣重新计算进价
        /// </summary>
        private void set_重新计算进价()
        {
            // This returns early unless the price input mode is "折扣", a supplier is chosen, and
            // the grid has more than one row. A single row can be just the new-entry row. The user
            // is then asked to confirm.
            if (Frame.global_Set.type_入库价格输入 != "折扣")
                return;
            if (_oSupplier == null)
                return;
            if (dgv_Main.Rows.Count <= 1)
                return;
            if (MessageBox.Show("是否按供应商折扣重新计算进价?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                return;

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                    continue;
                // The base price comes from the goods record's stored 进价, found by the row's
                // GoodsID, so any price typed into the grid is replaced.
                Parameters.o_Goods goods = (Parameters.o_Goods)Common.myCommon.myFunction.GetGoodsByID(dgv_Main.Rows[i].Cells["GoodsID"].Value.ToString());
                set_采购折扣核算进价及金额(i, goods.进价);
            }
            // Totals are recomputed once, after all rows are done.
            set_刷新合计();
        }

        /// <summary>
        /// 按供应商折扣核算该行的进价及金额
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="dec_入库价格"></param>
        private void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            // A discount of 0 is treated as a factor of 1, meaning no discount. Example: base 20,
            // discount 0.9, quantity 5 gives 进价 18 and 金额 90.
            decimal dec_折扣 = _oSupplier.折扣 == 0 ? 1 : _oSupplier.折扣;
            dec_入库价格 = dec_入库价格 * dec_折扣;
            object val_数量 = dgv_Main.Rows[rowIndex].Cells["数量"].Value;
            // A null quantity cell counts as 0, which makes 金额 0.
            decimal dec_数量 = Convert.ToDecimal(val_数量 != null ? val_数量.ToString() : "0");
            decimal dec_金额 = dec_入库价格 * dec_数量;
            dgv_Main.Rows[rowIndex].Cells["进价"].Value = dec_入库价格;
            dgv_Main.Rows[rowIndex].Cells["金额"].Value = dec_金额;
        }

        #endregion

        #region 窗口体事件

        /// <summary>
        /// 窗体加载后
        /// </summary>
        private void SetFirstFocus()
        {
            // The grid is selected first and the supplier box last, so the supplier box keeps
            // focus. For a "New" window, focus then moves to the 商品名称 cell of the grid's last row.
            dgv_Main.Select();
            txt_供应商IME.Select();
            txt_供应商IME.Focus();
            if (_WindowState == "New")
            {
                dgv_Main.Focus();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商品名称"];
            }
        }

        /// <summary>
        /// 保存后打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            //未审核时先保存入库单
            if (_oPiaoInOrder.审核人 == "未审核")
            {
                // A non-empty return string is an error message; printing stops without reloading.
                string errStr = SavePiaoSoldalixData();
                if (errStr != "")
                {
                    MessageBox.Show(errStr);
                    return;
                }
            }

            Parameters.o_Piao_In_Order p = (Parameters.o_Piao_In_Order)Common.myCommon.myFunction.GetByID("from o_Piao_In_Order where ID=" + _oPiaoInOrder.ID.ToString());
            if (p == null)
            {
                MessageBox.Show("找不到此入库单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // After a copy is saved it is treated as a new order.
            if (_WindowState == "Copy")//复制项保存后改为新建状态
            {
                _WindowState = "New";
            }
            _oPiaoInOrder = p;
            new Frm_InOrder_Print(_PiaoInOrderID).ShowDialog();
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string strDel = "";
            int id = 0;
            // Only orders still marked "未审核" can be deleted.
            if (_oPiaoInOrder.审核人 != "未审核")
            {
                MessageBox.Show(_oPiaoInOrder.审核人 + "已审核此单据，请先审核后再删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("请问你确定要删除此行吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // With ID 0 no stored delete is attempted. If the stored delete returns an error, the
            // form stays open and _oPiaoInOrder is kept.
            if (_oPiaoInOrder.ID != 0)
            {
                id = _oPiaoInOrder.ID;
                strDel = Common.myCommon.myFunction.Del_PiaoInOrder(id.ToString());
                if (strDel != "") { MessageBox.Show(strDel, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                _oPiaoInOrder = null;
            }
            // _isDel is set whether or not a stored order was removed.
            _isDel = true;
            this.Close();
        }

        /// <summary>
        /// 选择供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseSupplier frm = new Common.FrmD_ChooseSupplier();
            // The current text of txt_供应商IME is handed to the dialog as sPIM.
            frm.sPIM = txt_供应商IME.Text;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _oSupplier = frm.oSupplier;
                txt_供应商.Text = _oSupplier.供应商全名;
                txt_供应商IME.Text = _oSupplier.拼音码;
                SetSupplierInfo();
                // Prices are recalculated with the new supplier's discount only after the supplier
                // details are applied.
                set_重新计算进价();
                cb_经办人.Enabled = true;
                cb_经办人.Focus();
            }
            else
            {
                // On cancel, the typed text is selected so it can be retyped.
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
            }
        }

        #endregion
    }
}
