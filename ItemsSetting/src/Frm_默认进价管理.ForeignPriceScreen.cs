/*
 * Lists goods in a grid, filtered by the category tree, name, pinyin code, barcode and a
 * special-price choice, and lets the user edit each row's m_M_PreferPrice. An edit in that column
 * writes "y" into the row's enable-flag cell, and isDgv_数据修改了 scans for that marker. Querying and
 * closing both use that check to offer a save before edits would be lost. Saving writes each
 * marked row back on its own, then clears _dt_售价 and reruns the query to reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame.StaticClass;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using StaticMethod;
using RightManage;

namespace ItemsSetting
{
    /// <summary>
    /// 默认进价管理类
    /// </summary>
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        #region ===== 构造和加载 ==========
        /// <summary>
        /// 构造方法
        /// </summary>
        public Frm_默认进价管理()
        {
            InitializeComponent();
        }


        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            this.dgv_售价.AutoGenerateColumns = false;
            // When the price scheme is "Y", the member discount, member points and g_M_PreferPrice
            // columns are removed. When it is "N", the handling-method column is removed instead.
            // Any other value leaves every column in place.
            if (Frame.global_Set.is_售价方案 == g_S_EnableFlag.Y.ToString())
            {
                this.dgv_售价.Columns.Remove("m_M_LowerPrice"); // 会员折价
                this.dgv_售价.Columns.Remove("m_M_Point");      // 会员积分
                this.dgv_售价.Columns.Remove("g_M_PreferPrice");
            }

            if (global_Set.is_售价方案 == g_S_EnableFlag.N.ToString())
            {
                this.dgv_售价.Columns.Remove("g_S_HandlePriceMethodID");
            }

            // "所有" matches neither special-price branch in the query, so the first load applies no
            // special-price filter.
            this.cb_是否特价.Text = "所有";
            this.Tree_售价.InitControlRef();
            this.btn_查询售价.PerformClick();
        }

        /// <summary>
        /// 窗体载入完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            this.txt_品名.Focus();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isDgv_数据修改了())
            {
                // OK saves first. Cancel keeps the form open with the edits.
                if (MessageBox.Show("数据已修改未保存，确定退出吗？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The close goes ahead after saving, even if some rows failed to update,
                    // because e.Cancel stays false.
                    this.btn_保存售价.PerformClick();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 表中数据是否修改
        /// </summary>
        /// <returns></returns>
        bool isDgv_数据修改了()
        {
            // A null table means no query result is loaded, so nothing counts as edited.
            if (_dt_售价 == null)
            {
                return false;
            }

            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                // The lowercase "y" is written only by dgv_售价_CellValueChanged, so this finds only
                // rows whose price was edited in the grid.
                if (dr.Cells[UIHandler.c_CommCol.g_S_EnableFlag.ToString()].Value.ToString() == "y")
                {
                    return true;
                }
            }
            return false;
        }
        #endregion =====

        #region ===== dgv_售价 的操作 ===========
        /// <summary>
        /// 回车定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int i = dgv_售价.CurrentCell.ColumnIndex;
                // Enter moves one column to the right unless the current cell is in one of the
                // last two columns. With 10 columns, index 7 moves to 8, but at index 8 the test
                // fails and the key goes to the grid's default handling.
                if (i < this.dgv_售价.Columns.Count - 2)
                {
                    i++;
                    this.dgv_售价.CurrentCell = this.dgv_售价.CurrentRow.Cells[i];
                    e.Handled = true;
                }
            }
        }


        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a node reruns the query so the category filter follows the tree, and
            // pending edits are offered a save first.
            btn_查询售价.PerformClick();
        }
        #endregion =====

        #region ===== 查询 保存 ==========
        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询售价_Click(object sender, EventArgs e)
        {
            if (this.isDgv_数据修改了())
            {
                // OK saves before reloading. Cancel keeps the grid edits and does not reload.
                if (MessageBox.Show("数据已修改未保存，确定退出吗？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.btn_保存售价.PerformClick();
                }
                else
                {
                    return;
                }
            }

            string str_Where = "";

            //查询类别下面的记录
            if (this.Tree_售价.SelectedNode != null
                && this.Tree_售价.SelectedNode.Level != 0
                && this.Tree_售价.SelectedNode.Tag != null)
            {
                // Level 0 is skipped, so the root node lists goods from every category.
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)this.Tree_售价.SelectedNode.Tag;
                if (goodsType.g_I_GrpID > 0)
                {
                    // The group id is wrapped in commas, so for id 5 the pattern '%,5,%' matches
                    // the group list ",3,5," but not ",15,".
                    str_Where += "and und_goodsgrpid.dbo.f_Wf_GetGrpIdsByitemid(a.g_I_GoodsID) like '%," + goodsType.g_S_GrpID.Replace("'", "''") + ",%' ";
                }
            }

            if (this.txt_品名.Text.Trim() != "")
            {
                // Single quotes in the user's text are doubled before it is placed inside the SQL
                // literal.
                str_Where += "and g_S_Name like '%" + this.txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }

            if (this.txt_拼音码.Text.Trim() != "")
            {
                str_Where += "and g_S_PyCode like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }

            if (this.txt_条码.Text.Trim() != "")
            {
                str_Where += "and g_S_Barcode ='" + this.txt_条码.Text.Trim().Replace("'", "''") + "'";
            }

            // "非特价" keeps rows whose preferential price is zero or null, and "特价" keeps the rest.
            // Any other text applies no price filter.
            if (this.cb_是否特价.Text == "非特价")
            {
                str_Where += "and (m_M_PreferPrice = 0 or m_M_PreferPrice is null) ";
            }
            else if (this.cb_是否特价.Text == "特价")
            {
                str_Where += "and m_M_PreferPrice <> 0 and m_M_PreferPrice is not null ";
            }

            // Ordering by the group-id string keeps goods of the same category next to each other.
            str_Where += " order by und_goodsgrpid.dbo.f_Wf_GetGrpIdsByitemid(a.g_I_GoodsID)";

            Parameters.db_Goods cli = new Parameters.db_Goods();
            // A null DataSet is treated as no result, which empties the grid and the total box.
            DataSet ds = cli.Get_DataSetInfo_By_Where(str_Where);
            if (ds != null)
            {
                this._dt_售价 = ds.Tables[0];
            }
            else
            {
                this._dt_售价 = null;
            }

            if (this._dt_售价 != null)
            {
                dgv_售价.DataSource = this._dt_售价;
                // The total shows the number of rows, not a sum of prices.
                this.txt_合计售价.Text = ("合计：" + _dt_售价.Rows.Count.ToString());
            }
            else
            {
                this.dgv_售价.DataSource = null;
                this.txt_合计售价.Text = "";
            }
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            // With an empty grid the save returns quietly, with no message.
            if (this.dgv_售价.Rows.Count < 1)
            {
                return;
            }
            if (!this.isDgv_数据修改了())
            {
                MessageBox.Show("数据没有修改！", "提示");
                return;
            }

            Parameters.o_Goods i_Value;
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                if (dr.Cells[UIHandler.c_CommCol.g_S_EnableFlag.ToString()].Value.ToString() != "y")
                {
                    continue;
                }
                // Rows whose goods id is below 1 are skipped and not saved.
                int i = Convert.ToInt32(dr.Cells["g_I_GoodsID"].Value.ToString());
                if (i < 1)
                {
                    continue;
                }
                // Edit is given only "m_M_PreferPrice", so that is the only field the save passes
                // on for each goods record.
                i_Value = new Parameters.o_Goods(i.ToString());
                if (i_Value != null)
                {
                    object v_Price = dr.Cells["m_M_PreferPrice"].Value;
                    // A blank, null or DBNull price is saved as 0, which the query then counts as
                    // "非特价".
                    i_Value.m_M_PreferPrice = (v_Price == null || v_Price == DBNull.Value || v_Price.ToString().Trim() == "") ? 0 : Convert.ToDecimal(v_Price);

                    if (!i_Value.Edit("m_M_PreferPrice"))
                    {
                        // A failed row is reported and the loop goes on, so the success text below
                        // still appears afterwards.
                        MessageBox.Show("更新失败：" + i.ToString());
                    }
                }
            }
            showTextBoxText("更新成功");

            // Clearing the table first makes isDgv_数据修改了 return false, so the reload does not
            // prompt again even though the "y" markers are still in the grid.
            this._dt_售价 = null;
            this.btn_查询售价.PerformClick();
        }

        /// <summary>
        /// 表中的数据输入框类型错误，相应的的解决方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Blanking the current cell lets the user type again, and a blank price is later saved
            // as 0. If that cell is the price column, this assignment also raises CellValueChanged
            // and marks the row as edited.
            MessageBox.Show("请输入正确的信息！");
            if (this.dgv_售价.CurrentCell != null)
            {
                this.dgv_售价.CurrentCell.Value = "";
            }
            this.dgv_售价.Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Key handling is passed straight to the base form, with nothing added.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 品类下面有其他选中的记录
        /// </summary>
        /// <returns></returns>
        bool is选择记录()
        {
            // Returns true at the first row whose flag cell is non-null and not "N". That includes
            // the edit marker "y" as well as any other value.
            foreach (DataGridViewRow r in this.dgv_售价.Rows)
            {
                if (r.Cells["g_S_EnableFlag"].Value == null)
                {
                    continue;
                }

                if (r.Cells["g_S_EnableFlag"].Value.ToString() == g_S_EnableFlag.N.ToString())
                {
                    continue;
                }
                return true;
            }
            return false;
        }

        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the preferential price mark a row. The "y" set here is what both the
            // save loop and the unsaved-edit check look for.
            if (this.dgv_售价.Columns[e.ColumnIndex].Name == "m_M_PreferPrice")
            {
                this.dgv_售价.Rows[e.RowIndex].Cells[UIHandler.c_CommCol.g_S_EnableFlag.ToString()].Value = "y";
            }
        }

        #endregion =====
    }
}
