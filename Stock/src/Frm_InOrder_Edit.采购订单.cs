/*
 * Stores purchase orders as a header record plus product rows, and provides the form used to edit
 * one of them. The static class 采购订单 holds the rules. Save rewrites the header and replaces every
 * row in one transaction. Set_状态 changes status only when the stored status matches the one the
 * caller expects. 转入库单 turns an audited order into a new draft purchase in-slip for what is still
 * open, counted from audited in-slips linked by 订单票ID. The form loads an order by _订单票ID in
 * ReLoad, edits header fields through overlay controls and rows in the grid, tracks edits in
 * _is_修改过 and each row's 要保存吗 cell, then calls Save and, for auditing, Set_状态. An order whose
 * status is set and not 草稿, or the 只读票 window state, makes the whole form read-only.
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
    /// 采购订单(Piao_In_Order + Soldalix_In_Order)的保存、审核、完成、删除, 和订单转入库单.
    /// 订单状态: 草稿 → 已审核(可转入库单) → 已完成. 返回 "" 为成功, 否则为错误信息.
    /// </summary>
    internal static class 采购订单
    {
        /// <summary>
        /// The three status texts are stored in the order's 状态 field and compared as exact strings,
        /// both here and in the form's read-only test.
        /// </summary>
        public const string 状态_草稿 = "草稿";
        public const string 状态_已审核 = "已审核";
        public const string 状态_已完成 = "已完成";

        /// <summary>保存订单和全部订单帐(帐先删后写). 新订单时写回 oOrder.订单票ID.</summary>
        public static string Save(o_Piao_In_Order oOrder, List<o_Soldalix_In_Order> lst_帐)
        {
            // An ID above 0 means the order already exists. The stored status, not the caller's
            // copy, decides whether it may still change, so an order audited elsewhere after the
            // form loaded it is refused.
            if (oOrder.订单票ID > 0)
            {
                o_Piao_In_Order oOld = biz_Piao_In_Order.Query_oByID(oOrder.订单票ID.ToString());
                if (oOld != null && oOld.状态 != 状态_草稿)
                {
                    return "该订单已" + oOld.状态 + ",不能修改!";
                }
            }
            // Header totals are rebuilt from the rows on every save: rows of 2 × 3.5 and 1 × 10
            // give 订单金额 17 and 品种数 2. These row products are not rounded, unlike the grid's 金额
            // cells.
            decimal deci_金额 = 0;
            foreach (o_Soldalix_In_Order o in lst_帐)
            {
                deci_金额 += o.数量 * o.进价;
            }
            oOrder.品种数 = lst_帐.Count;
            oOrder.订单金额 = deci_金额;
            // A successful save always leaves the order as a draft; auditing is a separate Set_状态
            // call afterwards.
            oOrder.状态 = 状态_草稿;
            oOrder.录入日期 = DateTime.Now;
            oOrder.操作员 = global_Set.sNowOperatorName;

            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            // Kept so the catch block can put back the ID the caller passed in.
            int int_原订单票ID = oOrder.订单票ID;
            db.BeginTransaction();
            try
            {
                // An ID below 1 means a new order. Add returns the database ID through ref, and it
                // is written back before the rows are inserted because each row needs it.
                if (oOrder.订单票ID < 1)
                {
                    int int_ID = 0;
                    if (!biz_Piao_In_Order.Add(oOrder, ref int_ID))
                    {
                        throw new Exception("保存订单出错!");
                    }
                    oOrder.订单票ID = int_ID;
                }
                else if (!biz_Piao_In_Order.Update(oOrder))
                {
                    throw new Exception("保存订单出错!");
                }
                // Rows are replaced, not merged: every stored row of the order is deleted and the
                // given list is inserted again, so rows removed in the grid disappear from the
                // database. A null query result means the order has no rows.
                os_Soldalix_In_Order osOld = biz_Soldalix_In_Order.Query_osByCond("订单票ID=" + oOrder.订单票ID.ToString());
                foreach (o_Soldalix_In_Order o in osOld == null ? new o_Soldalix_In_Order[0] : osOld.objs)
                {
                    if (!biz_Soldalix_In_Order.Delete(o.订单帐ID.ToString()))
                    {
                        throw new Exception("保存订单帐出错!");
                    }
                }
                foreach (o_Soldalix_In_Order o in lst_帐)
                {
                    o.订单票ID = oOrder.订单票ID;
                    if (!biz_Soldalix_In_Order.Add(o))
                    {
                        throw new Exception("保存订单帐出错!");
                    }
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Every failed step throws, so header and rows roll back together and the
                // exception text becomes the return value.
                db.RollBack(ex);
                // A new slip's ID is rolled back too; kept, the next save would modify a slip that is not there.
                oOrder.订单票ID = int_原订单票ID;
                return ex.Message;
            }
        }

        /// <summary>改订单状态: 审核(草稿→已审核), 反审核(已审核→草稿, 还没有入库单时), 完成(已审核→已完成), 反完成(已完成→已审核)</summary>
        public static string Set_状态(int int_订单票ID, string str_原状态, string str_新状态)
        {
            // Reads the stored order so the checks below run against the database rather than a
            // form's copy.
            o_Piao_In_Order oOrder = biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
            if (oOrder == null)
            {
                return "订单已经不存在!";
            }
            // The caller names the status it expects. If the order moved meanwhile, the call fails
            // and reports the actual status instead of skipping a step.
            if (oOrder.状态 != str_原状态)
            {
                return "订单当前状态为: " + oOrder.状态;
            }
            // Auditing a draft needs at least one stored row; the row query returns null when
            // nothing matches.
            if (str_新状态 == 状态_已审核 && str_原状态 == 状态_草稿
                && biz_Soldalix_In_Order.Query_osByCond("订单票ID=" + int_订单票ID.ToString()) == null)
            {
                return "订单没有商品，不能审核!";
            }
            // Any in-slip linked to the order, audited or not, blocks every move back to 草稿.
            if (str_新状态 == 状态_草稿 && biz_Piao_In.Query_osByCond("订单票ID=" + int_订单票ID.ToString()) != null)
            {
                return "订单已有入库单，不能反审核!";
            }
            // Only the header is updated, outside any transaction, and a false result from Update
            // becomes the error text.
            oOrder.状态 = str_新状态;
            return biz_Piao_In_Order.Update(oOrder) ? "" : "修改订单状态失败!";
        }

        /// <summary>删除草稿订单和它的帐</summary>
        public static string Delete(int int_订单票ID)
        {
            // A missing order counts as already deleted and returns success.
            o_Piao_In_Order oOrder = biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
            if (oOrder == null)
            {
                return "";
            }
            // Only drafts can be deleted; audited or finished orders must first be moved back
            // through Set_状态.
            if (oOrder.状态 != 状态_草稿)
            {
                return "该订单已" + oOrder.状态 + ",不能删除!";
            }
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                // Rows are deleted first and the header last, all in one transaction, so a failure
                // leaves both in place.
                os_Soldalix_In_Order os = biz_Soldalix_In_Order.Query_osByCond("订单票ID=" + int_订单票ID.ToString());
                foreach (o_Soldalix_In_Order o in os == null ? new o_Soldalix_In_Order[0] : os.objs)
                {
                    if (!biz_Soldalix_In_Order.Delete(o.订单帐ID.ToString()))
                    {
                        throw new Exception("删除订单帐出错!");
                    }
                }
                if (!new db_Piao_In_Order().Delete(int_订单票ID.ToString()))
                {
                    throw new Exception("删除订单出错!");
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>各商品已入库(审核过的入库单)的数量</summary>
        public static Dictionary<int, decimal> Get_已入库数量(int int_订单票ID)
        {
            // Keys are 商品ID and values the summed received quantity; a product with nothing
            // received has no key.
            Dictionary<int, decimal> dict = new Dictionary<int, decimal>();
            os_Piao_In os = biz_Piao_In.Query_osByCond("订单票ID=" + int_订单票ID.ToString());
            foreach (o_Piao_In oPiaoIn in os == null ? new o_Piao_In[0] : os.objs)
            {
                // Unaudited in-slips are skipped, so a draft made by 转入库单 does not reduce what is
                // still open.
                if (!采购入库单.is_已审核(oPiaoIn))
                {
                    continue;
                }
                os_Soldalix_In osSoldalix = biz_Soldalix_In.Query_osByCond("入库票ID=" + oPiaoIn.入库票ID.ToString());
                foreach (o_Soldalix_In o in osSoldalix == null ? new o_Soldalix_In[0] : osSoldalix.objs)
                {
                    // TryGetValue sets d to 0 for a missing key, so a product's first quantity
                    // starts from zero: slips of 4 and 6 for one product give 10.
                    decimal d;
                    dict.TryGetValue(o.商品ID, out d);
                    dict[o.商品ID] = d + o.数量;
                }
            }
            return dict;
        }

        /// <summary>
        /// 已审核订单转入库单: 新的采购入库草稿票(订单票ID 指向订单), 帐为各商品还没入库的数量. 返回新票ID, 出错时为 0 和 str_Msg.
        /// </summary>
        public static int 转入库单(int int_订单票ID, ref string str_Msg)
        {
            o_Piao_In_Order oOrder = biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
            // Only audited orders convert; a missing, draft or finished order gets the same
            // message.
            if (oOrder == null || oOrder.状态 != 状态_已审核)
            {
                str_Msg = "只有已审核的订单才能入库!";
                return 0;
            }
            // The received quantities are used up row by row below, so several order rows for the
            // same product share them in row order.
            Dictionary<int, decimal> dict_已入库 = Get_已入库数量(int_订单票ID);
            List<o_Soldalix_In> lst = new List<o_Soldalix_In>();
            os_Soldalix_In_Order os = biz_Soldalix_In_Order.Query_osByCond("订单票ID=" + int_订单票ID.ToString());
            foreach (o_Soldalix_In_Order o in os == null ? new o_Soldalix_In_Order[0] : os.objs)
            {
                decimal d;
                dict_已入库.TryGetValue(o.商品ID, out d);
                // The open quantity of this row is its ordered quantity minus what is left of the
                // received quantity; zero or less is skipped.
                decimal deci_未入库 = o.数量 - d;
                // Worked case: one product in two rows of 5 and 3, with 6 received. In row one, 5
                // - 6 = -1, so nothing is added and the 1 left over is kept. In row two, 3 - 1 =
                // 2, so the slip gets 2. With 10 received, both rows are skipped.
                dict_已入库[o.商品ID] = Math.Max(0, d - o.数量);
                if (deci_未入库 <= 0)
                {
                    continue;
                }
                o_Soldalix_In oIn = new o_Soldalix_In();
                oIn.商品ID = o.商品ID;
                oIn.数量 = deci_未入库;
                oIn.进价 = o.进价;
                // The slip row keeps the order price, and 金额 is rounded to 2 places with
                // Math.Round's default to-even rule: 3 × 1.255 = 3.765 gives 3.76.
                oIn.金额 = Math.Round(deci_未入库 * o.进价, 2);
                oIn.帐备注 = o.帐备注;
                lst.Add(oIn);
            }
            // Nothing open means every row was skipped, so no slip is created.
            if (lst.Count == 0)
            {
                str_Msg = "订单商品已全部入库!";
                return 0;
            }
            // The new slip is a purchase in-slip linked back through 订单票ID, which Get_已入库数量 and
            // the un-audit check query later. It is passed to 采购入库单.Save, and its 入库票ID is
            // returned only when that call returns "".
            o_Piao_In oPiaoIn = new o_Piao_In();
            oPiaoIn.入库方式 = 采购入库单.采购入库;
            oPiaoIn.日期 = DateTime.Now;
            oPiaoIn.票号 = biz_Piao_In.GetNewNo();
            oPiaoIn.供应商ID = oOrder.供应商ID;
            oPiaoIn.仓库ID = oOrder.仓库ID;
            oPiaoIn.采购员 = oOrder.经办人;
            oPiaoIn.订单票ID = oOrder.订单票ID;
            oPiaoIn.备注 = "订单转入库,订单号:" + oOrder.票号;
            str_Msg = 采购入库单.Save(oPiaoIn, lst);
            return str_Msg == "" ? oPiaoIn.入库票ID : 0;
        }
    }

    /// <summary>
    /// 采购订单编辑: 选供应商、仓库、交货日期, 录入商品数量和进价; 审核后可在 Frm_InOrder 转入库单.
    /// 由 Frm_InOrder 放进它的编辑窗口容器; 设定 _WindowState(新增票/修改票/只读票), _订单票ID 后 Show.
    /// </summary>
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set by the host before Show. Only "只读票" is tested here, and it forces read-only.
        /// </summary>
        public string _WindowState = "";
        /// <summary>要打开的订单票ID, 0 为新订单</summary>
        public int _订单票ID = 0;
        /// <summary>
        /// The order being edited. ReLoad loads or creates it, and SavePiaoSoldalixData fills it
        /// from the controls before Save.
        /// </summary>
        private o_Piao_In_Order _oPiaoInOrder;
        /// <summary>
        /// The chosen supplier. It stays null until one is picked or loaded, and check_PiaoInfo
        /// refuses to save while it is null.
        /// </summary>
        private o_Supplier _oSupplier;
        /// <summary>
        /// Set by any header or grid edit and cleared after ReLoad, a successful save or a delete.
        /// FormClosing asks to save only while it is true.
        /// </summary>
        private bool _is_修改过 = false;
        /// <summary>删除的行, 回收站可恢复</summary>
        private readonly List<object[]> lst_回收项 = new List<object[]>();

        public Frm_InOrder_Edit()
        {
            InitializeComponent();
            btn_小资料.Set_绑定MyComboBox = cb_备注;
            // Cell selection makes a click set a single current cell instead of selecting the
            // whole row.
            dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        private bool is_只读
        {
            // Read-only when the host asked for it, or when the loaded order has a non-empty
            // status other than 草稿. New orders get 草稿, so they stay editable.
            get { return _WindowState == "只读票" || (_oPiaoInOrder != null && _oPiaoInOrder.状态 != "" && _oPiaoInOrder.状态 != 采购订单.状态_草稿); }
        }

        #region 装载
        private void Frm_InOrder_Edit_Load(object sender, EventArgs e)
        {
            // The drop-downs are filled before ReLoad, which takes the first warehouse as a new
            // order's default and sets SelectedValue from the order.
            cb_仓库.Load_下拉内容();
            cb_经办人.Load_下拉内容();
            cb_备注.option = Small_Class.摘要_采购.ToString();
            lb_PiaoTitle.Text = "采购订单";
            // The in-slip captions are relabelled for the order.
            btn_审核入库.Text = "审核订单(&S)";
            btn_打印入库单.Text = "打印订单";
            ReLoad();
        }

        private void Frm_InOrder_Edit_Shown(object sender, EventArgs e)
        {
            // The supplier pinyin box gets focus only when editable, since it is read-only
            // otherwise.
            if (!is_只读)
            {
                txt_供应商IME.Focus();
            }
        }

        private void ReLoad()
        {
            // An ID of 0, or one no longer in the database, falls through to a fresh order.
            _oPiaoInOrder = _订单票ID > 0 ? biz_Piao_In_Order.Query_oByID(_订单票ID.ToString()) : null;
            _oSupplier = null;
            if (_oPiaoInOrder == null)
            {
                _oPiaoInOrder = new o_Piao_In_Order();
                // The orders' own number series (the in-slips' series would give two orders of a day one number).
                _oPiaoInOrder.票号 = Biz_Common.SelectMaxNum("采购订单票", DateTime.Now);
                // New orders default to delivery a week ahead, the current operator as handler,
                // draft status, and the first listed warehouse (0 when the list is empty).
                _oPiaoInOrder.交货日期 = DateTime.Now.AddDays(7);
                _oPiaoInOrder.经办人 = global_Set.sNowOperatorName;
                _oPiaoInOrder.状态 = 采购订单.状态_草稿;
                o_Lib oLib = cb_仓库.Items.Count > 0 ? cb_仓库.Items[0] as o_Lib : null;
                _oPiaoInOrder.仓库ID = oLib == null ? 0 : oLib.仓库ID;
                _oPiaoInOrder.录入日期 = DateTime.Now;
            }
            else
            {
                // If the stored supplier is gone, _oSupplier stays null, the name boxes stay
                // empty, and check_PiaoInfo asks for a supplier on save.
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoInOrder.供应商ID.ToString());
            }
            txt_票号.Text = _oPiaoInOrder.票号;
            lb_单据号.Text = txt_单据号.Text = _oPiaoInOrder.单据号;
            // DateTimePicker throws when Value is set below MinDate, so an unset date such as
            // DateTime.MinValue shows today instead.
            dtp_日期.Value = _oPiaoInOrder.录入日期 < dtp_日期.MinDate ? DateTime.Now : _oPiaoInOrder.录入日期;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            dtp_交货日期.Value = _oPiaoInOrder.交货日期 < dtp_交货日期.MinDate ? DateTime.Now : _oPiaoInOrder.交货日期;
            txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
            cb_仓库.SelectedValue = _oPiaoInOrder.仓库ID;
            txt_仓库.Text = cb_仓库.Text;
            cb_经办人.Text = txt_经办人.Text = _oPiaoInOrder.经办人;
            cb_备注.Text = txt_备注.Text = _oPiaoInOrder.备注;
            txt_供应商.Text = _oSupplier == null ? "" : _oSupplier.名称;
            txt_供应商IME.Text = _oSupplier == null ? "" : _oSupplier.拼音码;

            dgv_Main.Rows.Clear();
            // Received quantities are read only for saved orders; a new order uses an empty
            // dictionary, so every received amount reads 0.
            Dictionary<int, decimal> dict_已入库 = _oPiaoInOrder.订单票ID > 0 ? 采购订单.Get_已入库数量(_oPiaoInOrder.订单票ID) : new Dictionary<int, decimal>();
            os_Soldalix_In_Order os = _oPiaoInOrder.订单票ID > 0 ? biz_Soldalix_In_Order.Query_osByCond("订单票ID=" + _oPiaoInOrder.订单票ID.ToString()) : null;
            foreach (o_Soldalix_In_Order o in os == null ? new o_Soldalix_In_Order[0] : os.objs)
            {
                // Add_一行商品 fills in product details, stock, default price and quantity 1; the
                // stored quantity, price and note then overwrite them.
                DataGridViewRow row = Add_一行商品(biz_Goods.Query_oByID(o.商品ID.ToString()), o.商品ID);
                decimal d;
                dict_已入库.TryGetValue(o.商品ID, out d);
                row.Cells["订单帐ID"].Value = o.订单帐ID;
                row.Cells["订单票ID"].Value = o.订单票ID;
                row.Cells["数量"].Value = o.数量;
                row.Cells["进价"].Value = o.进价;
                row.Cells["备注"].Value = o.帐备注;
                row.Cells["入库数量"].Value = d;
                // Here each row subtracts the full received quantity of its product: 10 ordered
                // with 4 received shows 6 open, and with 12 received shows 0.
                row.Cells["未入库数量"].Value = Math.Max(0, o.数量 - d);
                ReCompute(row);
                // Cleared last, because setting the cells above raises CellValueChanged, which
                // marks the row as changed.
                row.Cells["要保存吗"].Value = "0";
            }
            lst_回收项.Clear();
            set_刷新合计();
            bool bl_可编辑 = !is_只读;
            dgv_Main.ReadOnly = !bl_可编辑;
            dgv_Main.AllowUserToAddRows = false;
            // One flag drives the grid, buttons, supplier box and date pickers, so a read-only
            // order cannot be edited, audited, deleted or given new rows.
            btn_审核入库.Enabled = btn_删除单据.Enabled = btn_选择商品.Visible = btn_回收站.Enabled = bl_可编辑;
            txt_供应商IME.ReadOnly = !bl_可编辑;
            dtp_日期.Enabled = dtp_交货日期.Enabled = bl_可编辑;
            ReSet_btn_选择商品_position();
            // Reset at the end, since filling the controls raised the change handlers that set it.
            _is_修改过 = false;
        }
        #endregion

        #region 表格
        private DataGridViewRow Add_一行商品(o_Goods oGoods, int int_商品ID)
        {
            // When oGoods is null, only the ID and stock are filled, so a row whose product no
            // longer loads still appears.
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
                row.Cells["品牌"].Value = oGoods.品牌;
                row.Cells["条码"].Value = oGoods.条码;
                row.Cells["商品备注"].Value = oGoods.商品备注;
                row.Cells["进价"].Value = oGoods.默认进价;
            }
            // Stock is the sum of every current-stock record for the product, whatever the
            // warehouse, because the query filters only by 商品ID.
            os_NowLib osNowLib = biz_NowLib.Query_osByCond("商品ID=" + int_商品ID.ToString());
            decimal deci_库存 = 0;
            foreach (o_NowLib o in osNowLib == null ? new o_NowLib[0] : osNowLib.objs)
            {
                deci_库存 += o.数量;
            }
            row.Cells["库存数量"].Value = deci_库存;
            // New rows start at quantity 1 with the product's default purchase price, and are
            // marked to save.
            row.Cells["数量"].Value = 1m;
            ReCompute(row);
            row.Cells["btn_删除行"].Value = "删除";
            row.Cells["要保存吗"].Value = "1";
            return row;
        }

        private void ReCompute(DataGridViewRow row)
        {
            // 金额 = 数量 × 进价, rounded to 2 places with to-even rounding: 5 × 0.025 = 0.125 gives
            // 0.12.
            row.Cells["金额"].Value = Math.Round(DataType.strToDecimal(row.Cells["数量"].Value) * DataType.strToDecimal(row.Cells["进价"].Value), 2);
        }

        private void set_刷新合计()
        {
            decimal deci_数量 = 0, deci_金额 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                deci_数量 += DataType.strToDecimal(row.Cells["数量"].Value);
                deci_金额 += DataType.strToDecimal(row.Cells["金额"].Value);
            }
            // 品种 counts grid rows, so one product added twice counts twice.
            txt_品种.Text = dgv_Main.Rows.Count.ToString();
            txt_数量.Text = deci_数量.ToString("N2");
            txt_金额.Text = deci_金额.ToString("N2");
        }

        private void ReSet_btn_选择商品_position()
        {
            // The designer's column setup raises ColumnWidthChanged before the grid has a window; measuring then would create it too early.
            if (!dgv_Main.IsHandleCreated || dgv_Main.Columns["品名"] == null || !dgv_Main.Columns["品名"].Visible)
            {
                return;
            }
            // The button goes at the left edge of the 品名 column, just under the last row.
            Rectangle rect = dgv_Main.GetColumnDisplayRectangle(dgv_Main.Columns["品名"].Index, false);
            int int_Y = dgv_Main.ColumnHeadersHeight;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                int_Y += row.Height;
            }
            // Clamped so the button stays inside the grid. A 25-pixel header and three 22-pixel
            // rows give 91, but a grid 80 high with a 23-high button puts it at 57.
            int_Y = Math.Min(int_Y, dgv_Main.Height - btn_选择商品.Height);
            // The point goes from grid coordinates to the screen and back into the button's
            // parent, which is a different control.
            btn_选择商品.Location = btn_选择商品.Parent.PointToClient(dgv_Main.PointToScreen(new Point(rect.X, int_Y)));
            btn_选择商品.BringToFront();
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            // Only quantity and price feed 金额; totals are refreshed after any edit.
            if (str_列名 == "数量" || str_列名 == "进价")
            {
                ReCompute(dgv_Main.Rows[e.RowIndex]);
            }
            set_刷新合计();
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && !dgv_Main.ReadOnly && !dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                // BeginEdit is posted to run after the grid has finished entering the cell, so
                // moving onto an editable cell opens its editor at once.
                dgv_Main.BeginInvoke(new MethodInvoker(() => dgv_Main.BeginEdit(true)));
            }
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.IsCurrentCellDirty)
            {
                // Commits a pending edit so the value reaches the cell, and the change handlers,
                // before focus moves on.
                dgv_Main.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>删除列的按钮: 行进回收站</summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a left click on the delete column of a real row in an editable order counts;
            // header clicks have index -1.
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0 || is_只读
                || dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行")
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            // Values are copied by column index, so btn_回收站 can pass the array straight back to
            // Rows.Add, which fills cells in column order.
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

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            set_刷新合计();
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            decimal d;
            // Empty text passes; any other text in either column must parse as a decimal.
            if ((str_列名 == "数量" || str_列名 == "进价") && e.FormattedValue.ToString() != "" && !decimal.TryParse(e.FormattedValue.ToString(), out d))
            {
                ShowMsgBalloon(str_列名 + "必须是数字!");
                e.Cancel = true;
            }
            // Quantity must be above zero, so "0" or "-2" is refused, and e.Cancel keeps the user
            // in the cell.
            if (str_列名 == "数量" && decimal.TryParse(e.FormattedValue.ToString(), out d) && d <= 0)
            {
                ShowMsgBalloon("数量必须大于0!");
                e.Cancel = true;
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Writing 要保存吗 below raises this event again; skipping that column stops the
            // recursion.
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

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Format errors are swallowed so the grid does not throw; CellValidating gives the
            // user the message instead.
            e.ThrowException = false;
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null)
            {
                return;
            }
            // The grid reuses one TextBox editor across cells, so the filter is removed first and
            // added back only for numeric columns. Otherwise handlers would pile up and filter
            // other columns too.
            tb.KeyPress -= tb_数字_KeyPress;
            // The first click into the opened editor selects its text (Mono leaves the caret where the click was), so typing replaces the value.
            ImportDataGridView.全选_首次点击(tb);
            string str_列名 = dgv_Main.CurrentCell.OwningColumn.Name;
            if (str_列名 == "数量" || str_列名 == "进价")
            {
                tb.KeyPress += tb_数字_KeyPress;
            }
        }

        private void tb_数字_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '.' and backspace pass. A second '.' still gets through here and is refused
            // later by CellValidating, while a minus sign cannot be typed.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>恢复最后删除的一行</summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count == 0)
            {
                ShowMsgBalloon("回收站是空的!");
                return;
            }
            // The last deleted row returns first, appended at the end of the grid rather than at
            // its old position, and is marked to save.
            object[] values = lst_回收项[lst_回收项.Count - 1];
            lst_回收项.RemoveAt(lst_回收项.Count - 1);
            int index = dgv_Main.Rows.Add(values);
            dgv_Main.Rows[index].Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            if (is_只读)
            {
                return;
            }
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            // The dialog opens in goods-in mode for the chosen warehouse (0 when none is
            // selected); a cancel or an empty choice leaves the grid unchanged.
            f.set_窗口功能类型(enum_选择商品类型.商品入库);
            f.set_仓库ID(cb_仓库.SelectedValue == null ? 0 : Convert.ToInt32(cb_仓库.SelectedValue));
            if (f.ShowDialog() != DialogResult.OK || f._oGoods == null)
            {
                return;
            }
            DataGridViewRow row = Add_一行商品(f._oGoods, f._oGoods.商品ID);
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
            // Moves to the new row's quantity cell, where CellEnter then opens the editor.
            dgv_Main.CurrentCell = row.Cells["数量"];
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 供应商/仓库/经办人/日期/备注
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm.sPIM = txt_供应商IME.Text;
            if (frm.ShowDialog() == DialogResult.OK && frm.oSupplier != null)
            {
                // After a choice, focus moves to the handler field, and the Enter handlers below
                // continue the chain to warehouse and then 备注. Without a choice, the typed text is
                // selected for another try.
                _oSupplier = frm.oSupplier;
                txt_供应商.Text = _oSupplier.名称;
                txt_供应商IME.Text = _oSupplier.拼音码;
                _is_修改过 = true;
                // Calling the MouseEnter handler directly shows the handler combo box over its
                // label before it takes focus.
                txt_经办人_MouseEnter(txt_经办人, EventArgs.Empty);
                cb_经办人.Focus();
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
                // Enter in the pinyin box opens the supplier dialog, which receives the typed text
                // through sPIM.
                btn_供应商.PerformClick();
            }
        }

        private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            // The supplier button appears on hover only when the order is editable.
            btn_供应商.Visible = !is_只读;
        }

        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            btn_供应商.Visible = !is_只读;
        }

        private void Show_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            if (is_只读)
            {
                return;
            }
            // The edit control is placed exactly over its label and raised above it; read-only
            // orders never show it.
            ctl_编辑.Location = ctl_标签.Location;
            ctl_编辑.Visible = true;
            ctl_编辑.BringToFront();
        }

        private void Hide_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            ComboBox cb = ctl_编辑 as ComboBox;
            // The control stays while focused or dropped down, so moving the mouse away mid-typing
            // does not hide it. When it does hide, the label takes the edited text.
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
            // ReLoad raises this too when setting SelectedValue; it clears the flag afterwards.
            _is_修改过 = true;
        }

        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter hides the warehouse box and moves on to 备注, the last step of the keyboard
                // chain.
                Hide_编辑控件(txt_仓库, cb_仓库);
                Show_编辑控件(txt_备注, cb_备注);
                cb_备注.Focus();
            }
        }

        private void txt_经办人_MouseEnter(object sender, EventArgs e)
        {
            Show_编辑控件(txt_经办人, cb_经办人);
        }

        private void cb_经办人_Leave(object sender, EventArgs e)
        {
            // Leaving hides the box at once and copies its text, whereas Hide_编辑控件 waits until
            // focus has gone.
            txt_经办人.Text = cb_经办人.Text;
            cb_经办人.Visible = false;
        }

        private void cb_经办人_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_经办人.Text = cb_经办人.Text;
            _is_修改过 = true;
        }

        private void cb_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Hide_编辑控件(txt_经办人, cb_经办人);
                // Enter moves from the handler field on to the warehouse field.
                txt_仓库_MouseEnter(txt_仓库, EventArgs.Empty);
                cb_仓库.Focus();
            }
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
            // Any text change counts as an edit, including those made by ReLoad before it resets
            // the flag.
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
            // Trimmed before the label and, on save, the order take the value.
            txt_单据号.Text = txt_单据号.Text.Trim();
            lb_单据号.Text = txt_单据号.Text;
            txt_单据号.Visible = false;
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The enabled state is reapplied on hover, so read-only orders stay locked.
            dtp_日期.Enabled = !is_只读;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void dtp_交货日期_MouseEnter(object sender, EventArgs e)
        {
            dtp_交货日期.Enabled = !is_只读;
        }

        private void dtp_交货日期_MouseLeave(object sender, EventArgs e)
        {
            // The label shows yyyy-MM-dd; save reads the picker's value, not this text.
            txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
        }

        private void dtp_交货日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter refreshes the label, marks the order changed and moves on to the grid.
                dtp_交货日期_MouseLeave(sender, e);
                _is_修改过 = true;
                dgv_Main.Focus();
            }
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the header panel hides the overlay editors not in use, and hides the
            // supplier button unless the pinyin box has focus.
            Hide_编辑控件(txt_仓库, cb_仓库);
            Hide_编辑控件(txt_经办人, cb_经办人);
            Hide_编辑控件(lb_单据号, txt_单据号);
            if (!txt_供应商IME.Focused)
            {
                btn_供应商.Visible = false;
            }
        }
        #endregion

        #region 保存/审核/删除/打印
        private string check_PiaoInfo()
        {
            // Checks run in order and the first failure is returned; "" means the order may be
            // saved.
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
                    // Row numbers in the message are 1-based: the first row shows as 第1行.
                    return "第" + (row.Index + 1) + "行 " + row.Cells["品名"].Value + " 的数量必须大于0!";
                }
            }
            return "";
        }

        private string SavePiaoSoldalixData()
        {
            if (is_只读)
            {
                return "当前为查看状态,不能保存！";
            }
            // EndEdit pushes a cell still being typed into the grid before the values are read.
            dgv_Main.EndEdit();
            string str = check_PiaoInfo();
            if (str != "")
            {
                return str;
            }
            _oPiaoInOrder.供应商ID = _oSupplier.供应商ID;
            _oPiaoInOrder.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            // The time part is dropped, so only the day is stored.
            _oPiaoInOrder.交货日期 = dtp_交货日期.Value.Date;
            // The combo box text wins, with the label text as fallback when it is empty.
            _oPiaoInOrder.经办人 = cb_经办人.Text != "" ? cb_经办人.Text : txt_经办人.Text;
            _oPiaoInOrder.备注 = cb_备注.Text;
            _oPiaoInOrder.单据号 = txt_单据号.Text;
            // Rows are built fresh from the grid with no 订单帐ID, since Save deletes and re-inserts
            // every row of the order.
            List<o_Soldalix_In_Order> lst = new List<o_Soldalix_In_Order>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Soldalix_In_Order o = new o_Soldalix_In_Order();
                o.商品ID = Convert.ToInt32(row.Cells["商品ID"].Value);
                o.数量 = DataType.strToDecimal(row.Cells["数量"].Value);
                o.进价 = DataType.strToDecimal(row.Cells["进价"].Value);
                o.帐备注 = Convert.ToString(row.Cells["备注"].Value);
                lst.Add(o);
            }
            str = 采购订单.Save(_oPiaoInOrder, lst);
            if (str != "")
            {
                return str;
            }
            // The new ID is kept so the audit call and later reloads work on the saved order.
            _订单票ID = _oPiaoInOrder.订单票ID;
            _is_修改过 = false;
            return "";
        }

        /// <summary>保存并审核订单</summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Saving first means the audit checks the stored rows; if the audit then fails, the
            // order stays saved as a draft.
            string str = SavePiaoSoldalixData();
            if (str == "")
            {
                str = 采购订单.Set_状态(_订单票ID, 采购订单.状态_草稿, 采购订单.状态_已审核);
            }
            if (str != "")
            {
                MessageBoxEx.Show(str, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ShowMsgBalloon("订单已审核");
            // The save cleared _is_修改过, so closing does not ask again.
            this.Close();
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // A new order that was never saved has nothing stored, so it just closes without
            // asking.
            if (_oPiaoInOrder.订单票ID > 0)
            {
                if (MessageBoxEx.Show("确定要删除这张订单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                string str = 采购订单.Delete(_oPiaoInOrder.订单票ID);
                if (str != "")
                {
                    MessageBoxEx.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Cleared so FormClosing does not offer to save what was just deleted.
            _is_修改过 = false;
            this.Close();
        }

        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            dgvToolButton_表格设置.dgv_Using = dgv_Main;
            // The print header joins title, order number, supplier and delivery date; the grid
            // tool button then does the printing.
            dgvToolButton_表格设置.TheHeaderText = lb_PiaoTitle.Text + " " + txt_票号.Text + "  供应商:" + txt_供应商.Text + "  交货日期:" + txt_交货日期.Text;
            dgvToolButton_表格设置.PerformClick();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // Messages appear as a balloon anchored to the title label.
            balloonTip_供应商.SetBalloonCaption(lb_PiaoTitle, "提示");
            balloonTip_供应商.SetBalloonText(lb_PiaoTitle, str_Msg);
            balloonTip_供应商.ShowBalloon(lb_PiaoTitle);
        }
        #endregion

        #region 关闭
        private void Frm_InOrder_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt appears when nothing changed, when the order is read-only, or when the
            // grid is empty.
            if (!_is_修改过 || is_只读 || dgv_Main.Rows.Count == 0)
            {
                return;
            }
            DialogResult dr = MessageBoxEx.Show("订单已修改, 要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the form open. Yes saves, and keeps the form open if saving fails. No
            // closes and drops the edits.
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
        private void Frm_InOrder_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Parent != null)
            {
                this.Parent.Visible = false;
            }
        }
        #endregion
    }
}
