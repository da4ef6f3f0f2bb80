/*
 * Runs the two tabs of a sales query form: one lists sales tickets with the selected ticket's
 * detail lines, and one lists every detail line. The query event for each tab first reads its
 * grouping combo into the shared _flowType field, then reloads its grid and builds a totals line.
 * That totals line and a date-range header are handed to the tab's toolbar button. Both customer
 * pickers store into the same _oCustomer field, so the last pick applies to either tab.
 */
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using System;
using System.Data;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// 查询票头
        /// </summary>
        void RefreshData_Piao()
        {
            // Fills the ticket grid from the query result and builds a totals string. A null
            // result clears both grids and the totals.
            Parameters.db_Piao_Out myPiao = new Parameters.db_Piao_Out();
            DataSet dataSet = null;

            // The header shows the picker's begin and end dates in yyyy-MM-dd form, joined by ～.
            string totingStr = "日期：" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") +
                               "～" + dtp_日期1._EndDate.ToString("yyyy-MM-dd");

            //获取数据
            dataSet = myPiao.Query_销售查询(getPiaoCond());

            if (dataSet == null)
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                dgv_票.DataSource = dataSet.Tables[0];

                txt_票合计.Text = "票数=" + dgv_票.Rows.Count.ToString() + "张";
                // A sum is added only for columns that are visible. Money uses "0.00", so a sum of
                // 3 shows as 3.00元.
                if (dgv_票.Columns["数量"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + ";总数=" + CommFun.GetSumFrom_Dgv(this.dgv_票, "数量").ToString();
                }
                if (dgv_票.Columns["现金金额"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + ";现金金额=" + CommFun.GetSumFrom_Dgv(this.dgv_票, "现金金额").ToString("0.00") + "元";
                }
                if (dgv_票.Columns["优惠"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + ";优惠=" + CommFun.GetSumFrom_Dgv(this.dgv_票, "优惠").ToString("0.00") + "元";
                }
                // Profit and cost sums appear only for users with the purchase-price and profit
                // viewing right, even if those columns are visible.
                if (_IsHave_进价利润查看权)
                {
                    if (dgv_票.Columns["利润"].Visible)
                    {
                        txt_票合计.Text = txt_票合计.Text + ";总利润=" + CommFun.GetSumFrom_Dgv(this.dgv_票, "利润").ToString("0.00") + "元";
                    }
                    if (dgv_票.Columns["成本金额"].Visible)
                    {
                        txt_票合计.Text = txt_票合计.Text + ";成本金额=" + CommFun.GetSumFrom_Dgv(this.dgv_票, "成本金额").ToString("0.00") + "元";
                    }
                }
            }

            // These are set after both branches, so an empty result still updates the header and
            // clears the footer text.
            dgvToolButton_销售单.TheHeaderText = totingStr;
            dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }

        /// <summary>
        /// 查询所选票的明细
        /// </summary>
        void RefreshData_MingXi()
        {
            DataSet dataSet = null;
            // With no current row, or only the grid's new-row placeholder selected, there is no
            // ticket to load, so the detail grid is cleared.
            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.IsNewRow)
            {
                dgv_明细.DataSource = null;
                return;
            }
            // The ticket's 编号 cell is converted to an int before it is put into the 销售票ID
            // condition.
            dataSet = new Parameters.db_Piao_Out().Query_销售明细(" and 销售票ID=" + DataType.int_from_obj(dgv_票.CurrentRow.Cells["编号"].Value));
            if (dataSet == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            dgv_明细.DataSource = dataSet.Tables[0];
        }


      
        /// <summary>
        /// 查询全部明细
        /// </summary>
        void RefreshData_AllMingXi()
        {
            // Loads all detail lines using the detail tab's own conditions and builds that tab's
            // totals.
            Parameters.db_Piao_Out myPiao = new Parameters.db_Piao_Out();
            DataSet dataSet = null;

            //获取数据
            dataSet = myPiao.Query_销售明细(getMingXiCond());

            if (dataSet == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = dataSet.Tables[0];

                //统计
                txt_明细合计.Text = "总数=" + dgv_全部明细.Rows.Count + "条";
                if (dgv_全部明细.Columns["金额"].Visible)
                {
                    txt_明细合计.Text = txt_明细合计.Text + ";金额=" +
                    CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "金额").ToString("0.00");
                }
                if (dgv_全部明细.Columns["数量"].Visible)
                {
                    // "0.####" keeps up to four decimals and drops trailing zeros, so 12.5 shows
                    // as 12.5 and 3 shows as 3.
                    txt_明细合计.Text = txt_明细合计.Text + ";数量=" +
                    CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "数量").ToString("0.####");
                }
                // The secondary-quantity sum appears only when the global secondary-unit setting
                // is "1" and its column is visible.
                if (Frame.global_Set.Is_启用副单位 == "1" && dgv_全部明细.Columns["副数量"].Visible)
                {
                    txt_明细合计.Text = txt_明细合计.Text + ";副数量=" +
                    CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "副数量").ToString("0.##");
                }
                if (_IsHave_进价利润查看权)
                {
                    if (dgv_全部明细.Columns["成本金额"].Visible)
                    {
                        txt_明细合计.Text = txt_明细合计.Text + ";成本金额=" +
                        CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "成本金额").ToString("0.####") + "元";
                    }
                    if (dgv_全部明细.Columns["利润"].Visible)
                    {
                        txt_明细合计.Text = txt_明细合计.Text + ";利润=" +
                        CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "利润").ToString("0.####") + "元";
                    }
                }
            }

            //excel
            string excelPath = "日期：" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") +
                               "～" + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_销售明细.TheHeaderText = excelPath;
            dgvToolButton_销售明细.TheEndText = txt_明细合计.Text;
        }


        /// <summary>
        /// 选择特定顾客
        /// </summary> 
        void btn_供应商_Click(object sender, EventArgs e)
        {
            // Adding a customer is turned off in the dialog. If it closes with no customer, the
            // earlier choice and the text box are left unchanged.
            FrmD_ChooseCustomer f = new FrmD_ChooseCustomer();
            f._Allow_添加顾客 = false;
            f.ShowDialog();

            if (f.oCustomer == null)
            {
                return;
            }
            _oCustomer = f.oCustomer;

            txt_顾客.Text = _oCustomer.顾客名称;
        }
        /// <summary>
        /// Each change of the selected ticket runs a new detail query for it.
        /// </summary>
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }

        /// <summary>
        /// 选择特定顾客
        /// </summary>
        void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer f = new FrmD_ChooseCustomer();
            f._Allow_添加顾客 = false;
            f.ShowDialog();

            if (f.oCustomer == null)
            {
                return;
            }
            _oCustomer = f.oCustomer;

            txt_顾客_采购明细.Text = _oCustomer.顾客名称;
        }
        /// <summary>
        /// Sets both grouping combos to the same text: 7 gives 品类, 8 gives 客户, and any other value
        /// gives 不分组.
        /// </summary>
        void Show_分组查询(int flowType)
        { 
            switch (_flowType)
            {
                case 7:
                    cb_分组查询.Text = "品类";
                    cb_分组查询_销售明细.Text = "品类";
                    break;
                case 8:
                    cb_分组查询.Text = "客户";
                    cb_分组查询_销售明细.Text = "客户";
                    break;
                default:
                    cb_分组查询.Text = "不分组";
                    cb_分组查询_销售明细.Text = "不分组";
                    break;
            }
        }
        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询);
        }

        private void cb_分组查询_销售明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询_销售明细);
        }
        /// <summary>
        /// This is the reverse of Show_分组查询. Appending "" turns a null Text into an empty string,
        /// which maps to -1 (no grouping).
        /// </summary>
        void getValue_分组名称(ComboBoxEx Name)
        {
            string CBNmae = Name.Text+"";
            if (CBNmae == "品类")
            {
                _flowType = 7;
            }
            else if (CBNmae == "客户")
            {
                _flowType = 8;
            }
            else
            {
                _flowType = -1;
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {

            // Replacing Text moves the caret, so it is put back at the end and typing continues
            // after the upper-cased text.
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            txt_拼音码.SelectionStart = txt_拼音码.Text.Length;
        }

        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {

            txt_拼音码_销售明细.Text = txt_拼音码_销售明细.Text.ToUpper();
            txt_拼音码_销售明细.SelectionStart = txt_拼音码_销售明细.Text.Length;
        }

        private void Query_销售单_MagicQuery查询事件()
        {
            // Both combos write the shared _flowType, so each query re-reads its own tab's combo
            // first. Otherwise the other tab's last choice would apply.
            getValue_分组名称(cb_分组查询);
            RefreshData_Piao();
        }
        private void Query_销售明细_MagicQuery查询事件()
        {
            getValue_分组名称(cb_分组查询_销售明细);
            RefreshData_AllMingXi();
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Needs at least one row and a current row. A null serial-number cell is passed on as
            // an empty string.
            if (dgv_全部明细.Rows.Count >= 1 && dgv_全部明细.CurrentRow != null)
            {
                FrmD_QuerySerial f = new FrmD_QuerySerial();
                f._str_序列号 = dgv_全部明细.CurrentRow.Cells["业生序列号1"].Value + "";
                f.ShowDialog();
            }
        }
    }
}
