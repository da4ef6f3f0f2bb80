/*
 * Handlers for editing the outbound stock grid dgv_Main: they keep each row's quantity,
 * secondary-unit quantity, totals, profit and discount consistent, and check a typed price against
 * the row's cost and floor prices. CellValidating, which DataGridView raises before a value is
 * committed, looks only at the price column and can cancel the edit. The two-argument
 * dgv_Main_CellValidated recomputes the derived cells from the row's stored values. For the 出热敏
 * document type, quantities are forced negative. DataError clears and cancels a rejected edit, and
 * CellLeave records in _iCurrentEditRowIndex whether the row just left is the grid's new row.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using Frame;
    using Parameters;
    using RightManage;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Frm_OutLib_Edit类:窗体类
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        private void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            // Empty or null cells convert to 0, so a fresh row yields zero quantities, prices and
            // totals rather than an exception.
            decimal num = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Num].Value);
            decimal price = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Price].Value);
            decimal costPrice = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_PriceCost].Value);
            decimal numSub = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_NumMain].Value);
            Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Discount].Value);
            // For 出热敏 a positive quantity is flipped negative and written back, so the money, cost
            // and profit totals below also come out negative.
            if (this._strOutLibType == DataDictionaryStatic.Stock_Piao_出热敏)
            {
                if (num > 0M)
                {
                    num = -num;
                    this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Num].Value = num;
                }
            }
            if (this._strOutLibType == DataDictionaryStatic.Stock_Piao_出热敏)
            {
                if (numSub > 0M)
                {
                    numSub = -numSub;
                    this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_NumMain].Value = numSub;
                }
            }
            // Runs only when the Num column itself was edited and the row has a goods code; a
            // UnitRate of 0 is skipped to avoid dividing by zero.
            if ((Frame.global_Set.Is_启用副单位 == DataDictionaryStatic.Anwser_yes)
                && (this.dgv_Main.Columns[ColumnIndex].Name == DataDictionaryStatic.FieldName_Num)
                && (this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Code].Value != null)
                && (Convert.ToString(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Code].Value) != string.Empty))
            {
                Parameters.o_Goods goods = GetGoodsByCode(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Code].Value.ToString());
                if ((goods != null) && (goods.UnitRate != 0M))
                {
                    numSub = num / goods.UnitRate;
                    // The string round trip rounds to three decimals, e.g. Num 10 with UnitRate 3
                    // gives 3.333 in NumMain.
                    numSub = Convert.ToDecimal(numSub.ToString("0.000"));
                    this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_NumMain].Value = numSub;
                }
            }
            // Reverse conversion for an edited NumMain, which also needs Is_自动计算主单位数量, e.g.
            // NumMain 2 with UnitRate 12 gives Num 24.000.
            if ((Frame.global_Set.Is_启用副单位 == DataDictionaryStatic.Anwser_yes)
                && (this.dgv_Main.Columns[ColumnIndex].Name == DataDictionaryStatic.FieldName_NumMain)
                && (this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Code].Value != null)
                && (Convert.ToString(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Code].Value) != string.Empty)
                && Frame.global_Set.Is_自动计算主单位数量)
            {
                Parameters.o_Goods goodsMain = GetGoodsByCode(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Code].Value.ToString());
                if ((goodsMain != null) && (goodsMain.UnitRate != 0M))
                {
                    num = numSub * goodsMain.UnitRate;
                    num = Convert.ToDecimal(num.ToString("0.000"));
                    this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Num].Value = num;
                }
            }
            // This tests the grid's current row, not the row at RowIndex, and leaves the totals
            // untouched while the placeholder new row is current.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // Math.Round uses banker's rounding here, e.g. quantity 3 at price 4.555 gives 13.665,
            // stored as 13.66.
            this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_MoneyTotal].Value = Math.Round(num * price, 2);
            this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_CostTotal].Value = Math.Round(num * costPrice, 2);
            // Profit is rounded from the unrounded products, so it can differ by a cent from
            // MoneyTotal minus CostTotal.
            this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Profit].Value = Math.Round((num * price) - (num * costPrice), 2);
            if (this.dgv_Main.Columns[ColumnIndex].Name == DataDictionaryStatic.FieldName_Price)
            {
                decimal newPrice = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Price].Value);
                decimal standardPrice = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_PriceStandard].Value);
                // Discount is price over standard price, e.g. 8 against 10 gives 0.8; a zero
                // standard price yields 0 instead of a division error.
                decimal discount = (standardPrice == 0M) ? 0M : (newPrice / standardPrice);
                // A ratio above 9999 is reset to 1.
                if (discount > 9999M)
                {
                    discount = 1M;
                }
                this.dgv_Main.Rows[RowIndex].Cells[DataDictionaryStatic.FieldName_Discount].Value = discount;
            }
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Audited documents, empty grids, the new row and every column except Price are left
            // unchecked.
            if (this._state_PiaoOut.State == Enum_State.已审核)
            {
                return;
            }
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            if (this.dgv_Main.Columns[e.ColumnIndex].Name != DataDictionaryStatic.FieldName_Price)
            {
                return;
            }
            // A blank entry counts as price 0, so it passes the negative check and goes on to the
            // cost checks.
            decimal price = (Convert.ToString(e.FormattedValue).Trim() == string.Empty) ? 0M : Convert.ToDecimal(e.FormattedValue);
            decimal costPrice = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells[DataDictionaryStatic.FieldName_PriceCost].Value);
            decimal priceDown = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells[DataDictionaryStatic.FieldName_PriceDown].Value);
            decimal lowerPrice = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells[DataDictionaryStatic.FieldName_LowerPrice].Value);
            // Both flags count as set only when the cell holds exactly 1.
            bool isRestrictTrade = Convert.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells[DataDictionaryStatic.FieldName_Lowest_Price_Restrict_trade].Value) == 1;
            bool isPriceCost = Convert.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells[DataDictionaryStatic.FieldName_PriceIsCost].Value) == 1;
            if (this.dgv_Main.Rows[e.RowIndex].Cells[DataDictionaryStatic.FieldName_Price].ReadOnly)
            {
                return;
            }
            // Restrict-trade rows and read-only price cells return before any message, so they are
            // never cancelled here.
            if (isRestrictTrade)
            {
                return;
            }
            // With the sale-price right, a negative price shows a prompt and cancels the commit,
            // keeping the cell in edit mode.
            if (this._IsHave_修改销售价权 && (price < 0M))
            {
                MessageDialog.ShowPromptMessage(MessageDictionary.Goods_NumNegative_String);
                if (this.dgv_Main.EditingControl != null)
                {
                    // Unless the editing control's type name matches the constant, this returns
                    // before e.Cancel, so the negative value is not cancelled.
                    if (this.dgv_Main.EditingControl.GetType().Name != DataDictionaryStatic.FrmFileType_DataGridView)
                    {
                        return;
                    }
                    DataGridViewTextBoxEditingControl currentControl = this.dgv_Main.EditingControl as DataGridViewTextBoxEditingControl;
                    decimal standardPrice = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells[DataDictionaryStatic.FieldName_PriceStandard].Value);
                    // The editor text is reset to the standard price, or to zero when that is
                    // negative, then selected so it can be overtyped.
                    currentControl.Text = standardPrice.ToString(DataDictionaryStatic.Format_Price);
                    if (Convert.ToDecimal(currentControl.Text) < 0M)
                    {
                        currentControl.Text = DataDictionaryStatic.Zero_String;
                    }
                    currentControl.SelectAll();
                }
                e.Cancel = true;
                return;
            }
            if (this._strOutLibType == DataDictionaryStatic.Stock_Piao_出热敏)
            {
                return;
            }
            // This call passes the user's below-limit and below-cost rights; any message it
            // returns is only shown, and the edit stands.
            string text = CheckCostPriceNormal(costPrice, price, priceDown, lowerPrice, isRestrictTrade, string.Empty, isPriceCost, this._IsHave_低于普通限价销售权, this._IsHave_低于进价销售权);
            if (text != string.Empty)
            {
                MessageDialog.ShowPromptMessage(text);
                return;
            }
            // The same check without the rights turns any breach into a Yes/No warning, with No as
            // the default button; answering No cancels the commit.
            text = CheckCostPriceNormal(costPrice, price, priceDown, lowerPrice, isRestrictTrade, string.Empty, isPriceCost);
            if (text == string.Empty)
            {
                return;
            }
            if (MessageBox.Show(text, "警告", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Any conversion failure in the grid shows one fixed prompt, blanks the editor's text and
        /// abandons the edit, restoring the cell's previous value.
        /// </summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageDialog.ShowPromptMessage(MessageDictionary.基础档案必须选择);
            if (this.dgv_Main.EditingControl != null)
            {
                this.dgv_Main.EditingControl.Text = string.Empty;
            }
            this.dgv_Main.CancelEdit();
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the new row's index when leaving the new row and -1 otherwise.
            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                this._iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                this._iCurrentEditRowIndex = -1;
            }
        }
    }
}
