/*
 * A dialog that collects quantity, price and batch input for adding goods rows to a caller's grid,
 * with the visible tab and default values chosen by the operation kind in _strType. The caller
 * passes its DataGridView, and optionally a customer, through Set_Dgv, and addNewRow_批量添加商品 later
 * writes into that stored grid. On load the form reads the gift-sale right, clears the quantity
 * boxes and fills defaults for the current kind. On OK a price check runs, then a required-field
 * check, and a row is added only if both pass.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
	public partial class FrmD_批量添加商品 : FrmBaseDialog
	{
		/// <summary>
		/// Each kind picks the tab that do_初始化窗口显示 shows and the fields that checkValue_批量添加商品
		/// requires.
		/// </summary>
		public enum en_操作类型
		{
			采购入库 = 0, 采购退货 = 1, 销售出库 = 2, 销售退货 = 3, 调库 = 4, 报损 = 5, 报溢 = 6, 销售订单 = 7, 采购订单 = 8, 加工模板 = 9, 赠品销售 = 10,
		}

        #region 传入DataGridView及客户价格
        public void Set_Dgv(ref DataGridView dgv)
        {
            _dgv_Main = dgv;
        }

        /// <summary>
        /// This overload also stores the customer, while the other overload leaves _oCustomer
        /// unchanged.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv, o_Customer oCustomer)
        {
            _dgv_Main = dgv;
            _oCustomer = oCustomer;
        }
        #endregion
		public FrmD_批量添加商品()
		{
			_strType = en_操作类型.采购入库;
			_sCustomerID = "";
		    _IS清空商品ID为空 = true;
			InitializeComponent();
		}

		private void FrmD_批量添加商品_Load(object sender, EventArgs e)
		{
		    _IsHave_赠品销售权 = CommonFunction.Is_HaveRight(biz_Right.os_NowOperatorRights, "销售管理", "赠品销售");
			tab_Main.Size = new Size(1, 1);
			this.Width -= txt_单价_出库.Width;
			// Quantity boxes start empty, so the required-field check fails until the user types a
			// quantity.
			txt_数量_出库.Text = txt_数量_调库.Text = txt_数量_入库.Text = txt_数量_订单.Text = "";
			do_初始化窗口显示();
		}

		/// <summary>
		/// Four groups of kinds each show one tab and focus its quantity box, and 赠品销售 matches no
		/// group and so shows no tab.
		/// </summary>
		private void do_初始化窗口显示()
		{
			if (_strType == en_操作类型.采购入库
				|| _strType == en_操作类型.采购退货
				|| _strType == en_操作类型.报溢
				|| _strType == en_操作类型.报损)
			{
				if (_strType != en_操作类型.采购入库)
				{
					txt_批号_入库.Text = _oNowLib == null ? "" : _oNowLib.批号;
					if (_oNowLib != null)
					{
						txt_进价_入库.Text = _oNowLib.进价.ToString(str_数字格式);
					}
				}
				else
				{
					txt_进价_入库.Text = _oGoods.默认进价.ToString(str_数字格式);
					// Example: with "按50%折扣输入" and dec_折扣 = 0.5, a default cost of 20 becomes 10,
					// and a zero discount keeps 20.
					if (global_Set.type_入库价格输入 == "按50%折扣输入" && dec_折扣 != 0)
					{
						txt_进价_入库.Text = (dec_折扣 * get_数值(txt_进价_入库.Text)).ToString(str_数字格式);
					}
				}

				if (_strType == en_操作类型.报损)
				{
					lb_进价_入库.Visible = lb_批号_入库.Visible = txt_进价_入库.Visible = txt_批号_入库.Visible = false;
				}
				tabItem_采购入库.Visible = true;
				txt_数量_入库.Focus();

				// When cost editing is forbidden, this overwrites any discounted value with the
				// unformatted default cost and locks the box.
				if (_strType == en_操作类型.采购入库 && global_Set.Is_入库窗口禁止修改成本价)
				{
					txt_进价_入库.Text = _oGoods.默认进价.ToString();
					txt_进价_入库.Enabled = false;
				}
			}

			if (_strType == en_操作类型.销售出库
				|| _strType == en_操作类型.销售退货)
			{
				tabItem_销售出库.Visible = true;
				rb_赠品销售.Visible = rb_正常销售.Visible = _IsHave_赠品销售权;

				string sGoodsID = _oGoods == null ? "" : _oGoods.商品ID.ToString();
				decimal gdecSalePrice_Mem = 0;
				// Customer pricing is used only when both a customer ID and goods exist, and
				// retail price is used otherwise; with no goods the price stays 0.
				if (_sCustomerID != "" && sGoodsID != "")
					gdecSalePrice_Mem = get_顾客价格(_sCustomerID, _oGoods);
				else if (_oGoods != null)
					gdecSalePrice_Mem = _oGoods.零售价;

				txt_单价_出库.Text = gdecSalePrice_Mem.ToString(str_数字格式);

				if (_IsHave_修改销售价权 == false)
				{
					txt_单价_出库.ReadOnly = true;
					txt_单价_出库.TabStop = false;
				}
				txt_数量_出库.Focus();
			}

			if (_strType == en_操作类型.调库
				|| _strType == en_操作类型.加工模板)
			{
				tabItem_调库.Visible = true;
				txt_数量_调库.Focus();
			}

			if (_strType == en_操作类型.采购订单
				|| _strType == en_操作类型.销售订单)
			{
				if (_strType == en_操作类型.采购订单)
				{
					txt_价格_订单.Text = _oGoods.默认进价.ToString(str_数字格式);
				}
				else
				{
					string sGoodsID = _oGoods == null ? "" : _oGoods.商品ID.ToString();
					decimal gdecSalePrice_Mem = 0;
					if (_sCustomerID != "" && sGoodsID != "")
						gdecSalePrice_Mem = get_顾客价格(_sCustomerID, _oGoods);
					else if (_oGoods != null)
						gdecSalePrice_Mem = _oGoods.零售价;

					// Sales orders show a zero price as an empty box, while the sales tab shows 0
					// formatted.
					txt_单价_出库.Text = gdecSalePrice_Mem == 0 ? "" : gdecSalePrice_Mem.ToString(str_数字格式);
					txt_价格_订单.Text = gdecSalePrice_Mem == 0 ? "" : gdecSalePrice_Mem.ToString(str_数字格式);
				}
				tabItem_订单.Visible = true;
				txt_数量_订单.Focus();
			}
		}

		/// <summary>
		/// Names of all failing fields are gathered into one message, and focus ends on the last
		/// failing box checked.
		/// </summary>
		private bool checkValue_批量添加商品(en_操作类型 strType)
		{
			if (_oGoods == null)
			{
				MessageBox.Show("商品不能为空！");
				return false;
			}

			string sValue = "";

			if (_strType == en_操作类型.采购入库
				|| _strType == en_操作类型.采购退货
				|| _strType == en_操作类型.报溢
				|| _strType == en_操作类型.报损)
			{
				if (txt_进价_入库.Text.Trim() == "")
				{
					sValue += "进价 ";
					txt_进价_入库.Focus();
				}
				if (txt_数量_入库.Text.Trim() == "")
				{
					sValue += "数量 ";
					txt_数量_入库.Focus();
				}
			}

			if (strType == en_操作类型.销售出库
				|| strType == en_操作类型.销售退货)
			{
				if (txt_单价_出库.Text.Trim() == "" && rb_赠品销售.Checked == false)
				{
					sValue += "单价 ";
					txt_单价_出库.Focus();
				}
				if (txt_数量_出库.Text.Trim() == "")
				{
					sValue += "数量 ";
					txt_数量_出库.Focus();
				}

				// Selling below the batch cost is blocked unless the operator holds that right or
				// the sale is a gift.
				if (_IsHave_低于进价销售权 == false && _oNowLib != null && rb_赠品销售.Checked == false
					&& _oNowLib.进价 > get_数值(txt_单价_出库.Text))
				{
					sValue += "低于进价 ";
					txt_单价_出库.Focus();
				}

				// Example: with negative stock disallowed, stock 0 and batch quantity 3, entering
				// 5 fails.
				if (strType == en_操作类型.销售出库
					&& global_Set.Allow产生负库存 == false
					&& get_库存数量(_oGoods.商品ID) < 1
					&& (_oNowLib == null ? 0 : _oNowLib.数量) < get_数值(txt_数量_出库.Text))
				{
					string[] msg = new string[6];
					msg[0] = sValue;
					msg[1] = "，";
					msg[2] = get_数值(txt_数量_出库.Text).ToString(str_数字格式);
					msg[3] = "在第 ";
					msg[4] = (_oNowLib == null ? 0 : _oNowLib.数量).ToString(str_数字格式);
					msg[5] = "";
					sValue = string.Concat(msg);
					txt_数量_出库.Focus();
				}
			}

			if (strType == en_操作类型.加工模板
				|| strType == en_操作类型.调库)
			{
				if (txt_数量_调库.Text.Trim() == "")
				{
					sValue += "数量 ";
					txt_数量_调库.Focus();
				}
			}

			if (sValue != "")
			{
				MessageBox.Show("请检查：" + sValue);
				return false;
			}

			return true;
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
			if (check_销售_检查价格() == false)
			{
				// Setting DialogResult to None keeps the modal dialog open so the input can be
				// corrected.
				DialogResult = DialogResult.None;
				return;
			}

			if (checkValue_批量添加商品(_strType) == false)
			{
				DialogResult = DialogResult.None;
				return;
			}

			addNewRow_批量添加商品(_strType);
		}

	}
}
