/*
 * Builds SQL where-clause strings from date-range pickers and a goods-category tree, passes them
 * to db_Piao_In query methods, and binds the first table of each returned DataSet to a grid with a
 * totals line underneath. InitWindow runs once on Load: it trims grid columns by settings and
 * rights, sets every date range to the past month, and queries only the 商品排行 grid. A null DataSet
 * clears the grid and its totals text. Choosing a row in dgv_分类排行 runs a second query into
 * dgv_全部明细, using the 帐 date pickers that btn_查询_分类排行_Click keeps in step with the main ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters ;

namespace Query
{
    public partial class FrmQ_采购排行榜 : FrmBaseFrame
    {
        public FrmQ_采购排行榜()
        {
            InitializeComponent();
            // Both fields start as empty strings rather than null.
            this._str_供应商ID_票 = "";
            this._str_供应商ID_明细 = "";
        }

        private void FrmQ_采购排行榜_Load(object sender, EventArgs e)
        {
            this.InitWindow();
        }

        private void InitWindow()
        {
            // Any value other than "1" drops the second-unit quantity and unit columns. Remove by
            // name throws if the column is absent, so both columns must exist in the designer.
            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                this.dgv_全部明细.Columns.Remove("n_Num2");
                this.dgv_全部明细.Columns.Remove("s_Unit2");
            }
            // Operators without the "采购统计表" right lose the m_Price column from the detail grid.
            if (!Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "采购统计表", "0"))
            {
                this.dgv_全部明细.Columns.Remove("m_Price");
            }
            this.Tree_Goods_商品排行.Refresh_Tree();
            this.TreeGoods_分类排行.Refresh_Tree();
            this.TreeGoods_分类排行.FullRowSelect = true;
            // With auto-generation off, only the designer's columns show, and columns removed
            // above are not re-added when a DataTable is bound.
            this.dgv_商品排行.AutoGenerateColumns = false;
            this.dgv_分类排行.AutoGenerateColumns = false;
            this.dgv_供应商排行.AutoGenerateColumns = false;
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_全部明细.AutoGenerateColumns = false;
            this.dgv_明细.AutoGenerateColumns = false;
            // The begin date is the same calendar day one month back, formatted and reparsed at
            // midnight. The end date is today, which also carries a midnight time.
            this.dtp_商品排行._BeginDate = Convert.ToDateTime(DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_商品排行._EndDate = DateTime.Today;
            this.dtp_分类排行._BeginDate = Convert.ToDateTime(DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_分类排行._EndDate = DateTime.Today;
            this.dtp_供应商排行._BeginDate = Convert.ToDateTime(DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_供应商排行._EndDate = DateTime.Today;
            this.dtp_分类排行_帐._BeginDate = Convert.ToDateTime(DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_分类排行_帐._EndDate = DateTime.Today;
            this.dtp_供应商排行_票._BeginDate = Convert.ToDateTime(DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_供应商排行_票._EndDate = DateTime.Today;
            // Only this grid is filled on load. The others wait for a button click or a tree
            // selection.
            this.Refresh_商品排行();
        }

        /// <summary>
        /// Dates go into the SQL as yyyy-MM-dd literals. A root node (level 0) or an untagged node
        /// adds no goods filter. A tagged node with 分类编号 "01" appends "and s_GDID like '01%'",
        /// which matches every goods code that starts with that prefix. Quotes are doubled so the
        /// prefix stays inside its literal.
        /// </summary>
        private string getCond_商品排行()
        {
            string strCond = "";
            string[] str;
            str = new string[5];
            str[0] = "where d_Date >= '";
            str[1] = this.dtp_商品排行._BeginDate.ToString("yyyy-MM-dd");
            str[2] = "' and d_Date <= '";
            str[3] = this.dtp_商品排行._EndDate.ToString("yyyy-MM-dd");
            str[4] = "' ";
            strCond = string.Concat(str);
            if (this.Tree_Goods_商品排行.SelectedNode != null
                && this.Tree_Goods_商品排行.SelectedNode.Level != 0
                && this.Tree_Goods_商品排行.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType objNode = (Parameters.o_GoodsType)this.Tree_Goods_商品排行.SelectedNode.Tag;
                strCond = strCond + " and s_GDID like '" + Convert.ToString(objNode.分类编号).Replace("'", "''") + "%'";
            }
            return strCond;
        }

        private void Refresh_商品排行()
        {
            Parameters.db_Piao_In objdb_Piao_In;
            DataSet ds;
            objdb_Piao_In = new Parameters.db_Piao_In();
            ds = objdb_Piao_In.getDataSet均价排行(this.getCond_商品排行());
            if (ds == null)
            {
                this.dgv_商品排行.DataSource = null;
                this.txt_商品排行.Text = "";
                return;
            }
            this.dgv_商品排行.DataSource = ds.Tables[0];
            // Example totals line: 3 rows with quantities summing to 12.5 and money to 40 produce
            // "合计: 3 条，数量 12.5，金额 40.00 元". The "0.##" format drops trailing zero decimals.
            this.txt_商品排行.Text = "合计: " + this.dgv_商品排行.RowCount.ToString()
                + " 条，数量 " + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "n_Num").ToString("0.##")
                + "，金额 " + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "m_Money").ToString("0.00")
                + " 元";
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.Refresh_商品排行();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a node re-queries at once with the dates currently in the pickers.
            this.Refresh_商品排行();
        }

        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // Copying the range keeps the drill-down query in dgv_分类排行_SelectionChanged on the
            // same dates. A tree selection does not copy them, so the drill-down keeps the range
            // from the last button click.
            this.dtp_分类排行_帐._BeginDate = this.dtp_分类排行._BeginDate;
            this.dtp_分类排行_帐._EndDate = this.dtp_分类排行._EndDate;
            this.Refresh_分类排行();
        }

        private void Refresh_分类排行()
        {
            string strCond, sql;
            Parameters.o_GoodsType objNode;
            bool blnIsAll;
            string strBegin;
            string strEnd;
            int intBegin;
            int intEnd;
            DataSet ds;
            string[] str;

            strCond = "";
            blnIsAll = false;
            str = new string[5];
            str[0] = "where d_Date >= '";
            str[1] = this.dtp_分类排行._BeginDate.ToString("yyyy-MM-dd");
            str[2] = "' and d_Date <= '";
            str[3] = this.dtp_分类排行._EndDate.ToString("yyyy-MM-dd");
            str[4] = "' ";
            sql = string.Concat(str);
            if (this.TreeGoods_分类排行.SelectedNode != null
                && this.TreeGoods_分类排行.SelectedNode.Level != 0
                && this.TreeGoods_分类排行.SelectedNode.Tag != null)
            {
                objNode = (Parameters.o_GoodsType)this.TreeGoods_分类排行.SelectedNode.Tag;
                sql = sql + " and s_GDID like '" + Convert.ToString(objNode.分类编号).Replace("'", "''") + "%'";
            }
            // The prefix is parsed back out of the finished clause: the text between "s_GDID like
            // '" and the first "%'". For "... and s_GDID like '0102%'" this gives "0102". Any
            // doubled quotes stay doubled in strCond.
            if (sql.Contains(" and s_GDID like '"))
            {
                strBegin = "s_GDID like '";
                strEnd = "%'";
                intBegin = sql.IndexOf(strBegin) + strBegin.Length;
                intEnd = sql.IndexOf(strEnd);
                strCond = sql.Substring(intBegin, intEnd - intBegin);
            }
            // No prefix means no category node was chosen, so Select_分类排行 is asked for all
            // categories.
            if (strCond == "")
            {
                blnIsAll = true;
            }
            // The full where clause, the bare prefix and the all-categories flag are all passed,
            // so the query method receives the filter in both forms.
            ds = new Parameters.db_Piao_In().Select_分类排行(sql, strCond, blnIsAll);
            if (ds == null)
            {
                this.dgv_分类排行.DataSource = null;
                this.txt_分类排行.Text = "";
                return;
            }
            this.dgv_分类排行.DataSource = ds.Tables[0];
            this.txt_分类排行.Text = "合计: " + this.dgv_分类排行.RowCount.ToString()
                + " 条，数量 " + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "n_Num").ToString("0.##")
                + "，金额 " + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "m_Money").ToString("0.00")
                + " 元";
        }

        private void TreeGoods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_分类排行();
        }

        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            string strCond;
            DataSet ds;
            string[] str;
            // CurrentRow is null when the grid is empty or being rebound, and nothing is queried
            // then.
            if (this.dgv_分类排行.CurrentRow == null)
            {
                return;
            }
            str = new string[5];
            str[0] = "where d_Date >= '";
            str[1] = this.dtp_分类排行_帐._BeginDate.ToString("yyyy-MM-dd");
            str[2] = "' and d_Date <= '";
            str[3] = this.dtp_分类排行_帐._EndDate.ToString("yyyy-MM-dd");
            str[4] = "' ";
            strCond = string.Concat(str);
            // The selected row's s_GDID becomes a prefix filter, so a category row pulls the
            // records for every goods code under it.
            strCond = strCond + " and s_GDID like '" + this.dgv_分类排行.CurrentRow.Cells["s_GDID"].Value.ToString().Replace("'", "''") + "%'";
            ds = new Parameters.db_Piao_In().getData库存排行(strCond);
            if (ds == null)
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_合计分类排行帐.Text = "";
                return;
            }
            this.dgv_全部明细.DataSource = ds.Tables[0];
            // The count is the number of rows bound to the detail grid.
            this.txt_合计分类排行帐.Text = "合计: " + this.dgv_全部明细.RowCount + " 份票";
        }

        private string getCond_供应商排行()
        {
            string strCond;
            string[] str;
            str = new string[5];
            str[0] = "where d_Date >= '";
            str[1] = this.dtp_供应商排行._BeginDate.ToString("yyyy-MM-dd");
            str[2] = "' and d_Date <= '";
            str[3] = this.dtp_供应商排行._EndDate.ToString("yyyy-MM-dd");
            str[4] = "' ";
            strCond = string.Concat(str);
            // The clause ends with an ORDER BY, so the string must go last in the query, and no
            // further conditions can be appended after it.
            strCond = strCond + " order by SUPPLIER_CODE desc";
            return strCond;
        }
    }
}
