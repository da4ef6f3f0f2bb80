/*
 * Matches the rows of an Excel sheet already loaded into _dt against products, using the same
 * match helpers as the purchase-receipt product import, and shows the results in dgv_Main with a
 * computed amount per row. The match counters set by 开始匹配 gate 导入数据. 导入数据 turns every row marked
 * "匹配" into an order line, stores the array in _oSoldalixOutOrders and closes the form, so that
 * field is the only result handed back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 销售订单商品导入, 第二步: 按匹配方式找商品(同采购入库商品导入), 【导入数据】把匹配的行做成订单帐(_oSoldalixOutOrders).
    /// </summary>
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();
            frm.is使用批号 = false;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog saves the chosen columns under the purchase-import registry key
                // joined by '|'. They are shown here comma-separated, which is the form 开始匹配 reads
                // back from the text box.
                txt_匹配方式.Text = CommonX.LoadReg("采购单-Excel导入-商品匹配方式", "", "", "").Replace('|', ',');
            }
        }

        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();
            _匹配方式 = txt_匹配方式.Text.Trim();
            // An empty text box gives a null column list, and a sheet that was never loaded leaves
            // _dt null. Either case stops here before the grid fills.
            List<string> lst_列 = _匹配方式 == "" ? null : Frm_LoadExcel_采购入库商品导入.get_匹配列(_匹配方式);
            if (lst_列 == null || _dt == null)
            {
                MessageBox.Show("请先设置匹配方式！");
                return;
            }
            // The counters are reset on every run, so a second match never adds to the first run's
            // totals.
            _int_匹配数 = _int_多匹配数 = _int_无匹配数 = 0;
            foreach (DataRow dr in _dt.Rows)
            {
                // Sheet rows with an empty 数量 cell are skipped: they get no grid row and no count.
                if (Frm_LoadExcel_采购入库商品导入.get_文字(dr, "数量") == "")
                    continue;
                // A non-null result counts as a match. The two ref counters are updated inside the
                // helper for rows with several matches or none.
                if (Frm_LoadExcel_采购入库商品导入.Add_匹配行(dgv_Main, dr, lst_列, ref _int_多匹配数, ref _int_无匹配数) != null)
                    _int_匹配数++;
                // This takes the grid's last row as the one just added for this sheet row, so it
                // assumes the helper appends a row even when nothing matched.
                DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Count - 1];
                // The amount is quantity × unit price, rounded to 2 places with decimal banker's
                // rounding. For example, 3 × 1.255 = 3.765 becomes 3.76.
                row.Cells["金额"].Value = Math.Round(DataType.strToDecimal(row.Cells["数量"].Value) * DataType.strToDecimal(row.Cells["单价"].Value), 2).ToString("0.00");
            }
            lb_提示1.Text = "匹配明细行数: (" + _int_匹配数.ToString() + ")";
            lb_提示2.Text = "多匹配(" + _int_多匹配数.ToString() + ") 没匹配(" + _int_无匹配数.ToString() + ")";
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // The count comes from the last 开始匹配 run. Before any run it is zero, so nothing can be
            // imported.
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("没有需要导入的数据");
                return;
            }
            if (MessageBox.Show("【结果】 共" + _int_匹配数 + "个匹配。\r\n\r\n是否将有效数据导入订单？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            List<o_Soldalix_Out_Order> list = new List<o_Soldalix_Out_Order>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Only rows whose 匹配 cell is exactly "匹配" become order lines. Unmatched and
                // multi-matched rows are left out.
                if (Convert.ToString(row.Cells["匹配"].Value) != "匹配")
                    continue;
                o_Soldalix_Out_Order o = new o_Soldalix_Out_Order();
                o.商品ID = DataType.strToInt(row.Cells["商品ID"].Value);
                // Quantity and price are kept to 4 decimals. The 2-decimal amount column is not
                // carried over.
                o.数量 = Math.Round(DataType.strToDecimal(row.Cells["数量"].Value), 4);
                o.售价 = Math.Round(DataType.strToDecimal(row.Cells["单价"].Value), 4);
                list.Add(o);
            }
            _oSoldalixOutOrders = list.ToArray();
            this.Close();
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\任意客户导入商品订单.xls";
            if (!File.Exists(path))
            {
                MessageBox.Show("当前目录下不存在该模板文件。请重新安装软件！");
                return;
            }
            try
            {
                Process.Start(path);
            }
            catch (Exception)
            {
                MessageBox.Show("下载失败请重试！");
            }
        }

        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            new FrmD_导入说明().ShowDialog();
        }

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
