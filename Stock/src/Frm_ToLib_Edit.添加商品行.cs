/*
 * Copies a goods object and a stock object into the current row of dgv_Main, so an item with its
 * batch, expiry, stock price and quantity becomes a grid line. If the current row is the grid's
 * placeholder row, a real row is added first. getCellText turns a grid cell into text, giving an
 * empty string for a missing cell or value.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;
namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }
        /// <summary>
        /// 添加一行
        /// </summary>
        /// <param name="oGoods">商品信息对象</param>
        /// <param name="oNowLib">库存信息对象</param>
        public void Add_一行商品(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib)
        {
            // A null goods object leaves the grid untouched.
            if ((object)oGoods == null)
            {
                return;
            }
            // The placeholder row always stays last, so the added row sits at RowCount - 2; with
            // three rows after adding, that is index 1.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["s_pid"];
            }
            DataGridViewRow row = this.dgv_Main.CurrentRow;
            row.Cells["ID"].Value = oGoods.ID;
            row.Cells["s_pid"].Value = oGoods.s_pid;
            row.Cells["p_name"].Value = oGoods.p_name;
            row.Cells["p_type"].Value = oGoods.p_type;
            row.Cells["state"].Value = oGoods.state;
            row.Cells["d_lirun_rate"].Value = oGoods.d_lirun_rate;
            row.Cells["p_jinhuojia"].Value = oGoods.p_jinhuojia;
            row.Cells["p_price_src"].Value = oGoods.p_price_src;
            row.Cells["d_fandian_rate"].Value = oGoods.d_fandian_rate;
            // The expiry date is stored as text in yyyy-MM-dd form.
            row.Cells["d_date_shixiao"].Value = oNowLib.d_date_shixiao.ToString("yyyy-MM-dd");
            row.Cells["s_pihao"].Value = oNowLib.s_pihao;
            row.Cells["d_price_lib"].Value = oNowLib.d_price_lib;
            row.Cells["num_Origin"].Value = oNowLib.num;
            // The quantity goes through decimal to an integer; Convert.ToInt32 rounds to the
            // nearest even number, so 2.5 becomes 2.
            row.Cells["calc_OldNum"].Value = Convert.ToInt32(Convert.ToDecimal(oNowLib.num.ToString()));
            row.Cells["lib_id"].Value = oNowLib.ID;
        }
    }
}
