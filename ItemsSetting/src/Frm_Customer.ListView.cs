using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// The list view, the selection helpers and the menu handlers that Frm_Customer's layout wires
    /// and its other pieces call.
    /// </summary>
    public partial class Frm_Customer : FrmBaseFrame
    {
        #region 图形列表
        /// <summary>
        /// Fills the icon view from the same DataSet as the grid. Each item's Tag holds the
        /// customer key that the edit, delete and copy handlers read back.
        /// </summary>
        private void refresh_列表和头像(DataSet ds)
        {
            lstv_顾客.Items.Clear();
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            DataTable dt = ds.Tables[0];
            string strKey = _strObjectName + "ID";
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem(dr["顾客名称"].ToString());
                item.Tag = dr[strKey].ToString();
                item.ImageKey = "Customer";
                item.Group = lstv_顾客.Groups.Count > 0 ? lstv_顾客.Groups[0] : null;
                lstv_顾客.Items.Add(item);
            }
        }

        /// <summary>
        /// Reloads both views before the appendix data of a customer is read.
        /// </summary>
        private void flushList()
        {
            this.refresh_列表和头像_并合计();
        }

        /// <summary>
        /// Keys of the customers selected in the visible view, joined by commas ("" when none).
        /// </summary>
        private string GetCustomersIDs()
        {
            List<string> ids = new List<string>();
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                foreach (DataGridViewRow row in dgv_Main.SelectedRows)
                {
                    object v = row.Cells[_strObjectName + "ID"].Value;
                    if (v != null && v != DBNull.Value)
                    {
                        ids.Add(v.ToString());
                    }
                }
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                foreach (ListViewItem item in lstv_顾客.SelectedItems)
                {
                    if (item.Tag != null)
                    {
                        ids.Add(item.Tag.ToString());
                    }
                }
            }
            return string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// Enter in a search box moves on to the next control, as Tab would.
        /// </summary>
        private void ChangeFoucs(Control ctl)
        {
            this.SelectNextControl(ctl, true, true, true, true);
        }
        #endregion

        #region 菜单和按钮
        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            cms_右击菜单.Show(btn_更多功能, new System.Drawing.Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void chk_显示分类树_CheckedChanged(object sender, EventArgs e)
        {
            // getSQL filters by the tree only while the tree is shown.
            custTree.Visible = chk_显示分类树.Checked;
            this.refresh_列表和头像_并合计();
        }

        private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_修改_Click(sender, e);
        }

        private void 修改期初应收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set期初应收();
        }

        private void 设定顾客类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            设定类型("顾客类型");
        }

        private void 设定分类树分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            设定类型("顾客所属区域");
        }

        /// <summary>
        /// Opens FrmD_选择类型 for the selected customers; caAction picks the type picker or the
        /// category-tree picker.
        /// </summary>
        private void 设定类型(string action)
        {
            string ids = GetCustomersIDs().Trim();
            if (ids == "")
            {
                MessageBox.Show("请先选一个顾客");
                return;
            }
            caAction = action;
            FrmD_选择类型 frm = new FrmD_选择类型();
            frm.caAction = caAction;
            frm._IDs = ids;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.refresh_列表和头像_并合计();
            }
        }

        private void 临近生日提醒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_生日提醒 frm = new FrmD_生日提醒();
            frm.ShowDialog();
        }
        #endregion
    }
}
