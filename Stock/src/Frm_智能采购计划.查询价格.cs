/*
 * Handles the query and pricing steps of the smart purchase plan form. The query button checks the
 * day inputs, asks for confirmation if results already exist, reloads the main grid through
 * Refresh_Dgv_Main and then shows the results and the order button. The recent-price and
 * lowest-price buttons fetch a price DataSet and pass it to set_All价格, which writes unit price,
 * amount and recommended supplier into each matching row before refresh_合计 rebuilds the summary
 * text. Selecting a main row loads that barcode's purchase history into dgv_单品历史采购, and a button
 * or double-click copies a chosen history price back. Editing quantity or price recomputes the row
 * amount and the totals.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Stock
{
    /// <summary>
    /// 智能采购计划
    /// </summary>
    public partial class Frm_智能采购计划 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 显示 或隐藏说明
        /// </summary>
        /// <param name="isShow"></param>
        private void show_说明(bool isShow)
        {
            // When isShow is true, every child of panel_Main is hidden and panel_说明 is shown;
            // false does the reverse. The condition panel and all its children are made visible in
            // both cases.
            foreach (Control item in panel_Main.Controls)
            {
                item.Visible = !isShow;
            }
            panel_说明.Visible = isShow;

            foreach (Control item in panel_条件.Controls)
            {
                item.Visible = true;
            }
            panel_条件.Visible = true;
        }




        /// <summary>
        /// 选择商品分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectGoodsType frm = new Common.FrmD_SelectGoodsType();
            frm._CheckBoxes = false;
            // On cancel, the current category text and _oGoodsType keep their previous values.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            txt_商品分类.Text = frm._GoodsTypeName;
            _oGoodsType = frm._oGoodsType;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            int _Day = txt_够卖多少天.Text.Int();
            // The query stops when the days-to-sell value is smaller than the sellable-days value,
            // for example 7 against 10, and focus moves to the sellable-days box.
            if (_Day < txt_可销天数.Text.Int())
            {
                FrmD_温馨提示.ShowTip("请输入可销天数!");
                txt_可销天数.Focus();
                return;
            }

            // Querying rebuilds the grid, so a confirmation is asked only when rows already exist;
            // Cancel leaves the grid and its edited prices untouched.
            if (dgv_Main.Rows.Count > 0)
            {
                if (MessageBox.Show("在重新查询之前，请先修改(采购单价),防止以前的修改无效!", Information.CaptionName, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }

            DateTime dt = new Parameters.db_Piao_Out().Get最后日期();


            DateTime d = DateTime.Now.AddDays(-_Day);

            // The tip appears only when both DateTime values are equal.
            if (dt == d)
            {
                FrmD_温馨提示.ShowTip("查询天数:" + _Day + " 天");
            }

            // The grid is loaded before the explanation panel is hidden and the order button is
            // shown.
            Refresh_Dgv_Main(_Day);

            show_说明(false);

            btn_生成采购订单.Visible = true;
        }

        /// <summary>
        /// 最近价格 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_最近价格_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("会对当前的采购价格产生修改!", Information.CaptionName, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Get价格信息 is called with 3650 and "有效", and the result is applied with the "最近进价"
            // price type.
            DataSet ds_商品进价 = new Parameters.db_NowLib().Get价格信息(3650, "有效");
            set_All价格(ds_商品进价, "最近进价");
        }

        /// <summary>
        /// 设置最低价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_最低价格_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("会对当前的采购价格产生修改!", Information.CaptionName, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // The range runs from the picked date to today, both formatted as yyyy-MM-dd, and the
            // result is applied with the "最低进价" price type.
            DateTime dt1 = dtp_日期.Value;

            DateTime dt2 = DateTime.Now;

            string f_StartTime = dt1.ToString("yyyy-MM-dd");
            string f_EndTime = dt2.ToString("yyyy-MM-dd");


            DataSet ds_商品进价 = new Parameters.db_NowLib().Get价格信息(f_StartTime, f_EndTime, "有效");

            set_All价格(ds_商品进价, "最低进价");
        }

        /// <summary>
        /// 设置所有价格  行的单价
        /// </summary>
        /// <param name="ds_商品进价"></param>
        /// <param name="Type_价格"></param>
        void set_All价格(DataSet ds_商品进价, string Type_价格)
        {
            // A null DataSet leaves every row unchanged, but the totals are still refreshed and
            // the completion tip is still shown.
            if (ds_商品进价 != null)
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    string f_条码 = dgv_Main.Rows[i].Cells[h_条码.Name].Value.ToString();

                    decimal d_最低进货价 = 0;

                    string f_供应商 = "";

                    // When no price is found for the barcode, the row keeps its current price,
                    // amount and supplier.
                    bool ishave = get_拟采购进价和供应商(ds_商品进价, f_条码, Type_价格,
                                                   ref d_最低进货价, ref f_供应商);

                    if (!ishave)
                    {
                        continue;
                    }

                    decimal d_采购数量 = dgv_Main.Rows[i].Cells[h_采购数量.Name].Value.Decimal();

                    dgv_Main.Rows[i].Cells[h_采购单价.Name].Value = d_最低进货价;
                    // The amount is quantity times the new price, for example 12 × 3.50 = 42.00.
                    dgv_Main.Rows[i].Cells[h_金额.Name].Value = d_采购数量 * d_最低进货价;
                    dgv_Main.Rows[i].Cells[h_推荐供应商.Name].Value = f_供应商;
                }
            }
            refresh_合计();
            FrmD_温馨提示.ShowTip("价格设置完成!");
        }

        void refresh_合计()
        {
            // Builds the summary from the row count and the sums of four columns, each formatted
            // to two decimals.
            txt_合计.Text = string.Concat(new string[]
            {
                "行数 :", dgv_Main.RowCount.ToString(),
                "  理论总额 : ", dgv_Main.Sum(h_理论库存金额.Name, "").ToString("0.00"),
                "  可销总额 :", dgv_Main.Sum(h_可销数量.Name, "").ToString("0.00"),
                " 采购数量 :", dgv_Main.Sum(h_采购数量.Name, "").ToString("0.00"),
                " 采购总额 :", dgv_Main.Sum(h_金额.Name, "").ToString("0.00")
            });

            // Counts rows whose no-supplier cell converts to 1; a null cell becomes an empty
            // string before Int() is applied.
            int ishave = 0;
            foreach (DataGridViewRow item in dgv_Main.Rows)
            {
                if (Convert.ToString(item.Cells[h_无供应商.Name].Value).Int() == 1)
                {
                    ishave++;
                }
            }
            txt_合计.Text = txt_合计.Text + "  无供应商条数 :" + ishave;
        }






        /// <summary>
        /// 修改单价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改单价_Click(object sender, EventArgs e)
        {
            Modif_当前行单价();
        }

        /// <summary>
        /// 会导致 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_单品历史采购_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Modif_当前行单价();
        }

        /// <summary>
        /// 修改当前行的单价
        /// </summary>
        private void Modif_当前行单价()
        {
            // Nothing changes unless both a history row and a main row are selected.
            if (dgv_单品历史采购.CurrentRow == null)
            {
                return;
            }
            if (dgv_单品历史采购.CurrentRow.Cells[h_历史价格.Name].Value == null)
            {
                return;
            }

            decimal d_单价 = dgv_单品历史采购.CurrentRow.Cells[h_历史单价.Name].Value.ToString().Decimal();

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // The amount is recomputed from the main row's current quantity, so a quantity of 5
            // with a history price of 8 gives 40.
            decimal d_采购数量 = dgv_Main.CurrentRow.Cells[h_采购数量.Name].Value.ToString().Decimal();

            dgv_Main.CurrentRow.Cells[h_采购单价.Name].Value = d_单价;

            dgv_Main.CurrentRow.Cells[h_金额.Name].Value = d_单价 * d_采购数量;

            // The supplier from the history row becomes the recommended supplier of the main row.
            dgv_Main.CurrentRow.Cells[h_推荐供应商.Name].Value = dgv_单品历史采购.CurrentRow.Cells[h_供应商.Name].Value;
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (dgv_Main.CurrentRow.Cells[h_条码.Name].Value == null)
            {
                return;
            }

            // Barcodes that parse below 1 load no history.
            int i_条码 = dgv_Main.CurrentRow.Cells[h_条码.Name].Value.ToString().Int();

            if (i_条码 < 1)
            {
                return;
            }

            int i_进货记录天数 = txt_采购记录天数.Text.Int();

            // The history grid is reloaded each time the selection moves to a row with a valid
            // barcode.
            refresh_单品历史价(i_条码, i_进货记录天数);
        }

        private void txt_采购记录天数_TextChanged(object sender, EventArgs e)
        {
            // The selection handler ignores its arguments, so changing the day count reloads the
            // history for the current row with the new value.
            dgv_Main_SelectionChanged(null, null);
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the quantity or unit-price column trigger recalculation of the amount
            // and the totals.
            if (dgv_Main.Columns[e.ColumnIndex].Name == h_采购数量.Name || dgv_Main.Columns[e.ColumnIndex].Name == h_采购单价.Name)
            {
                decimal d_采购数量 = dgv_Main.Rows[e.RowIndex].Cells[h_采购数量.Name].Value.Decimal();
                decimal d_采购单价 = dgv_Main.Rows[e.RowIndex].Cells[h_采购单价.Name].Value.Decimal();

                dgv_Main.Rows[e.RowIndex].Cells[h_金额.Name].Value = d_采购数量 * d_采购单价;
                refresh_合计();
            }
        }
    }
}
