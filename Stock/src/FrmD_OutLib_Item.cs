/*
 * Presents the stock batches of one goods item so the user can pick a batch and enter a quantity
 * and sale price for an outbound line. On load it fills the read-only goods fields, a suggested
 * sale price and the customer's last purchase price. It then binds the grid to a current-stock
 * query filtered by goods, by optional warehouse and, for sales outbound, by positive quantity.
 * Confirming validates the price, quantity and selected batch, re-reads that batch by its stock
 * ID, and returns the built line in _oSoldalixOut and the warehouse name in _sLib. Without _oGoods
 * set before loading, the fields and grid stay empty and confirmation always fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;

namespace Stock
{
    public partial class FrmD_OutLib_Item : Frame.FrmBaseDialog
    {
        public o_Goods _oGoods;
        public string _sCustomerID;

        public o_Lib _oLib;
        /// <summary>
        /// Only "销售出库" (filtering and stock-limit checks) and "销售退货" (negative quantities) change
        /// behaviour; any other value skips both.
        /// </summary>
        public string _sPiaoType = "销售出库";
        /// <summary>
        /// Assigned in btn_Ok_Click before the final stock-limit check, so it can hold a value even
        /// when the dialog did not close with OK.
        /// </summary>
        public o_Soldalix_Out _oSoldalixOut;

        public string _sLib;

        /// <summary>
        /// Stored at the end of Load and read by check_是否设定了零售价, where it skips the retail-price
        /// rule.
        /// </summary>
        bool _IsHave_修改销售价权;

        public FrmD_OutLib_Item()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口显示加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_OutLib_Item_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown, matched to query columns through
            // DataPropertyName; the extra 原进价 column from the query has no grid column.
            this.dgv_Libs.AutoGenerateColumns = false;

            InitContent();

            RefreshLibData();

            // Focusing the grid lets arrow keys pick a batch at once, and Enter then jumps to the
            // quantity box.
            dgv_Libs.Focus();

            // 是否有修改价格权限
            this._IsHave_修改销售价权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("销售业务界面", "修改价格"); 
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitContent()
        {
            if (this._oGoods == null) return;

            //品名
            this.txt_品名.Text = _oGoods.品名;
            //规格
            this.txt_规格.Text = _oGoods.规格;
            //单位
            this.txt_单位.Text = _oGoods.单位;

            //品牌
            this.txt_品牌.Text = _oGoods.品牌;

            // 历史价格
            string mStr = _oGoods.商品ID.ToString();
            Parameters.o_HistoryPrice o = null;
            long mCustomerID;
            // History lookup runs only when the customer ID parses as a long; otherwise o stays
            // null and the history line is blank.
            if (long.TryParse(_sCustomerID, out mCustomerID))
            {
                o = Parameters.biz_HistoryPrice.Query_oByCond(@"HistoryPrice inner join goods on HistoryPrice.商品ID = goods.商品ID
where HistoryPrice.商品ID = " + mStr + " and 购货单位ID = " + mCustomerID.ToString());
            }
            // Suggested price shown with two decimals, e.g. 12.5 becomes "12.50".
            txt_卖价.Text = Parameters.ShangPin.售价.Compute_销售价格(_sCustomerID, _oGoods.商品ID.ToString()).ToString("f2");

            this.txt_卖价.ReadOnly = !Parameters.biz_Right.os_NowOperatorRights.HaveRight("销售业务界面", "修改价格");

            txt_历史价.Text = o == null ? "" : (o.购买时间.ToString("yyyy年M月d日") + "的价格是" + o.购买价格.ToString("f2"));


            //数量
            this.txt_数量.Text = "";
        }

        /// <summary>
        /// 刷新明细的明细库存数据
        /// </summary>
        private void RefreshLibData()
        {
            if (_oGoods == null) return;

            //生成SQL语句
            int mGoodsID = _oGoods.商品ID;
            // Column list and join are passed as one string; later filters are appended as extra
            // "and" clauses.
            string mStr = @"库存ID,批号,仓库ID,仓库名称,入库日期,备注,进价,进价 as 原进价,销完日期,数量
from nowLib inner join lib on nowLib.仓库ID = lib.ID where 商品ID = " + mGoodsID;

            if (_sPiaoType == "销售出库")
            {
                // Batches with zero or negative stock are hidden unless the global setting allows
                // negative stock.
                mStr = mStr + (Frame.global_Set.Allow产生负库存 ? "" : " and 数量 > 0");
            }

            if (_oLib != null) mStr = mStr + " and nowLib.仓库ID = " + _oLib.仓库ID;

            //发生SQL语句，更新数据，同时查询它下面的记录数
            System.Data.DataSet mDataSet = new Parameters.db_NowLib().GetNowLibByCond(mStr);
            // An empty table still binds and shows an empty grid; a null dataset clears the grid.
            if (mDataSet != null && mDataSet.Tables != null && mDataSet.Tables[0].Rows.Count >= 0)
            {
                dgv_Libs.DataSource = mDataSet.Tables[0];
            }
            else
            {
                dgv_Libs.DataSource = null;
            }
        }
        /// <summary>
        /// 检查是否设定了零售价
        /// </summary>
        private bool check_是否设定了零售价()
        {
            if (_oGoods == null) return false;

            if (this._IsHave_修改销售价权) return true;

            bool mNeedPrice;
            // Special-price goods (flag 1) need a typed price only when 特价 ≤ 0; other flagged
            // goods never do; ordinary goods need one when 零售价 ≤ 0. Example: flag 0, 零售价 0, typed
            // "0.00" fails.
            if (_oGoods.是否特价商品 == 1 && _oGoods.特价 <= 0)
            {
                mNeedPrice = true;
            }
            else if (_oGoods.是否特价商品 >= 1)
            {
                mNeedPrice = false;
            }
            else
            {
                mNeedPrice = _oGoods.零售价 <= 0;
            }

            if (!mNeedPrice) return true;

            if (Frame.DataType.strToDecimal(this.txt_卖价.Text) > 0) return true;

            MessageBox.Show("零售价设定不合法");
            return false;
        }
        /// <summary>
        /// 确定操作项
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!check_是否设定了零售价())
            {
                return;
            }

            if (txt_数量.Text == "")
            {
                MessageBox.Show("请输入出库数量。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (txt_卖价.Text == "")
            {
                MessageBox.Show("请输入销售价。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 选中批次的进价
            decimal mCost = 0;
            // Cost comes from the hidden 进价 cell of the selected row; with no selection it stays
            // 0.
            if (dgv_Libs.Rows.Count > 0 && dgv_Libs.SelectedRows.Count > 0 && dgv_Libs.SelectedRows[0].Cells["进价"].Value != null)
            {
                mCost = Frame.DataType.strToDecimal(dgv_Libs.SelectedRows[0].Cells["进价"].Value.ToString());
            }

            // Below-cost sales are blocked without the 低于进价销售 right and otherwise need the user's
            // confirmation.
            if (Frame.DataType.decimal_from_obj(txt_卖价.Text) < mCost)
            {
                if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("销售业务界面", "低于进价销售"))
                {
                    MessageBox.Show("销售价低于进价，无权出库。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_卖价.SelectAll();
                    txt_卖价.Focus();
                    return;
                }

                if (MessageBox.Show("销售价低于进价，要确定？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    txt_卖价.SelectAll();
                    txt_卖价.Focus();
                    return;
                }
            }

            if (dgv_Libs.RowCount < 1 || dgv_Libs.SelectedRows.Count < 1)
            {
                MessageBox.Show("当前选择的仓库明细账无可出库数量。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Re-reads the batch by 库存ID, so warehouse, batch number, cost and stock come from the
            // stored record rather than the grid.
            o_NowLib mNowLib = Parameters.biz_NowLib.Query_oByID(dgv_Libs.SelectedRows[0].Cells["库存ID"].Value.ToString());
            if (mNowLib == null)
            {
                MessageBox.Show("该库存记录可能被其他操作删除。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _oSoldalixOut = new o_Soldalix_Out();
            _oSoldalixOut.仓库ID = mNowLib.仓库ID;

            _oSoldalixOut.商品ID = _oGoods.商品ID;

            _oSoldalixOut.数量 = Frame.DataType.decimal_from_obj(txt_数量.Text);

            _oSoldalixOut.卖价 = Frame.DataType.decimal_from_obj(txt_卖价.Text);
            // Amount is price times quantity, e.g. 12.50 × 3 = 37.50; for returns the quantity is
            // negative, so the amount is negative too.
            _oSoldalixOut.销售金额 = _oSoldalixOut.卖价 * _oSoldalixOut.数量;
            _oSoldalixOut.批号 = mNowLib.批号;

            _oSoldalixOut.进价 = mNowLib.进价;

            _sLib = dgv_Libs.SelectedRows[0].Cells["仓库名称"].Value.ToString();

            // Example: batch stock 5 and requested 8 in sales outbound, with negative stock
            // disallowed, is rejected.
            if (mNowLib.数量 < _oSoldalixOut.数量 && _sPiaoType == "销售出库" && !Frame.global_Set.Allow产生负库存)
            {
                MessageBox.Show("该批次指定的出库数量大于该批次的库存量。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_数量.Select();
                txt_数量.Focus();
                return;
            }

            // btn_Ok has DialogResult None, so the dialog closes only here, after every check
            // passes.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void FrmD_OutLib_Item_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Escape cancels from any control.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 回车转到数量输入
        /// </summary>
        private void dgv_Libs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handled keeps the grid from also moving to the next row.
            if (e.KeyCode == Keys.Return)
            {
                txt_数量.Focus();
                e.Handled = true;
            }
        }

        private void txt_卖价_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the price box submits through the same validation as the OK button.
                btn_Ok.PerformClick();
            }
        }
        /// <summary>
        /// 数量格式化
        /// </summary>
        private void txt_数量_TextChanged(object sender, EventArgs e)
        {
            // For returns, a positive entry gets a leading "-", e.g. "3" becomes "-3". The rewrite
            // fires this handler again, but the value is then negative, so it stops.
            if (_sPiaoType == "销售退货" && Frame.DataType.decimal_from_obj(this.txt_数量.Text) > 0)
            {
                txt_数量.Text = "-" + txt_数量.Text;
            }

            // Moves the caret to the end so typing continues after the inserted sign.
            this.txt_数量.SelectionStart = this.txt_数量.Text.Length;
        }
    }
}
