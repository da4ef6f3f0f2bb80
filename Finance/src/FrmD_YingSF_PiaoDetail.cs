/*
 * Shows the tickets behind one payment or receipt record in a read-only grid and lets the user
 * open any ticket's own detail. The caller sets _付款记录ID and _收款或付款 before showing the form. The
 * Shown handler then picks the caption and visible columns by that kind, loads rows through
 * db_YingSF_rec_detail and binds the first table. Double-clicking a row and pressing the button
 * both go to ShowDetail, which opens FrmD_PiaoDetail for the selected row's ticket ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Finance
{
    public partial class FrmD_YingSF_PiaoDetail : FrmBaseDialog
    {

        #region ====== = 属性 ====== =
        /// <summary>
        /// 付款记录ID
        /// </summary>
        public string _付款记录ID = "";
        /// <summary>
        /// Record kind. The switches act only on exactly "收款单" or "付款单"; any other value still
        /// loads rows, but only the default columns show and no ticket detail opens.
        /// </summary>
        public string _收款或付款 = "";
        #endregion ====== = 属性 ====== =

        /// <summary>
        /// 构造
        /// </summary>
        public FrmD_YingSF_PiaoDetail()
        {
            InitializeComponent();

            // Keeps the grid to the designer columns, which bind to table fields by
            // DataPropertyName. Without this, every extra field in the result would get its own
            // column.
            dgv_detail_One.AutoGenerateColumns = false;
        }
        private void FrmD_YingSF_PiaoDetail_Shown(object sender, EventArgs e)
        {
            // If either value is missing there is nothing to query, so the dialog closes at once.
            if (_付款记录ID.Trim() == "" || _收款或付款.Trim() == "")
            {
                this.Close();
                return;
            }

            #region //======绑定内容======
            switch (_收款或付款)
            {
                case "收款单":
                    lb_Caption.Text = "供应商[应收] - 单品票明细";
                    this.dgv_detail_One.Columns["销售金额_单位"].Visible = true;//销售金额
                    this.dgv_detail_One.Columns["收款额"].Visible = true;//收款额
                    this.dgv_detail_One.Columns["销售方式"].Visible = true;//销售方式
                    this.dgv_detail_One.Columns["本次收款"].Visible = true;//本次收款
                    this.dgv_detail_One.Columns["本次优惠"].Visible = true;//本次优惠
                    break;

                case "付款单":
                    lb_Caption.Text = "供应商[应付] - 单品票明细";
                    this.dgv_detail_One.Columns["入库金额"].Visible = true;//入库金额
                    this.dgv_detail_One.Columns["付款额"].Visible = true;//付款额
                    this.dgv_detail_One.Columns["入库方式"].Visible = true;//入库方式
                    this.dgv_detail_One.Columns["本次付款"].Visible = true;//本次付款
                    this.dgv_detail_One.Columns["本次优惠"].Visible = true;//本次优惠
                    break;
            }

            Parameters.db_YingSF_rec_detail dbb = new Parameters.db_YingSF_rec_detail();

            // int.Parse throws if the ID is not a whole number, e.g. "12a".
            DataSet ds = dbb.SelectYingSF_detailByCond(int.Parse(_付款记录ID), _收款或付款);

            if (ds != null)
            {
                //绑定数据
                this.dgv_detail_One.DataSource = ds.Tables[0];
            }
            else//如果不存在内容
            {
                this.dgv_detail_One.DataSource = null;
            }
            #endregion //======绑定内容======
        }
        /// <summary>
        /// 查看[明细]
        /// </summary>
        private void btn_查看明细_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }
        /// <summary>
        /// 双击明细行
        /// </summary>
        private void dgv_detail_One_DoubleClick(object sender, EventArgs e)
        {
            ShowDetail();
        }
        /// <summary>
        /// 查看明细
        /// </summary>
        private void ShowDetail()
        {
            if (this.dgv_detail_One.RowCount < 1)
            {
                return;
            }
            if (this.dgv_detail_One.SelectedRows.Count < 1)
            {
                return;
            }
            // 票ID is a hidden column, but it still holds the bound value, which is the key passed
            // on to the ticket form.
            if (this.dgv_detail_One.SelectedRows[0].Cells["票ID"].Value == null)
            {
                return;
            }
            string _tmp = this.dgv_detail_One.SelectedRows[0].Cells["票ID"].Value.ToString();
            if (_tmp.Trim() == "")
            {
                return;
            }
            FrmD_PiaoDetail dd = new FrmD_PiaoDetail();
            // Sales tickets go with receipts and purchase tickets go with payments.
            switch (_收款或付款)
            {
                case "收款单":
                    dd._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                    dd._票ID = _tmp;
                    dd.ShowDialog();//显示
                    break;

                case "付款单":
                    dd._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                    dd._票ID = _tmp;
                    dd.ShowDialog();//显示
                    break;
            }
        }
    }
}
