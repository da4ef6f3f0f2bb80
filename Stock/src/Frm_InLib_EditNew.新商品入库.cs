/*
 * Edits one new-goods purchase receipt in a grid, where each row is either an existing product
 * with its catalog columns locked or a new product typed in by hand. Saving a draft checks the
 * header and rows, copies the header into _oPiaoIn and hands it to Save_PiaoSoldalix_采购新商品入库,
 * which writes the rows through save_all_soldalix. Auditing saves the draft first, then asks for
 * payment unless this is an opening-stock receipt. Create_新商品 then links or creates a product for
 * every row inside a transaction, and the resulting rows go to 采购入库单.Save and Auditing. _oPiaoIn,
 * _oSupplier, the dirty flag _is_修改过 and the removed-row lists deleted_帐 and lst_回收项 are shared by
 * the load, edit, save and close handlers.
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
    /// <summary>库存初始化方式: 新商品入库单按采购入库审核, 或作期初入库(不记供应商应付)</summary>
    public enum Enum_库存初始化方式
    {
        /// <summary>
        /// Default set by the constructor; with it, ReLoad gives a new ticket the 入库方式 采购入库.
        /// </summary>
        不初始化,
        /// <summary>
        /// With this mode ReLoad gives new tickets 入库方式 期初入库 and hides the supplier controls,
        /// check_PiaoInfo stops requiring a supplier, and auditing skips the payment dialog.
        /// </summary>
        期初入库
    }

    /// <summary>
    /// 新商品入库: 表格里直接录入新商品(品名、规格、单位、售价...)和数量进价, 草稿行存 Soldalix_InNew(新商品入库帐),
    /// 票存 t_Piao_In(新商品标志=1). 审核时没有商品ID的行按重复检测找已有商品, 找不到就建商品资料,
    /// 然后按 采购入库单 写入库帐、进库存、记付款和供应商应付.
    /// 由 Frm_InLib 放进它的编辑窗口容器; 设定 _PiaoInID(空为新票), _WindowState 后 Show.
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Dirty flag. Cell changes, row delete and restore, supplier, buyer, remark and
        /// document-number edits, and picking a different warehouse all set it. ReLoad, a
        /// successful save and a delete clear it. FormClosing offers to save only while it is set.
        /// </summary>
        private bool _is_修改过 = false;
        /// <summary>分类编号 → 分类名称</summary>
        private readonly Dictionary<string, string> dict_分类 = new Dictionary<string, string>();

        /// <summary>
        /// Read-only view of the ticket being edited; after a successful audit it holds the copy
        /// reloaded from the database.
        /// </summary>
        public o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }

        /// <summary>
        /// The host may overwrite these defaults before Show; an empty _PiaoInID makes ReLoad open
        /// a new draft ticket.
        /// </summary>
        public Frm_InLib_EditNew()
        {
            InitializeComponent();
            lst_回收项 = new List<DataGridViewRow>();
            _PiaoType = 采购入库单.采购入库;
            _WindowState = "";
            _PiaoInID = "";
            _enum_库存初始化方式 = Enum_库存初始化方式.不初始化;
        }

        /// <summary>
        /// Recomputed on every read, so once btn_审核入库_Click reloads the audited ticket, the form
        /// turns read-only without any other flag.
        /// </summary>
        private bool is_只读
        {
            get { return _WindowState == "只读票" || (_oPiaoIn != null && 采购入库单.is_已审核(_oPiaoIn)); }
        }

        /// <summary>
        /// Returns 0 for null or non-integer text, so "" and "3.5" both give 0; an empty 商品ID or
        /// 入库帐ID cell therefore reads as "none".
        /// </summary>
        private static int ToInt(object value)
        {
            int i;
            return value != null && int.TryParse(value.ToString(), out i) ? i : 0;
        }

        /// <summary>Frm_InLib_EditNew.明细行.cs 的取值</summary>
        private static decimal ToDecimal(object value)
        {
            return DataType.strToDecimal(value);
        }

        #region 装载
        /// <summary>
        /// ReLoad runs last because it selects in cb_仓库 and, for a new ticket, takes the first
        /// warehouse, which needs the combo lists already loaded.
        /// </summary>
        private void Frm_InLib_EditNew_Load(object sender, EventArgs e)
        {
            cb_仓库.Load_下拉内容();
            cb_采购员.Load_下拉内容();
            cb_备注.option = Small_Class.摘要_采购.ToString();
            Init_DanWei_Data();
            os_GoodsType osType = biz_GoodsType.QueryAll();
            if (osType != null)
            {
                foreach (o_GoodsType o in osType.objs)
                {
                    // Indexer assignment, so a repeated category code keeps the last name instead
                    // of throwing.
                    dict_分类[o.分类编号] = o.名称;
                }
            }
            // Secondary-unit columns stay visible only when the setting is exactly "1".
            if (global_Set.Is_启用副单位 != "1")
            {
                dgv_Main.Columns["副单位"].Visible = dgv_Main.Columns["副数量"].Visible = false;
            }
            // Shows the rule that Get_已存在商品 applies: "商品名称" matches on name only; any other value
            // tries the barcode first, then name plus spec.
            txt_重复检测.Text = global_Set.str_商品重复检测 == "商品名称" ? "品名" : "条码,品名+规格";
            ReLoad();
        }

        private void Frm_InLib_EditNew_Shown(object sender, EventArgs e)
        {
            // Supplier controls are hidden for opening-stock receipts, so focus goes there only
            // when they are shown and the ticket is editable.
            if (!is_只读 && txt_供应商IME.Visible)
            {
                txt_供应商IME.Focus();
            }
        }

        /// <summary>单位、副单位、品牌列的下拉取小资料</summary>
        private void Init_DanWei_Data()
        {
            // Maps each small-item type to the grid columns it feeds; units fill both 单位 and 副单位.
            foreach (KeyValuePair<string, string[]> kv in new Dictionary<string, string[]> {
                { Small_Class.单位.ToString(), new string[] { "单位", "副单位" } },
                { Small_Class.商品品牌.ToString(), new string[] { "品牌" } } })
            {
                DataSet ds = new db_doc_small_items().SelectByCond("小资料类型='" + kv.Key + "'");
                // A failed or empty query leaves that column's dropdown as it was and moves to the
                // next type.
                if (ds == null || ds.Tables.Count == 0)
                {
                    continue;
                }
                foreach (string str_列名 in kv.Value)
                {
                    DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)dgv_Main.Columns[str_列名];
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string str = dr["名称"].ToString();
                        // Prevents duplicate dropdown entries when a name repeats in the table or
                        // the method runs twice.
                        if (!col.Items.Contains(str))
                        {
                            col.Items.Add(str);
                        }
                    }
                }
            }
        }

        /// <summary>按 _PiaoInID 读入票和新商品帐; 没有时开新票.</summary>
        private void ReLoad()
        {
            // Both are reset so a supplier from a previously shown ticket cannot survive into this
            // one.
            _oPiaoIn = null;
            _oSupplier = null;
            if (_PiaoInID != "")
            {
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
            }
            // Also reached when _PiaoInID is set but the lookup finds nothing, which then opens a
            // fresh draft.
            if (_oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.入库方式 = _enum_库存初始化方式 == Enum_库存初始化方式.期初入库 ? 采购入库单.期初入库 : 采购入库单.采购入库;
                _oPiaoIn.日期 = DateTime.Now;
                _oPiaoIn.票号 = biz_Piao_In.GetNewNo();
                _oPiaoIn.采购员 = global_Set.sNowOperatorName;
                _oPiaoIn.票状态 = 采购入库单.票状态_草稿;
                _oPiaoIn.新商品标志 = 1;
                // Defaults to the first warehouse, or 0 when there is none; check_PiaoInfo then
                // rejects the ticket with 请选择仓库.
                o_Lib oLib = cb_仓库.Items.Count > 0 ? cb_仓库.Items[0] as o_Lib : null;
                _oPiaoIn.仓库ID = oLib == null ? 0 : oLib.仓库ID;
            }
            else
            {
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
                // A stored opening-stock ticket switches the form into that mode, so the title and
                // supplier controls follow the ticket rather than what the host set.
                if (_oPiaoIn.入库方式 == 采购入库单.期初入库)
                {
                    _enum_库存初始化方式 = Enum_库存初始化方式.期初入库;
                }
            }
            // _PiaoType follows the ticket's 入库方式 and is written back to the ticket on save.
            _PiaoType = _oPiaoIn.入库方式;

            bool bl_期初 = _enum_库存初始化方式 == Enum_库存初始化方式.期初入库;
            lb_PiaoTitle.Text = bl_期初 ? "新商品期初入库单" : "新商品入库单";
            lb_供应商.Visible = txt_供应商IME.Visible = btn_供应商.Visible = txt_供应商.Visible = !bl_期初;
            txt_票号.Text = _oPiaoIn.票号;
            lb_单据号.Text = txt_单据号.Text = _oPiaoIn.单据号;
            // DateTimePicker.Value throws for dates below MinDate, so an unset ticket date falls
            // back to now.
            dtp_日期.Value = _oPiaoIn.日期 < dtp_日期.MinDate ? DateTime.Now : _oPiaoIn.日期;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
            txt_仓库.Text = cb_仓库.Text;
            cb_采购员.Text = txt_采购员.Text = _oPiaoIn.采购员;
            cb_备注.Text = txt_备注.Text = _oPiaoIn.备注;
            txt_供应商.Text = _oSupplier == null ? "" : _oSupplier.名称;
            txt_供应商IME.Text = _oSupplier == null ? "" : _oSupplier.拼音码;
            SetSupplierInfo();

            // The grid, pending deletions and recycle list are cleared together, so removals from
            // an earlier ticket are never applied to this one.
            dgv_Main.Rows.Clear();
            deleted_帐.Clear();
            lst_回收项.Clear();
            // Only a stored ticket (ID > 0) has rows to read.
            if (_oPiaoIn.入库票ID > 0)
            {
                Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);
            }
            set_刷新合计();
            setControlsState();
            // Cleared last, because filling the controls and grid raises change events that set
            // it.
            _is_修改过 = false;
        }

        private void setControlsState()
        {
            // A single switch, is_只读, drives the grid and every edit button.
            bool bl_可编辑 = !is_只读;
            dgv_Main.ReadOnly = !bl_可编辑;
            dgv_Main.AllowUserToAddRows = bl_可编辑;
            btn_审核入库.Enabled = bl_可编辑;
            // btn_选择商品 floats over the grid, so it is hidden rather than disabled.
            btn_删除单据.Enabled = btn_选择商品.Visible = btn_选择已有商品.Enabled = btn_回收站.Enabled = bl_可编辑;
            txt_供应商IME.ReadOnly = !bl_可编辑;
            dtp_日期.Enabled = bl_可编辑;
            ReSet_btn_选择商品_position();
        }

        private string get_分类名称(string str_分类编号)
        {
            string str;
            // Returns "" for a null or unknown code.
            return str_分类编号 != null && dict_分类.TryGetValue(str_分类编号, out str) ? str : "";
        }
        #endregion

        #region 重复检测
        /// <summary>
        /// 按商品重复检测找已有商品: 有条码按条码, 否则按品名+规格(规则为“商品名称”时只按品名).
        /// 找到时写入商品ID并锁定商品资料列, 否则本行作为新商品.
        /// </summary>
        private void Get_已存在商品(DataGridViewRow row, DataTable dt_商品资料缓存)
        {
            // Single quotes are doubled because the text is placed inside a quoted filter string,
            // e.g. O'Neil becomes O''Neil.
            string str_品名 = getCellText(row.Cells["品名"]).Trim().Replace("'", "''");
            string str_条码 = getCellText(row.Cells["条码"]).Trim().Replace("'", "''");
            // With both name and barcode blank the row is left untouched, and its 商品ID stays as it
            // was.
            if (str_品名 == "" && str_条码 == "")
            {
                return;
            }
            // Priority: a barcode wins whenever present. Without one, the name alone is used under
            // the "商品名称" rule, otherwise name plus spec. Example: 品名 "Pen" with an empty 规格 under
            // the second rule matches only products whose spec is also empty.
            string str_条件 = str_条码 != "" ? "条码='" + str_条码 + "'"
                : global_Set.str_商品重复检测 == "商品名称" ? "品名='" + str_品名 + "'"
                : "品名='" + str_品名 + "' and 规格='" + getCellText(row.Cells["规格"]).Trim().Replace("'", "''") + "'";
            int int_商品ID = 0;
            // With a cache the same condition runs through DataTable.Select; otherwise the
            // database is queried for undeleted products. In both cases the first match is taken.
            if (dt_商品资料缓存 != null)
            {
                DataRow[] dr = dt_商品资料缓存.Select(str_条件);
                int_商品ID = dr.Length > 0 ? Convert.ToInt32(dr[0]["商品ID"]) : 0;
            }
            else
            {
                os_Goods os = biz_Goods.Query_osByCond("where 已删除=0 and " + str_条件);
                int_商品ID = os == null ? 0 : os.objs[0].商品ID;
            }
            // Written even when nothing matched, so the cell holds 0 and the row counts as new
            // goods.
            row.Cells["商品ID"].Value = int_商品ID;
            if (int_商品ID > 0)
            {
                // On a match the typed catalog columns are overwritten with the stored record, and
                // 序列号 stays editable only if the product uses serial numbers.
                o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                row.Cells["品名"].Value = oGoods.品名;
                row.Cells["规格"].Value = oGoods.规格;
                row.Cells["单位"].Value = oGoods.单位;
                row.Cells["副单位"].Value = oGoods.副单位;
                row.Cells["条码"].Value = oGoods.条码;
                row.Cells["商家编码"].Value = oGoods.商家编码;
                row.Cells["品牌"].Value = oGoods.品牌;
                row.Cells["分类编号"].Value = oGoods.分类编号;
                row.Cells["分类"].Value = get_分类名称(oGoods.分类编号);
                row.Cells["零售价"].Value = oGoods.零售价;
                row.Cells["序列号"].ReadOnly = oGoods.启用序列号 != 1;
            }
            // Called in both cases, so a row that stops matching gets its catalog columns unlocked
            // again.
            Draw_单元格(row, int_商品ID > 0);
        }

        /// <summary>
        /// Catalog columns locked for existing products; each name must be a grid column, or the
        /// Cells lookup in Draw_单元格 throws.
        /// </summary>
        private static readonly string[] str_商品资料列 = { "分类", "品名", "规格", "单位", "副单位", "零售价", "品牌", "条码", "商家编码",
            "商品备注", "预警下限", "默认进价", "参考售价1", "参考售价2", "参考售价3", "最低限价" };

        /// <summary>已有商品的行: 商品资料列灰色只读(只录数量进价); 新商品的行都可改</summary>
        private void Draw_单元格(DataGridViewRow row, bool bl_存在)
        {
            foreach (string str in str_商品资料列)
            {
                row.Cells[str].ReadOnly = bl_存在;
                // Color.Empty hands the cell back to the grid's default background.
                row.Cells[str].Style.BackColor = bl_存在 ? Color.FromArgb(224, 224, 224) : Color.Empty;
            }
            row.Cells["商品资料"].Value = bl_存在 ? "已有商品" : "新商品";
        }
        #endregion

        #region 表格
        /// <summary>行金额 = 数量 × 进价</summary>
        private void ReCompute(DataGridViewRow row)
        {
            // Rounded to 2 decimals, e.g. 2.5 × 3.333 = 8.3325 becomes 8.33.
            row.Cells["金额"].Value = Math.Round(ToDecimal(row.Cells["数量"].Value) * ToDecimal(row.Cells["进价"].Value), 2);
        }

        /// <summary>
        /// The placeholder row is skipped, and 品种 counts rows rather than distinct products.
        /// SavePiaoSoldalixData reads these text boxes back as the ticket's 品种数 and 入库金额.
        /// </summary>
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
                int_品种++;
                deci_数量 += ToDecimal(row.Cells["数量"].Value);
                deci_金额 += ToDecimal(row.Cells["金额"].Value);
            }
            txt_品种.Text = int_品种.ToString();
            txt_数量.Text = deci_数量.ToString("N2");
            txt_金额.Text = deci_金额.ToString("N2");
        }

        /// <summary>选择按钮跟在表格最后一行下面</summary>
        private void ReSet_btn_选择商品_position()
        {
            // The designer's column setup raises ColumnWidthChanged before the grid has a window; measuring then would create it too early.
            if (!dgv_Main.IsHandleCreated || dgv_Main.Columns["品名"] == null || !dgv_Main.Columns["品名"].Visible)
            {
                return;
            }
            Rectangle rect = dgv_Main.GetColumnDisplayRectangle(dgv_Main.Columns["品名"].Index, false);
            // Y is the header height plus the height of every row including the placeholder,
            // capped so the button stays inside the grid.
            int int_Y = dgv_Main.ColumnHeadersHeight;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                int_Y += row.Height;
            }
            int_Y = Math.Min(int_Y, dgv_Main.Height - btn_选择商品.Height);
            // The point at the right edge of the 品名 column is converted through screen coordinates
            // because the button belongs to another container.
            Point p = btn_选择商品.Parent.PointToClient(dgv_Main.PointToScreen(new Point(rect.X + rect.Width, int_Y)));
            btn_选择商品.Location = p;
            btn_选择商品.BringToFront();
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            // Only quantity and price trigger a recompute; a value typed into 金额 stays as entered
            // until one of them changes.
            if (str_列名 == "数量" || str_列名 == "进价")
            {
                ReCompute(row);
            }
            // Lookup runs only for unlinked rows; once linked, the catalog columns are read-only
            // anyway.
            if ((str_列名 == "品名" || str_列名 == "规格" || str_列名 == "条码") && ToInt(row.Cells["商品ID"].Value) == 0)
            {
                Get_已存在商品(row, null);
            }
            // A row just started by typing gets quantity 1, and its amount equals the price.
            if (row.Cells["数量"].Value == null)
            {
                row.Cells["数量"].Value = 1m;
                ReCompute(row);
            }
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && !dgv_Main.ReadOnly && !dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                // Deferred with BeginInvoke so editing starts after the grid has finished changing
                // the current cell.
                dgv_Main.BeginInvoke(new MethodInvoker(() => dgv_Main.BeginEdit(true)));
            }
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.IsCurrentCellDirty)
            {
                // Pending edits are committed on leave so value-changed and end-edit events fire
                // before focus moves on, e.g. to a toolbar button.
                dgv_Main.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Right-click moves the current cell, so the context menu and 填充分类 act on the
                // clicked row.
                dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>删除列的按钮: 行进回收站, 存过的帐记下待删</summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts only on a left click in the btn_删除行 column of a real row on an editable ticket.
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0 || is_只读
                || dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行" || dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            // Rows already stored (入库帐ID > 0) are queued so that save_all_soldalix deletes them.
            if (ToInt(row.Cells["入库帐ID"].Value) > 0)
            {
                deleted_帐.Add(row.Cells["入库帐ID"].Value.ToString());
            }
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            // The ID is cleared after being queued, so a restored row is saved as a new row and
            // does not update the one that was deleted.
            row.Cells["入库帐ID"].Value = null;
            // Used as a stack: btn_回收站 restores the most recently removed row first.
            lst_回收项.Add(row);
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }

        /// <summary>双击分类列选商品分类</summary>
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the 分类 cell of an editable, unlocked row opens the picker.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || is_只读 || dgv_Main.Columns[e.ColumnIndex].Name != "分类"
                || dgv_Main.Rows[e.RowIndex].Cells["分类"].ReadOnly)
            {
                return;
            }
            FrmD_SelectGoodsType f = new FrmD_SelectGoodsType();
            f._CheckBoxes = false;
            if (f.ShowDialog() == DialogResult.OK && f._oGoodsType != null)
            {
                // On the placeholder row the pending edit is committed first, so the values land
                // on a real row at that index.
                if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                {
                    dgv_Main.NotifyCurrentCellDirty(true);
                    dgv_Main.EndEdit();
                }
                DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
                row.Cells["分类"].Value = f._oGoodsType.名称;
                row.Cells["分类编号"].Value = f._oGoodsType.分类编号;
            }
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            set_刷新合计();
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Blank values pass; only non-blank text is checked.
            if (e.RowIndex < 0 || dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            string str = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            decimal d;
            // Same column list as in dgv_Main_EditingControlShowing; the two must be kept in step.
            // A failing value cancels validation and keeps focus in the cell.
            if (Array.IndexOf(new string[] { "数量", "进价", "金额", "副数量", "零售价", "预警下限", "默认进价", "参考售价1", "参考售价2", "参考售价3", "最低限价" }, str_列名) >= 0
                && str != "" && !decimal.TryParse(str, out d))
            {
                ShowMsgBalloon(str_列名 + "必须是数字!");
                e.Cancel = true;
            }
            DateTime dt;
            if (str_列名 == "有效期" && str != "" && !DateTime.TryParse(str, out dt))
            {
                ShowMsgBalloon("商品有效期格式不正确");
                e.Cancel = true;
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The marker column itself is skipped, because writing 要保存吗 raises this event again.
            if (e.RowIndex < 0 || dgv_Main.Columns[e.ColumnIndex].Name == "要保存吗")
            {
                return;
            }
            // Marks the row as changed; save_all_soldalix sets it back to "0" after the row is
            // stored.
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
            // A value the combo columns do not list yet (a new unit or brand) is kept as typed.
            e.ThrowException = false;
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editors get the key filter; combo-box columns are left alone.
            TextBox tb = e.Control as TextBox;
            if (tb == null)
            {
                return;
            }
            // The grid reuses one editing TextBox across cells, so the handler is always removed
            // first; otherwise it would pile up or stay attached to non-numeric columns.
            tb.KeyPress -= tb_数字_KeyPress;
            string str_列名 = dgv_Main.CurrentCell.OwningColumn.Name;
            if (Array.IndexOf(new string[] { "数量", "进价", "金额", "副数量", "零售价", "预警下限", "默认进价", "参考售价1", "参考售价2", "参考售价3", "最低限价" }, str_列名) >= 0)
            {
                tb.KeyPress += tb_数字_KeyPress;
            }
        }

        private void tb_数字_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '.' and Backspace only, so a minus sign cannot be typed; a second '.'
            // passes here and is caught by CellValidating.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void contextMenuStrip_设置序列号_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Enabled only on an editable ticket whose grid has at least one row.
            填充分类ToolStripMenuItem.Enabled = !is_只读 && dgv_Main.Rows.Count > 0;
        }

        /// <summary>选一个分类填到行上: 全部行、没有分类的行、当前行以上或以下的行(已有商品的行不改)</summary>
        private void 填充分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_InLib_EditNew_选择分类 f = new FrmD_InLib_EditNew_选择分类();
            if (f.ShowDialog() != DialogResult.OK || f.goodsType == null)
            {
                return;
            }
            // Falls back to row 0 when there is no current row.
            int int_当前行 = dgv_Main.CurrentRow == null ? 0 : dgv_Main.CurrentRow.Index;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // The placeholder row and rows locked as existing products are never changed.
                if (row.IsNewRow || row.Cells["分类"].ReadOnly)
                {
                    continue;
                }
                // Example with current row 2: "以上" fills rows 0–2, "以下" fills row 2 onward; the
                // current row is included in both.
                bool bl_填充 = f.str_可填充商品 == "全部商品"
                    || (f.str_可填充商品 == "没有分类的商品" && getCellText(row.Cells["分类编号"]) == "")
                    || (f.str_可填充商品 == "指定分类商品以上" && row.Index <= int_当前行)
                    || (f.str_可填充商品 == "指定分类商品以下" && row.Index >= int_当前行);
                if (bl_填充)
                {
                    row.Cells["分类"].Value = f.goodsType.名称;
                    row.Cells["分类编号"].Value = f.goodsType.分类编号;
                }
            }
        }

        /// <summary>恢复最后删除的一行</summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // Nothing to restore, so the user gets a balloon message instead.
            if (lst_回收项.Count == 0)
            {
                ShowMsgBalloon("回收站是空的!");
                return;
            }
            DataGridViewRow row = lst_回收项[lst_回收项.Count - 1];
            lst_回收项.RemoveAt(lst_回收项.Count - 1);
            // The detached row is reinserted just above the placeholder row when adding is
            // allowed, and is flagged for saving.
            int index = dgv_Main.Rows.Count - (dgv_Main.AllowUserToAddRows ? 1 : 0);
            dgv_Main.Rows.Insert(index, row);
            dgv_Main.Rows[index].Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 选择已有商品
        private void btn_选择已有商品_Click(object sender, EventArgs e)
        {
            if (is_只读)
            {
                return;
            }
            // The chosen product becomes a row with quantity 1 and its default purchase price as
            // price and amount.
            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            f.set_窗口功能类型(enum_选择商品类型.商品入库);
            f.set_仓库ID(cb_仓库.SelectedValue == null ? 0 : Convert.ToInt32(cb_仓库.SelectedValue));
            if (f.ShowDialog() != DialogResult.OK || f._oGoods == null)
            {
                return;
            }
            o_Goods oGoods = f._oGoods;
            o_Soldalix_InNew o = new o_Soldalix_InNew();
            o.商品ID = oGoods.商品ID;
            o.品名 = oGoods.品名;
            o.条码 = oGoods.条码;
            o.单位 = oGoods.单位;
            o.副单位 = oGoods.副单位;
            o.规格 = oGoods.规格;
            o.零售价 = oGoods.零售价;
            o.数量 = 1;
            o.进价 = oGoods.默认进价;
            o.金额 = oGoods.默认进价;
            o.品牌 = oGoods.品牌;
            o.预警下限 = oGoods.预警下限;
            o.默认进价 = oGoods.默认进价;
            // The product's 参考售价, 参考价2 and 参考价3 map onto the row's 参考售价1–3.
            o.参考售价1 = oGoods.参考售价;
            o.参考售价2 = oGoods.参考价2;
            o.参考售价3 = oGoods.参考价3;
            o.最低限价 = oGoods.最低限价;
            o.商家编码 = oGoods.商家编码;
            o.分类编号 = oGoods.分类编号;
            o.备注 = oGoods.商品备注;
            Add_新增一行商品(o, dict_分类);
            // The current row is taken to be the one just added; focus then moves to its quantity
            // cell.
            dgv_Main.CurrentRow.Cells["要保存吗"].Value = "1";
            _is_修改过 = true;
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
        }

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // The floating button under the grid does the same as the toolbar button.
            btn_选择已有商品_Click(sender, e);
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            contextMenuStrip_设置序列号.Show(btn_商品菜单, new Point(0, btn_商品菜单.Height));
        }

        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            // Built from the grid as it stands, so rows for goods not yet created carry an empty
            // or 0 商品ID.
            DataTable dt = new DataTable();
            foreach (string str in new string[] { "商品ID", "品名", "规格", "单位", "条码", "数量" })
            {
                dt.Columns.Add(str);
            }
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

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            // Excel import is not handled on this form; only a message is shown.
            ShowMsgBalloon("从Excel导入请用【新商品入库】的Excel导入。");
        }
        #endregion

        #region 供应商/仓库/采购员/备注
        private void SetSupplierInfo()
        {
            // No tooltip until a supplier with ID ≥ 1 is chosen.
            if (_oSupplier == null || _oSupplier.供应商ID < 1)
            {
                return;
            }
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            balloonTip_供应商.SetBalloonText(txt_供应商,
                "名称: " + _oSupplier.名称 + "\r\n"
                + "联系人: " + _oSupplier.联系人 + "\r\n"
                + "电话: " + _oSupplier.联系电话 + "\r\n"
                + "应付: " + _oSupplier.应付额.ToString("N2") + "\r\n"
                + "备注: " + _oSupplier.供应商备注);
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm.sPIM = txt_供应商IME.Text;
            if (frm.ShowDialog() == DialogResult.OK && frm.oSupplier != null)
            {
                _oSupplier = frm.oSupplier;
                txt_供应商.Text = _oSupplier.名称;
                txt_供应商IME.Text = _oSupplier.拼音码;
                _is_修改过 = true;
                SetSupplierInfo();
                // After a supplier is chosen, the buyer editor is shown and focused to continue
                // entry.
                txt_采购员_MouseEnter(txt_采购员, EventArgs.Empty);
                cb_采购员.Focus();
            }
            else
            {
                // On cancel the search text is selected so it can be retyped at once.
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
            // Shown only on editable tickets whose supplier field is visible, i.e. not opening
            // stock.
            btn_供应商.Visible = !is_只读 && txt_供应商.Visible;
        }

        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            txt_供应商IME_MouseEnter(sender, e);
            SetSupplierInfo();
        }

        /// <summary>标签上移入鼠标时换成它的编辑控件</summary>
        private void Show_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            // The editor is laid over its label only on editable tickets and when the label is
            // shown.
            if (is_只读 || !ctl_标签.Visible)
            {
                return;
            }
            ctl_编辑.Location = ctl_标签.Location;
            ctl_编辑.Visible = true;
            ctl_编辑.BringToFront();
        }

        /// <summary>鼠标离开且没在编辑时, 编辑控件换回标签</summary>
        private void Hide_编辑控件(Control ctl_标签, Control ctl_编辑)
        {
            ComboBox cb = ctl_编辑 as ComboBox;
            // The editor stays while focused or while its dropdown is open; otherwise its text is
            // copied back to the label and it hides.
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
            // The type check skips moments when SelectedValue is not an int; |= keeps the flag set
            // once any change has been made.
            if (_oPiaoIn != null && cb_仓库.SelectedValue is int)
            {
                _is_修改过 |= _oPiaoIn.仓库ID != (int)cb_仓库.SelectedValue;
            }
        }

        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves through the header fields in order: buyer, warehouse, remark.
            if (e.KeyCode == Keys.Enter)
            {
                Hide_编辑控件(txt_仓库, cb_仓库);
                Show_编辑控件(txt_备注, cb_备注);
                cb_备注.Focus();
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
            // Any selection change marks the ticket dirty, even one back to the same name.
            _is_修改过 = true;
        }

        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Hide_编辑控件(txt_采购员, cb_采购员);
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
            _is_修改过 = true;
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // The remark editor hides when focus leaves, not on mouse leave alone.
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
            // Trimmed text is what SavePiaoSoldalixData stores as 单据号.
            txt_单据号.Text = txt_单据号.Text.Trim();
            lb_单据号.Text = txt_单据号.Text;
            txt_单据号.Visible = false;
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // Enabled state is re-evaluated on hover, so it follows the ticket if it became
            // read-only.
            dtp_日期.Enabled = !is_只读;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the header panel hides the warehouse, buyer and number editors, and hides
            // the supplier button unless the supplier box has focus.
            Hide_编辑控件(txt_仓库, cb_仓库);
            Hide_编辑控件(txt_采购员, cb_采购员);
            Hide_编辑控件(lb_单据号, txt_单据号);
            if (!txt_供应商IME.Focused)
            {
                btn_供应商.Visible = false;
            }
        }
        #endregion

        #region 保存/审核/删除/打印
        /// <summary>存过的帐按行改写, 新行插入, 删掉的帐删除; 返回 "" 为成功(在 Save_PiaoSoldalix_采购新商品入库 的事务里)</summary>
        private string save_all_soldalix()
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                // Rows without 入库帐ID are saved with "lock", stored ones with "noLock"; the first
                // failure stops the loop and reports a 1-based row number, e.g. index 0 gives
                // "第1行".
                if (!saveRow(row, ToInt(row.Cells["入库帐ID"].Value) > 0 ? "noLock" : "lock"))
                {
                    return "第" + (row.Index + 1) + "行 " + getCellText(row.Cells["品名"]) + " 保存失败";
                }
                row.Cells["要保存吗"].Value = "0";
            }
            db_Soldalix_InNew db = new db_Soldalix_InNew();
            // Deletions run after all rows are saved, and the list is cleared only when every one
            // succeeded.
            foreach (string str_帐ID in deleted_帐)
            {
                if (!db.DeleteByCond("入库帐ID=" + ToInt(str_帐ID).ToString()))
                {
                    return "删除帐失败";
                }
            }
            deleted_帐.Clear();
            return "";
        }

        /// <summary>检查票和帐, 返回 "" 为通过</summary>
        private string check_PiaoInfo()
        {
            // Supplier is required except for opening stock; the warehouse ID must be ≥ 1; each
            // row needs a name and a quantity above 0; a grid with no real rows is rejected.
            if (_enum_库存初始化方式 != Enum_库存初始化方式.期初入库 && (_oSupplier == null || _oSupplier.供应商ID < 1))
            {
                return "请选择供应商!";
            }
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
                if (getCellText(row.Cells["品名"]).Trim() == "")
                {
                    return "第" + (row.Index + 1) + "行没有品名!";
                }
                if (ToDecimal(row.Cells["数量"].Value) <= 0)
                {
                    return "第" + (row.Index + 1) + "行 " + row.Cells["品名"].Value + " 的数量必须大于0!";
                }
            }
            return n == 0 ? "没有商品!" : "";
        }

        /// <summary>抬头和表格存为草稿票和新商品帐; 返回 "" 为成功</summary>
        private string SavePiaoSoldalixData()
        {
            if (is_只读)
            {
                return "当前为查看状态,不能保存！";
            }
            // EndEdit pushes a cell still being edited into the grid before the values are
            // checked.
            dgv_Main.EndEdit();
            string str = check_PiaoInfo();
            if (str != "")
            {
                return str;
            }
            // The header is copied from the controls; the buyer falls back to the label text when
            // the combo is empty, and the ticket is always stored as a new-goods draft.
            _oPiaoIn.入库方式 = _PiaoType;
            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.时间 = DateTime.Now;
            _oPiaoIn.操作员 = global_Set.sNowOperatorName;
            _oPiaoIn.备注 = cb_备注.Text;
            _oPiaoIn.采购员 = cb_采购员.Text != "" ? cb_采购员.Text : txt_采购员.Text;
            _oPiaoIn.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            _oPiaoIn.供应商ID = _oSupplier == null ? 0 : _oSupplier.供应商ID;
            _oPiaoIn.单据号 = txt_单据号.Text;
            _oPiaoIn.新商品标志 = 1;
            _oPiaoIn.票状态 = 采购入库单.票状态_草稿;
            // Row count and amount come from the total boxes filled by set_刷新合计.
            _oPiaoIn.品种数 = ToInt(txt_品种.Text);
            _oPiaoIn.入库金额 = ToDecimal(txt_金额.Text);
            // "edit" when the ticket already has an ID, otherwise "add"; 入库票ID is read back right
            // after.
            str = Save_PiaoSoldalix_采购新商品入库(_oPiaoIn, _oPiaoIn.入库票ID > 0 ? "edit" : "add");
            if (str != "")
            {
                return str;
            }
            // The new ID is remembered so a later ReLoad reads this ticket.
            _PiaoInID = _oPiaoIn.入库票ID.ToString();
            _is_修改过 = false;
            return "";
        }

        /// <summary>
        /// 没有商品ID的行: 按重复检测找已有商品, 没有就建商品资料(拼音码取品名首字母); 商品ID 写回新商品帐.
        /// 返回入库帐, 出错时为 null 和 str_Msg.
        /// </summary>
        private List<o_Soldalix_In> Create_新商品(ref string str_Msg)
        {
            List<o_Soldalix_In> lst = new List<o_Soldalix_In>();
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            // Everything up to Commit runs in one transaction; any exception rolls back and
            // returns null with its message in str_Msg.
            db.BeginTransaction();
            try
            {
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    // Rows still unlinked get one more duplicate lookup before a product record is
                    // created.
                    if (ToInt(row.Cells["商品ID"].Value) == 0)
                    {
                        Get_已存在商品(row, null);
                    }
                    int int_商品ID = ToInt(row.Cells["商品ID"].Value);
                    if (int_商品ID == 0)
                    {
                        o_Goods oGoods = new o_Goods();
                        oGoods.品名 = getCellText(row.Cells["品名"]).Trim();
                        // The pinyin code is derived from the name and uppercased.
                        oGoods.拼音码 = My_数据转换.ShuRuMa(oGoods.品名).ToUpper();
                        oGoods.规格 = getCellText(row.Cells["规格"]);
                        oGoods.单位 = getCellText(row.Cells["单位"]);
                        oGoods.副单位 = getCellText(row.Cells["副单位"]);
                        oGoods.零售价 = ToDecimal(row.Cells["零售价"].Value);
                        oGoods.分类编号 = getCellText(row.Cells["分类编号"]);
                        oGoods.条码 = getCellText(row.Cells["条码"]);
                        oGoods.品牌 = getCellText(row.Cells["品牌"]);
                        oGoods.商家编码 = getCellText(row.Cells["商家编码"]);
                        oGoods.商品备注 = getCellText(row.Cells["商品备注"]);
                        oGoods.预警下限 = ToDecimal(row.Cells["预警下限"].Value);
                        // Default purchase price falls back to the row's price when the 默认进价 cell
                        // is null, e.g. 进价 12.5 with a blank 默认进价 gives 12.5.
                        oGoods.默认进价 = row.Cells["默认进价"].Value == null ? ToDecimal(row.Cells["进价"].Value) : ToDecimal(row.Cells["默认进价"].Value);
                        oGoods.参考售价 = ToDecimal(row.Cells["参考售价1"].Value);
                        oGoods.参考价2 = ToDecimal(row.Cells["参考售价2"].Value);
                        oGoods.参考价3 = ToDecimal(row.Cells["参考售价3"].Value);
                        oGoods.最低限价 = ToDecimal(row.Cells["最低限价"].Value);
                        if (!biz_Goods.Add(oGoods, ref int_商品ID))
                        {
                            throw new Exception("第" + (row.Index + 1) + "行 " + oGoods.品名 + " 建商品资料失败!");
                        }
                        // The new ID is written back, and the row is redrawn as an existing
                        // product.
                        row.Cells["商品ID"].Value = int_商品ID;
                        Draw_单元格(row, true);
                    }
                    // The new-goods row is stored again with its product ID before the in-stock
                    // row is built.
                    if (!saveRow(row, "noLock"))
                    {
                        throw new Exception("保存新商品帐失败!");
                    }

                    // Each grid row becomes one in-stock row for 采购入库单.Save; 有效期 is set only when
                    // the cell text parses as a date.
                    o_Soldalix_In o = new o_Soldalix_In();
                    o.商品ID = int_商品ID;
                    o.数量 = ToDecimal(row.Cells["数量"].Value);
                    o.进价 = ToDecimal(row.Cells["进价"].Value);
                    o.金额 = ToDecimal(row.Cells["金额"].Value);
                    o.副数量 = ToDecimal(row.Cells["副数量"].Value);
                    o.批号 = getCellText(row.Cells["批号"]);
                    o.序列号 = getCellText(row.Cells["序列号"]);
                    DateTime dt;
                    if (DateTime.TryParse(getCellText(row.Cells["有效期"]), out dt))
                    {
                        o.有效期 = dt;
                    }
                    o.帐备注 = getCellText(row.Cells["备注"]);
                    lst.Add(o);
                }
                db.Commit();
                return lst;
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                str_Msg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 审核: 存草稿, 付款对话框(期初入库不付款), 建新商品, 写入库帐, 审核进库存.
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // The draft must save first, which also gives the ticket its 入库票ID. The payment dialog
            // comes before any product is created, so cancelling it creates nothing.
            string str = SavePiaoSoldalixData();
            if (str != "")
            {
                MessageBoxEx.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            decimal deci_金额 = ToDecimal(txt_金额.Text);
            stru_付款参数集 stru_付款 = null;
            // stru_付款 stays null for opening stock and is passed to Auditing as is.
            bool bl_期初 = _enum_库存初始化方式 == Enum_库存初始化方式.期初入库;
            if (!bl_期初)
            {
                Finance.FrmD_公共付款对话框 f = new Finance.FrmD_公共付款对话框(enumFinanceRec.采购入库, _oSupplier, null, deci_金额);
                f._日期 = dtp_日期.Value.Date;
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                stru_付款 = f._stru_返回参数;
            }
            List<o_Soldalix_In> lst = Create_新商品(ref str);
            if (lst == null)
            {
                MessageBoxEx.Show(str, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Auditing runs only if Save wrote the in-stock rows, and any error message stops
            // before the form closes.
            str = 采购入库单.Save(_oPiaoIn, lst);
            if (str == "")
            {
                str = 采购入库单.Auditing(_oPiaoIn.入库票ID, stru_付款);
            }
            if (str != "")
            {
                MessageBoxEx.Show(str, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The audited ticket is reloaded, so is_只读 turns true and the controls lock before the
            // form closes.
            _oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            setControlsState();
            ShowMsgBalloon("入库成功 ￥" + deci_金额.ToString("N2"));
            this.Close();
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // An unsaved ticket simply closes. A stored one is deleted first, and its new-goods
            // rows only after the ticket delete succeeded.
            if (_oPiaoIn.入库票ID > 0)
            {
                if (MessageBoxEx.Show("确定要删除这张新商品入库单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                string str = 采购入库单.Delete(_oPiaoIn.入库票ID);
                if (str == "" && !new db_Soldalix_InNew().deleteBy_入库票ID(_oPiaoIn.入库票ID))
                {
                    str = "删除新商品帐失败!";
                }
                if (str != "")
                {
                    MessageBoxEx.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Cleared so FormClosing does not offer to save the deleted ticket.
            _is_修改过 = false;
            this.Close();
        }

        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            dgvToolButton_表格设置.dgv_Using = dgv_Main;
            // The print header combines the title, ticket number, supplier and date shown on the
            // form.
            dgvToolButton_表格设置.TheHeaderText = lb_PiaoTitle.Text + " " + txt_票号.Text + "  供应商:" + txt_供应商.Text + "  日期:" + txt_日期.Text;
            dgvToolButton_表格设置.PerformClick();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // All form messages reuse the supplier balloon, anchored on the title label.
            balloonTip_供应商.SetBalloonCaption(lb_PiaoTitle, "提示");
            balloonTip_供应商.SetBalloonText(lb_PiaoTitle, str_Msg);
            balloonTip_供应商.ShowBalloon(lb_PiaoTitle);
        }
        #endregion

        #region 关闭
        private void Frm_InLib_EditNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt when unchanged, read-only, or when the grid holds only the placeholder
            // row, e.g. one row while adding is allowed.
            if (!_is_修改过 || is_只读 || dgv_Main.Rows.Count <= (dgv_Main.AllowUserToAddRows ? 1 : 0))
            {
                return;
            }
            DialogResult dr = MessageBoxEx.Show("新商品入库单已修改, 要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // Yes saves and cancels the close if the save fails; No closes without saving.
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
        private void Frm_InLib_EditNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Parent != null)
            {
                this.Parent.Visible = false;
            }
        }
        #endregion
    }
}
