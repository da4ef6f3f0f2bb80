/*
 * Records stock conversions: a general goods change, splitting one goods into another by a stored
 * ratio, merging back, and processing raw materials into products. Each public method saves a
 * change ticket (o_Piao_Change) through biz_Piao_Change.Add, writes the returned ID into 转换票ID,
 * and then saves ledger rows (o_Soldalix_Change) carrying that ID while stock is reduced and
 * increased through 库存管理. When the global cost setting is 移动加权平均法, prices and amounts are
 * recomputed and 成本核算.ComputeAndRefresh_成本核算 runs after each stock save. All writes sit in one
 * transaction on Frame.Database.base_db.dbFunction: any failure inside it is thrown, rolled back
 * and returned as the message, and an empty string means the work was committed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
namespace Parameters.KuCun
{
    /// <summary>
    /// Holds no state of its own; every method works only through its arguments, the biz_/db_ data
    /// classes and the shared transaction on dbFunction.
    /// </summary>
    public static class 拆分合并加工
    {
        //商品改变
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ChangeGoods(o_Piao_Change oPiaoChange, List<o_Soldalix_Change> lst_oSoldalixChange, string str_模块拆分or单位转换)
        {
            // These two checks throw before any transaction starts, so the caller receives an
            // exception, not a returned message.
            if ((oPiaoChange==null) || (lst_oSoldalixChange==null))
            {
                throw new Exception("接收到的对象为null！ ");
            }
            // An empty list is refused because the ticket would have no ledger rows to balance it.
            if (lst_oSoldalixChange.Count<1)
            {
                throw new Exception("商品有误！ ");
            }
            //
            Frame.Database.base_db.dbFunction.BeginTransaction();//开始事务
            //
            string str_Message = ""; ;
            // Every step below reports failure by throwing; the catch rolls back the whole change,
            // so no ticket or stock write survives a partial run.
            try
            {
                //更改前票
                int m_i = 0;
                // Add returns the new ticket key through m_i; it must run first because each
                // ledger row below stores it as 转换票ID.
                if (biz_Piao_Change.Add(oPiaoChange, ref m_i) == false)
                {
                    throw new Exception("保存被换票据失败！ ");
                }
                //add 2018.01.31
                oPiaoChange.转换票ID = m_i; 
                //
                if (oPiaoChange.拆分或合并 == "拆分")
                {
                    // For a split under moving weighted average, the ticket price becomes the
                    // current average cost before stock is reduced, so the cost refresh gets that
                    // amount. Example: average 12.34567 gives 单价 12.3457, and quantity 3 gives 金额
                    // 37.04.
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                    {
                        oPiaoChange.单价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oPiaoChange.商品ID.ToString()), 4);
                        oPiaoChange.金额 = Frame.CommFun.To_四舍五入(oPiaoChange.单价 * oPiaoChange.数量, 2);//判 是否大于0
                        if (biz_Piao_Change.Modify(oPiaoChange, "") == false)
                        {
                            throw new Exception("回写变更商品单价失败,该操作将被撤销！ ");
                        }
                    }
                    //变更前出库 //变更前不处理供应商 供应商账在对方单位
                    str_Message = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.禁止新增库存);//减库存
                    if (str_Message != "")
                    {
                        throw new Exception(str_Message);
                    }
                }
                //变更前
                decimal deci_总金额 = 0;
                int m_iZ = 0;
                // In a merge each row is a source that leaves stock; in a split each row is a
                // result that enters stock. The ticket is handled before the loop in a split and
                // after it in a merge.
                foreach (o_Soldalix_Change oSoldalixChange in lst_oSoldalixChange)
                {
                    //更改前账
                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    // m_iZ is reused for every row; each Add overwrites it with that row's new
                    // key.
                    if (biz_Soldalix_Change.Add(oSoldalixChange, ref m_iZ) == false)
                    {
                        throw new Exception("保存被换帐据失败！ ");
                    }
                    oSoldalixChange.转换帐ID = m_iZ;
                    if (oPiaoChange.拆分或合并 == "合并")//合并处理成本//2017.01.12
                    {
                        // Each merge source is priced at its goods' current average cost and its
                        // negated amount is added to the total. Example: rows with 金额 -20.00 and
                        // -15.50 add up to 35.50.
                        if (str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                        {
                            oSoldalixChange.单价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oSoldalixChange.商品ID.ToString()), 4);
                            oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);//判 是否大于0
                            if (biz_Soldalix_Change.Modify(oSoldalixChange, "") == false)
                            {
                                throw new Exception("回写变更商品单价失败,该操作将被撤销！ ");
                            }
                            deci_总金额 += oSoldalixChange.金额*-1;
                        }
                        //
                        str_Message = SoldalixChange_增减库存(oSoldalixChange, 库存管理.Enum是否允许新增库存.禁止新增库存);//减库存
                        if (str_Message.Trim() != "")
                        {
                            throw new Exception(str_Message);
                        }
                    }
                    //
                    //变更后
                    //更改后账
                    if (oPiaoChange.拆分或合并 == "拆分")//拆分处理成本//2017.01.12
                    {
                        // Each split result gets the negated ticket amount, and its price is that
                        // amount divided by its quantity, rounded to 4 places. Example: ticket 金额
                        // -25.00 and row quantity 4 give 金额 25.00 and 单价 6.2500. A quantity of 0
                        // throws here and rolls back.
                        if (str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                        {
                            oSoldalixChange.金额 = oPiaoChange.金额 * -1;
                            oSoldalixChange.单价 = Frame.CommFun.To_四舍五入(oSoldalixChange.金额 / oSoldalixChange.数量, 4);
                            if (biz_Soldalix_Change.Modify(oSoldalixChange, "") == false)
                            {
                                throw new Exception("回写变更帐商品单价失败,该操作将被撤销！ ");
                            }
                        }
                        //加库存
                        str_Message = SoldalixChange_增减库存(oSoldalixChange, 库存管理.Enum是否允许新增库存.允许新增库存);
                        if (str_Message.Trim() != "")
                        {
                            throw new Exception(str_Message);
                        }
                    }
                }
                //变更后
                if (oPiaoChange.拆分或合并 == "合并")//合并处理成本//2017.01.12
                {
                    // The merged ticket takes the collected total as its amount and total ÷
                    // quantity as its price. Example: 35.50 over quantity 5 gives 单价 7.1000.
                    if (str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                    {
                        oPiaoChange.金额 = deci_总金额;
                        oPiaoChange.单价 = Frame.CommFun.To_四舍五入(deci_总金额 / oPiaoChange.数量, 4);
                        if (biz_Piao_Change.Modify(oPiaoChange, "") == false)
                        {
                            throw new Exception("回写变更商品单价失败,该操作将被撤销！ ");
                        }
                    }
                    //更改后票(增库存) //变更后不处理供应商 供应商账在对方单位
                    str_Message = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.允许新增库存);//加库存
                    if (str_Message != "")
                    {
                        throw new Exception(str_Message);
                    }
                }
                //
                Frame.Database.base_db.dbFunction.Commit();//事务提交
                return "";
            }
            catch (Exception ex)
            {
                // RollBack receives the exception, and its message becomes the return value, so
                // callers must check for a non-empty string.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return (ex.Message);
            }
        }

        /// <summary>
        /// Builds a stock record from a ledger row (warehouse, goods, price, batch, quantity, row
        /// supplier, today's date) and saves it, then refreshes the cost with the row's 金额 under
        /// moving weighted average. It throws on any failure and relies on the caller's try block
        /// to roll back. An argument that is not an o_Soldalix_Change fails on the first cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        private static string SoldalixChange_增减库存(object oSoldalixChange, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            //保存库存 //****4******
            o_NowLib oKuCun = new o_NowLib();
            //
            oKuCun.仓库ID = ((o_Soldalix_Change)oSoldalixChange).仓库ID;
            oKuCun.商品ID = ((o_Soldalix_Change)oSoldalixChange).商品ID;
            oKuCun.进价 = ((o_Soldalix_Change)oSoldalixChange).单价;
            oKuCun.批号 = ((o_Soldalix_Change)oSoldalixChange).批号;
            // Keeps the goods ID for the cost refresh below.
            int m_i = ((o_Soldalix_Change)oSoldalixChange).商品ID;
            oKuCun.数量 = ((o_Soldalix_Change)oSoldalixChange).数量;
            oKuCun.供应商ID = ((o_Soldalix_Change)oSoldalixChange).帐供应商ID;
            oKuCun.入库日期 = Biz_Common.CurrentDate().Date;
            // The caller's flag decides whether SaveNowLib may create a new stock row; a non-empty
            // result is an error message.
            string str_KC = 库存管理.SaveNowLib(oKuCun, Enum_是否允许新增库存, false);
            if (str_KC.Trim() != "")
            {
                throw new Exception(str_KC);
            }
            //成本核算
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                // When the setting is not moving weighted average, str_KC is still the empty
                // result checked above, so the next check passes.
                str_KC = ShangPin.成本核算.ComputeAndRefresh_成本核算(m_i.ToString(), ((o_Soldalix_Change)oSoldalixChange).金额);

            }
            if (str_KC.Trim() != "")
            {
                throw new Exception(str_KC);
            }
            return "";
        }

        /// <summary>
        /// Same steps as the ledger-row helper, built from a ticket instead; the supplier comes
        /// from 票供应商ID, and the cost refresh uses the ticket's 金额.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string PiaoChange_增减库存(object oPiaoChange, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            //保存库存 //****5******
            o_NowLib oKuCun = new o_NowLib();
            //
            oKuCun.仓库ID = ((o_Piao_Change)oPiaoChange).仓库ID;
            oKuCun.商品ID =((o_Piao_Change)oPiaoChange).商品ID;
            oKuCun.进价 = ((o_Piao_Change)oPiaoChange).单价;
            oKuCun.批号 = ((o_Piao_Change)oPiaoChange).批号;
            int m_i = ((o_Piao_Change)oPiaoChange).商品ID;
            oKuCun.数量 = ((o_Piao_Change)oPiaoChange).数量;
            oKuCun.供应商ID = ((o_Piao_Change)oPiaoChange).票供应商ID;
            oKuCun.入库日期 = Biz_Common.CurrentDate().Date;
            string str_KC = 库存管理.SaveNowLib(oKuCun, Enum_是否允许新增库存, false);
            if (str_KC.Trim() != "")
            {
                throw new Exception(str_KC);
            }
            //成本核算
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                str_KC = ShangPin.成本核算.ComputeAndRefresh_成本核算(m_i.ToString(), ((o_Piao_Change)oPiaoChange).金额);

            }
            if (str_KC.Trim() != "")
            {
                throw new Exception(str_KC);
            }
            return "";
        }
        //商品拆分
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_商品拆分(int int_仓库ID, int int_商品ID_拆前, decimal deci_拆前数量, int int库存ID)
        {
            string str_error = "";
            //判断是否有此商品，及是否有拆分比例           
            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID_拆前.ToString());
            if (oGoods == null)
            {
                return "商品库中无商品编号为【" + int_商品ID_拆前 + "】的商品!";
            }

            // The ratio row is found by the source as 上级ID, and its 下级ID is the goods produced.
            // Exactly one row is allowed, and a ratio of zero is refused because the price is
            // later divided by it.
            os_GoodsBili osBili = biz_GoodsBili.Query_osByCond("上级ID=" + int_商品ID_拆前);
            if (osBili == null)
            {
                return "拆分合并比例库中无商品编号为【" + int_商品ID_拆前 + "】的商品,请建立拆分比例对应关系!";
            }
            if (osBili.objs.Length > 1)
            {
                return "拆分合并比例库中有商品编号为【" + int_商品ID_拆前 + "】的商品有多种拆分比例,请编辑单一的拆分关系!";
            }
            o_GoodsBili oBili = osBili.objs[0];
            if (oBili.拆分比例 == 0)
            {
                return "拆分合并比例库中商品编号为【" + int_商品ID_拆前 + "】的商品拆分比例为0,请重新编辑拆分合并比例信息!";
            }
            // The produced goods is the ratio row's 下级ID and must exist in the goods table.
            int int_商品ID_拆后 = oBili.下级ID;
            o_Goods oGoods_拆后 = biz_Goods.Query_oByID(int_商品ID_拆后.ToString());
            if (oGoods_拆后 == null)
            {
                return "商品库中无商品编号为【" + int_商品ID_拆后 + "】的拆分后商品!";
            }
            //判断库存数量是否可以拆分
            os_NowLib os库存;
            // A 库存ID of 0 checks the goods' total quantity in the warehouse; any other value
            // checks only that one stock record. Example: a record holding 5 with a request of 8
            // is refused with its quantity shown.
            if (int库存ID == 0)
            {
                os库存 = biz_NowLib.Query_osByCond("商品ID=" + int_商品ID_拆前 + " and 仓库ID=" + int_仓库ID);
                decimal deci_拆前库存数量 = new db_NowLib().SelectByID_库存数量(int_商品ID_拆前, int_仓库ID);
                if (deci_拆前库存数量 < deci_拆前数量)
                {
                    // The format shows up to six decimals with no trailing zeros, e.g. 5.5 rather
                    // than 5.500000.
                    return "商品库存数量【" + deci_拆前库存数量.ToString("#0.######") + "】小于拆分数量,请减少拆分数量！";
                }
            }
            else
            {
                os库存 = biz_NowLib.Query_osByCond("库存ID=" + int库存ID);
                if (os库存 == null || os库存.objs.Length == 0)
                {
                    return "Id为【" + int库存ID + "】的库存记录不存在！";
                }
                decimal deci_拆前库存数量 = os库存.objs[0].数量;
                if (deci_拆前库存数量 < deci_拆前数量)
                {
                    return "商品库存数量【" + deci_拆前库存数量.ToString("#0.######") + "】小于拆分数量,请减少拆分数量！";
                }
            }
            if (os库存 == null)
            {
                return "库存中无商品编号为【" + int_商品ID_拆前 + "】的商品!";
            }
            o_Piao_Change oPiaoChange = new o_Piao_Change();
            // The transaction starts only after all checks have passed.
            Frame.Database.base_db.dbFunction.BeginTransaction();//开始事务
            try
            {
                oPiaoChange.拆分或合并 = "拆分";
                oPiaoChange.仓库ID = int_仓库ID;
                // The ticket names no single goods (商品ID 0); source and target appear only in the
                // ledger rows and in 备注.
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("票号", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = Frame.global_Set.sNowOperatorName;
                oPiaoChange.备注 = "商品编号：" + int_商品ID_拆前 + "的商品拆分为" + oBili.下级ID + "的商品！";
                int id = 0;
                //
                if (biz_Piao_Change.Add(oPiaoChange, ref id) == false)
                {
                    throw new Exception("保存票变更失败！ ");
                }
                // Written back before any ledger row copies 转换票ID.
                oPiaoChange.转换票ID = id;//add 2018.01.31
                //
                List<o_NowLib> lst_oNowLib = null;
                // With 库存ID 0, Do_循环减库存 picks the records to reduce and returns them in
                // lst_oNowLib. Otherwise the one record is loaded, its quantity is set to the
                // negated request, and it is passed to Do_批量减库存. The code below treats the list
                // quantities as negative.
                if (int库存ID == 0)
                {
                    str_error = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_拆前, deci_拆前数量, ref lst_oNowLib);
                }
                else
                {
                    o_NowLib oNowLib = biz_NowLib.Query_oByID(int库存ID.ToString());
                    if (oNowLib == null)
                    {
                        throw new Exception("库存ID为" + int库存ID + "的库存记录不存在！");
                    }
                    oNowLib.数量 = -deci_拆前数量;
                    lst_oNowLib = new List<o_NowLib>();
                    lst_oNowLib.Add(oNowLib);
                    str_error = 库存管理.Do_批量减库存(int_商品ID_拆前, ref lst_oNowLib);
                }
                if (str_error != "")
                {
                    throw new Exception(str_error);
                }
                decimal deci_Temp = 0;
                // One outgoing ledger row per reduced record, valued at that record's purchase
                // price; the amounts are summed into deci_Temp.
                foreach (o_NowLib 列表 in lst_oNowLib)
                {
                    o_Soldalix_Change oSoldalix = new o_Soldalix_Change();
                    oSoldalix.转换票ID = oPiaoChange.转换票ID;
                    oSoldalix.商品ID = int_商品ID_拆前;
                    oSoldalix.仓库ID = int_仓库ID;
                    oSoldalix.数量 = 列表.数量;
                    oSoldalix.批号 = 列表.批号;
                    oSoldalix.帐供应商ID = 列表.供应商ID;
                    oSoldalix.单价 = 列表.进价;
                    oSoldalix.金额 = Frame.CommFun.To_四舍五入(列表.进价 * 列表.数量, 2);
                    //
                    deci_Temp += oSoldalix.金额;
                    if (biz_Soldalix_Change.Add(oSoldalix) == false)
                    {
                        throw new Exception("保存账变更失败！ ");
                    }
                }
                //转换金额
                decimal deci_进价合计 = -deci_Temp;
                //拆分后商品入库
                int m_i = oBili.下级ID;
                // The same record objects are changed in place into the incoming stock: the goods
                // becomes the target, the price is divided by the ratio, and the quantity is
                // multiplied by it and made positive. Example: ratio 12, -3 at 10.00 becomes +36
                // at 0.8333. The outgoing rows were saved before this, so they keep the old
                // values.
                foreach (o_NowLib 列表 in lst_oNowLib)
                {
                    列表.商品ID = m_i;
                    列表.进价 = Frame.CommFun.To_四舍五入(列表.进价 / oBili.拆分比例, 4);
                    列表.数量 = 列表.数量 * oBili.拆分比例 * -1;
                }
                //
                str_error = 库存管理.Do_循环加库存(m_i, lst_oNowLib, deci_进价合计);
                if (str_error != "")
                {
                    throw new Exception(str_error);
                }
                // Incoming ledger rows use the converted records; each amount is recomputed from
                // the rounded price, not taken from deci_进价合计.
                foreach (o_NowLib oNow in lst_oNowLib)
                {
                    //生成帐
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    oSoldalixChange.商品ID = m_i;
                    oSoldalixChange.仓库ID = oNow.仓库ID;
                    oSoldalixChange.数量 = oNow.数量;
                    oSoldalixChange.批号 = oNow.批号;
                    oSoldalixChange.帐供应商ID = oNow.供应商ID;
                    oSoldalixChange.单价 = oNow.进价;
                    oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    if (biz_Soldalix_Change.Add(oSoldalixChange) == false)
                    {
                        throw new Exception("保存账变更失败！ ");
                    }
                }
                Frame.Database.base_db.dbFunction.Commit();
                str_error = "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                str_error = ex.Message;
            }
            return str_error;
        }
        //商品合并
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_商品合并(int int_仓库ID, int int_商品ID_合并前, decimal deci_合并前数量, int 库存ID)
        {
            string str_error = "";
            //判断是否有此商品，及是否有拆分比例           
            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID_合并前.ToString());
            if (oGoods == null)
            {
                return "商品库中无商品编号为【" + int_商品ID_合并前 + "】的商品!";
            }
            //
            os_GoodsBili osBili = biz_GoodsBili.Query_osByCond("下级ID=" + int_商品ID_合并前);
            if (osBili == null)
            {
                return "拆分合并比例库中无商品编号为【" + int_商品ID_合并前 + "】的商品,请建立拆分比例对应关系!";
            }
            if (osBili.objs.Length > 1)
            {
                return "拆分合并比例库中有商品编号为【" + int_商品ID_合并前 + "】的商品有多种拆分比例,请编辑单一的拆分关系!";
            }
            o_GoodsBili p = osBili.objs[0];
            if (p.拆分比例 == 0)
            {
                return "拆分合并比例库中商品编号为【" + int_商品ID_合并前 + "】的商品拆分比例为0,请重新编辑拆分合并比例信息!";
            }
            int int_下级ID = p.下级ID;
            o_Goods oGoods_下级 = biz_Goods.Query_oByID(int_下级ID.ToString());
            if (oGoods_下级 == null)
            {
                return "商品库中无商品编号为【" + int_下级ID + "】的拆分后商品!";
            }
            //判断库存数量是否可以合并
            os_NowLib os库存;
            // Same two ways of checking the quantity as the split: warehouse total when 库存ID is 0,
            // otherwise the single record.
            if (库存ID == 0)
            {
                decimal deci_合并前库存数量 = new db_NowLib().SelectByID_库存数量(int_商品ID_合并前, int_仓库ID);
                if (deci_合并前库存数量 < deci_合并前数量)
                {
                    return "商品库存数量【" + deci_合并前库存数量.ToString("#0.######") + "】小于合并数量,请减少合并数量！";
                }
                os库存 = biz_NowLib.Query_osByCond("商品ID=" + int_商品ID_合并前 + " and 仓库ID=" + int_仓库ID);
            }
            else
            {
                os库存 = biz_NowLib.Query_osByCond("库存ID=" + 库存ID);
                if (os库存 == null || os库存.objs.Length == 0)
                {
                    return "库存ID为" + 库存ID + "的库存记录不存在！";
                }
                decimal deci_合并前库存数量 = os库存.objs[0].数量;
                if (deci_合并前库存数量 < deci_合并前数量)
                {
                    return "商品库存数量【" + deci_合并前库存数量.ToString("#0.######") + "】小于合并数量,请减少合并数量！";
                }
            }
            if (os库存 == null)
            {
                return "库存中无商品编号为【" + int_商品ID_合并前 + "】的商品!";
            }
            o_Piao_Change oPiaoChange = new o_Piao_Change();
            Frame.Database.base_db.dbFunction.BeginTransaction();//开始事务
            try
            {
                oPiaoChange.拆分或合并 = "合并";
                oPiaoChange.仓库ID = int_仓库ID;
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("票号", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = Frame.global_Set.sNowOperatorName;
                // 备注 records the ratio and the 上级ID that the merge produces.
                oPiaoChange.备注 = "商品编号：" + int_商品ID_合并前 + "的商品由" + p.拆分比例 + "个商品编号为" + p.上级ID + "的商品合并生成！";
                int id = 0;
                //
                if (biz_Piao_Change.Add(oPiaoChange, ref id) == false)
                {
                    throw new Exception("保存票变更失败！ ");
                }
                oPiaoChange.转换票ID = id;//add 2018.01.31
                //
                List<o_NowLib> lst_oNowLib = null;//存放 要减库存 的库存 信息
                if (库存ID == 0)
                {
                    str_error = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_合并前, deci_合并前数量, ref lst_oNowLib);
                }
                else
                {
                    o_NowLib oNowLib = biz_NowLib.Query_oByID(库存ID.ToString());
                    if (oNowLib == null)
                    {
                        throw new Exception("库存ID为" + 库存ID + "的库存记录不存在！");
                    }
                    oNowLib.数量 = -deci_合并前数量;
                    lst_oNowLib = new List<o_NowLib>();
                    lst_oNowLib.Add(oNowLib);
                    str_error = 库存管理.Do_批量减库存(int_商品ID_合并前, ref lst_oNowLib);
                }
                if (str_error != "")
                {
                    throw new Exception(str_error);
                }
                decimal deci_Temp = 0;
                foreach (o_NowLib oNowList in lst_oNowLib)
                {
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    oSoldalixChange.商品ID = int_商品ID_合并前;
                    oSoldalixChange.仓库ID = int_仓库ID;
                    oSoldalixChange.数量 = oNowList.数量;
                    oSoldalixChange.批号 = oNowList.批号;
                    oSoldalixChange.帐供应商ID = oNowList.供应商ID;
                    oSoldalixChange.单价 = oNowList.进价;
                    oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    //
                    deci_Temp += oSoldalixChange.金额;
                    if (biz_Soldalix_Change.Add(oSoldalixChange) == false)
                    {
                        throw new Exception("保存账变更失败！ ");
                    }
                }
                //转换金额
                decimal deci_进价合计 = -deci_Temp;
                //合并后商品入库
                int m_i = p.上级ID;
                // Converts each reduced record into the merged goods. Example: ratio 12, -30 at
                // 0.8333 becomes +2.5 at 9.9996; the quantity is rounded to 4 places before it is
                // negated.
                foreach (o_NowLib oNowList in lst_oNowLib)
                {
                    oNowList.商品ID = m_i;
                    oNowList.进价 = Frame.CommFun.To_四舍五入(oNowList.进价 * p.拆分比例, 4);
                    oNowList.数量 = -Frame.CommFun.To_四舍五入(oNowList.数量 / p.拆分比例, 4);
                }
                // From here on the returned list replaces lst_oNowLib; a result longer than its
                // input aborts and rolls back.
                List<o_NowLib> m_lst_oNowLib = 库存管理.Do_处理进价相同的变更库存(lst_oNowLib);
                if (m_lst_oNowLib.Count > lst_oNowLib.Count)
                {
                    throw new Exception("处理存在进价相同的库存记录有误!,请联系管理员!");
                }
                str_error = 库存管理.Do_循环加库存(m_i, m_lst_oNowLib, deci_进价合计);
                if (str_error != "")
                {
                    throw new Exception(str_error);
                }
                // Incoming ledger rows follow the returned list, so their count can be lower than
                // the number of outgoing rows.
                foreach (o_NowLib oNow in m_lst_oNowLib)
                {
                    //生成帐
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    oSoldalixChange.商品ID = m_i;
                    oSoldalixChange.仓库ID = oNow.仓库ID;
                    oSoldalixChange.数量 = oNow.数量;
                    oSoldalixChange.批号 = oNow.批号;
                    oSoldalixChange.帐供应商ID = oNow.供应商ID;
                    oSoldalixChange.单价 = oNow.进价;
                    oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    if (biz_Soldalix_Change.Add(oSoldalixChange) == false)
                    {
                        throw new Exception("保存账变更失败！ ");
                    }
                }
                Frame.Database.base_db.dbFunction.Commit();
                str_error = "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                str_error = ex.Message;
            }
            return str_error;
        }
        /// <summary>
        /// 加工
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_加工(o_Piao_Change oPiaoChange, List<o_NowLib>[] list_原料, DataTable dt_产品, int Int_加工后仓库ID)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();//开始事务
            try
            {
                string info = "";
                //增加到票中
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("票号", Biz_Common.CurrentDate());
                int id = 0;
                if (biz_Piao_Change.Add(oPiaoChange, ref id) == false)
                {
                    throw new Exception("保存商品加工票失败！ ");
                }
                oPiaoChange.转换票ID = id;//add 2018.01.31
                //保存被加工的商品
                for (int i = 0; i < list_原料.Length; i++)
                {
                    // The goods ID is read from the list's first entry and used to reduce the
                    // whole list; an empty list throws here and rolls back.
                    int m_商品ID = list_原料[i][0].商品ID;
                    o_Goods oGoods = biz_Goods.Query_oByID(m_商品ID.ToString());
                    if (oGoods == null)
                    {
                        throw new Exception("商品明细账ID为：" + m_商品ID + "的商品不存在！");
                    }
                    //非库存商品（如加工时用的车辆、搬运工等）
                    if (oGoods.不计算库存 != 1)
                    {
                        // Goods flagged 不计算库存 = 1 skip the stock reduction but still get ledger
                        // rows below.
                        info = 库存管理.Do_批量减库存(m_商品ID, ref list_原料[i]);
                        if (info != "")
                        {
                            throw new Exception(info);
                        }
                    }
                    //加工用到的原料制作成帐单---
                    for (int k = 0; k < list_原料[i].Count; k++)
                    {
                        o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                        oSoldalixChange.仓库ID = list_原料[i][k].仓库ID;
                        oSoldalixChange.单价 = list_原料[i][k].进价;
                        oSoldalixChange.批号 = list_原料[i][k].批号;
                        oSoldalixChange.商品ID = list_原料[i][k].商品ID;
                        oSoldalixChange.数量 = list_原料[i][k].数量;
                        oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                        oSoldalixChange.帐供应商ID = list_原料[i][k].供应商ID;
                        oSoldalixChange.转换票ID = id;
                        if (biz_Soldalix_Change.Add(oSoldalixChange) == false)
                        {
                            throw new Exception("保存加工明细账失败！ ");
                        }
                    }
                    //----------------------------end
                }
                //---------------
                //保存加工后的商品 
                int m_i供应商ID = new db_Soldalix_Change().Select_供应商ID(id.ToString());
                o_NowLib oNowLib = null; //人为构造对象，参与库存保存
                foreach (DataRow drow in dt_产品.Rows)
                {
                    int m_商品ID = Frame.DataType.int_from_obj(drow["商品明细账ID"]);
                    //保存库存 
                    oNowLib = new o_NowLib();
                    oNowLib.仓库ID = Int_加工后仓库ID;
                    // The price is formatted to at most six decimals and converted back. Example:
                    // 1.23456789 becomes 1.234568.
                    oNowLib.进价 = Frame.DataType.decimal_from_obj(Frame.DataType.decimal_from_obj(drow["进价"]).ToString("#0.######"));
                    oNowLib.批号 = Frame.DataType.string_from_obj(drow["批号"]);
                    oNowLib.入库日期 = Frame.global_Set.CurrentDate;
                    oNowLib.商品ID = m_商品ID;
                    oNowLib.数量 = Frame.DataType.decimal_from_obj(drow["数量"]);
                    oNowLib.供应商ID = 0;//2016.07.29
                    // 有效期 is set only when the cell's text is non-empty; the cast then needs the
                    // cell to hold a DateTime, or the whole processing run rolls back.
                    if (Frame.DataType.string_from_obj(drow["有效期"]) != "")
                    {
                        oNowLib.有效期 = (DateTime)drow["有效期"];
                    }
                    o_Goods oGoods = biz_Goods.Query_oByID(m_商品ID.ToString());
                    if (oGoods == null)
                    {
                        throw new Exception("商品明细账ID为：" + m_商品ID + "的商品不存在！");
                    }
                    //非库存商品不保存库存
                    if (oGoods.不计算库存 != 1)
                    {
                        // Products flagged 不计算库存 = 1 skip the stock save and cost refresh but
                        // still get a ledger row.
                        info = 库存管理.SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.允许新增库存, false);
                        if (info.Trim() != "")
                        {
                            throw new Exception(info);
                        }
                        //成本核算
                        if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                        {
                            // The cost refresh gets price × quantity rounded to 2 places, e.g. 3 ×
                            // 1.234568 = 3.703704 gives 3.70.
                            info = ShangPin.成本核算.ComputeAndRefresh_成本核算(oNowLib.商品ID.ToString(), Frame.CommFun.To_四舍五入(oNowLib.进价 * oNowLib.数量, 2));
                        }
                        if (info.Trim() != "")
                        {
                            throw new Exception(info);
                        }
                    }
                    //加工后的产品账
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.仓库ID = oNowLib.仓库ID;
                    oSoldalixChange.单价 = oNowLib.进价;
                    oSoldalixChange.批号 = oNowLib.批号;
                    oSoldalixChange.商品ID = oNowLib.商品ID;
                    oSoldalixChange.数量 = oNowLib.数量;
                    oSoldalixChange.转换票ID = id;
                    // This amount is the plain product and is not rounded, e.g. 3.703704 for the
                    // example above.
                    oSoldalixChange.金额 = oSoldalixChange.单价 * oSoldalixChange.数量;
                    oSoldalixChange.帐供应商ID = m_i供应商ID;
                    if (biz_Soldalix_Change.Add(oSoldalixChange) == false)
                    {
                        throw new Exception("保存加工明细账失败！ ");
                    }
                }
                // Commits the ticket, the raw-material reductions and the product additions
                // together.
                Frame.Database.base_db.dbFunction.Commit();//事务提交
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return (ex.Message);
            }
        }
    }
}
