/*
 * Turns the differences recorded in a stocktaking batch into stock-adjustment bills for the
 * current warehouse. It saves the edited count list, checks the batch, then reads every detail row
 * whose difference is non-zero. Each row is matched to the warehouse's current stock rows for that
 * goods item. Shortages become negative lines spread across those stock rows; overages become one
 * positive line. The lines are split into a surplus bill and a loss bill, both saved and audited
 * in one call. The batch is then marked done, and the stocktaking order is closed once all of its
 * batches are done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Common;

using Frame;

using DevComponents.DotNetBar;
using DataQuery;
using RightManage;
using Parameters;
using Finance;

namespace Stock
{
    /// <summary>
    /// 盘点方法
    /// </summary>
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        /// <summary>
        /// 调整库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修正库存_Click(Object sender, EventArgs e)
        {
            // The progress form is hidden or closed on every early exit below, so it must be
            // created before any step that may return.
            Frm_进度条 fp = null;
            if (_oCurrentPanDianPi == null)
                return;

            if (MessageBox.Show("您确定要修正仓库[" + _oCurrentLib.sName + "]的库存成[盘点后]的库存吗？（盘亏的单据将从仓库导出。）", global::Frame.UIMessageTipText._Header, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            // Restricts the grid to rows with differences before the list is saved and re-read.
            chk_只显示差异行.Checked = true;

            fp = new Frm_进度条();
            fp.Show();
            fp._str_标题 = "保存盘点商品列表：";
            fp.Refresh();
            // The counts are saved first so the detail view queried below reflects what the user
            // just entered.
            Save_盘点商品列表(fp);

            // A non-empty string from the batch check is the failure reason; it stops the
            // correction before any bill is built.
            string sCheck = Parameters.KuCun.盘点.Check盘点批(_oCurrentPanDianPi.iBILL_PD_INPUT_ID);
            if (sCheck != "")
            {
                fp.Close();
                fp = null;
                MessageBox.Show("失败原因：" + sCheck, global::Frame.UIMessageTipText._Header);
                return;
            }

            tree_Goods.SelectedNode = tree_Goods.Nodes[0];

            // Reads the saved detail rows for this batch. These rows, not the grid, drive the bill
            // lines; with none there is nothing to correct.
            var u = (Parameters.os_PanDianDetail)DataSvc.GetSQL("select * from dbo.View_Bill_PD_INPUT_Detail where iBILL_PD_INPUT_ID=" + _oCurrentPanDianPi.iBILL_PD_INPUT_ID.ToString());
            if (u == null || u.objs.Length == 0)
            {
                if (fp != null)
                    fp.Hide();
                MessageBox.Show("仓库[" + _oCurrentLib.sName + "]没有需要修正的数据！已退出修正库存。");
                return;
            }

            // Surplus bill. Its lines start as the grid's data source and are replaced by the
            // positive lines after the loop.
            Parameters.o_Piao_In oPiao = new Parameters.o_Piao_In();
            oPiao.sNO = Frame.global_Fun.GetNewBillNo("PD", Data.GetCurrentDateTime());
            oPiao.sType = "盘点";
            oPiao.objs = dgv_Main.DataSource as Parameters.o_Soldalix_In[];
            oPiao.iLIB_ID = _oCurrentLib.iPRO_ID;
            oPiao.iCreator = Frame.global_Set.sNowOperatorName;
            oPiao.dDate = Data.GetCurrentDateTime().Date;
            oPiao.sTitle = "盘盈";
            oPiao.sMemo = "盘点全单 修正库存";
            oPiao.dCreate = Data.GetCurrentDateTime();

            // Loss bill, filled the same way. Its lines are replaced by the negative lines after
            // the loop.
            Parameters.o_Piao_In oPiao2 = new Parameters.o_Piao_In();
            oPiao2.sNO = Frame.global_Fun.GetNewBillNo("PD", Data.GetCurrentDateTime());
            oPiao2.sType = "盘点";
            oPiao2.objs = dgv_Main.DataSource as Parameters.o_Soldalix_In[];
            oPiao2.iLIB_ID = _oCurrentLib.iPRO_ID;
            oPiao2.iCreator = Frame.global_Set.sNowOperatorName;
            oPiao2.dDate = Data.GetCurrentDateTime().Date;
            oPiao2.sTitle = "盘亏";
            oPiao2.sMemo = "盘点全单 修正库存";
            oPiao2.dCreate = Data.GetCurrentDateTime();

            fp.Show();
            fp._str_标题 = "盘点商品列表：";
            fp.Refresh();

            int i2 = 0;
            List<Parameters.o_Soldalix_In> allList = new List<Parameters.o_Soldalix_In>();
            foreach (var z in u.objs)
            {
                i2++;
                if (fp != null)
                    fp.set现在的任务总量(u.objs.Length, i2);

                // Rows whose counted and book quantities agree produce no line.
                if (z.dDiffCount == 0)
                    continue;

                // A missing goods record aborts the whole correction before anything is saved.
                Parameters.o_Goods oGoods = (Parameters.o_Goods)Parameters.Method.GetGoods(z.iGOODS_ID.ToString());
                if (oGoods == null)
                {
                    if (fp != null)
                        fp.Hide();
                    MessageBox.Show("没有找到编号为[" + z.iGOODS_ID.ToString() + "]的商品，修正库存停止。");
                    return;
                }

                // Builds the stock query for this goods item in this warehouse. The sort by batch
                // number and then car number fixes the order in which stock rows are drawn down
                // for a shortage.
                object[] objs = new object[5];
                objs[0] = "select * from dbo.View_Stock_NowLib_Sum where iGOODS_ID=";
                objs[1] = z.iGOODS_ID.ToString();
                objs[2] = " and iLIB_ID=";
                objs[3] = _oCurrentLib.iPRO_ID;
                objs[4] = "{供应商}{批号} ORDER BY sHandNo,sCarNumber ";
                string ssql = string.Concat(objs);
                // Supplier filtering applies only when _区分供应商 is 1; otherwise the placeholder is
                // removed.
                ssql = ssql.Replace("{供应商}", _区分供应商 == 1 ? " and iSUPPLIER_ID=" + z.iSUPPLIER_ID : "");
                // Batch-number filtering applies only when _区分批号 is 1. Single quotes are doubled
                // so the value stays one SQL string literal.
                ssql = ssql.Replace("{批号}", _区分批号 == 1 ? " and sHandNo='" + (z.sHandNo ?? "").Replace("'", "''") + "'" : "");

                // With no matching stock row there is no price or batch to value the line with, so
                // the correction stops.
                var osNowLib = (os_NowLib)Data.GetSQL(ssql);
                if (osNowLib == null || osNowLib.objs == null || osNowLib.objs.Length < 1)
                {
                    if (fp != null)
                        fp.Hide();
                    string[] ss = new string[7];
                    ss[0] = "仓库中没有找到商品[";
                    ss[1] = oGoods.sNO;
                    ss[2] = "]";
                    ss[3] = oGoods.sName;
                    ss[4] = "] 批号[";
                    ss[5] = oGoods.sHandNo;
                    ss[6] = "]的库存，修正库存停止。";
                    MessageBox.Show(string.Concat(ss), global::Frame.UIMessageTipText._Header, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // iCount is the signed difference: negative for a shortage and positive for an
                // overage. dRate converts it to the assistant unit.
                decimal iCount = z.dDiffCount;
                decimal dRate = oGoods._dAssistantUnitTemp;

                // Shortage with iCount = -10 and stock rows of 4, 0 and 8. Row 1 gives a line of
                // -4, leaving iCount = -6. Row 2 is skipped. Row 3 covers the remaining 6, gives a
                // line of -6 at row 3's price, and ends the loop.
                if (iCount < 0)
                {
                    //盘亏：按库存批次依次扣减
                    foreach (Parameters.o_NowLib oNowLib in osNowLib.objs)
                    {
                        // The row holds at least the remaining shortage, so the rest of iCount is
                        // booked against it and the walk stops.
                        if (!(oNowLib.dDecimal < -iCount))
                        {
                            Parameters.o_Soldalix_In zLast = new Parameters.o_Soldalix_In();
                            zLast.iGOODS_ID = z.iGOODS_ID;
                            zLast.dDate = Data.GetCurrentDateTime();
                            zLast.iCOUNT = iCount;
                            // The assistant count is set only when that setting is empty and the
                            // rate is non-zero, which also rules out dividing by zero.
                            if (Frame.global_Set.Is_启用副单位 == "" && dRate != 0)
                                zLast.dAssistantCount = zLast.iCOUNT / dRate;
                            zLast.dPrice = oNowLib.dPrice;
                            zLast.sHandNo = oNowLib.sHandNo;
                            zLast.dMoney = zLast.dPrice * zLast.iCOUNT;
                            zLast.sCarNumber = oNowLib.sCarNumber;
                            allList.Add(zLast);
                            break;
                        }

                        // Empty stock rows give no line.
                        if (oNowLib.dDecimal == 0)
                            continue;

                        Parameters.o_Soldalix_In zPart = new Parameters.o_Soldalix_In();
                        zPart.iGOODS_ID = z.iGOODS_ID;
                        zPart.dDate = Data.GetCurrentDateTime();
                        // The row cannot cover the shortage, so its whole quantity is taken as a
                        // negative line at its own price.
                        zPart.iCOUNT = -oNowLib.dDecimal;
                        if (Frame.global_Set.Is_启用副单位 == "" && dRate != 0)
                            zPart.dAssistantCount = zPart.iCOUNT / dRate;
                        zPart.dPrice = oNowLib.dPrice;
                        zPart.sHandNo = oNowLib.sHandNo;
                        zPart.dMoney = zPart.dPrice * zPart.iCOUNT;
                        zPart.sCarNumber = oNowLib.sCarNumber;
                        allList.Add(zPart);
                        // Adding the taken quantity brings iCount closer to zero.
                        iCount = iCount + oNowLib.dDecimal;
                    }
                }
                else
                {
                    //盘盈
                    Parameters.o_Soldalix_In zIn = new Parameters.o_Soldalix_In();
                    // An overage is valued at the price, batch number and car number of the first
                    // stock row in the sorted result.
                    zIn.iGOODS_ID = z.iGOODS_ID;
                    zIn.dDate = Data.GetCurrentDateTime();
                    zIn.iCOUNT = iCount;
                    if (Frame.global_Set.Is_启用副单位 == "" && dRate != 0)
                        zIn.dAssistantCount = zIn.iCOUNT / dRate;
                    zIn.dPrice = osNowLib.objs[0].dPrice;
                    zIn.sHandNo = osNowLib.objs[0].sHandNo;
                    zIn.dMoney = zIn.dPrice * zIn.iCOUNT;
                    zIn.sCarNumber = osNowLib.objs[0].sCarNumber;
                    allList.Add(zIn);
                }
            }

            //处理盘盈盘亏
            List<Parameters.o_Soldalix_In> zInList = new List<Parameters.o_Soldalix_In>();
            // Lines are routed by sign: negative lines go to the loss bill and all others to the
            // surplus bill. Each bill's dPay is the sum of its line amounts.
            List<Parameters.o_Soldalix_In> SoldalixList = new List<Parameters.o_Soldalix_In>();
            decimal decTemp = 0;
            decimal decTemp2 = 0;

            foreach (var z in allList)
            {
                if (z.iCOUNT < 0)
                {
                    SoldalixList.Add(z);
                    decTemp2 += z.dMoney;
                }
                else
                {
                    zInList.Add(z);
                    decTemp += z.dMoney;
                }
            }

            oPiao2.dPay = decTemp2;
            oPiao.dPay = decTemp;
            oPiao2.objs = SoldalixList.ToArray();
            oPiao.objs = zInList.ToArray();

            fp._str_标题 = "生成修正单据：";
            fp.Refresh();

            string ao = "";
            // Both bills are saved and audited in one call. A non-empty return means failure, and
            // the detailed text is replaced by a generic message.
            ao = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(oPiao, zInList, oPiao2, SoldalixList, fp);
            if (fp != null)
            {
                fp.Close();
                fp = null;
            }

            if (ao.Trim() != "")
            {
                ao = "保存单据失败，本次盘点修正停止！";
                MessageBox.Show(ao, global::Frame.UIMessageTipText._Header, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Status 4 marks this batch as corrected. It is set only after the bills were saved.
            _oCurrentPanDianPi.iStatus = 4;
            if (!Data.UpdateObject(_oCurrentPanDianPi))
            {
                ao = "修改盘点批状态失败！";
                MessageBox.Show(ao, global::Frame.UIMessageTipText._Header, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The stocktaking order gets its end time and status 1 only when every batch under it
            // is complete.
            if (Parameters.KuCun.盘点.Is全部盘点批完成(_oCurrentPanDianPi.iBILL_PD_ID))
            {
                _oCurrentPanDian.dDateEnd = Data.GetCurrentDateTime();
                _oCurrentPanDian.iStatus = 1;
                if (!Data.UpdateObject(_oCurrentPanDian))
                {
                    ao = "修改盘点单状态失败！";
                    MessageBox.Show(ao, global::Frame.UIMessageTipText._Header, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // ao is still empty only if no update failed. Only then is success reported and the
            // list and batch state refreshed.
            if (ao == "")
            {
                ao = "仓库[" + _oCurrentLib.sName + "]的库存修正完成。";
                MessageBox.Show(ao, global::Frame.UIMessageTipText._Header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Refresh_盘点商品列表();
                set_简易盘点批状态();
            }
        }
    }
}
