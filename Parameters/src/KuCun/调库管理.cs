/*
 * Audits a stock-transfer ticket and deletes unaudited ones, returning an error message or an
 * empty string on success. AuditingPiaoTo checks the ticket's state, then runs every ledger line
 * of the ticket inside one transaction on the shared dbFunction. For each line it changes stock
 * through SoldalixTo_增减库存, which builds a current-stock record with getNowLib, saves it and, under
 * moving weighted average costing, refreshes the cost. It then saves serial numbers, sets the
 * ticket state and checks that ticket and ledger agree. Any exception inside the transaction rolls
 * all of it back and becomes the returned message.
 */
using System;
using System.Linq;
using Frame;
using Frame.Database;
using Parameters.ShangPin;

namespace Parameters.KuCun
{
    public class 调库管理
    {
        /// <summary>
        /// 审核调库票
        /// </summary>
        public static string AuditingPiaoTo(string s调库票ID, string s调库方式)
        {
            // These checks run before BeginTransaction, so their early returns need no rollback.
            o_Piao_To oPiaoTo = biz_Piao_To.Query_oByID(s调库票ID);
            if (oPiaoTo == null)
            {
                return "没有找到相应的单据";
            }
            if (oPiaoTo.票状态 == "审核") 
            {
                return "该单据已审核";
            }
            // This test uses exact equality, but the later branches use Contains, so a ticket
            // already in 待查帐 can still pass here with a mode such as "调拨" and move on to 审核.
            if (oPiaoTo.票状态 == "待查帐" && s调库方式 == "调库")
            {
                return "该单据已处于待查帐状态";
            }
            os_Soldalix_To osSoldalixTo = biz_Soldalix_To.Query_osByCond
                ("调库票ID=" + oPiaoTo.调库票ID.ToString());
            if (osSoldalixTo == null || osSoldalixTo.objs == null || osSoldalixTo.objs.Length < 1) 
            {
                return "单据无账数据";
            }
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                #region 调库账务处理

                // Running total of the rounded line amounts. It is set only under moving weighted
                // average in 调库 mode and is stored as 调库金额.
                decimal c = 0;

                foreach (o_Soldalix_To oSoldalixTo in osSoldalixTo.objs)
                {
                    string p;
                    if (s调库方式.Contains("调库"))
                    {
                        // Reprices the line at the current average cost. For example, quantity 3
                        // at an average of 1.23456 gives a price of 1.2346 (4 places) and an
                        // amount of 3.7038, rounded to 3.70.
                        if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                        {
                            //更新账的价格
                            oSoldalixTo.进价 = CommFun.To_四舍五入
                                (成本核算.Get_平均成本价(oSoldalixTo.商品ID.ToString()), 4);
                            oSoldalixTo.金额 = CommFun.To_四舍五入
                                (oSoldalixTo.数量 * oSoldalixTo.进价, 2);
                            if (!biz_Soldalix_To.Modify(oSoldalixTo))
                            {
                                throw new Exception("修改账失败!");
                            }
                            c = c + oSoldalixTo.金额;
                        }
                        // Takes stock out of the source warehouse. Quantities and amount are
                        // negated, and creating a new stock record is forbidden.
                        p = SoldalixTo_增减库存
                            (oSoldalixTo, oPiaoTo.从仓库ID, 库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                        if (!string.IsNullOrEmpty(p.Trim()))
                        {
                            throw new Exception(p);
                        }
                    }
                    // Adds stock to the destination warehouse, where a new record may be created.
                    // A mode string holding both 调库 and 调拨 runs both branches on each line.
                    if (s调库方式.Contains("调拨"))
                    {
                        DateTime dt有效期 = DateTime.MinValue;
                        // Finds the matching source-warehouse stock record, using the
                        // negated-quantity form, so its expiry date carries over to the
                        // destination.
                        o_NowLib oNowLib = 库存管理.Select_NowLib
                            (getNowLib(oSoldalixTo, oPiaoTo.从仓库ID, true));
                        if (oNowLib != null && oNowLib.有效期 != DateTime.MinValue)
                        {
                            dt有效期 = oNowLib.有效期;
                        }
                        p = SoldalixTo_增减库存
                            (oSoldalixTo, oPiaoTo.到仓库ID, 库存管理.Enum是否允许新增库存.允许新增库存, false, dt有效期);
                        if (!string.IsNullOrEmpty(p.Trim()))
                        {
                            throw new Exception(p);
                        }
                    }
                    // Serial numbers are saved for every line in either mode, always against the
                    // destination warehouse.
                    p = 序列号.Save_SoldalixTo_序列号(oSoldalixTo, oPiaoTo.到仓库ID, s调库方式);
                    if (!string.IsNullOrEmpty(p.Trim()))
                    {
                        throw new Exception(p);
                    }
                }
                // If the mode holds both words, 调拨 is checked last and wins, giving 审核. If it
                // holds neither, the exception rolls back all stock changes made in the loop.
                string s票状态 = "";
                if (s调库方式.Contains("调库"))
                {
                    s票状态 = "待查帐";
                }
                if (s调库方式.Contains("调拨"))
                {
                    s票状态 = "审核";
                }
                if (s票状态 == "")
                {
                    throw new Exception("未知的调库方式!");
                }
                oPiaoTo.票状态 = s票状态;
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString()
                    && s调库方式.Contains("调库"))
                {
                    oPiaoTo.调库金额 = c;
                }
                //更新票
                if (!biz_Piao_To.Modify(oPiaoTo))
                {
                    throw new Exception("修改票失败!");
                }
                // Runs after the ticket update, so a mismatch between ticket and ledger still
                // undoes everything.
                string ss = new db_Piao_To().Check_票帐数据一致性(oPiaoTo.调库票ID);
                if (ss != "")
                {
                    throw new Exception(ss);
                }
                #endregion
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception e)
            {
                // The returned text is the exception message, including the messages passed up
                // from the stock, cost and serial-number steps.
                Frame.Database.base_db.dbFunction.RollBack(e);
                return e.Message;
            }
            return "";
        }
        /// <summary>
        /// 根据账的属性获取当前库数据对象
        /// </summary>
        /// <param name="bl_数量成本取反">为true时数量取反</param>
        public static o_NowLib getNowLib(o_Soldalix_To oSoldalixTo,int Int_仓库ID, bool bl_数量成本取反)
        {
            // Builds a stock record keyed by product, price, batch, warehouse and supplier. With
            // negation on, a quantity of 5 becomes -5, and the secondary quantity is negated the
            // same way.
            o_NowLib oSoldalixNowLib = new o_NowLib();

            oSoldalixNowLib.数量 = oSoldalixTo.数量 * (bl_数量成本取反 ? -1 : 1);

            oSoldalixNowLib.商品ID = oSoldalixTo.商品ID;
            oSoldalixNowLib.进价 = oSoldalixTo.进价;
            oSoldalixNowLib.批号 = oSoldalixTo.批号;
            oSoldalixNowLib.仓库ID = Int_仓库ID;
            oSoldalixNowLib.副数量 = oSoldalixTo.副数量 * (bl_数量成本取反 ? -1 : 1);
            oSoldalixNowLib.供应商ID = oSoldalixTo.帐供应商ID;
            return oSoldalixNowLib;
        }
        /// <summary>
        /// 账增减库存
        /// </summary>
        /// <param name="bl_数量成本取反">为true时数量与金额取反</param>
        static string SoldalixTo_增减库存(object oSoldalixTo, int Int_仓库ID, 
            库存管理.Enum是否允许新增库存 Enum_是否允许新增库存
            , bool bl_数量成本取反,DateTime dt有效期)
        {
            string s;
            // The object parameter must be an o_Soldalix_To; any other type makes this cast throw.
            o_NowLib oSoldalixNowLib = getNowLib((o_Soldalix_To)oSoldalixTo, Int_仓库ID,
                bl_数量成本取反);

            // MinValue means no expiry is known, so the record keeps its default.
            if (dt有效期 != DateTime.MinValue)
            {
                oSoldalixNowLib.有效期 = dt有效期;
            }

            if (Enum_是否允许新增库存 == 库存管理.Enum是否允许新增库存.允许新增库存)
            {
                // An entry date is stamped only when a new stock record may be created, that is,
                // on the receiving side.
                oSoldalixNowLib.入库日期 = Biz_Common.CurrentDate();
            }

            s = 库存管理.SaveNowLib(oSoldalixNowLib, Enum_是否允许新增库存, false);
            if (!string.IsNullOrEmpty(s.Trim()))
            {
                return s;
            }

            if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
            {
                // The amount takes the same sign as the quantity, so the cost refresh removes
                // value from stock or adds it. A 3.70 line going out becomes -3.70.
                decimal deci_增减金额
                    = ((o_Soldalix_To)oSoldalixTo).金额 *
                    (bl_数量成本取反 ? -1 : 1);
                s = 成本核算.ComputeAndRefresh_成本核算(((o_Soldalix_To)oSoldalixTo).商品ID.ToString(), deci_增减金额);
                if (!string.IsNullOrEmpty(s.Trim()))
                {
                    return s;
                }
            }
            return "";
        }
        /// <summary>
        /// 删除票对应的帐的库存
        /// </summary>
        /// <param name="oPiaoToID">调库票ID</param>
        public static string DelToLib_PiaoSoldalix(string oPiaoToID)
        {
            // The transaction opens before the lookup, so even a missing ticket goes through
            // RollBack.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_To oPiaoTo = biz_Piao_To.Query_oByID(oPiaoToID);
                if (oPiaoTo == null)
                {
                    throw new Exception("没有找到单据[" + oPiaoToID + "]!");
                }
                // Only tickets in 未审核 state can be deleted. Ledger lines are removed before the
                // ticket itself.
                if (oPiaoTo.票状态 != "未审核")
                {
                    throw new Exception("单据[" + oPiaoTo.票号 + "]不是未审核状态,不能删除!");
                }
                if (!biz_Soldalix_To.DeleteByPiao(oPiaoToID))
                {
                    throw new Exception("删除单据[" + oPiaoTo.票号 + "]相应的账信息失败!");
                }
                if (!biz_Piao_To.Delete(oPiaoToID))
                {
                    throw new Exception("删除单据[" + oPiaoTo.票号 + "]相应的票信息失败!");
                }
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                return e.Message;
            }
            return "";
        }
    }
}
