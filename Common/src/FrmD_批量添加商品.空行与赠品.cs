/*
 * Removes grid rows whose 商品编码 cell is empty, switches the outbound unit-price box between
 * read-only and editable when the 正常销售 option changes, and exposes the 赠品 red-font event. The
 * event's add and remove accessors update the backing delegate field _对赠品标记为红色字体 with a
 * compare-and-swap retry loop rather than a lock.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Threading;
using Common;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// 清除dgv中商品编码为空的行
        /// </summary>
        /// <param name="dgv_Main"></param>
        private void Clear_空行(ref DataGridView dgv_Main)
        {
            // Does nothing unless _IS清空商品ID为空 is set and the 商品编码 column exists; the column check
            // keeps the indexer below from failing.
            if (_IS清空商品ID为空 && dgv_Main.Columns.Contains("商品编码"))
            {
                //从后往前扫，如果商品编码为空就删除本行
                for (int i = dgv_Main.RowCount - 1; i >= 0; i--)
                {
                    // The uncommitted new-row placeholder cannot be removed, so it is skipped.
                    if (dgv_Main.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    // Appending "" turns the value into text, so a DBNull cell also counts as
                    // empty, while a cell holding a single space has length 1 and is kept.
                    if (dgv_Main.Rows[i].Cells["商品编码"].Value == null || (dgv_Main.Rows[i].Cells["商品编码"].Value + "").Length < 1)
                    {
                        // Removal shifts later rows up, so scanning from the end keeps the indices
                        // still to be visited valid.
                        dgv_Main.Rows.RemoveAt(i);//仅在商品编号为空的情况下删除
                            
                    }
                }
            }
            
        }

        /// <summary>
        /// 开启允许把该库存商品记入销售记录，取消允许把该库存商品记入销售记录！
        /// 把销售数量清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_正常销售_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both check and uncheck, so the price is editable only while 正常销售 is off.
            txt_单价_出库.ReadOnly = rb_正常销售.Checked;
            txt_数量_出库.Clear();
            txt_数量_出库.Focus();
        }



        #region 对赠品标记为红色字体
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add
            {
                BoiledEventHandler OldBoiledHandler, TempBoiledHandler, ReferenceBoiledHandler;
                ReferenceBoiledHandler = this._对赠品标记为红色字体;
                do
                {
                    OldBoiledHandler = ReferenceBoiledHandler;
                    // Combining with a null snapshot yields value alone, so the first subscriber
                    // needs no special case.
                    TempBoiledHandler = (BoiledEventHandler)Delegate.Combine(OldBoiledHandler, value);
                    // Publish the combined list only if _对赠品标记为红色字体 still holds the snapshot just read; if
                    // another thread changed _对赠品标记为红色字体 meanwhile, the loop retries, so no concurrent
                    // subscription is lost.
                    ReferenceBoiledHandler = Interlocked.CompareExchange<BoiledEventHandler>(ref this._对赠品标记为红色字体, TempBoiledHandler, OldBoiledHandler);
                }
                while (ReferenceBoiledHandler != OldBoiledHandler);
            }
            remove
            {
                BoiledEventHandler OldBoiledHandler, TempBoiledHandler, ReferenceBoiledHandler;
                ReferenceBoiledHandler = this._对赠品标记为红色字体;
                do
                {
                    OldBoiledHandler = ReferenceBoiledHandler;
                    // If the handler was subscribed more than once, one occurrence is removed per
                    // call.
                    TempBoiledHandler = (BoiledEventHandler)Delegate.Remove(OldBoiledHandler, value);
                    // Same retry scheme as add; removing a handler not in the list leaves _对赠品标记为红色字体
                    // unchanged.
                    ReferenceBoiledHandler = Interlocked.CompareExchange<BoiledEventHandler>(ref this._对赠品标记为红色字体, TempBoiledHandler, OldBoiledHandler);
                }
                while (ReferenceBoiledHandler != OldBoiledHandler);
            }
        } 
        #endregion
    }
}
