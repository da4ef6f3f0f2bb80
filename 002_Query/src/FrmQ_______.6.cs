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

            // Set before any binding so the grids show only their designer columns, not one per
            // returned field.
            dgv_经营.AutoGenerateColumns = false;
            dgv_资产.AutoGenerateColumns = false;
            Query_资产分类.ClearConditition();
            query_经营分类.ClearConditition();
            InitTree资产();
            InitTree经营();
            // AddMonths clamps to the last valid day, so a system date of 31 March gives a start
            // date of 28 or 29 February.
            start = FN.SystemDate.AddMonths(-1);
            date_日期经营._BeginDate = start;
            date_日期资产._BeginDate = start;
            end = FN.SystemDate;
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
            Parameters.o_Finance_ZiChan obj;
            Parameters.os_Finance_ZiChan objs;
            DataSet ds;

            // Skips database calls when the form is opened in the designer.
            if (DesignMode) return;

            temp资产All = new TreeNode("全部");
            temp资产All.Name = "全部";
            temp资产All.ToolTipText = "全部";
            temp资产All.Tag = "全部";

            obj = (Parameters.o_Finance_ZiChan)db_Finance_ZiChan.GetBy("ZC01");
            if (obj != null)
            {
                temp资产 = new TreeNode(obj.sName + " " + obj.bMoney.ToString("f2"));
                temp资产.Name = "node_ZC01";
                temp资产.ToolTipText = "node_ZC01";
                temp资产.Tag = "node_ZC01";
                temp资产All.Nodes.Add(temp资产);
            }

            fsum = 0;
            ds = (DataSet)new db_Finance_ZiChan().Get("ZC02");
            if (ds != null)
            {
                fsum = FN.SumColumn(ds.Tables[0], "bMoney");
            }
            // The total node is always added, showing 0.00 when the query returns nothing. Its sum
            // comes from a separate query, not from the child nodes listed under it.
            temp资产 = new TreeNode("资产合计：" + fsum.ToString("f2"));
            temp资产.Name = "node_ZC02";
            temp资产.ToolTipText = "node_ZC02";
            temp资产.Tag = "node_ZC02";

            objs = (Parameters.os_Finance_ZiChan)db_Finance_ZiChan.GetsBy("ZC02");
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_ZiChan objsor in objs.objs)
                {
                    temp资产二级 = new TreeNode(objsor.sName + " " + objsor.bMoney.ToString("f2"));
                    temp资产二级.Name = objsor.sCode;
                    temp资产二级.ToolTipText = objsor.sCode;
                    // Leaf Tags hold the record ID while group Tags hold strings, so handlers must
                    // tell the two apart.
                    temp资产二级.Tag = objsor.ID;
                    temp资产.Nodes.Add(temp资产二级);
                }
            }
            temp资产.Expand();
            temp资产All.Nodes.Add(temp资产);

            obj = (Parameters.o_Finance_ZiChan)db_Finance_ZiChan.GetBy("ZC03");
            if (obj != null)
            {
                temp资产 = new TreeNode(obj.sName + " " + obj.bMoney.ToString("f2"));
                temp资产.Name = "node_ZC03";
                temp资产.ToolTipText = "node_ZC03";
                temp资产.Tag = "node_ZC03";
                temp资产All.Nodes.Add(temp资产);
            }

            temp资产All.Expand();
            // Cleared first so a rebuild replaces the old root instead of adding a second one.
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

            // The node labels differ from the keys passed to GetsBy.
            temp2经营one = new TreeNode("主要");
            temp2经营one.Tag = "主要";
            objs = (Parameters.os_Finance_JingYing)db_Finance_JingYing.GetsBy("主营");
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing obj in objs.objs)
                {
                    temp2 = new TreeNode(obj.sName);
                    temp2.Tag = obj.ID;
                    temp2经营one.Nodes.Add(temp2);
                }
            }
            temp2经营one.Expand();
            temp.Nodes.Add(temp2经营one);

            temp3经营two = new TreeNode("辅助");
            temp3经营two.Tag = "辅助";
            objs = (Parameters.os_Finance_JingYing)db_Finance_JingYing.GetsBy("辅营");
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing obj in objs.objs)
                {
                    temp2 = new TreeNode(obj.sName);
                    temp2.Tag = obj.ID;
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

            condition = GetCond();
            ds = (DataSet)new db_FinanceRecord().Get合计(condition);
            // One query feeds both tabs, but only the grid of the selected tab is refreshed. The
            // other keeps its last result.
            if (this.tabControl_Main.SelectedTab == this.tabItem_资产)
            {
                this.dgv_资产.DataSource = ds == null ? null : ds.Tables[0];
                // The count reads the grid's rows, so DataSource must be assigned first. A null
                // result clears the grid and leaves the summary empty.
                this.txt_资产合计.Text = ds == null ? "" : "信息共【" + this.dgv_资产.Rows.Count + "】条，金额共：" + FN.SumColumn(ds.Tables[0], "bMoney", "cType", "1");
                RowPrintColor("本页打印", dgv_资产);
                do_Dgv填充流转字段_资产();
            }
            else
            {
                this.dgv_经营.DataSource = ds == null ? null : ds.Tables[0];
                this.txt_经营合计.Text = ds == null ? "" : "信息共【" + this.dgv_经营.Rows.Count + "】条，金额共：" + FN.SumColumn(ds.Tables[0], "bMoney", "cType", "1");
                RowPrintColor("本页打印", dgv_经营);
                do_Dgv填充流转字段_经营();
            }
        }
    }
}
