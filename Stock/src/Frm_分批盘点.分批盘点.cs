/*
 * Runs a stocktake window in which each warehouse tab holds stocktake batches, and each batch has
 * detail rows recording the system stock and the counted quantity. Loading either creates a new
 * stocktake record or opens an existing one. Switching tabs, clicking the count bar or
 * double-clicking the summary grid all set _oLib and _oPanDianPi and then call InitPiDetail, which
 * reloads the grid, the totals, the count bar and the button states. A batch moves through
 * progress 1 to 4. Correcting stock turns each non-zero difference into surplus or loss inbound
 * lines, saves and audits them, and adds the difference to the stocktake totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 分批盘点：一次盘点(T_VALRALIA_盘点管理)下，每个仓库按商品条件建盘点批(PanDianPi)，
    /// 批的明细(PanDianDetail)记库存数和盘点数；修正库存时差异按报溢/报损入库票审核进库存(NowLib)。
    /// 盘点进度：1 新建，2 盘点，3 复盘，4 已修正库存。
    /// </summary>
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// Any value other than "Add" takes the else branch in Load, which looks up _oPanDianID.
        /// </summary>
        public string _WindowState = "Add";     //Add 新建盘点；Edit 打开 _oPanDianID 指定的盘点
        public string _oPanDianID = "";
        /// <summary>
        /// Warehouse of the selected tab; Select_仓库 compares against it to skip reloading when the
        /// same tab is selected again.
        /// </summary>
        private o_Lib _oLib = null;
        private o_PanDian _oPanDian;
        /// <summary>
        /// Batch shown in dgv_Main; every button handler acts on it, and null means the current
        /// warehouse has no batch yet.
        /// </summary>
        private o_PanDianPi _oPanDianPi;
        private bool _is_刷新进度条 = false;   //进度条装载各项时也触发选择事件，此时不切换盘点批

        /// <summary>
        /// Read-only access to the stocktake record; it becomes null after FormClosing deletes an
        /// empty new stocktake.
        /// </summary>
        public o_PanDian _oPanDianA
        {
            get { return _oPanDian; }
        }

        public Frm_分批盘点()
        {
            InitializeComponent();
        }

        #region 窗体Load / 关闭
        private void Frm_分批盘点_Load(object sender, EventArgs e)
        {
            // In Add mode the stocktake row is inserted at once, so that batches created later
            // have a 盘点ID to reference.
            if (_WindowState == "Add")
            {
                _oPanDian = new o_PanDian();
                _oPanDian.开始日期 = Biz_Common.CurrentDate();
                int id = 0;
                if (!biz_PanDian.Add(_oPanDian, ref id))
                {
                    MessageBox.Show("新建盘点单据失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Stores the ID returned by biz_PanDian.Add in memory, because batch queries and
                // the close-time cleanup both filter on it.
                _oPanDian.盘点ID = id;
            }
            else
            {
                _oPanDian = biz_PanDian.Query_oByID(_oPanDianID);
                if (_oPanDian == null)
                {
                    MessageBox.Show("请指定窗体状态!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            // The grid shows rows without a difference by default; unticking it adds "差异数量<>0" to
            // the detail query.
            chk_显示无差异行.Checked = true;
            //每个仓库一个Tab
            tab_Libs.Tabs.Clear();
            // Only warehouses with 停用状态=0 get a tab, so batches in a disabled warehouse are
            // reachable only through the summary grid.
            os_Lib libs = biz_Lib.Query_osByCond("停用状态=0");
            if (libs != null)
            {
                foreach (o_Lib oLib in libs.objs)
                {
                    TabItem tab = new TabItem();
                    tab.Name = "tabItem_" + oLib.仓库名称;
                    tab.Text = oLib.仓库名称;
                    tab.Tag = oLib;
                    tab_Libs.Tabs.Add(tab);
                }
            }
            if (tab_Libs.Tabs.Count > 0)
            {
                tab_Libs.SelectedTab = tab_Libs.Tabs[0];
            }
            // Called explicitly so the first tab's batch loads even when setting SelectedTab
            // raised no change event.
            Select_仓库();
            Refresh_汇总();
            Refresh_库存明细();
        }

        private void Frm_分批盘点_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 新建的盘点一个盘点批都没有时删掉
            if (_WindowState == "Add" && _oPanDian != null && _oPanDian.盘点ID > 0)
            {
                // Checks for batches in the database rather than in memory, so a batch deleted in
                // this session also counts as gone.
                DataSet ds = new db_PanDianPi().SelectByCond("盘点ID=" + _oPanDian.盘点ID);
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    biz_PanDian.Delete(_oPanDian.盘点ID.ToString());
                    _oPanDian = null;
                }
            }
        }
        #endregion

        #region 仓库 / 盘点批 切换
        private void tab_Libs_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            Select_仓库();
        }

        private void Select_仓库()
        {
            o_Lib oLib = tab_Libs.SelectedTab == null ? null : tab_Libs.SelectedTab.Tag as o_Lib;
            // Returns early only when the same warehouse is already showing a batch; clearing
            // either _oLib or _oPanDianPi forces a reload.
            if (oLib == _oLib && oLib != null && _oPanDianPi != null)
            {
                return;
            }
            _oLib = oLib;
            tabC_Main.SelectedTab = tabItem_仓库;
            //当前仓库最后一个盘点批
            _oPanDianPi = null;
            // Defaults to the last batch in the order the query returns them.
            os_PanDianPi pis = Get_仓库盘点批();
            if (pis != null && pis.objs.Length > 0)
            {
                _oPanDianPi = pis.objs[pis.objs.Length - 1];
            }
            InitPiDetail();
        }

        private os_PanDianPi Get_仓库盘点批()
        {
            if (_oPanDian == null || _oLib == null)
            {
                return null;
            }
            os_PanDianPi os = new os_PanDianPi();
            // os.Mapping returns false when there is nothing to map, and then the method returns
            // null instead of an empty set.
            if (os.Mapping(new db_PanDianPi().SelectByCond("盘点ID=" + _oPanDian.盘点ID + " and 仓库ID=" + _oLib.仓库ID)))
            {
                return os;
            }
            return null;
        }

        /// <summary>
        /// Matches the clicked count-bar label by its Tag, which Refresh_CountBar sets to the
        /// batch's 盘点批ID.
        /// </summary>
        private void CountBar_SelectedItemChanged(Label lb)
        {
            os_PanDianPi pis = Get_仓库盘点批();
            // While Refresh_CountBar is adding items, selection events are ignored so the current
            // batch is not replaced.
            if (pis == null || lb == null || _is_刷新进度条)
            {
                return;
            }
            foreach (o_PanDianPi pi in pis.objs)
            {
                if (pi.盘点批ID.Equals(lb.Tag))
                {
                    _oPanDianPi = pi;
                    InitPiDetail();
                    return;
                }
            }
        }

        private void dgv_PiInf_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgv_PiInf.Rows[e.RowIndex];
            string str_仓库ID = Convert.ToString(row.Cells["汇总_仓库ID"].Value);
            // Switches to the batch's warehouse tab first, because Select_仓库 resets _oPanDianPi to
            // that warehouse's last batch.
            foreach (TabItem tab in tab_Libs.Tabs)
            {
                if (tab.Tag is o_Lib && ((o_Lib)tab.Tag).仓库ID.ToString() == str_仓库ID)
                {
                    tab_Libs.SelectedTab = tab;
                    Select_仓库();
                }
            }
            // The clicked batch is loaded by ID afterwards and overrides the default that
            // Select_仓库 just picked.
            o_PanDianPi pi = new o_PanDianPi();
            DataSet ds = new db_PanDianPi().SelectByID(Convert.ToString(row.Cells["汇总_盘点批ID"].Value));
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                pi.Mapping(ds.Tables[0].Rows[0]);
                _oPanDianPi = pi;
                tabC_Main.SelectedTab = tabItem_仓库;
                InitPiDetail();
            }
        }
        #endregion

        #region 显示
        /// <summary>
        /// 装载当前盘点批的明细
        /// </summary>
        private void InitPiDetail()
        {
            // Unbinds first so columns from the previous batch are gone before the new table, or
            // nothing, is bound.
            dgv_Main.DataSource = null;
            if (_oPanDianPi == null)
            {
                lb_批信息.Text = _oLib == null ? "" : "仓库[" + _oLib.仓库名称 + "]还没有盘点批，请先新建批盘点";
                txt_合计.Text = "";
            }
            else
            {
                // 修改标志 starts empty on every row; dgv_Main_CellEndEdit sets it to "1" on edited
                // rows.
                string sql = "select d.盘点明细ID, d.盘点批ID, d.商品ID, d.供应商ID, g.品名, g.品牌, g.规格, g.单位, d.批号, g.条码, s.名称 as 供应商,"
                    + " d.库存数量, d.盘点数量, d.差异数量, d.操作员, g.商品备注, g.副单位比率, '' as 修改标志"
                    + " from PanDianDetail d left join zyh_商品资料 g on g.商品ID=d.商品ID left join 供应商资料 s on s.供应商ID=d.供应商ID"
                    + " where d.盘点批ID=@p0" + (chk_显示无差异行.Checked ? "" : " and d.差异数量<>0") + " order by d.盘点明细ID";
                DataSet ds = ParamSql.GetDataSet(sql, _oPanDianPi.盘点批ID);
                dgv_Main.DataSource = ds == null ? null : ds.Tables[0];
                lb_批信息.Text = "批次：" + _oPanDianPi.批名称 + "  盘点人员：" + _oPanDianPi.盘点人员 + "  商品条件：" + _oPanDianPi.商品条件
                    + "  进度：" + Get_进度名称(_oPanDianPi.盘点进度);
                Refresh_合计();
            }
            // Runs in both branches, so the count bar and buttons also reset when the warehouse
            // has no batch.
            Refresh_CountBar();
            SetBtnsEnable();
        }

        private static string Get_进度名称(int 盘点进度)
        {
            switch (盘点进度)
            {
                case 1: return "新建";
                case 2: return "盘点";
                case 3: return "复盘";
                case 4: return "已修正库存";
                default: return "";
            }
        }

        /// <summary>
        /// Progress 1 and any unknown value share the first colour swatch.
        /// </summary>
        private Color Get_进度颜色(int 盘点进度)
        {
            switch (盘点进度)
            {
                case 2: return lb_ColorSecond.BackColor;
                case 3: return lb_ColorThird.BackColor;
                case 4: return lb_ColorFourth.BackColor;
                default: return lb_ColorFirst.BackColor;
            }
        }

        /// <summary>
        /// 进度条：当前仓库的每个盘点批一项，宽度按明细条数
        /// </summary>
        private void Refresh_CountBar()
        {
            // Each batch becomes one item whose width is its number of detail rows, with one count
            // query per batch.
            CountBar.RemoveAllItem();
            os_PanDianPi pis = Get_仓库盘点批();
            if (pis == null)
            {
                return;
            }
            decimal all = 0;
            List<decimal> counts = new List<decimal>();
            foreach (o_PanDianPi pi in pis.objs)
            {
                decimal n = new db_PanDianDetail().SelectByCond("盘点批ID=" + pi.盘点批ID).Tables[0].Rows.Count;
                counts.Add(n);
                all += n;
            }
            // MaxValue is at least 1 so batches with no detail rows still give the bar a non-zero
            // maximum.
            CountBar.MaxValue = all > 0 ? all : 1;
            // The flag is cleared in finally so an exception while adding items cannot leave
            // selection changes ignored.
            _is_刷新进度条 = true;
            try
            {
                for (int i = 0; i < pis.objs.Length; i++)
                {
                    CountBar.AddItem(Get_进度颜色(pis.objs[i].盘点进度), pis.objs[i].批名称, counts[i], pis.objs[i].盘点批ID);
                }
            }
            finally
            {
                _is_刷新进度条 = false;
            }
        }

        /// <summary>
        /// Totals cover only the rows currently shown, so unticking 显示无差异行 changes the count but
        /// not the surplus or loss.
        /// </summary>
        private void Refresh_合计()
        {
            decimal 库存 = 0, 盘点 = 0, 盘盈 = 0, 盘亏 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                库存 += DataType.decimal_from_obj(row.Cells["库存数量"].Value);
                盘点 += DataType.decimal_from_obj(row.Cells["盘点数量"].Value);
                decimal 差异 = DataType.decimal_from_obj(row.Cells["差异数量"].Value);
                // Positive differences add to 盘盈 and the rest to 盘亏, so the loss total is
                // negative; for example, differences +2, -3 and 0 give 盘盈:2 and 盘亏:-3.
                if (差异 > 0) 盘盈 += 差异; else 盘亏 += 差异;
            }
            txt_合计.Text = "条数:" + dgv_Main.Rows.Count + "  库存数量:" + 库存.ToString("0.##") + "  盘点数量:" + 盘点.ToString("0.##")
                + "  盘盈:" + 盘盈.ToString("0.##") + "  盘亏:" + 盘亏.ToString("0.##");
        }

        /// <summary>
        /// Maps progress to buttons: 1 allows only starting the count, 2 allows recount, save and
        /// correct, 3 allows counting again, save and correct, and 4 locks everything except
        /// creating a new batch.
        /// </summary>
        private void SetBtnsEnable()
        {
            int 进度 = _oPanDianPi == null ? 0 : _oPanDianPi.盘点进度;
            btn_新建批盘点.Enabled = _oLib != null && _oPanDian != null;
            btn_修改批.Enabled = btn_删除批.Enabled = _oPanDianPi != null && 进度 != 4;
            btn_录入盘点数.Enabled = 进度 == 1 || 进度 == 3;
            btn_录入复盘数.Enabled = 进度 == 2;
            btn_保存盘点表.Enabled = btn_修正库存.Enabled = 进度 == 2 || 进度 == 3;
            if (dgv_Main.Columns.Contains("盘点数量"))
            {
                // Counts can be typed in the grid only in stages 2 and 3; stage 1 must first pass
                // through btn_录入盘点数.
                dgv_Main.Columns["盘点数量"].ReadOnly = !(进度 == 2 || 进度 == 3);
            }
        }

        /// <summary>
        /// 汇总页：本次盘点的全部盘点批
        /// </summary>
        private void Refresh_汇总()
        {
            if (_oPanDian == null)
            {
                return;
            }
            DataSet ds = ParamSql.GetDataSet("select p.盘点批ID, p.盘点ID, p.仓库ID, l.仓库名称 as 仓库, p.批名称, p.开始时间, p.盘点人员, p.商品条件, p.盘点进度, p.备注"
                + " from PanDianPi p left join Lib l on l.仓库ID=p.仓库ID where p.盘点ID=@p0 order by p.盘点批ID", _oPanDian.盘点ID);
            dgv_PiInf.DataSource = ds == null ? null : ds.Tables[0];
        }

        /// <summary>
        /// 库存明细页：本次盘点全部盘点批的明细
        /// </summary>
        private void Refresh_库存明细()
        {
            if (_oPanDian == null)
            {
                return;
            }
            DataSet ds = ParamSql.GetDataSet("select d.盘点明细ID, d.盘点批ID, d.商品ID, g.品名, g.品牌, g.规格, g.单位, d.批号, g.条码, s.名称 as 供应商,"
                + " d.库存数量, d.盘点数量, d.差异数量, d.操作员 from PanDianDetail d join PanDianPi p on p.盘点批ID=d.盘点批ID"
                + " left join zyh_商品资料 g on g.商品ID=d.商品ID left join 供应商资料 s on s.供应商ID=d.供应商ID where p.盘点ID=@p0 order by d.盘点明细ID", _oPanDian.盘点ID);
            dgv_Detail.DataSource = ds == null ? null : ds.Tables[0];
            // Sums the grid's 全部差异数量 column across every batch of this stocktake.
            decimal 差异 = 0;
            foreach (DataGridViewRow row in dgv_Detail.Rows)
            {
                差异 += DataType.decimal_from_obj(row.Cells["全部差异数量"].Value);
            }
            txt_明细合计.Text = "条数:" + dgv_Detail.Rows.Count + "  差异数量:" + 差异.ToString("0.##");
        }

        private void btn_刷新各仓库汇总_Click(object sender, EventArgs e)
        {
            Refresh_汇总();
        }

        private void btn_刷新全部库存明细_Click(object sender, EventArgs e)
        {
            Refresh_库存明细();
        }

        private void chk_显示无差异行_CheckedChanged(object sender, EventArgs e)
        {
            // Saves pending edits before InitPiDetail rebinds the grid, because rebinding would
            // drop typed counts that have not been saved.
            if (_oPanDianPi != null && !dgv_Main.Columns["盘点数量"].ReadOnly)
            {
                Save_盘点表();
            }
            InitPiDetail();
        }
        #endregion

        #region 盘点批
        private void btn_新建批盘点_Click(object sender, EventArgs e)
        {
            if (_oLib == null || _oPanDian == null)
            {
                return;
            }
            // The dialog builds the new batch in f._oPanDianPi and the goods condition in f._sSQL,
            // which is placed in the NowLib where clause.
            FrmI_NewPanDian f = new FrmI_NewPanDian();
            f._sWindowType = "新建";
            f._oLib = _oLib;
            f._oPanDian = _oPanDian;
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            //按商品条件取当前仓库的库存，生成盘点明细(盘点数先记为库存数)
            List<o_PanDianDetail> details = new List<o_PanDianDetail>();
            // Groups stock by product, lot number and supplier and keeps only groups whose
            // quantity sums to something other than zero.
            DataSet ds = ParamSql.GetDataSet("select 商品ID, 批号, 供应商ID, sum(数量) as 库存数量 from NowLib where 仓库ID=@p0 and (" + f._sSQL + ")"
                + " group by 商品ID, 批号, 供应商ID having sum(数量)<>0 order by 商品ID", _oLib.仓库ID);
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    o_PanDianDetail d = new o_PanDianDetail();
                    d.商品ID = DataType.int_from_obj(dr["商品ID"]);
                    d.批号 = dr["批号"].ToString();
                    d.供应商ID = DataType.int_from_obj(dr["供应商ID"]);
                    // The count starts equal to stock, so any row left untouched shows a
                    // difference of zero.
                    d.库存数量 = d.盘点数量 = DataType.decimal_from_obj(dr["库存数量"]);
                    d.操作员 = global_Set.sNowOperatorName;
                    details.Add(d);
                }
            }
            // A batch is not created when the condition matches no stock.
            if (details.Count == 0)
            {
                MessageBox.Show("所选商品在仓库[" + _oLib.仓库名称 + "]没有库存!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string sError = Parameters.KuCun.盘点.SavePanDian_Pi(f._oPanDianPi, details, "增加", null);
            if (sError != "")
            {
                MessageBox.Show(sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Selects the new batch so the grid shows it right away.
            _oPanDianPi = f._oPanDianPi;
            InitPiDetail();
            Refresh_汇总();
        }

        private void btn_修改批_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }
            FrmI_NewPanDian f = new FrmI_NewPanDian();
            f._sWindowType = "修改";
            f._oLib = _oLib;
            f._oPanDian = _oPanDian;
            f._oPanDianPi = _oPanDianPi;
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Saves the same object the dialog edited, with no detail list; on error the grid and
            // summary are still refreshed.
            string sError = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, null, "修改", null);
            if (sError != "")
            {
                MessageBox.Show(sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            InitPiDetail();
            Refresh_汇总();
        }

        private void btn_删除批_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }
            if (MessageBox.Show("确定删除盘点批[" + _oPanDianPi.批名称 + "]吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            string sError = Parameters.KuCun.盘点.DelCheckLibPi(_oPanDianPi);
            if (sError != "")
            {
                MessageBox.Show(sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Clearing both fields makes Select_仓库 reload and pick the warehouse's last remaining
            // batch.
            _oPanDianPi = null;
            _oLib = null;
            Select_仓库();
            Refresh_汇总();
        }
        #endregion

        #region 录入盘点数 / 复盘数
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgv_Main.Columns[e.ColumnIndex].Name != "盘点数量")
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            decimal 盘点数量;
            // Text that is not a number, or a negative count, resets the cell to that row's stock
            // quantity.
            if (!decimal.TryParse(Convert.ToString(row.Cells["盘点数量"].Value), out 盘点数量) || 盘点数量 < 0)
            {
                //不是数字或为负数时，回到库存数
                盘点数量 = DataType.decimal_from_obj(row.Cells["库存数量"].Value);
                row.Cells["盘点数量"].Value = 盘点数量;
            }
            //差异数量由 dgv_Main_CellValueChanged 计算
            row.Cells["操作员"].Value = global_Set.sNowOperatorName;
            // Marks the row as edited by hand.
            row.Cells["修改标志"].Value = "1";
            Refresh_合计();
        }

        private bool Save_盘点表()
        {
            // Commits the cell being edited so its value reaches the grid before the details are
            // read for saving.
            dgv_Main.EndEdit();
            string sError = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(), "修改", null);
            if (sError != "")
            {
                MessageBox.Show(sError, "保存盘点表出错！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void btn_保存盘点表_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }
            if (Save_盘点表())
            {
                InitPiDetail();
            }
        }

        private void btn_录入盘点数_Click(object sender, EventArgs e)
        {
            Set_盘点进度(2);
        }

        private void btn_录入复盘数_Click(object sender, EventArgs e)
        {
            Set_盘点进度(3);
        }

        /// <summary>
        /// 盘点(1或3→2)、复盘(2→3)：保存表格并改盘点批进度
        /// </summary>
        private void Set_盘点进度(int 盘点进度)
        {
            if (_oPanDianPi == null)
            {
                return;
            }
            // The new progress is set before saving so SavePanDian_Pi writes it together with the
            // grid; if the save fails, the old value is restored.
            int old = _oPanDianPi.盘点进度;
            _oPanDianPi.盘点进度 = 盘点进度;
            if (!Save_盘点表())
            {
                _oPanDianPi.盘点进度 = old;
                return;
            }
            InitPiDetail();
        }
        #endregion

        #region 修正库存
        /// <summary>
        /// 按盘点结果修正库存：盘盈记报溢票、盘亏记报损票，审核后库存批次数量变为盘点数
        /// </summary>
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            // Only batches in stage 2 or 3 can be corrected; stage 4 stays blocked so stock is not
            // corrected twice.
            if (_oPanDianPi == null || (_oPanDianPi.盘点进度 != 2 && _oPanDianPi.盘点进度 != 3))
            {
                return;
            }
            // Saves first because the differences are then read back from the database, not from
            // the grid.
            if (!Save_盘点表())
            {
                return;
            }
            if (MessageBox.Show("确定根据盘点结果修正仓库[" + _oLib.仓库名称 + "]的库存吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Two tickets are built: 报溢 receives positive lines and 报损 receives negative lines.
            o_Piao_In o_报溢 = New_盘点票("报溢");
            o_Piao_In o_报损 = New_盘点票("报损");
            List<o_Soldalix_In> lst_报溢 = new List<o_Soldalix_In>();
            List<o_Soldalix_In> lst_报损 = new List<o_Soldalix_In>();
            decimal 差异数量 = 0, 差异金额 = 0;
            os_PanDianDetail details = new os_PanDianDetail();
            if (details.Mapping(new db_PanDianDetail().SelectByCond("盘点批ID=" + _oPanDianPi.盘点批ID + " and 差异数量<>0")))
            {
                foreach (o_PanDianDetail d in details.objs)
                {
                    // Always passes true for 区分批号, so only lots with the detail's lot number are
                    // adjusted; supplier matching follows the global setting.
                    Add_修正明细(_oLib.仓库ID, d, true, global_Set.Is_启用库存区分供应商, _oPanDianPi.批名称, lst_报溢, lst_报损);
                    差异数量 += d.差异数量;
                }
            }
            foreach (o_Soldalix_In line in lst_报溢) 差异金额 += line.金额;
            foreach (o_Soldalix_In line in lst_报损) 差异金额 += line.金额;
            // A ticket number is requested only for the 报溢 ticket, and only when it has lines.
            if (lst_报溢.Count > 0)
            {
                o_报溢.票号 = Biz_Common.SelectMaxNum("票_入库", o_报溢.日期);
            }
            // Saving and auditing happen in one call; on failure the batch keeps its stage and can
            // be corrected again.
            string sError = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(o_报溢, lst_报溢, o_报损, lst_报损, null);
            if (sError != "")
            {
                MessageBox.Show("修正库存失败：" + sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Set only after the stock has been posted; a failed status update is reported but
            // does not undo the posting.
            _oPanDianPi.盘点进度 = 4;
            if (!biz_PanDianPi.Modify(_oPanDianPi))
            {
                MessageBox.Show("修改盘点批状态失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Adds to the stocktake totals, so a stocktake with several corrected batches collects
            // all of their differences.
            _oPanDian.差异数量 += 差异数量;
            _oPanDian.差异金额 += 差异金额;
            _oPanDian.完成日期 = Biz_Common.CurrentDate();
            new db_PanDian().Update(_oPanDian);
            MessageBox.Show("仓库[" + _oLib.仓库名称 + "]的库存修正完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            InitPiDetail();
            Refresh_汇总();
        }

        /// <summary>
        /// 一条盘点差异变成修正库存的入库帐：盘盈记在第一个库存批次上(报溢)，盘亏按库存批次逐一扣减(报损)。
        /// 不区分批号/供应商时，该商品在仓库中的全部批次都参与。
        /// </summary>
        internal static void Add_修正明细(int 仓库ID, o_PanDianDetail d, bool 区分批号, bool 区分供应商, string 帐备注,
            List<o_Soldalix_In> lst_报溢, List<o_Soldalix_In> lst_报损)
        {
            // Lots come back in 库存ID order, which decides which lot receives a surplus and the
            // order in which losses are taken.
            DataSet ds = ParamSql.GetDataSet("select 批号, 进价, 数量, 供应商ID from NowLib where 商品ID=@p0 and 仓库ID=@p1"
                + (区分批号 ? " and 批号=@p2" : "") + (区分供应商 ? " and 供应商ID=@p3" : "") + " order by 库存ID",
                d.商品ID, 仓库ID, d.批号 ?? "", d.供应商ID);
            DataRowCollection lots = ds.Tables[0].Rows;
            decimal 差异 = d.差异数量;
            // The loop also runs once with no lots when there is a surplus, so surplus stock of an
            // item with no lot row is still recorded.
            for (int i = 0; i < lots.Count || (差异 > 0 && i == 0); i++)
            {
                decimal 批次数量 = i < lots.Count ? DataType.decimal_from_obj(lots[i]["数量"]) : 0m;
                // A surplus is booked entirely on the first pass. A loss takes at most each lot's
                // own quantity, and the last lot takes whatever remains, even if that exceeds its
                // stock. Example: a difference of -10 with lots of 4, 3 and 5 gives -4, -3, then
                // -3.
                decimal 数量 = 差异 > 0 ? 差异 : (i == lots.Count - 1 ? 差异 : -Math.Min(-差异, Math.Max(批次数量, 0m)));
                // Lots with zero or negative stock give 0 and are skipped.
                if (数量 == 0)
                {
                    continue;
                }
                o_Soldalix_In line = new o_Soldalix_In();
                line.商品ID = d.商品ID;
                // With no lot row, the line falls back to the detail's lot number and supplier and
                // a purchase price of 0.
                line.批号 = i < lots.Count ? lots[i]["批号"].ToString() : d.批号;
                line.进价 = i < lots.Count ? DataType.decimal_from_obj(lots[i]["进价"]) : 0m;
                line.帐供应商ID = i < lots.Count ? DataType.int_from_obj(lots[i]["供应商ID"]) : d.供应商ID;
                line.数量 = 数量;
                // Loss amounts are negative, so the caller's 差异金额 is the net of surplus and loss.
                line.金额 = line.进价 * 数量;
                line.时间 = DateTime.Now;
                line.帐备注 = 帐备注;
                (数量 > 0 ? lst_报溢 : lst_报损).Add(line);
                差异 -= 数量;
                if (差异 == 0)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Builds an unaudited ticket for the current warehouse, with no ticket number; the batch
        /// name goes into the remark.
        /// </summary>
        private o_Piao_In New_盘点票(string 入库方式)
        {
            o_Piao_In piao = new o_Piao_In();
            piao.入库方式 = 入库方式;
            piao.仓库ID = _oLib.仓库ID;
            piao.日期 = Biz_Common.CurrentDate();
            piao.时间 = DateTime.Now;
            piao.操作员 = global_Set.sNowOperatorName;
            piao.票状态 = "未审核";
            piao.备注 = "盘点修正库存：" + _oPanDianPi.批名称;
            return piao;
        }
        #endregion
    }
}
