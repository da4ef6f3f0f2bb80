/*
 * Event handlers for the sales order query form. Both customer pickers store the chosen customer
 * in the shared _oCustomer field and show its name in a text box. The query events and the order
 * grid's selection reload the order and detail grids. Printing checks that the selected order
 * exists, then previews the detail grid's rows.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using Common;

namespace Query
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        #region 固定方法

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer Frm_供应商 = new FrmD_ChooseCustomer();
            // If the dialog closes without a choice, oCustomer is null and the previous customer
            // and text stay unchanged.
            Frm_供应商._Allow_添加顾客 = false;
            Frm_供应商.ShowDialog();
            if (Frm_供应商.oCustomer != null)
            {
                _oCustomer = Frm_供应商.oCustomer;
                txt_顾客.Text = _oCustomer.顾客名称;
            }

        }

        #endregion
        #region 控件实现方法

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            this.RefreshData_MingXi();
        }


        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {

            FrmD_ChooseCustomer Frm_供应商 = new FrmD_ChooseCustomer();
            Frm_供应商._Allow_添加顾客 = false;
            Frm_供应商.ShowDialog();
            if (Frm_供应商.oCustomer != null)
            {

                // Both pickers write the same _oCustomer, so a choice here also replaces the one
                // made with btn_顾客.
                _oCustomer = Frm_供应商.oCustomer;
                txt_顾客_采购明细.Text = _oCustomer.顾客名称;
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = My_数据转换.str_转换全角为半角(txt_拼音码.Text);
            // Assigning Text resets the caret, so it is moved back to the end to let typing
            // continue.
            txt_拼音码.SelectionStart = txt_拼音码.Text.Length;
        }

        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码_销售明细.Text = My_数据转换.str_转换全角为半角(txt_拼音码_销售明细.Text);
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

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
            {
                MessageBox.Show("请选中要打印的票据行.", "出错啦.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An ID below 1 is rejected with the same message as having no row selected.
            if (DataType.strToInt(dgv_票.CurrentRow.Cells["订单票ID_销售单"].Value) < 1)
            {
                MessageBox.Show("请选中要打印的票据行.", "出错啦.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            o_Piao_Out_Order oPiao = biz_Piao_Out_Order.Query_oByID(dgv_票.CurrentRow.Cells["订单票ID_销售单"].Value.ToString());
            // If no order matches the ID, nothing is printed and no message is shown.
            if (oPiao == null)
            {
                return;
            }
            // The order's lines are the detail grid, which follows the selected order.
            Frm_PrintBase frm = new Frm_PrintBase("销售订单", "", printType.预览);
            // The as cast yields null when the detail grid is not bound to a DataTable.
            frm.fill_From_DataTable(dgv_明细.DataSource as System.Data.DataTable);
            frm.Do_打印();
        }


        #endregion
    }
}
