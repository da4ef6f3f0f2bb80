/*
 * A form for per-item commission settings. It loads items into an editable grid, filtered by goods
 * category, name, pinyin code and a query button, and writes edited rows back through
 * o_TiCheng_Setting. Each grid row carries a status cell: "*" means unchanged, and saving visits
 * only rows whose status is something else. A form-wide modified flag, bl_是否修改, links reload and
 * save, so a reload first offers to save pending edits.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using Frame;


namespace ItemsSetting
{
    public partial class Frm_提成设置 : FrmBaseFrame
    {
        public Frm_提成设置()
        {
            InitializeComponent();
        }

        private void Frm_提成设置_Load(object sender, EventArgs e)
        {
            // Typed columns make the grid parse what the user enters, so text such as "abc" in a
            // decimal column raises dgv_Main_DataError instead of being stored.
            dgv_Main.Columns["col_商品_商品编码"].ValueType = typeof(int);
            dgv_Main.Columns["col_商品"].ValueType = typeof(string);
            dgv_Main.Columns["col_商品大类"].ValueType = typeof(string);
            dgv_Main.Columns["col_商品中类"].ValueType = typeof(string);
            dgv_Main.Columns["col_规格"].ValueType = typeof(string);
            dgv_Main.Columns["col_售价"].ValueType = typeof(decimal);
            dgv_Main.Columns["col_提成金额"].ValueType = typeof(decimal);
            dgv_Main.Columns["col_提成比例"].ValueType = typeof(decimal);
            dgv_Main.Columns["col_禁用"].ValueType = typeof(string);
            dgv_Main.Columns["col_状态"].ValueType = typeof(string);
            dgv_Main.AllowUserToAddRows = false;
            dgv_业务员.AllowUserToAddRows = false;
            GoodsTypeTree.Init_Tree();
            btn_查询.Init();
            // The item grid is filled before the salesman query is clicked and before column
            // sorting is turned off.
            refresh_Dgv();
            btn_查询业务员.PerformClick();
            setDgv_是否允许排序(false);
        }

        private void refresh_Dgv()
        {
            // When the flag is set, choosing OK saves through the save button, which clears the
            // flag itself. Cancel clears it directly, and the rows being replaced below take the
            // unsaved edits with them.
            if (bl_是否修改)
            {
                if (MessageBox.Show("确定要保存修改吗?", "价格系数", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    btn_保存.PerformClick();
                }
                else
                {
                    bl_是否修改 = false;
                }
            }
            string strWhere = "";
            // The handler is detached while rows are filled in code and reattached at the end, so
            // loading values does not count as a user edit.
            dgv_Main.CellValueChanged -= new DataGridViewCellEventHandler(dgv_Main_CellValueChanged);
            // The root node (level 0) and untagged nodes add no category filter. Otherwise a
            // category whose sCode is "01" with iLength 2 adds " and a.类别编码 like '01%' ", which
            // matches every code that starts with it.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                if (goodsType.iLength > 0)
                {
                    strWhere = strWhere + " and a.类别编码 like '" + goodsType.sCode + "%' ";
                }
            }
            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so user text stays inside the SQL string literal.
                strWhere = strWhere + " and a.摘要 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                strWhere = strWhere + " and a.摘要拼音 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%' ";
            }
            strWhere = strWhere + " " + btn_查询.QueryWhere;
            if (chk_仅显示设置商品.Checked)
            {
                // With the box checked, only items whose b.商品字符 is not empty are listed.
                strWhere = strWhere + " and b.商品字符 <> '' ";
            }
            DataSet ds = new db_TiCheng_Setting().Get_TiCheng_Setting(strWhere);
            dgv_Main.Rows.Clear();
            // A null DataSet leaves the grid empty and blanks the total.
            if (ds == null)
            {
                txt_合计.Text = "";
            }
            else
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgv_Main.Rows.Add();
                    DataGridViewRow row = dgv_Main.Rows[dgv_Main.RowCount - 1];
                    row.Cells["col_商品_商品编码"].Value = ds.Tables[0].Rows[i]["col_商品_商品编码"];
                    row.Cells["col_商品"].Value = ds.Tables[0].Rows[i]["col_商品"];
                    row.Cells["col_商品大类"].Value = ds.Tables[0].Rows[i]["col_商品大类"];
                    row.Cells["col_商品中类"].Value = ds.Tables[0].Rows[i]["col_商品中类"];
                    row.Cells["col_售价"].Value = ds.Tables[0].Rows[i]["col_零售价"];
                    row.Cells["col_提成金额"].Value = ds.Tables[0].Rows[i]["col_提成金额"];
                    row.Cells["col_提成比例"].Value = ds.Tables[0].Rows[i]["col_提成比例"];
                    row.Cells["col_规格"].Value = ds.Tables[0].Rows[i]["col_规格"];
                    row.Cells["col_禁用"].Value = ds.Tables[0].Rows[i]["col_禁用"];
                    // Freshly loaded rows are marked unchanged, so saving skips them until their
                    // status cell changes.
                    row.Cells["col_状态"].Value = "*";
                }
                txt_合计.Text = "总记录数 " + dgv_Main.Rows.Count.ToString() + " 条";
            }
            dgv_Main.ClearSelection();
            dgv_Main.CellValueChanged += new DataGridViewCellEventHandler(dgv_Main_CellValueChanged);
        }

        private void btn_查询_MagicQuery查询事件()
        {
            refresh_Dgv();
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            string strID = "";
            Parameters.o_TiCheng_Setting entity = null;
            string net_row = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Rows still marked "*" are skipped, so only changed rows reach the database.
                if (row.Cells["col_状态"].Value.ToString() == "*")
                {
                    continue;
                }

                bl_是否修改 = true;
                strID = row.Cells["col_商品_商品编码"].Value.ToString();
                // An item with no existing setting is inserted with 新增. One that already has a
                // setting is updated in place with 保存身份. Both paths copy the same three cells.
                entity = Parameters.o_TiCheng_Setting.Get_Entity(strID);

                if (entity == null)
                {
                    entity = new o_TiCheng_Setting();
                    entity.商品提成_ID = int.Parse(strID);
                    entity.提成比例 = Convert.ToDecimal(row.Cells["col_提成比例"].Value);
                    entity.启用 = Convert.ToBoolean(row.Cells["col_禁用"].Value);
                    entity.金额 = Convert.ToDecimal(row.Cells["col_提成金额"].Value);
                    if (!entity.新增())
                    {
                        // Failures are collected into one message rather than stopping the loop,
                        // so the remaining rows are still written.
                        net_row = net_row + "新增失败:" + row.Cells["col_商品"].Value.ToString() + ";";
                    }
                }
                else
                {
                    entity.提成比例 = Convert.ToDecimal(row.Cells["col_提成比例"].Value);
                    entity.启用 = Convert.ToBoolean(row.Cells["col_禁用"].Value);
                    entity.金额 = Convert.ToDecimal(row.Cells["col_提成金额"].Value);
                    if (!entity.保存身份(""))
                    {
                        net_row = net_row + "修改失败:" + row.Cells["col_商品"].Value.ToString() + ";";
                    }
                }

                // The row is marked "*" even when its write failed, so the same save does not
                // retry it.
                row.Cells["col_状态"].Value = "*";
            }

            if (bl_是否修改)
            {
                if (net_row != "")
                {
                    MessageBoxEx.Show(net_row);
                }
                else
                {
                    MessageBox.Show("保存成功");
                }
            }
            else
            {
                MessageBox.Show("没有需要保存的数据");
            }
            // The flag is cleared whatever the outcome, so the next refresh_Dgv will not ask to
            // save again.
            bl_是否修改 = false;
        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBoxEx.Show("输入的数据格式不正确");
            if (dgv_Main.EditingControl != null)
            {
                // Blanking the editor text before CancelEdit drops the rejected input and returns
                // the cell to its previous value.
                dgv_Main.EditingControl.Text = "";
            }
            dgv_Main.CancelEdit();
        }
    }
}
