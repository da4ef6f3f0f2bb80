/*
 * Runs the checkout dialog for a sale, where the cashier settles the receivable amount passed in
 * by the caller with up to three payment methods, plus an optional discount. The caller fills the
 * public fields before the form is shown. The Load handler then combines them with customer
 * settings to decide whether debt is allowed, what the prepaid and points labels show, and which
 * inputs are hidden or read-only. Each amount edit, discount entry or percentage calculation
 * rewrites the first payment amount where needed. Each of these then recomputes change and the
 * points display through ComputeZhaoLing and change_积分显示.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        #region========数据集=============== 
        /// <summary>外部传入，本单据应收款金额</summary>
        public decimal _YingShouFuJinE = 0;
        /// <summary>外部传入，客户</summary>
        public Parameters.o_Customer _oCustomer;
        /// <summary>客户购物的票据类型</summary> 
        public string _PiaoType = "";//"销售开单|会员购物退货|会员卡售出|销售单|销售预订";
        /// <summary>销售日期</summary> 
        public DateTime _日期 = DateTime.Now.Date;
        /// <summary>销售票ID</summary> 
        public Int32 _票ID;
        /// <summary>读取流水单时，是否允许欠款、是否强制增加预收款</summary> 
        public Boolean _Is_允许欠款 = true;
        /// <summary>是否是POS销售（快速销售且售价=成本价）；此时经办人变成收款人&付款人</summary>
        public bool _IS_POS销售 = false;
        /// <summary>传入参数-销售收款</summary>
        public Parameters.XiaoShou.stru_销售收款参数集 stru_销售收款;

        public Boolean _IsPrint = false;
        #endregion

        #region======变量================= 
        /// <summary>优惠金额，用于根据按钮强行更改</summary>
        private decimal _YouHuiJinE_Operator = -1;

        /// <summary>
        /// Holds -1 until Load looks up the sales-income business category.
        /// </summary>
        int _ID_经营分类 = -1;
        /// <summary>为0时，是预收款；为1时，2时，3时</summary>
        private int _Int_付款方式种类 = 1;
        /// <summary>
        /// Both texts are readonly and assigned once, in the constructor.
        /// </summary>
        private readonly string _str_欠款文本;
        private readonly string _str_找零文本;
        #endregion

        #region======控件=================
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private Frame.MyControls.LableLine txt_找零;
        private System.Windows.Forms.Label lb_找零;
        /// <summary>
        /// Whether this panel and pl_2种付款 are visible decides whether a confirmed discount rewrites
        /// the first payment amount.
        /// </summary>
        private System.Windows.Forms.Panel pl_3种付款;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_收款3;
        private MyComboBox cb_收款方式3;
        private System.Windows.Forms.Panel pl_2种付款;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_收款2;
        private MyComboBox cb_收款方式2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_收款1;
        private MyComboBox cb_收款方式1;
        private Frame.MyControls.LableLine txt_应收金额;
        private System.Windows.Forms.Label lb_应收付金额;
        private System.Windows.Forms.Label lb_优惠;
        private DevComponents.DotNetBar.ButtonX btn_说明;
        private DevComponents.DotNetBar.LabelX lb_预收款;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.ButtonX btn_增加付款方式;
        private System.Windows.Forms.CheckBox chk_收款后打印;
        private System.Windows.Forms.Label lb_积分折现3;
        private System.Windows.Forms.Label lb_积分折现2;
        private System.Windows.Forms.Label lb_积分折现1;
        private DevComponents.DotNetBar.LabelX lb_积分余额;
        private DevComponents.DotNetBar.ButtonX btn_计算打折;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_收款人;
        private Frame.TextNumBox txt_付款人;
        private System.Windows.Forms.Label lb_付款人;
        private System.Windows.Forms.Label lb_进预收款;
        private Frame.MyControls.LableLine txt_优惠;
        private DevComponents.DotNetBar.ButtonX btn_优惠;
        private Frame.MyControls.LableLine txt_进预收款;
        private DevComponents.DotNetBar.ButtonX btn_进预收款;
        #endregion

        #region  ======= 初始化  ==========
        /// <summary>
        /// The debt and change label texts are assigned before InitializeComponent, so they are
        /// already set while the designer code builds the controls.
        /// </summary>
        public FrmD_销售_Pay()
        {
            _str_欠款文本 = "欠款";
            _str_找零文本 = "找零";
            InitializeComponent();
        }
        #endregion

        #region==========触发区==================
        /// <summary>
        /// 此窗体被设计成，只显示 当前销售员/售后员， 且不能修改 
        /// </summary>
        private void FrmD_销售_Pay_Load(object sender, EventArgs e)
        {
            //读取优惠金额
            _YouHuiJinE_Operator = Parameters.biz_Operator.GetMaxYouHuiJinE(global_Set.sNowOperatorID);
            // Looked up on each Load, so the dialog always uses the category current in the
            // database.
            _ID_经营分类 = Common.CommonBiz.get_经营分类ID(Common.Type_JingYing.收入_销售收入);
            //允许欠款时，由客户设置决定
            if (_Is_允许欠款 == true && _oCustomer != null)
            {
                // A false passed in by the caller always stays false. With a customer, a true is replaced by the
                // customer's own setting, where 1 means debt is allowed.
                _Is_允许欠款 = _oCustomer.是否允许欠款 == 1;
            }

            //临时订单流水单 销售订单 时禁用
            if (_PiaoType == "临时订单流水单" || _PiaoType == "销售订单")
            {
                // Temporary order slips and sales orders hide the print-after-payment checkbox.
                chk_收款后打印.Visible = false;
            }

            // All three method lists are filled here, before the customer's default method is
            // selected further down, because SelectedValue can only match an item already in the
            // list.
            Refresh_cb付款方式_and_欠款额(cb_收款方式1);
            Refresh_cb付款方式_and_欠款额(cb_收款方式2);
            Refresh_cb付款方式_and_欠款额(cb_收款方式3);

            lb_预收款.Text = "";

            //会员
            if (_oCustomer != null)
            {
                if (_oCustomer.储值金额 > 0)
                {
                    lb_预收款.Text = "预收款余额:" + _oCustomer.储值金额.ToString("0.00");
                }
                if (_oCustomer.预收款 > 0)
                {
                    // The line break is added only when the stored-value line above was written,
                    // so a customer with only prepayment gets a single line.
                    if (lb_预收款.Text != "")
                    {
                        lb_预收款.Text = lb_预收款.Text + "\r\n";
                    }
                    lb_预收款.Text = lb_预收款.Text + "本单已收预收款金额：" + _oCustomer.预收款.ToString("0.00");
                }

                // Stays 0 when the points rate is zero, so the label then offers 0.00 as usable.
                Decimal i = 0;
                //若是会员，那么显示积分及积分转现金额 
                if (Frame.global_Set.JiFen_ZheXian != 0)
                {
                    decimal jiFen = _oCustomer.积分;
                    // Points are cut to two decimals; their cash value is points times the rate
                    // (the inverse of return_积分折现金额's check). With a zero rate this is skipped,
                    // and the label shows 0.00 usable.
                    i = decimal.Round(jiFen, 2) * Frame.global_Set.JiFen_ZheXian;
                }
                // The points balance is shown unrounded with two decimals, and a bare \r separates
                // the two parts.
                lb_积分余额.Text = "积分余额：" + _oCustomer.积分.ToString("0.00") + "\r共计可下次使用" + i.ToString("0.00")+"元";
            }

            // In POS sales the operator acts as both payer and payee, so those inputs are hidden.
            lb_付款人.Visible = lb_收款人.Visible = txt_收款人.Visible = txt_付款人.Visible = !_IS_POS销售;

            if (_oCustomer != null)
            {
                //设置该客户的默认付款方式
                cb_收款方式1.SelectedValue = _oCustomer.默认资产分类ID;
                // If the customer's default asset category is not among the list's values, the
                // text stays empty and cash is selected by its display text instead.
                if (cb_收款方式1.Text == "")
                {
                    cb_收款方式1.Text = "现金";
                }
            }

            if (_PiaoType == "销售单" || _PiaoType == "销售订单")
            {
                // These amounts are read-only only to the user; the code below and the discount
                // buttons still write txt_收款1.
                txt_收款1.ReadOnly = txt_收款2.ReadOnly = txt_收款3.ReadOnly = true;
            }

            Show_付款方式();

            txt_应收金额.Text = _YingShouFuJinE.ToString();
            // The second assignment replaces the first with a two-decimal form, e.g. 12 becomes
            // "12.00". Setting txt_收款1 here also raises its TextChanged handler, so change and
            // points are computed once on open.
            txt_应收金额.Text = txt_收款1.Text = _YingShouFuJinE.ToString("0.00");
            txt_找零.Text = "";
            lb_积分折现1.Text = lb_积分折现2.Text = lb_积分折现3.Text = "";

            //找零自动变成预收款
            lb_进预收款.Visible = txt_进预收款.Visible = btn_进预收款.Visible = global_Set.is_找零自动变成预收款;

            // Focus and selection let the cashier overtype the full amount at once.
            txt_收款1.Focus();
            txt_收款1.SelectAll();
        }
        /// <summary>
        /// 方式1金额变化：重新计算找零及积分显示
        /// </summary>
        private void txt_收款1_TextChanged(object sender, EventArgs e)
        {
            //找零金额=收款总金额－应收账款
            this.ComputeZhaoLing();
            // Points are refreshed after ComputeZhaoLing, the same order used by every handler in
            // this form.
            change_积分显示();
        }
        /// <summary>
        /// 方式2金额变化：重新计算找零及积分显示
        /// </summary>
        private void txt_收款2_TextChanged(object sender, EventArgs e)
        {
            this.ComputeZhaoLing();
            change_积分显示();
        }
        /// <summary>
        /// 方式3金额变化：重新计算找零及积分显示
        /// </summary>
        private void txt_收款3_TextChanged(object sender, EventArgs e)
        {
            this.ComputeZhaoLing();
            change_积分显示();
        }
        /// <summary>
        /// Hotkeys: F3 adds a payment method, F4 switches it, F5 opens the discount, F6 the
        /// percentage calculation and F7 the prepaid button.
        /// </summary>
        private void FrmD_销售_Pay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                this.Change_付款方式();
            }
            else if (e.KeyCode == Keys.F5)
            {
                //优惠
                this.btn_优惠.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                //打折
                this.btn_计算打折.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                Add_付款方式();
            }
            else if (e.KeyCode == Keys.F7)
            {
                btn_进预收款.PerformClick();
            }
        }
        #endregion

        #region==========功能区=================
        /// <summary>
        /// 点击优惠，则：第一种付款金额=应收金额-优惠
        /// </summary>
        private void btn_优惠_Click(object sender, EventArgs e)
        {
            FrmD_两个值输入 frm = new FrmD_两个值输入();
            frm._isShow_名称 = true;
            frm._Lb_Title = "优惠金额";
            frm._Lb_名称 = "付款名称";
            frm._int_名称_小数位数 = 2;
            // The discount entered cannot be larger than the receivable amount.
            frm._deci_最大金额 = this._YingShouFuJinE;

            // A positive discount already shown is offered again for editing; otherwise the
            // fraction of the receivable becomes the default.
            if (DataType.strToDecimal(txt_优惠.Text) > 0)
            {
                frm.Value_名称 = txt_优惠.Text;
            }
            else
            {
                //默认优惠应收金额的小数部分
                string temp = txt_应收金额.Text;
                if (temp.Contains("."))
                {
                    int index = temp.IndexOf('.');
                    // Keeps the text from the decimal point on, e.g. "35.60" gives ".60", then
                    // "0.60". For -35.60 the sign is put back, giving "-0.60".
                    temp = temp.Substring(index, temp.Length - index);
                    temp = "0" + temp;
                    if (this._YingShouFuJinE < 0)
                    {
                        temp = "-" + temp;
                    }
                    frm.Value_名称 = temp;
                }
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_优惠.Visible = lb_优惠.Visible = true;
                txt_优惠.Text = frm.Value_名称;

                // Only with a single payment method is the first amount reduced; with split
                // payments the entered amounts stay and only change is recomputed.
                if (pl_2种付款.Visible == false && pl_3种付款.Visible == false)
                {
                    // E.g. receivable "100.35" with discount 0.35 sets the first amount to
                    // "100.00". The text was written in Load from a decimal, so Parse does not
                    // meet a malformed value here.
                    decimal oldMoney = decimal.Parse(txt_应收金额.Text);
                    decimal youHuiJinE = DataType.strToDecimal(txt_优惠.Text);

                    //修改第一种付款金额
                    txt_收款1.Text = (oldMoney - youHuiJinE).ToString("0.00");
                }

                //修改可折抵金额
                ComputeZhaoLing();

                change_积分显示();
            }
        }

        private void btn_说明_Click(object sender, EventArgs e)
        {
            MessageBox.Show("说明");
        }

        /// <summary>
        /// 折扣转化为优惠——>优惠转化为应收金额-->应收金额应用于付款方式 
        /// 计算打折，则：第一种付款金额=应收金额*折扣
        /// </summary>
        private void btn_计算打折_Click(object sender, EventArgs e)
        {
            FrmD_计算打折 btn = new FrmD_计算打折();
            // Any result other than Cancel applies the rate.
            if (btn.ShowDialog() != DialogResult.Cancel)
            {
                txt_优惠.Visible = lb_优惠.Visible = true;

                decimal dec计算打折 = btn.dec_折扣;

                decimal tempJinE;
                // Math.Round on a decimal rounds to a whole number with banker's rounding. E.g.
                // 123.45 × 0.8 = 98.76 gives 99, the first amount becomes "99.00", the second and
                // third are cleared and the discount becomes "24.45". A product of 98.5 would give
                // 98.
                tempJinE = Math.Round(_YingShouFuJinE * dec计算打折);
                //修改第一种付款金额
                txt_收款1.Text = tempJinE.ToString("0.00");

                //清除第二第三种付款方式
                txt_收款3.Text = txt_收款2.Text = "";

                //修改优惠金额
                txt_优惠.Text = (_YingShouFuJinE - tempJinE).ToString("0.00");

                //修改可折抵金额
                ComputeZhaoLing();

                change_积分显示();
            }
        }
        #endregion 
    }
}
