/*
 * A customer account form lists, for one customer and a date range, the receivable transaction
 * rows returned by db_YingSF_rec and shows their totals. A caller passes the customer through
 * RefreshAll, which stores the ID that the query button and the void button reuse when they
 * reload. Each reload builds a SQL filter, binds the result to dgv_往来, and then edits the bound
 * rows. It clears sale-ticket details repeated on later rows of the same ticket, shades cells with
 * no ticket or payment side, and labels each payment row through extra per-row queries.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Finance
{
    /// <summary>
    /// 往来记录
    /// </summary>
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        /// <summary>
        /// Customer whose records are shown; 0 until RefreshAll is called, and any value below 1
        /// makes a reload clear the grid instead of querying.
        /// </summary>
        int _i_顾客ID = 0;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private Frame.DataGridViewEx dgv_往来;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_往来日期;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 首次付款_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款对象_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款单号_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private DevComponents.DotNetBar.ButtonX btn_定位销售票付款单;

        #region  事件

        public event BoiledEventHandler Boiled;

        #endregion
        
        #region 构造
        
        /// <summary>
        /// 往来记录
        /// </summary>
        public FrmQ_往来记录_应收()
        {
            InitializeComponent();
        }

        #endregion

        #region 加载

        private void FrmQ_往来记录_应收_Load(object sender, EventArgs e)
        {
            
            // Only sets the default range to the last month; nothing is loaded until RefreshAll or
            // the query button runs.
            this.date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.date_往来日期._EndDate = DateTime.Now;

        }

        #endregion       

        #region Refresh_WangLai
        
        /// <summary>
        /// 刷新往来
        /// </summary>
        public void RefreshAll(int i_顾客ID)
        {
            _i_顾客ID = i_顾客ID;
            this.Refresh_WangLai();            
        }

        /// <summary>
        /// 往来
        /// </summary>
        private void Refresh_WangLai()
        {
            o_Customer o_顾客 = null;

            // IDs below 1 never reach the database: the grid and the summary text are emptied
            // instead.
            if (_i_顾客ID >= 1)
            {
                o_顾客 = biz_Customer.Query_oByID(_i_顾客ID.ToString());
            }
            else
            {
                this.dgv_往来.DataSource = null;
                this.txt_往来.Text = "";
                return;
            }

            // An ID that matches no customer leaves the previous grid and summary untouched.
            if (o_顾客 == null)
            {
                return;
            }

            // Comparing DATEDIFF in days makes both ends inclusive by calendar day, so a record at
            // any time on the end date still passes.
            String[] s_strSelect = new String[5];

            s_strSelect[0] = " Datediff(Day,'";
            s_strSelect[1] = this.date_往来日期._strBeginDate;
            s_strSelect[2] = "',操作时间) >=0 and Datediff(Day,操作时间,'";
            s_strSelect[3] = this.date_往来日期._strEndDate;
            s_strSelect[4] = "') >=0";

            string str_Select = String.Concat(s_strSelect);
            str_Select = str_Select + " and 顾客ID = " + _i_顾客ID.ToString();
            // Newest first, with 记录ID breaking ties, so the row kept for a repeated ticket below
            // is its most recent one.
            str_Select = str_Select + " Order by 操作时间 desc";
            str_Select = str_Select + ", 记录ID desc";

            db_YingSF_rec record = new db_YingSF_rec();

            DataSet ds = record.SelectLaiWangRecord_Out(str_Select);

            this.txt_往来.Text = "";

            if (ds == null)
            {
                this.dgv_往来.DataSource = null;
                this.txt_往来.Text = "";
                return;
            }

            // Every later step edits cells of this bound table, so the changes land in the
            // DataTable and affect the sums at the end.
            this.dgv_往来.DataSource = ds.Tables[0];

            string str_票ID列 = "销售票ID_票";
            string str_付款记录ID列 = "付款记录ID";

            // 同一销售票重复出现时, 只保留第一行的票据信息
            for (int i = 0; i < this.dgv_往来.Rows.Count; i++)
            {
                int i_票ID;
                // A null, empty or non-numeric ticket ID parses to 0, and such rows are skipped as
                // having no sale ticket.
                int.TryParse(Convert.ToString(this.dgv_往来.Rows[i].Cells[str_票ID列].Value), out i_票ID);

                if (i_票ID == 0)
                {
                    continue;
                }

                // Example: rows 0 and 2 both carry ticket 7, so row 2 has its date, ticket number
                // and customer name blanked and its amounts zeroed. Row 0 keeps them, which lets
                // the totals count each ticket's amount once.
                for (int j = i; j < this.dgv_往来.Rows.Count; j++)
                {
                    int i_比较票ID;
                    int.TryParse(Convert.ToString(this.dgv_往来.Rows[j].Cells[str_票ID列].Value), out i_比较票ID);

                    if (i_比较票ID == 0 || j == i || i_票ID != i_比较票ID)
                    {
                        continue;
                    }

                    DataGridViewCellCollection cells = this.dgv_往来.Rows[j].Cells;

                    cells["日期_票"].Value = "";

                    // These two columns are checked first because the other cleared columns are
                    // indexed without a check.
                    if (this.dgv_往来.Columns.Contains("销售金额_票"))
                    {
                        cells["销售金额_票"].Value = 0;
                    }

                    cells["票号_票"].Value = "";
                    cells["首次付款_票"].Value = 0;

                    if (this.dgv_往来.Columns.Contains("顾客ID_票"))
                    {
                        cells["顾客ID_票"].Value = 0;
                    }

                    cells["顾客名称"].Value = "";
                }
            }

            for (int i = 0; i < this.dgv_往来.Rows.Count; i++)
            {
                DataGridViewRow row = this.dgv_往来.Rows[i];

                if (row.Cells[str_票ID列].Value == null || Convert.ToString(row.Cells[str_票ID列].Value) == "")
                {
                    // Cells are shaded by position, so reordering grid columns changes which cells
                    // turn grey.
                    for (int j = 3; j < 9; j++)
                    {
                        row.Cells[j].Style.BackColor = Color.LightGray;
                    }
                }

                if (row.Cells[str_付款记录ID列].Value == null || Convert.ToString(row.Cells[str_付款记录ID列].Value) == "")
                {
                    for (int j = 10; j < 19; j++)
                    {
                        row.Cells[j].Style.BackColor = Color.LightGray;
                    }
                    // Rows with no payment record get no label and no per-row query.
                    continue;
                }

                string str_付款记录ID = row.Cells[str_付款记录ID列].Value.ToString();

                // Sale-ticket records are labelled by their type alone and skip the detail count
                // query.
                if (row.Cells["记录类型"].Value.ToString() == "销售票")
                {
                    row.Cells["操作员_票"].Value = "销售票";
                    continue;
                }

                // One database call per payment row, so reload time grows with the number of rows
                // shown.
                int i_次数 = record.Select_Detail数目(str_付款记录ID);

                // A count of 1 shows the related ticket number behind a fixed prefix, a count
                // above 1 shows the count with a suffix, and 0 or less leaves the cell as it is.
                if (i_次数 == 1)
                {
                    row.Cells["操作员_票"].Value = "作废1" + record.Select_Out票号By付款记录ID(str_付款记录ID);
                }
                else if (i_次数 > 1)
                {
                    row.Cells["操作员_票"].Value = i_次数.ToString() + "次";
                }
            }

            // Sums run over the edited grid. Cleared repeats add 0, but 欠款额_票 is never cleared, so
            // it is summed for every row.
            decimal d_支出 = CommFun.GetSumFrom_Dgv(this.dgv_往来, "销售金额_票");
            decimal d_优惠 = CommFun.GetSumFrom_Dgv(this.dgv_往来, "首次付款_票");
            decimal d_欠款 = CommFun.GetSumFrom_Dgv(this.dgv_往来, "欠款额_票");
            decimal d_付款 = CommFun.GetSumFrom_Dgv(this.dgv_往来, "付款额_单");

            this.txt_往来.Text = this.txt_往来.Text + "往来: " + (d_支出).ToString("N2") + " 优惠: " + (d_优惠).ToString("N2") + " 欠款: " + (d_欠款).ToString("N2") + " 付款: " + (d_付款).ToString("N2");
        }

        #endregion
        
        #region 查询

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
        
        #endregion

        #region 作废

        private void btn_作废_Click(object sender, EventArgs e)
        {
            // The grid reloads only when InvalidateRecord reports success; a false result leaves
            // the current rows on screen.
            if (InvalidateRecord() == false)
            {
                return;
            }

            Refresh_WangLai();
        }

        #endregion
    }
}
