/*
 * Drives the outbound sales ticket editor: it fills the header fields, picks a customer, adds
 * goods rows and reprices the grid. Init初始化通用外观 reloads or starts a ticket according to
 * _WindowState, then copies the header controls into their text mirrors, loads the rows and
 * recomputes totals. Picking a customer replaces _oCustomer and _oCustomerType and reprices every
 * filled row through ReCompute_Dgv_Main. SelectGoods needs a customer first, rejects goods already
 * in the grid and then hands focus back to the grid. The grid columns are read by name throughout,
 * such as "Int_商品ID", "int_实际单价" and "Int_数量".
 */
using System;
using System.Collections.Generic;
using Frame;
using System.Windows.Forms;
namespace Stock
{
    /// <summary>
    /// 出货票编辑
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 初始化通用外观
        /// </summary>
        void Init初始化通用外观()
        {
            // The grid's columns are addressed by fixed names, so columns are not generated from a
            // bound source.
            this.dgv_Main.AutoGenerateColumns = false;
            btn_回收站.Text = GetLangText("销售");
            btn_回收站.Tooltip = "回收站";
            this.dtp_日期.IsInputReadOnly = true;

            // Browsing and editing reload the ticket before the mirror text boxes below are
            // filled, so those boxes show the stored values.
            if (_WindowState == "单据浏览" || _WindowState == "单据修改")
            {
                refresh_票显示();
            }
            // A new ticket gets today's date, a fresh number with the "NO:" prefix and empty
            // remarks.
            if (_WindowState == "单据新增")
            {
                // 日期
                dtp_日期.Value = DateTime.Now;
                txt_票号.Text = "NO:" + Parameters.o_Piao_Out_Order.Get新票号();
                cb_备注.Text = "";
                txt_备注.Text = "";
            }
            // These copies run after both branches so they reflect whichever values the branch
            // just set.
            txt_业务员.Text = cb_业务员.Text;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy年M月d日");
            txt_顾客.Text = _oCustomer.s_顾客 + GetCustomerZheKou();
            txt_单据号.Text = this._oPiaoOutOrder.s_单据号;
            // DateTime.MinValue stands for "no delivery date", and then the text box is left as it
            // is.
            if (_oPiaoOutOrder.dt_交货日期 != System.DateTime.MinValue)
            {
                txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy年M月d日");
            }
            // Rows are loaded before the totals are computed and the gift rows are coloured, since
            // both read the grid.
            Read_Soldalix_To_Dgv(this._oPiaoOutOrder.Int_票ID);
            set_刷新合计();
            setRedColorRow_赠品();

        }
        void refresh_票显示()
        {
            if (_oPiaoOutOrder != null)
            {
                // The ticket is fetched again by its ID; if the lookup returns null, the current
                // object and controls stay unchanged.
                int int_票ID = _oPiaoOutOrder.Int_票ID;
                Parameters.o_Piao_Out_Order oPiao票 = Parameters.o_Piao_Out_Order.GetstrLogOut_L(int_票ID.ToString());
                if (oPiao票 != null)
                {
                    _oPiaoOutOrder = oPiao票;
                    this.dtp_日期.Value = this._oPiaoOutOrder.dt_开单日期;
                    txt_票号.Text = _oPiaoOutOrder.s_票号;
                    cb_业务员.Text = Convert.ToString(this._oPiaoOutOrder.int_业务员);
                    cb_备注.Text = (string)this._oPiaoOutOrder.obj_备注;
                    txt_备注.Text = (string)this._oPiaoOutOrder.obj_备注;
                    if (Convert.ToDateTime(this._oPiaoOutOrder.dt_交货日期) != System.DateTime.MinValue)
                    {
                        this.dtp_交货日期.Value = this._oPiaoOutOrder.dt_交货日期;
                    }
                }
            }

        }

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            // 选择顾客窗口
            Common.FrmD_ChooseCustomer frmD_ChooseCustomer = new Common.FrmD_ChooseCustomer();
            frmD_ChooseCustomer.sPIM = this.txt_顾客IME.Text;
            // The dialog is seeded with the typed mnemonic. On cancel the text is selected again
            // so the user can retype it.
            DialogResult drResult = frmD_ChooseCustomer.ShowDialog();
            if (drResult != DialogResult.OK)
            {
                this.txt_顾客IME.SelectAll();
                this.txt_顾客IME.Focus();
                return;
            }
            if (frmD_ChooseCustomer.oCustomer == null)
            {
                return;
            }
            // 设置顾客
            this._oCustomer = frmD_ChooseCustomer.oCustomer;
            // Without a positive type ID the type is cleared, so the previous customer's type does
            // not carry over.
            if (_oCustomer.Int_顾客ID2 > 0)
            {
                this._oCustomerType = Parameters.o_CustomerType.GetstrLogOut_L(this._oCustomer.Int_顾客ID2.ToString());
            }
            else
            {
                this._oCustomerType = null;
            }
            // 设置顾客编号
            this.txt_顾客.Text = _oCustomer.s_顾客 + GetCustomerZheKou();
            this.txt_顾客IME.Text = _oCustomer.s_助记码;
            // 更新价格
            this.ReCompute_Dgv_Main();
            this.cb_业务员.Enabled = true;
            // A salesperson ID of 0 keeps the current selection, but the box is still enabled and
            // focused.
            if (_oCustomer.Int_业务员ID != 0)
            {
                this.cb_业务员.SelectedValue = _oCustomer.Int_业务员ID;
            }
            this.cb_业务员.Focus();
        }

        /// <summary>
        /// 重新计算表格实际单价和销售小计
        /// </summary>
        /// <returns></returns>
        private bool ReCompute_Dgv_Main()
        {
            // Rows are skipped when they are the new row, have no goods ID, have an ID below 1 or
            // have a zero price. Each repriced row stores the ratio of the new price to its
            // previous price. Example: a previous price of 50 and a customer price of 45 give a
            // ratio of 0.9, and a quantity of 3 gives a subtotal of 135.00.
            for (int i = 0; i < this.dgv_Main.RowCount; i++)
            {
                DataGridViewRow dgvRow = this.dgv_Main.Rows[i];
                if (dgvRow.IsNewRow
                    || dgvRow.Cells["Int_商品ID"].Value == null
                    || Convert.ToInt32(dgvRow.Cells["Int_商品ID"].Value) < 1
                    || Convert.ToDecimal(dgvRow.Cells["int_实际单价"].Value) == 0)
                {
                    continue;
                }
                Parameters.o_Goods oGoods = (Parameters.o_Goods)Parameters.o_Goods.GetstrLogOut_L(ObjectToString(dgvRow.Cells["Int_商品ID"].Value));
                string str顾客ID = "";
                // With no customer an empty ID string is passed to the price lookup.
                if (this._oCustomer != null)
                {
                    str顾客ID = this._oCustomer.Int_顾客ID1.ToString();
                }
                // Math.Round on a decimal rounds to a whole number, with halves going to the even
                // neighbour, so 44.5 becomes 44.
                decimal dec_实际单价 = Math.Round(DataQuery.Price.Get顾客单价(str顾客ID, oGoods.Int_商品ID2.ToString()));
                decimal dec_数量 = Convert.ToDecimal(dgvRow.Cells["Int_数量"].Value);
                decimal dec_原单价 = Convert.ToDecimal(dgvRow.Cells["int_实际单价"].Value);
                decimal dec_折扣;

                if (dec_原单价 == 0)
                {
                    dec_折扣 = 0;
                }
                else
                {
                    dec_折扣 = dec_实际单价 / dec_原单价;
                }
                // A ratio above 9999 is stored as 1.
                if (dec_折扣 > 9999)
                {
                    dec_折扣 = 1;
                }
                dgvRow.Cells["int_折扣"].Value = dec_折扣;
                // The price cell is overwritten, so a later call compares against this price.
                // Repeating the call for the same customer gives a ratio of 1.
                dgvRow.Cells["int_实际单价"].Value = dec_实际单价;
                dgvRow.Cells["Int_实际小计"].Value = Math.Round(dec_数量 * dec_实际单价, 2);
            }
            return true;
        }

        /// <summary>
        /// 确定需要添加的商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string strCode = "";
            // 光标取得值

            if (this.dgv_Main.CurrentRow != null
                && this.dgv_Main.CurrentRow.Cells["tj_商品代号"].Value != null)
            {
                // The current row's code is handed to the picker so it opens at that goods code.
                strCode = ObjectToString(this.dgv_Main.CurrentRow.Cells["tj_商品代号"].Value);
            }
            SelectGoods(strCode);
            this.set_刷新合计();
        }

        private void SelectGoods(string strCode)
        {
            if (this._oCustomer.Int_顾客ID1 < 1)
            {
                MessageBox.Show("请在选择商品前选择客户！");
                return;
            }
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Any pending cell edit is committed before the picker receives the grid by reference.
            this.dgv_Main.EndEdit();
            Common.FrmD_SelectGoodsX frm = new Common.FrmD_SelectGoodsX();
            frm.set_批量添加(ref this.dgv_Main, "销售类");

            frm._IniCode = strCode; // 在下订单里重录后能重新定义上次光标的位置
            frm.Set_选择商品类型(Common.enum_选择商品类型.销售类);
            if (_oCustomer != null)
            {
                frm.int_顾客ID = Convert.ToInt32(this._oCustomer.Int_顾客ID1);
            }

            DialogResult drResult = frm.ShowDialog();

            if (drResult == DialogResult.OK)
            {
                // The picked goods' Int_商品ID2 is compared against each row's "Int_商品ID" cell.
                if (Is_存在商品(frm._oGoods.Int_商品ID2))
                {
                    MessageBox.Show("该商品已存在！");
                    return;
                }
                this.Add_一行商品(frm._oGoods);
                // After an add, focus moves to the quantity cell; after a cancel it returns to the
                // code cell, in each case only if that cell is visible.
                DataGridViewCell cell数量 = this.dgv_Main.CurrentRow.Cells["Int_数量"];
                if (cell数量.Visible)
                {
                    this.dgv_Main.CurrentCell = cell数量;
                }
            }
            else
            {
                DataGridViewCell cell代号 = this.dgv_Main.CurrentRow.Cells["tj_商品代号"];
                if (cell代号.Visible)
                {
                    this.dgv_Main.CurrentCell = cell代号;
                }
            }
            this.set_刷新合计();
            // Editing restarts on the focused cell with its content selected.
            this.dgv_Main.BeginEdit(true);
        }
        /// <summary>
        /// 存在商品
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        private bool Is_存在商品(int int_商品ID)
        {
            // Every row is scanned with no early exit. Convert.ToInt32 turns a null cell into 0,
            // so empty rows only match an ID of 0.
            bool bOK = false;
            if (this.dgv_Main.Rows.Count >= 1)
            {
                foreach (DataGridViewRow dgvRow in this.dgv_Main.Rows)
                {
                    if (!dgvRow.IsNewRow)
                    {
                        if (Convert.ToInt32(dgvRow.Cells["Int_商品ID"].Value) == int_商品ID)
                        {
                            bOK = true;
                        }
                    }
                }
            }
            return bOK;
        }

        #region 表格相关


        /// <summary>
        /// 删除所有空行
        /// </summary>
        private void DeleteNullRows()
        {
            // Rows are walked from the end because removing one shifts the indexes of the rows
            // after it.
            for (int i = this.dgv_Main.RowCount - 1; i >= 0; i--)
            {
                DataGridViewRow dgvRow = this.dgv_Main.Rows[i];
                // The grid's placeholder new row is skipped because it cannot be removed like a
                // committed row.
                if (dgvRow.IsNewRow)
                {
                    continue;
                }
                else
                {
                    if (ObjectToString(dgvRow.Cells["Int_商品ID"].Value) == "")
                    {
                        this.dgv_Main.Rows.Remove(dgvRow);
                    }
                }
            }
        }


        #endregion
    }

}
