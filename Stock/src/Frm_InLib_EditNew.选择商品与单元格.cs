/*
 * Handles the goods grid `dgv_Main` on the stock-in edit form. Two checks walk the grid rows and
 * build readable error text, one for new goods whose names already exist and one for existing
 * goods under serial-number management; an empty string means the check passed. The goods-type
 * picker, reached by button or by Enter on the 品牌 column, writes the chosen type into the current
 * row. Grid events keep 金额 equal to 数量 × 单价, recover from bad cell input and record in
 * `_iCurrentEditRowIndex` whether the cell being left was on the new-row placeholder.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using Frame;

namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 返回错误说明，商品名称被修改并且已存在于系统中
        /// </summary>
        /// <returns></returns>
        string Check_已存在商品()
        {
            Parameters.db_Soldalix_InNew db_InNew = new Parameters.db_Soldalix_InNew();
            // When `_oPiaoIn` is null an empty string is passed; otherwise its `_Number状态` is
            // passed as text.
            DataSet ds = db_InNew.Read已存在名称(dgv_Main, _oPiaoIn == null ? "" : _oPiaoIn._Number状态.ToString());
            int iRowCount = 0;
            string sMessage = null;
            if (ds != null)
            {
                // Takes the first cell of the first table as the count of existing names; the
                // unboxing cast needs that cell to hold an int.
                iRowCount = (int)ds.Tables[0].Rows[0][0];
            }
            else
            {
                iRowCount = 0;
            }

            // With a zero count `sMessage` is still null, so the method returns "" and skips the
            // per-row scan. With a positive count the result always starts with the header, even
            // if no row below adds a detail line.
            if (iRowCount > 0)
            {
                sMessage = iRowCount + " 项商品名称已存在,详细列表如下: ";
            }
            else
            {
                if (sMessage == null)
                {
                    return "";
                }
            }
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr == null) continue;
                if (dr.Cells[nameof(enumInLib.ID)].Value == null || dr.Cells[nameof(enumInLib.商品名称)].Value == null) continue;
                if (dr.Cells[nameof(enumInLib.IsNew)].Value == null) continue;

                int iNewType = (int)dr.Cells[nameof(enumInLib.IsNew)].Value;
                // Only rows flagged as new goods (`IsNew` == 1) are looked up by name; all other
                // rows are skipped.
                if (iNewType != 1)
                {
                    continue;
                }

                string sGoodsName = dr.Cells[nameof(enumInLib.商品名称)].Value.ToString();
                string sRemark = dr.Cells[nameof(enumInLib.ID)].Value.ToString();

                // An empty name is reported and not searched, so the lookup never runs with a
                // blank name.
                if (sGoodsName == "")
                {
                    sMessage += "\r\n第" + sRemark + "行商品类型名称未填写";
                    continue;
                }
                string[] item = new string[6];
                item[0] = sGoodsName;
                item[1] = "新商品";//类型：新商品/旧商品
                item[2] = sRemark;//每条信息的备注
                item[3] = "";
                item[4] = "";
                item[5] = "";
                // The six-slot array is the search request: name, the "新商品" type, the row ID as
                // remark, and three empty fields.
                DataSet ds_商品 = ((DataSet)db_InNew.Dspcz.Dsp_FindGoodsARR(item));

                // Any row in the first returned table means the name is taken and this row gets a
                // detail line.
                if ((ds_商品.Tables.Count <= 0) || (ds_商品.Tables[0].Rows.Count <= 0))
                {
                    continue;
                }
                sMessage += "\r\n第" + sRemark + "行商品：" + sGoodsName + " 已存在";
            }
            return sMessage;
        }

        /// <summary>
        /// 检查已存在的商品，是否启用序列号管理
        /// </summary>
        /// <returns></returns>
        string Check_已存在的商品是否启用序列号管理()
        {
            string sMessage = "";
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr == null) continue;
                // Rows without a linked goods ID are new goods and have nothing to look up.
                if (dr.Cells[nameof(enumInLib.ID_Goods)].Value == null || dr.Cells[nameof(enumInLib.ID_Goods)].Value.ToString() == "") continue;

                string sGoods_ID = dr.Cells[nameof(enumInLib.ID_Goods)].Value.ToString();
                Parameters.o_Goods oGood = (Parameters.o_Goods)Dsp_stock_goods.dspXml.GetGoodsInfoByID(sGoods_ID);
                if (oGood == null) continue;
                // Only item[0] (name) and item[4] (spec) go into the message text.
                if (oGood.IsSequence == 1)
                {
                    string[] item = new string[6];
                    item[0] = Convert.ToString(dr.Cells[nameof(enumInLib.商品名称)].Value);
                    item[1] = "旧商品";//类型：新商品/旧商品
                    item[2] = oGood._ID.ToString();//每条信息的备注
                    item[3] = Convert.ToString(dr.Cells[nameof(enumInLib.品牌)].Value);
                    item[4] = Convert.ToString(dr.Cells[nameof(enumInLib.规格)].Value);
                    item[5] = "是";

                    // The first entry has no leading line break, so the result never starts with a
                    // blank line; an empty result means no row failed the check.
                    if (sMessage == "")
                    {
                        sMessage += "第" + dr.Cells[nameof(enumInLib.ID)].Value.ToString() + "行，" + "商品名：" + item[0] + ", 规格型号:" + item[4] + ",\r\n已启用序列号管理";
                    }
                    else
                    {
                        sMessage += "\r\n第" + dr.Cells[nameof(enumInLib.ID)].Value.ToString() + "行，" + "商品名：" + item[0] + ", 规格型号:" + item[4] + ",\r\n已启用序列号管理";
                    }
                }
            }
            return sMessage;
        }

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            SelectType();
        }

        void SelectType()
        {
            if (dgv_Main.CurrentRow == null)//没有行被选中
                return;
            // Commits any pending cell edit before the modal dialog takes focus.
            dgv_Main.EndEdit();
            Common.FrmD_SelectGoodsType frmD = new Common.FrmD_SelectGoodsType();
            frmD._CheckBoxes = false;

            if (frmD.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // The new-row placeholder cannot hold values, so a real row is added first. Example:
            // with 3 rows including the placeholder, Add gives 4 and index RowCount-2 = 2 is the
            // added row, just above the placeholder.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[nameof(enumInLib.商品名称)];
            }
            dgv_Main.CurrentRow.Cells["ID_Goods"].Value = frmD._oGoodsType.ID;
            dgv_Main.CurrentRow.Cells["品牌"].Value = frmD._oGoodsType.品牌;
            if (dgv_Main.CurrentRow.Cells[nameof(enumInLib.商品名称)].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[nameof(enumInLib.商品名称)];
            }
            // Marks the current cell dirty so the grid treats the programmatic values as a pending
            // edit.
            dgv_Main.NotifyCurrentCellDirty(true);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                    // Returning true consumes the arrow key, so the grid's own handling does not
                    // also move the caret or cell.
                    if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                    {
                        dgv_Main.Set_MoveCell(-1, false, true);
                        return true;
                    }
                    break;
                case Keys.Right:
                    if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                    {
                        dgv_Main.Set_MoveCell(1, false, true);
                        return true;
                    }
                    break;
                case Keys.Return:
                    if (txt_供应商IME.Focused)
                    {
                        btn_供应商.Focus();
                        return true;
                    }
                    // With no current cell, returning false leaves Enter to default handling.
                    if (dgv_Main.CurrentCell == null) return false;
                    if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                    {
                        //调用商品类型选择窗口
                        if (dgv_Main.CurrentCell.OwningColumn.Name == "品牌")
                            SelectType();
                        else
                            dgv_Main.Set_MoveCell(1, true, true);
                    }
                    // Enter is consumed here even when the grid is neither editing nor focused.
                    return true;
                case Keys.F5:
                    btn_选择已有商品.Focus();
                    return true;
                case Keys.Escape:
                    // While a cell is in edit mode, Escape is consumed before it reaches the grid.
                    if (dgv_Main.IsCurrentCellInEditMode)
                        return true;
                    break;
            }
            return false;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Columns[e.ColumnIndex].Name != nameof(enumInLib.数量) && dgv_Main.Columns[e.ColumnIndex].Name != nameof(enumInLib.单价))
                return;
            // `Convert.ToDecimal` turns a null cell into 0, so an empty quantity or price yields
            // an amount of 0.
            decimal dl数量 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells[nameof(enumInLib.数量)].Value);
            if (dl数量 < 0)
            {
                // A negative quantity is replaced by its absolute value and read back. For
                // example, -5 becomes 5.
                dgv_Main.Rows[e.RowIndex].Cells[nameof(enumInLib.数量)].Value = Math.Abs(dl数量);
                dl数量 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells[nameof(enumInLib.数量)].Value);
            }
            decimal dl单价 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells[nameof(enumInLib.单价)].Value);
            if (dgv_Main.CurrentRow.IsNewRow)
                return;
            // `Math.Round` uses banker's rounding at two places. For example, 3 × 1.255 = 3.765
            // gives 3.76.
            dgv_Main.Rows[e.RowIndex].Cells[nameof(enumInLib.金额)].Value = Math.Round(dl数量 * dl单价, 2);
        }

        void set_刷新合计()
        {
            // `ToDecimalZero` turns the column sums into decimals. The custom format adds group
            // separators and always shows two decimals, so 12345.6 shows as 12,345.60 under a
            // comma-grouping culture.
            txt_金额.Text = Str.Format.ToDecimalZero(dgv_Main.SumColumn(nameof(enumInLib.金额))).ToString("###,#####0.00");
            txt_数量.Text = Str.Format.ToDecimalZero(dgv_Main.SumColumn(nameof(enumInLib.数量))).ToString("###,#####0.00");
            // The variety count is one less than `GetRows_OnlyGood()`, so a value of 4 shows 3. At
            // 1 or below, all three totals are forced to "0".
            if (dgv_Main.GetRows_OnlyGood() > 1)
                txt_品种.Text = (dgv_Main.GetRows_OnlyGood() - 1).ToString();
            else
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "0";


        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MyBox.Box("请检查您的单元格输入是否正确");
            if (dgv_Main.EditingControl != null)
            {
                // Clears the rejected text first, then `CancelEdit` puts the cell back to its
                // value before the edit.
                dgv_Main.EditingControl.Text = "";
            }  
            dgv_Main.CancelEdit();
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // `_iCurrentEditRowIndex` keeps the placeholder's index only when the cell being left
            // is on the new row; leaving any committed row resets it to -1.
            if (!dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = -1;
                return;
            }
            _iCurrentEditRowIndex = e.RowIndex;
        }
    }
}
