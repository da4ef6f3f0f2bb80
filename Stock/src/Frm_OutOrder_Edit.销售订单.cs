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
    /// 销售订单维护: 订单(Piao_Out_Order + Soldalix_Out_Order)的录入、保存、审核; 由 Frm_OutOrder 放进它的编辑窗口容器.
    /// 设定 _WindowState(新增票/修改票/只读票) 和 _PiaoOutID(订单票ID, 空为新订单) 后 Show.
    /// </summary>
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        #region 控件(InitializeComponent 在 Frm_OutOrder_Edit.Designer.cs)
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_销售收款;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Common.MyComboBox cb_业务员;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客IME;
        private Frame.MyControls.LableLine txt_销售金额;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_票号;
        private DevComponents.DotNetBar.ButtonX btn_打印销售单;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.MyControls.LableLine txt_业务员;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_顾客;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_设置赠品;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_赠品;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_非赠品;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private System.Windows.Forms.Panel panel_NewPiao;
        private System.Windows.Forms.Panel panel_NewMain;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel_PicBottom;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private System.Windows.Forms.Panel panel_PicCaption;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_Top;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.Splitter splitter_Product;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private System.Windows.Forms.Label label9;
        private Frame.MyControls.LableLine txt_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private DevComponents.DotNetBar.ButtonX btn_顾客预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        #endregion

        #region 全局变量
        /// <summary>
        /// Holds 新增票, 修改票 or 只读票. In this form only 只读票 is tested directly.
        /// </summary>
        public string _WindowState = "";
        public string _PiaoOutID = "";
        private o_Piao_Out_Order _oPiaoOutOrder;
        private o_Customer _oCustomer;
        /// <summary>
        /// When set, closing the form asks whether to save.
        /// </summary>
        private bool _is_修改过 = false;
        /// <summary>删除的行, 回收站可恢复</summary>
        private readonly List<object[]> lst_回收项 = new List<object[]>();
        #endregion

        public Frm_OutOrder_Edit()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private bool is_只读
        {
            // A loaded order that is no longer a draft is read-only even if it was opened with
            // 修改票. This matches 销售订单票.Save, which refuses to change non-draft orders.
            get { return _WindowState == "只读票" || (_oPiaoOutOrder != null && _oPiaoOutOrder.状态 != 销售订单票.状态_草稿); }
        }

        #region 装载
        private void Frm_OutOrder_Edit_Load(object sender, EventArgs e)
        {
            cb_业务员.Load_下拉内容();
            cb_备注.option = "摘要_销售";
            // Rows enter the grid only through Add_一行商品, the recycle bin or ReLoad, so each one
            // gets its defaults.
            dgv_Main.AllowUserToAddRows = false;
            ReLoad();
        }

        private void Frm_OutOrder_Edit_Shown(object sender, EventArgs e)
        {
            if (!is_只读)
            {
                txt_顾客IME.Focus();
            }
        }

        private void ReLoad()
        {
            // An ID that is not found is treated as a new order with a fresh number.
            _oPiaoOutOrder = _PiaoOutID == "" ? null : biz_Piao_Out_Order.Query_oByID(_PiaoOutID);
            if (_oPiaoOutOrder == null)
            {
                _oPiaoOutOrder = new o_Piao_Out_Order();
                _oPiaoOutOrder.票号 = Biz_Common.SelectMaxNum("销售订单票", DateTime.Now);
                _oPiaoOutOrder.录入日期 = DateTime.Now;
                _oPiaoOutOrder.交货日期 = DateTime.Now.Date;
                _oPiaoOutOrder.经办人 = global_Set.sNowOperatorName;
                _oPiaoOutOrder.状态 = 销售订单票.状态_草稿;
                _oCustomer = biz_Customer.GetDefaultCustomer();
            }
            else
            {
                _oCustomer = biz_Customer.Query_oByID(_oPiaoOutOrder.顾客ID.ToString());
            }
            txt_票号.Text = _oPiaoOutOrder.票号;
            lb_单据号.Text = txt_单据号.Text = _oPiaoOutOrder.单据号;
            // A date below the control's MinDate, such as an unset DateTime, is replaced by now.
            dtp_日期.Value = _oPiaoOutOrder.录入日期 < dtp_日期.MinDate ? DateTime.Now : _oPiaoOutOrder.录入日期;
            dtp_交货日期.Value = _oPiaoOutOrder.交货日期 < dtp_交货日期.MinDate ? DateTime.Now : _oPiaoOutOrder.交货日期;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
            cb_业务员.Text = txt_业务员.Text = _oPiaoOutOrder.经办人;
            cb_备注.Text = txt_备注.Text = _oPiaoOutOrder.备注;
            Set_顾客(_oCustomer);

            dgv_Main.Rows.Clear();
            lst_回收项.Clear();
            if (_oPiaoOutOrder.订单票ID > 0)
            {
                // Shipped quantities are totalled per product across the whole order. Lines with
                // the same product use them up in line order. Example: lines of 5 and 3 for one
                // product with 6 shipped show 5/0 and 1/2 (shipped/pending), and the entry left
                // for later lines is max(0, 6 − 5) = 1.
                Dictionary<int, decimal> dict_已出库 = 销售订单票.Get_已出库数量(_oPiaoOutOrder.订单票ID);
                foreach (o_Soldalix_Out_Order o in 销售订单票.Query_帐(_oPiaoOutOrder.订单票ID))
                {
                    // A product that is no longer found still gets a row holding only its ID.
                    DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), o.商品ID);
                    row.Cells["订单帐ID"].Value = o.订单帐ID;
                    row.Cells["订单票ID"].Value = o.订单票ID;
                    row.Cells["数量"].Value = o.数量;
                    row.Cells["售价"].Value = o.售价;
                    // A stored discount of 0 is shown as 1 (no discount), so the amount is not
                    // zeroed.
                    row.Cells["折扣"].Value = o.折扣 == 0 ? 1 : o.折扣;
                    row.Cells["备注"].Value = o.帐备注;
                    decimal d;
                    dict_已出库.TryGetValue(o.商品ID, out d);
                    row.Cells["出库数量"].Value = Math.Min(d, o.数量);
                    row.Cells["未出库数量"].Value = Math.Max(0, o.数量 - d);
                    dict_已出库[o.商品ID] = Math.Max(0, d - o.数量);
                    ReCompute(row);
                    // Setting cells fires CellValueChanged, which marks the row for saving. The
                    // mark is reset only after every cell has been filled.
                    row.Cells["要保存吗"].Value = "0";
                }
            }
            set_刷新合计();
            setControlsState();
            // This must come last, because loading the rows set the flag through CellValueChanged.
            _is_修改过 = false;
        }

        private void setControlsState()
        {
            bool bl_可编辑 = !is_只读;
            dgv_Main.ReadOnly = !bl_可编辑;
            btn_选择商品.Visible = btn_选择商品.Enabled = bl_可编辑;
            btn_销售收款.Enabled = btn_删除单据.Enabled = btn_回收站.Enabled = btn_顾客.Enabled = bl_可编辑;
            txt_顾客IME.ReadOnly = !bl_可编辑;
            dtp_日期.Enabled = dtp_交货日期.Enabled = bl_可编辑;
            btn_从Excel导入.Visible = bl_可编辑;
        }

        private void Set_顾客(o_Customer oCustomer)
        {
            _oCustomer = oCustomer;
            txt_顾客.Text = oCustomer == null ? "" : oCustomer.顾客名称;
            txt_顾客IME.Text = oCustomer == null ? "" : oCustomer.拼音码;
        }
        #endregion

        #region 表格
        private DataGridViewRow Add_一行商品(o_Goods oGoods, int int_商品ID)
        {
            int index = dgv_Main.Rows.Add();
            DataGridViewRow row = dgv_Main.Rows[index];
            row.Cells["商品ID"].Value = int_商品ID;
            if (oGoods != null)
            {
                row.Cells["拼音码"].Value = oGoods.拼音码;
                row.Cells["商家编码"].Value = oGoods.商家编码;
                row.Cells["品名"].Value = oGoods.品名;
                row.Cells["规格"].Value = oGoods.规格;
                row.Cells["单位"].Value = oGoods.单位;
                row.Cells["条码"].Value = oGoods.条码;
                row.Cells["零售价"].Value = oGoods.零售价;
                row.Cells["最低限价"].Value = oGoods.最低限价;
                row.Cells["普通限价"].Value = oGoods.普通限价;
                row.Cells["品牌"].Value = oGoods.品牌;
                row.Cells["商品备注"].Value = oGoods.商品备注;
                // The price comes from the customer chosen at the moment the row is added. Rows
                // already in the grid keep their price when the customer changes.
                row.Cells["售价"].Value = Parameters.ShangPin.售价.Compute_销售价格(_oCustomer == null ? "" : _oCustomer.顾客ID.ToString(), int_商品ID.ToString());
            }
            row.Cells["库存数量"].Value = biz_NowLib.QueryShuLiang_ByCond("商品ID=" + int_商品ID);
            // New rows default to quantity 1 and discount 1, and are marked for saving.
            row.Cells["数量"].Value = 1m;
            row.Cells["折扣"].Value = 1m;
            row.Cells["btn_删除行"].Value = "删除";
            row.Cells["要保存吗"].Value = "1";
            ReCompute(row);
            return row;
        }

        /// <summary>金额 = 数量 × 售价 × 折扣; 赠品为 0</summary>
        private void ReCompute(DataGridViewRow row)
        {
            // An empty discount counts as 1. Example: 3 × 9.99 × 0.85 = 25.4745, stored as 25.47.
            decimal deci_折扣 = row.Cells["折扣"].Value == null || Convert.ToString(row.Cells["折扣"].Value) == "" ? 1 : DataType.strToDecimal(row.Cells["折扣"].Value);
            row.Cells["金额"].Value = Convert.ToString(row.Cells["赠品标志"].Value) == "赠品" ? 0m
                : Math.Round(DataType.strToDecimal(row.Cells["数量"].Value) * DataType.strToDecimal(row.Cells["售价"].Value) * deci_折扣, 2);
        }

        private void set_刷新合计()
        {
            decimal deci_数量 = 0, deci_金额 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                deci_数量 += DataType.strToDecimal(row.Cells["数量"].Value);
                deci_金额 += DataType.strToDecimal(row.Cells["金额"].Value);
            }
            // The variety count is the row count, so the same product on two rows counts twice.
            // AllowUserToAddRows is off, so no placeholder row is counted.
            txt_品种.Text = dgv_Main.Rows.Count.ToString();
            txt_数量.Text = deci_数量.ToString("N2");
            txt_销售金额.Text = deci_金额.ToString("N2");
        }

        /// <summary>选择商品按钮跟在表格最后一行下面</summary>
        private void ReSet_btn_选择商品_position()
        {
            // Column widths change inside InitializeComponent, before the button has its parent.
            if (btn_选择商品.Parent == null || dgv_Main.Columns["品名"] == null)
            {
                return;
            }
            Rectangle rect = dgv_Main.GetColumnDisplayRectangle(dgv_Main.Columns["品名"].Index, false);
            int int_Y = dgv_Main.ColumnHeadersHeight;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                int_Y += row.Height;
            }
            // The button sits below the last row but is kept inside the grid's height. The point
            // is then converted from grid coordinates to the button parent's coordinates.
            int_Y = Math.Min(int_Y, Math.Max(0, dgv_Main.Height - btn_选择商品.Height));
            btn_选择商品.Location = btn_选择商品.Parent.PointToClient(dgv_Main.PointToScreen(new Point(rect.X, int_Y)));
            btn_选择商品.BringToFront();
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                ReCompute(dgv_Main.Rows[e.RowIndex]);
                set_刷新合计();
            }
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && !dgv_Main.ReadOnly && !dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                // BeginEdit is deferred until the current-cell change has finished, so a single
                // click opens the editor.
                dgv_Main.BeginInvoke(new MethodInvoker(() => dgv_Main.BeginEdit(true)));
            }
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.IsCurrentCellDirty)
            {
                // This pushes the typed text into the cell value before the focus moves on.
                dgv_Main.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // A right-click makes the clicked cell current, because Set_赠品 acts on CurrentRow.
                dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>右键: 赠品菜单; 删除按钮列: 行进回收站</summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip_设置赠品.Show(Cursor.Position);
                return;
            }
            if (e.Button == MouseButtons.Left && dgv_Main.Columns[e.ColumnIndex].Name == "btn_删除行" && !is_只读)
            {
                DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
                // Values are copied in column order so btn_回收站_Click can re-add them with
                // Rows.Add(object[]). This relies on the column set staying the same.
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
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            decimal d;
            // An empty value passes here. For discount, ReCompute and Save count an empty value as
            // 1.
            if ((str_列名 == "数量" || str_列名 == "售价" || str_列名 == "折扣") && e.FormattedValue.ToString() != ""
                && !decimal.TryParse(e.FormattedValue.ToString(), out d))
            {
                ShowMsgBalloon(str_列名 + "必须是数字!");
                e.Cancel = true;
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipping 要保存吗 stops the assignment below from re-entering this handler.
            if (e.RowIndex >= 0 && dgv_Main.Columns[e.ColumnIndex].Name != "要保存吗")
            {
                dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "1";
                _is_修改过 = true;
            }
        }

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ShowMsgBalloon("输入的值不对: " + dgv_Main.Columns[e.ColumnIndex].HeaderText);
            e.Cancel = true;
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null)
            {
                return;
            }
            // The grid reuses one TextBox for all columns. Removing the handler first keeps it
            // from piling up or staying on non-numeric columns.
            tb.KeyPress -= tb_数字_KeyPress;
            // The first click into the opened editor selects its text (Mono leaves the caret where the click was), so typing replaces the value.
            ImportDataGridView.全选_首次点击(tb);
            string str_列名 = dgv_Main.CurrentCell.OwningColumn.Name;
            if (str_列名 == "数量" || str_列名 == "售价" || str_列名 == "折扣")
            {
                tb.KeyPress += tb_数字_KeyPress;
            }
        }

        private void tb_数字_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and Backspace get through, so a minus sign cannot be typed. Text
            // such as "1.2.3" still passes here and is caught by CellValidating.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void contextMenuStrip_设置赠品_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = is_只读 || dgv_Main.CurrentRow == null;
        }

        private void Set_赠品(string str_标志)
        {
            if (dgv_Main.CurrentRow == null || is_只读)
            {
                return;
            }
            // "赠品" zeroes the amount in ReCompute and the price in Save.
            dgv_Main.CurrentRow.Cells["赠品标志"].Value = str_标志;
            ReCompute(dgv_Main.CurrentRow);
            set_刷新合计();
        }

        private void ToolStripMenuItem_赠品_Click(object sender, EventArgs e)
        {
            Set_赠品("赠品");
        }

        private void ToolStripMenuItem_非赠品_Click(object sender, EventArgs e)
        {
            Set_赠品("");
        }

        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count == 0)
            {
                ShowMsgBalloon("回收站是空的!");
                return;
            }
            // Restores the most recently deleted row first and marks it for saving.
            int index = dgv_Main.Rows.Add(lst_回收项[lst_回收项.Count - 1]);
            lst_回收项.RemoveAt(lst_回收项.Count - 1);
            dgv_Main.Rows[index].Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 选择商品/顾客
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            if (is_只读)
            {
                return;
            }
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            // An order takes goods whether in stock or not.
            f.set_窗口功能类型(enum_选择商品类型.商品资料);
            f.set_顾客ID(_oCustomer == null ? 0 : _oCustomer.顾客ID);
            // If the dialog is cancelled or no goods come back, the grid is left unchanged.
            if (f.ShowDialog() != DialogResult.OK || f._oGoods == null)
            {
                return;
            }
            DataGridViewRow row = Add_一行商品(f._oGoods, f._oGoods.商品ID);
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
            // Making the quantity cell current starts editing it through CellEnter.
            dgv_Main.CurrentCell = row.Cells["数量"];
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            contextMenuStrip_设置赠品.Show(btn_商品菜单, new Point(0, btn_商品菜单.Height));
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            if (is_只读)
            {
                return;
            }
            Frm_LoadExcel_销售订单商品导入 f = new Frm_LoadExcel_销售订单商品导入();
            f.ShowDialog();
            if (f._oSoldalixOutOrders == null || f._oSoldalixOutOrders.Length <= 0)
            {
                return;
            }
            foreach (o_Soldalix_Out_Order o in f._oSoldalixOutOrders)
            {
                DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), o.商品ID);
                // The imported quantity and price override the customer price that Add_一行商品 set.
                // The discount stays 1.
                row.Cells["数量"].Value = o.数量;
                row.Cells["售价"].Value = o.售价;
                ReCompute(row);
            }
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            // The pinyin text is handed to the dialog for its search.
            frm.sPIM = txt_顾客IME.Text;
            if (frm.ShowDialog() == DialogResult.OK && frm.oCustomer != null)
            {
                Set_顾客(frm.oCustomer);
                _is_修改过 = true;
            }
        }

        /// <summary>顾客预收款: 打开财务的顾客收款(预收)</summary>
        private void btn_顾客预收款_Click(object sender, EventArgs e)
        {
            // The form is created from the DLL at run time. The result is null when it is not
            // found or is not a Form.
            Form f = Service20.CreateInstanceByFileName("Finance.dll", "Finance.Frm_CustomerPay") as Form;
            if (f == null)
            {
                ShowMsgBalloon("没有找到顾客收款模块");
                return;
            }
            f.ShowDialog();
            // The customer is re-read so the balloon shows the advance payment just entered.
            Set_顾客(_oCustomer == null ? null : biz_Customer.Query_oByID(_oCustomer.顾客ID.ToString()));
        }

        private void txt_顾客IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !is_只读)
            {
                btn_顾客.PerformClick();
            }
        }

        private void txt_顾客IME_MouseEnter(object sender, EventArgs e)
        {
            btn_顾客.Visible = !is_只读;
        }

        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                return;
            }
            balloonTip_顾客.SetBalloonCaption(txt_顾客, "顾客信息");
            balloonTip_顾客.SetBalloonText(txt_顾客, "名称: " + _oCustomer.顾客名称 + "\r\n电话: " + _oCustomer.联系电话
                + "\r\n应收: " + _oCustomer.应收额.ToString("N2") + "\r\n预收: " + _oCustomer.预收款.ToString("N2"));
        }
        #endregion

        #region 抬头: 标签移入换成编辑控件
        private void Show_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            if (is_只读)
            {
                return;
            }
            ctl_编辑.Location = ctl_标签.Location;
            ctl_编辑.Visible = true;
            ctl_编辑.BringToFront();
        }

        private void Hide_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            ComboBox cb = ctl_编辑 as ComboBox;
            // The editor stays open while it has focus or its list is dropped down. Otherwise
            // moving the mouse onto the drop-down would close it.
            if (ctl_编辑.Focused || (cb != null && cb.DroppedDown))
            {
                return;
            }
            ctl_标签.Text = ctl_编辑.Text;
            ctl_编辑.Visible = false;
        }

        private void lb_业务员_MouseEnter(object sender, EventArgs e)
        {
            Show_编辑控件(txt_业务员, cb_业务员);
        }

        private void cb_业务员_MouseLeave(object sender, EventArgs e)
        {
            Hide_编辑控件(txt_业务员, cb_业务员);
        }

        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_业务员.Text = cb_业务员.Text;
            _is_修改过 = true;
        }

        private void cb_业务员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Hide_编辑控件(txt_业务员, cb_业务员);
                dgv_Main.Focus();
            }
        }

        private void txt_备注_MouseEnter(object sender, EventArgs e)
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

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text = txt_单据号.Text.Trim();
            txt_单据号.Visible = false;
        }

        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            Show_编辑控件(txt_日期, dtp_日期);
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // Enabling is re-applied on hover because the read-only state can change after a
            // reload.
            dtp_日期.Enabled = !is_只读;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            Hide_编辑控件(txt_日期, dtp_日期);
        }

        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            _is_修改过 = true;
        }

        private void dtp_交货日期_MouseEnter(object sender, EventArgs e)
        {
            dtp_交货日期.Enabled = !is_只读;
        }

        private void dtp_交货日期_MouseLeave(object sender, EventArgs e)
        {
            txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
        }

        private void dtp_交货日期_TextChanged(object sender, EventArgs e)
        {
            txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
            _is_修改过 = true;
        }

        private void dtp_交货日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgv_Main.Focus();
            }
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            Hide_编辑控件(txt_业务员, cb_业务员);
            Hide_编辑控件(lb_单据号, txt_单据号);
        }
        #endregion

        #region 保存/审核/删除/打印/关闭
        /// <summary>抬头和表格存入订单和订单帐; 返回 "" 为成功</summary>
        private string SavePiaoSoldalixData()
        {
            if (is_只读)
            {
                return "当前为查看状态,不能保存！";
            }
            // Ends any open cell edit so its value is read below.
            dgv_Main.EndEdit();
            if (_oCustomer == null)
            {
                return "请选择顾客!";
            }
            if (dgv_Main.Rows.Count < 1)
            {
                return "没有商品!";
            }
            List<o_Soldalix_Out_Order> lst = new List<o_Soldalix_Out_Order>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Soldalix_Out_Order o = new o_Soldalix_Out_Order();
                o.商品ID = Convert.ToInt32(row.Cells["商品ID"].Value);
                o.数量 = DataType.strToDecimal(row.Cells["数量"].Value);
                if (o.数量 <= 0)
                {
                    return "第" + (row.Index + 1) + "行 " + row.Cells["品名"].Value + " 的数量必须大于0!";
                }
                bool bl_赠品 = Convert.ToString(row.Cells["赠品标志"].Value) == "赠品";
                // A gift is saved only as price 0, and ReLoad does not restore the flag. 转出库单
                // later marks any line with price 0 as a gift.
                o.售价 = bl_赠品 ? 0 : DataType.strToDecimal(row.Cells["售价"].Value);
                o.折扣 = Convert.ToString(row.Cells["折扣"].Value) == "" ? 1 : DataType.strToDecimal(row.Cells["折扣"].Value);
                o.帐备注 = Convert.ToString(row.Cells["备注"].Value);
                lst.Add(o);
            }
            _oPiaoOutOrder.顾客ID = _oCustomer.顾客ID;
            _oPiaoOutOrder.交货日期 = dtp_交货日期.Value.Date;
            // The combo text wins. The label is the fallback when the combo is empty.
            _oPiaoOutOrder.经办人 = cb_业务员.Text != "" ? cb_业务员.Text : txt_业务员.Text;
            _oPiaoOutOrder.备注 = cb_备注.Text;
            _oPiaoOutOrder.单据号 = txt_单据号.Text;
            string str = 销售订单票.Save(_oPiaoOutOrder, lst);
            if (str != "")
            {
                return str;
            }
            // Lets a later ReLoad reopen the saved order, including an order that was new before
            // this save.
            _PiaoOutID = _oPiaoOutOrder.订单票ID.ToString();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                row.Cells["订单票ID"].Value = _oPiaoOutOrder.订单票ID;
                row.Cells["要保存吗"].Value = "0";
            }
            _is_修改过 = false;
            return "";
        }

        /// <summary>保存并审核订单(审核后可转出库单)</summary>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            // Saving first makes the approval cover what is on screen. Save always leaves the
            // order as 草稿, which Set_状态 requires.
            string str = SavePiaoSoldalixData();
            if (str == "")
            {
                str = 销售订单票.Set_状态(_oPiaoOutOrder.订单票ID, 销售订单票.状态_草稿, 销售订单票.状态_已审核);
            }
            if (str != "")
            {
                MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ShowMsgBalloon("订单已审核");
            // Save cleared _is_修改过, so closing here does not prompt.
            this.Close();
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // An order never saved has no record, so it simply closes.
            if (_oPiaoOutOrder.订单票ID > 0)
            {
                if (MessageBoxEx.Show("确定要删除这张订单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                string str = 销售订单票.Delete(_oPiaoOutOrder.订单票ID);
                if (str != "")
                {
                    MessageBoxEx.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Cleared so closing does not offer to save the order just deleted.
            _is_修改过 = false;
            this.Close();
        }

        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            dgvToolButton_表格设置.dgv_Using = dgv_Main;
            dgvToolButton_表格设置.TheHeaderText = lb_PiaoTitle.Text + " " + txt_票号.Text + "  顾客:" + txt_顾客.Text + "  交货日期:" + txt_交货日期.Text;
            dgvToolButton_表格设置.PerformClick();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            balloonTip_顾客.SetBalloonCaption(lb_PiaoTitle, "提示");
            balloonTip_顾客.SetBalloonText(lb_PiaoTitle, str_Msg);
            balloonTip_顾客.ShowBalloon(lb_PiaoTitle);
        }

        private void Frm_OutOrder_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A grid with no rows is closed without a prompt and without saving.
            if (!_is_修改过 || is_只读 || dgv_Main.Rows.Count == 0)
            {
                return;
            }
            DialogResult dr = MessageBoxEx.Show("订单已修改, 要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
            {
                // Cancelling keeps the editor open. Frm_OutOrder then cancels its own close as
                // well.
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

        private void Frm_OutOrder_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Parent != null)
            {
                // Hiding the container makes Frm_OutOrder show its list again and refresh it.
                this.Parent.Visible = false;
            }
        }
        #endregion
    }

    /// <summary>
    /// 销售订单(Piao_Out_Order + Soldalix_Out_Order)的保存、状态(草稿→已审核→已完成)、删除, 和已审核订单转销售出库单.
    /// 返回 "" 为成功, 否则为错误信息.
    /// </summary>
    internal static class 销售订单票
    {
        public const string 状态_草稿 = "草稿";
        public const string 状态_已审核 = "已审核";
        public const string 状态_已完成 = "已完成";

        public static os_Piao_Out_Order Query_os(string str_条件)
        {
            os_Piao_Out_Order os = new os_Piao_Out_Order();
            // The condition is appended after " and ", so it must not start with a conjunction.
            // Null means Mapping failed, and callers treat it as no rows.
            return os.Mapping(new db_Piao_Out_Order().SelectByCond(" and " + str_条件)) ? os : null;
        }

        /// <summary>
        /// 订单的帐. o_Soldalix_Out_Order.Mapping 的列名是隐藏字符串(查不到列), 所以按 Soldalix_Out_Order 的列名(见 db_Soldalix_Out_Order 的写入)读.
        /// </summary>
        public static List<o_Soldalix_Out_Order> Query_帐(int int_订单票ID)
        {
            List<o_Soldalix_Out_Order> lst = new List<o_Soldalix_Out_Order>();
            // The condition carries its own "order by", so lines come back in entry order.
            System.Data.DataSet ds = new db_Soldalix_Out_Order().SelectByCond("订单票ID=" + int_订单票ID + " order by 订单帐ID");
            foreach (System.Data.DataRow dr in ds == null ? new System.Data.DataRow[0] : ds.Tables[0].Select())
            {
                o_Soldalix_Out_Order o = new o_Soldalix_Out_Order();
                o.订单帐ID = Convert.ToInt32(dr["订单帐ID"]);
                o.订单票ID = Convert.ToInt32(dr["订单票ID"]);
                o.商品ID = Convert.ToInt32(dr["商品ID"]);
                o.数量 = Convert.ToDecimal(dr["数量"]);
                o.售价 = Convert.ToDecimal(dr["售价"]);
                // A null discount is read as 1.
                o.折扣 = dr["折扣"] == DBNull.Value ? 1 : Convert.ToDecimal(dr["折扣"]);
                o.帐备注 = Convert.ToString(dr["帐备注"]);
                lst.Add(o);
            }
            return lst;
        }

        /// <summary>保存订单和全部订单帐(帐先删后写). 新订单时写回 oOrder.订单票ID.</summary>
        public static string Save(o_Piao_Out_Order oOrder, List<o_Soldalix_Out_Order> lst_帐)
        {
            if (oOrder.订单票ID > 0)
            {
                // The state is re-read from the database, because the caller's copy may be stale.
                o_Piao_Out_Order oOld = biz_Piao_Out_Order.Query_oByID(oOrder.订单票ID.ToString());
                if (oOld != null && oOld.状态 != 状态_草稿)
                {
                    return "该订单已" + oOld.状态 + ",不能修改!";
                }
            }
            decimal deci_金额 = 0;
            foreach (o_Soldalix_Out_Order o in lst_帐)
            {
                // Uses the same per-line rounding as ReCompute, so the order total equals the grid
                // total.
                deci_金额 += Math.Round(o.数量 * o.售价 * o.折扣, 2);
            }
            oOrder.品种数 = lst_帐.Count;
            oOrder.订单金额 = deci_金额;
            // Saving always leaves a draft. Approval is a separate Set_状态 call.
            oOrder.状态 = 状态_草稿;
            oOrder.录入日期 = DateTime.Now;
            oOrder.操作员 = global_Set.sNowOperatorName;

            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            int int_原订单票ID = oOrder.订单票ID;
            // The header and all lines commit or roll back together.
            db.BeginTransaction();
            try
            {
                if (oOrder.订单票ID < 1)
                {
                    int int_ID = 0;
                    if (!biz_Piao_Out_Order.Add(oOrder, ref int_ID))
                    {
                        throw new Exception("保存订单出错!");
                    }
                    oOrder.订单票ID = int_ID;
                }
                else if (!new db_Piao_Out_Order().Update(oOrder))
                {
                    throw new Exception("保存订单出错!");
                }
                // All lines are deleted and rewritten, so 订单帐ID values change on every save.
                new db_Soldalix_Out_Order().DeleteByCond("订单票ID=" + oOrder.订单票ID);
                foreach (o_Soldalix_Out_Order o in lst_帐)
                {
                    o.订单票ID = oOrder.订单票ID;
                    if (!biz_Soldalix_Out_Order.Add(o))
                    {
                        throw new Exception("保存订单帐出错!");
                    }
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                // A new slip's ID is rolled back too; kept, the next save would modify a slip that is not there.
                oOrder.订单票ID = int_原订单票ID;
                return ex.Message;
            }
        }

        /// <summary>改订单状态: 审核, 反审核(还没有出库单时), 完成, 反完成</summary>
        public static string Set_状态(int int_订单票ID, string str_原状态, string str_新状态)
        {
            o_Piao_Out_Order oOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oOrder == null)
            {
                return "订单已经不存在!";
            }
            if (oOrder.状态 != str_原状态)
            {
                return "订单当前状态为: " + oOrder.状态;
            }
            // Approval needs at least one stored line. A null result means there are none.
            if (str_新状态 == 状态_已审核 && str_原状态 == 状态_草稿
                && biz_Soldalix_Out_Order.Query_osByCond("订单票ID=" + int_订单票ID) == null)
            {
                return "订单没有商品，不能审核!";
            }
            // Going back to draft is refused once any out slip exists, draft or approved. Going
            // from completed back to approved has no such check.
            if (str_新状态 == 状态_草稿 && biz_Piao_Out.Query_osByCond("订单票ID=" + int_订单票ID) != null)
            {
                return "订单已有出库单，不能反审核!";
            }
            oOrder.状态 = str_新状态;
            // The re-read record is written back in full with only the state changed.
            return new db_Piao_Out_Order().Update(oOrder) ? "" : "修改订单状态失败!";
        }

        /// <summary>删除草稿订单和它的帐</summary>
        public static string Delete(int int_订单票ID)
        {
            o_Piao_Out_Order oOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oOrder == null)
            {
                // An order that no longer exists counts as deleted.
                return "";
            }
            if (oOrder.状态 != 状态_草稿)
            {
                return "该订单已" + oOrder.状态 + ",不能删除!";
            }
            return Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(int_订单票ID.ToString());
        }

        /// <summary>各商品已出库(审核过的出库单)的数量</summary>
        public static Dictionary<int, decimal> Get_已出库数量(int int_订单票ID)
        {
            Dictionary<int, decimal> dict = new Dictionary<int, decimal>();
            // Only approved out slips count. Quantities on draft slips still count as pending.
            os_Piao_Out os = biz_Piao_Out.Query_osByCond("订单票ID=" + int_订单票ID + " and 票状态='" + 销售出库单.票状态_已审核 + "'");
            foreach (o_Piao_Out oPiaoOut in os == null ? new o_Piao_Out[0] : os.objs)
            {
                os_Soldalix_Out osSoldalix = biz_Soldalix_Out.Query_osByCond("销售票ID=" + oPiaoOut.销售票ID);
                foreach (o_Soldalix_Out o in osSoldalix == null ? new o_Soldalix_Out[0] : osSoldalix.objs)
                {
                    decimal d;
                    dict.TryGetValue(o.商品ID, out d);
                    dict[o.商品ID] = d + o.数量;
                }
            }
            return dict;
        }

        /// <summary>
        /// 已审核订单转出库单: 新的销售出库草稿票(订单票ID 指向订单), 帐为各商品还没出库的数量(按批次先进先出).
        /// 返回新票ID, 出错时为 0 和 str_Msg.
        /// </summary>
        public static int 转出库单(int int_订单票ID, ref string str_Msg)
        {
            o_Piao_Out_Order oOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oOrder == null || oOrder.状态 != 状态_已审核)
            {
                str_Msg = "只有已审核的订单才能出库!";
                return 0;
            }
            o_Lib oLib = null;
            os_Lib osLib = biz_Lib.QueryAll();
            // A forced warehouse takes priority. Otherwise the first one from QueryAll is used. A
            // forced ID that is not found ends in "没有仓库!".
            if (oOrder.强制仓库ID > 0)
            {
                oLib = biz_Lib.Query_oByID(oOrder.强制仓库ID.ToString());
            }
            else if (osLib != null)
            {
                oLib = osLib.objs[0];
            }
            if (oLib == null)
            {
                str_Msg = "没有仓库!";
                return 0;
            }
            Dictionary<int, decimal> dict_已出库 = Get_已出库数量(int_订单票ID);
            List<o_Soldalix_Out> lst = new List<o_Soldalix_Out>();
            foreach (o_Soldalix_Out_Order o in Query_帐(int_订单票ID))
            {
                decimal d;
                dict_已出库.TryGetValue(o.商品ID, out d);
                decimal deci_未出库 = o.数量 - d;
                // Uses the same line-order split of shipped quantity as ReLoad, so each line's
                // pending amount matches the editor. Example: lines of 5 and 3 with 6 shipped give
                // 0 and 2.
                dict_已出库[o.商品ID] = Math.Max(0, d - o.数量);
                if (deci_未出库 <= 0)
                {
                    continue;
                }
                o_Soldalix_Out o行 = new o_Soldalix_Out();
                o行.商品ID = o.商品ID;
                o行.仓库ID = oLib.仓库ID;
                o行.数量 = deci_未出库;
                o行.折前售价 = o.售价;
                o行.折扣 = o.折扣;
                // A discount of 0 counts as 1. Example: 12.50 × 0.85 = 10.625.
                o行.卖价 = Math.Round(o.售价 * (o.折扣 == 0 ? 1 : o.折扣), 4);
                // Price 0 is how a gift line comes out of Save.
                o行.赠品标志 = o.售价 == 0 ? 1 : 0;
                o行.帐备注 = o.帐备注;
                // Each line is split into batch lines in lst. Any error stops here, before a slip
                // is saved.
                str_Msg = 销售出库单.Get_批次帐(o行, 0, lst);
                if (str_Msg != "")
                {
                    return 0;
                }
            }
            if (lst.Count == 0)
            {
                str_Msg = "订单商品已全部出库!";
                return 0;
            }
            o_Piao_Out oPiaoOut = new o_Piao_Out();
            oPiaoOut.销售方式 = 销售出库单.销售出库;
            oPiaoOut.日期 = DateTime.Now.Date;
            oPiaoOut.票号 = 销售出库单.GetNewNo();
            oPiaoOut.顾客ID = oOrder.顾客ID;
            oPiaoOut.仓库ID = oLib.仓库ID;
            oPiaoOut.业务员 = oOrder.经办人;
            oPiaoOut.订单票ID = int_订单票ID;
            oPiaoOut.单据号 = oOrder.单据号;
            oPiaoOut.备注 = "订单号:" + oOrder.票号;
            str_Msg = 销售出库单.Save(oPiaoOut, lst);
            // On success this returns the ID of the saved slip, which the caller opens for
            // editing.
            return str_Msg == "" ? oPiaoOut.销售票ID : 0;
        }
    }
}
