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

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer Frm_供应商 = new FrmD_ChooseCustomer();
            Frm_供应商._Allow_添加顾客 = false;
            Frm_供应商.ShowDialog();
            // Closing the dialog without a pick leaves oCustomer null, so the previous customer
            // and box text stay as they were.
            if (Frm_供应商.oCustomer != null)
            {
                _oCustomer = Frm_供应商.oCustomer;
                txt_顾客.Text = _oCustomer.full_指定姓名ByDefault(true, false);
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

                // Both customer buttons write the same _oCustomer field, so the latest pick
                // replaces the earlier one for both tabs.
                _oCustomer = Frm_供应商.oCustomer;
                txt_顾客_采购明细.Text = _oCustomer.full_指定姓名ByDefault(true, false);
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again only if the value differs, so the repeat
            // pass stops once conversion changes nothing.
            txt_拼音码.Text = this.to转全角(txt_拼音码.Text);
        }

        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码_销售明细.Text = this.to转全角(txt_拼音码_销售明细.Text);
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
            if (dgv_票.A_CurrentRow() == null)
            {
                this.FrmShowMsg("请选中要打印的票据行.", "出错啦.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A key below 1 counts as no saved order.
            if (dgv_票.A_CurrentRow().AT<int>(s.实体主键) < 1)
            {
                this.FrmShowMsg("请选中要打印的票据行.", "出错啦.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            o_Piao_Out_Order oPiao = g.ConvertToOPiaoOutOrderByRow(dgv_票.A_CurrentRow());
            if (oPiao == null)
            {
                return;
            }
            this.BeginCurrentThreadCurrentUserPrincipal(this.Name);
            // Invoke is synchronous, so the principal is ended only after printing returns.
            this.Invoke(new Action(delegate()
            {
                g.PrintDocument_销售单(oPiao);
            }));
            this.EndCurrentThreadCurrentUserPrincipal(this.Name);


        }


        #endregion
    }
}
