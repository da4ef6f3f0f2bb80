/*
 * Edits one purchase receipt or purchase-return ticket: header fields plus a grid of goods lines.
 * Load fills the drop-downs, then ReLoad either reads the ticket and its lines or starts a draft,
 * fills the header and grid, and resets the totals and control state. Grid edits recompute the row
 * amount and totals, mark the row in 要保存吗 and set _is_修改过. Deleted rows go to a stack that the
 * recycle button restores from. Save builds ticket and line objects from the screen for
 * 采购入库单.Save; auditing saves first, then asks for payment, then calls 采购入库单.Auditing and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 入库单维护: 采购入库/采购退货票的录入、保存、审核(入库票 + 入库帐, 见 采购入库单).
    /// 由 Frm_InLib / Frm_InOrder 放进它们的编辑窗口容器; 设定 _PiaoType, _WindowState, _PiaoInID 后 Show.
    /// </summary>
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 全局变量
        /// <summary>采购入库 / 采购退货 (订单转入库 按采购入库)</summary>
        public string _PiaoType = "";
        /// <summary>State_窗口票状态 的名称: 新增票, 修改票, 只读票 ...; 空为新增票</summary>
        public string _WindowState = "";
        /// <summary>要打开的入库票ID, 空为新票</summary>
        public string _PiaoInID = "";

        /// <summary>
        /// The ticket being edited. ReLoad always leaves one here, reading it or creating a draft,
        /// and auditing replaces it with a fresh read.
        /// </summary>
        private o_Piao_In _oPiaoIn;
        /// <summary>
        /// Supplier chosen or loaded with the ticket; null until then, and check_PiaoInfo refuses
        /// to save without it.
        /// </summary>
        private o_Supplier _oSupplier;
        /// <summary>
        /// Set by grid edits, row adds, moves and deletes, and header changes. Cleared by ReLoad, a
        /// successful save and delete. Drives the save prompt on close and the auto-save on 新单.
        /// </summary>
        private bool _is_修改过 = false;
        /// <summary>
        /// Toggled from the context menu; while true, typing a 金额 derives 进价 instead of the
        /// reverse.
        /// </summary>
        private bool _is_按金额计算单价 = false;
        /// <summary>删除的行, 回收站可恢复</summary>
        private readonly List<object[]> lst_回收项 = new List<object[]>();

        /// <summary>
        /// Same ticket object that GetValue returns.
        /// </summary>
        public o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }
        #endregion 全局变量

        public Frm_InLib_Edit()
        {
            InitializeComponent();
            dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        /// <summary>当前的入库票(宿主窗口关闭编辑窗口时取回)</summary>
        public object GetValue()
        {
            return _oPiaoIn;
        }

        private bool is_只读
        {
            // Re-evaluated on every read, so a ticket opened as 修改票 that is already audited is
            // read-only too, and the form locks itself as soon as the re-read after auditing shows
            // it audited.
            get { return _WindowState == "只读票" || (_oPiaoIn != null && 采购入库单.is_已审核(_oPiaoIn)); }
        }

        #region 装载
        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            // Must run before ReLoad, because a new ticket takes its 入库方式 from _PiaoType.
            if (_PiaoType == "" || _PiaoType == "订单转入库")
            {
                _PiaoType = 采购入库单.采购入库;
            }
            // The lists are filled before ReLoad because ReLoad picks the first warehouse for a
            // new ticket and sets SelectedValue on both combos.
            cb_仓库.Load_下拉内容();
            cb_采购员.Load_下拉内容();
            cb_备注.option = "摘要_采购";
            ReLoad();
        }

        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            // A read-only ticket gets no initial focus.
            if (!is_只读)
            {
                txt_供应商IME.Focus();
            }
        }

        /// <summary>按 _PiaoInID 读入票和帐; 没有时开新票.</summary>
        private void ReLoad()
        {
            // Both are cleared first so that an ID that is not found falls through to a new draft
            // instead of keeping the previous ticket.
            _oPiaoIn = null;
            _oSupplier = null;
            if (_PiaoInID != "")
            {
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
            }
            // Reached for an empty ID and for an ID that finds nothing; either way a draft with a
            // new number, today's date, the current operator and the first warehouse (0 when the
            // list is empty).
            if (_oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.入库方式 = _PiaoType;
                _oPiaoIn.日期 = DateTime.Now;
                _oPiaoIn.票号 = biz_Piao_In.GetNewNo();
                _oPiaoIn.采购员 = global_Set.sNowOperatorName;
                _oPiaoIn.票状态 = 采购入库单.票状态_草稿;
                o_Lib oLib = cb_仓库.Items.Count > 0 ? cb_仓库.Items[0] as o_Lib : null;
                _oPiaoIn.仓库ID = oLib == null ? 0 : oLib.仓库ID;
            }
            else
            {
                // An opened ticket's stored type wins over what the host passed, so the title
                // matches the ticket.
                _PiaoType = _oPiaoIn.入库方式;
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
            }

            lb_PiaoTitle.Text = _PiaoType + "单";
            txt_票号.Text = _oPiaoIn.票号;
            lb_单据号.Text = txt_单据号.Text = _oPiaoIn.单据号;
            // The picker throws if given a date below its MinDate (for example DateTime.MinValue),
            // so such dates show as today.
            dtp_日期.Value = _oPiaoIn.日期 < dtp_日期.MinDate ? DateTime.Now : _oPiaoIn.日期;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
            // The label copies the combo's text only after SelectedValue has chosen the item.
            txt_仓库.Text = cb_仓库.Text;
            cb_采购员.Text = txt_采购员.Text = _oPiaoIn.采购员;
            cb_备注.Text = txt_备注.Text = _oPiaoIn.备注;
            txt_供应商.Text = _oSupplier == null ? "" : _oSupplier.名称;
            txt_供应商IME.Text = _oSupplier == null ? "" : _oSupplier.拼音码;
            SetSupplierInfo();

            // Filling the header and grid raises change handlers that set _is_修改过 and 要保存吗, so the
            // flag is reset last.
            Read_Soldalix_To_Dgv();
            lst_回收项.Clear();
            set_刷新合计();
            setControlsState();
            _is_修改过 = false;
        }

        /// <summary>读入本票的帐</summary>
        private void Read_Soldalix_To_Dgv()
        {
            dgv_Main.Rows.Clear();
            // A ticket never saved (ID below 1) has no lines to read.
            if (_oPiaoIn.入库票ID < 1)
            {
                return;
            }
            // Lines come back in 序号 order; the condition is built from an int, so it needs no
            // quoting.
            os_Soldalix_In os = biz_Soldalix_In.Query_osByCond("入库票ID=" + _oPiaoIn.入库票ID.ToString() + " order by 序号");
            if (os == null)
            {
                return;
            }
            foreach (o_Soldalix_In o in os.objs)
            {
                o_Goods oGoods = biz_Goods.Query_oByID(o.商品ID.ToString());
                // Add_一行商品 fills the goods columns and the default price; the stored values below
                // overwrite price and amount.
                DataGridViewRow row = Add_一行商品(oGoods, o.商品ID);
                row.Cells["入库帐ID"].Value = o.入库帐ID;
                row.Cells["入库票ID"].Value = o.入库票ID;
                row.Cells["数量"].Value = o.数量;
                row.Cells["进价"].Value = o.进价;
                row.Cells["金额"].Value = o.金额;
                row.Cells["副数量"].Value = o.副数量;
                row.Cells["批号"].Value = o.批号;
                row.Cells["序列号"].Value = o.序列号;
                // An unset expiry (DateTime.MinValue) shows as an empty cell.
                row.Cells["有效期"].Value = o.有效期 == DateTime.MinValue ? "" : o.有效期.ToString("yyyy-MM-dd");
                row.Cells["备注"].Value = o.帐备注;
                row.Cells["帐供应商ID"].Value = o.帐供应商ID;
                // Set last because each cell assignment above raised CellValueChanged, which marks
                // the row as "1".
                row.Cells["要保存吗"].Value = "0";
            }
        }

        private void setControlsState()
        {
            bool bl_可编辑 = !is_只读;
            // Every editing control follows the single read-only flag, and the grid never offers
            // its own new-row line; rows are only added through the buttons.
            dgv_Main.ReadOnly = !bl_可编辑;
            dgv_Main.AllowUserToAddRows = false;
            btn_审核入库.Enabled = btn_删除单据.Enabled = btn_选择商品.Visible = btn_回收站.Enabled = bl_可编辑;
            txt_供应商IME.ReadOnly = !bl_可编辑;
            dtp_日期.Enabled = bl_可编辑;
            btn_调单.Enabled = bl_可编辑;
            btn_选择商品.Enabled = bl_可编辑;
            btn_从Excel导入.Visible = bl_可编辑;
            // The floating select button is placed again because the row count may have changed.
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 表格
        /// <summary>在表格末尾加一行商品(进价取商品默认进价), 返回该行.</summary>
        private DataGridViewRow Add_一行商品(o_Goods oGoods, int int_商品ID)
        {
            // Rows.Add returns the index of the new row, which is then fetched to fill it.
            int index = dgv_Main.Rows.Add();
            DataGridViewRow row = dgv_Main.Rows[index];
            row.Cells["商品ID"].Value = int_商品ID;
            if (oGoods != null)
            {
                row.Cells["拼音码"].Value = oGoods.拼音码;
                row.Cells["商家编码"].Value = oGoods.商家编码;
                row.Cells["品名"].Value = oGoods.品名;
                row.Cells["分类"].Value = oGoods.分类编号;
                row.Cells["规格"].Value = oGoods.规格;
                row.Cells["单位"].Value = oGoods.单位;
                row.Cells["副单位"].Value = oGoods.副单位;
                row.Cells["品牌"].Value = oGoods.品牌;
                row.Cells["条码"].Value = oGoods.条码;
                row.Cells["商品备注"].Value = oGoods.商品备注;
                row.Cells["进价"].Value = oGoods.默认进价;
                // The serial cell can be edited only for goods with 启用序列号 = 1; when the goods
                // record is missing, the cell keeps its column's setting.
                row.Cells["序列号"].ReadOnly = oGoods.启用序列号 != 1;
            }
            // Quantity starts at 1, so the amount equals the price: a default price of 12.5 gives
            // 金额 12.5.
            row.Cells["数量"].Value = 1m;
            row.Cells["金额"].Value = DataType.strToDecimal(row.Cells["进价"].Value);
            row.Cells["btn_删除行"].Value = "删除";
            // New rows are marked as needing a save.
            row.Cells["要保存吗"].Value = "1";
            return row;
        }

        /// <summary>行金额 = 数量 × 进价; 按金额计算单价时 进价 = 金额 ÷ 数量.</summary>
        private void ReCompute(DataGridViewRow row, string str_列名)
        {
            // Example: 数量 3 and 进价 2.3333 give 金额 7.00 (6.9999 rounded to two places). In amount
            // mode, 金额 10 over 数量 3 gives 进价 3.3333, and a zero quantity gives 进价 0 instead of
            // dividing.
            decimal deci_数量 = DataType.strToDecimal(row.Cells["数量"].Value);
            // Only an edit of the 金额 column takes the reverse path; editing 数量 or 进价 still
            // recomputes 金额 even in amount mode.
            if (_is_按金额计算单价 && str_列名 == "金额")
            {
                row.Cells["进价"].Value = deci_数量 == 0 ? 0m : Math.Round(DataType.strToDecimal(row.Cells["金额"].Value) / deci_数量, 4);
                return;
            }
            row.Cells["金额"].Value = Math.Round(deci_数量 * DataType.strToDecimal(row.Cells["进价"].Value), 2);
        }

        private void set_刷新合计()
        {
            // 品种 counts grid rows, so the same goods on two rows counts twice. Quantity and amount
            // are summed and shown with two decimals.
            decimal deci_数量 = 0, deci_金额 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                deci_数量 += DataType.strToDecimal(row.Cells["数量"].Value);
                deci_金额 += DataType.strToDecimal(row.Cells["金额"].Value);
            }
            txt_品种.Text = dgv_Main.Rows.Count.ToString();
            txt_数量.Text = deci_数量.ToString("N2");
            txt_金额.Text = deci_金额.ToString("N2");
        }

        /// <summary>选择商品按钮跟在表格最后一行下面</summary>
        private void ReSet_btn_选择商品_position()
        {
            // The designer's column setup raises ColumnWidthChanged before the grid has a window; measuring then would create it too early.
            if (!dgv_Main.IsHandleCreated || dgv_Main.Columns["品名"] == null || !dgv_Main.Columns["品名"].Visible)
            {
                return;
            }
            // The button's X follows the 品名 column, so it sits under that column.
            Rectangle rect = dgv_Main.GetColumnDisplayRectangle(dgv_Main.Columns["品名"].Index, false);
            int int_Y = dgv_Main.ColumnHeadersHeight;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                int_Y += row.Height;
            }
            // Clamped so the button stays inside the grid once the rows are taller than the grid.
            int_Y = Math.Min(int_Y, dgv_Main.Height - btn_选择商品.Height);
            // Grid coordinates are converted through screen coordinates into the button's parent.
            Point p = btn_选择商品.Parent.PointToClient(dgv_Main.PointToScreen(new Point(rect.X, int_Y)));
            btn_选择商品.Location = p;
            btn_选择商品.BringToFront();
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row events carry a negative row index and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            if (str_列名 == "数量" || str_列名 == "进价" || str_列名 == "金额")
            {
                ReCompute(dgv_Main.Rows[e.RowIndex], str_列名);
            }
            // Totals refresh after an edit in any column, not only the three computed ones.
            set_刷新合计();
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Editable cells open for typing as soon as they are entered.
            if (e.RowIndex >= 0 && !dgv_Main.ReadOnly && !dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                // Deferred with BeginInvoke so editing starts after the grid finishes making the
                // cell current; BeginEdit(true) selects the cell text.
                dgv_Main.BeginInvoke(new MethodInvoker(() => dgv_Main.BeginEdit(true)));
            }
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the typed text when the cell is left, so CellValueChanged fires and the
            // value is in the cell before other handlers read it.
            if (dgv_Main.IsCurrentCellDirty)
            {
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
                // Shown at the cursor; CellMouseDown has already made the clicked cell current.
                contextMenuStrip_商品菜单.Show(Cursor.Position);
                return;
            }
            // The 删除 button column moves the row to the recycle bin.
            if (e.Button == MouseButtons.Left && dgv_Main.Columns[e.ColumnIndex].Name == "btn_删除行" && !is_只读)
            {
                DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
                // Each cell value is snapshot in column order; btn_回收站 restores with
                // Rows.Add(values), which depends on the same order.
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

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Rows with a negative index are headers.
            if (e.RowIndex < 0)
            {
                return;
            }
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            decimal d;
            // A non-number in a numeric column keeps the user in the cell. Empty text is allowed
            // through.
            if ((str_列名 == "数量" || str_列名 == "进价" || str_列名 == "金额" || str_列名 == "副数量")
                && e.FormattedValue.ToString() != "" && !decimal.TryParse(e.FormattedValue.ToString(), out d))
            {
                ShowMsgBalloon(str_列名 + "必须是数字!");
                e.Cancel = true;
            }
            // A number of zero or less is refused, for example "0" or "-2". Non-numbers were
            // already caught above, so only one balloon shows.
            if (str_列名 == "数量" && decimal.TryParse(e.FormattedValue.ToString(), out d) && d <= 0)
            {
                ShowMsgBalloon("数量必须大于0!");
                e.Cancel = true;
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipping 要保存吗 itself matters: the assignment below changes that column and would
            // otherwise re-enter this handler.
            if (e.RowIndex < 0 || dgv_Main.Columns[e.ColumnIndex].Name == "要保存吗")
            {
                return;
            }
            dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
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
                // The whole current row is highlighted even though clicks select single cells.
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
            // The grid reuses the same editing TextBox across cells, so the filter is removed
            // first. Otherwise handlers would pile up and text columns would keep the numeric
            // filter.
            tb.KeyPress -= tb_数字_KeyPress;
            // The first click into the opened editor selects its text (Mono leaves the caret where the click was), so typing replaces the value.
            ImportDataGridView.全选_首次点击(tb);
            string str_列名 = dgv_Main.CurrentCell.OwningColumn.Name;
            if (str_列名 == "数量" || str_列名 == "进价" || str_列名 == "金额" || str_列名 == "副数量")
            {
                tb.KeyPress += tb_数字_KeyPress;
            }
        }

        /// <summary>回车沿本行的可编辑格往后走, 行尾到表格下面的选择商品按钮</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return is consumed only when Forward reports it moved focus; every other key, and a
            // Return it does not handle, goes to normal processing.
            return (keyData == Keys.Return && ImportDataGridView.Forward(dgv_Main, btn_选择商品)) || base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>数字列只收数字、小数点和退格</summary>
        private void tb_数字_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Minus signs and other characters are dropped. Several dots can still be typed;
            // CellValidating rejects the result.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void contextMenuStrip_设置序列号_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The && conditions below stop before CurrentRow is touched when there is no row.
            bool bl_有行 = dgv_Main.CurrentRow != null;
            ToolStripMenuItem_序列号.Enabled = bl_有行 && !is_只读 && !dgv_Main.CurrentRow.Cells["序列号"].ReadOnly;
            ToolStripMenuItem_显示图片.Enabled = bl_有行;
            ToolStripMenuItem_按金额计算单价.Enabled = !is_只读;
            ToolStripMenuItem_按金额计算单价.Checked = _is_按金额计算单价;
            // Up is disabled on the first row and down on the last.
            上移ToolStripMenuItem.Enabled = bl_有行 && !is_只读 && dgv_Main.CurrentRow.Index > 0;
            下移ToolStripMenuItem.Enabled = bl_有行 && !is_只读 && dgv_Main.CurrentRow.Index < dgv_Main.Rows.Count - 1;
        }

        /// <summary>录入本行序列号; 数量跟序列号个数</summary>
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dgv_Main.CurrentRow;
            if (row == null)
            {
                return;
            }
            // A quantity still being typed would be written back over the one the serials give.
            dgv_Main.EndEdit();
            FrmD_InputSerial f = new FrmD_InputSerial();
            f._str_序列号s = Convert.ToString(row.Cells["序列号"].Value);
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Stray leading and trailing commas are trimmed before counting. For example
            // "A1,A2,A3" makes 数量 3, and an empty list makes 0, which check_PiaoInfo rejects on
            // save.
            string str_序列号s = f._str_序列号s.Trim(',');
            row.Cells["序列号"].Value = str_序列号s;
            // Cast to decimal so the cell holds the same type as elsewhere; ReCompute then updates
            // 金额 from the new quantity.
            row.Cells["数量"].Value = (decimal)(str_序列号s == "" ? 0 : str_序列号s.Split(',').Length);
            ReCompute(row, "数量");
            set_刷新合计();
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            FrmD_商品图片 f = new FrmD_商品图片();
            f.Show();
            f.Show_图片(Convert.ToString(dgv_Main.CurrentRow.Cells["商品ID"].Value));
        }

        /// <summary>切换: 金额可改, 由金额反算进价</summary>
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            _is_按金额计算单价 = !_is_按金额计算单价;
            // The 金额 column can be typed into only in amount mode; otherwise it is always
            // computed.
            dgv_Main.Columns["金额"].ReadOnly = !_is_按金额计算单价;
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Move_行(-1);
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Move_行(1);
        }

        private void Move_行(int int_偏移)
        {
            DataGridViewRow row = dgv_Main.CurrentRow;
            if (row == null)
            {
                return;
            }
            // The target index is bounds-checked, so moves past either end do nothing.
            int index = row.Index + int_偏移;
            if (index < 0 || index >= dgv_Main.Rows.Count)
            {
                return;
            }
            // The column is remembered so the cursor stays in the same column after the move.
            int int_列 = dgv_Main.CurrentCell.ColumnIndex;
            // The same row object is removed and reinserted, so all its cell values travel with
            // it.
            dgv_Main.Rows.Remove(row);
            dgv_Main.Rows.Insert(index, row);
            dgv_Main.CurrentCell = dgv_Main.Rows[index].Cells[int_列];
            _is_修改过 = true;
        }

        /// <summary>恢复最后删除的一行</summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count == 0)
            {
                ShowMsgBalloon("回收站是空的!");
                return;
            }
            // Last in, first out: the most recent deletion returns first, appended at the end of
            // the grid rather than at its old position.
            object[] values = lst_回收项[lst_回收项.Count - 1];
            lst_回收项.RemoveAt(lst_回收项.Count - 1);
            int index = dgv_Main.Rows.Add(values);
            // Marked for saving again after the restore.
            dgv_Main.Rows[index].Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 选择商品
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            if (is_只读)
            {
                return;
            }
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            f.set_窗口功能类型(enum_选择商品类型.商品入库);
            // Passes the selected warehouse, or 0 when none is selected.
            f.set_仓库ID(cb_仓库.SelectedValue == null ? 0 : Convert.ToInt32(cb_仓库.SelectedValue));
            if (f.ShowDialog() != DialogResult.OK || f._oGoods == null)
            {
                return;
            }
            DataGridViewRow row = Add_一行商品(f._oGoods, f._oGoods.商品ID);
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
            // Putting the cursor on 数量 lets CellEnter open it for typing straight away.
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

        /// <summary>调单: 把另一张入库票(按票号)的帐加进本票</summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            // A cancelled InputBox returns an empty string, which is treated like no input.
            string str_票号 = Microsoft.VisualBasic.Interaction.InputBox("输入要调入的入库票票号:", "调单", "");
            if (str_票号.Trim() == "")
            {
                return;
            }
            // Quotes are doubled to keep the number inside the SQL literal: O'1 becomes 'O''1'.
            // Only the first matching ticket's lines are copied.
            os_Piao_In os = biz_Piao_In.Query_osByCond("票号='" + str_票号.Trim().Replace("'", "''") + "'");
            if (os == null)
            {
                ShowMsgBalloon("没有找到票号为" + str_票号 + "的入库票!");
                return;
            }
            os_Soldalix_In osSoldalix = biz_Soldalix_In.Query_osByCond("入库票ID=" + os.objs[0].入库票ID.ToString() + " order by 序号");
            if (osSoldalix == null)
            {
                return;
            }
            foreach (o_Soldalix_In o in osSoldalix.objs)
            {
                // Only goods, quantity, price and batch are copied; serials, expiry and remarks
                // are not. ReCompute with "数量" derives 金额 from them.
                DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), o.商品ID);
                row.Cells["数量"].Value = o.数量;
                row.Cells["进价"].Value = o.进价;
                row.Cells["批号"].Value = o.批号;
                ReCompute(row, "数量");
            }
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }

        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            // The table gets the six columns in the order the rows are added below, one row per
            // grid row.
            DataTable dt = new DataTable();
            foreach (string str in new string[] { "商品ID", "品名", "规格", "单位", "条码", "数量" })
            {
                dt.Columns.Add(str);
            }
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                dt.Rows.Add(row.Cells["商品ID"].Value, row.Cells["品名"].Value, row.Cells["规格"].Value,
                    row.Cells["单位"].Value, row.Cells["条码"].Value, row.Cells["数量"].Value);
            }
            FrmD_价签打印 f = new FrmD_价签打印();
            f._dt_商品 = dt;
            f.ShowDialog();
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            if (is_只读)
            {
                return;
            }
            Frm_LoadExcel_采购入库商品导入 f = new Frm_LoadExcel_采购入库商品导入();
            f.ShowDialog();
            // A closed or empty import adds nothing.
            if (f._oSoldalixIns == null || f._oSoldalixIns.Length <= 0)
            {
                return;
            }
            foreach (o_Soldalix_In o in f._oSoldalixIns)
            {
                // Same per-line copy as 调单: quantity, price and batch, with 金额 recomputed.
                DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), o.商品ID);
                row.Cells["数量"].Value = o.数量;
                row.Cells["进价"].Value = o.进价;
                row.Cells["批号"].Value = o.批号;
                ReCompute(row, "数量");
            }
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 供应商/仓库/采购员/备注
        private void SetSupplierInfo()
        {
            // Without a valid supplier the balloon is left as it was.
            if (_oSupplier == null || _oSupplier.供应商ID < 1)
            {
                return;
            }
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            balloonTip_供应商.SetBalloonText(txt_供应商,
                "名称: " + _oSupplier.名称 + "\r\n"
                + "联系人: " + _oSupplier.联系人 + "\r\n"
                + "电话: " + _oSupplier.联系电话 + "\r\n"
                + "地址: " + _oSupplier.地址 + "\r\n"
                + "应付: " + _oSupplier.应付额.ToString("N2") + "\r\n"
                + "预付: " + _oSupplier.预付款.ToString("N2") + "\r\n"
                + "备注: " + _oSupplier.供应商备注);
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            // The typed pinyin text is handed to the dialog.
            frm.sPIM = txt_供应商IME.Text;
            if (frm.ShowDialog() == DialogResult.OK && frm.oSupplier != null)
            {
                _oSupplier = frm.oSupplier;
                txt_供应商.Text = _oSupplier.名称;
                txt_供应商IME.Text = _oSupplier.拼音码;
                _is_修改过 = true;
                SetSupplierInfo();
                // After a choice, focus moves on to the purchaser combo; after a cancel, the
                // pinyin text is selected for retyping.
                txt_采购员_MouseEnter(txt_采购员, EventArgs.Empty);
                cb_采购员.Focus();
            }
            else
            {
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
            }
        }

        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !is_只读)
            {
                // The button shows only under the mouse, and a hidden button ignores PerformClick.
                btn_供应商_Click(btn_供应商, EventArgs.Empty);
            }
        }

        private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            btn_供应商.Visible = !is_只读;
        }

        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            btn_供应商.Visible = !is_只读;
            SetSupplierInfo();
        }

        /// <summary>标签上移入鼠标时换成它的编辑控件</summary>
        private void Show_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            if (is_只读)
            {
                return;
            }
            // The editor covers the label at the label's location and is brought on top.
            ctl_编辑.Location = ctl_标签.Location;
            ctl_编辑.Visible = true;
            ctl_编辑.BringToFront();
        }

        /// <summary>鼠标离开且没在编辑时, 编辑控件换回标签(标签显示它的值)</summary>
        private void Hide_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            ComboBox cb = ctl_编辑 as ComboBox;
            // The editor stays while it has focus or its list is open, so moving the mouse away
            // does not close an edit in progress.
            if (ctl_编辑.Focused || (cb != null && cb.DroppedDown))
            {
                return;
            }
            // The label takes the edited text before the editor hides.
            ctl_标签.Text = ctl_编辑.Text;
            ctl_编辑.Visible = false;
        }

        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            Show_编辑控件(txt_仓库, cb_仓库);
        }

        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            Hide_编辑控件(txt_仓库, cb_仓库);
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_仓库.Text = cb_仓库.Text;
            // The flag changes only when the value is an int that differs from the ticket's
            // warehouse; |= keeps an earlier change from being cleared.
            if (_oPiaoIn != null && cb_仓库.SelectedValue is int)
            {
                _is_修改过 |= _oPiaoIn.仓库ID != (int)cb_仓库.SelectedValue;
            }
        }

        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Hide_编辑控件(txt_仓库, cb_仓库);
                txt_备注_进入();
            }
        }

        private void txt_采购员_MouseEnter(object sender, EventArgs e)
        {
            Show_编辑控件(txt_采购员, cb_采购员);
        }

        private void cb_采购员_MouseLeave(object sender, EventArgs e)
        {
            Hide_编辑控件(txt_采购员, cb_采购员);
        }

        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_采购员.Text = cb_采购员.Text;
            // Any selection change counts as a modification, even choosing the same name again.
            _is_修改过 = true;
        }

        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves along the header: purchaser to warehouse, and warehouse on to the
            // remark.
            if (e.KeyCode == Keys.Enter)
            {
                Hide_编辑控件(txt_采购员, cb_采购员);
                txt_仓库_MouseEnter(txt_仓库, EventArgs.Empty);
                cb_仓库.Focus();
            }
        }

        private void txt_备注_进入()
        {
            Show_编辑控件(txt_备注, cb_备注);
            cb_备注.Focus();
        }

        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            Show_编辑控件(txt_备注, cb_备注);
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            Hide_编辑控件(txt_备注, cb_备注);
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            _is_修改过 = true;
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // Unlike the other editors, the remark combo hides as soon as focus leaves, not on
            // mouse leave.
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            Show_编辑控件(lb_单据号, txt_单据号);
        }

        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            Hide_编辑控件(lb_单据号, txt_单据号);
        }

        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            _is_修改过 = true;
        }

        private void txt_单据号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the document number goes on to the grid.
                dgv_Main.Focus();
            }
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            // The trimmed number is what the label shows and what is saved.
            txt_单据号.Text = txt_单据号.Text.Trim();
            lb_单据号.Text = txt_单据号.Text;
            txt_单据号.Visible = false;
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // Enabling is re-checked on hover so the picker follows the read-only state after the
            // ticket changes.
            dtp_日期.Enabled = !is_只读;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            // The date label catches up with the picker only when the mouse leaves it.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the header hides the warehouse, purchaser and document-number editors; the
            // remark combo closes only on Leave. The supplier button stays while the pinyin box
            // has focus.
            Hide_编辑控件(txt_仓库, cb_仓库);
            Hide_编辑控件(txt_采购员, cb_采购员);
            Hide_编辑控件(lb_单据号, txt_单据号);
            if (!txt_供应商IME.Focused)
            {
                btn_供应商.Visible = false;
            }
        }
        #endregion

        #region 保存/审核/删除/新单/打印
        /// <summary>检查票和帐, 返回 "" 为通过</summary>
        private string check_PiaoInfo()
        {
            // Checks run in order (supplier, warehouse, any rows, each quantity above 0) and the
            // first failure is returned. The row number is 1-based, so the third row reads 第3行.
            if (_oSupplier == null || _oSupplier.供应商ID < 1)
            {
                return "请选择供应商!";
            }
            if (cb_仓库.SelectedValue == null || Convert.ToInt32(cb_仓库.SelectedValue) < 1)
            {
                return "请选择仓库!";
            }
            if (dgv_Main.Rows.Count < 1)
            {
                return "没有商品!";
            }
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (DataType.strToDecimal(row.Cells["数量"].Value) <= 0)
                {
                    return "第" + (row.Index + 1) + "行 " + row.Cells["品名"].Value + " 的数量必须大于0!";
                }
            }
            return "";
        }

        /// <summary>表格和抬头存入票和帐; 返回 "" 为成功</summary>
        private string SavePiaoSoldalixData()
        {
            if (is_只读)
            {
                return "当前为查看状态,不能保存！";
            }
            // Ends a pending edit so the text in the cell being typed is included.
            dgv_Main.EndEdit();
            string str = check_PiaoInfo();
            if (str != "")
            {
                return str;
            }
            _oPiaoIn.入库方式 = _PiaoType;
            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.备注 = cb_备注.Text;
            // The combo's text is preferred; the label is the fallback when the combo is empty.
            _oPiaoIn.采购员 = cb_采购员.Text != "" ? cb_采购员.Text : txt_采购员.Text;
            _oPiaoIn.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            _oPiaoIn.供应商ID = _oSupplier.供应商ID;
            _oPiaoIn.单据号 = txt_单据号.Text;

            // Every grid row becomes one line in display order, whatever its 要保存吗 value; index i
            // later maps each line back to its row.
            List<o_Soldalix_In> lst = new List<o_Soldalix_In>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Soldalix_In o = new o_Soldalix_In();
                o.商品ID = Convert.ToInt32(row.Cells["商品ID"].Value);
                o.数量 = DataType.strToDecimal(row.Cells["数量"].Value);
                o.进价 = DataType.strToDecimal(row.Cells["进价"].Value);
                o.金额 = DataType.strToDecimal(row.Cells["金额"].Value);
                o.副数量 = DataType.strToDecimal(row.Cells["副数量"].Value);
                o.批号 = Convert.ToString(row.Cells["批号"].Value);
                o.序列号 = Convert.ToString(row.Cells["序列号"].Value);
                DateTime dt;
                // An empty or unparsable expiry leaves the line's default date.
                if (DateTime.TryParse(Convert.ToString(row.Cells["有效期"].Value), out dt))
                {
                    o.有效期 = dt;
                }
                o.帐备注 = Convert.ToString(row.Cells["备注"].Value);
                // An empty cell becomes supplier ID 0.
                o.帐供应商ID = row.Cells["帐供应商ID"].Value == null ? 0 : Convert.ToInt32(row.Cells["帐供应商ID"].Value);
                lst.Add(o);
            }
            str = 采购入库单.Save(_oPiaoIn, lst);
            if (str != "")
            {
                return str;
            }
            // Keeps the ID so a later ReLoad reopens this ticket rather than starting a new one.
            _PiaoInID = _oPiaoIn.入库票ID.ToString();
            for (int i = 0; i < lst.Count; i++)
            {
                // The IDs on the ticket and lines after Save are written back by row index. These
                // cell writes raise CellValueChanged and set the flag, so it is cleared
                // afterwards.
                dgv_Main.Rows[i].Cells["入库帐ID"].Value = lst[i].入库帐ID;
                dgv_Main.Rows[i].Cells["入库票ID"].Value = lst[i].入库票ID;
                dgv_Main.Rows[i].Cells["要保存吗"].Value = "0";
            }
            _is_修改过 = false;
            return "";
        }

        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Auditing always saves first; if the save fails, nothing else happens.
            string str = SavePiaoSoldalixData();
            if (str != "")
            {
                MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The amount comes from the displayed total.
            decimal deci_金额 = DataType.strToDecimal(txt_金额.Text);
            // A return ticket opens the payment dialog as 采购退库, any other type as 采购入库, with the
            // supplier and total passed in.
            Finance.FrmD_公共付款对话框 f = new Finance.FrmD_公共付款对话框(
                _PiaoType == 采购入库单.采购退货 ? enumFinanceRec.采购退库 : enumFinanceRec.采购入库, _oSupplier, null, deci_金额);
            // The payment date follows the ticket date.
            f._日期 = dtp_日期.Value.Date;
            if (f.ShowDialog() != DialogResult.OK)
            {
                // Cancelling payment leaves the ticket saved but not audited.
                return;
            }
            str = 采购入库单.Auditing(_oPiaoIn.入库票ID, f._stru_返回参数);
            if (str != "")
            {
                MessageBoxEx.Show(str, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The re-read makes is_只读 see the audited state, so the controls lock before the form
            // closes.
            _oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            setControlsState();
            ShowMsgBalloon((_PiaoType == 采购入库单.采购退货 ? "退货成功" : "入库成功") + " ￥" + deci_金额.ToString("N2"));
            this.Close();
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // A ticket never saved closes without confirmation; the flag is cleared so FormClosing
            // does not prompt.
            if (_oPiaoIn.入库票ID > 0)
            {
                if (MessageBoxEx.Show("确定要删除这张入库单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                string str = 采购入库单.Delete(_oPiaoIn.入库票ID);
                if (str != "")
                {
                    MessageBoxEx.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            _is_修改过 = false;
            this.Close();
        }

        private void btn_新单_Click(object sender, EventArgs e)
        {
            // The previous ticket is saved automatically only if it changed, is editable and has
            // rows; a failed save keeps it on screen.
            if (_is_修改过 && !is_只读 && dgv_Main.Rows.Count > 0)
            {
                string str = SavePiaoSoldalixData();
                if (str != "")
                {
                    MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ShowMsgBalloon("原票已保存");
            }
            // These must be set before ReLoad so that it starts a new draft instead of rereading
            // the old ticket.
            _WindowState = "新增票";
            _PiaoInID = "";
            ReLoad();
            txt_供应商IME.Focus();
        }

        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            // The grid tool button prints the grid with this heading (its menu: 打印).
            dgvToolButton_表格设置.dgv_Using = dgv_Main;
            // The heading carries the title, number, supplier and date shown on the form.
            dgvToolButton_表格设置.TheHeaderText = lb_PiaoTitle.Text + " " + txt_票号.Text + "  供应商:" + txt_供应商.Text + "  日期:" + txt_日期.Text;
            dgvToolButton_表格设置.PerformClick();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // Messages use the supplier balloon component, anchored on the title label.
            balloonTip_供应商.SetBalloonCaption(lb_PiaoTitle, "提示");
            balloonTip_供应商.SetBalloonText(lb_PiaoTitle, str_Msg);
            balloonTip_供应商.ShowBalloon(lb_PiaoTitle);
        }
        #endregion

        #region 关闭
        private void Frm_InLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt when nothing changed, the ticket is read-only or the grid is empty, so an
            // edited ticket with no rows is dropped silently.
            if (!_is_修改过 || is_只读 || dgv_Main.Rows.Count == 0)
            {
                return;
            }
            DialogResult dr = MessageBoxEx.Show("入库单已修改, 要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the form open and No closes without saving. For Yes, a failed save also
            // keeps the form open.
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
                    e.Cancel = true;
                }
            }
        }

        /// <summary>宿主的编辑窗口容器随之隐藏, 宿主由此刷新列表</summary>
        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hides the host's container that holds this form.
            if (this.Parent != null)
            {
                this.Parent.Visible = false;
            }
        }
        #endregion
    }
}
