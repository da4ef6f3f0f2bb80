using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using DatabaseOperate;

using Frame;
using Frame.DgvControl;
using Frame.DataSetControl;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame

    {

        private void refresh_List操作员(DataSet ds)
        {
            // Before initialisation finishes the list is left untouched. A null data set leaves it
            // empty.
            if (!_IsInitOk) return;
            lstv_顾客.Items.Clear();

            if (ds == null) return;
            int iRow = 0;
            while (iRow < Convert.ToInt32(ds.Tables[0].Rows.Count))
            {
                string s1 = ds.Tables[0].Rows[iRow]["名称"].ToString();
                string s2 = ds.Tables[0].Rows[iRow]["类别"].ToString();
                string s3 = ds.Tables[0].Rows[iRow]["电话"].ToString();
                string s4 = ds.Tables[0].Rows[iRow]["id"].ToString();
                ListViewItem lvi = new ListViewItem(s1);
                lvi.Tag = s4;
                // The status text is read from the 电话 column. A row matching none of these four
                // pairs is still added, with no image and no group.
                if (s2 == "典当" && s3 == "启用")
                {
                    lvi.ImageKey = "典当";
                    // Group 0 holds enabled 典当 rows, group 1 enabled 回收 rows, and group 2 every
                    // disabled row.
                    lvi.Group = lstv_顾客.Groups[0];
                }
                if (s2 == "典当" && s3 == "停用")
                {
                    lvi.ImageKey = "典当停用";
                    lvi.Group = lstv_顾客.Groups[2];
                }
                if (s2 == "回收" && s3 == "启用")
                {
                    lvi.ImageKey = "回收";
                    lvi.Group = lstv_顾客.Groups[1];
                }
                if (s2 == "回收" && s3 == "停用")
                {
                    lvi.ImageKey = "回收停用";
                    lvi.Group = lstv_顾客.Groups[2];
                }
                lstv_顾客.Items.Add(lvi);
                iRow++;
            }
        }

 
        private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
        {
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
            if (btn_表格.Checked)
            {
                if (dgv_Main.CurrentRow != null) id = Convert.ToInt32(dgv_Main.CurrentRow.Cells["id"].Value.ToString());
            }
            // Zero means no selection in the active view. If both view buttons are checked, the
            // table selection wins because it is read last.
            if (id == 0) return;
            o = Dal.o_Operator_GetModel(id.ToString());
            if (o == null)
            {
                MessageBox.Show("未找到该操作员!");
                return;
            }
            // Cancelling below returns before the update, so only this in-memory copy is changed.
            o.F_密码 = "";
 
            if (MessageBox.Show("您确认要将该操作员的密码置空吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            if (Dal.o_Operator_Update(o))
            {
                MessageBox.Show("密码置空成功!");
                setListViewAndcount();
            }
            else
            {
                MessageBox.Show("密码置空失败!");
            }
        }
    }
}
