/*
 * Turns a finished stock-count batch into stock corrections: it saves the counted details, runs a
 * server-side check and asks the operator to confirm. Each grid row's difference is matched
 * against current stock batches of the same product, warehouse and batch number, and the supplier
 * too when that option is on. Those rows become detail lines on a surplus receipt or a loss issue.
 * Both slips are saved and audited in one call. Only then is the batch's state advanced from 3 to
 * 4, and the parent count is closed if IsComplete reports it done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            #region 审核
            {
                if (_oPanDianPi == null || (int)_oPanDianPi.FG_YongTu.GetValueOrDefault() != 3)
                {
                    return;
                }
                string s盘点用途 = "修正库存";
                // The counted details are saved before the check and the prompt, so Check_修正库存
                // reads the latest figures. A non-empty return string is an error message and
                // stops the process.
                string s_返回 = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(), s盘点用途, null);
                if (s_返回 != "")
                {
                    MessageBox.Show(s_返回, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string s_检查 = (string)Parameters.KuCun.盘点.Check_修正库存(_oPanDianPi.LiuShui_id);
                if (s_检查 != "")
                {
                    MessageBox.Show("库存检查未通过：" + s_检查, "提示");
                    return;
                }
                if (MessageBox.Show("确定根据盘点结果修正库存吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                // The option is cleared before dgv_Main.Rows is walked below, so the loop reads
                // the grid in its unchecked state.
                if (chk_显示无差异行.Checked)
                {
                    chk_显示无差异行.Checked = false;
                }

                //创建 盘盈入库单、盘亏出库单
                o_Piao_In o_票_新入 = new o_Piao_In();
                // Both slip numbers come from the clock to the millisecond. The loss slip adds 1
                // ms, so the two numbers differ even when they are built in the same millisecond.
                o_票_新入.s_单号 = string.Format("PD{0:yyyyMMddHHmmssfff}", DateTime.Now);
                o_票_新入.s_类别 = "盘点";
                o_票_新入.DataSource = dgv_Main.DataSource;
                o_票_新入.CangKu_id = _oLib.CangKu_id;
                o_票_新入.s_制表人 = global_Set.sNowOperatorName;
                o_票_新入.DT_JiLuShiJian = DateTime.Now.Date;
                o_票_新入.s_摘要 = "盘盈入库";
                o_票_新入.s_来源 = "盘点修正";
                o_票_新入.DT_LastUpdateTime = DateTime.Now;

                o_Piao_In o_票_新出 = new o_Piao_In();
                o_票_新出.s_单号 = string.Format("PD{0:yyyyMMddHHmmssfff}", DateTime.Now.AddMilliseconds(1));
                o_票_新出.s_类别 = "盘点";
                o_票_新出.DataSource = dgv_Main.DataSource;
                o_票_新出.CangKu_id = _oLib.CangKu_id;
                o_票_新出.s_制表人 = global_Set.sNowOperatorName;
                o_票_新出.DT_JiLuShiJian = DateTime.Now.Date;
                o_票_新出.s_摘要 = "盘亏出库";
                o_票_新出.s_来源 = "盘点修正";
                o_票_新出.DT_LastUpdateTime = DateTime.Now;

                List<o_Soldalix_In> os_盘单明细List = new List<o_Soldalix_In>();
                foreach (DataGridViewRow dgvr in dgv_Main.Rows)
                {
                    // Single quotes in the batch number are doubled so the value stays inside the
                    // SQL string literal.
                    string sWhere = string.Concat(new object[] { "p_id = ", Convert.ToInt32(dgvr.Cells["dgv_Kong_p_id"].Value.ToString()), " and CangKu_id = ", _oLib.CangKu_id, " and 批号 = '", dgvr.Cells["dgv_Kong_批号"].Value.ToString().Replace("'", "''"), "'" });
                    // Only stock records with a positive quantity are matched. The supplier filter
                    // is added only when stock is tracked per supplier.
                    sWhere = string.Concat(sWhere, " and 数量 > 0", global_Set.Is_启用库存区分供应商 ? " and gys_id = " + Convert.ToInt64(dgvr.Cells["dgv_Kong_gys_id"].Value) : "");
                    os_NowLib oT = (os_NowLib)os_NowLib.Get(sWhere);
                    {/*检查*/
                        // A row with no matching positive stock aborts the whole correction before
                        // anything is saved. dgvr.Index is zero-based.
                        if (oT == null || oT.objs == null || oT.objs.Length < 1)
                        {
                            MessageBox.Show("第" + dgvr.Index + "行明细未能在库存表中找到", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // A negative 解析结果 is a loss and is spread over stock records; zero or positive
                    // is booked as one surplus line.
                    decimal d = Convert.ToDecimal(dgvr.Cells["dgv_Kong_解析结果"].Value);
                    decimal d_换算率 = Convert.ToDecimal(dgvr.Cells["dgv_Kong_换算率"].Value);
                    if (d < new decimal(0))
                    {
                        //盘亏：按库存批次逐一扣减
                        foreach (o_NowLib oLib in oT.objs)
                        {
                            // Each stock record that cannot cover what remains is emptied, and d
                            // moves toward zero. For d = -10 over records of 4 and 20, the lines
                            // are -4 (d becomes -6), then -6, and the loop breaks.
                            if (oLib.d_数量 < -d)
                            {
                                o_Soldalix_In o = new o_Soldalix_In();
                                o.p_id = Convert.ToInt32(dgvr.Cells["dgv_Kong_p_id"].Value.ToString());
                                o.DT_效期 = DateTime.Now; //全面盘点不看效期
                                o.d_数量 = -oLib.d_数量;
                                // The secondary quantity is filled only when the secondary-unit
                                // option is "1". The rate is checked for zero so the division
                                // cannot throw.
                                if (global_Set.Is_启用副单位 == "1" && d_换算率 != new decimal(0))
                                {
                                    o.d_数量2 = o.d_数量 / d_换算率;
                                }
                                o.s_批号 = dgvr.Cells["dgv_Kong_批号"].Value.ToString();
                                o.d_单价 = oLib.d_成本单价;
                                // The amount takes the sign of the quantity, so loss lines carry
                                // negative amounts.
                                o.d_金额 = o.d_单价 * o.d_数量;
                                o.NowLib_id = oLib.id;
                                os_盘单明细List.Add(o);
                                d += oLib.d_数量;
                            }
                            else
                            {
                                o_Soldalix_In o = new o_Soldalix_In();
                                o.p_id = Convert.ToInt32(dgvr.Cells["dgv_Kong_p_id"].Value.ToString());
                                o.DT_效期 = DateTime.Now; //全面盘点不看效期
                                o.d_数量 = d;
                                if (global_Set.Is_启用副单位 == "1" && d_换算率 != new decimal(0))
                                {
                                    o.d_数量2 = o.d_数量 / d_换算率;
                                }
                                o.s_批号 = dgvr.Cells["dgv_Kong_批号"].Value.ToString();
                                o.d_单价 = oLib.d_成本单价;
                                o.d_金额 = o.d_单价 * o.d_数量;
                                o.NowLib_id = oLib.id;
                                os_盘单明细List.Add(o);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A surplus or zero difference is priced at the first matched stock
                        // record's cost and linked to that record.
                        o_Soldalix_In o = new o_Soldalix_In();
                        o.p_id = Convert.ToInt32(dgvr.Cells["dgv_Kong_p_id"].Value.ToString());
                        o.DT_效期 = DateTime.Now; //全面盘点不看效期
                        o.d_数量 = d;
                        if (global_Set.Is_启用副单位 == "1" && d_换算率 != new decimal(0))
                        {
                            o.d_数量2 = o.d_数量 / d_换算率;
                        }
                        o.s_批号 = dgvr.Cells["dgv_Kong_批号"].Value.ToString();
                        o.d_单价 = oT.objs[0].d_成本单价;
                        o.d_金额 = o.d_单价 * o.d_数量;
                        o.NowLib_id = oT.objs[0].id;
                        os_盘单明细List.Add(o);
                    }
                }

                List<o_Soldalix_In> os_入库单List = new List<o_Soldalix_In>();
                List<o_Soldalix_In> os_出库单List = new List<o_Soldalix_In>();
                decimal 入库金额 = new decimal(0);
                decimal 出库金额 = new decimal(0);
                foreach (o_Soldalix_In item in os_盘单明细List)
                {
                    // Lines are split by sign. Zero-quantity lines go to the surplus receipt, and
                    // each slip's total is the sum of its own lines' amounts.
                    if (item.d_数量 < new decimal(0))
                    {
                        os_出库单List.Add(item);
                        出库金额 = decimal.Add(出库金额, item.d_金额);
                    }
                    else
                    {
                        os_入库单List.Add(item);
                        入库金额 = decimal.Add(入库金额, item.d_金额);
                    }
                }
                o_票_新出.d_总金额 = 出库金额;
                o_票_新入.d_总金额 = 入库金额;
                o_票_新出.DataSource = os_出库单List.ToArray();
                o_票_新入.DataSource = os_入库单List.ToArray();

                // Both slips and their lines are saved and audited in one call; a non-blank result
                // is an error text.
                string s_Auditing = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(o_票_新入, os_入库单List, o_票_新出, os_出库单List, null);
                if (s_Auditing.Trim() != "")
                {
                    MessageBox.Show(s_Auditing + "，修正库存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The state changes only after the slips are audited. If this update fails, the
                // slips are already saved.
                _oPanDianPi.FG_YongTu = 4;
                if (!_oPanDianPi.Update())
                {
                    MessageBox.Show("盘点单状态保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The colour bar, button states and detail view are refreshed to show state 4.
                CountBar.BackgroundStyle.BackColor = _cColorFour;
                SetBtnsEnable();
                InitPiDetail();
                MessageBox.Show("修正库存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The parent count gets its completion time and FG_State 1 only when IsComplete
                // accepts this batch. A failed save here is reported but not rolled back.
                if (IsComplete(_oPanDianPi))
                {
                    _oPanDian.DT_完成时间 = DateTime.Now;
                    _oPanDian.FG_State = 1;
                    if (!_oPanDian.Update())
                    {
                        MessageBox.Show("盘点主单状态保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            #endregion
        }
    }
}
