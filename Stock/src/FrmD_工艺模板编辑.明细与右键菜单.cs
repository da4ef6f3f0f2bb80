/*
 * Handles the detail grids of a process-template editing dialog: saving their rows, the
 * right-click menu on the dgv_原料 grid, and choosing a warehouse for a row. Each row's ttb_类型 cell
 * holds its state. Rows marked "原料" are left unchanged on save, "新增" rows are inserted, and "修改"
 * rows are updated. Setting a warehouse turns a "原料" row into "修改", so the save picks it up.
 * Removing a row only takes it out of the grid.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using RightManage;
using ServiceWCF;
using TestSystem;
using TEstSystem;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        #region 方法集合
        #region 保存明细表
        /// <summary>
        /// 保存DataGridView的数据
        /// </summary>
        /// <param name="dgv">dgv_原料 或 dgv_产品</param>
        /// <param name="str_原料或产品">“原料”:原料;“产品”:产品</param>
        private string Save_明细(DataGridViewX dgv, string str_原料或产品,int int_工艺ID)
        {
            o_GongYi_Detail _o_GongYi_Detail = null;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // "原料" marks an unchanged row, so it is skipped. Rows with any other value besides
                // "新增" or "修改" are built but never written.
                if (r.Cells["ttb_类型" + str_原料或产品].Value.ToString() == "原料")
                {
                    continue;
                }

                _o_GongYi_Detail = new o_GongYi_Detail();
                _o_GongYi_Detail.int_process_id = int_工艺ID;
                _o_GongYi_Detail.int_material_id = Convert.ToInt32(r.Cells["ttb_编号" + str_原料或产品].Value);
                _o_GongYi_Detail.int8_num = Convert.ToInt32(r.Cells["ttb_数量" + str_原料或产品].Value);
                _o_GongYi_Detail.str_remark = Convert.ToString(r.Cells["ttb_备注" + str_原料或产品].Value);
                _o_GongYi_Detail.type = str_原料或产品;

                // Only the "原料" call sets int_lib, and it reads the "产品"-suffixed warehouse-number
                // column, which is the one ToolStripMenuItem_设置仓库_Click fills.
                if (str_原料或产品 == "原料")
                {
                    _o_GongYi_Detail.int_lib = Convert.ToInt32(r.Cells["ttb_厂家编号产品"].Value);
                }

                if (r.Cells["ttb_类型" + str_原料或产品].Value.ToString() == "新增")
                {
                    if (!ChckOutTools.SetValueType.o_GongYi_DetailStr(_o_GongYi_Detail))
                    {
                        return "新增" + str_原料或产品 + r.Cells["ttb_名称" + str_原料或产品].Value.ToString() + "失败";
                    }
                }
                else if (r.Cells["ttb_类型" + str_原料或产品].Value.ToString() == "修改")
                {
                    if (!ChckOutTools.SetValueType.o_GongYi_DetailStr(_o_GongYi_Detail, "id"))
                    {
                        return "修改" + str_原料或产品 + r.Cells["ttb_名称" + str_原料或产品].Value.ToString() + "失败";
                    }
                }
            }

            return "";
        }
        #endregion
        #endregion



        #region 右键菜单
        /// <summary>
        /// Cancelling when there are no rows or no current row lets the menu items rely on
        /// CurrentRow being non-null.
        /// </summary>
        private void contextMenuStrip_加工前右键菜单_Opening(object sender, CancelEventArgs e)
        {
            if (dgv_原料.Rows.Count < 1 || dgv_原料.CurrentRow == null)
            {
                e.Cancel = true;
            }
        }

        private void dgv_原料_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右击时选中当前行
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                try
                {
                    // A hidden cell cannot become CurrentCell, and setting it would throw. Any
                    // other error here, such as a negative column index on a row-header click, is
                    // swallowed.
                    if (dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                    {
                        // Moving the current cell to the clicked row makes the menu items act on
                        // that row rather than on the previously selected one.
                        dgv_原料.CurrentCell = dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                catch (Exception)
                {

                }
            }
            if (e.Button != MouseButtons.Right) return;
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex >= 0)
            {
                contextMenuStrip_加工前右键菜单.Show(MousePosition.X, MousePosition.Y);
            }
        }
        /// <summary>
        /// Removing a row only takes it out of the grid, and the cells are read through their
        /// "产品"-suffixed names. A row is removed if it is "新增" or has a name; otherwise the prompt
        /// is shown.
        /// </summary>
        private void ToolStripMenuItem_删除_Click(object sender, EventArgs e)
        {
            if (dgv_原料.CurrentRow.Cells["ttb_类型产品"].Value.ToString() == "新增")
            {
                dgv_原料.Rows.RemoveAt(dgv_原料.CurrentRow.Index);
                return;
            }
            if (!string.IsNullOrEmpty(dgv_原料.CurrentRow.Cells["ttb_名称产品"].Value.ToString()))
            {
                dgv_原料.Rows.RemoveAt(dgv_原料.CurrentRow.Index);
                return;
            }
            frame_提示.ShowBox("未发现品名");
        }
        #endregion


        private void btn_设置_Click(object sender, EventArgs e)
        {
            // Places the menu above the button with the right edges aligned. For example, a menu
            // 120 wide and a button 80 wide gives x = -40, and y = -height puts the menu's bottom
            // at the button's top.
            contextMenuStrip_加工前右键菜单.Show(btn_设置, -(contextMenuStrip_加工前右键菜单.Width - btn_设置.Width), -contextMenuStrip_加工前右键菜单.Height);
        }
        private void ToolStripMenuItem_设置仓库_Click(object sender, EventArgs e)
        {
            if (dgv_原料.Rows.Count < 1) return;
            if (dgv_原料.CurrentRow == null) return;

            FrmD_选择仓库 frm_ = new FrmD_选择仓库();
            frm_.ShowDialog();
            // _o_Lib stays null when the dialog is closed without a choice, so the row is left
            // untouched.
            if (frm_._o_Lib == null)
            {
                return;
            }
            dgv_原料.CurrentRow.Cells["ttb_厂家编号产品"].Value = frm_._o_Lib.int_lib_no;
            
            dgv_原料.CurrentRow.Cells["ttb_仓库产品"].Value = frm_._o_Lib.str_name;
            // Only "原料" is changed, so a "新增" row stays an insert while an unchanged row becomes
            // an update on the next save.
            if (dgv_原料.CurrentRow.Cells["ttb_类型产品"].Value.ToString() == "原料")
            {
                dgv_原料.CurrentRow.Cells["ttb_类型产品"].Value = "修改";
            }
        }

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
