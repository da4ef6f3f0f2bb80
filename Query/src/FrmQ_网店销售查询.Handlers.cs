/*
 * Event handlers for an online-store sales query form: they load sales detail rows into a grid
 * with a totals line, route query and selection events to refresh methods, convert text typed into
 * two code boxes, and open customer and serial-number dialogs. RefreshData_AllMingXi fetches a
 * DataSet through db_Piao_Out using getMingXiCond, binds its first table, then builds the totals
 * text that the grid's tool button reuses as its footer. The two MagicQuery events call
 * RefreshData_Piao and RefreshData_AllMingXi, and a selection change on dgv_票 calls
 * RefreshData_MingXi.
 */
using System;
using System.Linq;
using RightManage;
using Common;
using Parameters;
using System.Data;
using Finance;

namespace Query
{
    public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
    {
        void RefreshData_AllMingXi()
        {
            Parameters.db_Piao_Out o_db_Piao_Out = new Parameters.db_Piao_Out();

            System.Data.DataSet ds = o_db_Piao_Out.selectPiaoSoldalixByCond(getMingXiCond());

            // A null DataSet clears the grid and the totals text.
            if (ds != null)
            {
                this.dgv_全部明细.DataSource = ds.Tables[0];

                // The first figure is the row count. The other sums come from the bound grid
                // columns, formatted to two decimals, so a sum of 12.5 shows as "12.50".
                this.txt_明细合计.Text = "数量:" + dgv_全部明细.Rows.Count.ToString() + "  数量:" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "数量").ToString("F2") + "  金额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "金额").ToString("F2");

                // The secondary-quantity total is appended only when the global setting is exactly
                // "1".
                if (Frame.global_Set.Is_启用副单位 == "1")
                {
                    this.txt_明细合计.Text += " 副数量:" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "副数量").ToString("F2");
                }

                // Cost and profit totals are appended only when the user holds the cost/profit
                // view permission.
                if (_IsHave_进价利润查看权)
                {
                    this.txt_明细合计.Text += "  成本:" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "成本").ToString("F2");
                    this.txt_明细合计.Text += "  利润:" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "利润").ToString("F2");
                }
            }
            else
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }

            // The title uses the detail date picker's range, even when no data came back.
            string str_标题 = "网店销售明细 " + this.dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + "---" + this.dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");

            this.dgvToolButton_销售明细.TheHeaderText = str_标题;

            // This runs after every append, so the footer gets the finished totals text, or an
            // empty string when no data came back.
            this.dgvToolButton_销售明细.TheEndText = this.txt_明细合计.Text;
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseCustomer o_Frm = new Common.FrmD_ChooseCustomer();

            if (true)
            {
                o_Frm._Allow_添加顾客 = false;
            }

            o_Frm.ShowDialog();
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            this.RefreshData_MingXi();
        }

        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseCustomer o_Frm = new Common.FrmD_ChooseCustomer();

            if (true)
            {
                o_Frm._Allow_添加顾客 = false;
            }

            o_Frm.ShowDialog();
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = Frame.My_数据转换.GetChineseSMSpell(txt_拼音码.Text, false);
            // Setting Text in its own TextChanged handler raises the event again. Moving the caret
            // to the end lets typing continue after the converted text.
            txt_拼音码.SelectionStart = txt_拼音码.Text.Length;
        }

        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码_销售明细.Text = Frame.My_数据转换.GetChineseSMSpell(txt_拼音码_销售明细.Text, false);
            txt_拼音码_销售明细.SelectionStart = txt_拼音码_销售明细.Text.Length;
        }

        private void Query_销售单_MagicQuery查询事件()
        {
            this.RefreshData_Piao();
        }

        private void Query_销售明细_MagicQuery查询事件()
        {
            this.RefreshData_AllMingXi();
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Without a current row or with an empty grid, the handler returns and no dialog
            // opens.
            if (this.dgv_全部明细.CurrentRow == null)
            {
                return;
            }

            if (this.dgv_全部明细.Rows.Count < 1)
            {
                return;
            }

            Common.FrmD_QuerySerial oFrm = new FrmD_QuerySerial();

            oFrm._str_序列号 = this.dgv_全部明细.CurrentRow.Cells["序列号"].Value.ToString();

            oFrm.ShowDialog();
        }
    }
}
