/*
 * Maintains goods cost figures under the weighted-average costing method. It computes average
 * cost, applies amount changes to a goods item's total stock amount and then recomputes its
 * average purchase price, and records manual cost-price adjustments inside one database
 * transaction. It also converts between costing methods, and these conversions use Deal_批次合并 to
 * merge duplicate stock batch rows. Errors come back as message strings, where an empty string
 * means success, or as thrown exceptions.
 */
using System;

using System.Data.SqlClient;
using System.Data.OleDb;

using System.Windows.Forms;
using System.Web;
using System.Net.Mail;



using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Parameters.ShangPin
{
    public static class 成本核算
    {
        /// <summary>
        /// Average cost is the total stock amount divided by the stock quantity, for example 1000 /
        /// 40 = 25. When the quantity is zero, it falls back to the purchase price of a stock row
        /// that matches the goods ID. It returns 0 when no goods item or matching row is found.
        /// </summary>
        public static decimal Get_平均成本价(string str_商品ID)
        {
            decimal result = 0;
            o_Goods o = biz_Goods.Query_oByID(str_商品ID);
            if (o != null)
            {
                decimal 数量 = new db_NowLib().SelectByID_库存数量(str_商品ID);
                if (数量 != 0)
                {
                    result = o.库存总金额 / 数量;
                }
                else
                {
                    o_NowLib oNowLib = biz_NowLib.Query_oByCond("商品ID" + "=" + o.商品ID.ToString());
                    if (oNowLib != null)
                        result = oNowLib.进价;
                }
            }
            return result;
        }

        public static string ComputeAndRefresh_成本核算(string str_商品Id, decimal deci_增减金额)
        {
            o_Goods o = biz_Goods.Query_oByID(str_商品Id);
            if (o.不计算库存 == 1)
                return "";
            // The new total is computed from the amount loaded before the update, so it matches
            // the increment expression that the next line writes.
            decimal value = o.库存总金额 + deci_增减金额;
            string value1 = "库存总金额 = 库存总金额 + " + deci_增减金额.ToString();
            if (new db_Goods().Update_字段值(value1, str_商品Id) == false)
            {
                return "更新顶层商品档案里的库存表里的进货数的时候出错";
            }
            decimal 库存数量 = new db_NowLib().SelectByID_库存数量(str_商品Id);
            // At zero quantity the amount has already been updated, but the average price is left
            // unchanged.
            if (库存数量 == 0)
            {
                return "";
            }
            // For example, a total of 500 with a delta of 100 and a quantity of 20 gives an
            // average price of 30.
            decimal d = value / 库存数量;
            if (new db_NowLib().Update_平均进价(str_商品Id, d) == false)
            {
                return "更新顶层商品档案的时候出错";
            }
            return "";
        }

        /// <summary>
        /// Returns a message and writes nothing when the quantity is zero. Otherwise the old price
        /// is the amount divided by the quantity, and the new total is the quantity times the new
        /// price. For example, a quantity of 10, an amount of 200 and a new price of 25 give an old
        /// price of 20 and a new amount of 250.
        /// </summary>
        public static string Adjust_CostPrice(o_PriceChange oPriceChange)
        {
            oPriceChange.当时数量 = new db_NowLib().SelectByID_库存数量(oPriceChange.商品ID.ToString());
            if (oPriceChange.当时数量 == 0)
                return Get_文本(79622);
            string str_Error = "";
            // The change record, the goods amount and the average price are written together, so
            // any failure rolls all three back and returns the exception message.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {

                int 商品ID = oPriceChange.商品ID;
                o_Goods goods = biz_Goods.Query_oByID(商品ID.ToString());
                oPriceChange.当时金额 = goods.库存总金额;
                oPriceChange.时间 = DateTime.Now;
                oPriceChange.调前进价 = goods.库存总金额 / oPriceChange.当时数量;
                goods.库存总金额 = oPriceChange.当时数量 * oPriceChange.调后进价;
                if (biz_PriceChange.Add(oPriceChange) == false)
                {
                    throw new Exception("插入价格调整表记录出错");
                }
                if (biz_Goods.Modify(goods, Get_文本(17848)) == false)
                {
                    throw new Exception("更新顶层的商品档案表的库存表的金额出错");
                }
                if (new db_NowLib().Update_平均进价(goods.商品ID.ToString(), oPriceChange.调后进价) == false)
                {
                    throw new Exception("更新中间表的平均进价出错");
                }

                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception excep)
            {
                Frame.Database.base_db.dbFunction.RollBack(excep);
                str_Error = excep.Message;
            }
            return str_Error;
        }
        /// <summary>
        /// Recomputes stock amounts, merges batches while ignoring purchase price, then recomputes
        /// every average price. It returns "" only when running on an Access database or when
        /// Check_非本机的登录 returns true; otherwise it throws after the earlier steps have already run.
        /// </summary>
        public static string Convert_个别计价法_To_平均加权(bool bl_区分供应商)
        {
            if (new db_Goods().Update_转换成本核算方式_库存金额() == false)
            {
                throw new Frame.NoSendMessageException("转换成本核算方式出错");
            }
            string e = Deal_批次合并(false, bl_区分供应商);
            if (e != "")
            {
                throw new Exception(e);
            }
            if (new db_NowLib().Update_All_平均进价() == false)
            {
                throw new Frame.NoSendMessageException(Get_文本(79752));
            }
            if (Frame.global_Set.isAccessDatabase)
                return "";
            if (biz_ComputerLogin.Check_非本机的登录())
                return "";
            throw new Frame.NoSendMessageException("非本机登录要转换时，出错，请在服务器的Access数据库上完成转换");
        }
        /// <summary>
        /// Merges batches without distinguishing suppliers, optionally keeping different purchase
        /// prices apart.
        /// </summary>
        public static string Convert_不区分供应商(bool bl_区分进价)
        {
            string e = Deal_批次合并(bl_区分进价, false);
            if (e != "")
            {
                throw new Exception(e);
            }
            if (Frame.global_Set.isAccessDatabase)
                return "";
            if (biz_ComputerLogin.Check_非本机的登录())
                return "";
            throw new Exception("非本机登录要转换时，出错，请在服务器的Access数据库上完成转换");

        }
        /// <summary>
        /// Compares each row only with the current base row. A matching row adds its quantities to
        /// the base and is deleted, so only consecutive matches merge. For example, rows A(5),
        /// A(3), B(2) delete the second A, save A with a quantity of 8, and make B the new base.
        /// </summary>
        private static string Deal_批次合并(bool bl_进价区分, bool bl_供应商区分)
        {
            os_NowLib os_nowLib = biz_NowLib.Query_库存批次重复(bl_进价区分, bl_供应商区分);
            int i_基准行 = 0;
            bool bl_合并过 = false;
            // With fewer than two rows there is nothing to merge.
            if (os_nowLib != null && os_nowLib.objs.Length > 1)
            {
                for (int i = 1; i < os_nowLib.objs.Length; i++)
                {
                    o_NowLib o_基准 = os_nowLib.objs[i_基准行];
                    o_NowLib o_当前 = os_nowLib.objs[i];
                    bool bl_同批次 = o_基准.商品ID == o_当前.商品ID
                        && o_基准.仓库ID == o_当前.仓库ID
                        && o_基准.批号 == o_当前.批号
                        && (!bl_进价区分 || o_基准.进价 == o_当前.进价)
                        && (!bl_供应商区分 || o_基准.供应商ID == o_当前.供应商ID);
                    if (bl_同批次)
                    {
                        o_基准.数量 += o_当前.数量;
                        o_基准.副数量 += o_当前.副数量;
                        if (!biz_NowLib.Delete(o_当前.库存ID.ToString()))
                        {
                            return Get_文本(79808);
                        }
                        bl_合并过 = true;
                    }
                    else
                    {
                        // The base row is saved whenever it changes, even if it absorbed nothing.
                        if (!biz_NowLib.Modify(o_基准, Get_文本(79828)))
                        {
                            return Get_文本(79844);
                        }
                        i_基准行 = i;
                        bl_合并过 = false;
                    }
                }
            }
            // The last base row is saved here only if it absorbed rows, because no later row
            // triggers its save.
            if (bl_合并过)
            {
                if (!biz_NowLib.Modify(os_nowLib.objs[i_基准行], Get_文本(79828)))
                {
                    return Get_文本(79844);
                }
            }
            return "";
        }
        /// <summary>
        /// Sets purchase prices in the serial-number stock table to the average price, and throws
        /// on failure.
        /// </summary>
        public static string Convert_平均加权_To_个别计价法()
        {
            if (!new db_NowLib().Update_库存序列号表中的进价为平均进价())
            {
                throw new Exception("改变核算方式时出现错误,请检查库存序列号表");
            }
            return "";
        }

        /// <summary>
        /// Looks up a message text by its number through a helper and casts the result to a string.
        /// </summary>
        private static string Get_文本(int i_编号)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(i_编号);
        }
    }
}
