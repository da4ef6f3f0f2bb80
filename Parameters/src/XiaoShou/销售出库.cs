/*
 * Carries a sales ticket (销售票) and its lines (销售帐) through their life: creating a ticket from
 * another ticket's lines, deleting an unapproved ticket, approving it and reversing the approval.
 * Each public entry point that writes data opens a database transaction. It returns an empty
 * string on success, or rolls back and returns the exception message on failure. Approval runs
 * auditing_销售审核_直接抛出异常 to post stock, cost, serial numbers, history prices, points and payment
 * records, then charges WeChat or Alipay, and stores the returned trade numbers once the
 * transaction has ended. Reversal undoes stock, serial numbers, points and payment records with
 * the opposite signs.
 */
using System;
using System.Data;

namespace Parameters.XiaoShou
{
	public static class 销售出库
	{
		/// <summary>
		/// Deletes an unapproved ticket and all its lines in one transaction. Each error message
		/// starts with a numeric code followed by the ticket ID or 票号.
		/// </summary>
		public static string Delete_PiaoSoldalix_销售出库(string oPiaoOutID)
		{
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				o_Piao_Out o_Piao_Out = biz_Piao_Out.Query_oByID(oPiaoOutID);
				if (o_Piao_Out == null)
				{
					throw new Frame.NoSendMessageException("0902041904" + oPiaoOutID + "销售出库删除失败！");
				}
				// Only an approved ticket is refused; any other state may be deleted.
				if (o_Piao_Out.票状态 == "票状态已审核")
				{
					throw new Frame.NoSendMessageException("0902041905" + o_Piao_Out.票号 + "销售出库票已经审核，不能删除！");
				}
				// The lines are removed before the ticket row, and a failure in either step
				// throws, so the rollback keeps the ticket and its lines together.
				if (!biz_Soldalix_Out.DeleteByPiao(oPiaoOutID))
				{
					throw new Frame.NoSendMessageException("1A04111409" + o_Piao_Out.票号 + "删除销售出库相关帐信息错误！");
				}
				if (!biz_Piao_Out.Delete(oPiaoOutID))
				{
					throw new Frame.NoSendMessageException("0902042157" + o_Piao_Out.票号 + "销售出库相关票信息错误！");
				}
				Frame.Database.base_db.dbFunction.Commit();
				return "";
			}
			catch (Exception ex)
			{
				Frame.Database.base_db.dbFunction.RollBack(ex);
				return ex.Message;
			}
		}

		/// <summary>
		/// Approves a sale in one transaction: the local postings run first, then the mobile
		/// charge. If the charge fails, the exception rolls back every posting made by
		/// auditing_销售审核_直接抛出异常.
		/// </summary>
		public static string Auditing_Trans_销售审核(stru_销售收款参数集 stru_销售收款)
		{
			// Saved so that the catch block can put the ticket ID back into the parameter set.
			int int_销售票ID_供撤销用 = stru_销售收款.Int_票ID;
			DateTime now = DateTime.Now;
			// The merchant order number is a 17-digit timestamp, then "WA", then a random number
			// from 1 to 9999, since Next's upper bound is exclusive. The same number is used for
			// the WeChat and the Alipay charge.
			string str_移动支付商户订单号 = now.ToString("yyyyMMddHHmmssfff") + "WA" + new Random().Next(1, 10000).ToString();
			string str_微信返回交易号 = "";
			string str_支付宝返回交易号 = "";
			int int_付款记录ID_支付宝支付交易号 = 0;
			int int_付款记录ID_微信支付交易号 = 0;
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				// Fills the two payment record IDs by ref. The finally block needs them to attach
				// the trade numbers to the right finance records.
				auditing_销售审核_直接抛出异常(stru_销售收款, ref int_付款记录ID_微信支付交易号, ref int_付款记录ID_支付宝支付交易号);
				o_Piao_Out o_Piao_Out = biz_Piao_Out.Query_oByID(stru_销售收款.Int_票ID.ToString());
				if (o_Piao_Out == null)
				{
					throw new Frame.NoSendMessageException("0909042034系统错误,XiaoShou-销售出库-auditing_销售审核 错误！");
				}
				// Only 销售出库 and 销售零售 tickets are charged through WeChat or Alipay; returns and
				// exchanges skip the gateway call.
				if (o_Piao_Out.销售方式 == "销售出库" || o_Piao_Out.销售方式 == "销售零售")
				{
					string str_错误 = do_微信支付_支付宝支付(str_移动支付商户订单号, stru_销售收款, ref str_微信返回交易号, ref str_支付宝返回交易号);
					if (str_错误 != "")
					{
						throw new Frame.NoSendMessageException("2010280936 客户的微信支付或支付宝支付失败了，这次交易不能完成！以下是失败原因：" + str_错误);
					}
				}
				Frame.Database.base_db.dbFunction.Commit();
				return "";
			}
			catch (Exception ex)
			{
				// Puts the ticket ID back to its value on entry before rolling back.
				stru_销售收款.Int_票ID = int_销售票ID_供撤销用;
				Frame.Database.base_db.dbFunction.RollBack(ex);
				return ex.Message;
			}
			finally
			{
				// Runs after both commit and rollback. On rollback the payment records it looks up
				// may not exist; its lookups then find nothing and it writes nothing.
				do_保存销售票_微信返回交易号_支付宝返回交易号(int_付款记录ID_微信支付交易号, int_付款记录ID_支付宝支付交易号, str_微信返回交易号, str_支付宝返回交易号, str_移动支付商户订单号);
			}
		}

		/// <summary>
		/// Performs every approval posting and signals failure only by throwing, so it must run
		/// inside the caller's transaction. It checks the ticket is editable, then handles each
		/// line: cost repricing, stock, history price and serial numbers. After that it updates the
		/// ticket header, points, payment records and prepayment overflow, and ends with a
		/// ticket/line consistency check.
		/// </summary>
		public static void auditing_销售审核_直接抛出异常(stru_销售收款参数集 stru_销售收款, ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
		{
			o_Piao_Out o_Piao_Out = biz_Piao_Out.Query_oByID(stru_销售收款.Int_票ID.ToString());
			if (o_Piao_Out == null)
			{
				throw new Exception("1005311026 系统错误");
			}
			// Approval needs the 票状态可编辑 state. An approved ticket, or one in any other state, is
			// rejected before anything is written.
			if (o_Piao_Out.票状态 != "票状态可编辑")
			{
				throw new Exception("0908282105票不是可编辑状态，不能审核。");
			}
			o_Customer oCustomer = biz_Customer.Query_oByID(o_Piao_Out.顾客ID.ToString());
			if (oCustomer == null)
			{
				throw new Exception("0909291932 系统错误,没有找到顾客，顾客ID：" + o_Piao_Out.顾客ID.ToString());
			}
			os_Soldalix_Out os_Soldalix_Out = biz_Soldalix_Out.Query_osByCond("销售票ID=" + o_Piao_Out.销售票ID.ToString());
			if (os_Soldalix_Out == null || os_Soldalix_Out.objs == null || os_Soldalix_Out.objs.Length < 1)
			{
				throw new Exception("0902031653系统错误,XiaoShou-销售出库 没有找到销售帐信息。");
			}
			string str_错误 = "";
			decimal deci_成本金额 = 0m;
			decimal deci_利润 = 0m;
			o_Soldalix_Out[] objs = os_Soldalix_Out.objs;
			for (int i = 0; i < objs.Length; i++)
			{
				o_Soldalix_Out o_Soldalix_Out = objs[i];
				// The ticket's return warehouse is copied onto each line before the stock change.
				// SoldalixOut_增减库存 then posts to that warehouse and allows a new stock row to be
				// created there.
				if (o_Piao_Out.退入仓库ID > 0)
				{
					o_Soldalix_Out.退入仓库ID = o_Piao_Out.退入仓库ID;
				}
				if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
				{
					// In 移动加权平均法 mode, cost is repriced at approval time. Example: average price
					// 12.34567 rounds to 12.3457; times quantity 3 gives 37.0371, which rounds to
					// 37.04. Profit is the sale amount minus 37.04.
					o_Soldalix_Out.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(o_Soldalix_Out.商品ID.ToString()), 4);
					o_Soldalix_Out.成本金额 = Frame.CommFun.To_四舍五入(o_Soldalix_Out.进价 * o_Soldalix_Out.数量, 2);
					o_Soldalix_Out.利润 = o_Soldalix_Out.销售金额 - o_Soldalix_Out.成本金额;
					if (!biz_Soldalix_Out.Update(o_Soldalix_Out))
					{
						throw new Exception("0909291933 修改销售帐的成本信息错误。");
					}
					deci_成本金额 += o_Soldalix_Out.成本金额;
					deci_利润 += o_Soldalix_Out.利润;
				}
				// Passes true, so the stock quantity and cost are applied negated. For example, a
				// line quantity of 5 is posted as -5.
				str_错误 = SoldalixOut_增减库存(o_Soldalix_Out, true);
				if (str_错误 != "")
				{
					throw new Frame.throw_Exception(str_错误, Frame.enum_业务.销售审核);
				}
				// History prices are kept only for real sales to a customer that is not the
				// default customer; returns and exchanges leave them unchanged.
				if (o_Piao_Out.销售方式 != "销售退货" && o_Piao_Out.销售方式 != "销售换货" && oCustomer.是否默认顾客 != 1)
				{
					DateTime dateTime;
					try
					{
						// Joins the ticket's date with the line's time of day. If parsing fails,
						// the line's full timestamp is used instead.
						dateTime = DateTime.Parse(o_Piao_Out.日期.Date.ToString("yyyy-MM-dd") + o_Soldalix_Out.时间.ToString(" HH:mm:ss"));
					}
					catch
					{
						dateTime = o_Soldalix_Out.时间;
					}
					Update_商品历史价(o_Soldalix_Out.商品ID, o_Piao_Out.顾客ID, dateTime, o_Soldalix_Out.卖价);
				}
				// Serial numbers are saved for every method except 销售零售 and 销售换货. The line's
				// warehouse is swapped to the return warehouse only for this call and restored
				// afterwards.
				if (o_Piao_Out.销售方式 != "销售零售" && o_Piao_Out.销售方式 != "销售换货")
				{
					int int_仓库ID = o_Soldalix_Out.仓库ID;
					if (o_Soldalix_Out.退入仓库ID > 0)
					{
						o_Soldalix_Out.仓库ID = o_Soldalix_Out.退入仓库ID;
					}
					// The direction is "退入" for a 销售退货 ticket and "销售" for all others.
					str_错误 = Parameters.ShangPin.序列号.Save_SoldalixOut_序列号(o_Soldalix_Out, o_Piao_Out.销售方式 == "销售退货" ? "退入" : "销售");
					if (str_错误.Trim() != "")
					{
						throw new Exception(str_错误);
					}
					o_Soldalix_Out.仓库ID = int_仓库ID;
				}
			}
			o_Piao_Out.票状态 = "票状态已审核";
			o_Piao_Out.收款员 = stru_销售收款.S收款人;
			o_Piao_Out.付款说明 = stru_销售收款.str_付款说明;
			o_Piao_Out.付款方式 = "";
			o_Piao_Out.优惠额 = stru_销售收款.deci_优惠额;
			// Payment method summary: with no entries it is 未付款, with one entry it is that method,
			// and with several it is the first entry that is not 利润欠款冲销. If every entry is 利润欠款冲销,
			// the field stays empty.
			if (stru_销售收款.stru_收款方式.Length == 0)
			{
				o_Piao_Out.付款方式 = "未付款";
			}
			else if (stru_销售收款.stru_收款方式.Length == 1)
			{
				o_Piao_Out.付款方式 = stru_销售收款.stru_收款方式[0].付款方式;
			}
			else
			{
				stru_销售一种收款信息[] stru_收款方式 = stru_销售收款.stru_收款方式;
				foreach (stru_销售一种收款信息 stru_销售一种收款信息 in stru_收款方式)
				{
					if (stru_销售一种收款信息.付款方式 != "利润欠款冲销")
					{
						o_Piao_Out.付款方式 = stru_销售一种收款信息.付款方式;
						break;
					}
				}
			}
			// The header cost and profit are overwritten only in moving-average mode, with the
			// sums of the repriced lines.
			if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
			{
				o_Piao_Out.成本金额 = deci_成本金额;
				o_Piao_Out.利润 = deci_利润;
			}
			if (!biz_Piao_Out.Update(o_Piao_Out))
			{
				throw new Exception("0902042156票审核时发生错误。");
			}
			// The default customer collects no points and no spending totals.
			if (oCustomer.是否默认顾客 != 1)
			{
				decimal deci_积分折现金额 = 0m;
				// Each 积分折现 entry is saved as a points redemption against this ticket. The sum is
				// then taken off the spend used for points.
				for (int j = 0; j < stru_销售收款.stru_收款方式.Length; j++)
				{
					if (stru_销售收款.stru_收款方式[j].付款方式 == "积分折现")
					{
						str_错误 = 积分.SaveJiFenZheXian(o_Piao_Out.顾客ID, stru_销售收款.stru_收款方式[j].金额, o_Piao_Out.销售票ID);
						if (str_错误 != "")
						{
							throw new Exception(str_错误);
						}
						deci_积分折现金额 += stru_销售收款.stru_收款方式[j].金额;
					}
				}
				str_错误 = Update_顾客积分_累计消费金额_累计积分(o_Piao_Out, oCustomer, false, deci_积分折现金额);
				if (str_错误 != "")
				{
					throw new Exception(str_错误);
				}
			}
			// Writes the receivable and finance records for each payment entry. It reports the
			// WeChat and Alipay record IDs back through the ref parameters.
			str_错误 = Save_顾客_销售付款(stru_销售收款, ref int_付款记录ID_微信支付, ref int_付款记录ID_支付宝支付);
			if (str_错误 != "")
			{
				throw new Exception(str_错误);
			}
			// Moves overpayment into the customer's prepayment as a cash 顾客_预收 record. This
			// happens only when the global setting is on and the overflow is positive.
			if (Frame.global_Set.is_找零自动变成预收款 && stru_销售收款.deci_进预收款 > 0m)
			{
				stru_付款参数集 stru_付款参数集 = new stru_付款参数集();
				stru_付款参数集.付款方式 = "现金";
				stru_付款参数集.备注 = "收账时出现大于欠款额部分，变为预收款。原始销售票ID:" + o_Piao_Out.票号 + "";
				stru_付款参数集.顾客或供应商ID = stru_销售收款.顾客ID;
				stru_付款参数集.金额 = stru_销售收款.deci_进预收款;
				stru_付款参数集.财务记录类型 = enumFinanceRec.顾客_预收;
				stru_付款参数集.日期 = o_Piao_Out.日期;
				stru_付款参数集.优惠额 = 0m;
				// The asset category is looked up by the name 预收款.
				o_Finance_ZiChan o_Finance_ZiChan = biz_Finance_ZiChan.Query_oByCond("资产分类='预收款'");
				stru_付款参数集.资产分类ID = o_Finance_ZiChan.资产分类ID;
				int int_付款记录ID = 0;
				str_错误 = Parameters.CaiWu.预收预付.save_顾客_预收款(stru_付款参数集, ref int_付款记录ID);
				if (str_错误 != "")
				{
					throw new Exception(str_错误);
				}
			}
			// Runs last, so any mismatch between ticket and lines found after all postings throws
			// and undoes the whole approval.
			string str_票帐一致性错误 = new db_Piao_Out().Check_票帐数据一致性(o_Piao_Out.销售票ID);
			if (str_票帐一致性错误 != "")
			{
				throw new Exception(str_票帐一致性错误);
			}
		}

		/// <summary>
		/// For each payment entry: adds a receivable record, a detail row linking it to the ticket
		/// and a finance record, and deducts any prepayment used. Then it raises the customer's 应收额
		/// by the outstanding debt and writes the totals onto the ticket. It returns an error
		/// string rather than throwing.
		/// </summary>
		private static string Save_顾客_销售付款(stru_销售收款参数集 stru_销售收款, ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
		{
			for (int i = 0; i < stru_销售收款.stru_收款方式.Length; i++)
			{
				stru_付款参数集 stru_付款参数集 = new stru_付款参数集();
				stru_付款参数集.金额 = stru_销售收款.stru_收款方式[i].金额;
				stru_付款参数集.优惠额 = stru_销售收款.stru_收款方式[i].优惠额;
				stru_付款参数集.顾客或供应商ID = stru_销售收款.顾客ID;
				stru_付款参数集.顾客或供应商 = stru_销售收款.S顾客;
				stru_付款参数集.付款人 = stru_销售收款.S付款人;
				stru_付款参数集.收款人 = stru_销售收款.S收款人;
				stru_付款参数集.付款方式 = stru_销售收款.stru_收款方式[i].付款方式;
				stru_付款参数集.使用预付款 = stru_销售收款.stru_收款方式[i].使用预付款;
				stru_付款参数集.资产分类ID = stru_销售收款.stru_收款方式[i].资产分类ID;
				stru_付款参数集.日期 = stru_销售收款.日期;
				stru_付款参数集.备注 = stru_销售收款.str_备注;
				stru_付款参数集.财务记录类型 = stru_销售收款.财务记录类型;
				o_YingSF_rec o_YingSF_rec = Parameters.KuCun.库存管理.get_YingSF_rec(stru_付款参数集);
				int int_付款记录ID = 0;
				if (!biz_YingSF_rec.Add(o_YingSF_rec, ref int_付款记录ID))
				{
					return "0807161215 用于表示顾客欠款冲销情况的数据保存错误";
				}
				// If several entries are WeChat or Alipay, the last matching record ID is the one
				// reported.
				if (PayMentString.Is_微信支付(stru_付款参数集.付款方式))
				{
					int_付款记录ID_微信支付 = int_付款记录ID;
				}
				if (PayMentString.Is_支付宝支付(stru_付款参数集.付款方式))
				{
					int_付款记录ID_支付宝支付 = int_付款记录ID;
				}
				o_YingSF_rec_detail o_YingSF_rec_detail = new o_YingSF_rec_detail();
				o_YingSF_rec_detail.付款记录ID = int_付款记录ID;
				o_YingSF_rec_detail.关联票ID = stru_销售收款.Int_票ID;
				o_YingSF_rec_detail.修改金额 = stru_付款参数集.金额;
				o_YingSF_rec_detail.修改优惠额 = stru_付款参数集.优惠额;
				if (!biz_YingSF_rec_detail.Add(o_YingSF_rec_detail))
				{
					return "0902041829在库存管理的Save_顾客_销售付款处，保存应收付的明细记录错误。";
				}
				// The prepayment balance is checked before it is reduced, so a payment larger than
				// the balance returns an error and nothing is deducted for that entry.
				if (stru_付款参数集.使用预付款)
				{
					string str_错误 = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_销售收款.顾客ID.ToString(), stru_付款参数集.金额);
					if (str_错误 != "")
					{
						return str_错误;
					}
					if (!biz_Customer.Update_顾客("预收款=预收款-(" + stru_付款参数集.金额.ToString() + ")", stru_销售收款.顾客ID.ToString()))
					{
						return "0902041830修改顾客预收款额错误。";
					}
				}
				Biz_Finance.Save_FinanceRecord(stru_付款参数集, int_付款记录ID);
			}
			// A zero debt leaves 应收额 untouched; a negative one lowers it.
			if (stru_销售收款.deci_欠款额 != 0m)
			{
				if (!biz_Customer.Update_顾客("应收额=应收额+" + stru_销售收款.deci_欠款额.ToString(), stru_销售收款.顾客ID.ToString()))
				{
					return "0902041831修改顾客欠款额错误。";
				}
			}
			if (!new db_Piao_Out().Update_票的付款(stru_销售收款.Int_票ID.ToString(), stru_销售收款.deci_收款额.ToString(), stru_销售收款.deci_优惠额.ToString(), stru_销售收款.deci_欠款额.ToString(), stru_销售收款.deci_收银.ToString(), stru_销售收款.str_付款说明))
			{
				return "0902041832修改票的付款信息错误。";
			}
			return "";
		}

		/// <summary>
		/// Charges each WeChat or Alipay entry through the mobile payment gateway, in order. It
		/// stops at the first failure, clears that gateway's trade number and returns the error.
		/// Other payment methods are skipped.
		/// </summary>
		private static string do_微信支付_支付宝支付(string str_移动支付商户订单号, stru_销售收款参数集 stru_销售收款, ref string str_微信返回交易号, ref string str_支付宝返回交易号)
		{
			for (int i = 0; i < stru_销售收款.stru_收款方式.Length; i++)
			{
				stru_销售一种收款信息 stru_销售一种收款信息 = stru_销售收款.stru_收款方式[i];
				decimal 应收款 = stru_销售一种收款信息.金额;
				string str_手机支付码 = stru_销售一种收款信息.str_手机支付码;
				if (PayMentString.Is_微信支付(stru_销售一种收款信息.付款方式))
				{
					// The amount must be positive and a pay code present before the gateway is
					// called.
					if (应收款 <= 0m)
					{
						return "0809152304 微信支付时金额应大于0，而金额为" + 应收款 + "元";
					}
					if (str_手机支付码.Length < 1)
					{
						return "0809152305 微信支付码为空，不能完成微信支付。";
					}
					string str_微信错误 = Frame.biz_移动支付.do_微信支付(str_移动支付商户订单号, 应收款, str_手机支付码, ref str_微信返回交易号);
					if (str_微信错误 != "")
					{
						str_微信返回交易号 = "";
						return str_微信错误;
					}
				}
				else if (PayMentString.Is_支付宝支付(stru_销售一种收款信息.付款方式))
				{
					if (应收款 <= 0m)
					{
						return "2010042009 支付宝支付时金额应大于0，而金额为" + 应收款 + "元";
					}
					if (str_手机支付码.Length < 1)
					{
						return "2010042010 支付宝支付码为空，不能完成支付宝支付。";
					}
					string str_支付宝错误 = Frame.biz_移动支付.do_支付宝支付(str_移动支付商户订单号, 应收款, str_手机支付码, ref str_支付宝返回交易号);
					if (str_支付宝错误 != "")
					{
						str_支付宝返回交易号 = "";
						return str_支付宝错误;
					}
				}
			}
			return "";
		}

		/// <summary>
		/// Copies the gateway trade number and the merchant order number onto the finance record of
		/// each successful mobile payment. It does nothing when no trade number came back or no
		/// payment record ID was captured.
		/// </summary>
		private static void do_保存销售票_微信返回交易号_支付宝返回交易号(int int_付款记录ID_微信支付交易号, int int_付款记录ID_支付宝支付交易号, string str_微信返回交易号, string str_支付宝返回交易号, string str_移动支付商户订单号)
		{
			if (str_微信返回交易号 == "" && str_支付宝返回交易号 == "")
			{
				return;
			}
			if (int_付款记录ID_微信支付交易号 < 1 && int_付款记录ID_支付宝支付交易号 < 1)
			{
				return;
			}
			if (str_微信返回交易号 != "" && int_付款记录ID_微信支付交易号 > 0)
			{
				// Makes up to three attempts. A missing record or a failed Modify moves to the
				// next attempt, and a successful Modify ends the loop.
				for (int i = 3; i > 0; i--)
				{
					o_FinanceRecord o_FinanceRecord = biz_FinanceRecord.Query_oByCond("付款记录ID=" + int_付款记录ID_微信支付交易号);
					if (o_FinanceRecord == null)
					{
						continue;
					}
					o_FinanceRecord.移动支付交易号 = str_微信返回交易号;
					o_FinanceRecord.移动支付商户订单号 = str_移动支付商户订单号;
					if (biz_FinanceRecord.Modify(o_FinanceRecord, "移动支付交易号,移动支付商户订单号"))
					{
						break;
					}
				}
			}
			if (str_支付宝返回交易号 != "" && int_付款记录ID_支付宝支付交易号 > 0)
			{
				for (int j = 3; j > 0; j--)
				{
					o_FinanceRecord o_FinanceRecord = biz_FinanceRecord.Query_oByCond("付款记录ID=" + int_付款记录ID_支付宝支付交易号);
					if (o_FinanceRecord == null)
					{
						continue;
					}
					o_FinanceRecord.移动支付交易号 = str_支付宝返回交易号;
					o_FinanceRecord.移动支付商户订单号 = str_移动支付商户订单号;
					if (biz_FinanceRecord.Modify(o_FinanceRecord, "移动支付交易号,移动支付商户订单号"))
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Reverses an approval in one transaction. The ticket must be approved and not yet settled
		/// at shift close (班组ID 0). These checks return before any transaction is opened.
		/// </summary>
		public static string Auditing_Trans_销售反审核(string str_票ID)
		{
			o_Piao_Out o_Piao_Out = biz_Piao_Out.Query_oByID(str_票ID);
			if (o_Piao_Out == null)
			{
				return "1005311026 系统错误";
			}
			if (o_Piao_Out.票状态 != "票状态已审核")
			{
				return "1003211727 该票不是已审核状态，不能反审核。";
			}
			if (o_Piao_Out.班组ID != 0)
			{
				return "1003211728 该票已经交班结算，不能反审核。";
			}
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				o_Piao_Out.票状态 = "票状态可编辑";
				if (!biz_Piao_Out.Update(o_Piao_Out))
				{
					throw new Frame.NoSendMessageException("1003211729 反审核时修改票状态错误。");
				}
				os_Soldalix_Out os_Soldalix_Out = biz_Soldalix_Out.Query_osByCond("销售票ID=" + o_Piao_Out.销售票ID.ToString());
				if (os_Soldalix_Out == null || os_Soldalix_Out.objs == null || os_Soldalix_Out.objs.Length < 1)
				{
					throw new Frame.NoSendMessageException("0902031653系统错误,XiaoShou-销售出库 没有找到销售帐信息。");
				}
				string str_错误 = "";
				o_Soldalix_Out[] objs = os_Soldalix_Out.objs;
				for (int i = 0; i < objs.Length; i++)
				{
					o_Soldalix_Out o_Soldalix_Out = objs[i];
					if (o_Piao_Out.退入仓库ID > 0)
					{
						o_Soldalix_Out.退入仓库ID = o_Piao_Out.退入仓库ID;
					}
					// Passes false, so the quantity and cost are applied with their stored sign,
					// which cancels what approval posted.
					str_错误 = SoldalixOut_增减库存(o_Soldalix_Out, false);
					if (str_错误 != "")
					{
						throw new Frame.throw_Exception(str_错误, default(Frame.enum_业务));
					}
					if (o_Piao_Out.销售方式 != "销售零售" && o_Piao_Out.销售方式 != "销售换货")
					{
						int int_仓库ID = o_Soldalix_Out.仓库ID;
						if (o_Soldalix_Out.退入仓库ID > 0)
						{
							o_Soldalix_Out.仓库ID = o_Soldalix_Out.退入仓库ID;
						}
						// The direction is the opposite of approval: "退入" when the ticket is 销售出库,
						// otherwise "销售".
						str_错误 = Parameters.ShangPin.序列号.Save_SoldalixOut_序列号(o_Soldalix_Out, o_Piao_Out.销售方式 == "销售出库" ? "退入" : "销售");
						if (str_错误.Trim() != "")
						{
							throw new Exception(str_错误);
						}
						o_Soldalix_Out.仓库ID = int_仓库ID;
					}
					// Each reversed line is logged with the ticket number and date.
					SaveLog_SoldalixOut(o_Soldalix_Out, "反审核 票号：" + o_Piao_Out.票号 + " 日期：" + o_Piao_Out.日期.ToString("yyyy-MM-dd"));
				}
				o_Customer oCustomer = biz_Customer.Query_oByID(o_Piao_Out.顾客ID.ToString());
				if (oCustomer == null)
				{
					throw new Exception("0909291932 系统错误,没有找到顾客，顾客ID：" + o_Piao_Out.顾客ID.ToString());
				}
				if (oCustomer.是否默认顾客 != 1)
				{
					decimal deci_积分折现金额 = 0m;
					// A payment note that contains 积分 means points were redeemed: the redemption
					// row is deleted and the points are returned to the customer.
					if (o_Piao_Out.付款说明.Contains("积分"))
					{
						o_JiFen_DuiXian o_JiFen_DuiXian = biz_JiFen_DuiXian.Query_oByCond("销售票ID=" + o_Piao_Out.销售票ID);
						if (o_JiFen_DuiXian == null)
						{
							throw new Exception("1003211730 没有找到该票的积分兑现记录。");
						}
						if (Frame.global_Set.JiFen_ZheXian != 0)
						{
							// The consumed points are stored negative. For example, 消耗积分 -200 with
							// JiFen_ZheXian 100 gives 2.00 of redeemed value. A zero rate leaves
							// it at 0, which avoids dividing by zero.
							deci_积分折现金额 = o_JiFen_DuiXian.消耗积分 * -1m / Frame.global_Set.JiFen_ZheXian;
						}
						if (!biz_JiFen_DuiXian.Delete(o_JiFen_DuiXian.兑现记录ID.ToString()))
						{
							throw new Exception("1003211731 删除积分兑现记录错误。");
						}
						if (!new db_Customer().Update_顾客("积分=积分+" + (o_JiFen_DuiXian.消耗积分 * -1m).ToString(), o_Piao_Out.顾客ID.ToString()))
						{
							throw new Exception("1003211732 恢复顾客积分错误。");
						}
					}
					str_错误 = Update_顾客积分_累计消费金额_累计积分(o_Piao_Out, oCustomer, true, deci_积分折现金额);
					if (str_错误 != "")
					{
						throw new Exception(str_错误);
					}
				}
				// Voids this ticket's payment records and takes the ticket's debt back off the
				// customer's 应收额.
				str_错误 = Kill_顾客_销售付款(o_Piao_Out.销售票ID.ToString(), o_Piao_Out.顾客ID.ToString(), o_Piao_Out.欠款额);
				if (str_错误 != "")
				{
					throw new Exception(str_错误);
				}
				Frame.Database.base_db.dbFunction.Commit();
				return "";
			}
			catch (Exception ex)
			{
				Frame.Database.base_db.dbFunction.RollBack(ex);
				return ex.Message;
			}
		}

		/// <summary>
		/// Finds every receivable record linked to the ticket through its detail rows and voids the
		/// eligible ones. It then lowers 应收额 by the given debt. A debt of zero skips that update.
		/// </summary>
		private static string Kill_顾客_销售付款(string str_票ID, string str_顾客ID, decimal deci_欠款额)
		{
			os_YingSF_rec os_YingSF_rec = biz_YingSF_rec.Query_应收付记录("select 付款记录.* from 付款记录 inner join YingSF_rec_detail on YingSF_rec_detail.付款记录ID=付款记录.付款记录ID where YingSF_rec_detail.关联票ID=" + str_票ID);
			if (os_YingSF_rec != null)
			{
				o_YingSF_rec[] objs = os_YingSF_rec.objs;
				for (int i = 0; i < objs.Length; i++)
				{
					o_YingSF_rec o_YingSF_rec = objs[i];
					// The slip's own receipts (来源 销售单, a return's 销售退货单, as FinanceRecordRule writes
					// them) not yet voided are marked as red-reversed, and any 预收款 part goes back to the
					// customer's prepayment. A 欠款冲销 record blocks the whole reversal.
					if ((o_YingSF_rec.来源 == "销售单" || o_YingSF_rec.来源 == "销售退货单") && o_YingSF_rec.已红冲 == 0)
					{
						// The checkout pays from the prepayment by the method 使用预付款 (FrmD_销售_Pay).
						if ((o_YingSF_rec.付款方式 == "预收款" || o_YingSF_rec.付款方式.Contains("预付款")) && !biz_Customer.Update_顾客("预收款=预收款+" + o_YingSF_rec.金额.ToString(), o_YingSF_rec.单位ID.ToString()))
						{
							return "0902041831修改顾客欠款额错误。";
						}
						o_YingSF_rec.已红冲 = 1;
						o_YingSF_rec.作废时间 = DateTime.Now;
						o_YingSF_rec.作废人员 = Frame.global_Set.sNowOperatorName;
						if (!biz_YingSF_rec.Modify(o_YingSF_rec, "已红冲,作废时间,作废人员"))
						{
							return "0902041920修改应收付记录错误。";
						}
						string str_错误 = Biz_Finance.Kill_FinanceRecord(o_YingSF_rec.付款记录ID, o_YingSF_rec.金额);
						if (str_错误.Trim() != "")
						{
							throw new Exception(str_错误);
						}
					}
					else if (o_YingSF_rec.来源 == "欠款冲销")
					{
						return "0810191431 这种状态的欠款不能通过删除还款记录的方式冲销.还欠款单位欠款转存为预收款.";
					}
				}
			}
			if (deci_欠款额 != 0m && !biz_Customer.Update_顾客("应收额=应收额-(" + deci_欠款额.ToString() + ")", str_顾客ID))
			{
				return "0902041831修改顾客欠款额错误。";
			}
			return "";
		}

		/// <summary>
		/// Posts one line's quantity, secondary quantity and, in moving-average mode, its cost to
		/// stock. With a return warehouse set it posts there and allows a new stock row; otherwise
		/// it posts to the line's warehouse with new rows forbidden. Negative stock follows the
		/// global Allow产生负库存 setting.
		/// </summary>
		private static string SoldalixOut_增减库存(o_Soldalix_Out oSoldalixOut, bool bl_数量成本取反)
		{
			bool isAddNew = oSoldalixOut.退入仓库ID > 0;
			o_NowLib o_NowLib = new o_NowLib();
			o_NowLib.仓库ID = isAddNew ? oSoldalixOut.退入仓库ID : oSoldalixOut.仓库ID;
			o_NowLib.商品ID = oSoldalixOut.商品ID;
			o_NowLib.进价 = oSoldalixOut.进价;
			o_NowLib.批号 = oSoldalixOut.批号;
			o_NowLib.供应商ID = oSoldalixOut.帐供应商ID;
			// Negating both quantity and cost lets approval and reversal share this method with
			// opposite effects.
			o_NowLib.数量 = oSoldalixOut.数量 * (bl_数量成本取反 ? (-1) : 1);
			o_NowLib.副数量 = oSoldalixOut.副数量 * (bl_数量成本取反 ? (-1) : 1);
			Parameters.KuCun.库存管理.Enum是否允许新增库存 enum_是否允许新增库存 = isAddNew ? Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存;
			string str_错误 = Parameters.KuCun.库存管理.SaveNowLib(o_NowLib, enum_是否允许新增库存, Frame.global_Set.Allow产生负库存);
			if (str_错误.Trim() != "")
			{
				return str_错误;
			}
			if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
			{
				str_错误 = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(oSoldalixOut.商品ID.ToString(), oSoldalixOut.成本金额 * (bl_数量成本取反 ? (-1) : 1));
				if (str_错误.Trim() != "")
				{
					return str_错误;
				}
			}
			return "";
		}

		/// <summary>
		/// Records the latest price a customer paid for a goods item. A zero price is ignored. An
		/// existing entry is replaced only by a strictly later time, so an equal or older time
		/// keeps the stored price.
		/// </summary>
		private static string Update_商品历史价(int str_商品ID, int str_顾客ID, DateTime Dt_时间, decimal deci_卖价)
		{
			string str_条件 = "商品ID=" + str_商品ID.ToString() + " AND 顾客ID=" + str_顾客ID.ToString();
			if (deci_卖价 == 0m)
			{
				return "";
			}
			o_HistoryPrice o_HistoryPrice = biz_HistoryPrice.Query_oByCond(str_条件);
			if (o_HistoryPrice == null)
			{
				o_HistoryPrice = new o_HistoryPrice();
				o_HistoryPrice.顾客ID = str_顾客ID;
				o_HistoryPrice.商品ID = str_商品ID;
				o_HistoryPrice.购买价格 = deci_卖价;
				o_HistoryPrice.购买时间 = Dt_时间;
				if (!biz_HistoryPrice.Add(o_HistoryPrice))
				{
					return "0904181527系统错误XiaoShou-销售出库-保存历史价 商品ID：" + str_商品ID + " 新增失败。";
				}
				return "";
			}
			if (Dt_时间 <= o_HistoryPrice.购买时间)
			{
				return "";
			}
			o_HistoryPrice.购买价格 = deci_卖价;
			o_HistoryPrice.购买时间 = Dt_时间;
			if (!biz_HistoryPrice.Modify(o_HistoryPrice))
			{
				return "0904181527系统错误XiaoShou-销售出库-保存历史价 商品ID：" + str_商品ID + " 修改失败。";
			}
			return "";
		}

		/// <summary>
		/// Adds points and spending to the customer, or subtracts them on reversal. Spending is the
		/// sale amount minus the discount and points redemption; the points come from return_积分.
		/// </summary>
		private static string Update_顾客积分_累计消费金额_累计积分(o_Piao_Out oPiaoOut, o_Customer oCustomer, bool is_反审核操作, decimal deci_积分折现金额)
		{
			decimal dec_实收比例;
			if (oPiaoOut.销售金额 == 0m)
			{
				dec_实收比例 = 0m;
			}
			else
			{
				// Share of the sale actually paid. For example, a sale of 100 with a discount of
				// 10 and 5 redeemed gives (100-10-5)/100 = 0.85. A zero sale gives 0, which avoids
				// dividing by zero.
				dec_实收比例 = (oPiaoOut.销售金额 - oPiaoOut.优惠额 - deci_积分折现金额) / oPiaoOut.销售金额;
			}
			decimal deci_本次积分 = return_积分(oPiaoOut, oCustomer, deci_积分折现金额, dec_实收比例);
			decimal deci_消费金额 = oPiaoOut.销售金额 - oPiaoOut.优惠额 - deci_积分折现金额;
			deci_本次积分 *= (is_反审核操作 ? (-1) : 1);
			deci_消费金额 *= (is_反审核操作 ? (-1) : 1);
			// With custom points enabled, a customer who is not a formal member gets spending
			// totals but no points.
			if (Frame.global_Set.is_启用顾客积分自定义 && oCustomer.是否正式会员 == 0)
			{
				deci_本次积分 = 0m;
			}
			if (deci_本次积分 == 0m && deci_消费金额 == 0m)
			{
				return "";
			}
			if (!new db_Customer().Updata_顾客积分_累计消费金额_累计积分(deci_本次积分.ToString(), oPiaoOut.顾客ID.ToString(), deci_消费金额.ToString()))
			{
				return "0909142041顾客积分自定义 销售出库时修改顾客的积分错误 。";
			}
			// The ticket's 本次积分 is written only for a nonzero amount. On reversal it receives the
			// negated value.
			if (deci_本次积分 == 0m)
			{
				return "";
			}
			oPiaoOut.本次积分 = deci_本次积分;
			if (!biz_Piao_Out.Update(oPiaoOut))
			{
				throw new Exception("0909142042 修改票的本次积分错误。");
			}
			return "";
		}

		/// <summary>
		/// Points are the ticket's fixed per-goods points plus points from the amount. Both queries
		/// take the paid share and the special-price setting.
		/// </summary>
		private static decimal return_积分(o_Piao_Out oPiaoOut, o_Customer oCustomer, decimal deci_积分折现金额, decimal dec_实收比例)
		{
			decimal d固定积分 = new db_Piao_Out().get_商品固定积分_销售票(oPiaoOut.销售票ID.ToString(), Frame.global_Set.Allow特价商品积分, dec_实收比例);
			decimal d总金额 = new db_Piao_Out().get_销售票总金额(oPiaoOut.销售票ID.ToString(), Frame.global_Set.Allow特价商品积分, true, dec_实收比例);
			decimal d金额积分 = JiFen_ComputeJiFenJinE(d总金额);
			return d固定积分 + d金额积分;
		}

		/// <summary>
		/// Converts an amount to points by dividing by JiFen_JinE and truncating to JiFen_XiaoShu
		/// decimals, with no rounding. For example, 123.45 / 10 = 12.345, formatted as
		/// "12.3450000000"; with 1 decimal the substring keeps "12.3", giving 12.3.
		/// </summary>
		private static decimal JiFen_ComputeJiFenJinE(decimal dFuKuanJinE)
		{
			if (Frame.global_Set.JiFen_JinE == 0)
			{
				return 0m;
			}
			decimal d = dFuKuanJinE / Frame.global_Set.JiFen_JinE;
			int i小数位数 = Frame.global_Set.JiFen_XiaoShu;
			string str_积分金额 = d.ToString("0.0000000000");
			str_积分金额 = str_积分金额.Substring(0, str_积分金额.IndexOf(".") + i小数位数 + 1);
			return Frame.DataType.decimal_from_obj(str_积分金额);
		}

		/// <summary>
		/// Builds a one-column table with one message per goods item on the ticket that fails the
		/// return-period check. When the quantity query returns nothing, the table holds a single
		/// blank row.
		/// </summary>
		public static System.Data.DataTable Check_超期销售退货(o_Piao_Out oPiaoOut)
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("费用名称", typeof(string));
			DataSet dataSet = new db_Soldalix_Out().Query_销售商品数量(oPiaoOut.销售票ID.ToString());
			if (dataSet == null || dataSet.Tables[0] == null)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["费用名称"] = "";
				dataTable.Rows.Add(dataRow);
				return dataTable;
			}
			foreach (DataRow dr销售 in dataSet.Tables[0].Rows)
			{
				decimal deci_总数量 = Frame.DataType.decimal_from_obj(dr销售["数量"]);
				string str_超期信息 = Check_超期销售退货(oPiaoOut, deci_总数量, dr销售["商品ID"].ToString());
				if (str_超期信息 != "")
				{
					DataRow dr超期 = dataTable.NewRow();
					dr超期["费用名称"] = str_超期信息;
					dataTable.Rows.Add(dr超期);
				}
			}
			return dataTable;
		}

		/// <summary>
		/// Sums this customer's quantity of the goods sold from N days ago to the end of today. A
		/// sum of zero or less means no sale inside the period. A sum below the negated total
		/// quantity also adds a message; for example, d = 3 and 总数量 = -5 gives 3 &lt; 5.
		/// </summary>
		private static string Check_超期销售退货(o_Piao_Out oPiaoOut, decimal deci_总数量, string str_商品ID)
		{
			int i销售几天后不能退货 = Frame.global_Set.i销售几天后不能退货;
			string str_条件 = "日期>='" + DateTime.Now.AddDays(-i销售几天后不能退货).ToString("yyyy-MM-dd") + "' and 日期<='" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59' and 商品ID=" + str_商品ID + " and 顾客ID=" + oPiaoOut.顾客ID.ToString();
			string str_超期信息 = "";
			decimal d = new db_Piao_Out().Select_销售帐明细(str_条件);
			if (d <= 0m)
			{
				o_Goods o_Goods = biz_Goods.Query_oByID(str_商品ID);
				return str_超期信息 + "存在超过" + i销售几天后不能退货.ToString() + "天不能退货的销售商品。（" + o_Goods.品名 + "）";
			}
			if (d < -deci_总数量)
			{
				o_Goods o_Goods2 = biz_Goods.Query_oByID(str_商品ID);
				str_超期信息 = str_超期信息 + "存在超过" + o_Goods2.品名 + "的销售数量的退货。";
			}
			return str_超期信息;
		}

		/// <summary>
		/// Writes one line to the SQL log with the line's IDs, quantity, warehouse, batch, prices,
		/// supplier and time, plus the message when it is not empty.
		/// </summary>
		public static void SaveLog_SoldalixOut(o_Soldalix_Out oSoldalixOut, string strMsg)
		{
			if (oSoldalixOut == null)
			{
				return;
			}
			string str_日志 = "销售帐ID：" + oSoldalixOut.销售帐ID.ToString() + " 销售票ID：" + oSoldalixOut.销售票ID.ToString();
			str_日志 = str_日志 + " 商品ID：" + oSoldalixOut.商品ID.ToString() + " 数量：" + oSoldalixOut.数量.ToString();
			str_日志 = str_日志 + " 仓库ID：" + oSoldalixOut.仓库ID.ToString() + " 批号：" + oSoldalixOut.批号;
			str_日志 = str_日志 + " 进价：" + oSoldalixOut.进价.ToString() + " 卖价：" + oSoldalixOut.卖价.ToString();
			str_日志 = str_日志 + " 供应商ID：" + oSoldalixOut.帐供应商ID.ToString() + " 时间：" + oSoldalixOut.时间.ToString("yyyy-MM-dd HH:mm:ss");
			if (strMsg != "")
			{
				str_日志 = str_日志 + " 说明：" + strMsg;
			}
			Frame.SaveLog.Write_Sql(str_日志 + "\r\n");
		}

		/// <summary>
		/// Creates a new return ticket from oPiaoOutN, marks it busy for 销售退货, and copies the lines
		/// of oPiaoOut onto it with factor -1, all in one transaction.
		/// </summary>
		public static string CreateAllPiaoOut_销售退货(o_Piao_Out oPiaoOut, o_Piao_Out oPiaoOutN)
		{
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				if (oPiaoOut == null)
				{
					throw new Exception("XiaoShou-销售出库-CreateAllPiaoOut_销售退货 公用票单指针：null 。");
				}
				int int_票ID_OUT = 0;
				if (!biz_Piao_Out.Add(oPiaoOutN, ref int_票ID_OUT))
				{
					throw new Exception("1A03042034建立销售退货票信息时发生错误。");
				}
				oPiaoOutN.销售票ID = int_票ID_OUT;
				if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售退货, oPiaoOutN.销售票ID))
				{
					throw new Exception("R602012107设置票的操作态错误！");
				}
				// The copied lines get the current time and point at the new ticket's ID, which
				// Add returned.
				if (!new db_Soldalix_Out().Copy_Add_帐明细(int_票ID_OUT.ToString(), oPiaoOut.销售票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), -1))
				{
					throw new Exception("1A03042035复制帐明细信息错误！");
				}
				Frame.Database.base_db.dbFunction.Commit();
				return "";
			}
			catch (Exception ex)
			{
				Frame.Database.base_db.dbFunction.RollBack(ex);
				return ex.Message;
			}
		}

		/// <summary>
		/// Creates a new ticket from oPiaoOutN in the same way, marked busy for 销售出库, and copies
		/// the source lines with factor 1.
		/// </summary>
		public static string CreateAllPiaoOut_销售出库(o_Piao_Out oPiaoOut, o_Piao_Out oPiaoOutN)
		{
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				if (oPiaoOut == null)
				{
					throw new Exception("XiaoShou-销售出库-CreateAllPiaoOut_销售出库 公用票单指针：null 。");
				}
				int int_票ID_OUT = 0;
				if (!biz_Piao_Out.Add(oPiaoOutN, ref int_票ID_OUT))
				{
					throw new Exception("1A03181514建立票信息时发生错误。");
				}
				oPiaoOutN.销售票ID = int_票ID_OUT;
				if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, oPiaoOutN.销售票ID))
				{
					throw new Exception("R602012107设置票的操作态错误！");
				}
				if (!new db_Soldalix_Out().Copy_Add_帐明细(int_票ID_OUT.ToString(), oPiaoOut.销售票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 1))
				{
					throw new Exception("1A03042035复制帐明细信息错误！");
				}
				Frame.Database.base_db.dbFunction.Commit();
				return "";
			}
			catch (Exception ex)
			{
				Frame.Database.base_db.dbFunction.RollBack(ex);
				return ex.Message;
			}
		}
	}
}
