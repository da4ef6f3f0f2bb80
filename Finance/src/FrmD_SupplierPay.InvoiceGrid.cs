/*
 * Splits one supplier payment across inbound tickets in a grid and checks it before saving.
 * Refresh_Dgv_Main loads the tickets named in _strPiaoIDs, with each payment defaulting to that
 * ticket's full outstanding amount. Each edited payment or deduction cell is checked against its
 * own row by IsRight_CurrentCellValue, and every value change recomputes the summary text boxes
 * through set_合计信息. CheckInput then reads those text boxes back and tests them against the total
 * amount, the deduction limit _JinE_最大优惠 and the latest ticket date. Enter-key handling moves the
 * user from the grid's last row to the payment method and from the remark box to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
    {
        private bool CheckInput()
        {
            // A failed check throws, and the catch turns it into a message and a false result;
            // text that does not parse as a decimal ends up there too.
            try
            {
                decimal jinE = Convert.ToDecimal(this.txt_金额.Text);
                decimal shiji = Convert.ToDecimal(this.txt_实际付款.Text);

                decimal yhje = Convert.ToDecimal(this.txt_优惠额.Text);

                decimal YingSF = Convert.ToDecimal(this.txt_欠款额.Text);
                // A deduction of either sign may not go past _JinE_最大优惠 in size.
                if (Math.Abs(yhje) > _JinE_最大优惠)
                    throw new Exception("核销的总金额已经超将本次付款!");
                if (this.txt_优惠额.Text.Trim() == "" && this.txt_实际付款.Text.Trim() == "")
                    throw new Exception("实际付款的金额不能为零!");
                // The amount's sign sets the allowed range for payment plus deduction: [0, jinE]
                // when positive, [jinE, 0] when negative. Example: jinE = 100, shiji = 80, yhje =
                // 10 gives 90, which is inside the range. A zero amount skips both range checks.
                if (jinE > 0)
                {
                    if ((shiji + yhje) < 0)
                        throw new Exception("实际付款的金额不能超过申请付款金额!");
                    if ((shiji + yhje) > jinE)
                        throw new Exception("实际付款的金额不能超过申请付款金额!");
                }
                else if (jinE < 0)
                {
                    if ((shiji + yhje) > 0)
                        throw new Exception("实际付款的金额不能超过申请付款金额!");
                    if ((shiji + yhje) < jinE)
                        throw new Exception("实际付款的金额不能超过申请付款金额!");
                }

                // Amount, payment, deduction and remaining debt must balance exactly. Continuing
                // the example, 100 = 80 + 10 + 10 requires a remaining debt of 10. set_合计信息
                // derives the debt this way, so this fails only if the text boxes no longer match.
                if (jinE != shiji + yhje + YingSF)
                    throw new Exception("实际付款应小于或等于剩余的欠款!");

                DateTime DealDate = DateTime.MinValue;
                Parameters.db_YingSF_rec db_YingSF_rec = new Parameters.db_YingSF_rec();
                // Gets the latest ticket date for the selected IDs. The ID list is wrapped in
                // parentheses and passed together with the type "应付".
                DealDate = db_YingSF_rec.SelectMaxPiaoDate("(" + this._strPiaoIDs + ")", "应付");

                DateTime dt_Riqi = dtp_日期.Value;
                // Only the calendar dates are compared, so a payment on the same day as the latest
                // ticket passes.
                if (dt_Riqi.Date < DealDate.Date)
                    throw new Exception("付款日期不能小于订单审核日期!");

                return true;
            }
            catch (Exception er)
            {
                ShowMessage(er.Message);
                return false;
            }
        }

        /// <summary>
        /// 备注KeyDown事件
        /// Return 保存
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter saves only when at least one ticket row is loaded.
                if (this.dgv_Main.RowCount >= 1)
                {
                    this.btn_Ok.PerformClick();
                }
            }
        }

        /// <summary>
        /// 刷新票信息DataGridView
        /// </summary>
        private void Refresh_Dgv_Main()
        {
            this.dgv_Main.Rows.Clear();
            Parameters.db_Piao_In tra = new Parameters.db_Piao_In();
            DataSet ds_db_Piao_In = tra.SelectByCond("入库票ID in(" + _strPiaoIDs + ")");
            if (ds_db_Piao_In == null || ds_db_Piao_In.Tables == null || ds_db_Piao_In.Tables[0].Rows.Count <= 0) return;
            int index = 0;
            // After the table is bound, grid rows are filled by position. This relies on grid row
            // i showing table row i.
            this.dgv_Main.DataSource = ds_db_Piao_In.Tables[0];
            foreach (DataRow dr in ds_db_Piao_In.Tables[0].Rows)
            {
                this.dgv_Main["票号", index].Value = dr["票号"].ToString();
                this.dgv_Main["欠款额", index].Value = dr["欠款额"].ToString();
                // The payment starts at the full outstanding amount and the deduction at zero, so
                // each ticket starts fully settled.
                this.dgv_Main["付款额", index].Value = dr["欠款额"].ToString();
                this.dgv_Main["优惠额", index].Value = 0;
                this.dgv_Main["入库票ID", index].Value = dr["入库票ID"].ToString();
                index++;
            }
        }

        #region 确定显示实付结余

        /// <summary>
        /// 单元格值改变时刷新合计信息
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.set_合计信息();
        }

        /// <summary>
        /// 设置合计信息
        /// </summary>
        private void set_合计信息()
        {
            // The text boxes are rewritten from the grid totals. The remaining debt is then
            // derived from them, e.g. amount 500, payments 450 and deductions 30 leave 20.
            this.txt_实际付款.Text = CommFun.GetSumFrom_Dgv(this.dgv_Main, "付款额").ToString("");
            this.txt_优惠额.Text = CommFun.GetSumFrom_Dgv(this.dgv_Main, "优惠额").ToString("");
            this.txt_欠款额.Text = (Convert.ToDecimal(this.txt_金额.Text) - Convert.ToDecimal(this.txt_实际付款.Text) - Convert.ToDecimal(this.txt_优惠额.Text)).ToString("");
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The true/false result is not used here, because the method already corrects the
            // cells itself.
            IsRight_CurrentCellValue(e.ColumnIndex);
        }

        /// <summary>
        /// 确认目前单元格内容，付款额与优惠额之和不能超过票欠款额
        /// </summary>
        /// <param name="iColumnIndex"></param>
        private bool IsRight_CurrentCellValue(int iColumnIndex)
        {
            decimal _yzf = 0;
            decimal _sf = 0;
            decimal _sssf = 0;
            bool isNegative = false;

            if (dgv_Main.Columns[iColumnIndex].Name != "付款额" && dgv_Main.Columns[iColumnIndex].Name != "优惠额")
                return true;

            // A blanked cell becomes 0 before the row is read.
            if (dgv_Main.CurrentCell.Value == null)
                dgv_Main.CurrentCell.Value = 0;

            _yzf = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["欠款额"].Value.ToString());
            _sssf = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["付款额"].Value.ToString());
            _sf = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["优惠额"].Value.ToString());

            // The entered value must have the same sign as the ticket's outstanding amount, or the
            // edited cell is reset to 0. If the outstanding amount is zero, no sign test runs, but
            // the check below then rejects any entry.
            if (_yzf < 0)
            {
                isNegative = true;
                if (dgv_Main.Columns[iColumnIndex].Name == "付款额" && _sssf > 0)
                {
                    ShowMessage("实扣调整加实支總额不能大于票剩余金额！");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
                if (dgv_Main.Columns[iColumnIndex].Name == "优惠额" && _sf > 0)
                {
                    ShowMessage("实扣调整加实支總额不能大于票剩余金额！");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }
            else if (_yzf > 0)
            {
                if (dgv_Main.Columns[iColumnIndex].Name == "付款额" && _sssf < 0)
                {
                    ShowMessage("实扣调整加实支總额不能大于票剩余金额！");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
                if (dgv_Main.Columns[iColumnIndex].Name == "优惠额" && _sf < 0)
                {
                    ShowMessage("实扣调整加实支總额不能大于票剩余金额！");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }

            // From here on, only the sizes of the values are compared. isNegative puts the sign
            // back onto any corrected value.
            _sssf = Math.Abs(_sssf);
            _sf = Math.Abs(_sf);
            _yzf = Math.Abs(_yzf);

            if (dgv_Main.Columns[iColumnIndex].Name == "付款额")
            {
                if (_sssf > _yzf || _yzf == 0)
                {
                    ShowMessage("实扣调整加实支總额不能大于票剩余金额！");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }

                // If the new payment fits but payment plus deduction exceeds the debt, the
                // deduction is cut back to the remainder. Example: debt 100, deduction 30, payment
                // 90 gives 120 > 100, so the deduction becomes 10 (or -10 for a debt of -100).
                if (_yzf < (_sf + _sssf))
                {
                    ShowMessage("实扣调整加实支總额不能大于票剩余金额！");
                    _sf = _yzf - _sssf;
                    dgv_Main.CurrentRow.Cells["优惠额"].Value = isNegative ? -_sf : _sf;
                    return false;
                }
            }

            if (dgv_Main.Columns[iColumnIndex].Name == "优惠额")
            {
                if (_sf > _yzf || _yzf == 0)
                {
                    ShowMessage("实扣调整加实支總额不能大于票剩余金额！");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }

                // This mirrors the payment case: the payment is cut back so that the two values
                // together equal the debt.
                if (_yzf < (_sf + _sssf))
                {
                    ShowMessage("实扣调整加实支總额不能大于票剩余金额！");
                    _sssf = _yzf - _sf;
                    dgv_Main.CurrentRow.Cells["付款额"].Value = isNegative ? -_sssf : _sssf;
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// 在该窗体回车和其它键时重写ProcessCmdKey
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // This runs before the grid handles the key. Enter on the last grid row sends focus to
            // the payment method box.
            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return false;
                }
                if (dgv_Main.CurrentCell.RowIndex == dgv_Main.RowCount - 1)
                {
                    this.cb_付款方式.Focus();
                    return false;
                }
            }
            // Every path returns false without calling the base method, so the key is never
            // reported as handled here.
            return false;
        }

        /// <summary>
        /// 明细进入事件，为了让焦点在实付出现
        /// </summary>
        private void dgv_Main_Enter(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount <= 0)
                return;
            // Focus lands on the first row's payment cell, which is the value the user usually
            // edits.
            dgv_Main.CurrentCell = dgv_Main.Rows[0].Cells["付款额"];
        }
    }
}
