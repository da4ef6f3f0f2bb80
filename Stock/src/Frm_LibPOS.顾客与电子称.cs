/*
 * Handles warehouse and customer selection on the point-of-sale form, and builds the query filters
 * used to look up an entered item code. Changing the warehouse is refused once goods are listed,
 * and txt_仓库 holds the last accepted choice. Choosing a customer refreshes the customer fields
 * and, unless lb_状态 has text, recomputes every listed row before refreshing totals. Both filter
 * builders use the same warehouse clause. The scale builder also slices the input into item code,
 * amount and unit price by configured positions, and stores them in the current-item fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;

using Parameters;
using DataQuery;
using Frame;
using Frame.Logic;

using Stock;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// txt_仓库 holds the last accepted warehouse. Each refused change shows a message and puts
        /// the combo text back to that value.
        /// </summary>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            //更改仓库事件

            //1.已有商品时不能更改仓库
            if (dgv_Main.RowCount > 0 && cb_仓库.Text != txt_仓库.Text)
            {
                MessageBox.Show("");
                cb_仓库.Text = txt_仓库.Text;
                return;
            }

            //2.检查商品列表
            if (dgv_Goods.Visible && cb_仓库.Text != txt_仓库.Text)
            {
                MessageBox.Show("");
                cb_仓库.Text = txt_仓库.Text;
                return;
            }

            //3.设定仓库文本
            txt_仓库.Text = cb_仓库.Text;
        }
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            //点击选择顾客
            ChooseCustomer(true);
        }

        /// <summary>
        /// Returns false when the dialog is cancelled or gives no customer, and the previous
        /// customer is kept. With IsReChooseCustomer false and a customer already set, the dialog
        /// is skipped and only the display and recomputation run.
        /// </summary>
        bool ChooseCustomer(bool IsReChooseCustomer)
        {
            if (IsReChooseCustomer || _oCustomer == null)
            {
                FrmD_ChooseCustomer _frm = new FrmD_ChooseCustomer();
                if (_frm.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
                else
                {
                    if (_frm.oCustomer != null)
                    {
                        _oCustomer = _frm.oCustomer;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            ShowCustomerInf();
            // Non-empty lb_状态 skips both the per-row recomputation and the total refresh, so
            // existing rows keep their values.
            if (lb_状态.Text != "")
            {
                return true;
            }

            int p = 0;
            // p always equals i, so ReCompute gets each row index from 0 to RowCount - 1, in
            // order.
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                ReCompute(p);
                p++;
            }

            set_刷新合计();

            return true;
        }

        private bool ShowCustomerInf()
        {
            // Without a customer every field is reset, and the discount shows as 100%.
            if (_oCustomer == null)
            {
                txt_顾客.Text = "";
                txt_积分.Text = "";
                txt_折扣.Text = "100%";
                cb_业务员.Text = "";
                return false;
            }

            txt_顾客.Text = _oCustomer.str客户名称;
            txt_积分.Text = _oCustomer.deci_积分.ToString();

            int _int_顾客类型ID = _oCustomer.int_顾客类型;
            o_CustomerType _oct = (o_CustomerType)BLL.GetCustomerType(_int_顾客类型ID.ToString());
            // If the type lookup finds nothing, txt_折扣 keeps its previous text.
            if (_oct != null)
            {
                txt_折扣.Text = (_oct.deci_价格折扣 * 100).ToString() + "%";
            }

            if (Frame.global_Set.is_售价方案 == "顾客初始类型折扣")
            {
                lb_折扣.Text = _oCustomer.str顾客类型;
            }

            // The salesperson is filled from the customer only when empty, so one already picked
            // on the form is kept.
            if (cb_业务员.Text == "")
            {
                cb_业务员.SetSelectValue(_oCustomer.int业务员);
            }
            return true;
        }

        private string return_非电子称条件()
        {
            //返回非电子称查询条件

            //拼装查询条件
            string _str = "";
            _str += BLL.return_编码条件(txt_商品编码.Text.Trim());

            //成本仓库
            string _str_仓库 = "";
            // With no warehouse selected, the clause uses -1 in place of a real ID.
            if (cb_仓库.GetSelectValue() == null)
            {
                _str_仓库 = "int_仓库ID = -1";
            }
            else
            {
                _str_仓库 = "int_仓库ID = " + cb_仓库.GetSelectValue().ToString();
            }

            // bool_时价 = 0 is added only when negative stock is disallowed and lb_状态 is empty.
            if (Frame.global_Set.Allow产生负库存 || lb_状态.Text != "")
            {
            }
            else
            {
                _str_仓库 += " and bool_时价 = 0";
            }

            _str += " and " + _str_仓库;
            return _str;
        }

        private string return_电子称条件(ref string err)
        {
            //返回电子秤查询条件

            string _str_错误 = "不符合电子秤商品编码规则，请检查电子秤商品编码前缀是否设置错误！若想让系统将输入作为一般商品处理，请将电子秤前缀设置为空！";
            // An empty return with err empty means the input is not treated as a scale code,
            // because the feature is off or the input is too short. An empty return with err set
            // means the settings or the input break the position rules.
            err = "";

            if (Frame.global_Set.is_启用电子秤)
            { }
            else
            {
                return "";
            }

            string[] s = new string[5];
            s[0] = Frame.global_Set.str_电子秤_商品条码;
            s[1] = ",";
            s[2] = Frame.global_Set.str_电子秤_金额;
            s[3] = ",";
            s[4] = Frame.global_Set.str_电子秤_单价;

            //取各段设置中的最大位置
            int _int_长度 = 0;
            // Joins the three settings with commas and takes the largest number as the minimum
            // code length. For example, "3,7", "8,12" and an empty unit price give "3,7,8,12,".
            // The trailing empty entry is skipped, so the minimum is 12.
            string[] _s = string.Concat(s).Split(',');
            for (int i = 0; i < _s.Length; i++)
            {
                if (_s[i] == "")
                {
                    continue;
                }
                if (_int_长度 < ToInt(_s[i]))
                {
                    _int_长度 = ToInt(_s[i]);
                }
            }

            if (txt_商品编码.Text.Trim().Length < _int_长度)
            {
                return "";
            }

            // Each setting must be exactly "start,end", except that the unit price setting may be
            // empty; any other shape returns the rule error.
            if (Frame.global_Set.str_电子秤_商品条码.Split(',').Length != 2
                || Frame.global_Set.str_电子秤_金额.Split(',').Length != 2
                || (Frame.global_Set.str_电子秤_单价 != "" && Frame.global_Set.str_电子秤_单价.Split(',').Length != 2))
            {
                err = _str_错误;
                return "";
            }

            string _str_商品编码 = txt_商品编码.Text.Trim();
            decimal d金额 = 0;
            decimal d单价 = 0;

            //商品条码
            int l商品条码_分号1 = ToInt(Frame.global_Set.str_电子秤_商品条码.Split(',')[0]) - 1;
            int l商品条码_分号2 = ToInt(Frame.global_Set.str_电子秤_商品条码.Split(',')[1]);
            if (txt_商品编码.Text.Length < l商品条码_分号2 || l商品条码_分号2 - l商品条码_分号1 <= 0)
            {
                err = _str_错误;
                return "";
            }
            _str_商品编码 = txt_商品编码.Text.Substring(l商品条码_分号1, l商品条码_分号2 - l商品条码_分号1);

            //金额
            int l金额_分号1 = ToInt(Frame.global_Set.str_电子秤_金额.Split(',')[0]) - 1;
            int l金额_分号2 = ToInt(Frame.global_Set.str_电子秤_金额.Split(',')[1]);
            int l金额_小数位 = ToInt(Frame.global_Set.str_电子秤_金额_小数位);
            if (txt_商品编码.Text.Length < l金额_分号2 || l金额_分号2 - l金额_分号1 <= 0)
            {
                err = _str_错误;
                return "";
            }
            string s金额 = txt_商品编码.Text.Substring(l金额_分号1, l金额_分号2 - l金额_分号1);
            // When the slice has no decimal point, its last l金额_小数位 digits become the fraction.
            // For example, slice "00125" with 2 decimals becomes "001" + "." + "25", which is
            // 1.25.
            if (!s金额.Contains(".") && l金额_小数位 != 0)
            {
                s金额 = txt_商品编码.Text.Substring(l金额_分号1, l金额_分号2 - l金额_分号1 - l金额_小数位);
                s金额 = s金额 + "." + txt_商品编码.Text.Substring(l金额_分号2 - l金额_小数位, l金额_小数位);
            }
            // Convert.ToDecimal throws FormatException if the slice is not numeric.
            d金额 = Convert.ToDecimal(s金额);

            //单价
            if (Frame.global_Set.str_电子秤_单价 != "")
            {
                // Reached only with a non-empty setting; otherwise d单价 stays 0. Slicing and
                // decimal handling match the amount.
                int l单价_分号1 = ToInt(Frame.global_Set.str_电子秤_单价.Split(',')[0]) - 1;
                int l单价_分号2 = ToInt(Frame.global_Set.str_电子秤_单价.Split(',')[1]);
                int l单价_小数位 = ToInt(Frame.global_Set.str_电子秤_单价_小数位);
                if (txt_商品编码.Text.Length < l单价_分号2 || l单价_分号2 - l单价_分号1 <= 0)
                {
                    err = _str_错误;
                    return "";
                }
                string s单价 = txt_商品编码.Text.Substring(l单价_分号1, l单价_分号2 - l单价_分号1);
                if (!s单价.Contains(".") && l单价_小数位 != 0)
                {
                    s单价 = txt_商品编码.Text.Substring(l单价_分号1, l单价_分号2 - l单价_分号1 - l单价_小数位);
                    s单价 = s单价 + "." + txt_商品编码.Text.Substring(l单价_分号2 - l单价_小数位, l单价_小数位);
                }
                d单价 = Convert.ToDecimal(s单价);
            }

            //拼装查询条件
            string _str = "str编码 = " + BLL.check(_str_商品编码.Trim());

            //成本仓库
            string _str_仓库 = "";
            if (cb_仓库.GetSelectValue() == null)
            {
                _str_仓库 = "int_仓库ID = -1";
            }
            else
            {
                _str_仓库 = "int_仓库ID = " + cb_仓库.GetSelectValue().ToString();
            }
            if (_str_仓库 != "")
            {
                _str_仓库 = " and " + _str_仓库;
            }
            _str += _str_仓库;

            // The current-item fields are set only after all parsing succeeds. Every failure path
            // returns earlier and leaves their previous values in place.
            _is_电子秤商品_当前商品 = true;
            _deci_电子称总金额_当前商品 = d金额;
            _deci_电子称单价_当前商品 = d单价;

            return _str;
        }
    }
}
