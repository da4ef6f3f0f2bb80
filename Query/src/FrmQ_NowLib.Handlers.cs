/*
 * Event handlers for a stock query form that build SQL filter text from the form's controls, pass
 * it to db_NowLib queries, bind the returned table to a grid and write a summary line. Handlers
 * for changed conditions re-run RefreshData once _IsInitOk is set, while a tab switch fills that
 * tab's grid only if it is still empty. The serial and picture buttons take the product id from
 * the current row of the detail or summary grid, depending on which radio is checked. The picture
 * window is created once, owned by this form, and refreshed whenever the current cell moves while
 * it is visible.
 */
using Frame;
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using DevComponents.DotNetBar;
namespace Query
{
    public partial class FrmQ_NowLib : FrmBaseFrame
    {
        private void refreshData_积压商品()
        {
            // Text that is not a number is set back to the boxes' first values (0 and 30 days).
            decimal dec_库存数;
            int int_天数;
            if (!decimal.TryParse(txt_库存数.Text, out dec_库存数))
                txt_库存数.Text = (dec_库存数 = 0).ToString();
            if (!int.TryParse(txt_天数积压.Text, out int_天数))
                txt_天数积压.Text = (int_天数 = 30).ToString();
            // Keeps rows whose last outbound date is before today minus the day count, compared as
            // yyyy-MM-dd text, and whose stock is above the entered quantity; with the default 30
            // days and 0, that is stock above 0 with no outbound in the last 30 days.
            string str_sql_1 = " where 最后出库日期<'" + DateTime.Now.AddDays(-int_天数).ToString("yyyy-MM-dd") + "' and 库存数量>" + dec_库存数.ToString();
            // Unless the box text is the 全部仓库 entry, only the selected warehouse's a_ID is kept.
            if (cb_仓库.Text != "全部仓库")
                str_sql_1 += " and a_ID=" + Convert.ToInt32(cb_仓库.SelectedValue);

            db_NowLib obj_db = new db_NowLib();
            DataSet ds = obj_db.ExecSQL(str_sql_1);

            // A null result clears the grid and sets the summary to null, which the last line
            // reads to disable the tool button.
            if (ds == null)
            {
                dgv_积压商品.DataSource = null;
                txt_合计积压.Text = null;
            }
            else
            {
                dgv_积压商品.DataSource = ds.Tables[0];
                txt_合计积压.Text = "积压 " + dgv_积压商品.Rows.Count + "种商品，总数量" + CommFun.GetSumFrom_Dgv(this.dgv_积压商品, "库存合计").ToString("0.00");
                // The total amount is appended only for users with the all-warehouse query right.
                if (_ISHave_全仓库查询权)
                    txt_合计积压.Text = txt_合计积压.Text + "，总金额" + CommFun.GetSumFrom_Dgv(this.dgv_积压商品, "金额").ToString("0.00") + "元";
            }
            btn_工具积压.Enabled = txt_合计积压.Text != null;
        }

        private void refreshData_分组统计()
        {
            // The first column's header follows the chosen grouping.
            dgv_分组统计.Columns[0].HeaderCell.Value = cb_分组.SelectedItem.ToString();
            // Starting with "1=1" lets each restriction be appended as " and ...". Two strings are
            // kept because the stall query names the column as stocks.区域Id, while the style-number
            // query uses a bare 区域Id.
            string str_sql = " where 1=1 ";
            string str_sql_款号 = " where 1=1 ";
            // Rows are limited to LimitLibID only when the user lacks the all-warehouse right,
            // chain mode is on and the limit is nonzero.
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                str_sql += " and stocks.区域Id=" + global_Set.LimitLibID.ToString();
                str_sql_款号 += " and 区域Id=" + global_Set.LimitLibID.ToString();
            }
            DataTable dt = null;
            // A grouping matching neither text leaves dt null, so the grid and summary are cleared
            // below.
            if (cb_分组.SelectedItem.ToString() == "按商品款号")
            {
                DataSet ds = new db_NowLib().Get_款号统计(str_sql_款号);
                if (ds != null)
                    dt = ds.Tables[0];
            }
            else if (cb_分组.SelectedItem.ToString() == "按商品档口")
            {
                db_NowLib obj_db = new db_NowLib();
                DataSet ds = obj_db.Get_档口统计(str_sql);
                if (ds != null)
                    dt = ds.Tables[0];
            }
            if (dt != null)
            {
                dgv_分组统计.DataSource = dt;
                txt_合计分组.Text = dgv_分组统计.Rows.Count.ToString() + "种分组方式，共计：" + CommFun.GetSumFrom_Dgv(this.dgv_分组统计, "合计").ToString("0.00") + "，金额：" + CommFun.GetSumFrom_Dgv(this.dgv_分组统计, "库存金额").ToString("0.00") + "元";
                // 选中首行的合计列
                if (dgv_分组统计.Rows.Count > 0)
                    dgv_分组统计.CurrentCell = dgv_分组统计.Rows[0].Cells["合计"];
            }
            else
            {
                dgv_分组统计.DataSource = null;
                txt_合计分组.Text = null;
            }
            btn_工具.Enabled = txt_合计分组.Text != null;
        }

        #region 条件改变时重新查询

        private void radio_查询_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios raise this as one is checked and the other unchecked: query once.
            if (_IsInitOk && ((RadioButton)sender).Checked)
                RefreshData();
        }

        private void tabS_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (_IsInitOk)
                RefreshData();
        }

        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_IsInitOk)
                RefreshData();
        }

        private void cb_商品停用_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
                RefreshData();
        }

        /// <summary>
        /// Unlike the other handlers, this one queries without checking _IsInitOk.
        /// </summary>
        private void Query_MagicQuery查询事件()
        {
            RefreshData();
        }

        /// <summary>
        /// A warehouse change re-runs only the backlog query, the one place the warehouse filter is
        /// used.
        /// </summary>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
                refreshData_积压商品();
        }

        #endregion

        /// <summary>
        /// No _IsInitOk check here, so setting SelectedIndex from code also runs the grouping
        /// query.
        /// </summary>
        private void cb_分组_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshData_分组统计();
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Each tab queries only while its grid is empty, so coming back to a tab keeps its
            // earlier results.
            if (tabControl1.SelectedTab == tabItem1)//明细查询
            {
                if (dgv_明细.Rows.Count < 1)
                    RefreshData();
            }
            else if (tabControl1.SelectedTab == tabItem2)//积压商品查询
            {
                if (dgv_积压商品.Rows.Count < 1)
                    refreshData_积压商品();
            }
            else if (tabControl1.SelectedTab == tabItem3)//分组统计
            {
                if (dgv_分组统计.Rows.Count < 1)
                {
                    // The grouping query runs through cb_分组_SelectedIndexChanged, not directly.
                    cb_分组.SelectedIndex = 0;
                }
            }
        }
                /// <summary>
        /// 序列号查看
        /// </summary>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            String str_序列号 = "";
            int int_dgv_index = 0;
            int int_num = 0;
            String str_sql = "";
            // The detail grid gives the product id in 商品ID, the summary grid in 主表id.
            if (radio_明细查询.Checked)
            {
                // EndEdit commits any pending cell edit before the values are read.
                dgv_明细.EndEdit();
                if (dgv_明细.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_明细.CurrentRow == null)
                    return;
                int_dgv_index = Convert.ToInt32(dgv_明细.CurrentRow.Cells["商品ID"].Value);
                int_num = Convert.ToInt32(dgv_明细.CurrentRow.Cells["数量"].Value);
                // A query is built when either the quantity or the id is positive.
                if (int_num > 0 || int_dgv_index > 0)
                { str_sql = "商品ID=" + int_dgv_index.ToString(); }
            }
            else
            {
                dgv_汇总.EndEdit();
                if (dgv_汇总.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_汇总.CurrentRow == null)
                    return;
                int_dgv_index = Convert.ToInt32(dgv_汇总.CurrentRow.Cells["主表id"].Value);
                if (int_dgv_index > 0)//通过该商品id来进行查找
                { str_sql = "商品ID=" + int_dgv_index.ToString(); }
            }
            Parameters.os_NowLib_serial objs_NowLib_serial = null;
            // With no condition the list stays null, and the dialog opens with an empty string.
            if (str_sql != "")
                objs_NowLib_serial = Parameters.biz_NowLib_serial.Query_osByCond(str_sql);
            if (objs_NowLib_serial != null)
            {
                Parameters.o_NowLib_serial[] obj_NowLib_serial = objs_NowLib_serial.objs;
                for (int i = 0; i < obj_NowLib_serial.Length; i++)
                {
                    Parameters.o_NowLib_serial obj_Order_serial = obj_NowLib_serial[i];
                    // Each serial gets a leading comma, so serials A and B give ",A,B".
                    str_序列号 = str_序列号 + "," + obj_Order_serial.序列号;
                }
            }
            // Each click opens a new non-modal dialog.
            Common.FrmD_QuerySerial frm = new Common.FrmD_QuerySerial();
            frm._str_序列号 = str_序列号;
            frm.Show();
        }

        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            // The picture window is made once and reused; its _groupName is the full type name of
            // the form that contains this one.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.FindForm().GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // An empty id is passed when the active grid has no current row.
            if (!radio_汇总查询.Checked)
                _FrmD_商品图片.Show_图片(dgv_明细.CurrentRow == null ? "" : dgv_明细.CurrentRow.Cells["商品ID"].Value.ToString());
            else
                _FrmD_商品图片.Show_图片(dgv_汇总.CurrentRow == null ? "" : dgv_汇总.CurrentRow.Cells["主表id"].Value.ToString());

            _FrmD_商品图片.Visible = true;
            // Focus returns to this form so the user can keep moving through the grid.
            this.Activate();
        }

        private void dgv_明细_CurrentCellChanged(object sender, EventArgs e)
        {
            // Clicking the button from code re-runs its handler, so the picture follows the
            // selected row; a hidden window is left alone.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
                btn_显示图片.PerformClick();
        }

        private void dgv_汇总_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
                btn_显示图片.PerformClick();
        }

    }
}
