/*
 * Manages operator records: it shows them both in a list view and in a grid, filters them by name
 * and input code, and deletes a record after confirmation. Adding, copy-adding and editing all
 * open FrmD_InputOperator. The selected record's ID comes from whichever tab is active: the grid's
 * "操作员ID" cell or the list item's Tag. It is then loaded through biz_Operator.Query_oByID. Each
 * successful change and each query ends in setListViewAndcount, so both views are refilled from
 * one fresh result. The chosen view is saved to and restored from the "View操作员" setting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using System.Xml.Serialization;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        public FrmQ_Operator()
        {
            // This name also forms the grid's ID column name ("操作员ID") and the message
            // texts, so changing it breaks the selected-row lookups.
            _strObjectName = "操作员";

            InitializeComponent();
        }

        private void FrmQ_Operator_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the grid shows only its designed columns, and the bound
            // table's columns reach them by DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;

            InitImageList();

            string strType;
            strType = Frame.CommonX.LoadReg("System", "LastSet", "View操作员", "图表");
            // Only the exact text "图表" selects the icon view; any other stored text opens the grid
            // tab.
            if (strType == "图表")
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

            _IsInitOk = true;

            // When the delete button is hidden, the clear-password button takes its position so
            // the toolbar keeps no gap.
            if (!btn_删除.Visible)
            {
                btn_密码置空.Location = new Point(btn_删除.Location.X, btn_删除.Location.Y);
            }
        }

        private void FrmQ_Operator_Shown(object sender, EventArgs e)
        {
            // Data is first loaded once the form has been displayed, not during Load.
            setListViewAndcount();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }
        /// <summary>
        /// A copy fills the dialog from the selected record but still opens it as "新增", so saving
        /// creates a new account; a plain add passes null.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_Operator oV = null;
            string strID = "";

            // A plain add skips the selection checks entirely, so it works even on an empty list.
            if (IsCopyNew == false)
            {
                oV = null;
            }
            else
            {
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    // With no rows or no selected row the copy quietly does nothing.
                    if (dgv_Main.RowCount < 1)
                    {
                        return;
                    }

                    if (dgv_Main.SelectedRows.Count < 1)
                    {
                        return;
                    }

                    strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_顾客.Items.Count < 1)
                    {
                        return;
                    }

                    if (lstv_顾客.SelectedItems.Count < 1)
                    {
                        return;
                    }

                    // In the icon view an item's Tag holds the record ID.
                    strID = lstv_顾客.SelectedItems[0].Tag.ToString();
                }

                oV = biz_Operator.Query_oByID(strID);

                if (oV == null)
                {
                    ShowMessage("没有找到该" + _strObjectName + "记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            FrmD_InputOperator fruc = new FrmD_InputOperator();

            fruc._oOperator = oV;
            fruc._strOperatorType = "新增";

            // Any result other than Cancel counts as a save and triggers a reload.
            if (fruc.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            setListViewAndcount();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            string strID;
            Parameters.o_Operator oV = null;
            // If neither tab is active, oV stays null and the not-found message below is shown.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }

                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }

                strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                oV = biz_Operator.Query_oByID(strID);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                {
                    return;
                }

                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }

                strID = lstv_顾客.SelectedItems[0].Tag.ToString();
                oV = biz_Operator.Query_oByID(strID);
            }

            if (oV == null)
            {
                ShowMessage("没有找到该" + _strObjectName + "记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            FrmD_InputOperator fruc = new FrmD_InputOperator();
            fruc._oOperator = oV;
            fruc._strOperatorType = "修改";

            if (fruc.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            setListViewAndcount();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string strID = "";
            Parameters.o_Operator oV = null;

            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }

                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }

                strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                oV = biz_Operator.Query_oByID(strID);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                {
                    return;
                }

                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }

                strID = lstv_顾客.SelectedItems[0].Tag.ToString();
                oV = biz_Operator.Query_oByID(strID);
            }

            // Unlike editing, a record that cannot be found here is skipped without a message.
            if (oV == null)
            {
                return;
            }

            // The prompt shows the operator's name; Cancel leaves it in place.
            if (MessageBox.Show("确认要删除" + _strObjectName + "【" + oV.姓名 + "】吗？", "操作确认", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // Delete reports failure by returning false; the lists are then left as they were.
            if (!biz_Operator.Delete(strID))
            {
                ShowMessage("删除失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            setListViewAndcount();

        }

        public void setListViewAndcount()
        {
            // One DataSet feeds both views, so the list and the grid always show the same filtered
            // rows.
            DataSet ds = getOperatorDataSet();

            refresh_List操作员(ds);

            RefreshData(ds);
        }

        public DataSet getOperatorDataSet()
        {
            string strSQL;

            // When both filter boxes are blank, getSQL returns an empty condition.
            strSQL = getSQL();

            Parameters.db_Operator oDB = new db_Operator();

            DataSet ds = oDB.SelectByCond(strSQL);

            return ds;
        }
        private void RefreshData(DataSet ds)
        {
            // A null result clears the grid and blanks the count instead of leaving stale rows.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                return;
            }

            // Only the first table of the result is bound.
            dgv_Main.DataSource = ds.Tables[0];

            // With 5 rows this reads "操作员记录:5".
            txt_合计.Text = _strObjectName + "记录:" + dgv_Main.Rows.Count.ToString();
        }

        private string getSQL()
        {
            string strSQL;

            // The condition goes to db_Operator.SelectByCond, which reads comviw_Operator.
            strSQL = "";

            if (txt_姓名.Text.Trim() != "")
            {
                // The %…% pattern makes this a substring match, and doubling single quotes keeps
                // the text inside the SQL literal; for example a'b becomes a''b.
                strSQL = strSQL + " ( 姓名 Like'%" + txt_姓名.Text.Trim().Replace("'", "''") + "%')";
            }

            if (txt_输入码.Text.Trim() != "")
            {
                // AND is used only when the name filter is already there; with both
                // filled the text becomes "(...) AND (...)".
                strSQL = strSQL + (txt_姓名.Text.Trim() != "" ? " AND" : "") + " ( 输入码 Like'%" + txt_输入码.Text.Trim().Replace("'", "''") + "%')";
            }

            return strSQL;
        }
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell goes through the edit button, so editing keeps the same
            // selection checks and dialog.
            btn_修改.PerformClick();

        }

        private void InitImageList()
        {
            Image img绿灯1;

            // The colour depth is set before any image is added, so every icon is stored at 32
            // bits with its alpha channel.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            // Icons come from the part's resources.
            img绿灯1 = (Image)GetResourceObject(GetResourceManager(), "11");

            // The icons are stored under the keys VIP, Manage, Notice and Disable, which lets list
            // items pick an image by key instead of by index.
            imageListMain.Images.Add("VIP", img绿灯1);

            img绿灯1 = (Image)GetResourceObject(GetResourceManager(), "12");
            imageListMain.Images.Add("Manage", img绿灯1);

            img绿灯1 = (Image)GetResourceObject(GetResourceManager(), "13");
            imageListMain.Images.Add("Notice", img绿灯1);
            img绿灯1 = (Image)GetResourceObject(GetResourceManager(), "14");
            imageListMain.Images.Add("Disable", img绿灯1);

        }

        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;

            btn_图形.Checked = false;

            // The grid button is always checked as the inverse of the icon button, and the saved
            // text "表格" is what the load step reads back.
            this.btn_表格.Checked = !btn_图形.Checked; SaveRegistry("System", "LastSet", "View操作员", btn_图形.Checked == true ? "图表" : "表格");
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;

            btn_图形.Checked = true;

            // Saving "图表" here makes the next load reopen the icon view.
            this.btn_表格.Checked = !btn_图形.Checked; SaveRegistry("System", "LastSet", "View操作员", btn_图形.Checked == true ? "图表" : "表格");
        }
    }
}
