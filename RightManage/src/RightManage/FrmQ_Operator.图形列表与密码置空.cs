/*
 * Loads operators from a query result into a grouped list view, and resets a chosen operator's
 * password to empty. Each list item stores the operator ID in its Tag. The reset reads that ID
 * from the list view or the grid, whichever view button is checked. It then reloads the operator,
 * sets the empty-string MD5, asks for confirmation, and saves through ModifyOperator.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame

    {

        private void refresh_List操作员(DataSet ds)
        {
            // Returning before the clear leaves the old items in place until initialisation has
            // finished.
            if (!_IsInitOk) return;
            lstv_顾客.Items.Clear();

            // A null result still leaves the list cleared.
            if (ds == null) return;
            int iRow = 0;
            while (iRow < Convert.ToInt32(ds.Tables[0].Rows.Count))
            {
                string s1 = ds.Tables[0].Rows[iRow]["姓名"].ToString();
                string s3 = ds.Tables[0].Rows[iRow]["是否停用"].ToString();
                string s4 = ds.Tables[0].Rows[iRow]["操作员ID"].ToString();
                ListViewItem lvi = new ListViewItem(s1);
                // The ID is kept as a string and parsed back with Convert.ToInt32 in
                // btn_密码置空_Click.
                lvi.Tag = s4;
                // Group 0 holds the operators in use, group 1 the disabled ones.
                if (s3 != "是")
                {
                    lvi.ImageKey = "Manage";
                    lvi.Group = lstv_顾客.Groups[0];
                }
                else
                {
                    lvi.ImageKey = "Disable";
                    lvi.Group = lstv_顾客.Groups[1];
                }
                lstv_顾客.Items.Add(lvi);
                iRow++;
            }
        }

 
        private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click runs the same handler as the edit button.
            btn_修改.PerformClick();
        }
        private void btn_密码置空_Click(object sender, EventArgs e)
        {
            int id;
            o_Operator o;
 
            id = 0;
            if (btn_图形.Checked)
            {
                if (lstv_顾客.SelectedItems.Count > 0) id = Convert.ToInt32(lstv_顾客.SelectedItems[0].Tag.ToString());
            }
            // If both views were checked, the grid's current row would win, because this check
            // runs second.
            if (btn_表格.Checked)
            {
                if (dgv_Main.CurrentRow != null) id = Convert.ToInt32(dgv_Main.CurrentRow.Cells["操作员ID"].Value.ToString());
            }
            // An ID of 0 means nothing is selected, so an operator whose ID is 0 could never be
            // reset.
            if (id == 0) return;
            o = biz_Operator.Query_oByID(id.ToString());
            if (o == null)
            {
                MessageBox.Show("未找到该操作员!");
                return;
            }
            // Cancelling below returns before the update, so only this in-memory copy is changed.
            // 密码以MD5存放 (登录、修改密码都比对MD5), 置空即空密码的MD5
            SetPassword(o, Frame.SymmetryCrypt.MD5_Encrypt(""));
 
            if (MessageBox.Show("您确认要将该操作员的密码置空吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            if (ModifyOperator(o))
            {
                MessageBox.Show("密码置空成功!");
                // setListViewAndcount is called only after a successful save.
                setListViewAndcount();
            }
            else
            {
                MessageBox.Show("密码置空失败!");
            }
        }
    }
}
