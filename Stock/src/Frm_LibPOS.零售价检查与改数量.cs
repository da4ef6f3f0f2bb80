/*
 * Checks the prices on the sale rows in dgv_Main before the sale goes through, and lets the user
 * change the current row's quantity through a dialog. The price check walks the rows in order,
 * stops at the first row that fails, shows a message and returns false. The quantity change reads
 * the current row, shows FrmD_ModifyInf, and then hands the entered value to ModifyAmount, which
 * rewrites the quantity and three derived cells. After that it may run a stock check. The button
 * handler runs the change and then refreshes the totals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {

        /// <summary>
        /// 检查商品列表零售价
        /// </summary>
        private bool check_商品列表零售价检查()
        {
            decimal dDecimal_零售价 = 0;
            decimal dDecimal_批发价 = 0;
            string stext = "";

            // bReturn stays true unless a row fails, and the loop breaks on that row, so each call
            // shows at most one message.
            bool bReturn = true;

            foreach (DataGridViewRow aRow in dgv_Main.Rows)
            {
                #region 空行直接跳过
                if (aRow.IsNewRow == true)
                {
                    continue;
                }
                #endregion

                // Rows whose sGoodsID converts to less than 1 are not checked; Convert.ToInt32
                // turns a null cell into 0, so such rows are skipped too.
                if (Convert.ToInt32(aRow.Cells["sGoodsID"].Value) < 1)
                {
                    continue;
                }

                #region 数据分析
                dDecimal_零售价 = aRow.Cells["零售价_75"].Value.ToString3().ToDecimal_3();
                dDecimal_批发价 = aRow.Cells["批发价"].Value.ToString3().ToDecimal_3();
                stext = aRow.Cells["商品名称"].Value.ToString3();
                // stext becomes the name followed by the name in brackets, so "Tea" gives
                // "Tea[Tea]". A blank name adds no brackets.
                stext = stext + (aRow.Cells["商品名称"].Value.ToString3().Trim() != "" ? "[" + aRow.Cells["商品名称"].Value.ToString3() + "]" : "");
                #endregion

                #region 检查是否存在售价为0
                // A zero retail price blocks checkout on every row whose background is not red.
                // With price-edit rights, the cursor moves to the row so it can be fixed.
                if (dDecimal_零售价 == 0 && aRow.DefaultCellStyle.BackColor != Color.Red)
                {
                    if (_IsHave_修改销售价权 == true)
                    {
                        dgv_Main.CurrentCell = aRow.Cells["商品名称"];
                        back_焦点返回编码输入框();
                        MessageBox.Show(stext + "零售价为0，请修改零售价");
                    }
                    else
                    {
                        MessageBox.Show(stext + "零售价为0，不允许销售");
                    }
                    bReturn = false;
                    break;
                }
                #endregion

                #region 检查是否存在零售价小于批发价
                // This check is skipped for rows with a nonzero 赠品 cell, and for every row when
                // _IsHave_低于进价销售权 is true. The zero-price check above still applies to those rows.
                if (Convert.ToInt32(aRow.Cells["赠品"].Value) != 0)
                {
                    continue;
                }
                if (_IsHave_低于进价销售权 == true)
                {
                    continue;
                }
                // Zero is excluded here because zero prices are handled by the zero-price check
                // above.
                if (dDecimal_零售价 < dDecimal_批发价 && dDecimal_零售价 != 0)
                {
                    dgv_Main.CurrentCell = aRow.Cells["商品名称"];
                    back_焦点返回编码输入框();
                    MessageBox.Show(stext + "零售价低于批发价，不允许销售");
                    bReturn = false;
                    break;
                }
                #endregion
            }

            return bReturn;
        }

        #region back_焦点返回编码输入框
        /// <summary>
        /// back_焦点返回编码输入框
        /// </summary>
        private void back_焦点返回编码输入框()
        {
            // Hides panel_GoodsList and returns focus to txt_商品编码 with its text selected, so the
            // next input replaces that text.
            this.panel_GoodsList.Visible = false;
            this.txt_商品编码.Focus();
            this.txt_商品编码.SelectAll();
        }
        #endregion


        /// <summary>
        /// 修改当前行数量
        /// </summary>
        private void ModifyCurrentRowAmount()
        {
            // At least one row and one selected row are required; CurrentRow and its cells are
            // then read without null checks.
            if (this.dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            #region 获取派生数据
            string stext商品名称 = this.dgv_Main.CurrentRow.Cells["商品名称"].Value.ToString();
            string stext规格 = this.dgv_Main.CurrentRow.Cells["规格"].Value.ToString();
            string stext额外规格 = this.dgv_Main.CurrentRow.Cells["额外规格"].Value.ToString();
            decimal dDecimal当前行数量 = this.dgv_Main.CurrentRow.Cells["数量"].Value.ToString().ToDecimal_3();
            // The "0.##" format drops trailing zeros, so 2.500 shows as "2.5" and 3 shows as "3".
            string stext当前行数量 = dDecimal当前行数量.ToString("0.##");
            #endregion

            FrmD_ModifyInf aFrmD_ModifyInf = new FrmD_ModifyInf();
            aFrmD_ModifyInf._strInfName = "数量:";
            aFrmD_ModifyInf._IsInputDecimal = true;
            aFrmD_ModifyInf._strInfValue = stext商品名称 + " / " + stext规格 + " / " + stext额外规格 + " / " + stext当前行数量;
            aFrmD_ModifyInf._strName = "修改当前行数量";
            aFrmD_ModifyInf._strTitle = "修改数量";
            aFrmD_ModifyInf._str_ModifyType = "数量";
            // The dialog starts with the current quantity as its text and returns the edited value
            // through the same field.
            aFrmD_ModifyInf._sReturnText = stext当前行数量;
            // An empty lb_状态 text passes 开单状态; any other text passes 修改状态.
            aFrmD_ModifyInf._状态 = lb_状态.Text == "" ? "开单状态" : "修改状态";
            // If the user cancels, the row is left unchanged.
            if (aFrmD_ModifyInf.ShowDialog() == DialogResult.Cancel)
            {
                return ;
            }
            decimal dModifyAmount = aFrmD_ModifyInf._sReturnText.ToDecimal_3();

            this.ModifyAmount(this.dgv_Main.CurrentRow.Index, dModifyAmount);

            #region 进行库存判断
            // When negative stock is not allowed, the check runs after the new quantity is already
            // written. A nonempty result is only shown as a message; the quantity is not reverted.
            if (Frame.global_Set.Allow产生负库存 == false)
            {
                string aDecimal = Check_指定行数量超过库存(this.dgv_Main.CurrentRow.Index);
                if (aDecimal != "")
                {
                    MessageBox.Show(aDecimal);
                }
            }
            #endregion
        }
        #region ModifyAmount
        /// <summary>
        /// ModifyAmount
        /// </summary>
        private bool ModifyAmount(int iRowIndex, decimal dModifyAmount)
        {
            // For example, quantity 3, 零售价_75 4.5 and 批发价 2.8 give 折扣 13.5, 单价 8.4 and 实售价 5.1.
            // 实售价 is the difference of the two unrounded products, rounded once. The method always
            // returns true.
            decimal dDecimal数量 = dModifyAmount;
            decimal dDecimal零售价_75 = this.dgv_Main.Rows[iRowIndex].Cells["零售价_75"].Value.ToString3().ToDecimal_3();
            decimal dDecimal批发价 = this.dgv_Main.Rows[iRowIndex].Cells["批发价"].Value.ToString3().ToDecimal_3();

            this.dgv_Main.Rows[iRowIndex].Cells["数量"].Value = dDecimal数量;
            this.dgv_Main.Rows[iRowIndex].Cells["折扣"].Value = (dDecimal数量 * dDecimal零售价_75).Round_Pol(2);
            this.dgv_Main.Rows[iRowIndex].Cells["单价"].Value = (dDecimal数量 * dDecimal批发价).Round_Pol(2);
            this.dgv_Main.Rows[iRowIndex].Cells["实售价"].Value = (dDecimal数量 * dDecimal零售价_75 - dDecimal数量 * dDecimal批发价).Round_Pol(2);
            return true;
        }
        #endregion

        #region 改数量_Click
        /// <summary>
        /// 改数量_Click
        /// </summary>
        private void btn_改数量_Click(object sender, EventArgs e)
        {
            // The totals are refreshed after the dialog closes, even when it was cancelled.
            this.ModifyCurrentRowAmount();
            set_刷新合计();
        }
        #endregion
    }
}
