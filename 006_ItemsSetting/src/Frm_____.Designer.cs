#pragma warning disable CS8073
#pragma warning disable 219, 414,CS0108
using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data.SqlClient;
using System.Web.Services;
using System.Windows.Forms;
using System.Linq;
namespace ItemsSetting
{
	// 商品售价管理窗口
	public partial class Frm_售价管理 : FrmBaseFrame
	{
        private void btn_特价方式设置_Click(object sender, EventArgs e)
        {
            int id = 0;
            o_Goods goods = null;
            if (dgv_售价.Rows.Count < 1)
            {
                return;
            }
            if (dgv_售价.CurrentRow == null)
            {
                return;
            }
            id = Convert.ToInt32(dgv_售价.CurrentRow.Cells["热销编号"].Value.ToString());
            dgv_售价.CurrentRow.Cells["是否特价"].Value.ToString();
            if (id < 1)
            {
                return;
            }
            goods = (Parameters.o_Goods)Common.SendMeesage.Single.Invoke(id.ToString());
            if (goods != null)
            {
                if (goods.getHot() != (int)o_Goods.eHot.是)
                {
                    //设置为特价
                    goods.setHot((int)o_Goods.eHot.是);
                }
                else
                {
                    goods.setHot((int)o_Goods.eHot.X);
                }
                if (goods.Update("是否特价"))
                {
                    btn_查询售价.PerformClick();
                }
                else
                {
                    Common.Rec.show_messages("共修改" + id.ToString());
                }
            }
            Rec.定位记录(dgv_售价, "热销编号", id.ToString());
        }
        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Rec.show_messages("请输入一个数值");
            if (dgv_售价.CurrentCell != null)
            {
                dgv_售价.CurrentCell.Value = "";
            }
            dgv_售价.Refresh();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                btn_特价方式设置.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //判断有没有选择数据
        private bool is选择记录()
        {
            bool flag = false;

            foreach (DataGridViewRow full分红 in dgv_售价.Rows)
            {
                if ((full分红.Cells["产品编号"].Value != null) && (full分红.Cells["产品编号"].Value.ToString() != ""))
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

    //批量调整折扣率
    private void btn_批量调整折扣_Click(object sender, EventArgs e)
        {
            if (!is选择记录())
            {
                Rec.show_messages("请选择要设置的记录");
                return;
            }

            FrmD_批量设置折扣 f = new FrmD_批量设置折扣();
            decimal valueDiscount = 0;
            if (f.ShowDialog() == DialogResult.OK)
                valueDiscount = f.dec_折扣;
            else
                return;

            bool is需要修改 = false;

            //选中的行
            foreach (DataGridViewRow item in dgv_售价.Rows)
            {
                //没有选中产品编号记录，过滤该记录
                if (item.Cells["产品编号"].Value == null || item.Cells["产品编号"].Value.ToString() == "")
                    continue;

                //折扣率修改为valueDiscount
                item.Cells["折扣率"].Value = valueDiscount;
                is需要修改 = true;
            }

            if (!is需要修改)
                return;

            Rec.show_messages("确认批量设置折扣率？");
        }

        //批量调整价格
        private void btn_批量调整价格_Click(object sender, EventArgs e)
        {
            #region  批量调整价格

            if (!is选择记录())
            {
                Rec.show_messages("请选择要设置的记录");
                return;
            }

            FrmD_批量设置价格 f = new FrmD_批量设置价格();
            string str_选择价格;                            //选中设置的价格
            decimal dec_浮动比例;
            bool bl_固定金额;
            if (f.ShowDialog() == DialogResult.OK)
            {
                //获取在窗口上选择的价格
                str_选择价格 = f.str_选择价格;

                //判断浮动金额还是固定金额
                dec_浮动比例 = f.dec_浮动比例;
                bl_固定金额 = f.is固定金额;
            }
            else
                return;

            bool is需要修改 = false;

            //选中的行
            foreach (DataGridViewRow item in dgv_售价.Rows)
            {
                //没有选中零售价和产品编号记录，过滤该记录
                if (item.Cells["产品编号"].Value == null)
                    continue;
                if (item.Cells["产品编号"].Value.ToString() == "")
                    continue;
                if (item.Cells[str_选择价格].Value == null)
                    continue;
                is需要修改 = true;

                //如果固定金额，不用浮动
                if (bl_固定金额)
                {
                    item.Cells[str_选择价格].Value = dec_浮动比例;
                    continue;
                }

                //浮动    item.Cells[str_选择价格].Value是当前价格（str_选择价格是价格列的名称，如“零售价”）
                item.Cells[str_选择价格].Value = decimal.Parse(item.Cells[str_选择价格].Value.ToString()) * dec_浮动比例;
            }

            if (!is需要修改)
                return;

            Rec.show_messages("将批量设置价格为" + str_选择价格 + "的记录");
            #endregion
        }
        private void dgv_售价_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            #region   单元格验证文本框中的值是否符合格式

            decimal dec结果 = 0;
            if (dgv_售价.Columns[e.ColumnIndex].Name == "折扣率")
            {
                decimal.TryParse(Convert.ToString(e.FormattedValue), out dec结果);
                if (dec结果 <= 0)
                {
                    e.Cancel = true;
                    Rec.show_messages("请输入大于0的数值");
                }
            }

            #endregion
        }

        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            #region  单元格数据修改

            string str列名 = dgv_售价.Columns[e.ColumnIndex].Name;
            if (str列名 == "零售价"
                || str列名 == "采购价"
                || str列名 == "会员金卡"
                || str列名 == "会员银卡"
                || str列名 == "会员普卡"
                || str列名 == "折扣率"
                || str列名 == "批发价"
                || str列名 == "配送价")
            {
                //标记该行已修改
                dgv_售价.Rows[e.RowIndex].Cells["是否修改"].Value = "是";
            }

            #endregion
        }
#pragma warning restore CS8073
#pragma warning restore 219, 414, CS0108
 
    protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
