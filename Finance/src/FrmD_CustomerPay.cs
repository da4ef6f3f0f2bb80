/*
 * Runs a customer payment dialog. It loads the tickets whose IDs are in _strPiaoIDs into the dgv_票
 * grid and lets the user enter a paid amount and a discount on each row. IsRight_CurrentCellValue
 * checks and corrects each edited cell on validation. Every cell change calls set_合计信息, which sums
 * two grid columns into txt_实际付款 and txt_优惠额 and works out txt_欠款额 from txt_金额. CheckInput then
 * checks these totals together, and key handlers move focus from the grid's last row to cb_付款方式
 * and from txt_备注 to btn_Ok.
 */
using System;
using System.Windows.Forms;

using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
using ItemsSetting;
using System.Data;

namespace Finance
{
    /// <summary>
    /// 基础版收款窗体
    /// </summary>
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
        #region 系统　事件
        /// <summary>
        /// 输入检查
        /// </summary>
        /// <returns>true：成功</returns>
        private bool CheckInput()
        {
            decimal dec欠款额 = 0;
            decimal dec优惠额 = 0;
            decimal dec实际付款 = 0;

            try
            {
                decimal dec金额 = DataType.strToDecimal(txt_金额.Text);

                dec实际付款 = DataType.strToDecimal(txt_实际付款.Text);

                dec优惠额 = DataType.strToDecimal(txt_优惠额.Text);

                dec欠款额 = DataType.strToDecimal(this.txt_欠款额.Text);

                // A maximum discount of -1 rejects the input before any amount is compared.
                if (this._JinE_最大优惠 == -1)
                {
                    throw new Exception(DecryptString(26934));
                }
                // The parsed discount is compared with the limit, so a limit of 50 and a discount
                // of 60 fails.
                if (DataType.strToDecimal(txt_优惠额.Text)>_JinE_最大优惠)
                {
                    throw new Exception("超过最大优惠额度");
                }
                // Input is rejected only when both the discount and the payment boxes are blank;
                // one filled box is enough.
                if (txt_优惠额.Text.Trim() == "")
                {
                    if (txt_实际付款.Text.Trim() == "")
                    {
                        throw new Exception("付款金额不能为空");
                    }
                }

                // The sign of 金额 picks the allowed range: for a positive amount, paid plus
                // discount must lie between 0 and 金额; for a negative amount, between 金额 and 0. For
                // example, 金额 100 with paid 80 and discount 30 gives 110 and fails. A zero amount
                // skips both range checks.
                if (dec金额 > 0)
                {
                    if (dec实际付款 + dec优惠额 < 0)
                    {
                        throw new Exception("优惠过大");
                    }
                    if (dec金额 < (dec实际付款 + dec优惠额))
                    {
                        throw new Exception("优惠过大");
                    }
                }
                else if (dec金额 < 0)
                {
                    if (dec实际付款 + dec优惠额 > 0)
                    {
                        throw new Exception("优惠过大");
                    }
                    if (dec金额 > (dec实际付款 + dec优惠额))
                    {
                        throw new Exception("优惠过大");
                    }
                }

                // 金额 must equal paid plus discount plus debt exactly, so 100 = 70 + 10 + 20
                // passes. set_合计信息 works out the debt as the remainder, so this holds unless a box
                // was changed by hand.
                if (dec金额 != dec实际付款 + dec优惠额 + dec欠款额)
                {
                    throw new Exception(DecryptString(2454));
                }
            }   
            catch (Exception ex)
            {
                // Every rule above reports by throwing, so its message is shown here and false is
                // returned.
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        { 
            // Enter in the remark box moves focus to the OK button only when the grid has at least
            // one row.
            if(this.dgv_票.Rows.Count < 1) return;

            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.Focus();
                return;
            }
        }

        /// <summary>
        /// 刷新票数据
        /// </summary>
        private void RefreshData_Piao()
        {
            // The grid is cleared first, so a query that returns nothing leaves it empty.
            this.dgv_票.Rows.Clear();

            Parameters.db_Piao_Out db_Piao = new Parameters.db_Piao_Out();

            DataSet ds = null;
            // _strPiaoIDs is inserted as-is into an IN list, so it must already be a
            // comma-separated list of ticket IDs.
            ds = db_Piao.SelectByCond("销售票ID IN (" + this._strPiaoIDs + ")");
            
            if (ds == null)
            {
                return;
            }

            if (ds.Tables == null)
            {
                return;
            }

            if (ds.Tables[0].Rows.Count <= 0)
            {
                return;
            }

            int i = 0;

            // Binding the table creates the grid rows, and the loop below fills cells by row index
            // i in the same order as the table rows.
            this.dgv_票.DataSource = ds.Tables[0];

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.dgv_票[DecryptString(1658), i]
                    .Value =
                    Convert.ToDecimal(
                    dr[DecryptString(1658)].ToString()).ToString(DecryptString(1500));
                // The paid column starts as a copy of the column read as 应付, so each ticket
                // defaults to being paid in full. The discount column starts at zero.
                this.dgv_票[DecryptString(3012), i]
                    .Value = dr[DecryptString(1742)].ToString();
                this.dgv_票[DecryptString(1382), i]
                    .Value = 0;
                this.dgv_票[DecryptString(1188), i]
                    .Value = dr[DecryptString(1188)].ToString();
                this.dgv_票[DecryptString(3122), i]
                    .Value = dr[DecryptString(3122)].ToString();

                i = i + 1;
            }
        }

        void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell change, including the values written in RefreshData_Piao, recomputes the
            // totals.
            set_合计信息();
        }

        private void set_合计信息()
        {
            this.txt_实际付款.Text = CommFun.GetSumFrom_Dgv(this.dgv_票, DecryptString(3012)).ToString(DecryptString(748));

            this.txt_优惠额.Text = CommFun.GetSumFrom_Dgv(this.dgv_票, DecryptString(1382)).ToString(DecryptString(748));

            // The debt is the remainder: 金额 100, paid 70 and discount 10 give 20.
            this.txt_欠款额.Text = (DataType.strToDecimal(this.txt_金额.Text)
                - DataType.strToDecimal(this.txt_实际付款.Text)
                - DataType.strToDecimal(this.txt_优惠额.Text)).ToString(DecryptString(286));            
        }

        void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The return value is not used here, because the method corrects the cell itself.
            IsRight_CurrentCellValue(e.ColumnIndex);
        }


        /// <summary>
        /// After an edit in the paid or discount column, the current row is checked and the edited
        /// cell is reset or corrected when it breaks a rule. It returns false whenever it changed a
        /// value, and an empty cell becomes 0 first.
        /// </summary>
        private bool IsRight_CurrentCellValue(int iColumnIndex)
        {
            if (this.dgv_票.CurrentCell.Value == null)
            {
                this.dgv_票.CurrentCell.Value = 0;
            }

            decimal dec应付 =
                DataType.strToDecimal(this.dgv_票.CurrentRow.Cells[DecryptString(1742)]
                .Value);
            decimal dec付 =
                DataType.strToDecimal(this.dgv_票.CurrentRow.Cells[DecryptString(3012)]
                .Value);
            decimal dec优惠 =
                DataType.strToDecimal(this.dgv_票.CurrentRow.Cells[DecryptString(1382)]
                .Value);

            bool bl负 = false;

            // A payment whose sign is opposite to the payable amount is rejected and set to zero,
            // for example payable -50 with paid 20.
            if (dec应付 < 0)
            {
                bl负 = true;

                if (this.dgv_票.Columns[iColumnIndex].Name == DecryptString(3012)
                    && dec付 > 0)
                {
                    MessageBox.Show(DecryptString(2534));
                    this.dgv_票.CurrentCell.Value = 0;
                    return false;
                }
            }

            if (dec应付 > 0)
            {
                if (this.dgv_票.Columns[iColumnIndex].Name == DecryptString(3012)
                    && dec付 < 0)
                {
                    MessageBox.Show(DecryptString(2534));
                    this.dgv_票.CurrentCell.Value = 0;
                    return false;
                }
            }

            // After the sign checks, magnitudes are compared, so negative rows follow the same
            // limits as positive ones.
            dec付 = Math.Abs(dec付);
            dec应付 = Math.Abs(dec应付);
            dec优惠 = Math.Abs(dec优惠);

            if (this.dgv_票.Columns[iColumnIndex].Name == DecryptString(3012))
            {
                // Paid plus discount may not exceed the payable amount, and a payable amount of 0
                // allows no payment at all.
                if (dec付 + dec优惠 > dec应付 || dec应付 == 0)
                {
                    this.dgv_票.CurrentCell.Value = 0;
                    return false;
                }
            }

            if (this.dgv_票.Columns[iColumnIndex].Name == DecryptString(1382))
            {
                if (dec优惠 > dec应付 || dec应付 == 0)
                {
                    this.dgv_票.CurrentCell.Value = 0;
                    return false;
                }

                // When a valid discount pushes the total over the payable amount, the paid cell is
                // lowered to the rest. Payable 100, paid 100 and discount 30 set paid to 70, or to
                // -70 on a negative row.
                if (dec应付 < dec付 + dec优惠)
                {
                    MessageBox.Show(DecryptString(2534));

                    dec付 = dec应付 - dec优惠;

                    this.dgv_票.CurrentRow.Cells[DecryptString(3012)].Value
                        = (bl负 ? (-dec付) : dec付);
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// The method returns false, so the key still reaches the control. On Enter in the grid's
        /// last row it also moves focus to cb_付款方式.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == Keys.Return)
            {
                if (this.dgv_票.CurrentCell == null)
                {
                    return false;
                }
                if( this.dgv_票.CurrentCell.RowIndex
                    == this.dgv_票.Rows.Count-1)
                {
                    this.cb_付款方式.Select();
                }
            }
            return false;
        }
        #endregion

        void dgv_票_Enter(object sender, EventArgs e)
        {
            if (this.dgv_票.Rows.Count <= 0) return;

            // Entering the grid puts the cursor on the first row's paid column.
            this.dgv_票.CurrentCell =
               this.dgv_票.Rows[0].Cells[DecryptString(3012)];
        }

        #region 事件

        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            // The asset form opens only if the current operator has the right checked by
            // HaveRight.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight(
              DecryptString(2552),
              DecryptString(2560)))
            {
                MessageBox.Show(DecryptString(2572));
                return;
            }

            // The selected payment text is saved and put back after the dialog closes and the
            // combo box is refreshed.
            string str付款方式 = this.cb_付款方式.Text;

            Frm_ZiChan frmZiChan = new Frm_ZiChan();
            frmZiChan.ShowDialog();
            this.cb_付款方式.Refresh();
            this.cb_付款方式.Text = str付款方式;
        }

        /// <summary>
        /// 选择付款方式。如果界面中含“预付款”，则显示客户可用预付款额度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            int int_selectValue
              = Convert.ToInt32(cb_付款方式.SelectedValue);

            // Is_用预付款 decides from the selected value whether the prepayment label and box are
            // shown.
            if (Is_用预付款(int_selectValue))
            {
                this.lb_预付金额.Visible = this.txt_预付金额.Visible = true;

                // With no customer set, the prepayment box is shown but its text is not filled.
                if (this._oCustomer == null)
                {
                    return;
                }

                this.txt_预付金额.Text
                   = this._oCustomer.预收款.ToString(DecryptString(748));
            }
            else
            {
                this.lb_预付金额.Visible = this.txt_预付金额.Visible = false;
                // The box is cleared when it is hidden, so no old prepayment figure stays in it.
                this.txt_预付金额.Text = "";
            }
        }

        #endregion
    }
}
