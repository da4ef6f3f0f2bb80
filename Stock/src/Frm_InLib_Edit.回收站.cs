/*
 * Moves detail rows of the entry grid into a recycle bin, restores them, and runs context-menu
 * actions on the current row. Clicking a row's 自动编号 cell removes that row. If the row has a goods
 * ID, the row object is kept in lst_回收项, and if it has a 自动编号 value, that value is added to
 * deleted_帐. Totals and the goods-selection button position are then refreshed. btn_回收站 lists the
 * kept rows as menu items whose Tag holds the row, and choosing an item adds that row back to the
 * grid. Other handlers enter or pick serial numbers according to _WindowState and _PiaoType,
 * derive a unit price from a total amount, and keep a shared picture window following the current
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Common;
using Parameters;
using RightManage;
using Frame;
using MyMessageBox;
using DataQuery;
using System.Data.SqlTypes;


namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row or the row-header column report an index of -1, so they are
            // ignored here.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != "col_自动编号") return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow) return;

            // Pending edits are committed and focus is moved off the grid before the row's cells
            // are read and the row is removed.
            dgv_Main.EndEdit();
            this.btn_Close.Focus();

            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["col_int_商品ID"]) != "")
            {
                // The icon and caption switch to the full state only when the bin goes from empty
                // to holding its first row.
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.Image = Image.FromFile(@"Images\回收站_满.png");
                    btn_回收站.Text = "回收站（可恢复）";
                }
                // The row object itself is kept, with its cell values, so the same row can be
                // added back to the grid later.
                lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                Function.ShowFlyTip("已移入回收站", null, btn_回收站, Control.MousePosition.X - 120, Control.MousePosition.Y, 0d, 0d);
            }

            // This check is separate from the goods-ID check above, so one row can be both kept in
            // the bin and recorded in deleted_帐. A row with no 自动编号 value records nothing.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["col_自动编号"]) != "")
            {
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["col_自动编号"]));
            }

            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }


        #region 右键菜单
        void btn_回收站_Click(object sender, EventArgs e)
        {
            // Nothing happens while the bin is empty. Otherwise the menu is rebuilt on every click
            // so it matches the current list.
            if (lst_回收项.Count < 1) return;
            this.contextMenuStrip_回收站.Items.Clear();

            int nameIndex = dgv_Main.Columns["col_商品名称"].Index;
            int otherIndex = dgv_Main.Columns["col_mo_R德国ms-RvaNGX270QdOQLAQOUdayIC7GYgd2"].Index;

            foreach (DataGridViewRow item in lst_回收项)
            {
                ToolStripMenuItem subItem = new ToolStripMenuItem(item.Cells[nameIndex].Value.ToString() + " - " + item.Cells[otherIndex].Value.ToString());
                subItem.Click += new EventHandler(toolStripMenuItem_Click);
                subItem.Tag = item;
                contextMenuStrip_回收站.Items.Add(subItem);
            }
            // The menu is anchored at the button's right edge and opens upward and to the left.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
        void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag == null)
            {
                MessageBox.Show("没有找到要恢复的商品", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DataGridViewRow row = (DataGridViewRow)(item.Tag);
            Function.ShowFlyTip("已恢复", btn_回收站, dgv_Main, 0d, 0d, 0d, 0d);
            // The restored row is appended at the end of the grid, not at its former position.
            dgv_Main.Rows.Add(row);
            row.Cells["col_int_ID"].Value = "";
            set_刷新合计();

            lst_回收项.Remove(row);
            // Once the last kept row is restored, the icon and caption return to the empty state.
            if (lst_回收项.Count == 0)
            {
                btn_回收站.Image = Image.FromFile(@"Images\回收站_空.png");
                btn_回收站.Text = "回收站";
            }
        }
        void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;

            int goodsId = Function.GetIntFromObj(dgv_Main.CurrentRow.Cells["col_int_商品ID"].Value);
            decimal qty = Function.GetDecimalFromObj(dgv_Main.CurrentRow.Cells["col_int_数量"].Value);
            decimal price = Function.GetDecimalFromObj(dgv_Main.CurrentRow.Cells["col_decimal_单价"].Value);
            string serials = Convert.ToString(dgv_Main.CurrentRow.Cells["col_序列号"].Value);
            // Rows without a positive goods ID stop here, before the goods model is looked up.
            if (goodsId < 1) return;
            o_Goods o = (o_Goods)Lib_Common.GetModel(goodsId.ToString());
            if (o == null) { MessageDialog.ShowPromptMessage("没有找到商品(" + goodsId + ")，请选择商品"); return; }
            if (o.int_是否序列号 == 0) { MessageDialog.ShowPromptMessage("该商品未启用序列号管理"); return; }

            // In the 退货 window state, the existing serials are only shown. Nothing from the dialog
            // is written back.
            if (_WindowState == "退货")
            {
                FrmD_QuerySerial f = new FrmD_QuerySerial();
                f._str_序列号 = serials;
                f.ShowDialog();
                return;
            }

            // Inbound ticket types type in new serials. The cell is overwritten only when the
            // dialog returns OK.
            if (_PiaoType == "其它入库" || _PiaoType == "入仓单")
            {
                #region 录入序列号

                FrmD_InputSerial f = new FrmD_InputSerial();
                f._str_序列号s = serials;

                if (f.ShowDialog() != DialogResult.OK) return;
                dgv_Main.CurrentRow.Cells["col_序列号"].Value = f._str_序列号s;

                #endregion
            }

            // Outbound ticket types pick serials from stock in the selected warehouse, using goods
            // ID, price, quantity and the current serials. Any other _PiaoType value leaves the
            // cell unchanged.
            if (_PiaoType == "调拨" || _PiaoType == "出仓单")
            {
                #region 选择序列号

                FrmD_SelectSerial f = new FrmD_SelectSerial();
                f._int_商品ID = goodsId;
                f._deci_进价 = price;
                f._int_仓库ID = Function.GetIntFromObj(this.cb_仓库.SelectedValue);
                f._deci_商品数量 = qty;
                f._str_序列号s = serials;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    dgv_Main.CurrentRow.Cells["col_序列号"].Value = f._str_序列号s;
                }

                return;
                #endregion
            }
        }
        void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling the opening keeps the menu closed unless the current row is an existing
            // row with a positive goods ID.
            if (dgv_Main.RowCount < 1
                || dgv_Main.CurrentRow == null
                || dgv_Main.CurrentRow.IsNewRow
                || Function.GetIntFromObj(dgv_Main.CurrentRow.Cells["col_int_商品ID"].Value) < 1)
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion


        void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) { return; }
            decimal qty = Function.GetDecimalFromObj(dgv_Main.CurrentRow.Cells["col_int_数量"].Value);
            // A quantity of zero or less stops here, which also prevents dividing by zero below.
            if (qty <= 0) return;

            Frm_InputDialog f = new Frm_InputDialog();
            f.CaptionText = "请输入总金额";
            if (f.ShowDialog() != DialogResult.OK) return;

            decimal amt = Function.GetDecimalFromObj(f.returnText);
            if (amt <= 0) { MessageDialog.ShowPromptMessage("金额必须大于0"); return; }

            // For example, a total of 100 with a quantity of 8 gives 12.5, which is written to
            // both the plain and the tax-included unit price.
            decimal price = amt / qty;
            dgv_Main.CurrentRow.Cells["col_decimal_单价"].Value = price;
            dgv_Main.CurrentRow.Cells["col_含税单价"].Value = price;

            set_刷新合计();
        }

        void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }


        void Show_图片()
        {
            // The picture window is created once and owned by this form. Later calls reuse it.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.MdiParent.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }

            // The current row's goods ID text is passed, or an empty string when there is no
            // current row.
            _FrmD_商品图片._barcode_func(dgv_Main.CurrentRow == null ? "" : getCellText(dgv_Main.CurrentRow.Cells["col_int_商品ID"]));
            _FrmD_商品图片.Visible = true;
            // Focus is handed back to this form after the picture window is shown.
            this.Activate();
        }

        void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // The picture follows the current row only while the window exists and is visible.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                Show_图片();
            }
        }
    }
}
