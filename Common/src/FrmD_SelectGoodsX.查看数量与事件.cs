/*
 * Adds extra behaviour to the goods-selection dialog. It looks up stock totals for the selected
 * goods row and colours stock-lot rows by expiry date. It also routes the Enter key either to a
 * fresh query or to confirming the selection, and applies a query mode chosen in a settings
 * dialog. The Enter path depends on _KeyEnter_Num and _queryStyle, which are shared with the rest
 * of the class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Collections.Generic;

using System.Linq;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Subscriptions are combined into and removed from the _对赠品标记为红色字体 delegate field, so
        /// whoever raises the event invokes that field.
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add { _对赠品标记为红色字体 = (BoiledEventHandler)Delegate.Combine(_对赠品标记为红色字体, value); }
            remove { _对赠品标记为红色字体 = (BoiledEventHandler)Delegate.Remove(_对赠品标记为红色字体, value); }
        }
        #region 查看数量

        void MenuItem_查看数量_Click(object sender, System.EventArgs e)
        {
            if (dgv_Goods.RowCount < 1) return;
            if (dgv_Goods.SelectedRows.Count < 1) return;
            // Only the first selected row is read, and its goods ID cell must convert to an int.
            int int_商品ID = Convert.ToInt32(dgv_Goods.SelectedRows[0].Cells[商品ID.Name].Value);
            // The total is for the dialog's warehouse when one is set, otherwise for all of them.
            string sql = "select sum(数量) from NowLib where 商品ID=@p0";
            object[] values = { int_商品ID };
            if (_oLib != null)
            {
                sql += " and 仓库ID=@p1";
                // The values array replaces the one above so that its order matches the @p0 and
                // @p1 placeholders.
                values = new object[] { int_商品ID, _oLib.仓库ID };
            }
            System.Data.DataSet ds = Parameters.ParamSql.GetDataSet(sql, values);
            decimal qty = 0;
            // SUM over no matching rows returns DBNull, so goods with no stock show 0.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
            {
                qty = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
            }
            // The format drops trailing zeros, so 12.50 shows as 12.5, with up to eight decimal
            // places.
            MessageBox.Show("库存数量：" + qty.ToString("0.########"), "查看数量");
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _Refresh_商品树();
        }
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // The list is re-queried on every key press in the code box, not only on Enter.
            Refresh_商品资料列表();
        }
        private void btn_设置_Click(object sender, EventArgs e)
        {
            FrmD_设置查询方式 frm = new FrmD_设置查询方式();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                rb_按编码.Checked = true;
                rb_按编码.Text = frm._str_查询模式 + "查询";
                _queryStyle = frm._queryStyle;
                Refresh_商品资料列表();
            }
        }
        private void Click_KeyEnter(KeyEnterNumber Number)
        {
            // In query style 1, the first Enter refreshes the list and sets the next Enter to
            // select goods. Otherwise Enter batch-adds goods when that box is checked, or clicks
            // OK.
            if (Number == KeyEnterNumber.Refresh && _queryStyle == 1)  //回车查询
            {
                Refresh_商品资料列表();
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
                return;
            }
            if (chk_批量添加商品.Checked)
                Begin_批量添加商品();
            else
                btn_Ok.PerformClick();
        }
        private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!Frame.global_Set.Is_启用有效期) return;
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgv_NowLib.Rows[e.RowIndex];
            if (row == null) return;
            // A lot without an expiry date (empty or DateTime.MinValue) stays uncoloured.
            DateTime dt_有效期限;
            if (!DateTime.TryParse(Convert.ToString(row.Cells[有效期.Name].Value), out dt_有效期限)) return;
            if (dt_有效期限 == DateTime.MinValue) return;
            // Lots dated before today turn red. With i商品近效期天数 at 30, a lot expiring 10 days from
            // today falls inside the inclusive window and turns orange.
            if (dt_有效期限 < DateTime.Now.Date)
            {
                row.DefaultCellStyle.BackColor = Color.Red;
                // Setting the selection colour too keeps the warning visible when the row is
                // selected.
                row.DefaultCellStyle.SelectionBackColor = Color.Red;
            }
            else if (dt_有效期限 >= DateTime.Now.Date && dt_有效期限 <= DateTime.Now.Date.AddDays(Frame.global_Set.i商品近效期天数))
            {
                row.DefaultCellStyle.BackColor = Color.FromArgb(255, 128, 0);
                row.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 128, 0);
            }
        }
        private void dgv_Goods_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling forces a full repaint of the grid.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) dgv_Goods.Refresh();
        }
    }
}
