/*
 * Partial class of the simple stock-count form that reloads the grid of count-detail rows for the
 * current count batch. Refresh_盘点商品列表 builds a filter string from the batch number and the form's
 * check boxes, selected goods-tree node and search box, passes it to db_PanDianDetail.Query,
 * copies each returned row into dgv_Main, and then writes a summary into txt_合计. The summary reads
 * back from the freshly filled grid, so it is computed only after every row is added. retrun_差异数量
 * supplies the positive and negative difference totals for that summary.
 */
namespace Stock {
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_简易盘点 : FrmBaseFrame {
        public DataGridViewX dgv_Main;
        /// <summary>
        /// Current count batch; it must be set before Refresh_盘点商品列表 runs, because its 盘点批号 goes
        /// into the filter and into every grid row.
        /// </summary>
        private o_PanDianPi _oCurrentPanDianPi;
        private CheckBox chk_只显示库存不为0的;
        private CheckBox chk_只显示差异行;
        private CheckBox chk_显示停用商品;
        private LabelX lb_保存提示;
        private GoodsTree tree_Goods;
        private TextBoxLine txt_合计;
        private TextBoxX txt_查找条件;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh_盘点商品列表()
        {
            DataSet set = null;
            o_GoodsType ttype = null;
            // Existing rows are cleared first, so each refresh replaces the grid rather than
            // appending to it.
            this.dgv_Main.Rows.Clear();
            this.lb_保存提示.Visible = true;
            this.lb_保存提示.Text = ResString(17478);
            // Refresh() repaints the label at once, so it shows while the query below blocks the
            // UI thread.
            this.lb_保存提示.Refresh();

            string filter = ResString(16844) + this._oCurrentPanDianPi.盘点批号.ToString();
            filter = filter + (this.chk_只显示差异行.Checked ? ResString(17496) : "");
            if (this.tree_Goods.SelectedNode != null)
            {
                // The node's Tag is cast directly; a node whose Tag is null leaves ttype null and
                // adds no type clause.
                ttype = (o_GoodsType) this.tree_Goods.SelectedNode.Tag;
            }
            if (ttype != null)
            {
                filter = filter + ResString(17528) + ttype.编号 + ResString(17584);
            }
            if (this.txt_查找条件.Text.Trim() != "")
            {
                // Single quotes are doubled so the keyword stays inside its quoted literal in the
                // filter.
                string keyword = this.txt_查找条件.Text.Replace("'", "''");
                filter = filter + ResString(17592) + keyword + ResString(17584);
                filter = filter + ResString(17650) + keyword + ResString(17584);
                filter = filter + ResString(17702) + keyword + ResString(17758);
                // The search-code clause is built from the raw text passed through ToSearchCode,
                // then quoted the same way.
                filter = filter + ResString(17768) + ToSearchCode(this.txt_查找条件.Text).Replace("'", "''") + ResString(12436);
            }
            if (this.chk_只显示库存不为0的.Checked)
            {
                filter = filter + ResString(17780);
            }
            if (!this.chk_显示停用商品.Checked)
            {
                filter = filter + ResString(17848);
            }

            set = (DataSet) new db_PanDianDetail().Query(filter);
            if (set != null && set.Tables[0] != null)
            {
                DataTable table = set.Tables[0];
                for (int num = 0; num < table.Rows.Count; num++)
                {
                    DataRow dr = table.Rows[num];
                    int index = this.dgv_Main.Rows.Add();
                    DataGridViewRow row = this.dgv_Main.Rows[index];
                    row.Cells[ResString(15908)].Value = dr[ResString(15908)];
                    row.Cells[ResString(15924)].Value = this._oCurrentPanDianPi.盘点批号;
                    row.Cells[ResString(2906)].Value = dr[ResString(2906)];
                    row.Cells[ResString(2928)].Value = dr[ResString(2928)];
                    row.Cells[ResString(2946)].Value = dr[ResString(2946)];
                    row.Cells[ResString(2964)].Value = dr[ResString(2964)];
                    row.Cells[ResString(2982)].Value = dr[ResString(2982)];
                    row.Cells[ResString(5790)].Value = dr[ResString(5790)];
                    row.Cells[ResString(16004)].Value = dr[ResString(16004)];
                    row.Cells[ResString(16028)].Value = dr[ResString(16028)];
                    row.Cells[ResString(8576)].Value = dr[ResString(8576)];
                    row.Cells[ResString(8480)].Value = dr[ResString(8480)];
                    row.Cells[ResString(9394)].Value = dr[ResString(9394)];
                    row.Cells[ResString(8456)].Value = dr[ResString(8456)];
                    row.Cells[ResString(8604)].Value = dr[ResString(8604)];
                    row.Cells[ResString(15938)].Value = dr[ResString(15938)];
                    row.Cells[ResString(8690)].Value = dr[ResString(8690)];
                    // The supplier column is filled only when stock is kept per supplier.
                    if (global_Set.Is_启用库存区分供应商)
                    {
                        row.Cells[ResString(15994)].Value = FormatCellValue(dr[ResString(15994)]);
                    }
                    // Under this price scheme three grid columns are filled from differently named
                    // source columns.
                    if (global_Set.is_售价方案 == ResString(11180))
                    {
                        row.Cells[ResString(15952)].Value = dr[ResString(9272)];
                        row.Cells[ResString(15966)].Value = dr[ResString(9314)];
                        row.Cells[ResString(15980)].Value = dr[ResString(9356)];
                    }
                    row.Cells[ResString(16016)].Value = dr[ResString(16016)];
                    row.Cells["差异数量"].Value = dr["差异数量"];
                    // This column is written only when the source value is non-empty, so the grid
                    // cell otherwise keeps its default.
                    if (dr[ResString(1704)].ToString() != "")
                    {
                        row.Cells[ResString(1704)].Value = dr[ResString(1704)];
                    }
                    row.Cells[ResString(15884)].Value = ResString(3042);
                }
            }

            // The counts and totals are read from the grid, not the query result, so they match
            // exactly what is shown.
            this.txt_合计.Text = string.Concat(new object[] {
                ResString(17912),
                this.dgv_Main.RowCount,
                ResString(17922),
                Get列合计(this.dgv_Main, ResString(16004), "").ToString(ResString(4106)),
                ResString(17946),
                Get列合计(this.dgv_Main, ResString(16016), "").ToString(ResString(4106)),
                ResString(17962),
                retrun_差异数量(true).ToString(ResString(4106)),
                ResString(17980),
                retrun_差异数量(false).ToString(ResString(4106))
            });
            this.lb_保存提示.Visible = false;
            // Hiding the label and then calling Refresh_进度条 closes the refresh once the summary is
            // written.
            Refresh_进度条();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal retrun_差异数量(bool is_返回正差异数量)
        {
            // Sums the 差异数量 cells of every grid row, keeping only positive values when the flag is
            // true and only negative ones otherwise; for cells 3, -2 and 5 it returns 8 for true
            // and -2 for false.
            decimal 合计 = 0M;
            try
            {
                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    decimal 差异 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["差异数量"].Value);
                    if (is_返回正差异数量)
                    {
                        if (差异 > 0M) 合计 += 差异;
                    }
                    else
                    {
                        if (差异 < 0M) 合计 += 差异;
                    }
                }
            }
            catch
            {
                // Any cell that Convert.ToDecimal cannot convert, such as DBNull or non-numeric
                // text, ends the loop and makes the whole result -1, which then shows up in the
                // summary text.
                return -1M;
            }
            return 合计;
        }
    }
}
