/*
 * Ranks purchases three ways (by goods, by category and by supplier) over date ranges. Each tab
 * fetches a DataSet from db_Piao_In, binds its first table to a grid and writes a totals line.
 * Selecting a category or supplier row loads its account lines or slips into a lower grid. That
 * lower grid uses a second date control, which the tab's query button overwrites with the
 * ranking's range just before querying. The fields _str_供应商ID_票 and _str_供应商ID_明细 hold the last
 * supplier ID loaded for each lower view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Finance;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// 采购排行榜: goods, category and supplier rankings on this program's t_Piao_In/YS_入库帐
    /// (db_Piao_In.Select_采购排行_*), with the supplier's slips or lines below its ranking.
    /// </summary>
    public partial class FrmQ_采购排行榜
    {
        public FrmQ_采购排行榜()
        {
            InitializeComponent();
            // The supplier ID fields start empty and are overwritten from the selected ranking
            // row's 供应商ID each time the slips or lines are loaded.
            this._str_供应商ID_票 = "";
            this._str_供应商ID_明细 = "";
            // The query button and a tree selection both re-run the goods ranking with the current
            // dates and the selected category.
            this.btn_查询_商品排行.Click += btn_查询_Click;
            this.Tree_Goods_商品排行.AfterSelect += Tree_Goods_AfterSelect;
        }

        private void FrmQ_采购排行榜_Load(object sender, EventArgs e)
        {
            this.InitWindow();
        }

        private void InitWindow()
        {
            // Turning off the new-row placeholder keeps RowCount equal to the number of data rows,
            // which the totals lines print as the row count.
            foreach (DataGridView dgv in new DataGridView[] { dgv_商品排行, dgv_分类排行, dgv_全部明细, dgv_供应商排行, dgv_票, dgv_明细 })
            {
                dgv.AllowUserToAddRows = false;
            }
            this.Tree_Goods_商品排行.Refresh_Tree();
            this.TreeGoods_分类排行.Refresh_Tree();
            this.TreeGoods_分类排行.FullRowSelect = true;
            // the ranges start one month before today
            foreach (Common.DateInterval dtp in new[] { dtp_商品排行, dtp_分类排行, dtp_供应商排行, dtp_分类排行_帐, dtp_供应商排行_票 })
            {
                dtp._BeginDate = DateTime.Today.AddMonths(-1);
                dtp._EndDate = DateTime.Today;
            }
            // only the goods ranking is loaded on open; the other tabs wait for their buttons
            this.Refresh_商品排行();
        }

        /// <summary>Sum of a column of the grid's bound table (the designer's column names differ from the data's).</summary>
        private static decimal 合计(DataGridView dgv, string 列)
        {
            DataTable dt = dgv.DataSource as DataTable;
            // An unbound grid or a missing column gives null. Compute gives DBNull when the table
            // has no rows, so both cases return 0. Example: 采购量 values 3 and 4.5 sum to 7.5.
            object sum = dt == null || !dt.Columns.Contains(列) ? null : dt.Compute("sum([" + 列 + "])", "");
            return sum == null || sum == DBNull.Value ? 0 : Convert.ToDecimal(sum);
        }

        private static string get_分类编号(Common.GoodsTree tree)
        {
            // The root node, no selection or a tag that is not o_GoodsType all yield an empty
            // category code for the query.
            if (tree.SelectedNode == null || tree.SelectedNode.Level == 0 || !(tree.SelectedNode.Tag is o_GoodsType)) return "";
            return ((o_GoodsType)tree.SelectedNode.Tag).分类编号;
        }

        private static string get_合计(DataGridView dgv, string 数量列, string 金额列)
        {
            // Example: 12 rows, quantity 7.50 and amount 1234.5 give "合计: 12 条，数量 7.5，金额 1234.50
            // 元", because "0.##" drops trailing zeros.
            return "合计: " + dgv.RowCount + " 条，数量 " + 合计(dgv, 数量列).ToString("0.##")
                + "，金额 " + 合计(dgv, 金额列).ToString("0.00") + " 元";
        }

        private static DataRowView get_当前行(DataGridView dgv)
        {
            // Returns null when there is no current row or the bound item is not a DataRowView,
            // and callers then return without querying.
            return dgv.CurrentRow == null ? null : dgv.CurrentRow.DataBoundItem as DataRowView;
        }

        #region 商品排行
        private void Refresh_商品排行()
        {
            DataSet ds = new db_Piao_In().Select_采购排行_商品(dtp_商品排行._BeginDate, dtp_商品排行._EndDate, get_分类编号(Tree_Goods_商品排行));
            // A null DataSet clears the grid and blanks the totals line, so stale results are not
            // left on screen.
            dgv_商品排行.DataSource = ds == null ? null : ds.Tables[0];
            txt_商品排行.Text = ds == null ? "" : get_合计(dgv_商品排行, "采购量", "采购额");
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.Refresh_商品排行();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_商品排行();
        }
        #endregion

        #region 分类排行
        private void Refresh_分类排行()
        {
            DataSet ds = new db_Piao_In().Select_采购排行_分类(dtp_分类排行._BeginDate, dtp_分类排行._EndDate, get_分类编号(TreeGoods_分类排行));
            dgv_分类排行.DataSource = ds == null ? null : ds.Tables[0];
            txt_分类排行.Text = ds == null ? "" : get_合计(dgv_分类排行, "采购量", "采购额");
        }

        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // the lines below the ranking use the dates of the last query
            this.dtp_分类排行_帐._BeginDate = this.dtp_分类排行._BeginDate;
            this.dtp_分类排行_帐._EndDate = this.dtp_分类排行._EndDate;
            this.Refresh_分类排行();
        }

        private void TreeGoods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_分类排行();
        }

        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView row = get_当前行(dgv_分类排行);
            if (row == null) return;
            // Filters the lines by column name and value. Before the first category query, the
            // range is still the one InitWindow set.
            DataSet ds = new db_Piao_In().Select_采购排行_帐(dtp_分类排行_帐._BeginDate, dtp_分类排行_帐._EndDate, "分类编号", row["分类编号"].ToString());
            dgv_全部明细.DataSource = ds == null ? null : ds.Tables[0];
            txt_合计分类排行帐.Text = ds == null ? "" : "合计: " + dgv_全部明细.RowCount + " 条";
        }
        #endregion

        #region 供应商排行
        private void Refresh_供应商排行()
        {
            DataSet ds = new db_Piao_In().Select_采购排行_供应商(dtp_供应商排行._BeginDate, dtp_供应商排行._EndDate);
            dgv_供应商排行.DataSource = ds == null ? null : ds.Tables[0];
            txt_供应商排行.Text = ds == null ? "" : get_合计(dgv_供应商排行, "采购量", "采购金额");
        }

        private void btn_查询_供应商排行_Click(object sender, EventArgs e)
        {
            // the slips below the ranking use the same dates
            this.dtp_供应商排行_票._BeginDate = this.dtp_供应商排行._BeginDate;
            this.dtp_供应商排行_票._EndDate = this.dtp_供应商排行._EndDate;
            this.Refresh_供应商排行();
        }

        private void dgv_供应商排行_SelectionChanged(object sender, EventArgs e)
        {
            // Refreshes whichever lower view the radio buttons currently select, so only the
            // visible grid is queried.
            if (rb_列票.Checked) Refresh_DGV票();
            else Refresh_DGV明细();
        }

        private void Refresh_DGV票()
        {
            DataRowView row = get_当前行(dgv_供应商排行);
            if (row == null) return;
            _str_供应商ID_票 = row["供应商ID"].ToString();
            // The ID goes through a string and then Convert.ToInt32, so 供应商ID must hold an integer
            // value or this line throws.
            DataSet ds = new db_Piao_In().Select_采购排行_票(dtp_供应商排行_票._BeginDate, dtp_供应商排行_票._EndDate, Convert.ToInt32(_str_供应商ID_票));
            dgv_票.DataSource = ds == null ? null : ds.Tables[0];
            txt_合计票.Text = ds == null ? "" : "合计: " + dgv_票.RowCount + " 张票，金额 " + 合计(dgv_票, "入库金额").ToString("0.00") + " 元";
        }

        private void Refresh_DGV明细()
        {
            DataRowView row = get_当前行(dgv_供应商排行);
            if (row == null) return;
            _str_供应商ID_明细 = row["供应商ID"].ToString();
            DataSet ds = new db_Piao_In().Select_采购排行_帐(dtp_供应商排行_票._BeginDate, dtp_供应商排行_票._EndDate, "供应商ID", Convert.ToInt32(_str_供应商ID_明细));
            dgv_明细.DataSource = ds == null ? null : ds.Tables[0];
            // Both lower views share txt_合计票, so switching views replaces the slip total with the
            // line total.
            txt_合计票.Text = ds == null ? "" : get_合计(dgv_明细, "数量", "金额");
        }

        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            // rb_列票 reports "slips shown" directly, while rb_列明细 reports it inverted, so both
            // handlers pass the same meaning to set_列票.
            set_列票(rb_列票.Checked);
        }

        private void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            set_列票(!rb_列明细.Checked);
        }

        /// <summary>Shows the supplier's slips or its lines; the two radio buttons mirror each other.</summary>
        private void set_列票(bool is列票)
        {
            rb_列票.Checked = is列票;
            rb_列明细.Checked = !is列票;
            // Each chained assignment also shows or hides the toolbar that belongs to that grid.
            dgv_票.Visible = dgvToolButton_票.Visible = is列票;
            dgv_明细.Visible = dgvToolButton_明细.Visible = !is列票;
            // Switching views always reloads the newly shown grid for the current supplier row.
            if (is列票) Refresh_DGV票();
            else Refresh_DGV明细();
        }

        private void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            set_显示票明细();
        }

        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex or ColumnIndex of -1 is a header cell. Only a cell in a button column
            // opens the slip.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv_票.Columns[e.ColumnIndex] is DataGridViewButtonColumn) set_显示票明细();
        }

        private void set_显示票明细()
        {
            DataRowView row = get_当前行(dgv_票);
            if (row == null) return;
            // The using block disposes the modal dialog after ShowDialog returns. The slip's 入库票ID
            // is passed as a string.
            using (FrmD_PiaoDetail frm = new FrmD_PiaoDetail())
            {
                frm._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                frm._票ID = row["入库票ID"].ToString();
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
