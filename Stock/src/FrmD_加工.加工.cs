/*
 * Drives the processing dialog after a calculation has filled both grids. It clears earlier
 * results, enables the confirm controls, and prices the products from the raw-material cost. On OK
 * it gathers the edited batch rows, grouped by goods, and passes them with the product table and a
 * change ticket to Do_加工. The dialog closes only when Do_加工 returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 加工一次: 【计算】按工艺和加工数量取原料批次、算产品数量, 确定后由 拆分合并加工.Do_加工 减原料库存、加产品库存,
    /// 记一张 拆分或合并 = "加工" 的转换票(原料帐数量为负, 产品帐数量为正).
    /// </summary>
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>清掉上一次计算的原料、产品和金额</summary>
        private void Clear_当前数据()
        {
            this.dgv_原料.Rows.Clear();
            this.dgv_产品.DataSource = null;
            this.txt_原料金额.Text = "";
            this.txt_产品金额.Text = "";
            // Reset together with the grids so that no count from the previous calculation is left
            // over.
            _int_工艺模板的原料个数 = 0;
            // OK, product pricing and the target warehouse stay disabled until they are enabled
            // again.
            Contol_控件(false);
        }

        /// <summary>算好原料和产品后才能计算产品进价和确定</summary>
        private void Contol_控件(bool bl_可用)
        {
            this.btn_Ok.Enabled = bl_可用;
            this.btn_计算成本进价.Enabled = bl_可用;
            this.cb_加工后仓库.Enabled = bl_可用;
        }

        /// <summary>原料金额(进价 × 取出的数量)合计</summary>
        private decimal get_原料金额()
        {
            decimal dec金额 = 0;
            foreach (DataGridViewRow r in this.dgv_原料.Rows)
            {
                // Each row's cost is rounded to 4 decimals before it is added, and Math.Abs keeps
                // it positive even if a quantity cell holds a negative amount.
                dec金额 += Math.Abs(CommFun.To_四舍五入(DataType.strToDecimal(r.Cells["进价_原料"].Value) * DataType.strToDecimal(r.Cells["数量_原料"].Value), 4));
            }
            return dec金额;
        }

        /// <summary>
        /// 产品进价 = 原料金额 ÷ 产品总数量, 例如原料 50 元加工出 20 个产品, 进价 2.5
        /// </summary>
        private void btn_计算成本进价_Click(object sender, EventArgs e)
        {
            DataTable dt = this.dgv_产品.DataSource as DataTable;
            if (dt == null)
                return;
            // Commits a pending price edit so that get_原料金额 reads the value just typed.
            this.dgv_原料.EndEdit();
            decimal dec原料金额 = get_原料金额();
            decimal dec产品数量 = 0;
            foreach (DataRow dr in dt.Rows)
            {
                dec产品数量 += DataType.strToDecimal(dr["数量"]);
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Every product row gets the same unit price. For example, 50 ÷ (12 + 8) = 2.5. A
                // total quantity of zero gives a price of 0 instead of dividing by zero.
                dr["进价"] = dec产品数量 == 0 ? 0 : CommFun.To_四舍五入(dec原料金额 / dec产品数量, 4);
            }
            this.txt_原料金额.Text = dec原料金额.ToString("C");
            // The product amount equals the raw-material amount because the whole cost is carried
            // over to the products.
            this.txt_产品金额.Text = dec原料金额.ToString("C");
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Keeps the dialog open on every early return; only a successful Do_加工 sets OK.
            this.DialogResult = DialogResult.None;
            DataTable dt产品 = this.dgv_产品.DataSource as DataTable;
            if (this.dgv_原料.Rows.Count < 1 || dt产品 == null)
            {
                lb_提示.Text = "请先计算。";
                return;
            }
            // An unselected or unparsable warehouse gives 0 and is rejected.
            int int_加工后仓库ID = DataType.strToInt(this.cb_加工后仓库.SelectedValue);
            if (int_加工后仓库ID <= 0)
            {
                lb_提示.Text = "请选择加工后仓库。";
                return;
            }
            // Commits pending cell edits so the loop below and Do_加工 see the edited prices,
            // quantities and batch numbers.
            this.dgv_原料.EndEdit();
            this.dgv_产品.EndEdit();

            // The batches of one goods go into one list, in the order they were drawn.
            List<List<o_NowLib>> list_原料 = new List<List<o_NowLib>>();
            Dictionary<int, List<o_NowLib>> dic_商品 = new Dictionary<int, List<o_NowLib>>();
            foreach (DataGridViewRow r in this.dgv_原料.Rows)
            {
                // The o_NowLib in the hidden stock-ID cell's Tag takes the price, quantity and
                // warehouse currently shown in its row.
                o_NowLib oNowLib = (o_NowLib)r.Cells["库存ID_原料"].Tag;
                oNowLib.进价 = DataType.strToDecimal(r.Cells["进价_原料"].Value);
                oNowLib.数量 = DataType.strToDecimal(r.Cells["数量_原料"].Value);
                oNowLib.仓库ID = DataType.strToInt(r.Cells["仓库ID"].Value);
                List<o_NowLib> lst;
                // Goods lists are ordered by the first time each goods appears in the grid. For
                // example, rows A1, B1, A2 give [[A1, A2], [B1]].
                if (!dic_商品.TryGetValue(oNowLib.商品ID, out lst))
                {
                    lst = new List<o_NowLib>();
                    dic_商品.Add(oNowLib.商品ID, lst);
                    list_原料.Add(lst);
                }
                lst.Add(oNowLib);
            }

            o_Piao_Change oPiaoChange = new o_Piao_Change();
            oPiaoChange.拆分或合并 = Frm_工艺管理.加工;
            oPiaoChange.仓库ID = int_加工后仓库ID;
            // Left at 0 because the goods travel to Do_加工 through list_原料 and dt产品.
            oPiaoChange.商品ID = 0;
            oPiaoChange.数量 = DataType.strToDecimal(this.txt_加工数量.Text);
            oPiaoChange.日期 = DateTime.Now.Date;
            oPiaoChange.操作员 = global_Set.sNowOperatorName;
            // The outer Trim removes the leftover spaces when the remark parts are empty.
            oPiaoChange.备注 = (_oGongyi.ToString() + " " + this.cb_备注.Text.Trim() + " " + this.txt_备注.Text.Trim()).Trim();
            string str_错误 = Parameters.KuCun.拆分合并加工.Do_加工(oPiaoChange, list_原料.ToArray(), dt产品, int_加工后仓库ID);
            // Any non-empty text is an error: it is shown in the label and in a message box, and
            // the dialog stays open.
            if (str_错误 != "")
            {
                lb_提示.Text = str_错误;
                MessageBox.Show(str_错误);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
