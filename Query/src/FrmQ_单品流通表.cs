/*
 * Shows how one product's stock moved and whether those movements add up to the stock on hand. The
 * user picks a product, and optionally a batch and a warehouse. A query then loads the current
 * stock and the movement rows into the grid, totals the movement quantities against that stock,
 * and writes a running balance into each row. The three refresh steps must run in that order,
 * because the later two read the grid the first one fills. _oGoods, _dt and _count_库存数量 carry that
 * state between the steps and printing, and users without the purchase price right see no cost
 * columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// 主键明细表和单库存变化.
    /// </summary>
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        /// <summary>
        /// Product chosen in the selection dialog; while it is null, the query and summary steps
        /// return at once and printing fills no header fields.
        /// </summary>
        o_Goods _oGoods;

        /// <summary>
        /// Stock from the stock detail under the same product, batch and warehouse filter as the
        /// grid, so the summary can compare like with like.
        /// </summary>
        decimal _count_库存数量; //当前单品库存.
        decimal _count_库存副数量; //当前单品库存副数量.

        bool _IsHave_进价利润查看权;  //是否具有进价利润查看权.
        DataTable _dt;
        int _当前数组下标;
        DataTable _dt_单品库存;
        DataTable _dt_单品库存差异;
        bool _bl_执行;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pl_库存不平;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Button btn_控制进度条;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存差异;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_商品ID;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_批号;
        private System.Windows.Forms.CheckBox chk_批号;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_提示;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品库存变化;
        private System.Windows.Forms.Label label4;
        private Frame.TextBoxLine txt_合计;
        private Frame.MyControls.LableLine txt_库存量;
        private Frame.MyControls.LableLine txt_条码;
        private Frame.MyControls.LableLine txt_品牌;
        private Frame.MyControls.LableLine txt_副单位;
        private Frame.MyControls.LableLine txt_单位;
        private Frame.MyControls.LableLine txt_规格;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_规格;
        private Frame.MyControls.LableLine txt_商品;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_商品;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chk_查询异常库存;
        private System.Windows.Forms.Label lb_提示信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 错误信息;
        private Frame.MyControls.dgvToolButton dgvToolButton_库存异常;
        private System.Windows.Forms.Label label9;
        private Common.MyComboBox cb_仓库;

        public FrmQ_单品流通表()
        {
            InitializeComponent();
            lb_提示.Text = "";
            this.FrmSizeChanged();
            _bl_执行 = true;
        }

        private void FrmQ_单品流通表_Load(object sender, EventArgs e)
        {
            // Reads the operator's right to see purchase prices and profit; without it, the cost
            // columns of both grids are hidden below.
            _IsHave_进价利润查看权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "操作员_进价权限", "非设置模块_操作员");
            lb_提示.Text = "";

            // the empty first item of the warehouse list stands for all warehouses
            if (cb_仓库.Items.Count > 0) cb_仓库.SelectedIndex = 0;

            // Hiding is done once at load by column name, so the grids must keep these column
            // names.
            if (!_IsHave_进价利润查看权)
            {
                dgv_单品库存变化.Columns["成本价"].Visible = false;
                dgv_单品库存变化.Columns["成本金额"].Visible = false;
                dgv_库存差异.Columns["库存金额"].Visible = false;
                dgv_库存差异.Columns["统计库存金额"].Visible = false;
            }
        }

        //选择商品
        void btn_商品_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_窗口功能类型(enum_选择商品类型.商品资料);
            // A cancelled dialog keeps the previous product and fields. An OK with no product sets
            // _oGoods to null, so later queries return early even though the old fields are still
            // shown.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _oGoods = frm._oGoods;
            }
            else
            {
                return;
            }
            if (_oGoods == null)
            {
                this.btn_查询.Focus();
                return;
            }
            this.txt_商品.Text = _oGoods.品名;
            this.txt_条码.Text = _oGoods.条码;
            this.txt_规格.Text = _oGoods.规格;
            this.txt_品牌.Text = _oGoods.品牌;
            this.txt_副单位.Text = _oGoods.副单位;
            this.txt_单位.Text = _oGoods.单位;
            this.btn_查询.Focus();
        }

        //刷新单品流通报表
        void refresh_单品流通报表()
        {
            if (_oGoods == null)
            {
                return;
            }
            // Builds a SQL where clause for the stock detail; each checked filter is appended with
            // "and".
            string sql_where = "商品Id=" + _oGoods.商品ID.ToString();
            if (chk_批号.Checked)
            {
                // Single quotes in the batch text are doubled so the value stays one SQL string
                // literal.
                sql_where += " and 批号='" + txt_批号.Text.Trim().Replace("'", "''") + "'";   //显示该批号的库存明细数量.
            }
            // Zero means no warehouse filter; the same value goes to the movement query, so both
            // results cover the same warehouses.
            int int_库房ID = 0;
            // The empty first item of the warehouse list has value 0 and adds no filter.
            if (cb_仓库.SelectedValue != null && Convert.ToInt32(cb_仓库.SelectedValue) != 0)
            {
                int_库房ID = Convert.ToInt32(cb_仓库.SelectedValue.ToString());
                sql_where += " and 仓库ID=" + int_库房ID;
            }
            _count_库存数量 = new db_NowLib().mth_db_指定条件语句库存(sql_where);
            // The format keeps at least one integer digit and up to twelve decimals, dropping
            // trailing zeros, so 12.50 shows as "12.5".
            txt_库存量.Text = _count_库存数量.ToString("#####0.############");

            int goodstempid = _oGoods.商品ID;
            string str_批号 = "";
            if (chk_批号.Checked)
            {
                str_批号 = txt_批号.Text.Trim();
            }
            // The movement query takes the batch as plain text and the warehouse id as a number,
            // with 0 meaning all warehouses.
            System.Data.DataSet ds = new db_Piao_Change().db_Q_单品流通(goodstempid, str_批号, int_库房ID);
            if (ds != null)
            {
                _dt = ds.Tables[0];
                dgv_单品库存变化.DataSource = _dt;
                // On success the total is left for refresh_合计 to fill; only the failure path
                // clears it here.
                return;
            }
            dgv_单品库存变化.DataSource = null;
            this.txt_合计.Text = "";
        }

        //刷新合计
        private void refresh_合计()
        {
            if (_oGoods == null)
            {
                return;
            }
            int goodsId = _oGoods.商品ID;

            // The product is reloaded by id; if it no longer loads, the summary is not updated.
            o_Goods o_Goods = biz_Goods.Query_oByID(goodsId.ToString());
            if (o_Goods == null)
            {
                lb_提示信息.Text = "请选择商品";
                return;
            }

            // Sums the 商品数量 column of the grid, so the result reflects exactly the rows that the
            // last query loaded.
            decimal _count_流通数量 = CommFun.GetSumFrom_Dgv(this.dgv_单品库存变化, "商品数量");
            decimal _count_当前库存 = _count_库存数量;

            this.txt_合计.Text = "行数" + this.dgv_单品库存变化.RowCount.ToString()
             + "   流通数量" + _count_流通数量.ToString("#####0.############");
            lb_提示.Text = "流通数量" + _count_流通数量.ToString("#####0.############")
             + "   当前库存" + _count_当前库存.ToString("#####0.############");
            // Equal totals mean the movement history explains the stock on hand; otherwise the
            // warning states that the stock detail figure is the one used.
            if (_count_流通数量 == _count_当前库存)
            {
                lb_提示.ForeColor = Color.Black;
                lb_提示信息.Text = "";
            }
            else
            {
                lb_提示.ForeColor = Color.Red;
                lb_提示信息.Text = "注意：流通数量与库存明细不符，当前库存量以库存明细计算。";
                lb_提示信息.ForeColor = Color.Red;
            }
        }

        //refresh_dgv库存数量
        void refresh_dgv库存数量()
        {
            // Starts from the sum of all movements, which is the balance after the last row.
            decimal 库存数量 = CommFun.GetSumFrom_Dgv(this.dgv_单品库存变化, "商品数量");
            // Walks the rows from bottom to top, subtracting each row's quantity after writing it.
            // For quantities 10, -3 and 5 the sum is 12: the last row gets 12, the middle row
            // 12-5=7, and the first row 7-(-3)=10.
            for (int i = dgv_单品库存变化.Rows.Count; i > 0; i--)
            {
                // The grid's blank new-entry row, if shown, is skipped so it gets no balance and
                // subtracts nothing.
                if (dgv_单品库存变化.Rows[(i-1)].IsNewRow)
                {
                    continue;
                }
                // The balance comes from the grid rows alone, not from _count_库存数量, so it can
                // differ from the stock shown when the summary warns.
                dgv_单品库存变化.Rows[(i-1)].Cells["结余库存"].Value = 库存数量;

                库存数量 = 库存数量 - Convert.ToDecimal(dgv_单品库存变化.Rows[(i-1)].Cells["商品数量"].Value.ToString());
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_单品流通报表();
            refresh_合计();
            refresh_dgv库存数量();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing needs a loaded movement table; before any successful query there is nothing
            // to print.
            if (_dt == null)
            {
                return;
            }
            // Opens the 单品流通表 print layout in preview mode and fills its rows from the movement
            // table.
            Common.Frm_PrintBase commFrm = new Common.Frm_PrintBase("单品流通表", "", printType.预览);
            commFrm.fill_From_DataTable(_dt);
            if (_oGoods != null)
            {
                commFrm.set_控件赋值("商品名称", _oGoods.品名);
                commFrm.set_控件赋值("商品规格", _oGoods.规格);
                commFrm.set_控件赋值("计量单位", _oGoods.单位);
                commFrm.set_控件赋值("商品产地", _oGoods.品牌);
                commFrm.set_控件赋值("商品制号", _oGoods.条码);
                commFrm.set_控件赋值("库存数量", _count_库存数量.ToString("#####0.############"));
                // Line breaks are removed from the total text before it goes into the print
                // header.
                commFrm.set_控件赋值("统计合计", this.txt_合计.Text.Replace("\r\n", ""));
            }
            commFrm._IsShowButton = true;
            commFrm.ShowDialog();
        }
    }
}
