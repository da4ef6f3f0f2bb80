/*
 * Rings up a point-of-sale ticket. A code typed into the code box is looked up against goods and
 * their stock batches, and the chosen batch becomes a grid row priced by the customer pricing
 * rule. Each change to quantity, price, gift flag or return mode recomputes that row's amount,
 * cost and profit, then the totals. Saving turns the rows into sales lines matched back to stock
 * batches and stores them under _oPiaoOut, which stays null until a new ticket is first saved.
 * Collecting payment saves, runs the payment dialog and then audits, while holding only saves and
 * recalling loads a held ticket back into the grid. _is_退货 is shared state that sets the sign of
 * every quantity and the sale type, and hotkeys reach buttons through _postKey.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Parameters.XiaoShou;

namespace Stock
{
    /// <summary>
    /// POS收银: 扫码(拼音码/条码)选库存批次加行, 收款(Finance.FrmD_销售_Pay)后存为销售零售票并审核出库;
    /// 挂单/调单、退货状态、赠品、改数量/单价、钱箱(密码)、重打小票、反审核. 按钮快捷键见 POSGlobalKey(global_Set.PosKey).
    /// </summary>
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        /// <summary>正在录入的票(挂单调回时为原票)</summary>
        private o_Piao_Out _oPiaoOut;
        /// <summary>
        /// Customer whose pricing fills 单价 on new rows. Save_票 refuses to save while it is null.
        /// </summary>
        private o_Customer _oCustomer;
        /// <summary>退货状态: 行是退回的商品</summary>
        private bool _is_退货;
        /// <summary>最近收款的票(重打小票)</summary>
        private int _int_上一票ID;
        /// <summary>
        /// Maps button names to key names and back. It is filled once by initKey during Load.
        /// </summary>
        private readonly POSGlobalKey _postKey = new POSGlobalKey();
        /// <summary>
        /// One print document for all receipts. Its page handler reads _int_打印票ID, so that field
        /// must be set before Print is called.
        /// </summary>
        private readonly PrintDocument _printDoc = new PrintDocument();

        public Frm_LibPOS()
        {
            InitializeComponent();
            // The form sees keys before the focused control does, so hotkeys still work while the
            // cashier is typing in the code box or a grid.
            this.KeyPreview = true;
            this.KeyDown += Frm_LibPOS_KeyDown;
            _printDoc.PrintPage += printDoc_PrintPage;
        }

        private static decimal ToDecimal(object value)
        {
            decimal d;
            // Parses the value's text, so null or any value whose text does not parse as a decimal
            // counts as 0 in every sum and amount below.
            return value != null && decimal.TryParse(value.ToString(), out d) ? d : 0m;
        }

        #region 装载
        private void Frm_LibPOS_Load(object sender, EventArgs e)
        {
            // Without the blank new row, Rows holds only real lines, which Save_票's empty check,
            // the totals loop and the closing prompt rely on.
            dgv_Main.AllowUserToAddRows = false;
            // Only the designer's columns show the bound batch table.
            dgv_Goods.AutoGenerateColumns = false;
            // The designer's cell styles leave the text and selection colours unset; .NET fills them in, Mono draws them empty (invisible).
            foreach (DataGridView dgv in new DataGridView[] { dgv_Main, dgv_Goods })
            {
                DataGridViewCellStyle style = new DataGridViewCellStyle { BackColor = SystemColors.Window, ForeColor = SystemColors.WindowText, SelectionBackColor = SystemColors.Highlight, SelectionForeColor = SystemColors.HighlightText };
                // ApplyStyle copies every property the designer style did set onto the new style,
                // so only the unset ones keep these system colours.
                style.ApplyStyle(dgv.DefaultCellStyle);
                dgv.DefaultCellStyle = style;
            }
            cb_仓库.Load_下拉内容();
            cb_业务员.Load_下拉内容();
            cb_业务员.Text = global_Set.sNowOperatorName;
            // A configured warehouse limit fixes the warehouse and locks the combo, which also
            // fixes the stock filter used in Query_库存批次.
            if (global_Set.LimitLibID > 0)
            {
                cb_仓库.SelectedValue = global_Set.LimitLibID;
                cb_仓库.Enabled = false;
            }
            txt_仓库.Text = cb_仓库.Text;
            initKey();
            // Runs last so the customer, number and totals are ready before the first scan.
            New_票();
        }

        /// <summary>按钮标题后面加上它的快捷键(global_Set.PosKey: [按钮名=键],...)</summary>
        private void initKey()
        {
            _postKey.initDic(global_Set.PosKey);
            foreach (ButtonX bt in new ButtonX[] { btn_收款, btn_顾客, btn_挂单, btn_调单, btn_钱箱, btn_全清, btn_改数量, btn_改单价,
                btn_删除, btn_重打, btn_赠品, btn_反审核, btn_POS设置, btn_查询, btn_切换退货状态, btn_退出 })
            {
                string str_Key = _postKey.getKey(bt.Name);
                // Buttons with no configured key keep their plain title.
                if (str_Key != "")
                {
                    bt.Text = bt.Text + " " + str_Key;
                }
            }
        }

        /// <summary>快捷键按下时点它的按钮</summary>
        private void Frm_LibPOS_KeyDown(object sender, KeyEventArgs e)
        {
            // The key's enum name, such as F5, is looked up to find a button name. An empty result
            // means the key is not mapped.
            string str_按钮 = _postKey.get按钮名称(e.KeyCode.ToString());
            // Find searches nested containers too, so buttons inside panels are found by name.
            Control[] ctls = str_按钮 == "" ? new Control[0] : this.Controls.Find(str_按钮, true);
            // The key is consumed only when it reaches an enabled ButtonX. Otherwise it passes on
            // to the focused control as usual.
            if (ctls.Length > 0 && ctls[0] is ButtonX && ctls[0].Enabled)
            {
                ((ButtonX)ctls[0]).PerformClick();
                e.Handled = true;
            }
        }

        /// <summary>开一张新票: 默认顾客, 正常(非退货)状态, 表格清空</summary>
        private void New_票()
        {
            // Clearing the ticket means the next Save_票 creates a new one instead of overwriting a
            // held or recalled ticket.
            _oPiaoOut = null;
            _is_退货 = false;
            lb_状态.Text = "正常";
            dgv_Main.Rows.Clear();
            Set_顾客(biz_Customer.GetDefaultCustomer());
            // A fresh number is fetched for every new ticket. It is only used when Save_票 creates
            // the ticket.
            txt_单号.Text = 销售出库单.GetNewNo();
            txt_备注.Text = "";
            set_刷新合计();
            txt_商品编码.Text = "";
            txt_商品编码.Focus();
        }

        private void Set_顾客(o_Customer oCustomer)
        {
            _oCustomer = oCustomer;
            txt_顾客.Text = oCustomer == null ? "" : oCustomer.顾客名称;
            txt_积分.Text = oCustomer == null ? "" : oCustomer.积分.ToString("0.00");
            // The discount comes from the customer's type and is only displayed here. Row prices
            // are computed separately by Compute_销售价格.
            o_CustomerType oType = oCustomer == null ? null : biz_CustomerType.Query_oByID(oCustomer.顾客类型ID.ToString());
            txt_折扣.Text = oType == null ? "" : oType.折扣.ToString("0.00");
        }

        private int Get_仓库ID()
        {
            // Gives 0 when nothing is selected, and 0 drops the warehouse filter from the batch
            // query.
            return cb_仓库.SelectedValue is int ? (int)cb_仓库.SelectedValue : 0;
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_仓库.Text = cb_仓库.Text;
            Refresh_商品列表();
        }

        private void chk_显示提示_CheckedChanged(object sender, EventArgs e)
        {
            panel_GoodsList.Visible = chk_显示提示.Checked;
        }
        #endregion

        #region 扫码加行
        /// <summary>编码(拼音码、条码或商家编码)对应的库存批次, 有库存的在前</summary>
        private DataTable Query_库存批次(string str_编码)
        {
            List<object> values = new List<object>();
            // @p0 is the trimmed, upper-cased code for exact matches. @p1 is the trimmed code plus
            // % for a pinyin-code prefix match.
            values.Add(str_编码.Trim().ToUpper());
            values.Add(str_编码.Trim() + "%");
            // The left join keeps goods that have no stock, with empty batch columns and 数量 0. The
            // warehouse filter sits in the join condition, so such goods still appear. Rows are
            // ordered with exact pinyin-code or barcode matches first, then by goods id, then by
            // oldest inbound date. For example, typing AB puts goods AB ahead of ABC.
            string sql = "select g.拼音码 as 编码, g.品名, g.规格, g.单位, g.品牌, g.零售价, g.是否特价商品, g.商品ID,"
                + " n.库存ID, n.仓库ID, n.批号, n.进价, ifnull(n.数量,0) as 数量"
                + " from zyh_商品资料 g left join NowLib n on n.商品ID=g.商品ID" + (Get_仓库ID() > 0 ? " and n.仓库ID=" + Get_仓库ID() : "")
                + " where g.已停用=0 and (upper(g.拼音码)=@p0 or g.条码=@p0 or g.商家编码=@p0 or g.拼音码 like @p1)"
                + " order by (case when upper(g.拼音码)=@p0 or g.条码=@p0 then 0 else 1 end), g.商品ID, n.入库日期";
            DataSet ds = Parameters.ParamSql.GetDataSet(sql, values.ToArray());
            // Gives null when the query returns no dataset, which callers treat like no match.
            return ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }

        private void Refresh_商品列表()
        {
            // An empty code clears the candidate list instead of listing every goods item.
            dgv_Goods.DataSource = txt_商品编码.Text.Trim() == "" ? null : Query_库存批次(txt_商品编码.Text);
        }

        private void txt_商品编码_TextChanged(object sender, EventArgs e)
        {
            if (chk_显示提示.Checked)
            {
                Refresh_商品列表();
            }
        }

        /// <summary>回车: 编码正好是一个商品(拼音码或条码)时直接加它的第一批, 否则到候选列表里选</summary>
        private void txt_商品编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow hands focus to the candidate list so the cashier can pick a batch with
            // the arrows and Enter.
            if (e.KeyCode == Keys.Down && dgv_Goods.Rows.Count > 0)
            {
                dgv_Goods.Focus();
                return;
            }
            if (e.KeyCode != Keys.Enter || txt_商品编码.Text.Trim() == "")
            {
                return;
            }
            DataTable dt = Query_库存批次(txt_商品编码.Text);
            if (dt == null || dt.Rows.Count == 0)
            {
                ShowMsgBalloon("没有编码为 " + txt_商品编码.Text + " 的商品!");
                txt_商品编码.SelectAll();
                return;
            }
            string str_编码 = txt_商品编码.Text.Trim().ToUpper();
            DataRow dr = dt.Rows[0];
            // The candidate list is shown only when the first row's pinyin code differs from the
            // typed code and the rows span more than one goods item. For example, AB matching
            // batches of ABC (id 5) and ABD (id 7) shows the list. Typing ABC, with two batches of
            // id 5, adds the oldest batch directly. A barcode hit also adds directly when only one
            // goods item matches.
            if (Convert.ToString(dr["编码"]).ToUpper() != str_编码 && dt.Select("商品ID=" + dr["商品ID"]).Length != dt.Rows.Count)
            {
                dgv_Goods.DataSource = dt;
                dgv_Goods.Focus();
                return;
            }
            Add_一行(dr);
        }

        private void dgv_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgv_Goods.CurrentRow != null)
            {
                // Marking the key handled stops the grid from also moving to the next row on
                // Enter.
                e.Handled = true;
                Add_一行(((DataRowView)dgv_Goods.CurrentRow.DataBoundItem).Row);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                txt_商品编码.Focus();
            }
        }

        /// <summary>加一行(同一商品同一批次的行数量加1); 单价按顾客算</summary>
        private void Add_一行(DataRow dr)
        {
            int int_商品ID = Convert.ToInt32(dr["商品ID"]);
            string str_批号 = Convert.ToString(dr["批号"]);
            // An existing non-gift row with the same goods and batch is updated through Set_数量
            // instead of getting a second row. Gift rows are never merged.
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (Convert.ToInt32(r.Cells["商品ID"].Value) == int_商品ID && Convert.ToString(r.Cells["批号"].Value) == str_批号
                    && Convert.ToString(r.Cells["赠品标志"].Value) != "1")
                {
                    Set_数量(r, ToDecimal(r.Cells["数量"].Value) + 1);
                    After_加行(r);
                    return;
                }
            }
            int index = dgv_Main.Rows.Add();
            DataGridViewRow row = dgv_Main.Rows[index];
            row.Cells["商品ID"].Value = int_商品ID;
            row.Cells["拼音码"].Value = dr["编码"];
            row.Cells["品名"].Value = dr["品名"];
            row.Cells["规格"].Value = dr["规格"];
            row.Cells["单位"].Value = dr["单位"];
            row.Cells["零售价"].Value = ToDecimal(dr["零售价"]);
            // The price depends on the current customer. Changing customer later reprices every
            // row in btn_顾客_Click.
            row.Cells["单价"].Value = Parameters.ShangPin.售价.Compute_销售价格(_oCustomer == null ? "" : _oCustomer.顾客ID.ToString(), int_商品ID.ToString());
            // Goods without a stock row have no warehouse, so the selected warehouse is used.
            row.Cells["仓库ID"].Value = dr["仓库ID"] == DBNull.Value ? Get_仓库ID() : Convert.ToInt32(dr["仓库ID"]);
            row.Cells["仓库"].Value = cb_仓库.Text;
            row.Cells["批号"].Value = str_批号;
            row.Cells["进价"].Value = ToDecimal(dr["进价"]);
            row.Cells["赠品标志"].Value = "0";
            // Marks the row as changed. dgv_Main_CellValueChanged does the same for later edits.
            row.Cells["要保存吗"].Value = "1";
            // Runs after 单价, 进价 and 赠品标志 are filled, because Set_数量 reads all three.
            Set_数量(row, 1);
            After_加行(row);
        }

        private void After_加行(DataGridViewRow row)
        {
            dgv_Main.CurrentCell = row.Cells["品名"];
            txt_商品编码.Text = "";
            // Focus goes back to the code box so the next scan follows at once.
            txt_商品编码.Focus();
            set_刷新合计();
        }

        /// <summary>数量(退货状态为负)和由它算的金额、成本、利润</summary>
        private void Set_数量(DataGridViewRow row, decimal deci_数量)
        {
            // The sign comes from the mode, not the input. For example, 3 becomes -3 in return
            // mode and -3 becomes 3 in normal mode.
            deci_数量 = Math.Abs(deci_数量) * (_is_退货 ? -1 : 1);
            row.Cells["数量"].Value = deci_数量;
            // With quantity 2, price 9.99 and cost 6, the amount is 19.98, the cost 12.00 and the
            // profit 7.98. As a gift the amount is 0, so the profit is -12.00.
            decimal deci_金额 = Convert.ToString(row.Cells["赠品标志"].Value) == "1" ? 0 : Math.Round(deci_数量 * ToDecimal(row.Cells["单价"].Value), 2);
            row.Cells["金额"].Value = deci_金额;
            row.Cells["成本金额"].Value = Math.Round(deci_数量 * ToDecimal(row.Cells["进价"].Value), 2);
            row.Cells["利润"].Value = deci_金额 - ToDecimal(row.Cells["成本金额"].Value);
        }

        private void set_刷新合计()
        {
            decimal deci_数量 = 0, deci_金额 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Quantities and amounts are summed with their signs, so a return ticket shows
                // negative totals.
                deci_数量 += ToDecimal(row.Cells["数量"].Value);
                deci_金额 += ToDecimal(row.Cells["金额"].Value);
            }
            txt_总数量.Text = lb_总数量.Text = deci_数量.ToString("0.##");
            txt_总金额.Text = lb_应收额.Text = deci_金额.ToString("0.00");
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipping the flag column keeps the flag's own assignment from raising this event
            // again.
            if (e.RowIndex >= 0 && dgv_Main.Columns[e.ColumnIndex].Name != "要保存吗")
            {
                dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "1";
            }
        }

        private void dgv_Main_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            set_刷新合计();
        }
        #endregion

        #region 改行
        private DataGridViewRow Current_行()
        {
            if (dgv_Main.CurrentRow == null)
            {
                ShowMsgBalloon("请先选中一行商品!");
            }
            // Returns null after showing the message. Each caller checks for null before touching
            // the row.
            return dgv_Main.CurrentRow;
        }

        private static bool Input_数字(string str_提示, object value, out decimal deci)
        {
            string str = Microsoft.VisualBasic.Interaction.InputBox(str_提示, "POS收银", Convert.ToString(value));
            // Cancelling the input box or typing non-numeric text makes this return false, so the
            // caller changes nothing.
            return decimal.TryParse(str, out deci);
        }

        private void btn_改数量_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = Current_行();
            decimal deci;
            // The prompt shows the magnitude, and only a positive entry is accepted. Set_数量 then
            // applies the sign for the current mode.
            if (row != null && Input_数字("数量:", Math.Abs(ToDecimal(row.Cells["数量"].Value)), out deci) && deci > 0)
            {
                Set_数量(row, deci);
                set_刷新合计();
            }
            txt_商品编码.Focus();
        }

        private void btn_改单价_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = Current_行();
            decimal deci;
            // A price of 0 is allowed. The amount, cost and profit are recomputed from the row's
            // existing quantity.
            if (row != null && Input_数字("单价:", row.Cells["单价"].Value, out deci) && deci >= 0)
            {
                row.Cells["单价"].Value = deci;
                Set_数量(row, ToDecimal(row.Cells["数量"].Value));
                set_刷新合计();
            }
            txt_商品编码.Focus();
        }

        /// <summary>赠品切换: 赠品行金额为0</summary>
        private void btn_赠品_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = Current_行();
            if (row == null)
            {
                return;
            }
            // Each press toggles the flag. A gift row stays separate because Add_一行 never merges
            // into it.
            bool bl_赠品 = Convert.ToString(row.Cells["赠品标志"].Value) != "1";
            row.Cells["赠品标志"].Value = bl_赠品 ? "1" : "0";
            // Color.Empty clears the row colour, so the row falls back to the grid's default
            // style.
            row.DefaultCellStyle.ForeColor = bl_赠品 ? Color.Red : Color.Empty;
            Set_数量(row, ToDecimal(row.Cells["数量"].Value));
            set_刷新合计();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = Current_行();
            if (row != null)
            {
                dgv_Main.Rows.Remove(row);
                set_刷新合计();
            }
            txt_商品编码.Focus();
        }

        private void btn_全清_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();
            set_刷新合计();
            txt_商品编码.Focus();
        }

        /// <summary>退货状态切换: 表格里的行随之变号</summary>
        private void btn_切换_Click(object sender, EventArgs e)
        {
            _is_退货 = !_is_退货;
            lb_状态.Text = _is_退货 ? "退货" : "正常";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Each row is passed its own quantity. Set_数量 takes the magnitude and applies the
                // new mode's sign, so 2 becomes -2 and back again.
                Set_数量(row, ToDecimal(row.Cells["数量"].Value));
            }
            set_刷新合计();
        }

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            if (frm.ShowDialog() == DialogResult.OK && frm.oCustomer != null)
            {
                Set_顾客(frm.oCustomer);
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    // Every row is repriced for the new customer, which overwrites any price set
                    // with 改单价. Gift rows still total 0.
                    row.Cells["单价"].Value = Parameters.ShangPin.售价.Compute_销售价格(_oCustomer.顾客ID.ToString(), Convert.ToString(row.Cells["商品ID"].Value));
                    Set_数量(row, ToDecimal(row.Cells["数量"].Value));
                }
                set_刷新合计();
            }
            txt_商品编码.Focus();
        }
        #endregion

        #region 保存/收款/挂单/调单
        /// <summary>表格存为销售零售(退货状态为销售退货)票, 各行按批次出(进)库存; 返回 "" 为成功</summary>
        private string Save_票()
        {
            if (dgv_Main.Rows.Count == 0)
            {
                // The check runs before anything is built, so an empty grid never creates a
                // ticket.
                return "没有商品!";
            }
            if (_oCustomer == null)
            {
                return "没有顾客(请设默认顾客)!";
            }
            List<o_Soldalix_Out> lst = new List<o_Soldalix_Out>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Soldalix_Out o行 = new o_Soldalix_Out();
                o行.商品ID = Convert.ToInt32(row.Cells["商品ID"].Value);
                o行.仓库ID = Convert.ToInt32(row.Cells["仓库ID"].Value);
                o行.数量 = ToDecimal(row.Cells["数量"].Value);
                o行.卖价 = ToDecimal(row.Cells["单价"].Value);
                o行.折前售价 = ToDecimal(row.Cells["零售价"].Value);
                o行.赠品标志 = Convert.ToString(row.Cells["赠品标志"].Value) == "1" ? 1 : 0;
                // The line's batch (warehouse, lot, cost) is found again in the stock.
                o_NowLib oKey = new o_NowLib();
                oKey.商品ID = o行.商品ID;
                oKey.仓库ID = o行.仓库ID;
                oKey.批号 = Convert.ToString(row.Cells["批号"].Value);
                oKey.进价 = ToDecimal(row.Cells["进价"].Value);
                o_NowLib oNowLib = Parameters.KuCun.库存管理.Select_NowLib(oKey);
                // Get_批次帐 receives the matched stock id, or 0 when no batch matches, and adds this
                // row's entries to lst. Non-empty text is an error, and the first failing row
                // stops the save.
                string str = 销售出库单.Get_批次帐(o行, oNowLib == null ? 0 : oNowLib.库存ID, lst);
                if (str != "")
                {
                    return row.Cells["品名"].Value + ": " + str;
                }
            }
            // A ticket is created only on its first save. A held or recalled ticket keeps its id
            // and number, so saving it again updates the same ticket.
            if (_oPiaoOut == null)
            {
                _oPiaoOut = new o_Piao_Out();
                _oPiaoOut.票号 = txt_单号.Text;
            }
            _oPiaoOut.销售方式 = _is_退货 ? 销售出库单.销售退货 : 销售出库单.销售零售;
            _oPiaoOut.顾客ID = _oCustomer.顾客ID;
            // The date is reset to today on every save, including re-saves of recalled tickets.
            _oPiaoOut.日期 = DateTime.Now.Date;
            _oPiaoOut.仓库ID = Get_仓库ID();
            _oPiaoOut.退入仓库ID = _is_退货 ? Get_仓库ID() : 0;
            _oPiaoOut.业务员 = cb_业务员.Text;
            _oPiaoOut.备注 = txt_备注.Text;
            return 销售出库单.Save(_oPiaoOut, lst);
        }

        /// <summary>收款: 存票, 收款对话框收款(找零), 审核出库存; 成功后开新票</summary>
        private void btn_收款_Click(object sender, EventArgs e)
        {
            // The ticket must be saved first so it has the id and amount the payment dialog needs.
            string str = Save_票();
            if (str != "")
            {
                MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Finance.FrmD_销售_Pay f = new Finance.FrmD_销售_Pay();
            f._oCustomer = _oCustomer;
            f._票ID = _oPiaoOut.销售票ID;
            f._日期 = _oPiaoOut.日期;
            f._YingShouFuJinE = _oPiaoOut.销售金额;
            f._IS_POS销售 = true;
            f._PiaoType = _is_退货 ? "退货" : "销售开单";
            // On cancel the ticket stays saved but unaudited in _oPiaoOut, so the next payment or
            // hold saves over it.
            if (f.ShowDialog() != DialogResult.OK || f.stru_销售收款 == null)
            {
                txt_商品编码.Focus();
                return;
            }
            // Booked as sales (or customer returns), the kinds FinanceRecordRule knows.
            f.stru_销售收款.财务记录类型 = _is_退货 ? enumFinanceRec.顾客_退货 : enumFinanceRec.顾客_销售;
            // Auditing the payment is what books stock and money. On failure the grid is kept so
            // the cashier can retry.
            str = 销售出库.Auditing_Trans_销售审核(f.stru_销售收款);
            if (str != "")
            {
                MessageBoxEx.Show(str, "收款失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Remembered before New_票 clears the ticket, for reprints and for the print just
            // below.
            _int_上一票ID = _oPiaoOut.销售票ID;
            string str_找零 = f.stru_销售收款.deci_找零 > 0 ? "  找零 ￥" + f.stru_销售收款.deci_找零.ToString("0.00") : "";
            if (f._IsPrint)
            {
                btn_重打_Click(btn_重打, EventArgs.Empty);
            }
            New_票();
            ShowMsgBalloon("收款成功 ￥" + f.stru_销售收款.deci_收款额.ToString("0.00") + str_找零);
        }

        /// <summary>挂单: 存成草稿, 开新票</summary>
        private void btn_挂单_Click(object sender, EventArgs e)
        {
            string str = Save_票();
            if (str != "")
            {
                MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The number is read before New_票 discards the ticket.
            string str_票号 = _oPiaoOut.票号;
            New_票();
            ShowMsgBalloon("已挂单, 票号 " + str_票号);
        }

        /// <summary>调单: 调回一张挂起的票(输入票号, 空为最近一张)</summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            string str_票号 = Microsoft.VisualBasic.Interaction.InputBox("输入要调回的挂单票号(空为最近一张):", "调单", "").Trim();
            // Only tickets still editable and of the retail or return type count as held.
            string str_条件 = "票状态='" + 销售出库单.票状态_可编辑 + "' and 销售方式 in ('" + 销售出库单.销售零售 + "','" + 销售出库单.销售退货 + "')";
            // Sorted newest first, and the first ticket is used, so an empty number recalls the
            // latest held ticket.
            os_Piao_Out os = biz_Piao_Out.Query_osByCond(str_条件 + (str_票号 == "" ? "" : " and 票号='" + str_票号.Replace("'", "''") + "'") + " order by 销售票ID desc");
            if (os == null)
            {
                ShowMsgBalloon("没有挂起的票!");
                return;
            }
            // The grid is cleared first. Setting _oPiaoOut afterwards makes the next save update
            // this ticket instead of creating one.
            New_票();
            _oPiaoOut = os.objs[0];
            // The mode is restored before the rows are added, because Set_数量 signs quantities by
            // it.
            _is_退货 = _oPiaoOut.销售方式 == 销售出库单.销售退货;
            lb_状态.Text = _is_退货 ? "退货" : "正常";
            txt_单号.Text = _oPiaoOut.票号;
            txt_备注.Text = _oPiaoOut.备注;
            Set_顾客(biz_Customer.Query_oByID(_oPiaoOut.顾客ID.ToString()));
            // Lines are loaded in their stored 序号 order.
            os_Soldalix_Out osSoldalix = biz_Soldalix_Out.Query_osByCond("销售票ID=" + _oPiaoOut.销售票ID + " order by 序号");
            foreach (o_Soldalix_Out o in osSoldalix == null ? new o_Soldalix_Out[0] : osSoldalix.objs)
            {
                o_Goods oGoods = biz_Goods.Query_oByID(o.商品ID.ToString());
                int index = dgv_Main.Rows.Add();
                DataGridViewRow row = dgv_Main.Rows[index];
                row.Cells["商品ID"].Value = o.商品ID;
                row.Cells["品名"].Value = oGoods == null ? "" : oGoods.品名;
                row.Cells["规格"].Value = oGoods == null ? "" : oGoods.规格;
                row.Cells["单位"].Value = oGoods == null ? "" : oGoods.单位;
                row.Cells["零售价"].Value = o.折前售价;
                row.Cells["单价"].Value = o.卖价;
                row.Cells["仓库ID"].Value = o.仓库ID;
                row.Cells["批号"].Value = o.批号;
                row.Cells["进价"].Value = o.进价;
                row.Cells["赠品标志"].Value = o.赠品标志.ToString();
                // Recomputes the amount, cost and profit from the stored price and gift flag with
                // the restored sign.
                Set_数量(row, o.数量);
            }
            set_刷新合计();
        }

        /// <summary>反审核: 退回一张收过款的票(输入票号)的库存和收款, 票回到挂单</summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            string str_票号 = Microsoft.VisualBasic.Interaction.InputBox("输入要反审核的票号:", "反审核", "").Trim();
            if (str_票号 == "")
            {
                return;
            }
            o_Piao_Out oPiao = biz_Piao_Out.Query_oByCond("票号='" + str_票号.Replace("'", "''") + "'");
            if (oPiao == null)
            {
                ShowMsgBalloon("没有找到票号为" + str_票号 + "的票!");
                return;
            }
            // Only the ticket id is passed. The outcome depends solely on the returned text.
            string str = 销售出库.Auditing_Trans_销售反审核(oPiao.销售票ID.ToString());
            if (str != "")
            {
                MessageBoxEx.Show(str, "反审核失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ShowMsgBalloon("已反审核, 可用调单调回修改");
        }
        #endregion

        #region 钱箱/小票/设置/查询/退出
        /// <summary>钱箱: 设了弹出钱箱密码时先输入密码</summary>
        private void btn_钱箱_Click(object sender, EventArgs e)
        {
            // The password is asked only when one is configured. A cancel or a wrong password
            // leaves the drawer shut.
            if (global_Set.str_弹出钱箱密码 != "")
            {
                FrmD_输入密码 f = new FrmD_输入密码();
                if (f.ShowDialog() != DialogResult.OK || !f._is_密码正确)
                {
                    return;
                }
            }
            // ESC p 0 25 250: the drawer kick pulse, sent to the drawer's port (COMn serial, else a device file such as LPT1).
            byte[] kick = { 27, 112, 0, 25, 250 };
            try
            {
                // A port name starting with COM in any case is opened as a serial port. Any other
                // name is written as a device file that must already exist, since FileMode.Open is
                // used.
                if (global_Set.sMoneyBoxPort.StartsWith("COM", StringComparison.OrdinalIgnoreCase))
                {
                    using (System.IO.Ports.SerialPort port = new System.IO.Ports.SerialPort(global_Set.sMoneyBoxPort))
                    {
                        port.Open();
                        port.Write(kick, 0, kick.Length);
                    }
                }
                else
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(global_Set.sMoneyBoxPort, System.IO.FileMode.Open, System.IO.FileAccess.Write))
                    {
                        fs.Write(kick, 0, kick.Length);
                    }
                }
                ShowMsgBalloon("钱箱已打开");
            }
            catch (Exception ex)
            {
                // Any failure to open or write is reported in the balloon with the port name.
                ShowMsgBalloon("钱箱打不开(" + global_Set.sMoneyBoxPort + "): " + ex.Message);
            }
        }

        /// <summary>重打: 打印上一张收过款的票的小票</summary>
        private void btn_重打_Click(object sender, EventArgs e)
        {
            if (_int_上一票ID < 1)
            {
                ShowMsgBalloon("没有可重打的小票!");
                return;
            }
            try
            {
                // The id must be stored before Print, because Print raises PrintPage, which reads
                // this field.
                _int_打印票ID = _int_上一票ID;
                _printDoc.Print();
            }
            catch (Exception ex)
            {
                ShowMsgBalloon("打印失败: " + ex.Message);
            }
        }

        /// <summary>要打印的票</summary>
        private int _int_打印票ID;

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // An unknown or missing ticket ends the page without drawing.
            o_Piao_Out oPiao = _int_打印票ID > 0 ? biz_Piao_Out.Query_oByID(_int_打印票ID.ToString()) : null;
            if (oPiao == null)
            {
                return;
            }
            List<string> lines = new List<string>();
            lines.Add(global_Set.sReportTitle1);
            // The header holds the configured title, then the ticket number with its time.
            lines.Add("票号:" + oPiao.票号 + "  " + oPiao.时间.ToString("yyyy-MM-dd HH:mm"));
            os_Soldalix_Out os = biz_Soldalix_Out.Query_osByCond("销售票ID=" + oPiao.销售票ID + " order by 序号");
            // Each stored line prints as name, quantity, price and amount in 序号 order.
            foreach (o_Soldalix_Out o in os == null ? new o_Soldalix_Out[0] : os.objs)
            {
                o_Goods oGoods = biz_Goods.Query_oByID(o.商品ID.ToString());
                lines.Add((oGoods == null ? "" : oGoods.品名) + "  " + o.数量.ToString("0.##") + " x " + o.卖价.ToString("0.00") + " = " + o.销售金额.ToString("0.00"));
            }
            lines.Add("合计:" + oPiao.销售金额.ToString("0.00") + "  实收:" + oPiao.收银.ToString("0.00") + "  " + oPiao.付款说明);
            using (Font font = new Font("宋体", 9))
            {
                float y = e.MarginBounds.Top;
                foreach (string str in lines)
                {
                    e.Graphics.DrawString(str, font, Brushes.Black, e.MarginBounds.Left, y);
                    // Lines go down by one font height each. HasMorePages is never set, so
                    // everything goes on a single page.
                    y += font.GetHeight(e.Graphics);
                }
            }
        }

        /// <summary>POS设置: 弹出钱箱的密码</summary>
        private void btn_POS设置_Click(object sender, EventArgs e)
        {
            new FrmD_改密码().ShowDialog();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Gives null when the module cannot be created or is not a Form.
            Form f = Service20.CreateInstanceByFileName("Query.dll", "Query.FrmQ_销售查询") as Form;
            if (f == null)
            {
                ShowMsgBalloon("没有找到销售查询模块");
                return;
            }
            f.ShowDialog();
        }

        private void btn_退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_LibPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No closes the form and drops the unsaved rows. Answering Yes saves the
            // ticket as held.
            if (dgv_Main.Rows.Count > 0 && MessageBoxEx.Show("还有没收款的商品, 要挂单吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string str = Save_票();
                if (str != "")
                {
                    MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A failed save keeps the form open so the rows are not lost.
                    e.Cancel = true;
                }
            }
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // Every message appears as a balloon anchored on lb_Caption.
            balloonTipBase.SetBalloonCaption(lb_Caption, "提示");
            balloonTipBase.SetBalloonText(lb_Caption, str_Msg);
            balloonTipBase.ShowBalloon(lb_Caption);
        }
        #endregion
    }
}
