/*
 * Prints price tags for goods shown in the grid and handles a few grid and picture-window
 * interactions. Every print path builds a table with Create_价签表, fills it through Add_价签 and hands
 * it to ToPrint.print_打印价签 or to the FrmD_价签打印 window. The queued table in _dt_价签 keeps growing
 * across clicks, while single-row and whole-grid prints use a fresh table each time. A right-click
 * moves the current cell so that menu actions apply to the clicked row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Common;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        private void MenuItem_添加到价签打印列表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            // The queue table is created on first use and kept between clicks, so each click
            // appends. Adding the same item twice queues its label twice.
            if (_dt_价签 == null) _dt_价签 = Create_价签表();
            Add_价签(_dt_价签, dgv_Main.CurrentRow);
        }

        /// <summary>
        /// Prints only the current row into a new table, so the queued list in _dt_价签 is left
        /// unchanged.
        /// </summary>
        private void MenuItemPrint1_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 0 || dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("当前没有商品数据!");
                return;
            }
            DataTable dt = Create_价签表();
            Add_价签(dt, dgv_Main.CurrentRow);
            ToPrint.print_打印价签(dt);
        }

        /// <summary>
        /// Queues every grid row in display order into one new table and sends it as a single print
        /// job.
        /// </summary>
        private void MenuItemPrintDuo_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 0)
            {
                MessageBox.Show("当前没有商品数据!");
                return;
            }
            DataTable dt = Create_价签表();
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                Add_价签(dt, dr);
            }
            if (dt.Rows.Count >= 1)
            {
                ToPrint.print_打印价签(dt);
            }
            else
            {
                MessageBox.Show("没有需要打印的价签数据!");
            }
        }

        /// <summary>
        /// 把表格中的一个商品作为一个价签加入价签表
        /// </summary>
        private void Add_价签(DataTable dt, DataGridViewRow row)
        {
            DataRow dr1 = dt.NewRow();
            foreach (DataColumn col in dt.Columns)
            {
                // Each table column must have a grid column with the same name, or the cell lookup
                // throws. A null cell value is stored as DBNull.
                dr1[col.ColumnName] = row.Cells[col.ColumnName].Value ?? DBNull.Value;
            }
            dt.Rows.Add(dr1);
        }

        private void MenuItemPrintChoice_Click(object sender, EventArgs e)
        {
            FrmD_价签打印 frm = new FrmD_价签打印();
            // The dialog gets the shared queue itself, not a copy. If nothing was queued yet, it
            // gets null.
            frm._dt_商品 = _dt_价签;
            frm.Show();
        }
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片.Visible)
            {
                // With no current row, an empty ID is sent. EditedFormattedValue includes an edit
                // that is not yet committed.
                _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品ID"].EditedFormattedValue.ToString());
            }
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            // The default Point is (0,0), so the menu drops to the left from the button's top-left
            // corner.
            Menu_功能.Show(btn_更多功能, new System.Drawing.Point(), ToolStripDropDownDirection.Left);
        }

        private void MenuItem_显示图片_Click(object sender, EventArgs e)
        {
            if (!_FrmD_商品图片.Visible)
            {
                _FrmD_商品图片.Visible = true;
                _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品ID"].EditedFormattedValue.ToString());
            }
        }


        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Header clicks have row index -1 and are ignored.
            if (e.Button != MouseButtons.Right || e.RowIndex < 0) { return; }
            try
            {
                // A hidden cell cannot become current. A row-header click gives column -1, and the
                // lookup throws, which the empty catch ignores.
                if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            {
            }

        }



    }
}
