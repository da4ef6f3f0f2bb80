/*
 * Lists customers whose birthday falls within the next 7 or 30 days, as picked in the combo box.
 * When the form loads and whenever the pick changes, refreshData turns today and the window's last
 * day into month-day numbers, builds a filter from them, asks the customer data layer for matching
 * rows and binds them to the grid, with a count in the total box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Common;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
namespace ItemsSetting
{
    public partial class FrmD_生日提醒 :FrmBaseDialog
    {
        public FrmD_生日提醒()
        {
            InitializeComponent();
        }
        private void FrmD_生日提醒_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;
            // Index 0 is the "7天内" item, so the first query covers 7 days.
            cb_邻近日期.SelectedIndex = 0;
            this.refreshData();
        }
        void refreshData()
        {
            DataSet ds = null;
            string str = "";
            int days = 0;
            // Only the first item's text means 7 days; any other pick gives 30.
            if (cb_邻近日期.SelectedItem.ToString() == comboItem1.Text)
                days = 7;
            else
                days = 30;
            DateTime beginDate = DateTime.Now;
            // "MMdd" then int.Parse yields month*100+day, e.g. March 5 gives "0305", then 305, the
            // same scale as the SQL expression.
            int beginDay = int.Parse(beginDate.ToString("MMdd"));
            DateTime endDate = DateTime.Now.AddDays(days);
            int endDay = int.Parse(endDate.ToString("MMdd"));
            object[] temp = new object[5];
            // A window that crosses New Year gives beginDay > endDay (Dec 28 + 7 days: 1228 vs
            // 104), so the two bounds are joined with "or". The birthday is a date: its month and
            // day make the same number; the condition follows "WHERE 1=1".
            if (beginDay <= endDay)
            {
                temp[0] = " and (month(生日)*100+day(生日)>=";
                temp[1] = beginDay;
                temp[2] = " and month(生日)*100+day(生日)<=";
                temp[3] = endDay;
            }
            else
            {
                temp[0] = " and (month(生日)*100+day(生日)>=";
                temp[1] = beginDay;
                temp[2] = " or month(生日)*100+day(生日)<=";
                temp[3] = endDay;
            }
            temp[4] = ")";

            str = string.Concat(temp);

            Parameters.db_Customer customer = new Parameters.db_Customer();
            ds = customer.SelectCustomerByCond(str);
            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                this.txt_合计.Text = "邻近生日会员共" + ds.Tables[0].Rows.Count.ToString() + "位";
            }
            else
            {
                // With no data set the grid is emptied rather than left showing the previous
                // window.
                dgv_Main.DataSource = null;
                this.txt_合计.Text = "未查询到邻近生日客户";
            }
        }
        private void cb_邻近日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshData();
        }
    }
}
