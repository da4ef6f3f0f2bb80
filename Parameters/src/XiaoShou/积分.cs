/*
 * Adjusts a customer's points balance and writes a record of each change with the resulting
 * balance. SaveJiFenDuiHuan deducts or returns points by operator request inside its own
 * transaction, rolling back and returning the error text on failure. SaveJiFenZheXian turns a cash
 * amount into points at a global rate and deducts them for a sales ticket; it opens no transaction
 * and throws on failure. Both update the balance relative to the stored value, reread it, and
 * return an empty string when nothing went wrong.
 */
using System;
using System.Windows.Forms;

using Frame;
using Frame.Database;


namespace Parameters.XiaoShou
{
    public static class 积分
    {
        /// <summary>
        /// 顾客积分兑现
        /// </summary>
        public static String SaveJiFenDuiHuan(String sCustomerID, String sDuiXianShangpin, decimal dXiaoHaoJiFen, String sRemark, String strType)
        {
            o_Customer o_cus = null;
            if (sCustomerID != "")
            {
                o_cus = biz_Customer.Query_oByID(sCustomerID);
            }
            if (o_cus == null) return "出错：不存在此顾客。\n";
            o_JiFen_DuiXian jifen_dx = new o_JiFen_DuiXian();
            jifen_dx.兑现商品ID = 0;
            jifen_dx.兑现商品 = sDuiXianShangpin;
            // The sign of 消耗积分 carries the direction: deducting 50 stores -50, returning 50 stores
            // +50.
            if (strType == "扣除积分")
            {
                jifen_dx.消耗积分 = -dXiaoHaoJiFen;
            }
            if (strType == "返还积分")
            {
                jifen_dx.消耗积分 = dXiaoHaoJiFen;
            }
            jifen_dx.积分兑现或积分调整 = strType;
            jifen_dx.操作员 = global_Set.sNowOperatorName;
            jifen_dx.备注 = sRemark;
            jifen_dx.日期 = System.DateTime.Now.Date;
            jifen_dx.顾客ID = o_cus.顾客ID;
            // Checked against the balance read before the update: a balance of 30 with a deduction
            // of 50 gives -20 and is rejected.
            if (o_cus.积分 + jifen_dx.消耗积分 < 0) return "该顾客积分不足。\n";
            if (strType == "扣除积分")
            {
                if (MessageBox.Show("该操作将扣除该顾客的积分，要继续吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    // Cancelling returns the same empty string as success.
                    return "";
                }
            }
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // The signed delta is appended as text, so -50 yields "积分=积分+-50" and the update
                // is relative to the stored balance.
                String sqlstring = "积分=积分+";
                sqlstring = sqlstring + jifen_dx.消耗积分.ToString();
                if (!biz_Customer.Update_顾客(sqlstring, sCustomerID))
                {
                    throw new Exception("保存顾客积分信息时出错。\n");
                }
                // Rereading gives the balance actually stored; a negative result throws and the
                // catch block rolls the update back.
                jifen_dx.积分余额 = biz_Customer.Query_oByID(sCustomerID).积分;
                if (jifen_dx.积分余额 < 0)
                {
                    throw new Exception("该顾客积分不足。\n");
                }
                if (!biz_JiFen_DuiXian.Add(jifen_dx))
                {
                    throw new Exception("保存积分兑现时出错。\n");
                }
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        /// <summary>
        /// 积分折现
        /// </summary>
        public static String SaveJiFenZheXian(int int_CustomerID, decimal deci_积分折现金额, int 销售票ID)
        {
            o_Customer o_cus = null;
            if (int_CustomerID > 0)
            {
                o_cus = biz_Customer.Query_oByID(int_CustomerID.ToString());
            }
            if (o_cus == null) return "出错：不存在此顾客。\n";
            // The cash amount is multiplied by the rate, so 5 at a rate of 100 costs 500 points.
            decimal deci_消耗积分 = deci_积分折现金额 * global_Set.JiFen_ZheXian;
            if (o_cus.积分 - deci_消耗积分 < 0) return "该顾客积分不足。\n";
            o_JiFen_DuiXian jifen_dx = new o_JiFen_DuiXian();
            jifen_dx.兑现商品ID = 0;
            jifen_dx.积分兑现或积分调整 = "扣除积分";
            jifen_dx.消耗积分 = -deci_消耗积分;
            jifen_dx.操作员 = global_Set.sNowOperatorName;
            jifen_dx.备注 = "用该顾客"
                + deci_积分折现金额.ToString()
                + "元积分折现。";
            jifen_dx.日期 = DateTime.Now.Date;
            jifen_dx.销售票ID = 销售票ID;
            jifen_dx.顾客ID = int_CustomerID;
            String sqlstring = "积分=积分+";
            sqlstring = sqlstring + jifen_dx.消耗积分.ToString();
            // Failures throw instead of returning a message, and without a transaction here the
            // balance update stays in effect if a later step throws, unless the caller wraps the
            // call in one.
            if (!biz_Customer.Update_顾客(sqlstring, int_CustomerID.ToString()))
            {
                throw new Exception("保存顾客积分信息时出错。\n");
            }
            jifen_dx.积分余额 = biz_Customer.Query_oByID(int_CustomerID.ToString()).积分;
            if (jifen_dx.积分余额 < 0)
            {
                throw new Exception("该顾客积分不足。\n");
            }
            if (!biz_JiFen_DuiXian.Add(jifen_dx))
            {
                throw new Exception("保存积分兑现时出错。\n");
            }
            return "";
        }
    }
}
