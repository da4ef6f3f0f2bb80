/*
 * Looks up a serial number, lists the in-stock batches that match it, and passes the chosen serial
 * record and batch to a delegate supplied by the caller. Typing in the text box clears a ready
 * flag. Because of that, the first Enter (or the query button) runs reFresh to fill the grid, and
 * a later Enter confirms through btn_Ok_Click. Up and Down in the text box move the grid
 * selection, so focus stays in the text box the whole time.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Frame;

namespace Stock
{
    public partial class FrmD_用序列号选商品 : FrmBaseDialog
    {
        /// <summary>
        /// The delegate returns an empty string when the row was added. Any other text is shown as
        /// an error and the dialog stays open. It must be assigned before the user confirms.
        /// </summary>
        public delegate string Add_一行商品_通过序列号(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib);
        public Add_一行商品_通过序列号 add_一行商品_通过序列号;
        /// <summary>
        /// Comma-separated serials already in use. For example, "A1,B2," splits into "A1", "B2" and
        /// an empty entry, and the check in btn_Ok_Click skips the empty entry.
        /// </summary>
        public string str已使用序列号;
        /// <summary>
        /// True once a query has run for the current text, and reset by every text change.
        /// </summary>
        private bool _is可以添加;


        /// 
        /// 构造函数
        /// 
        public FrmD_用序列号选商品()
        {
            InitializeComponent();
            this.str已使用序列号 = "";
        }
        private void FrmD_用序列号选商品_Load(object sender, EventArgs e)
        {
            dgv_库存信息.AutoGenerateColumns = false;
        }
        private void FrmD_用序列号选商品_Shown(object sender, EventArgs e)
        {
            txt_序列号.Focus();
        }
        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (dgv_库存信息.CurrentCell == null)
                {
                    return;
                }

                if (dgv_库存信息.CurrentCell.RowIndex > 0)
                {
                    // Moves to the 批号 column because the 库存ID column is hidden.
                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex - 1].Cells["批号"];
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgv_库存信息.CurrentCell == null)
                {
                    return;
                }

                if (dgv_库存信息.CurrentCell.RowIndex < dgv_库存信息.Rows.Count - 1)
                {
                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex + 1].Cells["批号"];
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Typing "X1" and pressing Enter runs the query. A second Enter with the text
                // unchanged confirms.
                if (_is可以添加)
                {
                    btn_Ok.PerformClick();//调用确认按钮
                }
                else
                {
                    reFresh();
                }
                _is可以添加 = true;
            }
            txt_序列号.Focus();
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            txt_序列号.Focus();
            if (txt_序列号.Text.Trim() == "")
            {
                MessageBox.Show("请输入序列号！");
                return;
            }

            string strMsg = "";
            // Each entry is compared exactly against the untrimmed text, so "A1 " does not match
            // "A1".
            string[] strVs = str已使用序列号.Split(new char[] { ',' });
            for (int i = 0; i < strVs.Length; i++)
            {
                string str已使用序列号1 = strVs[i];
                if (str已使用序列号1 != "" && str已使用序列号1 == txt_序列号.Text)
                {
                    strMsg = "该序列号已使用无法继续使用！";
                }
            }
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }

            // Doubling quotes keeps the text inside the literal: ab'c becomes 序列号 like '%ab''c%'.
            // This is a substring match, not an exact one.
            string str = "序列号 like '%" + txt_序列号.Text.Replace("'", "''") + "%'";//库存查询条件

            // In chain mode, a positive LimitLibID limits the search to that warehouse.
            if (global_Set.is_连锁模式 && global_Set.LimitLibID > 0)
            {
                str += " and 仓库ID=" + global_Set.LimitLibID;//查询条件，限定仓库
            }
            o_NowLib_serial oNowLib_serial =
                   biz_NowLib_serial.Query_oByCond(str);
            if (oNowLib_serial == null)
            {
                txt_序列号.SelectAll();
                MessageBox.Show("没有查到序列号信息！");
                return;
            }
            if (dgv_库存信息.CurrentRow == null)
            {
                MessageBox.Show("请选择库存商品！");
                return;
            }
            // The batch comes from the hidden 库存ID of the selected grid row, which was filled by
            // the last refresh, not from the serial looked up just above.
            o_NowLib oNowLib = biz_NowLib.Query_oByID(
                   dgv_库存信息.CurrentRow.Cells["库存ID"].Value.ToString());
            string strResult = add_一行商品_通过序列号(oNowLib_serial, oNowLib);
            if (strResult != "")
            {
                txt_序列号.SelectAll();
                MessageBox.Show(strResult);
                return;
            }
            else
            {
                // Clearing the text fires TextChanged, which resets _is可以添加 so the next Enter
                // queries again.
                txt_序列号.Text = "";
                dgv_库存信息.DataSource = null;
            }
        }
        private void txt_序列号_TextChanged(object sender, EventArgs e)
        {
            this._is可以添加 = false;
        }
        private void reFresh()
        {
            // The grid is emptied first, so a failed lookup leaves no stale batches that could be
            // confirmed.
            dgv_库存信息.DataSource = null;
            string str = "序列号 like '%" + txt_序列号.Text.Replace("'", "''") + "%'";

            if (global_Set.is_连锁模式 && global_Set.LimitLibID > 0)
            {
                str += " and 仓库ID=" + global_Set.LimitLibID;//查询条件，限定仓库
            }

            o_NowLib_serial oNowLib_serial = biz_NowLib_serial.Query_oByCond(str);
            if (oNowLib_serial == null)
            {
                MessageBox.Show("没有查到序列号" + txt_序列号.Text + "的信息！");
                return;
            }

            // The condition of db_NowLib.get_序列号管理 (view 序列号库存, one row per stock batch).
            string str_库存条件 = "商品ID=" + oNowLib_serial.商品ID.ToString();
            str_库存条件 += "  and 仓库ID=" + oNowLib_serial.仓库ID.ToString();
            // Under 个别计价法, only batches at the serial's own purchase price are listed.
            if (global_Set.str_成本核算 == Type_成本核算.个别计价法.ToString())
            {
                str_库存条件 += "  and 进价=" + oNowLib_serial.进价.ToString();
            }
            str_库存条件 += "  and 数量>0";

            DataSet ds = new db_NowLib().get_序列号管理(str_库存条件);
            if (ds != null && ds.Tables.Count != 0)
            {
                dgv_库存信息.DataSource = ds.Tables[0];
            }

        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Setting the flag here lets the next Enter confirm without querying again.
            this._is可以添加 = true;
            this.reFresh();
        }
    }
}
