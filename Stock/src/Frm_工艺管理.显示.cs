/*
 * Handles display behaviour of the process-management form: shading record rows by day, enabling
 * template buttons, and switching between the single grid and the split layout. Whether panel_down
 * is visible marks the split layout, and the button, show-stopped and layout handlers all read it
 * to choose between dgv_main and dgv_双窗口 and their matching refresh method. A change of selection
 * in the split grid reloads the detail grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Common;
using System.Drawing.Printing;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 进济存工艺管理
    /// </summary>
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        #region 改变颜色
        /// <summary>
        /// Alternates row background between Snow and White each time the day-of-month in the 日期
        /// cell differs from the previous row's, so that adjacent rows with the same day share a
        /// band. Example: days 3, 3, 4 give Snow, Snow, White. Only the day is compared, so
        /// adjacent rows from different months with the same day stay in one band.
        /// </summary>
        private void set_加工记录_背景色()
        {
            if (this.dgv_加工记录.RowCount <= 0)
            {
                return;
            }
            // Zero never equals a real day (1 to 31), so the first row always starts a band, and
            // that first band is Snow.
            int 临时日期 = 0;
            Color TmpColor = Color.White;
            foreach (System.Windows.Forms.DataGridViewRow dri in this.dgv_加工记录.Rows)
            {
                 if (Convert.ToDateTime(dri.Cells["日期"].Value).Day != 临时日期)
                 {
                     临时日期 = Convert.ToDateTime(dri.Cells["日期"].Value).Day;
                     if (TmpColor == Color.Snow)
                     {
                         TmpColor = Color.White;
                     }
                     else
                     {
                         TmpColor = Color.Snow;
                     }
                 }
                 // After the update above this always holds, so every row takes the current band
                 // colour.
                 if (Convert.ToDateTime(dri.Cells["日期"].Value).Day == 临时日期)
                 {
                     dri.DefaultCellStyle.BackColor = TmpColor;
                 }

            }
        }
        #endregion
        #region 按钮是否显示
        private void Control_按钮()
        {
            // The active grid is dgv_双窗口 when panel_down is visible and dgv_main otherwise. When
            // it has no rows, editing, processing, copying and deleting are all turned off.
            if ((dgv_main.Rows.Count < 1 && this.panel_down.Visible == false)
                || (dgv_双窗口.Rows.Count < 1 && this.panel_down.Visible))
            {
                this.btn_修改模板.Enabled = false;
                this.btn_加工.Enabled = false;
                this.btn_删除模板.Enabled = false;
                this.btn_复制新增.Enabled = false;
                this.chk_批量删除.Enabled = false;
                return;
            }

            this.chk_批量删除.Enabled = true;
            this.btn_删除模板.Enabled = true;

            // In batch-delete mode only deleting stays usable, and both grids allow multi-select.
            this.btn_新增模板.Enabled = !this.chk_批量删除.Checked;
            this.btn_加工.Enabled = !this.chk_批量删除.Checked;
            this.btn_打印.Enabled = !this.chk_批量删除.Checked;
            this.btn_修改模板.Enabled = !this.chk_批量删除.Checked;
            this.btn_复制新增.Enabled = !this.chk_批量删除.Checked;

            this.dgv_main.MultiSelect = this.chk_批量删除.Checked;
            this.dgv_双窗口.MultiSelect = this.chk_批量删除.Checked;

            // Reselects the current row of whichever grid is showing, so that a highlighted row
            // remains after MultiSelect is set.
            if (this.panel_down.Visible)
            {
                this.dgv_双窗口.CurrentRow.Selected = true;
            }
            else
            {
                this.dgv_main.CurrentRow.Selected = true;
            }
        }
        #endregion
        #region 显示停用
        private void chk_显示停用工艺_CheckedChanged(object sender, EventArgs e)
        {
            if (panel_down.Visible)
            {
                refreshDgv_工艺模板_双窗口();
            }
            else
            {
                refreshDgv_工艺模板();
            }
        }
        #endregion

        #region 双击修改
        private void dgv_main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_修改模板.PerformClick();
        }
        #endregion
        #region 刷新
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tab_记录)
            {
                // Records load automatically only when the tab is opened with an empty grid, by
                // clicking the search button.
                if (this.dgv_加工记录.Rows.Count < 1)
                {
                    this.btn_查找.PerformClick();
                    return;
                }
            }

        }
        #endregion
        #region 切换按钮
        /// <summary>
        /// Unchecked means the split layout, and the panel_down visibility set here is what the
        /// other handlers test.
        /// </summary>
        private void radio_单窗口显示_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_单窗口显示.Checked)
            {
                this.dgv_main.Visible = true;
                this.dgvToolButton_单窗口.Visible = true;
                this.dgv_双窗口.Visible = false;
                this.dgvToolButton_双窗口.Visible = false;
                this.panel_down.Visible = false;
                refreshDgv_工艺模板();
            }
            else
            {
                this.dgv_main.Visible = false;
                this.dgvToolButton_单窗口.Visible = false;
                this.dgv_双窗口.Visible = true;
                this.dgvToolButton_双窗口.Visible = true;
                this.panel_down.Visible = true;
                refreshDgv_工艺模板_双窗口();
            }
        }
        #endregion

        #region 数据行改变,刷新
        /// <summary>
        /// Keeps the detail grid in step with the selected template row.
        /// </summary>
        private void dgv_双窗口_SelectionChanged(object sender, EventArgs e)
        {
            refreshDgv_加工明细();
        }
        #endregion
    }
}
