/*
 * Builds the purchase query screens: it turns the detail-tab filters into SQL condition text,
 * loads slips, their lines and all matching lines into grids, totals the detail grid, and handles
 * supplier picking, serial lookup, printing and rating. The grouping combo boxes set _flowType
 * through getValue_分组名称. Each query handler calls it before refreshing, so AddCond reads the
 * current choice. AddCond also retitles the form. Selecting a slip row reloads its lines using the
 * row's 票序号 cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Query
{
    /// <summary>
    /// 采购查询: 采购单和采购明细的查询、打印、评价 (db_Piao_In.Query_采购查询/Query_采购明细).
    /// 分组查询按 入库方式 分: _flowType 1 采购入库, 2 采购退货, 3 期初入库, 其他 (-1) 全部.
    /// </summary>
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        /// <summary>
        /// The array order is the _flowType mapping. Index 0 means no filter, and indices 1 to 3
        /// are written verbatim as 入库方式 values, so reordering changes both the filter and the
        /// caption.
        /// </summary>
        private static readonly string[] arr_入库方式 = { "全部", "采购入库", "采购退货", "期初入库" };

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 票单
        /// <summary>
        /// Returns only " and ..." clauses, so the result can follow an existing condition in
        /// Query_采购明细. Both date bounds are inclusive and day-formatted. The clauses come in this
        /// order: dates, supplier, warehouse, keyword, flow type, the query control's own where
        /// text, then status.
        /// </summary>
        private string getMingXiCond()
        {
            string str = " and 单据日期>='" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd")
                + "' and 单据日期<='" + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd") + "'";
            //供应商
            if (cb_供应商_采购明细.Checked && txt_供应商_采购明细.Text.Trim() != "")
            {
                // Uses the supplier object chosen by btn_供应商_采购明细_Click. It applies only when the
                // box is checked and the text is non-empty.
                str += " and 供应商ID=" + _oSupplier_采购明细.供应商ID.ToString();
            }
            //仓库
            if (cb_仓库_明细.Text.Trim() != "全部仓库")
            {
                // The "全部仓库" entry adds nothing. Any other entry filters on its SelectedValue as
                // an integer.
                str += " and 仓库ID=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }
            //商品的拼音码、条码或品名
            if (txt_拼音码明细.Text.Trim() != "")
            {
                // Doubling single quotes keeps the keyword inside the literal; for example, O'Neil
                // becomes O''Neil. The keyword matches as a substring of any of the three columns.
                string s = txt_拼音码明细.Text.Trim().Replace("'", "''");
                str += " and (拼音码 like '%" + s + "%' or 条码 like '%" + s + "%' or 品名 like '%" + s + "%')";
            }
            // Besides returning the clause, AddCond also changes the caption.
            str += AddCond();
            str += Query_采购明细.getWhere();
            if (cb_明细票状态.SelectedItem != null && cb_明细票状态.SelectedItem.ToString() != "全部")
            {
                // No selection or "全部" means no status filter.
                str += " and 单据状态='" + cb_明细票状态.SelectedItem.ToString().Replace("'", "''") + "'";
            }
            return str;
        }

        /// <summary>按 _flowType 加 入库方式 条件, 并设标题</summary>
        private string AddCond()
        {
            lb_Caption.Text = "采购查询";
            // For example, _flowType 2 gives the caption "采购退货查询" and 入库方式='采购退货'. Values -1, 0 or
            // 4 and above leave the caption "采购查询" and add no clause.
            if (_flowType < 1 || _flowType >= arr_入库方式.Length)
            {
                return "";
            }
            lb_Caption.Text = arr_入库方式[_flowType] + "查询";
            return " and 入库方式='" + arr_入库方式[_flowType] + "'";
        }

        private void RefreshData_MingXi()
        {
            // With no current slip, the line grid is cleared rather than left showing another
            // slip's lines.
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            DataSet ds = new db_Soldalix_In().SelectBy_InPiaoID(dgv_票.CurrentRow.Cells["票序号"].Value.ToString());
            dgv_明细.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void RefreshData_AllMingXi()
        {
            // A null result clears both the grid and the totals text.
            DataSet ds = new db_Piao_In().Query_采购明细(getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                // Starts with the row count, then appends a sum only for each column that exists
                // and is visible. Quantities use 0.####, so 12.5000 shows as 12.5, while amounts
                // keep two decimals.
                txt_明细合计.Text = "共" + dgv_全部明细.RowCount + "条";
                if (dgv_全部明细.Columns.Contains("数量") && dgv_全部明细.Columns["数量"].Visible)
                {
                    txt_明细合计.Text = txt_明细合计.Text + "  数量合计:" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "数量").ToString("0.####");
                }
                if (dgv_全部明细.Columns.Contains("金额") && dgv_全部明细.Columns["金额"].Visible)
                {
                    txt_明细合计.Text = txt_明细合计.Text + "  金额合计:" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "金额").ToString("0.00");
                }
                // Sub-quantity is summed only when the secondary-unit setting is "1".
                if (global_Set.Is_启用副单位 == "1" && dgv_全部明细.Columns.Contains("副数量") && dgv_全部明细.Columns["副数量"].Visible)
                {
                    txt_明细合计.Text = txt_明细合计.Text + "  副数量合计:" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "副数量").ToString("0.####");
                }
            }
            // The header and footer are updated even when the query returned nothing, so the
            // footer is then empty.
            dgvToolButton_采购明细.TheHeaderText = "日期:" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + " 至 " + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_采购明细.TheEndText = txt_明细合计.Text;
        }

        /// <summary>
        /// Adding new suppliers is disabled. If the dialog returns no supplier, the previous choice
        /// stays.
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier FD = new FrmD_ChooseSupplier();
            FD._Allow_添加供应商 = false;
            FD.ShowDialog();
            if (FD.oSupplier != null)
            {
                _oSupplier_采购单 = FD.oSupplier;
                txt_供应商.Text = _oSupplier_采购单.ToString();
            }
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }
        #endregion

        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier FD = new FrmD_ChooseSupplier();
            FD._Allow_添加供应商 = false;
            FD.ShowDialog();
            if (FD.oSupplier != null)
            {
                _oSupplier_采购明细 = FD.oSupplier;
                txt_供应商_采购明细.Text = _oSupplier_采购明细.ToString();
            }
        }

        private void Show_分组查询(int flowType)
        {
            // Both combo boxes show the same name. An out-of-range value shows "全部".
            string str = flowType >= 1 && flowType < arr_入库方式.Length ? arr_入库方式[flowType] : arr_入库方式[0];
            cb_分组查询.Text = cb_分组查询_采购明细.Text = str;
        }

        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询);
        }

        private void cb_分组查询_采购明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询_采购明细);
        }

        /// <summary>分组名称 (入库方式) 转为 _flowType; 全部或不认识的名称为 -1</summary>
        private void getValue_分组名称(DevComponents.DotNetBar.Controls.ComboBoxEx cb)
        {
            // Appending "" turns a null Text into an empty string. Unknown names give -1, and "全部"
            // at index 0 is also mapped to -1.
            int i = Array.IndexOf(arr_入库方式, cb.Text + "");
            _flowType = i >= 1 ? i : -1;
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            // Rewriting Text moves the caret to the start, so it is put back at the end.
            txt_拼音码.SelectionStart = txt_拼音码.Text.Length;
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码明细.Text = txt_拼音码明细.Text.ToUpper();
            txt_拼音码明细.SelectionStart = txt_拼音码明细.Text.Length;
        }

        private void Query_采购明细_MagicQuery查询事件()
        {
            // Refreshing _flowType first lets the detail query use the combo's current name.
            getValue_分组名称(cb_分组查询_采购明细);
            RefreshData_AllMingXi();
        }

        private void Query_采购单_MagicQuery查询事件()
        {
            getValue_分组名称(cb_分组查询);
            RefreshData_Piao();
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_全部明细.RowCount < 1 || dgv_全部明细.CurrentRow == null)
            {
                return;
            }
            FrmD_QuerySerial FD = new FrmD_QuerySerial();
            // Appending "" turns a null cell into an empty string.
            FD._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号"].Value + "";
            FD.ShowDialog();
        }

        #region 按钮事件
        /// <summary>打印当前采购单: Common 的 ToPrint 以 入库单 模板预览</summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            // A null result means no print data was produced, and the user is told to check the
            // template.
            if (ToPrint.print_入库单(DataType.int_from_obj(dgv_票.CurrentRow.Cells["票序号"].Value), printType.预览) == null)
            {
                MessageBox.Show("获取打印数据失败，请检查模板是否设置正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>采购票据评价: 评价最多 40 个字</summary>
        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null || dgv_票.RowCount < 1)
            {
                return;
            }
            // The slip is reloaded from the database, so the update starts from stored values
            // rather than from the grid row.
            o_Piao_In tmp_piao = biz_Piao_In.Query_oByID(dgv_票.CurrentRow.Cells["票序号"].Value.ToString());
            if (tmp_piao == null)
            {
                MessageBox.Show("未找到该票据的信息！");
                return;
            }
            Frm_InputDialog f_InPut = new Frm_InputDialog();
            f_InPut.CaptionText = "请输入评价内容";
            f_InPut.returnText = tmp_piao.评价;
            // Cancel leaves the stored rating untouched.
            if (f_InPut.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string tmp_pinglun = f_InPut.returnText;
            // For example, a 50-character entry keeps only its first 40 characters.
            if (tmp_pinglun.Length > 40)
            {
                tmp_pinglun = tmp_pinglun.Substring(0, 40);
            }
            tmp_piao.评价 = tmp_pinglun;
            // Only the 评价 column is written. The grid is refreshed whether or not the save
            // succeeded.
            if (!new db_Piao_In().Update(tmp_piao, "评价"))
            {
                MessageBox.Show("评价保存失败！");
            }
            RefreshData_Piao();
        }
        #endregion
    }
}
