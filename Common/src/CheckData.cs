/*
 * Static helpers for a data-consistency check that compares stored totals against figures
 * recomputed from records. The Get_ methods load whole lists (goods with stock, suppliers,
 * customers, serial-tracked goods in stock) and return the first table, or null when the query
 * gives no DataSet. A caller can loop over those rows and pass each row's stored figures to the
 * matching Check_ method. Each Check_ method recomputes the figure through a db_ class, hands it
 * back through a ref parameter so it can be shown next to the stored value, and returns whether
 * the two agree. Only Check_库存与统计库存 reads shared state: the global cost-method setting.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    /// <summary>
    ///  类，纯粹用来检查数据是否一致
    /// </summary>
    public static class CheckData
    {
        #region libDbo

        /// <summary>
        ///  检查当前商品库存
        /// </summary>
        /// <returns>成功  库存DataTable
        ///          失败  null
        /// </returns>
        public static DataTable Get_当前商品库存()
        {
            // The goods query already joins stock information, so one call supplies the stored
            // quantity and amount that Check_库存与统计库存 needs for each item.
            DataSet ds = new db_Goods().Select_带库存信息的单品明细();

            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }

        /// <summary>
        ///  检查某商品库存与统计库存是否一致
        /// </summary>
        /// <param name="str_商品ID">商品ID</param>
        /// <param name="deci_库存数量">库存数量</param>
        /// <param name="deci_库存金额">库存金额</param>
        /// <param name="deci_统计数量">参数传出的统计数量</param>
        /// <param name="deci_统计金额">参数传出的统计金额</param>
        /// <returns>一致 返回TRUE; 不一致 返回false</returns>
        public static bool Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额,
                                                    ref decimal deci_统计数量, ref decimal deci_统计金额)
        {
            // Both outputs are zeroed first, so a null query result compares as a recomputed stock
            // of 0 rather than keeping the caller's old values.
            deci_统计数量 = 0;
            deci_统计金额 = 0;

            DataSet ds = new db_Goods().Select_单品进销(str_商品ID);

            if(ds != null)
            {
                // Only the first row is read; the recomputed available quantity is expected in
                // that row's "可用库存" column.
                deci_统计数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["可用库存"]);
            }

            // The checks depend on the cost method. Moving average compares quantity only.
            // Specific costing (batch costs kept) compares quantity and cost. Any other setting is
            // reported as consistent.
            if (Frame.global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
            {
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
            }
            else if (Frame.global_Set.str_成本核算 == Type_成本核算.个别计价法.ToString())
            {
                if (ds != null)
                {
                    deci_统计金额 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存成本"]);
                }

                // The amount difference is taken as an absolute value, so a surplus and a
                // shortfall are treated the same way.
                decimal deci_cha = Math.Abs(deci_统计金额 - deci_库存金额);

                // Quantity must match exactly, just as under moving average; the cost test below
                // only runs once quantities agree.
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }

                // A cost gap of up to 0.01 inclusive passes. For example, a recomputed cost of
                // 100.005 against a stored 100.00 gives 0.005, so it passes, while 100.02 gives
                // 0.02 and fails.
                if (deci_cha > Frame.DataType.strToDecimal("0.01"))
                {
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        ///  获取全部供应商
        /// </summary>
        /// <returns>供应商DataTable</returns>
        public static DataTable Get_所有供应商()
        {
            // An empty condition string is passed so that the query returns every supplier.
            DataSet ds = new db_Supplier().SelectByCond("");

            if (ds == null)
            {
                return null;
            }
            return ds.Tables[0];
        }

        /// <summary>
        ///  检查某供应商应付 --- 总额平均 By付款记录
        /// </summary>
        /// <returns>一致 返回TRUE; 不一致 返回false</returns>
        public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额, ref decimal deci_统计金额)
        {
            // The payable is recomputed from the supplier's payment records.
            deci_统计金额 = new db_YingSF_rec().Select_供应商应付额(str_供应商ID);

            // The opening payable is added because the records only cover later activity. For
            // example, records of 800 plus an opening balance of 200 must equal a stored payable
            // of 1000 exactly, with no rounding tolerance.
            deci_统计金额 = deci_统计金额 + deci_期初应付额;

            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  检查某供应商应付 --- 按票计算 By票
        /// </summary>
        /// <returns>一致 返回TRUE; 不一致 返回false</returns>
        public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            // This uses the per-document query (the method ending in 2) instead of the
            // payment-record total. It is otherwise checked the same way as Check_应付_By付款记录.
            deci_统计金额 = new db_YingSF_rec().Select_供应商应付额2(str_供应商ID);

            deci_统计金额 = deci_统计金额 + deci_期初欠款额;

            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  检查某供应商预付
        /// </summary>
        /// <returns>一致 返回TRUE; 不一致 返回false</returns>
        public static bool Check_预付(string str_供应商ID, decimal deci_预付款, decimal deci_期初预付额,
                                         ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_预付款(str_供应商ID);

            // Here the opening amount is taken off the stored prepayment instead of being added to
            // the recomputed one. For example, a stored prepayment of 500 with an opening amount
            // of 100 requires recomputed records of exactly 400.
            if (deci_统计金额 != (deci_预付款 - deci_期初预付额))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  获取全部顾客
        /// </summary>
        /// <returns>顾客DataTable</returns>
        public static DataTable Get_全部顾客()
        {
            DataSet ds = new db_Customer().SelectByCond("");

            if (ds == null)
            {
                return null;
            }
            return ds.Tables[0];
        }

        /// <summary>
        ///  获取全部启用了序列号管理且有库存的商品
        /// </summary>
        public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            DataSet ds = new db_Goods().Select_全部启用了序列号管理且有库存的商品();

            if (ds == null)
            {
                return null;
            }
            return ds.Tables[0];
        }

        /// <summary>
        ///  检查某商品序列号
        /// </summary>
        /// <returns>一致 返回TRUE; 不一致 返回false</returns>
        public static bool Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {

            // The number of serial numbers on hand must equal the stock quantity exactly. The
            // count comes back as a decimal so it can be compared with the quantity directly.
            dec_序列号数 = new db_NowLib_serial().Select_商品序列号数(str_商品ID);

            if (dec_序列号数 != dec_库存数量)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  检查某顾客应收 --- 总额平均 By收款记录
        /// </summary>
        /// <returns>一致 返回TRUE; 不一致 返回false</returns>
        public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_顾客应收额(str_顾客ID);

            // The opening receivable is added to the recomputed total before the exact comparison,
            // the same way as on the supplier side.
            deci_统计金额 = deci_统计金额 + deci_期初应收额;

            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  检查某顾客应收 --- 总额平均 By票
        /// </summary>
        /// <returns>一致 返回TRUE; 不一致 返回false</returns>
        public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            // This is the per-document variant of the receivable check, and it uses the opening
            // debt instead of the opening receivable.
            deci_统计金额 = new db_YingSF_rec().Select_顾客应收额2(str_顾客ID);

            deci_统计金额 = deci_统计金额 + deci_期初欠款额;

            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  检查某客户预收款
        /// </summary>
        /// <returns>一致 返回TRUE; 不一致 返回false</returns>
        public static bool Check_预收(string str_顾客ID, decimal deci_预收款, decimal deci_期初预收款, ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_预收款(str_顾客ID);

            // As with supplier prepayments, the opening amount is taken off the stored advance,
            // not added to the records.
            if (deci_统计金额 != (deci_预收款 - deci_期初预收款))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  检查票据  确保票据数额无错误
        /// </summary>
        /// <param name="i">ID</param>
        /// <returns>错误数量</returns>
        public static int Check_票据(int i, ref int[] Array_错误)
        {
            // Each call runs one numbered step and returns that step's count. If i is not 1 to 9,
            // it returns 0 and leaves the array unchanged.
            int count = 0;

            // Steps share array slots: 1–3 go to slot 0, 4–5 to slot 1, and 6, 7, 8 and 9 each to
            // slots 2 to 5. The array therefore needs at least six elements.
            switch (i)
            {
                // Steps 1, 4, 6, 7, 8 and 9 overwrite their slot, and steps 2, 3 and 5 add to it.
                // So step 1 must run before 2 and 3, and step 4 before 5. Otherwise the first-step
                // counts are lost or earlier totals are carried over.
                case 1:
                    count = new db_Piao_In().Select_空票_采购票();
                    Array_错误[0] = count;
                    break;
                case 2:
                    count = new db_Piao_In().Select_空票_采购票_新商品入库草稿();
                    Array_错误[0] += count;
                    break;
                case 3:
                    count = new db_Piao_In().Select_票金额错误();
                    Array_错误[0] += count;
                    break;
                case 4:
                    count = new db_Piao_Out().Select_空票();
                    Array_错误[1] = count;
                    break;
                case 5:
                    count = new db_Piao_Out().Select_票金额错误();
                    Array_错误[1] += count;
                    break;
                case 6:
                    count = new db_Piao_To().Select_空票();
                    Array_错误[2] = count;
                    break;
                case 7:
                    count = new db_Piao_Change().Select_空票();
                    Array_错误[3] = count;
                    break;
                case 8:
                    count = new db_Piao_In_Order().Select_空票();
                    Array_错误[4] = count;
                    break;
                case 9:
                    count = new db_Piao_Out_Order().Select_空票();
                    Array_错误[5] = count;
                    break;
            }
            // The returned count is only this step's own result, while the array holds the running
            // total for each slot.
            return count;
        }
        #endregion
    }

}
