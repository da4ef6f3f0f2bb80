/*
 * Builds and runs the purchase-query filters for two grids: a ticket grid whose selected row
 * drives a detail grid, and an all-details grid that is filtered by date, supplier, warehouse,
 * product code, document type and ticket status. getMingXiCond assembles an SQL condition string
 * using to_date and instr, and AddCond adds a type filter chosen from _flowType. The group combo
 * boxes and _flowType are kept in step: getValue_分组名称 maps combo text to a _flowType number, and
 * Show_分组查询 maps _flowType back to combo text. The query handlers read the combo into _flowType
 * before refreshing, so the type filter and the caption follow the current choice.
 */
using Frame;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame.MyControls;
using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_采购查询 : Frame.FrmBaseFrame
    {
        #region 票单
        /// <summary>
        /// Every piece starts with " and", so the returned string is meant to be appended after an
        /// existing condition. The end of the range is exclusive at the end date plus one day, so
        /// rows at any time on the end date are still included.
        /// </summary>
        private string getMingXiCond()
        {
            string[] _arr = new string[5];
            _arr[0] = " and t.受入日期>= to_date('";
            _arr[1] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            _arr[2] = "','yyyy-MM-dd') and t.受入日期< to_date('";
            _arr[3] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            _arr[4] = "','yyyy-MM-dd')+1 ";
            string str = string.Concat(_arr);
            //供应商
            if (cb_供应商_采购明细.Checked && txt_供应商_采购明细.Text.Trim() != "")
            {
                // The check is on the text box, but the Id comes from _oSupplier_采购明细, which only
                // btn_供应商_采购明细_Click assigns.
                str += " and t.供应商Id=" + _oSupplier_采购明细.供应商ID.ToString();
            }
            //仓库
            if (cb_仓库_明细.Text.Trim() != global_Constant.__str_Null)
            {
                // The selected value is appended without quotes, so the warehouse Id is used as a
                // number.
                str += " and t.仓库Id=" + cb_仓库_明细.SelectedValue;
            }

            if (txt_拼音码明细.Text.Trim() != "")
            {
                // Single quotes are doubled before the text goes into the literal, and
                // instr(...)>0 keeps rows whose product code contains the text anywhere.
                str += " and (instr(t.产品编码,'" + txt_拼音码明细.Text.Trim().Replace("'", "''") + "')>0)";
            }
            // AddCond also sets lb_Caption as a side effect, so building the condition changes the
            // visible title.
            str += AddCond();
            // Whatever Query_采购明细.getWhere() returns is placed directly after "and", so it must be
            // a complete condition on its own.
            str += " " + ("and " + Query_采购明细.getWhere());
            if (cb_明细票状态.SelectedItem != null && cb_明细票状态.SelectedItem.ToString() != "全部")
            {
                // The choice "全部" skips this filter, so all ticket statuses are returned.
                str += " and t.票据状态='" + cb_明细票状态.SelectedItem.ToString().Replace("'", "''") + "'";
            }
            return str;
        }

        /// <summary>
        /// Case 5 matches types 1 and 2 together. Any other value, such as the -1 set by
        /// getValue_分组名称 for unknown text, adds no type filter and uses the caption "采购查询".
        /// </summary>
        private string AddCond()
        {
            string str = "";
            switch (_flowType)
            {
                case 0:
                    str += " and t.类型=0 ";
                    lb_Caption.Text = "采购查询";
                    break;
                case 1:
                    str += " and t.类型=1 ";
                    lb_Caption.Text = "采购单查询";
                    break;
                case 2:
                    str += " and t.类型=2 ";
                    lb_Caption.Text = "采购退货单查询";
                    break;
                case 3:
                    str += " and t.类型=3 ";
                    lb_Caption.Text = "代销单查询";
                    break;
                case 4:
                    str += " and t.类型=4 ";
                    lb_Caption.Text = "代销退货单查询";
                    break;
                case 5:
                    str += " and t.类型 in (1,2) ";
                    lb_Caption.Text = "配销单查询";
                    break;
                default:
                    lb_Caption.Text = "采购查询";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Loads the lines of the ticket selected in dgv_票. The grid is cleared if there is no
        /// current row or if the query returns no DataSet.
        /// </summary>
        private void RefreshData_MingXi()
        {
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            Parameters.db_Soldalix_In Query = new Parameters.db_Soldalix_In();
            // The ticket row's Id cell value is passed as the argument to db_TableQueryByWhere.
            DataSet ds = Query.db_TableQueryByWhere(dgv_票.CurrentRow.Cells[global_Constant.str_Id].Value.ToString());
            if (ds == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            dgv_明细.DataSource = ds.Tables[0];
        }

        private void RefreshData_AllMingXi()
        {
            Parameters.db_Piao_In Query = new Parameters.db_Piao_In();
            DataSet ds = Query.db_TableQueryByWhere(getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                // For example, with three rows the text becomes "共3条", and the totals below are
                // appended to it.
                txt_明细合计.Text = "共" + dgv_全部明细.RowCount + "条";
                if (dgv_全部明细.Columns.Contains("数量") && dgv_全部明细.Columns["数量"].Visible)
                {
                    // Totals are added only for columns that exist and are visible. The format
                    // "0.####" keeps up to four decimals, so 12.5 shows as "12.5". The amount
                    // total below uses "0.00", so 12.5 shows as "12.50".
                    txt_明细合计.Text = txt_明细合计.Text + "  数量合计:" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "数量").ToString("0.####");
                }
                if (dgv_全部明细.Columns.Contains("金额") && dgv_全部明细.Columns["金额"].Visible)
                {
                    txt_明细合计.Text = txt_明细合计.Text + "  金额合计:" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "金额").ToString("0.00");
                }
                // The sub-quantity total appears only when the secondary unit setting is "1".
                if (Frame.global_Set.Is_启用副单位 == "1")
                {
                    if (dgv_全部明细.Columns.Contains("副数量") && dgv_全部明细.Columns["副数量"].Visible)
                    {
                        txt_明细合计.Text = txt_明细合计.Text + "  副数量合计:" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "副数量").ToString("0.####");
                    }
                }
            }
            // This runs whether or not the query returned data, so the export header always shows
            // the chosen date range and the footer repeats the totals text.
            string str = "日期:" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + " 至 " + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_采购明细.TheHeaderText = str;
            dgvToolButton_采购明细.TheEndText = txt_明细合计.Text;
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseSupplier FD = new Common.FrmD_ChooseSupplier();
            FD._Allow_添加供应商 = false;
            FD.ShowDialog();
            if (FD.oSupplier != null)
            {
                // This handler sets the supplier for the ticket tab only. If the dialog returns no
                // supplier, the previous choice and its text stay as they were.
                _oSupplier_采购单 = FD.oSupplier;
                txt_供应商.Text = _oSupplier_采购单.ToString();
            }
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // Each change of the selected ticket reloads its lines.
            RefreshData_MingXi();
        }

        #endregion

        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseSupplier FD = new Common.FrmD_ChooseSupplier();
            FD._Allow_添加供应商 = false;
            FD.ShowDialog();
            if (FD.oSupplier != null)
            {
                // Sets the supplier that getMingXiCond reads when its supplier box is checked.
                _oSupplier_采购明细 = FD.oSupplier;
                txt_供应商_采购明细.Text = _oSupplier_采购明细.ToString();
            }
        }

        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询);
        }

        private void Show_分组查询(int flowType)
        {
            // The texts are taken from the _flowType field. Type 3 and any unlisted value,
            // including -1, both give 代销单.
            switch (_flowType)
            {
                case 5: cb_分组查询.Text = Frame.EncodingHelp.配销单; cb_分组查询_采购明细.Text = Frame.EncodingHelp.配销单; break;
                case 1: cb_分组查询.Text = Frame.EncodingHelp.采购单; cb_分组查询_采购明细.Text = Frame.EncodingHelp.采购单; break;
                case 2: cb_分组查询.Text = Frame.EncodingHelp.采购退货单; cb_分组查询_采购明细.Text = Frame.EncodingHelp.采购退货单; break;
                case 3:
                default: cb_分组查询.Text = Frame.EncodingHelp.代销单; cb_分组查询_采购明细.Text = Frame.EncodingHelp.代销单; break;
                case 4: cb_分组查询.Text = Frame.EncodingHelp.代销退货单; cb_分组查询_采购明细.Text = Frame.EncodingHelp.代销退货单; break;
             }
        }

        private void cb_分组查询_采购明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询_采购明细);
        }

        /// <summary>
        /// 获取分组名称
        /// </summary>
        /// <param name="Name"></param>
        private void getValue_分组名称(DevComponents.DotNetBar.Controls.ComboBoxEx Name)
        {
            // This is the inverse of Show_分组查询. Each match sets _flowType and returns early. Null
            // text or text with no match falls through to -1.
            object name = Name.Text;
            if (name != null)
            {
                string menuName = (String)(name);
                if (menuName == Frame.EncodingHelp.采购单)
                {
                    this._flowType = 1;
                    return;
                }
                if (menuName == Frame.EncodingHelp.采购退货单)
                {
                    this._flowType = 2;
                    return;
                }
                if (menuName == Frame.EncodingHelp.代销单)
                {
                    this._flowType = 3;
                    return;
                }
                if (menuName == Frame.EncodingHelp.代销退货单)
                {
                    this._flowType = 4;
                    return;
                }
                if (menuName == Frame.EncodingHelp.配销单)
                {
                    this._flowType = 5;
                    return;
                }
            }
            this._flowType = -1;
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // The text is rewritten through _字符_拼音. Assigning Text moves the caret to the start,
            // so the caret is put back at the end to let typing continue where it was.
            txt_拼音码.Text = Frame.EncodingHelp._字符_拼音(txt_拼音码.Text);
            txt_拼音码.SelectionStart = txt_拼音码.Text.Length;
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码明细.Text = Frame.EncodingHelp._字符_拼音(txt_拼音码明细.Text);
            txt_拼音码明细.SelectionStart = txt_拼音码明细.Text.Length;
        }

        private void Query_采购明细_MagicQuery查询事件()
        {
            // The combo must be read before the refresh, because AddCond inside getMingXiCond
            // builds its type filter from _flowType.
            getValue_分组名称(cb_分组查询_采购明细);
            RefreshData_AllMingXi();
        }

        private void Query_采购单_MagicQuery查询事件()
        {
            // This follows the same order for the ticket tab: update _flowType first, then run
            // RefreshData_Piao.
            getValue_分组名称(cb_分组查询);
            RefreshData_Piao();
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Both guards are needed, because a grid can have rows but no current row. The dialog
            // then gets the Id of the current detail row as its 序列号 value.
            if (dgv_全部明细.RowCount < 1)
            {
                return;
            }
            if (dgv_全部明细.CurrentRow == null)
            {
                return;
            }
            Common.FrmD_QuerySerial FD = new Common.FrmD_QuerySerial();
            FD._str_序列号 = dgv_全部明细.CurrentRow.Cells[global_Constant.str_Id].Value.ToString();
            FD.ShowDialog();
        }
    }
}
