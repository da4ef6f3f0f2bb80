/*
 * Runs the salesperson profit report and pages through its rows. The search button opens a SQL
 * connection, writes the chosen date range into the read-only range boxes and passes them to
 * 数据初始化. That method sets the base-class report fields and calls BeginRead, then fills a
 * Man_业务利润报表试 query object and runs either its total query or its period query, depending on the
 * 合计 checkbox. It binds the result to the grid and finally calls ShowTable. The paging labels
 * reuse dgvToolButton1's cached data through GetShowPageRows.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;
using Parameters;
using DataQuery;
namespace Query
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        public FrmQ_业务员报表(Manage.RightManage myrightM = null)
        {
            InitializeComponent();
            lbKuName.Text = Parameters.MyCaptionName.HuaSyRen;
            大小写转换ToolStripMenuItem.Text = "货号大小写转换";
        }
        /// <summary>
        /// The designer wires this to Load, ResizeEnd and SizeChanged. The width and height lines
        /// override the panel size set first. For example, a 1044×566 tab control gives a 1039×484
        /// grid.
        /// </summary>
        public override void 主窗口初始化(object sender, EventArgs e)
        {
            dgv_业务利润报表.Size = panelEx1.Size;
            dgv_业务利润报表.Width = tabControl1.Width - 5;
            dgv_业务利润报表.Height = tabControl1.Height - 82;
        }
        public override void Fun_刷新()
        {
            Class_Public.Public_DateSelect(txtDate1);
            // The end date is reset to the fixed value 2046-1-1 rather than to today.
            txtDate2.Text = "2046-1-1";
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            SqlConnection sqlconn;
            // If the connection cannot be opened, a message is shown and nothing is queried.
            if (!Class_Public.Public_OpenSql(out sqlconn))
            {
                MessageBox.Show("SQL连接打开失败!!");
                return;
            }
            string BenMonth = Lan.ML_Tu.BenMD.ToString();
            {
                DateTime BenDate = Convert.ToDateTime(Lan.ML_Tu.BenDate);
                // Convert.ToDateTime throws a FormatException on unparsable date text, and nothing
                // here catches it.
                txtMinKu.Text = Convert.ToDateTime(txtDate1.Text).ToString("yyyy-MM-dd");
                // The upper bound gets a full-width space and the weekday of Lan.ML_Tu.BenDate
                // appended. This is the exact text passed on as maxFactory.
                txtMaxKu.Text = Convert.ToDateTime(txtDate2.Text).ToString("yyyy-MM-dd") + "　" + BenDate.DayOfWeek;
            }
            数据初始化(sqlconn, BenMonth);
        }
        private void 数据初始化(SqlConnection sqlconn,string Month)
        {
            // These base fields and BeginRead must be set before ShowTable runs at the end.
            Table_ID = "manager_pm";
            db_名 = "";
            guid发送org名 = txtDep_Guid.Text;
            对话框标题 = "业务利润表";
            BeginRead();//写在ShowTableList之前
            Man_业务利润报表试 msq = new Man_业务利润报表试(sqlconn);
            msq.minFactory = txtMinKu.Text;
            msq.maxFactory = txtMaxKu.Text;
            msq.dep_guid = txtDep_Guid.Text;
            msq.Coust_ClassName= txtDep_Name.Text;   
            msq.Bmonth = Month;
            try
            {
                // When the box is checked, its handler has already copied the start date into the
                // end date.
                if (checkBox_合计.Checked == true)
                {
                    msq.GetData自定特合计();
                }
                else
                {
                    msq.GetData自定特时间();
                }
                dgv_业务利润报表.AutoGenerateColumns = false;
                dgv_业务利润报表.DataSource = msq.Man_业务利润报表;
                dataGridView2.AutoGenerateColumns = false;
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message);
            }
            ShowTable(msq.myData);
        }
        

        #region 打开部门选择器
        private void PicBoxStaff_Click(object sender, EventArgs e)
        {
            // The selector writes the department id into the hidden txtDep_Guid and its name into
            // txtDep_Name.
            打开部门选择器("销售统计工具", txtDep_Guid, txtDep_Name);
        }

        #endregion
        private void picPrev_Click(object sender, EventArgs e)
        {
            db_名 = "";
            // Page size comes from lblPagesEdit, which defaults to "10" and is hidden. The last
            // argument selects the move: 2 for previous, 1 for next, 3 for first and 0 for last.
            GetShowPageRows(dgvToolButton1.allDataCounts, Convert.ToInt32(lblPagesEdit.Text), 2);
            ShowTable(dgvToolButton1.dbAll);
        }

        private void picNext_Click(object sender, EventArgs e)
        {
            db_名 = "";
            GetShowPageRows(dgvToolButton1.allDataCounts, Convert.ToInt32(lblPagesEdit.Text), 1);
            ShowTable(dgvToolButton1.dbAll);
        }
        #region 分页
        private void PicFirst_Click(object sender, EventArgs e)
        {

            db_名 = "";
            GetShowPageRows(dgvToolButton1.allDataCounts, Convert.ToInt32(lblPagesEdit.Text), 3);
            ShowTable(dgvToolButton1.dbAll);
        }
        private void PicLast_Click(object sender, EventArgs e)
        {

            db_名 = "";
            GetShowPageRows(dgvToolButton1.allDataCounts, Convert.ToInt32(lblPagesEdit.Text), 0);
            ShowTable(dgvToolButton1.dbAll);
        }
        #endregion
        private void checkBox_合计_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking the box locks the end date to the start date. Unchecking it unlocks the end
            // date and resets it to today.
            if (checkBox_合计.Checked)
            {
                txtDate2.Text = txtDate1.Text;
                txtDate2.Enabled = false;
            }
            else
            {
                txtDate2.Enabled = true;
                txtDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }
        private void txtDep_Name_Click(object sender, EventArgs e)
        {
            打开部门选择器("销售统计工具", txtDep_Guid, txtDep_Name);
        }

        /// <summary>
        /// These empty handlers are referenced by the designer wiring, so removing them breaks
        /// InitializeComponent.
        /// </summary>
        private void dgv_业务利润查询_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgv_业务利润报表_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void dgv_业务利润查询_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dgv_业务利润查询_KeyDown(object sender, KeyEventArgs e)
        {
        }


    }
}
