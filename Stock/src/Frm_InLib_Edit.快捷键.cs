/*
 * Handles keys for the form's goods grid. Function keys click the new, recall and amount-based
 * price commands, arrow and Enter keys move between cells, and Enter on one column opens a goods
 * picker. SelectGoods sets up the picker from the document type and supplier, adds the chosen item
 * as a row, then restarts editing and refreshes totals. Unhandled keys return false so normal
 * processing still sees them.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using Parameters;
    using System;
    using System.Windows.Forms;

    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        private void SelectGoods(string strCode)
        {
            FrmD_SelectGoodsX _SelectGoodsX;
            int int_仓库ID;
            o_Goods _goods;
            o_NowLib lib;
            // With no current row there is nowhere to put a picked item or to move focus, so the
            // picker is never opened.
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Commits any pending cell text before the picker is handed the grid.
            this.dgv_Main.EndEdit();
            _SelectGoodsX = new FrmD_SelectGoodsX();
            _SelectGoodsX.set_批量添加(ref this.dgv_Main, _PiaoType);
            _SelectGoodsX._IniCode = strCode;
            // The discount defaults to zero and is replaced by the supplier's discount only when a
            // supplier is set.
            _SelectGoodsX.dec_折扣 = new decimal(0);
            if (_oSupplier != null)
            {
                _SelectGoodsX.dec_折扣 = _oSupplier.dec_采购与返利折扣;
            }
            if (_PiaoType == "调入单" || _PiaoType == "采购入库单")
            {
                _SelectGoodsX._enumSelectType = enum_选择商品类型._采购入库;
            }
            // This check and the one above cannot both match, and any other document type leaves
            // the picker's select type unchanged.
            if (_PiaoType == "调出单" || _PiaoType == "采购退货单")
            {
                int_仓库ID = Convert.ToInt32(this.cb_仓库.SelectedValue);
                _SelectGoodsX._enumSelectType = enum_选择商品类型._销售出库;
                _SelectGoodsX.int_仓库 = int_仓库ID;
            }
            if (_SelectGoodsX.ShowDialog() == DialogResult.OK)
            {
                _goods = _SelectGoodsX._oGoods;
                // Disabled goods (flag 1) are refused for these two types, returning before the
                // row is added, editing resumes or totals refresh.
                if ((_PiaoType == "采购退货单" || _PiaoType == "采购入库单") && _goods.int_停用 == 1)
                {
                    MessageBoxEx.Show("不能新增商品：" + _PiaoType);
                    return;
                }
                lib = _SelectGoodsX._oNowLib;
                this.Add_一行商品(_goods, lib);
                if (this.dgv_Main.CurrentRow.Cells["列名A"].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["列名A"];
                }
            }
            else if (this.dgv_Main.CurrentRow.Cells["列名B"].Visible)
            {
                this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["列名B"];
            }
            // Both the OK and cancel paths end here, restarting the cell edit and recomputing
            // totals.
            this.dgv_Main.BeginEdit(true);
            this.set_刷新合计();
        }

        /// <summary>
        /// Returning true consumes the key, so the grid never receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                this.btn_新单.PerformClick();
                return true;
            }
            if (keyData == Keys.F9)
            {
                this.btn_调单.PerformClick();
                return true;
            }
            if (keyData == Keys.F10)
            {
                this.ToolStripMenuItem_按金额计算单价.PerformClick();
                return true;
            }
            if ((keyData == Keys.Left) && (this.dgv_Main.IsCurrentCellInEditMode || this.dgv_Main.Focused))
            {
                this.set_移动单元格(this.dgv_Main, -1, false);
                return true;
            }
            if ((keyData == Keys.Right) && (this.dgv_Main.IsCurrentCellInEditMode || this.dgv_Main.Focused))
            {
                this.set_移动单元格(this.dgv_Main, 1, false);
                return true;
            }
            // Escape while editing is consumed, so the grid does not get it.
            if (this.dgv_Main.IsCurrentCellInEditMode && (keyData == Keys.Escape))
            {
                return true;
            }
            if (keyData != Keys.Return)
            {
                return false;
            }
            if (this.dgv_Main.CurrentCell == null)
            {
                return false;
            }
            if (!this.dgv_Main.IsCurrentCellInEditMode && !this.dgv_Main.Focused)
            {
                return false;
            }
            // Enter on this column stores the selection mode globally and passes the trimmed typed
            // text to the picker as its starting code.
            if (this.dgv_Main.CurrentCell.OwningColumn.Name == "列名C")
            {
                Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.左键选择.ToString();
                this.SelectGoods(this.dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                return true;
            }
            this.set_移动单元格(this.dgv_Main, 1, true);
            return true;
        }
    }
}
