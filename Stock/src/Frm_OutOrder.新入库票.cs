/*
 * Builds a new unaudited outbound stock ticket from the order selected in the audited list and
 * opens it for editing. The handler checks the selection and loads the order. It then picks the
 * warehouses, either the chain-mode limit warehouse or the ones chosen in a dialog. Next it reads
 * the order lines and the real-time stock rows for that order in those warehouses, and turns each
 * line into ticket detail lines while adding up the header totals. Header and details are saved
 * together in one call, and the saved ticket is reloaded by GUID and opened in modify state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using DataQuery;
using DoNet4.Common;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DataQuery.Finance;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            #region 状态检查

            // Both an empty list and a list with no selection stop with the same message before
            // any data is read.
            if (lstv_已审核.Items.Count < 1)
            {
                MessageBox.Show("没有指定要生成出库票参照的客户(采购)订单");
                return;
            }
            if (lstv_已审核.SelectedItems.Count < 1)
            {
                MessageBox.Show("没有指定要生成出库票参照的客户(采购)订单");
                return;
            }

            // The first column text of the selected item holds the order ID; Convert.ToInt32
            // throws if that text is not numeric.
            int orderID = Convert.ToInt32(lstv_已审核.SelectedItems[0].Text);
            o_Piao_Out_Order dr = (o_Piao_Out_Order)db_Piao_Out_Order.DemandById(orderID.ToString());
            if (dr == null)
            {
                MessageBox.Show(@"生成出库票失败，请检查选择的订单是否存在?第222行", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            #endregion

            #region 需要操作的对象

            List<int> iMainLibID = new List<int>();//主题库别ID
            // In chain mode with a non-zero limit warehouse, only that one warehouse is used and
            // the dialog is skipped.
            if (global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
                iMainLibID.Add(global_Set.LimitLibID);

            if (iMainLibID.Count == 0)
            {
                FrmD_选择指定仓库 lib = new FrmD_选择指定仓库();

                // Cancelling the dialog returns before anything is built or saved.
                if (lib.ShowDialog() != DialogResult.OK)
                    return;
                else
                    iMainLibID = lib.仓库List;
            }

            o_Piao_Out nsPiaoOut = new o_Piao_Out();//生成的新票
            nsPiaoOut.会员ID = dr.会员ID;
            nsPiaoOut.操作员 = global_Set.sNowOperatorName;
            nsPiaoOut.会员或供应商名称 = dr.会员或供应商名称;
            nsPiaoOut.单号 = CommonCall.Get单号("CK", DateTime.Now);
            nsPiaoOut.会员或采购方公司ID = dr.会员或采购方公司ID;
            nsPiaoOut.单据状态 = "未审核";
            nsPiaoOut.订单数量 = 0;
            nsPiaoOut.单据日期 = DateTime.Now.Date;
            nsPiaoOut.备注 = "由客户订单生成";
            nsPiaoOut.折前总金额 = 0;
            nsPiaoOut.订单金额 = 0;
            nsPiaoOut.折后总金额 = 0;
            nsPiaoOut.制单时间 = DateTime.Now;
            nsPiaoOut.订单ID = dr.订单ID;
            nsPiaoOut.公司ID = dr.公司ID;
            // The header's warehouse fields are set only when exactly one warehouse is in use;
            // with several they keep the values of a new o_Piao_Out.
            if (iMainLibID.Count == 1)
            {
                nsPiaoOut.库别ID = iMainLibID[0];
                nsPiaoOut.出库库别ID = iMainLibID[0];
            }
            List<o_Soldalix_Out> oSoldalixOutList = new List<o_Soldalix_Out>();

            #endregion

            #region 读取订单明细

            DataSet dsInfo = (DataSet)new db_Soldalix_Out_Order().DemandByParentID(dr.订单ID.ToString(), "订单ID");
            // This count decides below whether missing real-time stock is an error.
            int iNeedLibCount = new db_Soldalix_Out_Order().CountNeedLib(dr.订单ID);
            if (dsInfo == null || dsInfo.Tables[0] == null || dsInfo.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("此订单没有可以出库的明细", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #endregion

            #region  读取当前实时库存

            string warningString = "";//缺货提示信息
            string isMultiLib = "";//出库所用的库别

            // Joins the warehouse IDs for the SQL IN clause, e.g. IDs 3 and 7 become "3,7".
            foreach (int i in iMainLibID)
                isMultiLib += i + ",";
            isMultiLib = isMultiLib.TrimEnd(',');

            DataSet dsNowLib = (DataSet)new db_NowLib().DemandByWhere(" 订单ID =" + dr.订单ID + " and 库别ID in(" + isMultiLib + ") ");
            // Missing stock rows stop the handler only when CountNeedLib is non-zero.
            if (iNeedLibCount != 0)
            {
                if (dsNowLib == null || dsNowLib.Tables.Count == 0 || dsNowLib.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的实时库存");
                    return;
                }
            }

            #endregion

            #region 处理客户(采购)订单的过程, 生成出库单明细

            foreach (DataRow dr_goods in dsInfo.Tables[0].Rows)
            {
                decimal qty = Convert.ToDecimal(dr_goods["订单需求数量"]);
                int nGoodsID = Convert.ToInt32(dr_goods["nGoodsID"].ToString());
                decimal price采购订货价 = Convert.ToDecimal(dr_goods["采购价"]);
                decimal price采购订货价交货 = Convert.ToDecimal(dr_goods["采购预估交货价"]);
                string sName = dr_goods["sNAME"].ToString();
                string sDescription = dr_goods["sDESCRIPTION"].ToString();
                o_Goods goods = (o_Goods)db_Goods.DemandById(nGoodsID.ToString());
                // A missing goods record only shows a message; that order line is skipped and the
                // loop goes on.
                if (goods == null)
                {
                    MessageBox.Show("商品信息不存在，请重建或删除此表，然后手工建");
                }
                else if (goods.cInventoryType == 1)
                {
                    //生成一条新的出库单明细
                    o_NowLib nowLib = new o_NowLib();
                    // Lines for goods with cInventoryType 1 take the full ordered quantity in one
                    // line and draw no stock. Their source, batch and order fields come from a
                    // new, empty o_NowLib.
                    o_Soldalix_Out newLine = new o_Soldalix_Out();
                    newLine.单数量 = qty;
                    newLine.会员ID = nowLib.商品来源供应商ID;
                    newLine.订货价 = price采购订货价;
                    // Worked example: quantity 5, order price 10, delivery price 8 give 订货金额 50,
                    // 交货金额 40 and 差额 10.
                    newLine.订货金额 = newLine.单数量 * newLine.订货价;
                    newLine.订单预估交货价 = price采购订货价交货;
                    newLine.交货金额 = newLine.单数量 * newLine.订单预估交货价;
                    newLine.差额 = newLine.订货金额 - newLine.交货金额;
                    newLine.会员或采购方公司ID = nowLib.来源公司ID;
                    newLine.nGoodsID = nGoodsID;
                    newLine.dDetailInAndOut = nowLib.dDetailInAndOut;
                    newLine.库存批号 = nowLib.库存批号;
                    newLine.SaleOrder_MainID = nowLib.订单主题ID;
                    newLine.订单预估交货价 = price采购订货价交货;
                    newLine.s商品名称 = sName;
                    newLine.s制单时间 = DateTime.Now;
                    // cUnit is 1 when the estimated delivery price is zero, otherwise 0.
                    newLine.cUnit = newLine.订单预估交货价 == 0M ? 1 : 0;

                    //更新单据中的总金额
                    nsPiaoOut.订单金额 += newLine.订货金额;
                    // 折前总金额 sums delivery amounts and 折后总金额 sums differences. 订单数量 counts detail
                    // lines, not units.
                    nsPiaoOut.折前总金额 += newLine.交货金额;
                    nsPiaoOut.折后总金额 += newLine.差额;
                    nsPiaoOut.订单数量 += 1;

                    oSoldalixOutList.Add(newLine);
                }
                else
                {
                    foreach (int iMainLib in iMainLibID)
                    {
                        // The table's DefaultView is refiltered for each warehouse. ToTable copies
                        // only the rows matching this goods item and warehouse, so SetData sees
                        // just those.
                        DataView dvGoodLibInfo = dsNowLib.Tables[0].DefaultView;
                        dvGoodLibInfo.RowFilter = "nGoodsID=" + nGoodsID + " and 库别ID=" + iMainLib;
                        DataSet dsGoodLib = new DataSet();
                        dsGoodLib.Tables.Add(dvGoodLibInfo.ToTable());
                        if (dsGoodLib.Tables[0].Rows.Count == 0)
                            continue;

                        os_NowLib nlib = new os_NowLib();
                        nlib.SetData(dsGoodLib);
                        o_NowLib[] nsInfo = nlib.objs;

                        for (int index = 0; index < nsInfo.Length; index++)
                        {
                            o_NowLib nowLib = nsInfo[index];
                            // Stock rows with zero quantity produce no line.
                            if (nowLib.数量 == 0)
                                continue;

                            //生成一条新的出库单明细
                            o_Soldalix_Out newLine = new o_Soldalix_Out();
                            decimal thisOrderNeed = 0;
                            // Each stock row gives at most its own quantity. For a need of 10 and
                            // rows of 4 and 8, lines of 4 and then 6 are made, and qty drops from
                            // 10 to 6 to 0.
                            if (nowLib.数量 >= qty)
                            {
                                thisOrderNeed = qty;
                                qty = 0;
                            }
                            else
                            {
                                thisOrderNeed = nowLib.数量;
                                qty = qty - thisOrderNeed;
                            }

                            newLine.单数量 = thisOrderNeed;
                            newLine.会员ID = nowLib.商品来源供应商ID;
                            newLine.订货价 = price采购订货价;
                            newLine.订货金额 = newLine.单数量 * newLine.订货价;
                            newLine.订单预估交货价 = price采购订货价交货;
                            newLine.交货金额 = newLine.单数量 * newLine.订单预估交货价;
                            newLine.差额 = newLine.订货金额 - newLine.交货金额;
                            newLine.会员或采购方公司ID = nowLib.来源公司ID;
                            newLine.SaleOrder_MainID = nowLib.订单主题ID;
                            newLine.nGoodsID = nGoodsID;
                            newLine.dDetailInAndOut = nowLib.dDetailInAndOut;
                            newLine.库存批号 = nowLib.库存批号;
                            newLine.订单预估交货价 = price采购订货价交货;
                            newLine.s商品名称 = sName;
                            newLine.s制单时间 = DateTime.Now;
                            newLine.cUnit = newLine.订单预估交货价 == 0M ? 1 : 0;

                            //更新单据中的总金额
                            nsPiaoOut.订单金额 += newLine.订货金额;
                            nsPiaoOut.折前总金额 += newLine.交货金额;
                            nsPiaoOut.折后总金额 += newLine.差额;
                            nsPiaoOut.订单数量 += 1;

                            oSoldalixOutList.Add(newLine);
                            // Once the need is met, stop reading this warehouse's rows. The check
                            // after the loop also skips the remaining warehouses, so warehouses
                            // are used in the order of iMainLibID.
                            if (qty == 0)
                                break;
                        }
                        if (qty == 0)
                            break;
                    }
                    // Stock that could not cover the need adds the goods description to the
                    // shortage list. Lines already made for the part that was covered are still
                    // kept.
                    if (qty > 0)
                    {
                        warningString += sDescription + ",";//把缺货的商品组合
                    }
                }
            }
            warningString = warningString.TrimEnd(',');
            if (warningString != "")
            {
                // A shortage is only reported here; saving continues with whatever quantity was
                // allocated.
                MessageBox.Show("以下商品库存不足: " + warningString);
            }

            #endregion

            #region 保存出库票并打开

            //将出库单保存到数据表
            string saveError = db_Piao_Out.SaveWithSoldalix(nsPiaoOut, oSoldalixOutList.ToArray());
            // SaveWithSoldalix returns an empty string on success. Any other text is shown as the
            // error and nothing is opened.
            if (saveError != "")
            {
                MessageBox.Show(saveError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Reloads the saved ticket by its GUID so the form opens the stored record instead of
            // the one built in memory.
            nsPiaoOut = (o_Piao_Out)db_Piao_Out.DemandOneByWhere(" GUID='" + nsPiaoOut.GUID + "'");
            if (nsPiaoOut == null)
            {
                MessageBox.Show("生成出库票失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Stores the centre of the audited-order list, shifted by 14 and 34, converted to
            // screen coordinates in _ClosePoint.
            _ClosePoint = new Point(14 + lstv_出库单_审核订单.Size.Width / 2, 34 + lstv_出库单_审核订单.Size.Height / 2);
            _ClosePoint = lstv_出库单_审核订单.PointToScreen(_ClosePoint);
            _oPiaoOut = nsPiaoOut;
            // The new ticket opens in modify state, and _oPiaoOut now refers to the same reloaded
            // object.
            Open_出库单(State_窗口票状态.修改, nsPiaoOut);

            #endregion
        }
    }
}
