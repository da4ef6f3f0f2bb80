/*
 * A dialog that runs a process template: it loads the template named by _int_工艺ID, and when the
 * user presses the calculate button with a positive quantity it fills two grids. The raw-material
 * grid gets one row per stock batch chosen to cover each material's scaled quantity. The product
 * grid is bound to the template's output rows, also scaled. Load must run first so _oGongyi is
 * set, and Refresh_Data ends by calling the cost-price button handler and re-enabling the
 * controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using System.Collections.Generic;

namespace Stock
{
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        /// <summary> 工艺ID（加工ID） </summary>
        public int _int_工艺ID = -1;

        /// <summary>
        /// 工艺资料
        /// </summary>
        o_Gongyi _oGongyi = null;

        /// <summary>
        /// Raised once per raw-material template row that Refresh_Data reaches, including the row
        /// on which it stops.
        /// </summary>
        int _int_工艺模板的原料个数 = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label lb_备注;
        private Frame.MyControls.LableLine txt_原料金额;
        private Frame.MyControls.LableLine txt_产品金额;
        private Frame.TextNumBox txt_加工数量;
        private DevComponents.DotNetBar.ButtonX btn_计算;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lb_按钮提示;
        private Common.MyComboBox cb_加工后仓库;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private DevComponents.DotNetBar.ButtonX btn_计算成本进价;

        public FrmD_加工()
        {
            InitializeComponent();
        } 

        private void FrmD_加工_Load(object sender, EventArgs e)
        {
            this.dgv_产品.AutoGenerateColumns = false;
            this.cb_加工后仓库.Load_下拉内容();
            this.cb_备注.Load_下拉内容();

            // _int_工艺ID starts at -1, so a caller must set it before the form loads; if the lookup
            // yields null, the form stays with its controls disabled.
            _oGongyi = biz_GongYi.Get_GongYi(_int_工艺ID.ToString());

            if (_oGongyi == null)
            {
                lb_提示.Text = ("未选择加工工艺。");
                return;
            }

            this.lb_Caption.Text = "加工：" + _oGongyi.ToString();

            // The private-cost right decides below whether the raw-material cost column is shown.
            bool right_私密进价权限 = CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "保价管理", "私密进价");

            if (!Frame.global_Set.Is_启用有效期)
                this.dgv_产品.Columns["有效期_产品"].Visible = false;

            if (!right_私密进价权限)
                this.dgv_原料.Columns["进价_原料"].Visible = false;

            // Controls start disabled and are enabled with true at the end of a successful
            // Refresh_Data.
            this.Contol_控件(false);
        }

        private void btn_计算_Click(object sender, EventArgs e)
        {
            // The ID is checked again here because Load returns early without blocking this button
            // when the template is missing.
            if (_int_工艺ID <= 0)
            {
                lb_提示.Text = ("请选择工艺。");
                return;
            }

            if (DataType.strToDecimal(this.txt_加工数量.Text) <= 0)
            {
                lb_提示.Text = ("加工数量不能为0 。");
                this.txt_加工数量.Focus();
                return;
            }

            lb_按钮提示.Visible = false;

            // Earlier grid contents and totals are cleared first, so that repeated calculations do
            // not stack rows or amounts.
            Clear_当前数据();

            Refresh_Data();
        }

        /// <summary>
        /// 刷新 所有数据
        /// </summary>
        private void Refresh_Data()
        {
            DataSet ds资料 = null;
            DataSet ds产品 = null;

            // Detail rows with 类型=1 are the raw materials and rows with 类型=0 are the outputs; both
            // are filtered by template ID.
            ds资料 = new Parameters.db_GongYi_Detail().Get_DataSet_By_Str(" and 工艺ID=" + _int_工艺ID.ToString() + "  and 类型=1 ");
            if (ds资料 == null || ds资料.Tables[0].Rows.Count < 1)
            {
                lb_提示.Text = ("没有原料。");
                return;
            }

            ds产品 = new Parameters.db_GongYi_Detail().Get_DataSet_By_Str(" and 工艺ID=" + _int_工艺ID.ToString() + "   and 类型=0 ");
            DataTable dt资料 = null;
            if (ds产品 == null || ds产品.Tables[0].Rows.Count < 1)
            { 
                // Material rows added by the loop stay in place only if this check passes; here it
                // returns before the loop runs.
                lb_提示.Text = ("没有加工后产品。");
                dgv_产品.DataSource = null;
                return;
            }

            foreach (DataRow dr in ds资料.Tables[0].Rows)
            {
                Parameters.o_Goods o_Goods;
                List<o_NowLib> list_批次库存 = null;
                string str_提示 = "";
                o_NowLib o_NowLib = null;

                _int_工艺模板的原料个数++;

                decimal 产品数量 = DataType.strToDecimal(dr["数量"]);
                decimal 加工数量 = DataType.strToDecimal(this.txt_加工数量.Text);
                // Despite its name, this holds a quantity: per-unit amount times batch count,
                // rounded to 4 places, e.g. 2.5 per unit × 3 gives 7.5.
                decimal 当前库存金额 = CommFun.To_四舍五入(产品数量 * 加工数量, 4);

                int 总仓库ID = DataType.strToInt(dr["仓库ID"]);
                int 商品ID = DataType.strToInt(dr["商品ID"]);
                o_Goods = biz_Goods.Query_oByID(商品ID.ToString());

                if (o_Goods == null)
                {
                    lb_提示.Text = ("工艺设置的商品  不存在 ,商品ID：" + 商品ID);
                    Clear_当前数据();
                    return;
                }

                // Goods flagged as not stock-tracked get one made-up batch at the default cost for
                // the full, unrounded quantity, and no stock is looked up.
                if (o_Goods.不计算库存 == 1)
                {
                    list_批次库存 = new List<o_NowLib>();

                    o_NowLib = new o_NowLib();
                    o_NowLib.商品ID = 商品ID;
                    o_NowLib.进价 = o_Goods.默认进价;
                    o_NowLib.数量 = 产品数量 * 加工数量;

                    list_批次库存.Add(o_NowLib);
                }
                else
                {
                    // A non-empty return is an error message and the list is not used; otherwise
                    // list_批次库存 holds the batches that together cover the required quantity.
                    str_提示 = Parameters.KuCun.库存管理.Get_循环取库存批次(总仓库ID, 商品ID, 当前库存金额, ref list_批次库存);
                    if (str_提示 != "")
                    {
                        lb_提示.Text = (str_提示);
                        // Only the material grid is emptied here, so the product grid and the
                        // amount total keep what they had.
                        this.dgv_原料.Rows.Clear();
                        return;
                    }
                }

                AddRow_Dgv_原料(list_批次库存, dr, o_Goods.不计算库存 == 1);
            }

            dt资料 = ds产品.Tables[0];
            dt资料.Columns.Add("进价", Type.GetType("System.Decimal"));
            // Dropping and re-adding 有效期 changes its type to DateTime and leaves every row's
            // expiry empty.
            dt资料.Columns.Remove("有效期");
            dt资料.Columns.Add("有效期", Type.GetType("System.DateTime"));

            decimal 产品加工数量 = DataType.strToDecimal(this.txt_加工数量.Text);

            foreach (DataRow dr in dt资料.Rows)
            {
                // Output quantities are scaled the same way as materials, e.g. 4 per unit × 3
                // gives 12.
                dr["数量"] = CommFun.To_四舍五入(DataType.strToDecimal(dr["数量"]) * 产品加工数量, 4);
            }

            dgv_产品.DataSource = dt资料;

            //自动算加工的价格
            btn_计算成本进价_Click(null, null);

            this.Contol_控件(true);
        }

        /// <summary> 添加原料行 </summary>
        /// <param name="list_批次库存"></param>
        /// <param name="dr"></param>
        private void AddRow_Dgv_原料(List<o_NowLib> list_批次库存, DataRow dr, bool is_不计库存的商品)
        {
            string str_数量_原料 = "数量_原料";
            foreach (o_NowLib o_NowLib in list_批次库存)
            {
                int i = dgv_原料.Rows.Add();

                // A batch with no stock record, such as the one made for untracked goods, has an
                // editable white cost cell; real batches keep their stored cost as read-only grey.
                if (o_NowLib.库存ID < 1)
                {
                    this.dgv_原料.Rows[i].Cells["进价_原料"].ReadOnly = false;
                    this.dgv_原料.Rows[i].Cells["进价_原料"].Style.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    this.dgv_原料.Rows[i].Cells["进价_原料"].ReadOnly = true;
                    this.dgv_原料.Rows[i].Cells["进价_原料"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                }

                // Only untracked goods let the user edit the quantity, since there is no batch to
                // take it from.
                if (is_不计库存的商品)
                {
                    this.dgv_原料.Rows[i].Cells[str_数量_原料].ReadOnly = false;
                    this.dgv_原料.Rows[i].Cells[str_数量_原料].Style.BackColor = System.Drawing.Color.White;
                }

                DataGridViewRow r = this.dgv_原料.Rows[this.dgv_原料.RowCount - 1];
                r.Cells["库存ID_原料"].Value = o_NowLib.库存ID;
                // The Tag keeps the whole batch object with the row.
                r.Cells["库存ID_原料"].Tag = o_NowLib;
                r.Cells["商品ID_原料"].Value = o_NowLib.商品ID;
                r.Cells["品牌_原料"].Value = dr["品牌"].ToString();
                r.Cells["单位_原料"].Value = dr["计量单位"].ToString();
                r.Cells["品名_原料"].Value = dr["品名"].ToString();
                r.Cells["规格_原料"].Value = dr["规格"].ToString();
                r.Cells["进价_原料"].Value = o_NowLib.进价;
                r.Cells["批号_原料"].Value = o_NowLib.批号;
                r.Cells["数量_原料"].Value = o_NowLib.数量;
                r.Cells["仓库ID"].Value = dr["仓库ID"].ToString();
                r.Cells["仓库"].Value = dr["仓库"].ToString();

                decimal dec_原料金额;
                // The running total is read back from its own currency text, so a failed parse
                // counts as 0. Each addition keeps only the precision the "C" format shows, e.g.
                // 10.00 + 2.5 × 3 shows 17.50.
                decimal.TryParse(txt_原料金额.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out dec_原料金额);
                txt_原料金额.Text = (dec_原料金额 + CommFun.To_四舍五入(o_NowLib.进价 * o_NowLib.数量, 4)).ToString("C");
            }
        }
    }
}
