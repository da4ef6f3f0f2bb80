/*
 * Form logic for querying purchase orders. Two supplier pickers each store the chosen supplier in
 * their own field: one for the order-list query and one for the line-detail query. The MagicQuery
 * callbacks reload either the order list (via RefreshData_Piao) or the all-lines grid. Changing
 * the selected order row reloads that order's lines. Printing reads the selected order back by its
 * id and opens a preview.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Frame;
using Common;
using DevComponents.Editors;

namespace Query
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        #region 重写基类方法
        /// <summary>
        /// 窗体被释放时触发
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 按钮事件
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier f = new FrmD_ChooseSupplier();

            f._Allow_添加供应商 = false;    //禁止窗体添加供应商
            f.ShowDialog();

            // When the dialog yields no supplier, the earlier selection and its text box are left
            // unchanged.
            if (f.oSupplier == null)
            {
                return;
            }

            // Kept apart from _oSupplier_采购明细, so the order query and the detail query can filter
            // by different suppliers.
            _oSupplier_采购单 = f.oSupplier;

            txt_供应商.Text = _oSupplier_采购单.ToString();
        }

        #endregion

        #region 单据表格事件
        /// <summary>
        /// 选择当前行为指定行，刷新采购明细列表
        /// </summary>
        private void dgv_票_SelectionChanged(object sender, System.EventArgs e)
        {
            RefreshData_MingXi();
        }
        #endregion

        #region 界面按钮
        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier f = new FrmD_ChooseSupplier();

            f._Allow_添加供应商 = false;    //禁止窗体添加供应商
            f.ShowDialog();

            if (f.oSupplier == null)
            {
                return;
            }

            _oSupplier_采购明细 = f.oSupplier;

            txt_供应商_采购明细.Text = _oSupplier_采购明细.ToString();
        }        
        #endregion

        #region 拼音码
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text moves the caret to the start, so the next line puts it back at the
            // end and typing continues normally.
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            txt_拼音码.SelectionStart = txt_拼音码.Text.Length;
        }
        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码明细.Text = txt_拼音码明细.Text.ToUpper();
            txt_拼音码明细.SelectionStart = txt_拼音码明细.Text.Length;
        }
        #endregion

        #region MagicQuery查询事件
        private void Query_采购明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }
        private void Query_采购单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }
        #endregion

        /// <summary>
        /// 刷新采购明细列表
        /// </summary>
        private void RefreshData_MingXi()
        {
            // The condition is appended to the query, hence the leading " and". A current row with
            // id 57 gives " and 订单票ID=57". With no current row, -1 is used instead.
            DataSet dsResult = new db_Soldalix_In_Order().SelectMingXiByCond(" and 订单票ID=" + (dgv_票.CurrentRow == null ? "-1" : DataType.strToInt(dgv_票.CurrentRow.Cells["订单票ID_采购订单"].Value).ToString()));


            // A null DataSet means the query failed, and the grid is cleared instead of showing
            // stale lines.
            if (dsResult == null)
            {
                dgv_明细.DataSource = null;     //返回值为空，表示未查询成功。

                return;
            }

            this.dgv_明细.DataSource = dsResult.Tables[0];
        }
        /// <summary>
        /// 刷新采购单明细
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            DataSet dsResult = new db_Soldalix_In_Order().SelectMingXiByCond(getMingXiCond());

            decimal iCount_小计 = 0;

			// This footer note shows the chosen date range as yyyy-MM-dd.
			string wNotes = "单据日期从 " + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + " 到 " + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");

            if( dsResult == null )
            {
                dgv_全部明细.DataSource = null;

                txt_明细合计.Text = "返回数据集为null，查询未成功";

                dgvToolButton_采购明细.TheEndText = wNotes;

                dgvToolButton_采购明细.TheEndText = txt_票合计.Text;

                return;
            }

            dgv_全部明细.DataSource = dsResult.Tables[0];

            decimal wValue;

            // 小计 adds up 实付 over every bound row. For example, rows of 10.5 and 4.5 give 15.00.
            for (int i = 0; i < this.dgv_全部明细.RowCount; i++)
            {
                // An empty or DBNull 实付 cell counts as 0, as in the 实付合计 below.
                wValue = DataType.decimal_from_obj(dgv_全部明细.Rows[i].Cells["实付"].Value);

                iCount_小计 += wValue;
            }


			// N2 gives two decimals with group separators under the current culture, e.g. 1234.5
			// becomes "1,234.50".
			txt_明细合计.Text = "返回行数：" + dgv_全部明细.RowCount + "  "
								+ "实付合计：" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "实付").ToString("N2") + "  "
								+ "小计：" + iCount_小计.ToString("N2") + "\t"; 

            dgvToolButton_采购明细.TheEndText = wNotes;

            dgvToolButton_采购明细.TheEndText = txt_票合计.Text;
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when no order row is selected.
            int index = this.dgv_票.CurrentRow == null ? -1 : this.dgv_票.CurrentRow.Index;

            if (index == -1)
            {
                MessageBox.Show("请点击需要打印的采购单", "提示窗口", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The rows are bound to a table, so the order is read back by the row's 订单票ID.
            Parameters.o_Piao_In_Order oOrder = biz_Piao_In_Order.Query_oByID(DataType.strToInt(this.dgv_票.Rows[index].Cells["订单票ID_采购订单"].Value).ToString());

            // If no order is found for that id, nothing is printed and no message is shown.
            if (oOrder == null)
            {
                return;
            }

            this.PrintIt_Old(oOrder);
        }

        /// <summary>
        /// 打印采购订单: 表头取订单票, 明细取订单帐 (带商品资料), 经 Common 的 Frm_PrintBase 预览.
        /// </summary>
        private void PrintIt_Old(Parameters.o_Piao_In_Order oOrder)
        {
            // The printType.预览 setting opens a preview rather than sending the document straight
            // to a printer.
            Frm_PrintBase frm = new Frm_PrintBase("采购订单", "", printType.预览);
            frm.set_控件赋值(oOrder);
            // The lines are loaded fresh by the order's own 订单票ID rather than taken from the grid.
            DataSet ds = new db_Soldalix_In_Order().SelectMingXiByCond(" and 订单票ID=" + oOrder.订单票ID);
            // A failed detail query passes a null table, so only the header fields are filled.
            frm.fill_From_DataTable(ds == null ? null : ds.Tables[0]);
            frm.Do_打印();
        }
    }
}
