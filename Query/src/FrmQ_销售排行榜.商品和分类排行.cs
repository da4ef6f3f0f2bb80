/*
 * Fills the form's product-ranking and category-ranking grids from data returned by
 * Parameters.db_Piao_Out. The product ranking runs the same query twice, with the bill condition
 * flag false and then true. For each row it looks up the matching row in the second result and
 * stores that quantity in an added Menge column. It also stores a percent difference in an added
 * intPercent column, and the Menge cells are then coloured by the sign of that percent. The
 * category ranking sends a key string built from the date range and an optional bracketed category
 * number. Selecting a category row then loads a detail grid, using dates copied over when the
 * query button was clicked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Common;

namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        #region 商品排行
        private void RefreshDgv_商品排行()
        {
            Parameters.db_Piao_Out dpo = new Parameters.db_Piao_Out();
            DataSet ds = dpo.get销售排行榜_商品(get_票查询条件(false),
                get_商品查询条件(), rb_区分供应商.Checked);

            if (ds == null)
            {
                this.dgv_商品排行.DataSource = null;
                this.txt_商品排行.Text = "";
                return;
            }

            // These two columns hold the quantity from the second query and the percent difference
            // computed below; the grid binds to them and setDGV商品排行背景色 reads them.
            ds.Tables[0].Columns.Add("Menge", typeof(decimal));
            ds.Tables[0].Columns.Add("intPercent", typeof(decimal));

            DataSet wdS = dpo.get销售排行榜_商品(get_票查询条件(true),
               get_商品查询条件(), rb_区分供应商.Checked);

            string s = "";
            decimal hj_合计 = 0;
            decimal decJeTotal = 0;
            DataView wdTt = null;
            DataTable wdTab = null;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Builds a DataView filter on product ID, narrowed by supplier ID when rows are
                // split by supplier; the IDs are inserted unquoted.
                s = "_商品ID=" + dr["_商品ID"].ToString();
                if (this.rb_区分供应商.Checked)
                {
                    s = s + " and _供应商ID=" + dr["_供应商ID"].ToString();
                }
                decJeTotal = 0;
                if (wdS != null)
                {
                    wdTt = new DataView(wdS.Tables[0]);
                    wdTt.RowFilter = s;
                    wdTab = wdTt.ToTable();
                    if (wdTab != null)
                    {
                        if (wdTab.Rows.Count > 0)
                        {
                            // Only the first matching row is used; without a match the compared
                            // quantity stays 0.
                            decJeTotal = Convert.ToDecimal(wdTab.Rows[0]["iMenge"].ToString());
                        }
                    }
                }
                hj_合计 = Convert.ToDecimal(dr["iMenge"].ToString());
                dr["Menge"] = decJeTotal;
                decimal sgg;
                // A zero divisor is replaced by 1, so the result becomes the raw difference times
                // 100. For example, 30 against 20 gives (30-20)/20*100 = 50, and 5 against 0 gives
                // 500.
                if (decJeTotal == 0)
                {
                    sgg = 1;
                }
                else
                {
                    sgg = decJeTotal;
                }
                decimal xxx = (hj_合计 - decJeTotal) / sgg;
                xxx = xxx * 100;
                dr["intPercent"] = xxx;
            }

            this.dgv_商品排行.DataSource = ds.Tables[0];

            // The row count and totals are taken from the bound grid, not from the DataSet.
            this.txt_商品排行.Text = "行数:" + this.dgv_商品排行.Rows.Count
                + " 数量:" + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "iMenge").ToString("#########0.##")
                + " 金额:" + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "decTotal").ToString("#########0.####") + " 元";

            // The profit total is appended only when the current operator holds the "商品排行" right
            // on "销售排行榜".
            if (Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "销售排行榜", "商品排行"))
            {
                this.txt_商品排行.Text = this.txt_商品排行.Text + " 毛利:"
                    + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "dec毛利").ToString("#########0.####") + " 元";
            }

            setDGV商品排行背景色();
        }

        /// <summary>
        /// Reapplies the Menge colouring each time a column header is clicked.
        /// </summary>
        private void dgv_商品排行_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            setDGV商品排行背景色();
        }

        /// <summary>
        /// A positive percent turns the Menge cell olive and a negative one red; a zero percent
        /// leaves the cell style unchanged.
        /// </summary>
        private void setDGV商品排行背景色()
        {
            decimal d排行 = 0;
            foreach (DataGridViewRow dgvr in this.dgv_商品排行.Rows)
            {
                d排行 = Convert.ToDecimal(dgvr.Cells["intPercent"].Value.ToString());
                if (d排行 > 0)
                {
                    dgvr.Cells["Menge"].Style.BackColor = Color.Olive;
                }
                if (d排行 < 0)
                {
                    dgvr.Cells["Menge"].Style.BackColor = Color.Red;
                }
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshDgv_商品排行();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_商品排行();
        }

        private void rb_区分供应商_CheckedChanged(object sender, EventArgs e)
        {
            // The grid is reloaded before the supplier column's visibility is switched to match
            // the radio button.
            RefreshDgv_商品排行();
            if (this.rb_区分供应商.Checked)
            {
                this.dgv_商品排行.Columns["供应商"].Visible = true;
                return;
            }
            this.dgv_商品排行.Columns["供应商"].Visible = false;
        }


        #endregion

        #region 分类排行
        private void RefreshDgv_分类排行()
        {
            string epc = "";
            bool smallSort = false;
            // The key is "all" followed by the begin and end dates, joined with no separator.
            string[] str = new string[5] { "all", this.dtp_分类排行._BeginDate.ToString("yyyy年MM月dd日"), "", this.dtp_分类排行._EndDate.ToString("yyyy年MM月dd日"), "" };
            string epcs = String.Join("", str);
            // Only a non-root node that carries a tag adds its category number in brackets.
            if (this.Tree_Goods_分类排行.SelectedNode != null
                && this.Tree_Goods_分类排行.SelectedNode.Level != 0
                && this.Tree_Goods_分类排行.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType selectGoodsType = (Parameters.o_GoodsType)this.Tree_Goods_分类排行.SelectedNode.Tag;
                epcs = epcs + "[" + selectGoodsType.分类编号 + "]";
            }

            // Takes the text between the first "[" and the first "]", which is the category number
            // just appended. If that number is empty, epc stays "" and smallSort stays false.
            if (epcs.Contains("["))
            {
                string start = "[";
                string end = "]";
                int first_出 = epcs.IndexOf(start) + start.Length;
                int second_出 = epcs.IndexOf(end);
                epc = epcs.Substring(first_出, second_出 - first_出);
            }

            if (epc != "")
            {
                smallSort = true;
            }

            Parameters.db_Piao_Out dpo = new Parameters.db_Piao_Out();
            DataSet ds = dpo.get进销存汇总_分类排行(epcs, epc, smallSort);
            if (ds == null)
            {
                this.dgv_分类排行.DataSource = null;
                this.txt_销售排行.Text = "";
                return;
            }

            this.dgv_分类排行.DataSource = ds.Tables[0];
            // The income total is formatted with two decimals and the sales-volume total with
            // four.
            this.txt_销售排行.Text = "行数:" + this.dgv_分类排行.Rows.Count
                + " 收入:" + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "decTotal").ToString("#########0.##")
                + " 销量:" + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "iMenge").ToString("#########0.####") + " 元";
        }

        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // Copies the date range to the account date picker, which dgv_分类排行_SelectionChanged
            // reads when it builds its detail query.
            this.dtp_分类排行_帐._BeginDate = this.dtp_分类排行._BeginDate;
            this.dtp_分类排行_帐._EndDate = this.dtp_分类排行._EndDate;
            RefreshDgv_分类排行();
        }

        private void Tree_Goods_分类排行_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            RefreshDgv_分类排行();
        }

        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_分类排行.CurrentRow == null)
            {
                return;
            }
            // Builds a key in the same format as the category query but prefixed with "明细". The
            // current row's 开单时间 cell is appended in brackets.
            string[] str = new string[5];
            str[0] = "明细";
            str[1] = this.dtp_分类排行_帐._BeginDate.ToString("yyyy年MM月dd日");
            str[2] = "";
            str[3] = this.dtp_分类排行_帐._EndDate.ToString("yyyy年MM月dd日");
            str[4] = "";
            string strDate = String.Join("", str);
            strDate = strDate + "[" + this.dgv_分类排行.CurrentRow.Cells["dt_订单明细表_开单时间"].Value.ToString() + "]";
            DataSet ds = (new Parameters.db_Piao_Out()).get进销存汇总_某商品所有帐(strDate);
            if (ds == null)
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_合计分类排行帐.Text = "";
                return;
            }
            this.dgv_全部明细.DataSource = ds.Tables[0];
            // The detail total shows only the row count.
            this.txt_合计分类排行帐.Text = "合计：行数：" + this.dgv_全部明细.Rows.Count + " 条";
        }

        #endregion
    }
}
