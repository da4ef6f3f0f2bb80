/*
 * Shows goods selling prices in a grid, lets the user edit them and writes the edits back per
 * goods record. On load it hides price columns according to global_Set.is_售价方案, fills the category
 * tree and runs the query. The query builds a where clause from the selected tree node, the three
 * text filters and the special-price combo, then binds the result table to the grid. Saving walks
 * the rows flagged as changed, loads each goods object by ID, copies nine price fields from the
 * row into it and writes them back, re-querying only if no write failed. Querying, selecting a
 * tree node and closing the form each offer to save pending edits first.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_售价管理 : FrmBaseFrame
    {
        /// <summary>
        /// Last query result bound to the grid, or null when the query returned no DataSet; while
        /// it is null, isDgv_数据修改了 reports no changes.
        /// </summary>
        private DataTable _dt_售价;
        private IContainer components =null;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tab_价格设定;
        private Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private TextBoxLine txt_合计售价;
        private Label label2;
        private DataGridViewX dgv_售价;
        private GoodsTree Tree_售价;
        private ButtonX btn_查询售价;
        private ComboBoxEx cb_是否特价;
        private Label label1;
        private TextNumBox txt_品名;
        private Label label5;
        private Label lb_拼音码;
        private TextNumBox txt_条码;
        private TextNumBox txt_拼音码;
        private ButtonX btn_保存售价;
        private ButtonX btn_特价方式设置;
        private Check_All chk_选中;
        private ButtonX btn_批量调整价格;
        private ButtonX btn_批量调整折扣;

        private DataGridViewCheckBoxColumn 选择;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 商品特价;
        private DataGridViewTextBoxColumn 折扣;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 是否特价商品;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        /// <summary>
        /// Change-flag column: a row counts as edited, and is saved, only when this cell reads "是".
        /// </summary>
        private DataGridViewTextBoxColumn 是否修改;

        public Frm_售价管理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口载入
        /// </summary>
        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            dgv_售价.AutoGenerateColumns = false;
            // With "0" the three reference price columns are hidden and appended to the tool
            // button's comma-separated NoShowColumns; with "1" only 折扣 is; any other value leaves
            // every column visible.
            if (global_Set.is_售价方案 == "0")
            {
                dgv_售价.Columns["参考售价1"].Visible = false;
                dgv_售价.Columns["参考售价2"].Visible = false;
                dgv_售价.Columns["参考售价3"].Visible = false;
                dgvToolButton3.NoShowColumns = dgvToolButton3.NoShowColumns + ",参考售价1,参考售价2,参考售价3";
            }
            if (global_Set.is_售价方案 == "1")
            {
                dgv_售价.Columns["折扣"].Visible = false;
                dgvToolButton3.NoShowColumns = dgvToolButton3.NoShowColumns + ",折扣";
            }
            // "全部" adds no special-price condition, because the query filters only on "是" or "否".
            cb_是否特价.Text = "全部";
            Tree_售价.Refresh_Tree();
            // The first query goes through the button handler; _dt_售价 is still null here, so no
            // save prompt appears.
            btn_查询售价.PerformClick();
        }

        /// <summary>
        /// 窗口激活
        /// </summary>
        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            txt_品名.Focus();
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDgv_数据修改了())
            {
                // Only OK saves; either answer lets the form close, even if the save reports a
                // failure.
                if (MessageBox.Show("数据已修改，是否保存？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    btn_保存售价.PerformClick();
                }
            }
        }

        /// <summary>
        /// 是否有修改过的数据
        /// </summary>
        private bool isDgv_数据修改了()
        {
            // No bound table means nothing can have been edited.
            if (_dt_售价 == null)
            {
                return false;
            }
            foreach (DataGridViewRow dataGridViewRow in dgv_售价.Rows)
            {
                // Returns at the first flagged row, so a single edited row is enough.
                if (dataGridViewRow.Cells["是否修改"].Value.xToString() == "是")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 回车跳到下一列
        /// </summary>
        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            int columnIndex = dgv_售价.CurrentCell.ColumnIndex;
            // Enter moves only when the current column is before the last two. With 21 columns,
            // from index 18 the loop can reach 19 at most; from 19 or 20 nothing happens.
            if (columnIndex >= dgv_售价.Columns.Count - 2)
            {
                return;
            }
            columnIndex++;
            while (columnIndex < dgv_售价.Columns.Count - 2 && !dgv_售价.Columns[columnIndex].Visible)
            {
                columnIndex++;
            }
            // The loop also stops at index Count - 2 when every column up to there is hidden, so
            // that column is checked again and the key is left to the grid.
            if (!dgv_售价.Columns[columnIndex].Visible)
            {
                return;
            }
            dgv_售价.CurrentCell = dgv_售价.CurrentRow.Cells[columnIndex];
            // Marked handled only after a move, so the grid does not also act on the Enter key.
            e.Handled = true;
        }

        /// <summary>
        /// 树选中
        /// </summary>
        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Re-queries for the newly selected category, including the save prompt.
            btn_查询售价.PerformClick();
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        private void btn_查询售价_Click(object sender, EventArgs e)
        {
            string cond;
            DataSet ds;
            o_GoodsType goodsType;
            // A successful save re-queries by itself, and this handler then continues and queries
            // again. A failed save does not stop this query from rebinding the grid.
            if (isDgv_数据修改了())
            {
                if (MessageBox.Show("数据已修改，是否保存？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    btn_保存售价.PerformClick();
                }
            }
            // A row counts as changed only when its 是否修改 cell reads '是'. v_商品售价 gives the
            // goods' prices under the grid's column names (db_Goods.Select_商品售价ByCond).
            cond = " where 已停用=0";
            if (Tree_售价.SelectedNode != null && Tree_售价.SelectedNode.Level != 0 && Tree_售价.SelectedNode.Tag != null)
            {
                goodsType = (o_GoodsType)Tree_售价.SelectedNode.Tag;
                if (goodsType.分类ID > 0)
                {
                    // A prefix match on 分类编号 also picks up goods in subcategories of the selected
                    // type. The root node, and a type with ID 0 or less, add no filter.
                    cond = cond + " and 分类编号 like '" + goodsType.分类编号 + "%'";
                }
            }
            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled inside the LIKE literal: input ab'c becomes '%ab''c%'.
                cond = cond + " and 品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                cond = cond + " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_条码.Text.Trim() != "")
            {
                cond = cond + " and 条码 like '%" + txt_条码.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cb_是否特价.Text == "是")
            {
                cond = cond + " and 是否特价商品=1";
            }
            if (cb_是否特价.Text == "否")
            {
                cond = cond + " and 是否特价商品=0";
            }
            // Sorting by 是否特价商品 groups special-price goods apart from regular ones.
            cond = cond + " order by 是否特价商品";
            // The condition string is passed whole, so its where and order by clauses follow the
            // view's select.
            ds = new db_Goods().Select_商品售价ByCond(cond);
            if (ds == null)
            {
                _dt_售价 = null;
            }
            else
            {
                _dt_售价 = ds.Tables[0];
            }
            // A null result clears the grid and the record count, leaving no table to check for
            // edits.
            if (_dt_售价 == null)
            {
                dgv_售价.DataSource = null;
                txt_合计售价.Text = "";
                return;
            }
            dgv_售价.DataSource = _dt_售价;
            // The text box shows the row count, not a sum of prices.
            txt_合计售价.Text = "记录数：" + _dt_售价.Rows.Count.ToString();
        }

        /// <summary>
        /// 保存售价
        /// </summary>
        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            int goodsID;
            o_Goods goods;
            bool failed = false;
            // An empty grid returns without a message.
            if (dgv_售价.Rows.Count < 1)
            {
                return;
            }
            if (!isDgv_数据修改了())
            {
                MessageBox.Show("没有需要保存的数据！", "提示");
                return;
            }
            foreach (DataGridViewRow dataGridViewRow in dgv_售价.Rows)
            {
                if (dataGridViewRow.Cells["是否修改"].Value.xToString() != "是")
                {
                    continue;
                }
                // Rows whose ID is below 1, or whose goods record cannot be loaded, are skipped
                // without a message.
                goodsID = DataType.int_from_obj(dataGridViewRow.Cells["商品ID"].Value);
                if (goodsID < 1)
                {
                    continue;
                }
                // The full goods object is loaded so that only the nine price fields change; the
                // field list given to Modify names the columns written. Cells map by name: 售价 to
                // 零售价, 参考售价1 to 参考售价, 商品特价 to 特价, 折扣 to 商品折扣. Hidden columns are read too, so
                // their values go back as they were loaded.
                goods = biz_Goods.Query_oByID(goodsID.ToString());
                if (goods == null)
                {
                    continue;
                }
                goods.零售价 = DataType.decimal_from_obj(dataGridViewRow.Cells["售价"].Value);
                goods.参考售价 = DataType.decimal_from_obj(dataGridViewRow.Cells["参考售价1"].Value);
                goods.参考价2 = DataType.decimal_from_obj(dataGridViewRow.Cells["参考售价2"].Value);
                goods.参考价3 = DataType.decimal_from_obj(dataGridViewRow.Cells["参考售价3"].Value);
                goods.默认进价 = DataType.decimal_from_obj(dataGridViewRow.Cells["默认进价"].Value);
                goods.最低限价 = DataType.decimal_from_obj(dataGridViewRow.Cells["最低限价"].Value);
                goods.普通限价 = DataType.decimal_from_obj(dataGridViewRow.Cells["普通限价"].Value);
                goods.特价 = DataType.decimal_from_obj(dataGridViewRow.Cells["商品特价"].Value);
                goods.商品折扣 = DataType.decimal_from_obj(dataGridViewRow.Cells["折扣"].Value);
                // A failure is reported with the goods ID, and the loop goes on with the remaining
                // rows.
                if (!biz_Goods.Modify(goods, "零售价,参考售价,参考价2,参考价3,默认进价,最低限价,普通限价,特价,商品折扣"))
                {
                    MessageBox.Show("保存失败，商品ID：" + goodsID.ToString());
                    failed = true;
                }
            }
            // After any failure the grid is not reloaded, so the edits and their flags stay for
            // another save.
            if (failed)
            {
                return;
            }
            MessageBox.Show("保存成功！");
            // Clearing the table makes the following query skip the unsaved-changes prompt,
            // because the grid rows still carry their "是" flags.
            _dt_售价 = null;
            btn_查询售价.PerformClick();
        }
    }
}
