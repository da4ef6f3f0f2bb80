/*
 * Edits an opening-stock receipt: header fields (warehouse, document number, date, note) plus a
 * grid of goods lines with quantity, purchase price and amount. Load opens the draft to continue
 * or builds a new one in memory, and ReLoad fills the controls from _oPiaoIn, marks the receipt
 * busy and decides whether the form is editable. Grid edits pass through CellEndEdit, which picks
 * goods with a selection dialog, recomputes the line amount and refreshes the totals, while
 * CellValueChanged flags the line and the form as changed. SavePiaoSoldalixData validates with
 * check_PiaoInfo, copies the header into _oPiaoIn and hands it to Save_PiaoSoldalix_采购入库 as either
 * a draft or an audit. Closing offers a draft save and then releases the busy mark.
 */
using System;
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
    /// 期初库存: 录入开账时各仓库已有的商品数量和成本(入库方式 期初入库), 审核后进库存; 不涉及供应商, 不付款不记应付.
    /// 从菜单打开时接着上次没审核的期初入库草稿, 没有就开新票. 保存和审核见 采购入库单.
    /// </summary>
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Unsaved-change flag: set by grid value changes, row deletes and moves, and header edits;
        /// cleared at the end of ReLoad and after a successful save; read only by FormClosing.
        /// </summary>
        private bool _is_修改过 = false;
        /// <summary>
        /// When true, the 金额 column is editable and ReCompute derives 进价 from the amount instead of
        /// the reverse.
        /// </summary>
        private bool _is_按金额计算单价 = false;

        public o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }

        public Frm_InLib_INI_B()
        {
            // The receipt kind is fixed before Load runs, and an empty _PiaoInID makes Load look
            // for a draft to continue.
            InitializeComponent();
            dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
            _PiaoType = 采购入库单.期初入库;
            _WindowState = "";
            _PiaoInID = "";
            _myBusyState = Parameters.My_System.BusyState_功能.其他入库;
        }

        private bool is_只读
        {
            // Read-only when opened as a view or when the loaded receipt is already audited; this
            // guards row deletes, moves, header pop-ups and saving.
            get { return _WindowState == "只读票" || (_oPiaoIn != null && 采购入库单.is_已审核(_oPiaoIn)); }
        }

        private static decimal ToDecimal(object value)
        {
            // Null or unparsable values become 0, e.g. "12.5" gives 12.5 and "abc" gives 0, so
            // totals and checks treat bad cells as zero.
            decimal d;
            return value != null && decimal.TryParse(value.ToString(), out d) ? d : 0m;
        }

        private string getCellText(DataGridViewCell cell)
        {
            return cell == null || cell.Value == null ? "" : cell.Value.ToString();
        }

        #region 装载
        private void Frm_InLib_INI_B_Load(object sender, EventArgs e)
        {
            cb_仓库.Load_下拉内容();
            cb_备注.option = Small_Class.摘要_采购.ToString();
            // Secondary-unit columns are shown only when that setting is exactly "1".
            if (global_Set.Is_启用副单位 != "1")
            {
                dgv_Main.Columns["副单位"].Visible = dgv_Main.Columns["副数量"].Visible = false;
            }
            if (_PiaoInID == "")
            {
                // The menu opens the last opening-stock draft, so the entry can go on over several sittings.
                os_Piao_In os = biz_Piao_In.Query_osByCond("入库方式='" + 采购入库单.期初入库 + "' and 票状态='" + 采购入库单.票状态_草稿 + "' order by 入库票ID desc");
                // The query sorts by descending ID, so objs[0] is the newest draft; a null result
                // means there is none and a new receipt is started.
                _PiaoInID = os == null ? "" : os.objs[0].入库票ID.ToString();
            }
            ReLoad();
            // Set after ReLoad so that filling the grid does not mark rows as changed in
            // CellValueChanged.
            _Is_InitOk = true;
        }

        private void Frm_InLib_INI_B_Shown(object sender, EventArgs e)
        {
            dgv_Main.Focus();
        }

        private void ReLoad()
        {
            // An empty ID, or an ID that is not found, falls through to a new receipt that exists
            // only in memory until it is saved.
            _oPiaoIn = _PiaoInID == "" ? null : biz_Piao_In.Query_oByID(_PiaoInID);
            if (_oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.入库方式 = _PiaoType;
                _oPiaoIn.日期 = DateTime.Now;
                _oPiaoIn.票号 = biz_Piao_In.GetNewNo();
                _oPiaoIn.采购员 = global_Set.sNowOperatorName;
                _oPiaoIn.票状态 = 采购入库单.票状态_草稿;
                // The first warehouse in the list is the default; an empty list leaves 0, which
                // check_PiaoInfo later rejects.
                o_Lib oLib = cb_仓库.Items.Count > 0 ? cb_仓库.Items[0] as o_Lib : null;
                _oPiaoIn.仓库ID = oLib == null ? 0 : oLib.仓库ID;
            }
            Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _oPiaoIn.入库票ID);

            lb_PiaoTitle.Text = "期初入库单";
            txt_票号.Text = _oPiaoIn.票号;
            lb_单据号.Text = txt_单据号.Text = _oPiaoIn.单据号;
            // A date below the picker's MinDate, such as an unset DateTime, is replaced by now,
            // because DateTimePicker.Value throws for out-of-range dates.
            dtp_日期.Value = _oPiaoIn.日期 < dtp_日期.MinDate ? DateTime.Now : _oPiaoIn.日期;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
            txt_仓库.Text = cb_仓库.Text;
            cb_备注.Text = txt_备注.Text = _oPiaoIn.备注;

            dgv_Main.Rows.Clear();
            // Only a receipt that is already stored has lines to read; a new one starts with an
            // empty grid.
            if (_oPiaoIn.入库票ID > 0)
            {
                Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);
            }
            set_刷新合计();
            bool bl_可编辑 = !is_只读;
            dgv_Main.ReadOnly = !bl_可编辑;
            dgv_Main.AllowUserToAddRows = bl_可编辑;
            btn_审核入库.Enabled = btn_删除单据.Enabled = bl_可编辑;
            dtp_日期.Enabled = cb_备注.Visible = bl_可编辑;
            // Reset last, because filling the text boxes above raises their TextChanged handlers,
            // which set the flag.
            _is_修改过 = false;
        }
        #endregion

        #region 表格
        /// <summary>在表格末尾(新行之前)加一行商品, 进价取商品默认进价, 返回该行.</summary>
        private DataGridViewRow Add_一行商品(o_Goods oGoods, int int_商品ID)
        {
            // Rows.Count includes the new-row placeholder when adding is allowed, e.g. 3 lines
            // plus the new row gives Count 4, and the line is inserted at 3, just before the
            // placeholder.
            int index = dgv_Main.Rows.Count - (dgv_Main.AllowUserToAddRows ? 1 : 0);
            dgv_Main.Rows.Insert(index, 1);
            DataGridViewRow row = dgv_Main.Rows[index];
            Set_商品(row, oGoods, int_商品ID);
            return row;
        }

        private void Set_商品(DataGridViewRow row, o_Goods oGoods, int int_商品ID)
        {
            row.Cells["商品ID"].Value = int_商品ID;
            if (oGoods != null)
            {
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
            }
            // A quantity that is already set is kept when goods are re-picked for a row; only an
            // empty cell gets the default of 1.
            if (row.Cells["数量"].Value == null)
            {
                row.Cells["数量"].Value = 1m;
            }
            // The amount is recomputed from the new default price, so the row is consistent before
            // any edit.
            ReCompute(row, "数量");
            row.Cells["btn_删除行"].Value = "删除";
            // Marks the line as needing to be saved.
            row.Cells["要保存吗"].Value = "1";
        }

        /// <summary>行金额 = 数量 × 进价; 按金额计算单价时 进价 = 金额 ÷ 数量.</summary>
        private void ReCompute(DataGridViewRow row, string str_列名)
        {
            // Worked example: quantity 3 at price 2.5 gives amount 7.50. In amount mode, amount 10
            // with quantity 3 gives price 3.3333, and quantity 0 gives price 0. Math.Round's
            // default midpoint rounding is to even, so 0.125 becomes 0.12.
            decimal deci_数量 = ToDecimal(row.Cells["数量"].Value);
            // Only an edit of 金额 in amount mode derives the price; editing quantity or price in
            // that mode still recomputes the amount.
            if (_is_按金额计算单价 && str_列名 == "金额")
            {
                row.Cells["进价"].Value = deci_数量 == 0 ? 0m : Math.Round(ToDecimal(row.Cells["金额"].Value) / deci_数量, 4);
                return;
            }
            row.Cells["金额"].Value = Math.Round(deci_数量 * ToDecimal(row.Cells["进价"].Value), 2);
        }

        private void set_刷新合计()
        {
            decimal deci_数量 = 0, deci_金额 = 0;
            int int_品种 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                // Counts every real row, so the same goods entered twice count as two kinds.
                int_品种++;
                deci_数量 += ToDecimal(row.Cells["数量"].Value);
                deci_金额 += ToDecimal(row.Cells["金额"].Value);
            }
            txt_品种.Text = int_品种.ToString();
            txt_数量.Text = deci_数量.ToString("N2");
            txt_金额.Text = deci_金额.ToString("N2");
        }

        /// <summary>在品名列输入拼音码、条码或品名后选商品(没有商品ID的行)</summary>
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            if (str_列名 == "品名" && row.IsNewRow)
            {
                // Under Mono the text typed in the new row reaches its row only after this event, and leaving the new row
                // adds it even when nothing was typed: look again once it is a row, and drop it when it stayed empty.
                dgv_Main.BeginInvoke(new MethodInvoker(() =>
                {
                    // The deferred check gives up if the row has vanished or is still the
                    // placeholder.
                    if (e.RowIndex >= dgv_Main.Rows.Count || dgv_Main.Rows[e.RowIndex].IsNewRow)
                    {
                        return;
                    }
                    if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["品名"]).Trim() == "" && Convert.ToInt32(dgv_Main.Rows[e.RowIndex].Cells["商品ID"].Value ?? 0) == 0)
                    {
                        dgv_Main.Rows.RemoveAt(e.RowIndex);
                        return;
                    }
                    // Runs the handler again now that the row is real, so it reaches the
                    // goods-selection branch below.
                    dgv_Main_CellEndEdit(sender, e);
                    if (e.RowIndex < dgv_Main.Rows.Count && Convert.ToInt32(dgv_Main.Rows[e.RowIndex].Cells["商品ID"].Value ?? 0) > 0)
                    {
                        // After a successful pick, the cursor jumps to the quantity cell.
                        dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells["数量"];
                    }
                }));
                return;
            }
            // Only a row that has no goods yet and has typed text opens the selection dialog;
            // editing the name of a row that already has goods does nothing.
            if (str_列名 == "品名" && Convert.ToInt32(row.Cells["商品ID"].Value ?? 0) == 0 && getCellText(row.Cells["品名"]).Trim() != "")
            {
                FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
                f.set_窗口功能类型(enum_选择商品类型.商品入库);
                // The dialog is seeded with the current warehouse and with the typed text as its
                // search code.
                f.set_仓库ID(cb_仓库.SelectedValue == null ? 0 : Convert.ToInt32(cb_仓库.SelectedValue));
                f._IniCode = getCellText(row.Cells["品名"]).Trim();
                if (f.ShowDialog() == DialogResult.OK && f._oGoods != null)
                {
                    Set_商品(row, f._oGoods, f._oGoods.商品ID);
                }
                else
                {
                    // When the pick is cancelled, the row is removed in a posted call, after this
                    // edit event has finished, and the totals are refreshed there.
                    dgv_Main.BeginInvoke(new MethodInvoker(() => { if (!row.IsNewRow && row.Index >= 0) dgv_Main.Rows.Remove(row); set_刷新合计(); }));
                }
            }
            if (str_列名 == "数量" || str_列名 == "进价" || str_列名 == "金额")
            {
                ReCompute(row, str_列名);
            }
            set_刷新合计();
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && !dgv_Main.ReadOnly && !dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                // Posted so that the editor opens after the current-cell change completes, which
                // lets typing start without a second click.
                dgv_Main.BeginInvoke(new MethodInvoker(() => dgv_Main.BeginEdit(true)));
            }
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.IsCurrentCellDirty)
            {
                // Commits a pending value when the cell is left, so the value is in the cell
                // before end-edit handling and saving read it.
                dgv_Main.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // A right-click moves the current cell to the clicked one, so context-menu actions
                // such as showing the picture or moving a row apply to that row.
                dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>删除列的按钮删掉该行</summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Deletes only on a left-click on the delete button, and never on the placeholder row
            // or when the form is read-only.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0 && !is_只读
                && dgv_Main.Columns[e.ColumnIndex].Name == "btn_删除行" && !dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                dgv_Main.Rows.RemoveAt(e.RowIndex);
                _is_修改过 = true;
                set_刷新合计();
            }
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The placeholder row is not validated, so leaving it empty never blocks the cursor.
            if (e.RowIndex < 0 || dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            decimal d;
            // An empty value passes and later counts as 0; non-numeric text cancels validation,
            // which keeps the editor open.
            if ((str_列名 == "数量" || str_列名 == "进价" || str_列名 == "金额" || str_列名 == "副数量")
                && e.FormattedValue.ToString() != "" && !decimal.TryParse(e.FormattedValue.ToString(), out d))
            {
                ShowMsgBalloon(str_列名 + "必须是数字!");
                e.Cancel = true;
            }
            // A zero or negative quantity, e.g. "-1", is refused as it is typed; check_PiaoInfo
            // applies the same rule again at save time.
            if (str_列名 == "数量" && decimal.TryParse(e.FormattedValue.ToString(), out d) && d <= 0)
            {
                ShowMsgBalloon("数量必须大于0!");
                e.Cancel = true;
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips header cells, changes made while loading, and the marker column itself,
            // because this handler writes that column and would otherwise fire again on it.
            if (e.RowIndex < 0 || !_Is_InitOk || dgv_Main.Columns[e.ColumnIndex].Name == "要保存吗")
            {
                return;
            }
            dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null)
            {
                return;
            }
            // The grid reuses one editing TextBox across cells, so the key filter is detached
            // first and then reattached only for numeric columns; without that it would stack up
            // or also filter text columns.
            tb.KeyPress -= tb_数字_KeyPress;
            // The first click into the opened editor selects its text (Mono leaves the caret where the click was), so typing replaces the value.
            ImportDataGridView.全选_首次点击(tb);
            string str_列名 = dgv_Main.CurrentCell.OwningColumn.Name;
            if (str_列名 == "数量" || str_列名 == "进价" || str_列名 == "金额" || str_列名 == "副数量")
            {
                tb.KeyPress += tb_数字_KeyPress;
            }
        }

        /// <summary>回车沿本行的可编辑格往后走, 行尾到新行的品名</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Forward is tried only for Enter; when it reports no move, the key goes to the base
            // handling.
            return (keyData == Keys.Return && ImportDataGridView.Forward(dgv_Main, null)) || base.ProcessCmdKey(ref msg, keyData);
        }

        private void tb_数字_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace are accepted as typed keys; other values are rejected
            // by CellValidating.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // The picture window is reused while it is still open and recreated once it has been
            // closed.
            if (_FrmD_商品图片 == null || _FrmD_商品图片.IsDisposed)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
            }
            _FrmD_商品图片.Show();
            _FrmD_商品图片.Show_图片(Convert.ToString(dgv_Main.CurrentRow.Cells["商品ID"].Value));
        }

        /// <summary>切换: 金额可改, 由金额反算进价</summary>
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            _is_按金额计算单价 = !_is_按金额计算单价;
            ToolStripMenuItem_按金额计算单价.Checked = _is_按金额计算单价;
            // The amount column is editable only in amount mode; otherwise amounts come only from
            // ReCompute.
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
            if (row == null || row.IsNewRow || is_只读)
            {
                return;
            }
            int index = row.Index + int_偏移;
            // The target must stay above the placeholder row, e.g. with 3 lines, moving the last
            // line down gives index 3, which is rejected.
            if (index < 0 || index >= dgv_Main.Rows.Count - (dgv_Main.AllowUserToAddRows ? 1 : 0))
            {
                return;
            }
            int int_列 = dgv_Main.CurrentCell.ColumnIndex;
            // The same row object is removed and reinserted, keeping its values, and the current
            // cell is restored in the same column.
            dgv_Main.Rows.Remove(row);
            dgv_Main.Rows.Insert(index, row);
            dgv_Main.CurrentCell = dgv_Main.Rows[index].Cells[int_列];
            _is_修改过 = true;
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            contextMenuStrip_商品菜单.Show(btn_商品菜单, new Point(0, btn_商品菜单.Height));
        }

        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            foreach (string str in new string[] { "商品ID", "品名", "规格", "单位", "条码", "数量" })
            {
                dt.Columns.Add(str);
            }
            // Copies the real rows' display values into a text table for the label-printing
            // dialog.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (!row.IsNewRow)
                {
                    dt.Rows.Add(row.Cells["商品ID"].Value, row.Cells["品名"].Value, row.Cells["规格"].Value,
                        row.Cells["单位"].Value, row.Cells["条码"].Value, row.Cells["数量"].Value);
                }
            }
            FrmD_价签打印 f = new FrmD_价签打印();
            f._dt_商品 = dt;
            f.ShowDialog();
        }
        #endregion

        #region 仓库/单据号/日期/备注
        private void Show_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            if (is_只读)
            {
                return;
            }
            // Overlays the edit control on its label; nothing happens when the form is read-only.
            ctl_编辑.Location = ctl_标签.Location;
            ctl_编辑.Visible = true;
            ctl_编辑.BringToFront();
        }

        private void Hide_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            ComboBox cb = ctl_编辑 as ComboBox;
            // Stays visible while the editor has focus or its drop-down is open; otherwise the
            // label takes the edited text.
            if (ctl_编辑.Focused || (cb != null && cb.DroppedDown))
            {
                return;
            }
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
            if (_oPiaoIn != null && cb_仓库.SelectedValue is int)
            {
                // Flags a change only when the choice differs from the stored warehouse, and |=
                // keeps an earlier change flag; non-int values are ignored.
                _is_修改过 |= _oPiaoIn.仓库ID != (int)cb_仓库.SelectedValue;
            }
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

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            // Trims the document number, then mirrors it to the label and hides the editor.
            txt_单据号.Text = txt_单据号.Text.Trim();
            lb_单据号.Text = txt_单据号.Text;
            txt_单据号.Visible = false;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            _is_修改过 = true;
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the header panel hides both pop-up editors, subject to the same focus and
            // drop-down check.
            Hide_编辑控件(txt_仓库, cb_仓库);
            Hide_编辑控件(lb_单据号, txt_单据号);
        }
        #endregion

        #region 保存/审核/删除/打印
        private string check_PiaoInfo()
        {
            // Returns the first problem as a message, with 1-based row numbers, or "" when the
            // receipt can be saved.
            if (cb_仓库.SelectedValue == null || Convert.ToInt32(cb_仓库.SelectedValue) < 1)
            {
                return "请选择仓库!";
            }
            int n = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                n++;
                if (Convert.ToInt32(row.Cells["商品ID"].Value ?? 0) == 0)
                {
                    return "第" + (row.Index + 1) + "行没有选商品!";
                }
                if (ToDecimal(row.Cells["数量"].Value) <= 0)
                {
                    return "第" + (row.Index + 1) + "行 " + row.Cells["品名"].Value + " 的数量必须大于0!";
                }
            }
            // A receipt with no real lines is refused.
            return n == 0 ? "没有商品!" : "";
        }

        /// <summary>抬头和表格存入票和帐; SaveState 为 Audit 时接着审核. 返回 "" 为成功</summary>
        private string SavePiaoSoldalixData(string SaveState)
        {
            if (is_只读)
            {
                return "当前为查看状态,不能保存！";
            }
            // The new row where Enter left the cursor is no line: ending its edit would add it (Mono).
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.IsNewRow)
            {
                // Cancels the placeholder's edit before EndEdit, so an empty row is not added just
                // before validation.
                dgv_Main.CancelEdit();
            }
            // Commits the cell being edited, so validation and saving see its value.
            dgv_Main.EndEdit();
            string str = check_PiaoInfo();
            if (str != "")
            {
                return str;
            }
            _oPiaoIn.入库方式 = _PiaoType;
            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.备注 = cb_备注.Text;
            _oPiaoIn.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            // Opening stock has no supplier, so the supplier ID is always stored as 0.
            _oPiaoIn.供应商ID = 0;
            _oPiaoIn.单据号 = txt_单据号.Text;
            // Lines are saved by the shared receipt routine; SaveState is "Draw" for a draft or
            // "Audit" to save and audit in one step, and "" means success.
            str = Save_PiaoSoldalix_采购入库(_oPiaoIn, SaveState);
            if (str == "")
            {
                _is_修改过 = false;
            }
            return str;
        }

        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            if (MessageBoxEx.Show("审核后期初库存进入库存, 确定审核吗？", "审核", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The total is read before saving and reloading, so the message shows the amount that
            // was submitted.
            decimal deci_金额 = ToDecimal(txt_金额.Text);
            string str = SavePiaoSoldalixData("Audit");
            if (str != "")
            {
                MessageBoxEx.Show(str, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Reloading picks up the audited state, which makes the form read-only.
            ReLoad();
            ShowMsgBalloon("期初入库成功 ￥" + deci_金额.ToString("N2"));
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (MessageBoxEx.Show("确定要删除这张期初入库单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // A receipt that was never stored (ID 0) is just discarded; a stored one is deleted
            // first, and a failure stops here.
            if (_oPiaoIn.入库票ID > 0)
            {
                string str = 采购入库单.Delete(_oPiaoIn.入库票ID);
                if (str != "")
                {
                    MessageBoxEx.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Clearing the ID makes ReLoad start a new draft.
            _PiaoInID = "";
            ReLoad();
        }

        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            // Prints through the grid tool button, using a header made from the title, number,
            // warehouse and date.
            dgvToolButton_表格设置.dgv_Using = dgv_Main;
            dgvToolButton_表格设置.TheHeaderText = lb_PiaoTitle.Text + " " + txt_票号.Text + "  仓库:" + txt_仓库.Text + "  日期:" + txt_日期.Text;
            dgvToolButton_表格设置.PerformClick();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            balloonTipBase.SetBalloonCaption(lb_PiaoTitle, "提示");
            balloonTipBase.SetBalloonText(lb_PiaoTitle, str_Msg);
            balloonTipBase.ShowBalloon(lb_PiaoTitle);
        }
        #endregion

        private void Frm_InLib_INI_B_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when something changed, the form is editable and at least one real line
            // exists.
            if (_is_修改过 && !is_只读 && dgv_Main.Rows.Count > (dgv_Main.AllowUserToAddRows ? 1 : 0))
            {
                DialogResult dr = MessageBoxEx.Show("期初入库单已修改, 要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (dr == DialogResult.Yes)
                {
                    // "Yes" saves as a draft; a failed save keeps the form open with the message
                    // shown.
                    string str = SavePiaoSoldalixData("Draw");
                    if (str != "")
                    {
                        MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // Releases the busy mark set in ReLoad on every path that actually closes the form.
            Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
        }
    }
}
