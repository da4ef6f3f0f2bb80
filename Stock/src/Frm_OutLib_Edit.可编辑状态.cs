/*
 * Switches the sales-order edit form between an editable and a read-only state, and reprices grid
 * rows. The two set_ methods flip the same group of buttons, menu items and grid settings in
 * opposite directions; the read-only path also empties the recycle list and refreshes the
 * recycle-bin caption. set_卖价 writes one menu item's tagged price into the current row, while the
 * bulk handler asks a dialog for a price type and rewrites price, amount and discounted amount on
 * every eligible row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame.Controls;
using Frame.Frm;
using Frame.MyControls;
using Parameters;
using Stock.SClass;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        private void set_销售单可编辑()
        {
            btn_删除单据.Enabled = true;
            btn_顾客.Enabled = true;
            cb_备注.Enabled = true;
            txt_顾客IME.Enabled = true;
            cb_业务员.Enabled = true;
            btn_销售收款.Enabled = true;
            // The chained assignment sets all four targets to true, so the 序列号 column is shown
            // only while the order is editable.
            dtp_日期.Enabled = cb_业务员.Enabled = dgv_Main.Columns["序列号"].Visible = btn_从Excel导入.Enabled = true;
            dgv_Main.AllowUserToDeleteRows = true;
            btn_回收站.Enabled = true;
            dgvToolButton_表格设置.Enabled = true;

            btn_小资料.Enabled = true;
            btn_选择商品.Enabled = btn_顾客.Enabled = btn_商品菜单.Enabled = true;
            // The gift menu items follow the gift-sales permission flag instead of being enabled
            // unconditionally.
            ToolStripMenuItem_赠品.Enabled = _IsHave_赠品销售权;
            ToolStripMenuItem_非赠品.Enabled = _IsHave_赠品销售权;
            btn_用序列号选商品.Enabled = true;
            dgv_Main.ReadOnly = false;
            // Columns painted light grey (224,224,224) are locked again after the grid is opened,
            // so they stay read-only in edit mode.
            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {
                    dgv_Main.Columns[i].ReadOnly = true;
                }
            }
        }

        private void set_销售单不可编辑()
        {
            btn_删除单据.Enabled = false;
            btn_顾客.Enabled = false;
            cb_备注.Enabled = false;
            txt_顾客IME.Enabled = false;
            cb_业务员.Enabled = false;
            btn_销售收款.Enabled = false;
            dtp_日期.Enabled = cb_业务员.Enabled = dgv_Main.Columns["序列号"].Visible = btn_从Excel导入.Enabled = false;
            dgv_Main.AllowUserToDeleteRows = false;
            this.btn_回收站.Enabled = false;

            btn_小资料.Enabled = false;
            btn_选择商品.Enabled = btn_顾客.Enabled = btn_商品菜单.Enabled = false;
            ToolStripMenuItem_赠品.Enabled = false;
            ToolStripMenuItem_非赠品.Enabled = false;
            btn_用序列号选商品.Enabled = false;
            dgvToolButton_表格设置.Enabled = false;
            // The recycle list is emptied before the caption is built, so the button always reads
            // "回收站(0)" afterwards.
            _lst_回收项.Clear();
            this.dgv_Main.ReadOnly = true;
            nf.SetDB(btn_回收站, "回收站(" + this._lst_回收项.Count + ")");
        }

        #region 按统一单价 销售
        /// <summary>
        /// The price comes from the Tag of the menu item that raised the event. 折扣 is subtracted as
        /// an amount, not a rate: quantity 3, price 10.5 and discount 2 give 金额 31.50 and 折后金额
        /// 29.50.
        /// </summary>
        private void set_卖价(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["库存总数"].Value) < 1) return;
            decimal dec成本价 = GlobalStaticObj.i_Sg.mn_GetDecimalByObj((sender as ToolStripMenuItem).Tag);
            decimal qty = GlobalStaticObj.i_Sg.mn_GetDecimalByObj(dgv_Main.CurrentRow.Cells["数量"].Value);
            decimal decPer = GlobalStaticObj.i_Sg.mn_GetDecimalByObj(dgv_Main.CurrentRow.Cells["折扣"].Value);

            dgv_Main.CurrentRow.Cells["卖价"].Value = dec成本价;
            dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(qty * dec成本价, 2);
            dgv_Main.CurrentRow.Cells["折后金额"].Value = Math.Round(qty * dec成本价 - decPer, 2);
        }

        private void btn_按统一单价类型销售_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0) return;
            // Only the current row's stock is checked; a current row with stock below 1 stops the
            // whole bulk repricing.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["库存总数"].Value) < 1) return;
            FrmD_SetType fd = new FrmD_SetType();
            FrmD_SetType.Type_销售价格 type = FrmD_SetType.Type_销售价格.会员价;
            // The default 会员价 is replaced by the dialog's choice; cancelling returns without
            // touching any row.
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                type = fd._type_销售价格;
            }
            else
            {
                return;
            }
            int rowIndex = 0;
            while (rowIndex < dgv_Main.Rows.Count)
            {
                DataGridViewRow row = dgv_Main.Rows[rowIndex];
                // The index is advanced before the skip checks, so each continue still moves on to
                // the next row.
                rowIndex++;
                if (row.IsNewRow || row == null)
                {
                    continue;
                }
                // Gift rows keep their existing price.
                if (Convert.ToInt32(row.Cells["是否赠品"].Value) == 1)
                {
                    continue;
                }
                int goodsId = Convert.ToInt32(row.Cells["商品ID"].Value);
                if (goodsId < 1)
                {
                    continue;
                }
                Parameters.o_Goods goods = (Parameters.o_Goods)GlobalStaticObj.i_Sg.ml_GetGoodsById(goodsId.ToString());
                if (goods == null) continue;
                // A promotional price applies only to goods flagged with 是否促销 equal to 1; other
                // rows keep their current price.
                if (type == Common.FrmD_SetType.Type_销售价格.促销价 && goods.i_是否促销 != 1)
                {
                    continue;
                }
                decimal price = fd.mn_GetPrice(type, goods);
                decimal qty = GlobalStaticObj.i_Sg.mn_GetDecimalByObj(row.Cells["数量"].Value);
                decimal decPer = GlobalStaticObj.i_Sg.mn_GetDecimalByObj(row.Cells["折扣"].Value);

                // The stored price is rounded to 4 places, but the amounts use the unrounded
                // price: price 1.23456 and quantity 2 give 卖价 1.2346 and 金额 2.47.
                row.Cells["卖价"].Value = Math.Round(price, 4);
                row.Cells["金额"].Value = Math.Round(qty * price, 2);
                row.Cells["折后金额"].Value = Math.Round(qty * price - decPer, 2);
            }
        }
        #endregion
    }
}
