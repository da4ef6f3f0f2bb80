/*
 * Sales-order operations as static methods, each run inside one database transaction through
 * Frame.Database.base_db.dbFunction. Each method calls BeginTransaction, throws an Exception at
 * the first failed lookup or save, and in the catch calls RollBack and returns the exception
 * message. On success it calls Commit and returns an empty string, so callers test for an empty
 * result. The methods copy a sales order into a new purchase order with its lines, save a sales
 * outbound slip with its numbered lines, and delete a sales order with its lines unless its status
 * blocks deletion.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Parameters.XiaoShou
{
    /// <summary>
    /// 销售订单
    /// </summary>
    public static class 销售订单
    {

        /// <summary>
        /// 由销售订单票生成采购订单票据
        /// </summary>
        /// <param name="str_订单票ID">销售订单票ID</param>
        /// <param name="str_采购订单号">返回由销售订单票生成的采购订单票号</param>
        /// <returns>成功返回空串,否则返回错误信息。</returns>
        public static string Create_PiaoSoldalix_采购订单(string str_订单票ID, ref string str_采购订单号)
        {

            // The transaction opens before the try block, so a failure at any later step also
            // undoes the purchase header and any lines already inserted.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_Out_Order oPiaoOutOrderN = biz_Piao_Out_Order.Query_oByID(str_订单票ID);
                if (oPiaoOutOrderN == null)
                {
                    throw new Exception("订单票ID=" + str_订单票ID + "所对应的票据在【销售订单票】里不存在。");
                }

                // The condition is built by appending the numeric order ID to a column comparison.
                // A result that is null, has null objs, or has no rows counts as an error.
                os_Soldalix_Out_Order oSoldalixOutOrderS = biz_Soldalix_Out_Order.Query_osByCond("订单票ID = " + oPiaoOutOrderN.订单票ID.ToString());
                if (oSoldalixOutOrderS == null || oSoldalixOutOrderS.objs == null || oSoldalixOutOrderS.objs.Length <= 0)
                {
                    throw new Exception("订单票ID=" + str_订单票ID + "所对应的票据下所有的账不存在，请跟踪业务程序原因。");
                }

                o_Piao_In_Order oPiaoInOrder = new o_Piao_In_Order();

                // The supplier is looked up by a fixed ID of 1. If no such row exists, 供应商ID keeps
                // the new object's default value and no error is raised.
                o_Supplier oSupplierN = biz_Supplier.Query_oByCond("where 供应商ID = 1");
                if (oSupplierN != null)
                {
                    oPiaoInOrder.供应商ID = oSupplierN.供应商ID;
                }

                oPiaoInOrder.品种数 = oPiaoOutOrderN.品种数;
                oPiaoInOrder.状态 = "订单";
                // The ticket number comes from Biz_Common.SelectMaxNum, keyed on the
                // purchase-order ticket type and the current time.
                oPiaoInOrder.票号 = Biz_Common.SelectMaxNum("采购订单票", DateTime.Now);
                oPiaoInOrder.录入日期 = DateTime.Now;
                // A space separator is added only when the sales remark is non-empty. For example,
                // remark "急" and 票号 "X01" give "急 由销售订单票生成，票号：X01", while an empty remark gives
                // the text with no leading space.
                oPiaoInOrder.备注 = oPiaoOutOrderN.备注 + (string.IsNullOrEmpty(oPiaoOutOrderN.备注) ? "" : " ") + "由销售订单票生成，票号：" + oPiaoOutOrderN.票号;
                oPiaoInOrder.操作员 = oPiaoOutOrderN.操作员;
                // The warehouse is set only when chain mode is on and LimitLibID is nonzero;
                // otherwise 仓库ID keeps its default value.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    oPiaoInOrder.仓库ID = Frame.global_Set.LimitLibID;
                }

                // The header is inserted first so the ID it receives can be written into each
                // purchase line as 订单票ID.
                int intPiaoID = 0;
                if (!biz_Piao_In_Order.Add(oPiaoInOrder, ref intPiaoID))
                    throw new Exception("【采购订单票】添加记录失败");

                o_Soldalix_Out_Order[] oSoldalixOutOrderArray = oSoldalixOutOrderS.objs;
                decimal decSumMoney = 0;
                for (int i = 0; i < oSoldalixOutOrderArray.Length; i++)
                {
                    o_Soldalix_Out_Order oSoldalixOutOrderS2 = oSoldalixOutOrderArray[i];
                    o_Goods oGoods = biz_Goods.Query_oByID(oSoldalixOutOrderS2.商品ID.ToString());
                    if (oGoods == null)
                    {
                        throw new Exception("商品ID=" + oSoldalixOutOrderS2.商品ID.ToString() + "所对应的商品在【商品档案】表里不存在，请检查商品档案。");
                    }

                    o_Soldalix_In_Order oSoldalixInOrder = new o_Soldalix_In_Order();
                    oSoldalixInOrder.商品ID = oSoldalixOutOrderS2.商品ID;
                    oSoldalixInOrder.数量 = oSoldalixOutOrderS2.数量;
                    oSoldalixInOrder.进价 = oGoods.默认进价;
                    oSoldalixInOrder.订单票ID = intPiaoID;
                    // The order total is the sum of default purchase price times quantity. For
                    // example, 进价 2.5 and 数量 4 add 10.
                    decSumMoney += oSoldalixInOrder.进价 * oSoldalixInOrder.数量;
                    if (!biz_Soldalix_In_Order.Add(oSoldalixInOrder))
                    {
                        throw new Exception("商品ID=" + oSoldalixOutOrderS2.商品ID + "添加【账对象】【采购订单票】记录失败");
                    }
                }

                // The header was saved without a total, so it is updated here. Its ID is copied
                // onto the object so that Modify works on the inserted row.
                oPiaoInOrder.订单金额 = decSumMoney;
                oPiaoInOrder.订单票ID = intPiaoID;

                if (!biz_Piao_In_Order.Modify(oPiaoInOrder))
                {
                    throw new Exception("修改【账对象】【采购订单票】记录失败");
                }

                // The ref parameter is set only on the success path; on failure the caller's value
                // is left unchanged.
                str_采购订单号 = oPiaoInOrder.票号;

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
        /// 新增销售出库单
        /// </summary>
        /// <param name="oPiaoOutN">销售出库单对象</param>
        /// <param name="oSoldalixOutArray">多笔销售出库流水账对象</param>
        /// <returns>成功返回空串，否则返回错误信息</returns>
        public static string Create销售出库单(o_Piao_Out oPiaoOutN, o_Soldalix_Out[] oSoldalixOutArray)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // intNum numbers the detail lines from 1 in array order, so the first element gets
                // 序号 1.
                int intNum = 0;
                int Id = 0;
                if (!biz_Piao_Out.Add(oPiaoOutN, ref Id))
                    throw new Exception("保存销售出库单票失败");

                // The generated ID is written back onto the caller's header object and then copied
                // to every line.
                oPiaoOutN.销售票ID = Id;

                // If the array is null, foreach throws, and the catch rolls back the header that
                // was already inserted.
                foreach (o_Soldalix_Out oSoldalixOutN in oSoldalixOutArray)
                {
                    oSoldalixOutN.销售票ID = oPiaoOutN.销售票ID;

                    intNum++;
                    oSoldalixOutN.序号 = intNum;
                    if (!biz_Soldalix_Out.Add(oSoldalixOutN))
                        throw new Exception("保存【销售出库单流水帐】明细失败");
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
        /// 删除销售订票据
        /// </summary>
        /// <param name="oPiaoOutOrderID">销售订票ID</param>
        /// <returns>成功返回空串,否则返回错误信息。</returns>
        public static string Delete_PiaoSoldalix_销售订单(string oPiaoOutOrderID)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_Out_Order oPiaoOutOrderN = biz_Piao_Out_Order.Query_oByID(oPiaoOutOrderID);
                if (oPiaoOutOrderN == null)
                {
                    throw new Exception("[销售订单票 ID:" + oPiaoOutOrderID + "]记录在表中不存在。(此异常理应已在Frame异常堆中捕获)");
                }

                // "已出库" always blocks deletion. "部分出库" blocks it only when an outbound slip refers
                // to this order. Any other status goes straight to deletion.
                if (oPiaoOutOrderN.状态 == "已出库")
                {
                    throw new Exception("[销售订单票 票号:" + oPiaoOutOrderN.票号 + "] 已出库,不能删除。拒绝操作!");
                }

                if (oPiaoOutOrderN.状态 == "部分出库")
                {
                    os_Piao_Out os_Piao_Out_N = biz_Piao_Out.Query_osByCond("订单票ID = " + oPiaoOutOrderN.订单票ID.ToString());
                    if (os_Piao_Out_N != null && os_Piao_Out_N.objs.Length > 0)
                    {
                        throw new Exception("该销售订单票已在【销售出库票】里出账(登记到出库账)，不能删除。拒绝操作。");
                    }
                }
                //删除销售订单票据表对应的子项【销售订单账】
                db_Soldalix_Out_Order oSoldalixOutOrderDB = new db_Soldalix_Out_Order();
                // The order's lines are deleted before its header, inside the same transaction, so
                // a failed header delete also restores the lines.
                if (!oSoldalixOutOrderDB.DeleteByCond("订单票ID = " + oPiaoOutOrderN.订单票ID.ToString()))
                {
                    throw new Exception("[销售订单票 票号:" + oPiaoOutOrderN.票号 + "] 删除【销售订单】账时出现异常。");
                }

                //删除销售订单票据表
                if (!biz_Piao_Out_Order.Delete(oPiaoOutOrderID))
                {
                    throw new Exception("[销售订单票 票号:" + oPiaoOutOrderN.票号 + "] 删除销售订单票据出现异常。");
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
