/*
 * Edits one sales-out or sales-return slip. ReLoad reads the slip header and its stored lines into
 * the header controls and the grid, or starts a blank slip; SavePiaoSoldalixData turns each grid
 * row back into line records and passes header and lines to 销售出库单.Save. The fields _oPiaoOut and
 * _oCustomer hold the slip and customer the controls show, and _is_修改过 tracks unsaved edits: the
 * edit handlers set it, while ReLoad and a successful save clear it. is_只读 decides editability;
 * setControlsState applies it to the grid and buttons, and several handlers check it again. The
 * payment button saves first, audits with the payment dialog's result, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Parameters.XiaoShou;

namespace Stock
{
    /// <summary>
    /// 销售单维护: 销售出库/销售退货票的录入、保存、收款审核(销售票 + 销售帐, 见 销售出库单).
    /// 由 Frm_OutLib / Frm_OutOrder 放进它们的编辑窗口容器; 设定 _PiaoType, _WindowState, _PiaoOutID 后 Show.
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 全局变量
        /// <summary>销售出库 / 销售退货</summary>
        public string _PiaoType = "";
        /// <summary>State_窗口票状态 的名称: 新增票, 修改票, 只读票; 空为新增票</summary>
        public string _WindowState = "";
        /// <summary>要打开的销售票ID, 空为新票</summary>
        public string _PiaoOutID = "";

        /// <summary>
        /// The slip being edited; after a save its 销售票ID becomes _PiaoOutID, and after an audit it
        /// is read again so its new status is seen.
        /// </summary>
        private o_Piao_Out _oPiaoOut;
        /// <summary>
        /// Customer used to price newly added rows, to fill the slip on save and to feed the
        /// payment dialog; while it is null, saving is refused.
        /// </summary>
        private o_Customer _oCustomer;
        /// <summary>
        /// Unsaved-change flag read by 新单 and by FormClosing to decide whether to offer a save.
        /// </summary>
        private bool _is_修改过 = false;
        #endregion

        #region 构造方法
        /// <summary>
        /// Used when the host sets the public fields before Show; if they stay empty, the form
        /// opens a new 销售出库 slip.
        /// </summary>
        public Frm_OutLib_Edit()
        {
            InitializeComponent();
        }

        /// <summary>打开已有的票; is_已审核 时只读</summary>
        public Frm_OutLib_Edit(int PiaoID, bool is_已审核)
        {
            InitializeComponent();
            _PiaoOutID = PiaoID.ToString();
            // Any unaudited slip opens as 修改票, which is_只读 treats like 新增票, that is, editable.
            _WindowState = is_已审核 ? "只读票" : "修改票";
        }
        #endregion

        /// <summary>
        /// True for the 只读票 state or for a loaded slip whose status is 已审核, so an audited slip
        /// stays locked even if opened in 修改票 state.
        /// </summary>
        private bool is_只读
        {
            get { return _WindowState == "只读票" || (_oPiaoOut != null && _oPiaoOut.票状态 == 销售出库单.票状态_已审核); }
        }

        #region 装载
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            if (_PiaoType == "")
            {
                _PiaoType = 销售出库单.销售出库;
            }
            // The dropdowns are filled before ReLoad, because ReLoad takes the first warehouse for
            // a new slip and selects the stored 仓库ID by value.
            cb_仓库.Load_下拉内容();
            cb_业务员.Load_下拉内容();
            cb_备注.option = "摘要_销售";
            ReLoad();
        }

        /// <summary>按 _PiaoOutID 读入票和帐; 没有时开新票(默认顾客, 第一个仓库).</summary>
        private void ReLoad()
        {
            // An empty ID skips the query; an ID the query does not find also yields null and
            // falls through to a fresh slip.
            _oPiaoOut = _PiaoOutID == "" ? null : biz_Piao_Out.Query_oByID(_PiaoOutID);
            if (_oPiaoOut == null)
            {
                _oPiaoOut = new o_Piao_Out();
                _oPiaoOut.销售方式 = _PiaoType;
                _oPiaoOut.日期 = DateTime.Now.Date;
                _oPiaoOut.票号 = 销售出库单.GetNewNo();
                _oPiaoOut.业务员 = global_Set.sNowOperatorName;
                _oPiaoOut.票状态 = 销售出库单.票状态_可编辑;
                // With no warehouses in the list the slip gets 仓库ID 0, and Get_仓库ID then stays
                // below 1, so saving is refused until one is chosen.
                o_Lib oLib = cb_仓库.Items.Count > 0 ? cb_仓库.Items[0] as o_Lib : null;
                _oPiaoOut.仓库ID = oLib == null ? 0 : oLib.仓库ID;
                _oCustomer = biz_Customer.GetDefaultCustomer();
            }
            else
            {
                // A stored slip's own type replaces whatever _PiaoType the host set, so the title,
                // button text and sign handling follow the slip.
                _PiaoType = _oPiaoOut.销售方式;
                _oCustomer = biz_Customer.Query_oByID(_oPiaoOut.顾客ID.ToString());
            }

            lb_PiaoTitle.Text = _PiaoType + "单";
            btn_销售收款.Text = _PiaoType == 销售出库单.销售退货 ? "退货付款(+)" : "销售收款(+)";
            txt_票号.Text = _oPiaoOut.票号;
            txt_单据号.Text = _oPiaoOut.单据号;
            // A date below the picker's MinDate (such as an unset DateTime) would throw on
            // assignment, so today is shown instead.
            dtp_日期.Value = _oPiaoOut.日期 < dtp_日期.MinDate ? DateTime.Now : _oPiaoOut.日期;
            cb_仓库.SelectedValue = _oPiaoOut.仓库ID;
            cb_业务员.Text = _oPiaoOut.业务员;
            cb_备注.Text = _oPiaoOut.备注;
            Set_顾客(_oCustomer);

            // The grid is cleared first because 新单 calls ReLoad on a form that still holds the
            // previous slip's rows.
            dgv_Main.Rows.Clear();
            // Only a slip already stored (ID above 0) can have lines to read.
            if (_oPiaoOut.销售票ID > 0)
            {
                os_Soldalix_Out os = biz_Soldalix_Out.Query_osByCond("销售票ID=" + _oPiaoOut.销售票ID.ToString() + " order by 序号");
                // A null result is treated as a slip with no lines.
                foreach (o_Soldalix_Out o in os == null ? new o_Soldalix_Out[0] : os.objs)
                {
                    // The line's batch is found again, so a re-save takes the same batch.
                    o_NowLib oKey = new o_NowLib();
                    oKey.商品ID = o.商品ID;
                    oKey.仓库ID = o.仓库ID;
                    oKey.批号 = o.批号 ?? "";
                    oKey.进价 = o.进价;
                    oKey.供应商ID = o.帐供应商ID;
                    // The key rebuilds the line's batch (goods, warehouse, batch number, cost,
                    // supplier); if Select_NowLib yields null, Add_一行商品 shows the goods' total
                    // stock and leaves 库存ID empty.
                    DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), Parameters.KuCun.库存管理.Select_NowLib(oKey));
                    // The stored 销售帐ID, 批号 and 进价 overwrite what Add_一行商品 filled from the batch.
                    row.Cells["销售帐ID"].Value = o.销售帐ID;
                    row.Cells["批号"].Value = o.批号;
                    row.Cells["进价"].Value = o.进价;
                    // A return's lines are stored negative and shown as the quantity returned.
                    row.Cells["数量"].Value = _PiaoType == 销售出库单.销售退货 ? -o.数量 : o.数量;
                    // The stored sale price replaces the customer price Add_一行商品 computed, so
                    // reopening a slip keeps the price it was saved with.
                    row.Cells["销售价"].Value = o.卖价;
                    row.Cells["赠品标志"].Value = o.赠品标志 == 1 ? "赠品" : "";
                    row.Cells["序列号"].Value = o.序列号;
                    row.Cells["备注"].Value = o.帐备注;
                    // Computed after quantity, price and gift flag are all set, since the amount
                    // depends on all three.
                    ReCompute(row);
                }
            }
            set_刷新合计();
            setControlsState();
            // The assignments above fire the TextChanged and SelectedIndexChanged handlers, which
            // set the flag; clearing it last makes a freshly loaded slip count as unchanged.
            _is_修改过 = false;
        }

        private void setControlsState()
        {
            bool bl_可编辑 = !is_只读;
            dgv_Main.ReadOnly = !bl_可编辑;
            btn_选择商品.Enabled = btn_用序列号选商品.Enabled = btn_调单.Enabled = btn_保存.Enabled = btn_从Excel导入.Enabled = bl_可编辑;
            btn_销售收款.Enabled = btn_删除单据.Enabled = bl_可编辑;
            txt_顾客IME.ReadOnly = !bl_可编辑;
            btn_顾客.Enabled = cb_仓库.Enabled = dtp_日期.Enabled = bl_可编辑;
        }

        /// <summary>
        /// Changing the customer affects only rows added later; rows already in the grid keep the
        /// price they were given. A null customer clears both boxes and leaves the balloon text as
        /// it was.
        /// </summary>
        private void Set_顾客(o_Customer oCustomer)
        {
            _oCustomer = oCustomer;
            txt_顾客.Text = oCustomer == null ? "" : oCustomer.顾客名称;
            txt_顾客IME.Text = oCustomer == null ? "" : oCustomer.拼音码;
            if (oCustomer != null)
            {
                balloonTip_顾客.SetBalloonCaption(txt_顾客, "顾客信息");
                balloonTip_顾客.SetBalloonText(txt_顾客, "名称: " + oCustomer.顾客名称 + "\r\n电话: " + oCustomer.联系电话
                    + "\r\n应收: " + oCustomer.应收额.ToString("N2") + "\r\n预收: " + oCustomer.预收款.ToString("N2"));
            }
        }
        #endregion

        #region 表格
        /// <summary>在表格末尾加一行商品; 给了批次时出这一批, 否则保存时先进先出取批次. 售价按顾客算.</summary>
        private DataGridViewRow Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            // The row is added empty, then filled from the goods, then from the batch or the total
            // stock, and finally given quantity 1 and its amount.
            int index = dgv_Main.Rows.Add();
            DataGridViewRow row = dgv_Main.Rows[index];
            if (oGoods != null)
            {
                row.Cells["商品ID"].Value = oGoods.商品ID;
                row.Cells["拼音码"].Value = oGoods.拼音码;
                row.Cells["品名"].Value = oGoods.品名;
                row.Cells["规格"].Value = oGoods.规格;
                row.Cells["单位"].Value = oGoods.单位;
                // With no customer an empty customer ID is passed to the price computation.
                row.Cells["销售价"].Value = Parameters.ShangPin.售价.Compute_销售价格(_oCustomer == null ? "" : _oCustomer.顾客ID.ToString(), oGoods.商品ID.ToString());
                // The serial-number cell can be edited only for goods whose 启用序列号 is 1.
                row.Cells["序列号"].ReadOnly = oGoods.启用序列号 != 1;
            }
            if (oNowLib != null)
            {
                // With a batch the row carries its 库存ID, which SavePiaoSoldalixData passes to
                // Get_批次帐; without one, 库存ID stays empty and save passes 0.
                row.Cells["库存ID"].Value = oNowLib.库存ID;
                row.Cells["批号"].Value = oNowLib.批号;
                row.Cells["进价"].Value = oNowLib.进价;
                row.Cells["库存"].Value = oNowLib.数量;
            }
            else if (oGoods != null)
            {
                // Without a batch the stock column shows the goods' total quantity, limited to the
                // selected warehouse when one is selected.
                row.Cells["库存"].Value = biz_NowLib.QueryShuLiang_ByCond("商品ID=" + oGoods.商品ID + (Get_仓库ID() > 0 ? " and 仓库ID=" + Get_仓库ID() : ""));
            }
            row.Cells["数量"].Value = 1m;
            ReCompute(row);
            return row;
        }

        private int Get_仓库ID()
        {
            // A SelectedValue that is not an int (nothing selected, or items not bound by value)
            // gives 0, which SavePiaoSoldalixData rejects.
            return cb_仓库.SelectedValue is int ? (int)cb_仓库.SelectedValue : 0;
        }

        /// <summary>行金额 = 数量 × 销售价; 赠品为 0</summary>
        private void ReCompute(DataGridViewRow row)
        {
            // Example: 数量 2.5 and 销售价 3.333 give 8.3325, rounded to 8.33; a row marked 赠品 gives 0
            // whatever its quantity.
            row.Cells["金额"].Value = Convert.ToString(row.Cells["赠品标志"].Value) == "赠品" ? 0m
                : Math.Round(DataType.strToDecimal(row.Cells["数量"].Value) * DataType.strToDecimal(row.Cells["销售价"].Value), 2);
        }

        /// <summary>
        /// 品种 is the row count, not the number of distinct goods; return rows are shown positive,
        /// so the totals are positive too.
        /// </summary>
        private void set_刷新合计()
        {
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

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is not a data row, so it is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            ReCompute(dgv_Main.Rows[e.RowIndex]);
            set_刷新合计();
            _is_修改过 = true;
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            decimal d;
            // Empty text passes; only non-empty text that does not parse as a decimal is refused,
            // and Cancel keeps the cursor in that cell.
            if ((str_列名 == "数量" || str_列名 == "销售价") && e.FormattedValue.ToString() != "" && !decimal.TryParse(e.FormattedValue.ToString(), out d))
            {
                ShowMsgBalloon(str_列名 + "必须是数字!");
                e.Cancel = true;
            }
        }

        /// <summary>回车沿本行的可编辑格往后走, 行尾到选择商品按钮</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When Forward handles Enter it returns true and the key is consumed; otherwise the
            // base handling runs.
            return (keyData == Keys.Return && ImportDataGridView.Forward(dgv_Main, btn_选择商品)) || base.ProcessCmdKey(ref msg, keyData);
        }

        private void Set_赠品(string str_标志)
        {
            if (dgv_Main.CurrentRow == null || is_只读)
            {
                return;
            }
            // The cell text "赠品" is what both ReCompute and the save test, so the two menu items
            // set either that text or an empty one.
            dgv_Main.CurrentRow.Cells["赠品标志"].Value = str_标志;
            ReCompute(dgv_Main.CurrentRow);
            set_刷新合计();
            _is_修改过 = true;
        }

        private void ToolStripMenuItem_赠品_Click(object sender, EventArgs e)
        {
            Set_赠品("赠品");
        }

        private void ToolStripMenuItem_非赠品_Click(object sender, EventArgs e)
        {
            Set_赠品("");
        }

        private void ToolStripMenuItem_删除行_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || is_只读)
            {
                return;
            }
            // A removed row is simply left out of the next save.
            dgv_Main.Rows.Remove(dgv_Main.CurrentRow);
            set_刷新合计();
            _is_修改过 = true;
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
            // The picker is told the slip type, warehouse and customer, so its lists and prices
            // match this slip.
            f.set_窗口功能类型(_PiaoType == 销售出库单.销售退货 ? enum_选择商品类型.销售退货 : enum_选择商品类型.销售出库);
            f.set_仓库ID(Get_仓库ID());
            f.set_顾客ID(_oCustomer == null ? 0 : _oCustomer.顾客ID);
            // Cancelling, or confirming with no goods chosen, adds nothing.
            if (f.ShowDialog() != DialogResult.OK || f._oGoods == null)
            {
                return;
            }
            DataGridViewRow row = Add_一行商品(f._oGoods, f._oNowLib);
            _is_修改过 = true;
            set_刷新合计();
            dgv_Main.CurrentCell = row.Cells["数量"];
            // The quantity is typed next: the grid takes the keys, not the button.
            dgv_Main.Focus();
        }

        /// <summary>扫序列号加行: 每个序列号一行, 数量 1</summary>
        private void btn_用序列号选商品_Click(object sender, EventArgs e)
        {
            FrmD_用序列号选商品 f = new FrmD_用序列号选商品();
            // Serials of all rows joined with commas, empty ones included: rows "A1" and blank
            // give "A1,,".
            string str_已使用 = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                str_已使用 += Convert.ToString(row.Cells["序列号"].Value) + ",";
            }
            f.str已使用序列号 = str_已使用;
            // Each accepted serial adds one row and is appended to the dialog's used list at once,
            // so the list stays current while the dialog is open.
            f.add_一行商品_通过序列号 = (oSerial, oNowLib) =>
            {
                DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(oSerial.商品ID.ToString()), oNowLib);
                row.Cells["序列号"].Value = oSerial.序列号;
                f.str已使用序列号 += oSerial.序列号 + ",";
                _is_修改过 = true;
                set_刷新合计();
                return "";
            };
            f.ShowDialog();
        }

        /// <summary>调单: 把另一张销售票(按票号)的帐加进本票</summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string on cancel, which the blank check below treats as
            // doing nothing.
            string str_票号 = Microsoft.VisualBasic.Interaction.InputBox("输入要调入的销售票票号:", "调单", "");
            if (str_票号.Trim() == "")
            {
                return;
            }
            // Single quotes are doubled before the slip number goes into the query condition.
            o_Piao_Out oPiao = biz_Piao_Out.Query_oByCond("票号='" + str_票号.Trim().Replace("'", "''") + "'");
            os_Soldalix_Out os = oPiao == null ? null : biz_Soldalix_Out.Query_osByCond("销售票ID=" + oPiao.销售票ID + " order by 序号");
            // A missing slip and a failed line query both end here.
            if (os == null)
            {
                ShowMsgBalloon("没有找到票号为" + str_票号 + "的销售票!");
                return;
            }
            foreach (o_Soldalix_Out o in os.objs)
            {
                // Only goods, quantity and price are copied; no batch is passed, so the row has no
                // 库存ID and its batch is settled at save.
                DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), null);
                row.Cells["数量"].Value = o.数量;
                row.Cells["销售价"].Value = o.卖价;
                ReCompute(row);
            }
            _is_修改过 = true;
            set_刷新合计();
        }

        /// <summary>导入销售出库商品: 工作表里匹配上的行加进本票(数量、售价、序列号、备注)</summary>
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            if (is_只读)
            {
                return;
            }
            Frm_LoadExcel_销售出库商品导入 f = new Frm_LoadExcel_销售出库商品导入();
            f.ShowDialog();
            // Closing the import dialog without matched rows leaves the slip as it was.
            if (f._oSoldalixOuts == null || f._oSoldalixOuts.Length <= 0)
            {
                return;
            }
            foreach (o_Soldalix_Out o in f._oSoldalixOuts)
            {
                DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), null);
                row.Cells["数量"].Value = o.数量;
                row.Cells["销售价"].Value = o.卖价;
                row.Cells["序列号"].Value = o.序列号;
                row.Cells["备注"].Value = o.帐备注;
                ReCompute(row);
            }
            _is_修改过 = true;
            set_刷新合计();
        }

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            // The typed pinyin code is handed to the chooser as its starting search.
            frm.sPIM = txt_顾客IME.Text;
            if (frm.ShowDialog() == DialogResult.OK && frm.oCustomer != null)
            {
                Set_顾客(frm.oCustomer);
                _is_修改过 = true;
            }
        }

        private void txt_顾客IME_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the pinyin box opens the customer chooser, unless the slip is read-only.
            if (e.KeyCode == Keys.Enter && !is_只读)
            {
                btn_顾客.PerformClick();
            }
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            _is_修改过 = true;
        }

        private void cb_业务员_TextChanged(object sender, EventArgs e)
        {
            _is_修改过 = true;
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            _is_修改过 = true;
        }

        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            _is_修改过 = true;
        }
        #endregion

        #region 保存/收款审核/删除/新单/打印
        /// <summary>抬头和表格存入票和帐(各行按批次拆帐); 返回 "" 为成功</summary>
        private string SavePiaoSoldalixData()
        {
            if (is_只读)
            {
                return "当前为查看状态,不能保存！";
            }
            // Commits the cell still being edited, so its value is the one read below.
            dgv_Main.EndEdit();
            if (_oCustomer == null)
            {
                return "请选择顾客!";
            }
            if (Get_仓库ID() < 1)
            {
                return "请选择仓库!";
            }
            if (dgv_Main.Rows.Count < 1)
            {
                return "没有商品!";
            }
            bool bl_退货 = _PiaoType == 销售出库单.销售退货;
            List<o_Soldalix_Out> lst = new List<o_Soldalix_Out>();
            // Rows are checked in order and the first failure returns its message; Save is called
            // only after every row has passed, so a failure stores nothing.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Soldalix_Out o行 = new o_Soldalix_Out();
                o行.商品ID = Convert.ToInt32(row.Cells["商品ID"].Value);
                o行.仓库ID = Get_仓库ID();
                o行.数量 = DataType.strToDecimal(row.Cells["数量"].Value);
                // The check runs before a return's negation, so return rows must also be entered
                // as positive quantities.
                if (o行.数量 <= 0)
                {
                    return "第" + (row.Index + 1) + "行 " + row.Cells["品名"].Value + " 的数量必须大于0!";
                }
                o行.卖价 = DataType.strToDecimal(row.Cells["销售价"].Value);
                o行.赠品标志 = Convert.ToString(row.Cells["赠品标志"].Value) == "赠品" ? 1 : 0;
                o行.序列号 = Convert.ToString(row.Cells["序列号"].Value);
                o行.帐备注 = Convert.ToString(row.Cells["备注"].Value);
                // A row without a batch passes 0 as its stock ID.
                int int_库存ID = row.Cells["库存ID"].Value == null ? 0 : Convert.ToInt32(row.Cells["库存ID"].Value);
                if (bl_退货)
                {
                    // A return puts the goods back: the line is negative, the batch is the one it came from.
                    o行.数量 = -o行.数量;
                }
                // Get_批次帐 gets this row's line, its stock ID and lst, the list later passed to
                // Save; a non-empty result stops the save with that message.
                string str = 销售出库单.Get_批次帐(o行, int_库存ID, lst);
                if (str != "")
                {
                    return str;
                }
            }
            // The header is copied from the controls only after every row passed, so a refused row
            // leaves _oPiaoOut untouched.
            _oPiaoOut.销售方式 = _PiaoType;
            _oPiaoOut.顾客ID = _oCustomer.顾客ID;
            _oPiaoOut.日期 = dtp_日期.Value.Date;
            _oPiaoOut.仓库ID = Get_仓库ID();
            // The return-to warehouse is set only for returns; a sales slip stores 0.
            _oPiaoOut.退入仓库ID = bl_退货 ? Get_仓库ID() : 0;
            _oPiaoOut.业务员 = cb_业务员.Text;
            _oPiaoOut.备注 = cb_备注.Text;
            _oPiaoOut.单据号 = txt_单据号.Text;
            string str_Msg = 销售出库单.Save(_oPiaoOut, lst);
            if (str_Msg != "")
            {
                return str_Msg;
            }
            // Keeps _PiaoOutID in step with the stored slip, which is new after the first save.
            _PiaoOutID = _oPiaoOut.销售票ID.ToString();
            _is_修改过 = false;
            return "";
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            string str = SavePiaoSoldalixData();
            if (str != "")
            {
                MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ShowMsgBalloon("已保存");
        }

        /// <summary>保存, 在收款对话框里收款, 审核: 帐出库存, 收款入账, 欠款记入顾客应收额</summary>
        private void btn_销售收款_Click(object sender, EventArgs e)
        {
            // The slip is saved first so the audit works on what the form shows; a refused save
            // stops before the payment dialog opens.
            string str = SavePiaoSoldalixData();
            if (str != "")
            {
                MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool bl_退货 = _PiaoType == 销售出库单.销售退货;
            Finance.FrmD_销售_Pay f = new Finance.FrmD_销售_Pay();
            f._oCustomer = _oCustomer;
            f._票ID = _oPiaoOut.销售票ID;
            f._日期 = _oPiaoOut.日期;
            f._YingShouFuJinE = _oPiaoOut.销售金额;
            // The dialog is told whether this is a return or a sale; the stored finance record
            // kind is set separately below.
            f._PiaoType = bl_退货 ? "退货" : "批发单";
            if (f.ShowDialog() != DialogResult.OK || f.stru_销售收款 == null)
            {
                return;
            }
            // The cash/bank records of a sales slip are booked as sales (or customer returns), the kinds
            // FinanceRecordRule knows; the dialog only fills the cash/receivable kind.
            f.stru_销售收款.财务记录类型 = bl_退货 ? enumFinanceRec.顾客_退货 : enumFinanceRec.顾客_销售;
            // On failure the slip stays saved and the form stays open.
            str = 销售出库.Auditing_Trans_销售审核(f.stru_销售收款);
            if (str != "")
            {
                MessageBoxEx.Show(str, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Read again so 票状态 and 销售金额 reflect the audit before the buttons are updated and the
            // total is shown.
            _oPiaoOut = biz_Piao_Out.Query_oByID(_oPiaoOut.销售票ID.ToString());
            setControlsState();
            ShowMsgBalloon((bl_退货 ? "退货成功" : "销售成功") + " ￥" + _oPiaoOut.销售金额.ToString("N2"));
            if (f._IsPrint)
            {
                // Printing runs before Close because it reads the grid and header controls.
                btn_打印销售单_Click(btn_打印销售单, EventArgs.Empty);
            }
            this.Close();
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // A slip never saved (ID 0) has nothing stored, so the form just closes.
            if (_oPiaoOut.销售票ID > 0)
            {
                if (MessageBoxEx.Show("确定要删除这张销售单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                string str = 销售出库.Delete_PiaoSoldalix_销售出库(_oPiaoOut.销售票ID.ToString());
                if (str != "")
                {
                    MessageBoxEx.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Cleared so FormClosing does not offer to save a deleted slip.
            _is_修改过 = false;
            this.Close();
        }

        private void btn_新单_Click(object sender, EventArgs e)
        {
            // The current slip is saved first only when it changed, is editable and has rows; a
            // refused save keeps it on screen.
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
            // State and ID are reset so ReLoad builds a blank slip.
            _WindowState = "新增票";
            _PiaoOutID = "";
            ReLoad();
        }

        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            // The grid tool button prints the grid with this heading (its menu: 打印).
            dgvToolButton_表格设置.dgv_Using = dgv_Main;
            // Heading: title, slip number, customer name and the date as yyyy-MM-dd.
            dgvToolButton_表格设置.TheHeaderText = lb_PiaoTitle.Text + " " + txt_票号.Text + "  顾客:" + txt_顾客.Text + "  日期:" + dtp_日期.Value.ToString("yyyy-MM-dd");
            dgvToolButton_表格设置.PerformClick();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // Messages reuse the customer balloon component, anchored on the title label.
            balloonTip_顾客.SetBalloonCaption(lb_PiaoTitle, "提示");
            balloonTip_顾客.SetBalloonText(lb_PiaoTitle, str_Msg);
            balloonTip_顾客.ShowBalloon(lb_PiaoTitle);
        }
        #endregion

        #region 关闭
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt when nothing changed, the slip is read-only or the grid is empty.
            if (!_is_修改过 || is_只读 || dgv_Main.Rows.Count == 0)
            {
                return;
            }
            DialogResult dr = MessageBoxEx.Show("销售单已修改, 要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // Yes saves and cancels the close if the save is refused; No closes without saving.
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
        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The host's container is hidden along with the form.
            if (this.Parent != null)
            {
                this.Parent.Visible = false;
            }
        }
        #endregion
    }
}
