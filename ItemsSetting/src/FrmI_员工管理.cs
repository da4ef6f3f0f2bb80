/*
 * Employee-management form that shows the rows from db_Employee in two views: a ListView of icons
 * grouped by gender (图形) and a DataGridView (表格). The chosen view is stored with CommonX.SaveReg
 * and restored on Load. Load prepares the images and the view, then sets _IsInitOk. Shown then
 * calls setListViewAndcount, which runs one query and fills both views and the total. Editing from
 * either view looks the employee up by 员工号 and opens FrmD_InputEmployee in 修改 mode, reloading
 * unless it was cancelled. The grid can also delete a row after the user confirms.
 */
using System;
using Frame;
using System.Data;
using Common;
using Parameters;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        /// <summary>
        /// Set at the end of Load; until then the refresh methods do nothing.
        /// </summary>
        private bool _IsInitOk = false;

        /// <summary>
        /// The employee whose 员工号 is StrId, or null when there is none.
        /// </summary>
        private Parameters.o_Employee GetData(string StrId)
        {
            return biz_Employee.Query_oByID(StrId);
        }

        public FrmI_员工管理()
        {
            InitializeComponent();
        }

        private void FrmI_员工管理_Load(object sender, EventArgs e)
        {
            dgv_Main.ReadOnly = false;

            InitImageList();
            btn_图形.Checked = true;
            // The stored view mode defaults to "图形" when nothing is saved; any value other than
            // "图形" selects the table view.
            string str显示方式 = CommonX.LoadReg("用户选项", "显示方式", "员工管理", "图形");
            if (str显示方式 == "图形")
            {
                btn_图形.Checked = true;
                btn_表格.Checked = false;
                tabControl1.SelectedTab = tabItem_图形;
            }
            else
            {
                btn_图形.Checked = false;
                btn_表格.Checked = true;
                tabControl1.SelectedTab = tabItem_表格;
            }
            // This is set only after the view is chosen, so the refresh from Shown is the first
            // one that fills the list and the grid.
            _IsInitOk = true;
        }

        private void FrmI_员工管理_Shown(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        public void setListViewAndcount()
        {
            // One data set feeds both views, so the list, the grid and the total always show the
            // same rows.
            DataSet ds = getEmployeeDataSet();//得到数据集
            refresh_List员工(ds);//生成listView
            RefreshData(ds);
        }

        public DataSet getEmployeeDataSet()
        {
            db_Employee oDb_Employee = new db_Employee();
            string conditions = cond_条件();

            // The always-true 1=1 gives the WHERE text a base, so the output of cond_条件 can be
            // appended unchanged.
            DataSet ds = oDb_Employee.SelectByCond("1=1" + conditions);//得到数据集
            return ds;
        }

        private void RefreshData(DataSet ds)
        {
            // Before Load completes, the call leaves the grid and the total untouched.
            if (!_IsInitOk)
            {
                return;
            }
            // A null data set clears the grid and blanks the total instead of failing on
            // Tables[0].
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                return;
            }
            dgv_Main.DataSource = ds.Tables[0];

            // A table of 12 rows, for example, shows "合计数量：12".
            txt_合计.Text = string.Format("合计数量：{0}", ds.Tables[0].Rows.Count.ToString());
        }

        private void Modification_表格()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            Parameters.o_Employee o;
            // Only the first selected row is used, and its 员工号 cell is the lookup key passed to
            // GetData.
            string StrId = dgv_Main.SelectedRows[0].Cells["员工号"].Value.ToString();

            o = GetData(StrId);
            if (o != null)
            {
                FrmD_InputEmployee frm = new FrmD_InputEmployee();
                frm._strOperatorType = "修改";
                frm._oEmployee = o;
                frm.Text = "员工管理";
                frm.ShowDialog();
                // Any result other than Cancel is taken as a possible change and reloads both
                // views.
                if (frm.DialogResult != DialogResult.Cancel)
                {
                    setListViewAndcount();
                }
            }
            else
            {
                MessageBox.Show("未找到该员工信息");
            }

        }

        private void delete_表格()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            string StrId = dgv_Main.SelectedRows[0].Cells["员工号"].Value.ToString();
            Parameters.o_Employee o = GetData(StrId);
            if (o != null)
            {
                // The prompt shows 员工ID, but the row is deleted by 员工号. Choosing Cancel leaves
                // everything unchanged.
                if (MessageBox.Show("确定删除：" + o.员工ID + "?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // When the delete fails, a message appears and the views are not reloaded.
                if (!biz_Employee.Delete(StrId))
                {
                    MessageBox.Show("删除失败");
                    return;
                }

                setListViewAndcount();
            }

        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification_表格();
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;
            btn_图形.Checked = true;
            // This keeps exactly one of the two buttons checked and saves the choice, so the next
            // Load reopens this view.
            btn_表格.Checked = !btn_图形.Checked;
            CommonX.SaveReg("用户选项", "显示方式", "员工管理", btn_图形.Checked ? "图形" : "表格");
        }

        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;
            btn_图形.Checked = false;
            // Same as the graphic button: the two buttons stay mutually exclusive and the choice
            // is saved.
            btn_表格.Checked = !btn_图形.Checked;
            CommonX.SaveReg("用户选项", "显示方式", "员工管理", btn_图形.Checked ? "图形" : "表格");
        }

        private void InitImageList()
        {
            Image img;

            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            img = Properties.Resources.GetImage("img_男");
            // The images are keyed "男" and "女", so setting ListViewItem.ImageKey to the 性别 value
            // picks the icon. Any other value shows no image.
            imageListMain.Images.Add("男", img);
            img = Properties.Resources.GetImage("img_女");
            imageListMain.Images.Add("女", img);

            img = Properties.Resources.GetImage("img_图形");
            btn_图形.Image = img;

            img = Properties.Resources.GetImage("表格");
            btn_表格.Image = img;
        }

        private void refresh_List员工(DataSet ds)
        {
            if (_IsInitOk == false)
            {
                return;
            }
            // The list is cleared before the null check, so a null data set leaves the list empty
            // rather than stale.
            lstv_员工.Items.Clear();
            if (ds == null)
            {
                return;
            }
            ListViewItem tmp;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string str员工姓名 = ds.Tables[0].Rows[i]["员工姓名"].ToString();
                string str员工ID = ds.Tables[0].Rows[i]["员工Id"].ToString();
                string str员工号 = ds.Tables[0].Rows[i]["员工号"].ToString();
                string str性别 = ds.Tables[0].Rows[i]["性别"].ToString();
                // A row whose name is "Name" and 员工Id is "A01" shows as "Name(A01)". A blank or
                // whitespace 员工Id shows the name alone.
                if (str员工ID.Trim() != "")
                {
                    str员工姓名 = str员工姓名 + "(" + str员工ID + ")";
                }
                string[] str = { str员工姓名 };
                tmp = new ListViewItem(str);
                // The Tag holds 员工号, which Modification_图形 later reads as the lookup key.
                tmp.Tag = str员工号;
                tmp.ImageKey = str性别;

                // 男 goes to Groups[0] and 女 to Groups[1]. Any other value is added without a
                // group.
                if (str性别 == "男")
                {
                    tmp.Group = lstv_员工.Groups[0];
                }
                if (str性别 == "女")
                {
                    tmp.Group = lstv_员工.Groups[1];
                }
                lstv_员工.Items.Add(tmp);
            }
        }

        private void Modification_图形()
        {
            if (lstv_员工.Items.Count < 1)
            {
                return;
            }
            if (lstv_员工.SelectedItems.Count < 1)
            {
                return;
            }
            // Only the first selected item is edited, and it is found through the 员工号 stored in
            // its Tag.
            string StrId = lstv_员工.SelectedItems[0].Tag.ToString();

            Parameters.o_Employee o = GetData(StrId);//得到对象

            if (o != null)
            {
                FrmD_InputEmployee frm = new FrmD_InputEmployee();
                frm._strOperatorType = "修改";
                frm._oEmployee = o;
                frm.Text = "员工管理";
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.Cancel)
                {
                    setListViewAndcount();
                }

            }
            else
            {
                MessageBox.Show("未找到该员工信息");
            }
        }

        private void lstv_员工_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Modification_图形();
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            // The open button runs the same edit as double-clicking in the list. It acts on the
            // list selection, not the grid.
            Modification_图形();
        }
    }
}
