/*
 * Handles cell edits and row painting in the batch stocktake grid, and builds the per-warehouse
 * progress summary. When a cell edit ends, the current row's counted value "reals" is cleaned up,
 * the difference column is recomputed, and the checker name is stamped. The summary refresh
 * queries the active warehouses and lays out a label and a MyCountBar for each. Each bar shows
 * unchecked and rechecked batch totals as percentages of the warehouse sum. Clicking a bar segment
 * reaches mcb_SelectedItemChanged, which loads the matching batches through RefreshPiInf and
 * stores the clicked label for SetSelectedStyle.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Parameters;
using System.Data.SqlTypes;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Only one branch of the else-if chain runs. A blank or zero "reals" is set to null but
        /// leaves "fAAmount" unchanged. A null "reals" or "fAPrice" clears "fAAmount".
        /// </summary>
        private void dgv_Main_CellEndEdit(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (((this.dgv_Main.CurrentRow) == null))
            {
                return;
            }
            else if (((this.dgv_Main.CurrentRow.Cells["reals"].Value) == null))
            {
                this.dgv_Main.CurrentRow.Cells["fAAmount"].Value = null;
            }
            else if (((this.dgv_Main.CurrentRow.Cells["fAPrice"].Value) == null))
            {
                this.dgv_Main.CurrentRow.Cells["fAAmount"].Value = null;
            }
            else if (((this.dgv_Main.CurrentRow.Cells["reals"].Value).ToString().Trim() == ""))
            {
                this.dgv_Main.CurrentRow.Cells["reals"].Value = null;
            }
            else
            {
                // Example: reals 12 and fAPrice 10 give fAAmount 2; reals 8 gives -2.
                decimal tradeNums = this.dgv_Main.CurrentRow.Cells["reals"].Value.ToDecimal();
                if(tradeNums == 0)
                {
                    this.dgv_Main.CurrentRow.Cells["reals"].Value = null;
                }
                else
                {
                    decimal Amount = this.dgv_Main.CurrentRow.Cells["fAPrice"].Value.ToDecimal();
                    this.dgv_Main.CurrentRow.Cells["fAAmount"].Value = tradeNums - Amount;
                }
                
            }
            // This runs after the chain, so a "reals" value nulled above also clears the checker
            // to an empty string.
            this.dgv_Main.CurrentRow.Cells["checker"].Value = this.dgv_Main.CurrentRow.Cells["reals"].Value != null ? Frame.global_Set.sNowOperatorName : "";
        }

        /// <summary>
        /// Draws a 1-based row number into the row header area, 20 pixels right and 5 pixels down
        /// from the row's top-left corner; row index 0 shows "1".
        /// </summary>
        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush b = new SolidBrush(this.dgv_Main.RowHeadersDefaultCellStyle.ForeColor);
            try
            {
                int intRow = e.RowIndex;
                string s = intRow.ToString();
                int pv = int.Parse(s) + 1;
                s = pv.ToString();
                e.Graphics.DrawString(s, e.InheritedRowStyle.Font,  b, e.RowBounds.Location.X + 20, (e.RowBounds.Location.Y + 5));
            }
            finally
            {
                // The finally block disposes the brush even if DrawString throws.
                if ((b != null))
                    b.Dispose();
            }

        }

        private void chk_显示无差异行_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox reloads the detail list from scratch.
            InitPiDetail();
        }

        private void btn_刷新各仓库汇总_Click(object sender, EventArgs e)
        {
            // Old labels and bars are removed first; otherwise each refresh would stack new
            // controls on top of the previous ones.
            this.panel_Libs.Controls.Clear();
            this.dgv_PiInf.DataSource = null;
            Refresh_汇总页各仓库盘点进度条();
        }

        /// <summary>
        /// Creates one label and one bar per warehouse row. Each bar's segments and difference text
        /// come from batch sums taken per IsChecked state.
        /// </summary>
        void Refresh_汇总页各仓库盘点进度条()
        {
            string sql = "";
            object[] objParm;
            sql = "select * from tb_iDGetter where used = 1";
            // In chain mode only the single warehouse in LimitLibID is shown.
            if (Frame.global_Set.is_连锁模式)
            {
                sql = sql + " and LibID =" + Frame.global_Set.LimitLibID.ToString();
            }
            sql = sql + " order by LibID";
            os_Lib oLibs = ((os_Lib)(AccessOledbHelper.GetObject(sql, typeof(os_Lib), null)));
            Image.GetThumbnailImageAbort thumbnailCallback = new Image.GetThumbnailImageAbort(this.ThumbnailCallback);
            Image image1 = null;
            DevComponents.DotNetBar.LabelX lb = null;
            MyCountBar cMyBar = null;
            decimal pAmount = 0;
            decimal iSum = 0;
            decimal pAmountSum = 0;
            // Row i is placed at y = 20 + 55*i, so the third warehouse (i = 2) sits at y = 130.
            int MarginY = 20;
            int sy = 55;
            os_PanDianPi eo = null;
            o_PanDianPi[] us = null;
            #region 循环创建进度条
            if (oLibs != null)
            {
                if (oLibs.objs != null)
                {
                    if (oLibs.objs.Length > 0)
                    {
                        for (int i = 0; i < oLibs.objs.Length; i++)
                        {
                            #region 创建Label

                            lb = new DevComponents.DotNetBar.LabelX();
                            lb.AutoSize = false;
                            lb.Name = "lb_" + oLibs.objs[i].i_Lib;
                            // The LibID goes in Tag so the click handler can build its query from
                            // it.
                            lb.Tag = oLibs.objs[i].LibID;
                            lb.Text = oLibs.objs[i].i_Lib;
                            lb.Location = new Point(15, (MarginY + i * sy));//仓库名称Label坐标
                            lb.Width = 130;
                            lb.Height = 35;
                            #endregion
                            #region 显示图片
                            // ImageFile must name a readable image file, since Image.FromFile
                            // throws otherwise.
                            image1 = Image.FromFile(oLibs.objs[i].ImageFile);
                            if (image1 != null)
                            {
                                lb.Image = image1.GetThumbnailImage(35, 35, thumbnailCallback, System.IntPtr.Zero);
                            }
                            #endregion
                            lb.Parent = panel_Libs;

                            #region 创建进度条
                            cMyBar = new MyCountBar();
                            cMyBar.Name = "bar_" + oLibs.objs[i].i_Lib;
                            cMyBar.Tag = oLibs.objs[i].LibID;
                            cMyBar.Height = 35;
                            // The bar starts at x = 150, just right of the 130-pixel label at x =
                            // 15. Subtracting 165 keeps its right edge 15 pixels inside the panel,
                            // and the Right anchor lets it stretch as the panel resizes.
                            cMyBar.Width = this.panel_Libs.Width - 165;
                            cMyBar.Location = new Point(150, MarginY + i * sy);//设置长条式进度表位置
                            cMyBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                            cMyBar.SelectedItemChanged += new MyCountBar.ItemClickHandler(mcb_SelectedItemChanged);
                            cMyBar.Parent = panel_Libs;
                            #endregion
                            #region 获取当前仓库的盘点数量和盘点条目数
                            // iSum is the warehouse total that every percentage below is measured
                            // against; ManaValue is only called when it is nonzero.
                            iSum = GetSumByLib(_oPanDian.id.ToString(), oLibs.objs[i].LibID.ToString());
                            if (iSum != 0)
                            {
                                cMyBar.ManaValue(iSum);
                            }

                            // Sums the detail quantities of the batches still at IsChecked = 0 for
                            // this stocktake and warehouse.
                            objParm = new object[] { "select * from o_PanDianPi where PanDianid=", _oPanDian.id, " and LibID=", oLibs.objs[i].LibID, " and IsChecked=0" };
                            eo = (os_PanDianPi)AccessOledbHelper.GetObject(string.Concat(objParm), typeof(os_PanDianPi), null);
                            pAmount = 0;
                            if (eo != null && eo.objs != null && eo.objs.Length > 0)
                            {
                                us = eo.objs;
                                for (int ius = 0; ius < us.Length; ius++)
                                {
                                    pAmount = pAmount + GetDetailSumByPi(us[ius]);
                                }
                            }
                            if (pAmount != 0)
                            {
                                // Example: pAmount 30 with iSum 120 gives the segment label
                                // "已盘:25%".
                                cMyBar.AddItem(_cColorFour, "已盘:" + Math.Round(pAmount / iSum * 100) + "%", pAmount, oLibs.objs[i].LibID);
                            }
                            eo = null;

                            // A second query takes every batch with IsChecked other than 0. Those
                            // sums feed the recheck segment.
                            objParm = new object[] { "select * from o_PanDianPi where PanDianid=", _oPanDian.id, " and LibID=", oLibs.objs[i].LibID, " and IsChecked<>0" };
                            eo = (os_PanDianPi)AccessOledbHelper.GetObject(string.Concat(objParm), typeof(os_PanDianPi), null);
                            pAmountSum = 0;
                            if (eo != null && eo.objs != null && eo.objs.Length > 0)
                            {
                                us = eo.objs;
                                for (int ius = 0; ius < us.Length; ius++)
                                {
                                    pAmountSum = pAmountSum + GetDetailSumByPi(us[ius]);
                                }
                            }
                            if (pAmountSum != 0)
                            {
                                cMyBar.AddItem(_cColorPro, "复盘:" + Math.Round(pAmountSum / iSum * 100) + "%", pAmountSum, oLibs.objs[i].LibID);
                            }
                            #endregion
                            if ((iSum != 0))
                            {
                                // The difference is the share not covered by either segment. With
                                // iSum 120, pAmount 30 and pAmountSum 60, that is (120-30-60)/120,
                                // shown as "差异:25%".
                                cMyBar.txt = "差异:" + Math.Round(((iSum - pAmount) - pAmountSum)
                                            / iSum * 100) + "%";
                            }
                            else
                            {
                                // With a zero total the difference is shown as 0% rather than
                                // dividing by zero.
                                cMyBar.txt = "差异:" + 0 + "%";
                            }
                        }
                    }
                }
            }

            #endregion
        }
        //仓库汇总值
        void mcb_SelectedItemChanged(Label lb)
        {
            // Receives the clicked segment label, whose Tag holds the LibID set when the segment
            // was added.
            string sql = "";
            object[] objParm;
            if ((lb.Tag == null))
            {
                // A label without a LibID cannot be mapped to batches, so the handler warns and
                // stops.
                MessageBox.Show("盘点批次中不存在此仓库！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The segment type is read from its text prefix. "复盘:" selects batches with IsChecked
            // = 1; any other text selects IsChecked = 0.
            if (lb.Text.StartsWith("复盘:"))
            {
                objParm = new object[] { "select * from o_PanDianPi where LibID=", lb.Tag.ToString(), " and PanDianid=", _oPanDian.id, " and IsChecked=1" };
            }
            else
            {
                objParm = new object[] { "select * from o_PanDianPi where LibID=", lb.Tag.ToString(), " and PanDianid=", _oPanDian.id, " and IsChecked=0" };
            }
            sql = string.Concat(objParm);

            RefreshPiInf(sql);

            // The clicked label is stored before SetSelectedStyle, so the styling applies to this
            // selection.
            _lb_Cur = lb;

            SetSelectedStyle();
        }
    }
}
