using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using Common;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        #region 定义
        private int _供应商ID = 0;
        private BoiledEventHandler l;
        public delegate void BoiledEventHandler(object sender);
        /// <summary>
        /// Subscriptions are kept on the delegate field l, which InvalidateRecord raises with this
        /// form as sender.
        /// </summary>
        public event BoiledEventHandler Boiled
        {
            add { l += value; }
            remove { l -= value; }
        }
        #endregion

        #region Constructor
        public FrmQ_往来记录_应付()
        {
            InitializeComponent();
        }
        #endregion

        #region event

        private void FrmQ_往来记录_应付_Load(object sender, EventArgs e)
        {
            this.date_日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.date_日期._EndDate = DateTime.Now;
        }

        public void RefreshAll(int i_供应商ID)
        {
            _供应商ID = i_供应商ID;
            Refresh_WangLai();
        }

        #region 刷新往来记录
        private void Refresh_WangLai()
        {
            o_Supplier o_供应商 = null;
            // An ID below 1 clears the grid and summary; an unknown supplier leaves both as they
            // were.
            if (_供应商ID < 1)
            {
                this.dgv_往来.DataSource = null;
                this.txt_往来.Text = "";
                return;
            }
            o_供应商 = biz_Supplier.Query_oByID(_供应商ID.ToString());
            if (o_供应商 == null)
            {
                return;
            }

            // The purchase side of the 往来 records (db_YingSF_rec.SelectLaiWangRecord_In), the
            // same query as FrmQ_往来记录_应收 makes on the sales side; both ends of the range are
            // whole days.
            string sql = " Datediff(Day,'" + date_日期._strBeginDate + "',操作时间) >=0 and Datediff(Day,操作时间,'" + date_日期._strEndDate + "') >=0";
            sql = sql + " and 供应商ID = " + _供应商ID.ToString();
            // Record ID breaks ties between rows with the same time, keeping their order stable.
            sql = sql + " Order by 操作时间 desc, 记录ID desc";

            db_YingSF_rec yi = new db_YingSF_rec();
            DataSet ds = yi.SelectLaiWangRecord_In(sql);

            this.txt_往来.Text = "";
            if (ds == null)
            {
                this.dgv_往来.DataSource = null;
                return;
            }

            this.dgv_往来.DataSource = ds.Tables[0];

            for (int row = 0; row < this.dgv_往来.Rows.Count; row++)
            {
                DataGridViewRow dr = this.dgv_往来.Rows[row];

                // Columns 3 to 7 are greyed on rows that carry no purchase bill.
                if (dr.Cells["入库票ID_票"].Value == null || dr.Cells["入库票ID_票"].Value.ToString().Trim() == "")
                {
                    for (int i = 3; i < 8; i++)
                    {
                        dr.Cells[i].Style.BackColor = Color.LightGray;
                    }
                }

                // Without a payment record, columns 9 to 17 are greyed and the count lookups are
                // skipped, since they are keyed by the record.
                if (dr.Cells["付款记录ID"].Value == null || dr.Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    for (int i = 9; i < 18; i++)
                    {
                        dr.Cells[i].Style.BackColor = Color.LightGray;
                    }
                    continue;
                }

                string s_付款记录ID = dr.Cells["付款记录ID"].Value.ToString();
                if (DataType.string_from_obj(dr.Cells["记录类型"].Value) == "采购票")
                {
                    dr.Cells["操作员_票"].Value = "采购票";
                    continue;
                }

                // A payment spread over one bill shows that bill's number, over several only the
                // count, and 0 leaves the cell untouched.
                int i_票数 = yi.Select_Detail数目(s_付款记录ID);
                if (i_票数 == 1)
                {
                    dr.Cells["操作员_票"].Value = "票号：" + yi.Select_In票号By付款记录ID(s_付款记录ID);
                }
                else if (i_票数 > 1)
                {
                    dr.Cells["操作员_票"].Value = i_票数.ToString() + "张票";
                }
            }

            decimal 采购金额 = CommFun.GetSumFrom_Dgv(this.dgv_往来, "采购金额_票");
            decimal 欠款额 = CommFun.GetSumFrom_Dgv(this.dgv_往来, "欠款额_票");
            decimal 付款额 = CommFun.GetSumFrom_Dgv(this.dgv_往来, "付款额_单");
            decimal 优惠额 = CommFun.GetSumFrom_Dgv(this.dgv_往来, "优惠额_单");

            this.txt_往来.Text = this.txt_往来.Text
                + "  采购：" + 采购金额.ToString("0.00")
                + "  付款：" + 付款额.ToString("0.00")
                + "  优惠：" + 优惠额.ToString("0.00")
                + "  欠款：" + 欠款额.ToString("0.00")
                + "。";
        }
        #endregion

        #region 按钮多处

        //查询
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.Refresh_WangLai();
        }

        //作废
        private void btn_作废_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only when InvalidateRecord returns true, so a refused or
            // cancelled void leaves the rows as shown.
            if (!InvalidateRecord())
            {
                return;
            }

            this.Refresh_WangLai();
        }

        /// <summary>
        /// 作废选中的付款记录 (the same steps as FrmQ_往来记录_预付); true only when the record was
        /// voided and the listeners were told.
        /// </summary>
        private bool InvalidateRecord()
        {
            o_YingSF_rec yi;
            if (this.dgv_往来.SelectedRows.Count < 1)
            {
                return false;
            }
            string s_付款记录ID = DataType.string_from_obj(this.dgv_往来.SelectedRows[0].Cells["付款记录ID"].Value);
            if (s_付款记录ID == "")
            {
                return false;
            }
            yi = biz_YingSF_rec.Query_oByID(s_付款记录ID);

            if (yi == null)
            {
                return false;
            }

            // The right is checked only after a record is found, so an empty selection or number
            // exits without a message.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("页面元素", "往来记录_应付作废"))
            {
                MessageBox.Show("您没有作废往来记录的权限！");
                return false;
            }

            // Records that came from another document are voided from that document, not here;
            // 付款记录 voids the purchase bills' payments, the opening ones and the prepayments.
            if (yi.来源 != "" && yi.来源 != "采购单" && yi.来源 != "期初供应商欠款" && yi.来源 != "供应商汇款")
            {
                MessageBox.Show("请到" + yi.来源 + "中作废该记录！");
                return false;
            }

            if (yi.已红冲 == 1)
            {
                MessageBox.Show("该记录已经作废了！");
                return false;
            }

            DialogResult result = MessageBox.Show("当前记录作废后不可恢复，确定作废吗？", "", MessageBoxButtons.OKCancel);
            if (result == DialogResult.Cancel)
            {
                return false;
            }

            // An empty or blank string means success; anything else is the error text.
            string s_P = yi.来源 == "期初供应商欠款" ? Parameters.CaiWu.付款记录.KillRecord_付款_期初(yi)
                : yi.来源 == "供应商汇款" ? Parameters.CaiWu.付款记录.KillRecord_付款_预收预付(yi) : Parameters.CaiWu.付款记录.KillRecord_付款_应收应付(yi);
            if (s_P.Trim() != "")
            {
                MessageBox.Show("该记录不允许作废：" + s_P);
                return false;
            }

            MessageBox.Show("作废成功！");
            if (l != null)
            {
                // Listeners are told only after the void has been saved, just before true is
                // returned.
                l(this);
            }

            return true;
        }

        #endregion

        #region DataGridViewEx
        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Index -1 is the header row.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.RowIndex >= this.dgv_往来.Rows.Count)
            {
                return;
            }
            ShowWangLaiDetail(e.RowIndex);
        }
        #endregion

        #endregion  

    }
}
