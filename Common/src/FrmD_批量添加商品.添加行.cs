/*
 * Adds one product row to the form's main grid in batch-add mode, with the row's contents
 * depending on the operation type. addNewRow_批量添加商品 reads the price, quantity and batch fields
 * that belong to that operation, calls the matching Add_NewRow_* helper on _dgv_Main with the
 * current _oGoods and _oNowLib, and then runs Clear_空行 on the grid. The two helpers shown copy
 * product attributes into the row and compute its totals.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Wares;

namespace Common
{
	/// <summary>
	/// 批量添加商品界面
	/// </summary>
	public partial class FrmD_批量添加商品 : FrmBaseDialog
	{
		#region 自定义方法

		/// <summary>
		/// 添加新行
		/// </summary>
		/// <param name="_strType"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void addNewRow_批量添加商品(en_操作类型 _strType)
		{
			decimal deci_进价 = 0, deci_数量 = 0;
			string str_批号 = "";
			decimal deci_出库_卖价 = 0, deci_出库_数量 = 0, deci_加工数量 = 0, deci_调库_数量 = 0;
			decimal deci_订单_卖价 = 0, deci_订单_数量 = 0;
			// Each case reads only its own input boxes, so a value typed into another operation's
			// box is ignored; the default case adds nothing.
			en_操作类型 _en_操作类型 = _strType;
			switch (_en_操作类型)
			{
				case en_操作类型.采购订单:
					{
						deci_订单_卖价 = f_取单价字符串_不为空(txt_价格_订单.Txt数量);
						deci_订单_数量 = f_取单价字符串_不为空(txt_数量_订单.Txt数量);
						Add_NewRow_采购订单(ref _dgv_Main, _oGoods, deci_订单_卖价, deci_订单_数量);
					}
					break;

				case en_操作类型.销售订单:
					{
						deci_订单_卖价 = f_取单价字符串_不为空(txt_价格_订单.Txt数量);
						deci_订单_数量 = f_取单价字符串_不为空(txt_数量_订单.Txt数量);
						Add_NewRow_销售订单(ref _dgv_Main, _oGoods, _oNowLib, deci_订单_卖价, deci_订单_数量);
					}
					break;

				// Purchase-in, purchase-return, loss and overflow entries share one row layout
				// built from cost price, quantity and batch number.
				case en_操作类型.采购入库:
				case en_操作类型.采购退货:
				case en_操作类型.报损:
				case en_操作类型.报溢:
					{

						deci_进价 = f_取单价字符串_不为空(txt_进价_入库.Txt数量);
						deci_数量 = f_取单价字符串_不为空(txt_数量_入库.Txt数量);
						str_批号 = txt_批号_入库.Txt数量;
						Add_NewRow_采购_报损报溢(ref _dgv_Main, _oGoods, deci_进价, deci_数量, str_批号, _oNowLib);

					}
					break;

				case en_操作类型.销售出库:
				case en_操作类型.销售退货:
					{

						deci_出库_卖价 = f_取单价字符串_不为空(txt_单价_出库.Txt数量);
						deci_出库_数量 = f_取单价字符串_不为空(txt_数量_出库.Txt数量);
						// The gift radio button decides whether the sale row is zero-priced.
						Add_NewRow_销售(ref _dgv_Main, _oGoods, _oNowLib, deci_出库_卖价, deci_出库_数量, this.rb_赠品销售.Checked);
						// The highlight callback runs after the row exists, and only if one has
						// been assigned.
						if (_对赠品标记为红色字体 != null)
						{
							_对赠品标记为红色字体();
						}

					}
					break;

				// The processing template reads its quantity from the same box as the transfer
				// case.
				case en_操作类型.加工模板:
					{
						deci_加工数量 = f_取单价字符串_不为空(txt_数量_调库.Txt数量);
						Add_NewRow_加工模板(ref _dgv_Main, _oGoods, _oNowLib, deci_加工数量);

					}
					break;

				case en_操作类型.调库:
					{
						deci_调库_数量 = f_取单价字符串_不为空(txt_数量_调库.Txt数量);
						Add_NewRow_调库(ref _dgv_Main, _oGoods, _oNowLib, deci_调库_数量);

					}
					break;

				default:
					break;
			}
			// Clear_空行 runs after every case, including default.
			Clear_空行(ref _dgv_Main);
		}

		/// <summary>
		/// 生成新行_采购和报损报溢
		/// </summary>
		/// <param name="dgv_Main"></param>
		/// <param name="oGoods"></param>
		/// <param name="deci_进价"></param>
		/// <param name="deci_数量"></param>
		/// <param name="deci_批号"></param>
		/// <param name="oNowlib"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Add_NewRow_采购_报损报溢(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价,
												decimal deci_数量, string deci_批号, o_NowLib oNowlib)
		{
			// A null product adds no row.
			if (oGoods == null)
			{
				return;
			}
			dgv_Main.Rows.Add();
			// The code treats the grid's last row as a trailing row, so the row just added is the
			// second-to-last one, at RowCount - 2.
			DataGridViewRow dr = dgv_Main.Rows[dgv_Main.RowCount - 2];

			// The type id is filled only when the grid has that column and a type object is found
			// under "GoodsType" plus the product's type name.
			if (dgv_Main.Columns.Contains(My_Const_DataGridView.col_类型标识))
			{
				//实例化商品类型对象
				o_GoodsType _o_Type = (o_GoodsType)f_取对象("GoodsType" + oGoods.str_类型 + "");
				if (_o_Type != null)
				{
					dr.Cells[My_Const_DataGridView.col_类型标识].Value = _o_Type.id_标识;
				}
			}

			//赋值
			dr.Cells[My_Const_DataGridView.col_序号].Value = oGoods.id_条码;
			// Name and type columns are optional here and are written only when present.
			if (dgv_Main.Columns.Contains(My_Const_DataGridView.col_人工录入条码或者选择商品))
			{
				dr.Cells[My_Const_DataGridView.col_人工录入条码或者选择商品].Value = oGoods.str_名称;
			}
			if (dgv_Main.Columns.Contains(My_Const_DataGridView.col_商品类型))
			{
				dr.Cells[My_Const_DataGridView.col_商品类型].Value = oGoods.str_类型;
			}
			dr.Cells[My_Const_DataGridView.col_单位].Value = oGoods.str_单位;
			dr.Cells[My_Const_DataGridView.col_规格].Value = oGoods.str_规格;
			dr.Cells[My_Const_DataGridView.col_材质].Value = oGoods.str_材质;
			dr.Cells[My_Const_DataGridView.col_产地].Value = oGoods.str_产地;
			dr.Cells[My_Const_DataGridView.col_条码].Value = oGoods.str_编号;
			dr.Cells[My_Const_DataGridView.col_备注].Value = oGoods.str_备注;
			dr.Cells[My_Const_DataGridView.col_品牌].Value = oGoods.str_品牌;

			dr.Cells[My_Const_DataGridView.col_单价].Value = deci_进价;
			dr.Cells[My_Const_DataGridView.col_数量].Value = deci_数量;
			dr.Cells[My_Const_DataGridView.col_批号].Value = deci_批号;
			// The total is cost price times quantity, for example 12.5 × 4 = 50.
			dr.Cells[My_Const_DataGridView.col_总价].Value = deci_进价 * deci_数量;
			// The stock record id is written only when a stock record is given and the column
			// exists.
			if (oNowlib != null && dgv_Main.Columns.Contains(My_Const_DataGridView.col_库存ID))
			{
				dr.Cells[My_Const_DataGridView.col_库存ID].Value = oNowlib.id_库存;
			}
		}


		/// <summary>
		/// 生成新行_销售
		/// </summary>
		/// <param name="dgv_Main"></param>
		/// <param name="oGoods"></param>
		/// <param name="oNowLib"></param>
		/// <param name="deci_卖价"></param>
		/// <param name="deci_数量"></param>
		/// <param name="is_赠品销售"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量,
										bool is_赠品销售)
		{
			if (oGoods == null)
			{
				return;
			}
			dgv_Main.Rows.Add();
			// The same second-to-last row rule as in the purchase helper applies.
			DataGridViewRow dr = dgv_Main.Rows[dgv_Main.RowCount - 2];

			if (dgv_Main.Columns.Contains(My_Const_DataGridView.col_类型标识))
			{
				//实例化商品类型对象
				o_GoodsType _o_Type = (o_GoodsType)f_取对象("GoodsType" + oGoods.str_类型 + "");
				if (_o_Type != null)
				{
					dr.Cells[My_Const_DataGridView.col_类型标识].Value = _o_Type.id_标识;
				}
			}

			//赋值
			dr.Cells[My_Const_DataGridView.col_序号].Value = oGoods.id_条码;
			// Unlike the purchase helper, this writes the name column without checking that it
			// exists.
			dr.Cells[My_Const_DataGridView.col_人工录入条码或者选择商品].Value = oGoods.str_名称;
			dr.Cells[My_Const_DataGridView.col_单位].Value = oGoods.str_单位;
			dr.Cells[My_Const_DataGridView.col_规格].Value = oGoods.str_规格;
			dr.Cells[My_Const_DataGridView.col_材质].Value = oGoods.str_材质;
			dr.Cells[My_Const_DataGridView.col_产地].Value = oGoods.str_产地;
			dr.Cells[My_Const_DataGridView.col_条码].Value = oGoods.str_编号;
			dr.Cells[My_Const_DataGridView.col_备注].Value = oGoods.str_备注;
			dr.Cells[My_Const_DataGridView.col_品牌].Value = oGoods.str_品牌;
			dr.Cells[My_Const_DataGridView.col_换算率].Value = oGoods.deci_换算率;
			dr.Cells[My_Const_DataGridView.col_批标].Value = oGoods.int_批标;
			dr.Cells[My_Const_DataGridView.col_方数].Value = oGoods.deci_方数;
			// The piece count is the quantity divided by the conversion rate, for example 24 / 12
			// = 2; a zero rate gives 1 instead of dividing by zero.
			dr.Cells[My_Const_DataGridView.col_件数].Value = oGoods.deci_换算率 == 0 ? 1m : deci_数量 / oGoods.deci_换算率;
			dr.Cells[My_Const_DataGridView.col_卖价].Value = deci_卖价;
			dr.Cells[My_Const_DataGridView.col_数量].Value = deci_数量;
			dr.Cells[My_Const_DataGridView.col_金额].Value = deci_卖价 * deci_数量;
			// Non-stock products (flag 1) get no batch, zero cost, zero warehouse id and zero cost
			// amount.
			if (oGoods.int_是否非库存商品 == 1)
			{
				dr.Cells[My_Const_DataGridView.col_批号].Value = "";
				dr.Cells[My_Const_DataGridView.col_单价].Value = 0;
				dr.Cells[My_Const_DataGridView.col_库id].Value = 0;
				dr.Cells[My_Const_DataGridView.col_成本金额].Value = 0;
			}
			else
			{
				// This branch reads oNowLib directly, so a stock product needs a stock record
				// here; the cost amount is stock cost price times quantity, for example 3 × 10 =
				// 30.
				dr.Cells[My_Const_DataGridView.col_成本金额].Value = oNowLib.deci_进价 * deci_数量;
				dr.Cells[My_Const_DataGridView.col_批号].Value = oNowLib.str_批号;
				dr.Cells[My_Const_DataGridView.col_单价].Value = oNowLib.deci_进价;
				dr.Cells[My_Const_DataGridView.col_库id].Value = oNowLib.int_库id;
				dr.Cells[My_Const_DataGridView.col_库存ID].Value = oNowLib.id_库存;
				// DateTime.MinValue is taken as "no production date", and the cell is left empty.
				if (dgv_Main.Columns.Contains(My_Const_DataGridView.col_生产日期) && oNowLib.dt_生产日期 != DateTime.MinValue)
				{
					dr.Cells[My_Const_DataGridView.col_生产日期].Value = oNowLib.dt_生产日期;
				}
				int int_库id = oNowLib.int_库id;
				// The warehouse name is looked up by the warehouse id as a string, and is filled
				// only if a warehouse is found.
				o_Lib _oLib = f_取库(int_库id.ToString());
				if (_oLib != null)
				{
					dr.Cells[My_Const_DataGridView.col_库名].Value = _oLib.str_库名;
				}
			}
			// A gift row keeps its quantity and cost fields but zeroes the selling price, amount
			// and piece count, and is flagged with 1.
			if (is_赠品销售)
			{
				dr.Cells[My_Const_DataGridView.col_是否赠品].Value = 1;
				dr.Cells[My_Const_DataGridView.col_卖价].Value = 0;
				dr.Cells[My_Const_DataGridView.col_金额].Value = 0;
				dr.Cells[My_Const_DataGridView.col_件数].Value = 0;
			}
		}
		#endregion
	}
}
