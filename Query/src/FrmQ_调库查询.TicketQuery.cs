/*
 * A form that queries ticket records and shows them in a grid. OnCondition reads the where clause
 * from the magicQuery control, loads a two-table DataSet, copies three person fields from the
 * second table's first row into every row of the first, binds the first table, and updates the
 * row-count text and the price total. Both the Query button and the magicQuery query event run it;
 * the button first validates a numeric text box. Excel export checks a menu right before it runs.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Finance;
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections;
using Parameters;
using RightManage;

namespace Query
{
    public partial class FrmQ_调库查询 : FrmBaseFrame
    {
        public FrmQ_调库查询(string dbname)
        {
            InitializeComponent();
            base.strTableName = dbname;
            // The query event reruns OnCondition; the filter and order it passes are not used,
            // because the where clause is read again from the control.
            this.magicQuery.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(magicQuery_MagicQuery查询事件);
        }
        /// <summary>
        /// 查询事件
        /// </summary>
        private void OnCondition()
        {
            InitialDataGridView();

            db_Piao_To PiaoTo = new db_Piao_To();
            DataSet ds = new DataSet();

            #region 局部变量
            String where = this.magicQuery.getWhere();
            #endregion

            ds = PiaoTo.SelectPiaoInfoByCond(where);

            //进行数据转换
            try
            {
                // Every row of the first table takes its values from row 0 of the second table, so
                // the inner loop only sets how many times the same values are written; if the
                // second table is empty, the three columns keep their loaded values.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < ds.Tables[1].Rows.Count; j++)
                    {
                        ds.Tables[0].Rows[i]["Zhushijingbanren"] = ds.Tables[1].Rows[0]["Zhushijingbanren"];
                        ds.Tables[0].Rows[i]["Fuzhuren"] = ds.Tables[1].Rows[0]["Fuzhuren"];
                        ds.Tables[0].Rows[i]["NoPayToConfirmer"] = ds.Tables[1].Rows[0]["NoPayToConfirmer"];
                    }
                }
                this.dataGridViewX1.DataSource = ds.Tables[0];
                this.Refrash_Dgv();
                // The count is read from the grid after binding and refreshing, not from the
                // DataSet.
                this.Dgv_Piao_Soldalix_Count = this.dataGridViewX1.RowCount;
                this.Dgv_Piao_Soldalix_Count_Text = "(共:" + this.Dgv_Piao_Soldalix_Count + "条)";

                GetSum改签没退金额();
            }
            catch (Exception ex)
            {
                // Any exception, such as a result with fewer than two tables or a missing column,
                // ends the query without a message.
                return;
            }
        }

        //获取改签没退金额
        private void GetSum改签没退金额()
        {
            #region 所有金额求和
            // The total is the sum of the grid's PiaoPrice column, shown as text.
            this.Dgv_Sum改签没退金额.Text = CommFun.GetSumFrom_Dgv(this.dataGridViewX1, "PiaoPrice", "总票款").ToString();
            #endregion
        }

        private void Dgv刷新()
        {
            this.dataGridViewX1.DataSource = null;
        }

        private Object[] currentRow;

        private void FrmQ_调库查询_Load(object sender, EventArgs e)
        {

        }

        public void UpdateTitle(string join)
        {
            int left = pnlMain.Left;
            int top = pnlMain.Top;

            // The panel is moved far off-screen and then back to its saved coordinates before it
            // is made visible.
            this.pnlMain.Location = new System.Drawing.Point(10000, 10000);

            this.pnlMain.Location = new System.Drawing.Point(left, top);
            this.pnlMain.Visible = true;
        }

        protected Hashtable GetPiaoType()
        {
            //进行票种转换
            Hashtable ht = new Hashtable();//创建Hashtable

            // Keys are string codes; a new table is built on each call, so the Add calls never
            // meet duplicate keys.
            ht.Add("1", "成人票");  //添加元素
            ht.Add("2", "儿童票");
            ht.Add("3", "半价学生票");

            return ht;
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            // Accepts unsigned numbers whose optional fraction ends in a non-zero digit: "12",
            // "007" and "3.5" pass, but "3.50", "3." and "-1" fail.
            Regex reg = new Regex(@"^([0-9]\d*(\.\d*[1-9])?)$");


            // An empty box skips validation and the query runs.
            if (this.Txt_adminname.Text != null && this.Txt_adminname.Text != "")
            {
                if (!reg.IsMatch(this.Txt_adminname.Text))
                {
                    // On invalid input the box is cleared and shows this hint as a watermark, and
                    // no query runs.
                    this.Txt_adminname.WatermarkText = "必须为数字";
                    this.Txt_adminname.Text = "";
                    return;
                }
            }
            this.OnCondition();
        }

        private void dataGridViewX1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出到EXCEL事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ExportExcel_Click(object sender, EventArgs e)
        {

            // Export needs the right for the export menu's main and sub menu; without it a message
            // is shown and nothing is exported.
            if (os_Right.HaveRight(xpMenu1_Excel_Export.mainMenu.ToString(), xpMenu1_Excel_Export.subMenu.ToString()) == false)
            {
                MessageBox.Show("About:\n暂无导出EXCEL权限!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            new CommonBiz().ExportDataGridViewToExcel(0, "导出DATA视图", this.dataGridViewX1);
        }

       
        /// <summary>
        /// 查询条件事件
        /// </summary>
        /// <param name="filterString"></param>
        /// <param name="order"></param>
        public void magicQuery_MagicQuery查询事件(string filterString, string order)
        {
            OnCondition();
        }


    }

     

}
