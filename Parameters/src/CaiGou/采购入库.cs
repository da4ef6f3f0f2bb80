/*
 * Approves a loss/overflow voucher inside the caller's transaction. Each line of the voucher is
 * turned into a stock record and saved through KuCun.库存管理. When moving-weighted-average costing is
 * on, the goods' cost is then recomputed. Last, the voucher header is updated with its totals. Any
 * failure stops the loop at once and returns the message.
 */
using System;
using Frame;

namespace Parameters.CaiGou
{
    /// <summary>
    /// 采购入库 (入库票) 的审核
    /// </summary>
    public static class 采购入库
    {
        /// <summary>
        /// 报损报溢单审核 (盘点.PanDian_SaveAndAuditing 在它的事务里调用): 票的每一张入库帐按数量增减库存
        /// (报溢为正、可新增库存; 报损为负), 移动加权平均法时按帐金额重算成本, 最后写票的品种数、入库金额, 票状态改为已审核.
        /// 返回 "" 为成功, 否则为错误信息 (调用方回滚).
        /// </summary>
        public static string Auditing_报损报溢(o_Piao_In oPiaoIn, Frm_进度条 _frm_进度条)
        {
            // Loads every stock-in line of this voucher by its 入库票ID; a null result is treated as
            // a voucher with no goods.
            os_Soldalix_In osSoldalixIn = biz_Soldalix_In.Query_osByCond("入库票ID=" + oPiaoIn.入库票ID.ToString());
            if (osSoldalixIn == null)
            {
                return oPiaoIn.入库方式 + "票没有商品，不能审核!";
            }
            decimal deci_金额 = 0;
            foreach (o_Soldalix_In oSoldalixIn in osSoldalixIn.objs)
            {
                deci_金额 += oSoldalixIn.金额;
                o_NowLib oNowLib = new o_NowLib();
                oNowLib.商品ID = oSoldalixIn.商品ID;
                oNowLib.仓库ID = oPiaoIn.仓库ID;
                oNowLib.批号 = oSoldalixIn.批号;
                oNowLib.进价 = oSoldalixIn.进价;
                oNowLib.数量 = oSoldalixIn.数量;
                oNowLib.副数量 = oSoldalixIn.副数量;
                oNowLib.序列号 = oSoldalixIn.序列号;
                oNowLib.有效期 = oSoldalixIn.有效期;
                oNowLib.入库日期 = oPiaoIn.日期;
                // A supplier set on the line wins over the voucher's supplier; 0 or below falls
                // back to the voucher's supplier.
                oNowLib.供应商ID = oSoldalixIn.帐供应商ID > 0 ? oSoldalixIn.帐供应商ID : oPiaoIn.供应商ID;
                // Only a positive quantity may create a new stock row. A zero or negative quantity
                // can only change an existing row, and the global negative-stock setting decides
                // whether stock may go below zero.
                string str = KuCun.库存管理.SaveNowLib(oNowLib,
                    oNowLib.数量 > 0 ? KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : KuCun.库存管理.Enum是否允许新增库存.禁止新增库存,
                    global_Set.Allow产生负库存);
                if (str != "")
                {
                    // Lines already processed keep their stock changes, so this message must make
                    // the caller roll back.
                    return str;
                }
                if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
                {
                    // The cost is recomputed after the stock change is saved, using this line's
                    // amount.
                    str = ShangPin.成本核算.ComputeAndRefresh_成本核算(oSoldalixIn.商品ID.ToString(), oSoldalixIn.金额);
                    if (str != "")
                    {
                        return str;
                    }
                }
            }
            // 品种数 counts lines, not distinct goods: lines with amounts 10, -4 and 6 give 3 and
            // 入库金额 12.
            oPiaoIn.品种数 = osSoldalixIn.objs.Length;
            oPiaoIn.入库金额 = deci_金额;
            oPiaoIn.票状态 = "已审核";
            // Writes only these three columns, leaving the rest of the header row unchanged.
            if (!biz_Piao_In.Modify(oPiaoIn, "品种数,入库金额,票状态"))
            {
                return "修改" + oPiaoIn.入库方式 + "票状态失败!";
            }
            return "";
        }
    }
}
