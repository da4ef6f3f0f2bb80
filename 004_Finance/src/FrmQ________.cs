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

        private void FrmQ_供应商往来记录_应付_Load(object sender, EventArgs e)
        {
            this.dgv_往来.EnableClickSortMultiple(false);

            this.date_日期.DateFrom = DateTime.Now.AddMonths(-1);
            this.date_日期.DateTo = DateTime.Now;

            this.dgv_往来.SetColumnColor(3, 4, "期初");
            this.dgv_往来.SetColumnColor(9, 9, "本期");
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
            // An ID below 1 clears the grid and summary; an unknown supplier at 65 leaves both as
            // they were.
            if (_供应商ID < 1)
            {
                this.dgv_往来.DataSource = null;
                this.txt_往来.Text = "";
                return;
            }
            o_供应商 = db.Get_供应商(_供应商ID.ToString());
            if (o_供应商 == null)
            {
                return;
            }

            string sql = "";
            sql = "select YingSF_rec.*,O_base_Post.*,O_gd_ITemInfo.ItemName"
                  + " from YingSF_rec"
                    + " left join O_base_Post on YingSF_rec.PostID=O_base_Post.ID "
                    + " left join O_gd_ITemInfo on YingSF_rec.ItemID=O_gd_ITemInfo.ID "
                  + " where 1=1 and YingSF_rec.OccurDate >= '" + date_日期.DateFrom.ToString("yyyy-MM-dd") + "' and YingSF_rec.OccurDate <= '" + date_日期.DateTo.ToString("yyyy-MM-dd") + "'";
            sql = sql + " and YingSF_rec.SupplierID=" + _供应商ID.ToString();
            sql = sql + " order by YingSF_rec.OccurDate";
            // ID breaks ties between rows on the same date, keeping their order stable.
            sql = sql + ",YingSF_rec.ID";

            DataSet ds = db.NewBase(new db_YingSF_rec(), sql);

            this.txt_往来.Text = "";
            db_YingSF_rec yi = new db_YingSF_rec();
            if (ds == null)
            {
                this.dgv_往来.DataSource = null;
                this.txt_往来.Text = "";
                return;
            }

            this.dgv_往来.DataSource = ds.Tables[0];

            for (int row = 0; row < this.dgv_往来.Rows.Count; row++)
            {
                DataGridViewRow dr = this.dgv_往来.Rows[row];

                // Columns 3 to 7 are greyed when the payable type is blank.
                if (dr.Cells["col_应付类型"].Value == null || dr.Cells["col_应付类型"].Value.ToString().Trim() == "")
                {
                    for (int i = 3; i < 8; i++)
                    {
                        dr.Cells[i].Style.BackColor = Color.LightGray;
                    }
                }

                // Without a number, columns 9 to 17 are greyed and the void lookups are skipped,
                // since they are keyed by the number.
                if (dr.Cells["col_单号"].Value == null || dr.Cells["col_单号"].Value.ToString().Trim() == "")
                {
                    for (int i = 9; i < 18; i++)
                    {
                        dr.Cells[i].Style.BackColor = Color.LightGray;
                    }
                    continue;
                }

                string s_单号 = dr.Cells["col_单号"].Value.ToString();
                if (dr.Cells["col_状态"].Value.ToString() == "作废")
                {
                    dr.Cells["col_备注"].Value = "作废";
                    continue;
                }

                // A count of 1 shows the voiding receipt number, more than 1 shows only the count,
                // and 0 leaves the note untouched.
                int i_作废数 = yi.GetCancelCount(s_单号);
                if (i_作废数 == 1)
                {
                    dr.Cells["col_备注"].Value = "作废单号：" + yi.GetCancelReceiptNo(s_单号);
                }
                else if (i_作废数 > 1)
                {
                    dr.Cells["col_备注"].Value = i_作废数.ToString() + "条作废记录";
                }
            }

            decimal 期初金额 = this.dgv_往来.GetColumnSum("col_期初金额", "");
            decimal 应付金额 = this.dgv_往来.GetColumnSum("col_应付金额", "");
            decimal 已付金额 = this.dgv_往来.GetColumnSum("col_已付金额", "");
            decimal 期初结欠 = this.dgv_往来.GetColumnSum("col_结欠", "");

            // The text was cleared above, so it reads like "  期初：100.00  应付：..." ending in "。".
            this.txt_往来.Text = this.txt_往来.Text
                + "  期初：" + 期初金额.ToString("0.00")
                + "  应付：" + 应付金额.ToString("0.00")
                + "  已付：" + 已付金额.ToString("0.00")
                + "  结欠：" + 期初结欠.ToString("0.00")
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

        private bool InvalidateRecord()
        {
            string d_发生日期;
            string d_号码;
            o_YingSF_rec yi;
            string s_P;
            if (this.dgv_往来.SelectedRows.Count < 1)
            {
                return false;
            }
            d_发生日期 = this.dgv_往来.SelectedRows[0].Cells["col_发生日期"].Value.ToString();
            // Rows whose date cell holds 期初 or 期末 are refused before any lookup.
            if (d_发生日期 == "期初" || d_发生日期 == "期末")
            {
                MessageBox.Show("所选的" + d_发生日期 + "记录不允许将其作废！");
                return false;
            }
            d_号码 = this.dgv_往来.SelectedRows[0].Cells["col_单号"].Value.ToString();
            if (d_号码 == "")
            {
                return false;
            }
            yi = (o_YingSF_rec)db.GetModel(d_号码);

            if (yi == null)
            {
                return false;
            }

            // The right is checked only after a record is found, so an empty selection or number
            // exits without a message.
            if (!Right.GetOperatorRight(Parameters.biz_Right.os_NowOperatorRights, "23200_往来记录_应付", "_作废状态"))
            {
                MessageBox.Show("您没有作废往来记录的权限！");
                return false;
            }

            if (yi.ProgressState_ == "已作废")
            {
                MessageBox.Show("该记录已经作废了！");
                return false;
            }

            if (yi.IsConfirm_ == 1)
            {
                MessageBox.Show("已确认的记录不允许作废！");
                return false;
            }

            DialogResult result = MessageBox.Show("当前记录作废后不可恢复，确定作废吗？", "", MessageBoxButtons.OKCancel);
            if (result == DialogResult.Cancel)
            {
                return false;
            }

            s_P = "";
            // A record that is in approval, or in the 作废 state, is blocked when its operator name
            // is non-blank, and that name is shown in the message.
            if (yi.ProgressState_ == "审批中")
            {
                s_P = yi.ApproveOperatorName_;
            }
            else if (yi.ProgressState_ == "作废")
            {
                s_P = yi.CancelOperatorName_;
            }

            if (s_P.Trim() != "")
            {
                MessageBox.Show("该记录不允许作废：" + s_P);
                return false;
            }

            MessageBox.Show("作废成功！");
            if (l != null)
            {
                // Listeners are told only after every check and the confirmation have passed, just
                // before true is returned.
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
