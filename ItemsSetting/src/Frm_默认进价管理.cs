/*
 * Lists goods that are not disabled, filtered by the category chosen in the tree and by name,
 * pinyin code and barcode text, and lets the user edit each item's default purchase price in a
 * grid. Edits are tracked per row by a "是否修改" cell, which the cell-changed handler sets to "是"
 * when the price column changes. That flag drives the save prompts before a re-query or close, and
 * it also picks the rows that get saved. Batch adjustment writes one price into every ticked row,
 * which marks those rows as edited through the same handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web;
using Parameters;
using System.Data.SqlClient;
using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Web.Services;
using System.Runtime.Remoting;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the current query result bound to the grid. It is null before the first load or
        /// when the query returns no DataSet, and while it is null isDgv_数据修改了 reports no changes.
        /// </summary>
        private DataTable _dt_售价;

        public Frm_默认进价管理()
        {
            InitializeComponent();
        }

        private void Frm_默认进价管理_Load(object sender, EventArgs e)
        {
            dgv_售价.AutoGenerateColumns = false;
            Tree_售价.Refresh_Tree();
            // The initial load reuses the query handler, so it applies the same filters; because
            // _dt_售价 is still null, no save prompt appears.
            btn_查询售价_Click(sender, e);
        }

        private void Frm_默认进价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Choosing Cancel skips the save but does not stop the form from closing, so those
            // edits are lost.
            if (isDgv_数据修改了() && MessageBox.Show("数据已修改，是否保存？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                btn_保存售价_Click(sender, e);
            }
        }

        /// <summary>是否有改过默认进价的行</summary>
        private bool isDgv_数据修改了()
        {
            if (_dt_售价 == null)
            {
                return false;
            }
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                if (Convert.ToString(dr.Cells["是否修改"].Value) == "是")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>是否勾选了商品</summary>
        private bool is选择记录()
        {
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                if (Common.CommonBiz.is勾选(dr.Cells["ck_dgvSelect"].Value))
                {
                    return true;
                }
            }
            return false;
        }

        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btn_查询售价_Click(sender, e);
        }

        /// <summary>
        /// 查询：选中分类(含下级分类)及品名、拼音码、条码条件下未停用的商品
        /// </summary>
        private void btn_查询售价_Click(object sender, EventArgs e)
        {
            if (isDgv_数据修改了() && MessageBox.Show("数据已修改，是否保存？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                btn_保存售价_Click(sender, e);
            }
            string cond = " where 已停用=0";
            // Level 0 is the root node, so selecting it adds no category filter. The trailing %
            // makes this a prefix match that includes subcategories: code "01" also matches
            // "0103".
            if (Tree_售价.SelectedNode != null && Tree_售价.SelectedNode.Level != 0 && Tree_售价.SelectedNode.Tag is o_GoodsType)
            {
                // Single quotes are doubled because each condition is spliced into SQL text.
                cond += " and 分类编号 like '" + ((o_GoodsType)Tree_售价.SelectedNode.Tag).分类编号.Replace("'", "''") + "%'";
            }
            if (txt_品名.Text.Trim() != "")
            {
                cond += " and 品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                cond += " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_条码.Text.Trim() != "")
            {
                cond += " and 条码 like '%" + txt_条码.Text.Trim().Replace("'", "''") + "%'";
            }
            // The ordering is appended only after every where clause has been added.
            DataSet ds = new db_Goods().Select_商品售价ByCond(cond + " order by 分类编号, 商品ID");
            _dt_售价 = ds == null ? null : ds.Tables[0];
            dgv_售价.DataSource = _dt_售价;
            // For example, 12 returned rows show "记录数：12"; a null result clears the box.
            txt_合计售价.Text = _dt_售价 == null ? "" : "记录数：" + _dt_售价.Rows.Count.ToString();
        }

        /// <summary>保存改过的默认进价</summary>
        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            if (!isDgv_数据修改了())
            {
                MessageBox.Show("没有需要保存的数据！", "提示");
                return;
            }
            bool failed = false;
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                if (Convert.ToString(dr.Cells["是否修改"].Value) != "是")
                {
                    continue;
                }
                // Each flagged row reloads its goods record by ID, and rows whose record is not
                // found are skipped without a message.
                o_Goods goods = biz_Goods.Query_oByID(Convert.ToString(dr.Cells["商品ID"].Value));
                if (goods == null)
                {
                    continue;
                }
                goods.默认进价 = DataType.decimal_from_obj(dr.Cells["dec_默认进价"].Value);
                // A failed row shows its ID and the loop goes on with the remaining rows. Any
                // failure skips the reload, so the edits stay visible.
                if (!biz_Goods.Modify(goods, "默认进价"))
                {
                    MessageBox.Show("保存失败，商品ID：" + goods.商品ID.ToString());
                    failed = true;
                }
            }
            if (failed)
            {
                return;
            }
            MessageBox.Show("保存成功！");
            // Clearing the table makes isDgv_数据修改了 return false, so the reload below does not
            // prompt to save again.
            _dt_售价 = null;
            btn_查询售价_Click(sender, e);
        }

        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Only the price column sets the flag, so ticking a
            // row's checkbox does not mark it as edited.
            if (e.RowIndex >= 0 && dgv_售价.Columns[e.ColumnIndex].Name == "dec_默认进价")
            {
                dgv_售价.Rows[e.RowIndex].Cells["是否修改"].Value = "是";
            }
        }

        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("请输入一个数值");
            // Setting Cancel keeps the invalid value from being committed to the cell.
            e.Cancel = true;
        }

        private void btn_批量调整进价_Click(object sender, EventArgs e)
        {
            if (!this.is选择记录())
            {
                MessageBox.Show("请先勾选要调整的商品");
                return;
            }
            else
            {
                Frm_批量设置默认进价 frm = new Frm_批量设置默认进价();
                // Closing the dialog any other way leaves every row unchanged.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                decimal dec_默认进价 = frm.dec_默认进价;//默认进价

                bool 是否保存 = false;

                foreach (DataGridViewRow dr in dgv_售价.Rows)
                {
                    // Only a ticked cell ("1", or true under Mono) counts; any other value skips the row.
                    if (!Common.CommonBiz.is勾选(dr.Cells["ck_dgvSelect"].Value))
                    {
                        continue;
                    }

                    是否保存 = true;

                    // Assigning the cell raises CellValueChanged, which flags the row as edited.
                    // Nothing reaches the database until the user saves.
                    dr.Cells["dec_默认进价"].Value = dec_默认进价;
                }

                // If no row passed the tick test, no message is shown.
                if (是否保存 == true)
                {
                    MessageBox.Show("批量调整默认进价完成");
                }
            }
        }
    }
}
