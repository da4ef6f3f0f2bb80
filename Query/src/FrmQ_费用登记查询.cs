/*
 * A query form for recorded finance entries, with an asset tab and a business tab, each holding a
 * category tree, a date range and a grid. On load it builds both trees from the category lists and
 * sets both date ranges to the last month. RefreshData runs one condition-based query and binds
 * the result to the grid of whichever tab is selected. It then updates that tab's count-and-sum
 * text, row colouring and extra fields.
 */
using System;
using Frame;
using RightManage;
using System.Windows.Forms;
using System.Data;
using Parameters;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        public FrmQ_费用登记查询()
        {
            InitializeComponent();
        }

        private void FrmQ_费用登记查询_Load(object sender, EventArgs e)
        {
            DateTime start;
            DateTime end;

            // Turning off auto-generation means the grids show only the columns defined on them,
            // not every column of the bound table.
            dgv_经营.AutoGenerateColumns = false;
            dgv_资产.AutoGenerateColumns = false;
            Query_资产分类.Panel_Conds.Controls.Clear();
            query_经营分类.Panel_Conds.Controls.Clear();
            InitTree资产();
            InitTree经营();
            // Both tabs get the same default range: from one month before now up to now.
            start = DateTime.Now.AddMonths(-1);
            date_日期经营._BeginDate = start;
            date_日期资产._BeginDate = start;
            end = DateTime.Now;
            date_日期经营._EndDate = end;
            date_日期资产._EndDate = end;
        }

        //显示资产树
        private void InitTree资产()
        {
            TreeNode temp资产All;
            TreeNode temp资产;
            TreeNode temp资产二级;
            decimal fsum;
            Parameters.os_Finance_ZiChan objs;

            // Returning in design mode means no category query runs and no tree is built while the
            // form is open in the designer.
            if (DesignMode) return;

            temp资产All = new TreeNode("全部");
            temp资产All.Name = "全部";
            temp资产All.ToolTipText = "全部";
            temp资产All.Tag = "全部";

            // This program's asset categories (Finance_ZiChan) have no fixed codes, so every
            // category is listed under the total node, whose sum is the categories' amounts.
            fsum = 0;
            temp资产 = new TreeNode();
            temp资产.Name = "node_ZC02";
            temp资产.ToolTipText = "node_ZC02";
            temp资产.Tag = "node_ZC02";

            // For example, two categories with amounts 100 and 50.5 give children "name 100.00"
            // and "name 50.50", and the total node reads "资产合计：150.50".
            objs = biz_Finance_ZiChan.QueryAll();
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_ZiChan objsor in objs.objs)
                {
                    temp资产二级 = new TreeNode(objsor.名称 + " " + objsor.金额.ToString("f2"));
                    temp资产二级.Name = objsor.名称;
                    temp资产二级.ToolTipText = objsor.名称;
                    // A child's Tag holds the category ID, while the root and group nodes hold
                    // text tags, so code reading Tag must tell the two kinds apart.
                    temp资产二级.Tag = objsor.资产分类ID;
                    temp资产.Nodes.Add(temp资产二级);
                    fsum += objsor.金额;
                }
            }
            // If the query returns nothing, the total node still appears, with no children and the
            // text "资产合计：0.00".
            temp资产.Text = "资产合计：" + fsum.ToString("f2");
            temp资产.Expand();
            temp资产All.Nodes.Add(temp资产);

            temp资产All.Expand();
            this.tree_资产.Nodes.Clear();
            this.tree_资产.Nodes.Add(temp资产All);
        }

        //显示经营树
        private void InitTree经营()
        {
            Parameters.os_Finance_JingYing objs;
            TreeNode temp;
            TreeNode temp2;
            TreeNode temp2经营one;
            TreeNode temp3经营two;

            if (DesignMode) return;

            temp = new TreeNode("全部");
            temp.Tag = "全部";

            // This program's business categories are split by 收入或支出: income under the first
            // group, expense under the second.
            temp2经营one = new TreeNode("主要");
            temp2经营one.Tag = "主要";
            // The income/expense split rests on these literal condition strings matching the
            // stored values of 收入或支出 exactly.
            objs = biz_Finance_JingYing.Query_osByCond("收入或支出='收入'");
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing obj in objs.objs)
                {
                    temp2 = new TreeNode(obj.名称);
                    temp2.Tag = obj.经营分类ID;
                    temp2经营one.Nodes.Add(temp2);
                }
            }
            temp2经营one.Expand();
            temp.Nodes.Add(temp2经营one);

            temp3经营two = new TreeNode("辅助");
            temp3经营two.Tag = "辅助";
            objs = biz_Finance_JingYing.Query_osByCond("收入或支出='支出'");
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing obj in objs.objs)
                {
                    temp2 = new TreeNode(obj.名称);
                    temp2.Tag = obj.经营分类ID;
                    temp3经营two.Nodes.Add(temp2);
                }
            }
            temp3经营two.Expand();
            temp.Nodes.Add(temp3经营two);

            temp.Expand();
            this.tree_经营.Nodes.Clear();
            this.tree_经营.Nodes.Add(temp);
        }

        private void RefreshData()
        {
            string condition;
            DataSet ds;

            // One query serves both tabs; the selected tab only decides which grid and summary box
            // receive the result.
            condition = GetCond();
            ds = new db_FinanceRecord().SelectFinanceRecordByCond(condition);
            if (this.tabControl_Main.SelectedTab == this.tabItem_资产)
            {
                // A null DataSet clears the grid and the summary text; a non-null one is assumed
                // to hold at least one table.
                this.dgv_资产.DataSource = ds == null ? null : ds.Tables[0];
                // The count is read from the grid after binding, so it reflects the rows the grid
                // actually shows.
                this.txt_资产合计.Text = ds == null ? "" : "信息共【" + this.dgv_资产.Rows.Count + "】条，金额共：" + CommFun.GetSumFrom_Dgv(this.dgv_资产, "资产金额");
                RowPrintColor("本页打印", dgv_资产);
                do_Dgv填充流转字段_资产();
            }
            else
            {
                this.dgv_经营.DataSource = ds == null ? null : ds.Tables[0];
                this.txt_经营合计.Text = ds == null ? "" : "信息共【" + this.dgv_经营.Rows.Count + "】条，金额共：" + CommFun.GetSumFrom_Dgv(this.dgv_经营, "经营金额");
                RowPrintColor("本页打印", dgv_经营);
                do_Dgv填充流转字段_经营();
            }
        }
    }
}
