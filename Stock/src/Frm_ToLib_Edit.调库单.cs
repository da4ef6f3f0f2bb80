/*
 * Frm_ToLib_Edit edits one stock transfer slip, whose rows are batches moved from the source
 * warehouse to the target one. Load calls ReLoad, which reads the slip and its rows by _PiaoToID,
 * or builds a new slip. Shown then asks for any warehouse a new slip still lacks. Rows enter
 * through btn_选择商品 and Add_一行商品 and are edited in dgv_Main, with ReCompute and set_刷新合计 keeping
 * row amounts and totals current. SavePiaoSoldalixData gathers the grid into o_Soldalix_To rows
 * for 调库单.Save; audit, print and a close with changes each save first. _is_修改过 tracks unsaved
 * edits for the close prompt, is_只读 gates every editing path, and FormClosed hides the host's
 * container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 调库单维护: 从一个仓库调到另一个仓库的票的录入、保存、审核(调库票 + 调库帐, 见 调库单).
    /// 每行是从仓库的一个批次(批号、进价、帐供应商), 审核时这批出从仓库, 带着供应商进到仓库.
    /// 由 Frm_ToLib 放进它的编辑窗口容器; 设定 _WindowState, _PiaoToID (新票时 _oLibFrom, _oLibTo) 后 Show.
    /// </summary>
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 全局变量
        /// <summary>新增票, 修改票, 只读票; 空为新增票</summary>
        public string _WindowState = "";
        /// <summary>要打开的调库票ID, 空为新票</summary>
        public string _PiaoToID = "";
        /// <summary>新票的从仓库、到仓库</summary>
        public o_Lib _oLibFrom;
        public o_Lib _oLibTo;

        private o_Piao_To _oPiaoTo;
        /// <summary>
        /// Set by each edit handler; cleared by ReLoad, by a successful save and by deleting the
        /// slip; read in FormClosing.
        /// </summary>
        private bool _is_修改过 = false;
        /// <summary>删除的行, 回收站可恢复</summary>
        private readonly List<object[]> lst_回收项 = new List<object[]>();

        /// <summary>
        /// Gives read-only access to the slip currently loaded.
        /// </summary>
        public o_Piao_To _oPiaoToA
        {
            get { return _oPiaoTo; }
        }
        #endregion 全局变量

        public Frm_ToLib_Edit()
        {
            InitializeComponent();
        }

        private bool is_只读
        {
            // Read-only when the slip was opened as 只读票, or when its status is anything other than
            // 未审核 or empty; a 待查帐 slip opened as 修改票 is therefore read-only.
            get { return _WindowState == "只读票" || (_oPiaoTo != null && _oPiaoTo.票状态 != 调库单.票状态_未审核 && _oPiaoTo.票状态 != ""); }
        }

        #region 装载
        private void Frm_ToLib_Edit_Load(object sender, EventArgs e)
        {
            cb_备注.option = "摘要_调库";
            ReLoad();
        }

        private void Frm_ToLib_Edit_Shown(object sender, EventArgs e)
        {
            // The warehouse dialogs run in Shown rather than Load, and only for editable slips.
            if (!is_只读)
            {
                Choose_仓库();
                dgv_Main.Focus();
            }
            ReSet_btn_选择商品_position();
        }

        /// <summary>新票还没有从仓库/到仓库时(从菜单直接打开), 用仓库选择框各选一个; 都有了返回 true</summary>
        private bool Choose_仓库()
        {
            // Only an unsaved slip with no rows asks; a saved slip, or one that already has rows,
            // keeps its warehouses.
            if (_oPiaoTo.调库票ID < 1 && dgv_Main.Rows.Count == 0)
            {
                foreach (bool bl_从 in new bool[] { true, false })
                {
                    if ((bl_从 ? _oLibFrom : _oLibTo) != null)
                    {
                        continue;
                    }
                    FrmD_选择仓库 f = new FrmD_选择仓库();
                    f.Text = bl_从 ? "从仓库" : "到仓库";
                    if (f.ShowDialog() != DialogResult.OK || f._o_Lib == null)
                    {
                        // Cancelling leaves any warehouse picked earlier in _oLibFrom, but the
                        // slip's IDs are written only after both are chosen.
                        return false;
                    }
                    if (bl_从)
                    {
                        _oLibFrom = f._o_Lib;
                    }
                    else
                    {
                        _oLibTo = f._o_Lib;
                    }
                }
                _oPiaoTo.从仓库ID = _oLibFrom.仓库ID;
                _oPiaoTo.到仓库ID = _oLibTo.仓库ID;
                lb_从仓库.Text = _oLibFrom.仓库名称;
                lb_到仓库.Text = _oLibTo.仓库名称;
            }
            // For example, a new slip opened from Frm_ToLib already has both IDs from ReLoad, so
            // the block is skipped and this returns true.
            return _oPiaoTo.从仓库ID > 0 && _oPiaoTo.到仓库ID > 0;
        }

        /// <summary>按 _PiaoToID 读入票和帐; 没有时用 _oLibFrom/_oLibTo 开新票.</summary>
        private void ReLoad()
        {
            // An empty ID, or an ID with no matching slip, starts a new unaudited slip.
            _oPiaoTo = _PiaoToID == "" ? null : biz_Piao_To.Query_oByID(_PiaoToID);
            if (_oPiaoTo == null)
            {
                _oPiaoTo = new o_Piao_To();
                _oPiaoTo.日期 = DateTime.Now.Date;
                _oPiaoTo.票号 = 调库单.GetNewNo();
                _oPiaoTo.票状态 = 调库单.票状态_未审核;
                _oPiaoTo.从仓库ID = _oLibFrom == null ? 0 : _oLibFrom.仓库ID;
                _oPiaoTo.到仓库ID = _oLibTo == null ? 0 : _oLibTo.仓库ID;
            }
            else
            {
                // An existing slip's warehouses are looked up from its own IDs, replacing anything
                // the host passed in.
                _oLibFrom = biz_Lib.Query_oByID(_oPiaoTo.从仓库ID.ToString());
                _oLibTo = biz_Lib.Query_oByID(_oPiaoTo.到仓库ID.ToString());
            }

            txt_票号.Text = _oPiaoTo.票号;
            // A slip date below the picker's minimum, such as an unset date, is shown as today.
            dtp_日期.Value = _oPiaoTo.日期 < dtp_日期.MinDate ? DateTime.Now : _oPiaoTo.日期;
            lb_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            lb_从仓库.Text = _oLibFrom == null ? "" : _oLibFrom.仓库名称;
            lb_到仓库.Text = _oLibTo == null ? "" : _oLibTo.仓库名称;
            cb_备注.Text = txt_备注.Text = _oPiaoTo.备注;

            dgv_Main.Rows.Clear();
            if (_oPiaoTo.调库票ID > 0)
            {
                // Rows are read back in 序号 order.
                os_Soldalix_To os = biz_Soldalix_To.Query_osByCond("调库票ID=" + _oPiaoTo.调库票ID + " order by 序号");
                foreach (o_Soldalix_To o in os == null ? new o_Soldalix_To[0] : os.objs)
                {
                    // A batch is rebuilt from the saved row so Add_一行商品 restores the saved 批号, 进价
                    // and supplier instead of the goods' default price.
                    o_NowLib oBatch = new o_NowLib();
                    oBatch.批号 = o.批号;
                    oBatch.进价 = o.进价;
                    oBatch.供应商ID = o.帐供应商ID;
                    DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), oBatch);
                    row.Cells["调库帐ID"].Value = o.调库帐ID;
                    row.Cells["调库票ID"].Value = o.调库票ID;
                    row.Cells["数量"].Value = o.数量;
                    row.Cells["副数量"].Value = o.副数量;
                    row.Cells["序列号"].Value = o.序列号;
                    row.Cells["序号"].Value = o.序号;
                    row.Cells["时间"].Value = o.时间;
                    row.Cells["要保存吗"].Value = "0";
                    ReCompute(row);
                }
            }
            // The recycle bin only holds rows deleted since this load.
            lst_回收项.Clear();
            set_刷新合计();
            setControlsState();
            // Writing the loaded cells fires CellValueChanged, which sets the flag; it is reset
            // last so a freshly loaded slip does not ask to save on close.
            _is_修改过 = false;
        }

        private void setControlsState()
        {
            bool bl_可编辑 = !is_只读;
            dgv_Main.ReadOnly = !bl_可编辑;
            dgv_Main.AllowUserToAddRows = false;
            // 审核 stays enabled for a 待查帐 slip even though is_只读 is true, and its caption becomes
            // 调入; only an audited slip or a 只读票 window disables it.
            btn_审核.Enabled = _oPiaoTo.票状态 != 调库单.票状态_审核 && _WindowState != "只读票";
            btn_审核.Text = _oPiaoTo.票状态 == 调库单.票状态_待查帐 ? "调入" : "审核";
            btn_删除单据.Enabled = btn_回收站.Enabled = btn_选择商品.Visible = btn_选择商品.Enabled = bl_可编辑;
            dtp_日期.Enabled = bl_可编辑;
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 表格
        /// <summary>在表格末尾加一行: 商品和它在从仓库的批次(批号、进价、帐供应商); 返回该行.</summary>
        private DataGridViewRow Add_一行商品(o_Goods oGoods, o_NowLib oBatch)
        {
            // Rows.Add returns the index of the new row.
            int index = dgv_Main.Rows.Add();
            DataGridViewRow row = dgv_Main.Rows[index];
            if (oGoods != null)
            {
                row.Cells["商品ID"].Value = oGoods.商品ID;
                row.Cells["拼音码"].Value = oGoods.拼音码;
                row.Cells["商家编码"].Value = oGoods.商家编码;
                row.Cells["品名"].Value = oGoods.品名;
                row.Cells["规格"].Value = oGoods.规格;
                row.Cells["单位"].Value = oGoods.单位;
                row.Cells["副单位"].Value = oGoods.副单位;
                row.Cells["品牌"].Value = oGoods.品牌;
                row.Cells["条码"].Value = oGoods.条码;
                row.Cells["进价"].Value = oGoods.默认进价;
            }
            if (oBatch != null)
            {
                row.Cells["批号"].Value = oBatch.批号;
                // When a batch is given, its 进价 overwrites the goods' default price set above.
                row.Cells["进价"].Value = oBatch.进价;
                row.Cells["帐供应商ID"].Value = oBatch.供应商ID;
            }
            // Every row belongs to the slip's source warehouse.
            row.Cells["仓库ID"].Value = _oPiaoTo.从仓库ID;
            row.Cells["仓库"].Value = lb_从仓库.Text;
            // A new row starts at quantity 1 and is marked for saving.
            row.Cells["数量"].Value = 1m;
            row.Cells["btn_删除行"].Value = "删除";
            row.Cells["要保存吗"].Value = "1";
            ReCompute(row);
            return row;
        }

        /// <summary>行金额 = 数量 × 进价</summary>
        private void ReCompute(DataGridViewRow row)
        {
            // For example, 数量 3 × 进价 2.345 = 7.035, which Math.Round's default to-even rounding
            // makes 7.04.
            row.Cells["金额"].Value = Math.Round(DataType.strToDecimal(row.Cells["数量"].Value) * DataType.strToDecimal(row.Cells["进价"].Value), 2);
        }

        private void set_刷新合计()
        {
            // 品种 is the row count, so the same goods added twice count as two.
            decimal deci_数量 = 0, deci_金额 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                deci_数量 += DataType.strToDecimal(row.Cells["数量"].Value);
                deci_金额 += DataType.strToDecimal(row.Cells["金额"].Value);
            }
            txt_品种.Text = dgv_Main.Rows.Count.ToString();
            txt_数量.Text = deci_数量.ToString("N2");
            txt_调库金额.Text = deci_金额.ToString("N2");
        }

        /// <summary>选择商品按钮跟在表格最后一行下面</summary>
        private void ReSet_btn_选择商品_position()
        {
            // The designer's column setup raises ColumnWidthChanged before the grid has a window; measuring then would create it too early.
            if (!dgv_Main.IsHandleCreated || dgv_Main.Columns["品名"] == null || !dgv_Main.Columns["品名"].Visible)
            {
                return;
            }
            // The button is placed at the 品名 column's left edge.
            Rectangle rect = dgv_Main.GetColumnDisplayRectangle(dgv_Main.Columns["品名"].Index, false);
            int int_Y = dgv_Main.ColumnHeadersHeight;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                int_Y += row.Height;
            }
            // Y is the header plus all row heights, capped so the button stays inside the grid.
            int_Y = Math.Min(int_Y, dgv_Main.Height - btn_选择商品.Height);
            // Grid coordinates are turned into the button parent's coordinates by way of screen
            // coordinates.
            btn_选择商品.Location = btn_选择商品.Parent.PointToClient(dgv_Main.PointToScreen(new Point(rect.X, int_Y)));
            btn_选择商品.BringToFront();
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            ReCompute(dgv_Main.Rows[e.RowIndex]);
            set_刷新合计();
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Editable cells open for typing as soon as they are entered.
            if (e.RowIndex >= 0 && !dgv_Main.ReadOnly && !dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                // BeginInvoke delays BeginEdit until the CellEnter event has finished.
                dgv_Main.BeginInvoke(new MethodInvoker(() => dgv_Main.BeginEdit(true)));
            }
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.IsCurrentCellDirty)
            {
                // Committing here pushes the typed value into the cell, so CellValueChanged and
                // CellEndEdit see it before focus moves.
                dgv_Main.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click makes the clicked cell current, so the menu works on that row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip_商品菜单.Show(Cursor.Position);
                return;
            }
            // The 删除 button column moves the row to the recycle bin.
            if (e.Button == MouseButtons.Left && dgv_Main.Columns[e.ColumnIndex].Name == "btn_删除行" && !is_只读)
            {
                DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
                // The snapshot keeps every cell by column index, which matches the order
                // Rows.Add(values) expects in btn_回收站_Click.
                object[] values = new object[dgv_Main.Columns.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = row.Cells[i].Value;
                }
                lst_回收项.Add(values);
                dgv_Main.Rows.RemoveAt(e.RowIndex);
                _is_修改过 = true;
                set_刷新合计();
                ReSet_btn_选择商品_position();
            }
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            set_刷新合计();
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The 要保存吗 column is skipped, because writing it below would otherwise re-enter this
            // handler.
            if (e.RowIndex < 0 || dgv_Main.Columns[e.ColumnIndex].Name == "要保存吗")
            {
                return;
            }
            dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
        }

        /// <summary>数量、副数量填了不是数字的内容时提示, 值不变</summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ShowMsgBalloon(dgv_Main.Columns[e.ColumnIndex].HeaderText + "必须是数字!");
            e.Cancel = true;
        }

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow != null)
            {
                // Moving the current cell also selects its whole row.
                dgv_Main.CurrentRow.Selected = true;
            }
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null)
            {
                return;
            }
            // The editing text box is reused across cells, so the filter is removed first;
            // otherwise it would linger on other columns or be attached twice.
            tb.KeyPress -= tb_数字_KeyPress;
            string str_列名 = dgv_Main.CurrentCell.OwningColumn.Name;
            if (str_列名 == "数量" || str_列名 == "副数量")
            {
                tb.KeyPress += tb_数字_KeyPress;
            }
        }

        /// <summary>数字列只收数字、小数点和退格</summary>
        private void tb_数字_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every other character, including a minus sign, is dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void contextMenuStrip_设置序列号_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool bl_有行 = dgv_Main.CurrentRow != null;
            ToolStripMenuItem_序列号.Enabled = bl_有行 && !is_只读;
            ToolStripMenuItem_显示图片.Enabled = bl_有行;
        }

        /// <summary>选本行要调走的序列号(从仓库里在库的); 数量跟序列号个数</summary>
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dgv_Main.CurrentRow;
            if (row == null || is_只读)
            {
                return;
            }
            // A quantity still being typed would be written back over the one the serials give.
            dgv_Main.EndEdit();
            FrmD_SelectSerial f = new FrmD_SelectSerial();
            f._int_商品ID = Convert.ToInt32(row.Cells["商品ID"].Value);
            f._int_仓库ID = _oPiaoTo.从仓库ID;
            f._str_序列号s = Convert.ToString(row.Cells["序列号"].Value);
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Outer commas are trimmed before counting; "A,B,C" gives 3, and an empty result gives
            // 0.
            string str_序列号s = f._str_序列号s.Trim(',');
            row.Cells["序列号"].Value = str_序列号s;
            row.Cells["数量"].Value = (decimal)(str_序列号s == "" ? 0 : str_序列号s.Split(',').Length);
            ReCompute(row);
            set_刷新合计();
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            FrmD_商品图片 f = new FrmD_商品图片();
            // The picture form is shown before Show_图片 loads the goods' picture into it.
            f.Show();
            f.Show_图片(Convert.ToString(dgv_Main.CurrentRow.Cells["商品ID"].Value));
        }

        /// <summary>恢复最后删除的一行</summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count == 0)
            {
                ShowMsgBalloon("回收站是空的!");
                return;
            }
            // The bin works last in, first out.
            object[] values = lst_回收项[lst_回收项.Count - 1];
            lst_回收项.RemoveAt(lst_回收项.Count - 1);
            int index = dgv_Main.Rows.Add(values);
            // A restored row is always marked for saving again.
            dgv_Main.Rows[index].Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 选择商品/抬头
        /// <summary>从 从仓库 的库存里选商品; 选择框没给批次时取这商品在从仓库最早入库的批次</summary>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            if (is_只读 || !Choose_仓库())
            {
                return;
            }
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            f.set_窗口功能类型(enum_选择商品类型.商品出库);
            f.set_仓库ID(_oPiaoTo.从仓库ID);
            if (f.ShowDialog() != DialogResult.OK || f._oGoods == null)
            {
                return;
            }
            // The dialog's batch is used only if it lies in the source warehouse; otherwise the
            // earliest 入库日期 (then lowest 库存ID) batch there is taken, and if none is found the row
            // keeps the default price and has no batch.
            o_NowLib oBatch = f._oNowLib != null && f._oNowLib.仓库ID == _oPiaoTo.从仓库ID ? f._oNowLib
                : biz_NowLib.Query_oByCond("商品ID=" + f._oGoods.商品ID + " and 仓库ID=" + _oPiaoTo.从仓库ID + " order by 入库日期, 库存ID");
            DataGridViewRow row = Add_一行商品(f._oGoods, oBatch);
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
            // Moving to 数量 lets CellEnter open it for typing.
            dgv_Main.CurrentCell = row.Cells["数量"];
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            // The floating button sits under the last row: keep it there when it gets focus.
            ReSet_btn_选择商品_position();
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            contextMenuStrip_商品菜单.Show(btn_商品菜单, new Point(0, btn_商品菜单.Height));
        }

        /// <summary>备注标签(和日期标签)上移入鼠标时换成备注下拉框</summary>
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (is_只读)
            {
                return;
            }
            cb_备注.Visible = true;
            cb_备注.BringToFront();
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            // The combo stays visible while it has focus or its list is open.
            if (!cb_备注.Focused && !cb_备注.DroppedDown)
            {
                cb_备注_Leave(sender, e);
            }
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // The chosen text is copied back to the label text box before the combo hides.
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            _is_修改过 = true;
        }

        private void dtp_日期_Click(object sender, EventArgs e)
        {
            // Read-only slips never open the calendar.
            dtp_日期.IsPopupCalendarOpen = !is_只读;
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            dtp_日期.Enabled = !is_只读;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            lb_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            lb_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            _is_修改过 = true;
        }
        #endregion

        #region 保存/审核/删除/打印
        /// <summary>抬头和表格存入票和帐; 返回 "" 为成功</summary>
        private string SavePiaoSoldalixData()
        {
            if (is_只读)
            {
                return "当前为查看状态,不能保存！";
            }
            // EndEdit makes a value still being typed count.
            dgv_Main.EndEdit();
            if (dgv_Main.Rows.Count < 1)
            {
                return "没有商品!";
            }
            List<o_Soldalix_To> lst = new List<o_Soldalix_To>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Soldalix_To o = new o_Soldalix_To();
                o.商品ID = Convert.ToInt32(row.Cells["商品ID"].Value);
                o.数量 = DataType.strToDecimal(row.Cells["数量"].Value);
                // Stops at the first row whose quantity is 0 or less; the message numbers rows
                // from 1, so index 0 is "第1行".
                if (o.数量 <= 0)
                {
                    return "第" + (row.Index + 1) + "行 " + row.Cells["品名"].Value + " 的数量必须大于0!";
                }
                o.进价 = DataType.strToDecimal(row.Cells["进价"].Value);
                o.副数量 = DataType.strToDecimal(row.Cells["副数量"].Value);
                o.批号 = Convert.ToString(row.Cells["批号"].Value);
                o.序列号 = Convert.ToString(row.Cells["序列号"].Value);
                // A row with no batch supplier is saved with 0.
                o.帐供应商ID = row.Cells["帐供应商ID"].Value == null ? 0 : Convert.ToInt32(row.Cells["帐供应商ID"].Value);
                lst.Add(o);
            }
            _oPiaoTo.日期 = dtp_日期.Value.Date;
            _oPiaoTo.备注 = cb_备注.Text;
            // Save returns "" on success and fills the IDs of the slip and of each row object.
            string str = 调库单.Save(_oPiaoTo, lst);
            if (str != "")
            {
                return str;
            }
            // Keeping _PiaoToID in step means a later ReLoad reads the saved slip.
            _PiaoToID = _oPiaoTo.调库票ID.ToString();
            for (int i = 0; i < lst.Count; i++)
            {
                // Grid rows and lst share the same order, so they are matched by index.
                dgv_Main.Rows[i].Cells["调库帐ID"].Value = lst[i].调库帐ID;
                dgv_Main.Rows[i].Cells["调库票ID"].Value = lst[i].调库票ID;
                dgv_Main.Rows[i].Cells["序号"].Value = lst[i].序号;
                dgv_Main.Rows[i].Cells["要保存吗"].Value = "0";
            }
            _is_修改过 = false;
            return "";
        }

        /// <summary>保存后审核: 帐出从仓库, 进到仓库(待查帐的票只调入); 从仓库库存不够时不审核</summary>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            // A read-only slip, such as one in 待查帐, is not saved and goes straight to Auditing,
            // which performs the transfer-in.
            string str = is_只读 ? "" : SavePiaoSoldalixData();
            if (str != "")
            {
                MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBoxEx.Show("确定要审核吗？数量合计：" + txt_数量.Text, "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            str = 调库单.Auditing(_oPiaoTo.调库票ID);
            if (str != "")
            {
                MessageBoxEx.Show(str, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The slip is re-read so setControlsState sees the new status; the close then asks
            // nothing, since the save cleared _is_修改过 or the slip is read-only.
            _oPiaoTo = biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());
            setControlsState();
            ShowMsgBalloon("调库成功");
            this.Close();
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // A slip never saved has no ID and is simply closed, without a question.
            if (_oPiaoTo.调库票ID > 0)
            {
                if (MessageBoxEx.Show("您确实要删除调库单吗？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                string str = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(_oPiaoTo.调库票ID.ToString());
                if (str != "")
                {
                    MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Clearing the flag keeps FormClosing from asking to save a deleted slip.
            _is_修改过 = false;
            this.Close();
        }

        /// <summary>打印前先保存; 表格工具按钮带抬头打印表格</summary>
        private void btn_打印调库单_Click(object sender, EventArgs e)
        {
            if (!is_只读)
            {
                string str = SavePiaoSoldalixData();
                if (str != "")
                {
                    MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The grid and the header text are set before PerformClick, so the tool button prints
            // this slip.
            dgvToolButton_表格设置.dgv_Using = dgv_Main;
            dgvToolButton_表格设置.TheHeaderText = lb_PiaoTitle.Text + " " + txt_票号.Text + "  " + lb_从仓库.Text + " → " + lb_到仓库.Text + "  日期:" + lb_日期.Text;
            dgvToolButton_表格设置.PerformClick();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            balloonTipBase.SetBalloonCaption(lb_PiaoTitle, "提示");
            balloonTipBase.SetBalloonText(lb_PiaoTitle, str_Msg);
            balloonTipBase.ShowBalloon(lb_PiaoTitle);
        }
        #endregion

        #region 关闭
        private void Frm_ToLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No question is asked when nothing changed, the slip is read-only or the grid is
            // empty.
            if (!_is_修改过 || is_只读 || dgv_Main.Rows.Count == 0)
            {
                return;
            }
            DialogResult dr = MessageBoxEx.Show("调库单已修改, 要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (dr == DialogResult.Yes)
            {
                string str = SavePiaoSoldalixData();
                if (str != "")
                {
                    MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A failed save keeps the editor open, and the host's FormClosing then stays
                    // open too.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>宿主的编辑窗口容器随之隐藏, 宿主由此刷新列表</summary>
        private void Frm_ToLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Parent != null)
            {
                // Hiding the parent fires the host's VisibleChanged, which reloads its lists.
                this.Parent.Visible = false;
            }
        }
        #endregion
    }
}
