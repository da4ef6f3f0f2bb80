/*
 * A simple stocktake form. On load it either creates a new stocktake, after a dialog picks whether
 * to distinguish batch number and supplier, or reopens the one with `_oPanDianID`. It then adds a
 * tab for each enabled warehouse. Selecting a tab saves pending edits, then finds or creates that
 * warehouse's stocktake batch, seeded from grouped `NowLib` totals. Grid edits flag rows with
 * `修改标志` "1" and set `IsNeedSave`; `Save_盘点商品列表` writes only flagged rows and runs before every
 * refresh, tab switch, close and Alt+S. Correcting stock turns nonzero differences into overflow
 * and loss inbound lines, saves and audits them, and sets batch progress to 4, which locks the
 * count column.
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
    /// 简易盘点：盘点方式(FrmD_盘点方式)选定是否区分批号/供应商后，每个仓库一个盘点批，列出仓库的全部库存，
    /// 录入盘点数后修正库存(报溢/报损入库票审核)。盘点批进度 2 盘点中，4 已修正库存。
    /// </summary>
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        public Frm_简易盘点()
        {
            // `Load` reads `_WindowState` and `_oPanDianID`, so a caller opening an existing
            // stocktake must change both after construction and before the form loads.
            InitializeComponent();
            // "正常" 新建盘点；"拖动查看" 打开 _oPanDianID 指定的盘点
            _WindowState = "正常";
            _oPanDianID = "";
        }

        /// <summary>
        /// Read-only access to the current stocktake; it stays null until `Load` has created or
        /// found one.
        /// </summary>
        public o_PanDian _oPanDianA
        {
            get { return _oCurrentPanDian; }
        }

        #region Load / 关闭
        private void Frm_简易盘点_Load(object sender, EventArgs e)
        {
            if (_WindowState == "正常")
            {
                FrmD_盘点方式 frm = new FrmD_盘点方式();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    // Closing is queued for after the form is shown rather than done inside
                    // `Load`, so the form finishes loading and then closes itself.
                    this.Shown += (s, a) => BeginInvoke((Action)Close);
                    return;
                }
                _区分批号 = frm._区分批号;
                _区分供应商 = frm._区分供应商;
                _oCurrentPanDian = new o_PanDian();
                _oCurrentPanDian.开始日期 = Biz_Common.CurrentDate();
                _oCurrentPanDian.区分批号 = _区分批号;
                _oCurrentPanDian.区分供应商 = _区分供应商;
                _oCurrentPanDian.备注 = frm._Type_盘点方式;
                int id = 0;
                // On failure the method returns before `IsInitOk` is set, so tab changes stay
                // inert and no batch is ever opened.
                if (!biz_PanDian.Add(_oCurrentPanDian, ref id))
                {
                    MessageBox.Show("生成盘点失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The new ID is copied back because batch lookup, batch creation and the stocktake
                // update all key on `盘点ID`.
                _oCurrentPanDian.盘点ID = id;
            }
            else
            {
                _oCurrentPanDian = biz_PanDian.Query_oByID(_oPanDianID);
                if (_oCurrentPanDian == null)
                {
                    MessageBox.Show("没有找到该盘点！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _区分批号 = _oCurrentPanDian.区分批号;
                _区分供应商 = _oCurrentPanDian.区分供应商;
            }
            tree_Goods.Refresh_Tree();
            tab_Libs.Tabs.Clear();
            // Only warehouses with `停用状态=0` get a tab; each tab's `Tag` carries the `o_Lib` that
            // `Select_仓库` reads back.
            os_Lib libs = biz_Lib.Query_osByCond("停用状态=0");
            if (libs != null)
            {
                foreach (o_Lib oLib in libs.objs)
                {
                    TabItem tab = new TabItem();
                    tab.Name = "tab_" + oLib.仓库名称;
                    tab.Text = oLib.仓库名称;
                    tab.Tag = oLib;
                    tab_Libs.Tabs.Add(tab);
                }
            }
            if (tab_Libs.Tabs.Count == 0)
            {
                MessageBox.Show("没有可盘点的仓库！");
                return;
            }
            // `IsInitOk` is set only after the tabs exist, so tab events raised while clearing or
            // adding tabs do nothing. Selecting the first tab may already run `Select_仓库`; the
            // explicit call then returns early through its guard.
            IsInitOk = true;
            tab_Libs.SelectedTab = tab_Libs.Tabs[0];
            Select_仓库();
        }

        private void Frm_简易盘点_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pending edits are written on close; this does nothing when no row was changed.
            Save_盘点商品列表();
        }

        private void Frm_简易盘点_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.S)
            {
                Save_盘点商品列表();
            }
        }
        #endregion

        #region 仓库 / 盘点批
        private void tab_Libs_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (IsInitOk)
            {
                Select_仓库();
            }
        }

        /// <summary>
        /// 保存上一个仓库的录入，换到选中仓库的盘点批(没有时按该仓库的全部库存生成)
        /// </summary>
        private void Select_仓库()
        {
            o_Lib oLib = tab_Libs.SelectedTab == null ? null : tab_Libs.SelectedTab.Tag as o_Lib;
            // The guard skips reloading when the same warehouse already has a batch. If batch
            // creation failed earlier, `_oCurrentPanDianPi` is null, so reselecting the tab
            // retries.
            if (oLib == null || (_oCurrentLib == oLib && _oCurrentPanDianPi != null))
            {
                return;
            }
            // Saving happens before `_oCurrentLib` and `_oCurrentPanDianPi` change, because the
            // save writes under the old batch's ID.
            Save_盘点商品列表();
            _oCurrentLib = oLib;
            _oCurrentPanDianPi = set_当前盘点批();
            lb_当前仓库名称.Text = _oCurrentLib.仓库名称;
            Refresh_盘点商品列表();
            set_简易盘点批状态();
        }

        private o_PanDianPi set_当前盘点批()
        {
            os_PanDianPi pis = new os_PanDianPi();
            // When an existing batch for this stocktake and warehouse maps successfully, its first
            // entry is reused instead of creating another.
            if (pis.Mapping(new db_PanDianPi().SelectByCond("盘点ID=" + _oCurrentPanDian.盘点ID + " and 仓库ID=" + _oCurrentLib.仓库ID)))
            {
                return pis.objs[0];
            }
            o_PanDianPi pi = new o_PanDianPi();
            pi.盘点ID = _oCurrentPanDian.盘点ID;
            pi.仓库ID = _oCurrentLib.仓库ID;
            pi.批名称 = _oCurrentLib.仓库名称;
            pi.开始时间 = DateTime.Now;
            pi.盘点人员 = global_Set.sNowOperatorName;
            pi.商品条件 = "全部商品";
            // Progress 2 marks a batch being counted; `btn_修正库存_Click` later sets 4.
            pi.盘点进度 = 2;
            //仓库全部库存：按商品(及批号、供应商)合计，盘点数先记为库存数
            string 分组 = "商品ID" + (_区分批号 == 1 ? ", 批号" : "") + (_区分供应商 == 1 ? ", 供应商ID" : "");
            // The `having` clause drops groups whose total is zero. For example, entries of 5 and
            // -5 for one goods net to 0 and get no detail row.
            DataSet ds = ParamSql.GetDataSet("select " + 分组 + ", sum(数量) as 库存数量 from NowLib where 仓库ID=@p0 group by " + 分组
                + " having sum(数量)<>0 order by " + 分组, _oCurrentLib.仓库ID);
            List<o_PanDianDetail> details = new List<o_PanDianDetail>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                o_PanDianDetail d = new o_PanDianDetail();
                d.商品ID = DataType.int_from_obj(dr["商品ID"]);
                // When not distinguishing, batch is "" and supplier is 0, because those columns
                // are not in the result.
                d.批号 = _区分批号 == 1 ? dr["批号"].ToString() : "";
                d.供应商ID = _区分供应商 == 1 ? DataType.int_from_obj(dr["供应商ID"]) : 0;
                // Counted quantity starts equal to stock, so an untouched row has zero difference
                // and yields no correction line. An empty `操作员` marks the row as not yet counted
                // for the progress bar.
                d.库存数量 = d.盘点数量 = DataType.decimal_from_obj(dr["库存数量"]);
                d.操作员 = "";
                details.Add(d);
            }
            // If the save fails the batch is null, leaving the grid empty and the count column
            // read-only.
            string sError = Parameters.KuCun.盘点.SavePanDian_Pi(pi, details, "增加", null);
            if (sError != "")
            {
                MessageBox.Show("生成盘点批失败：" + sError);
                return null;
            }
            return pi;
        }

        public void set_简易盘点批状态()
        {
            bool 已修正 = _oCurrentPanDianPi != null && _oCurrentPanDianPi.盘点进度 == 4;
            // The count column is editable only for a batch still being counted. The correction
            // button additionally needs the current filtered grid to show rows.
            dgv_Main.Columns["盘点数量"].ReadOnly = 已修正 || _oCurrentPanDianPi == null;
            dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = 已修正 ? Color.FromArgb(224, 224, 224) : SystemColors.Window;
            btn_修正库存.Enabled = !已修正 && dgv_Main.Rows.Count > 0;
        }
        #endregion

        #region 列表
        /// <summary>
        /// 当前盘点批的商品，按分类、查找条件和勾选项过滤
        /// </summary>
        public void Refresh_盘点商品列表()
        {
            // Clearing first means a missing batch leaves an empty grid rather than the previous
            // warehouse's rows.
            dgv_Main.DataSource = null;
            if (_oCurrentPanDianPi == null)
            {
                return;
            }
            // The blank `修改标志` column holds edit flags. Left joins keep details whose goods or
            // supplier record is absent, which is why the disabled filter also accepts a null
            // `已停用`.
            string sql = "select d.盘点明细ID, d.盘点批ID, d.商品ID, d.供应商ID, g.分类编号 as 分类, g.品名, g.规格, g.单位, g.品牌, g.零售价,"
                + " g.参考售价 as 参考售价1, g.参考价2 as 参考售价2, g.参考价3 as 参考售价3, g.特价, d.批号, g.条码, s.名称 as 供应商,"
                + " d.库存数量, d.盘点数量, d.差异数量, d.操作员, g.商品备注, '' as 修改标志, g.副单位比率, g.商家编码"
                + " from PanDianDetail d left join zyh_商品资料 g on g.商品ID=d.商品ID left join 供应商资料 s on s.供应商ID=d.供应商ID"
                + " where d.盘点批ID=@p0";
            if (chk_只显示差异行.Checked) sql += " and d.差异数量<>0";
            if (chk_只显示库存不为0的.Checked) sql += " and d.库存数量<>0";
            if (!chk_显示停用商品.Checked) sql += " and (g.已停用 is null or g.已停用=0)";
            o_GoodsType type = tree_Goods.SelectedNode == null ? null : tree_Goods.SelectedNode.Tag as o_GoodsType;
            // A category code such as "01" becomes "01%", so subcategories with that prefix match
            // too. All three positional parameters are always passed, even when their clause is
            // absent.
            if (type != null) sql += " and g.分类编号 like @p1";
            if (txt_查找条件.Text.Trim() != "") sql += " and (g.品名 like @p2 or g.拼音码 like @p2 or g.条码 like @p2)";
            DataSet ds = ParamSql.GetDataSet(sql + " order by d.盘点明细ID", _oCurrentPanDianPi.盘点批ID,
                type == null ? "" : type.分类编号 + "%", "%" + txt_查找条件.Text.Trim() + "%");
            dgv_Main.DataSource = ds == null ? null : ds.Tables[0];
            // A fresh load mirrors the database, so nothing is pending.
            IsNeedSave = false;
            Refresh_合计();
            Refresh_进度条();
        }

        private void Refresh_合计()
        {
            decimal 库存 = 0, 盘点 = 0, 盘盈 = 0, 盘亏 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                库存 += DataType.decimal_from_obj(row.Cells["库存数量"].Value);
                盘点 += DataType.decimal_from_obj(row.Cells["盘点数量"].Value);
                decimal 差异 = DataType.decimal_from_obj(row.Cells["差异数量"].Value);
                // Loss sums the negative differences and so shows as a negative number; zero
                // differences fall into the else branch and add nothing.
                if (差异 > 0) 盘盈 += 差异; else 盘亏 += 差异;
            }
            // The "0.##" format trims trailing zeros, for example 12.500 shows as "12.5".
            txt_合计.Text = "条数:" + dgv_Main.Rows.Count + "  库存数量:" + 库存.ToString("0.##") + "  盘点数量:" + 盘点.ToString("0.##")
                + "  盘盈:" + 盘盈.ToString("0.##") + "  盘亏:" + 盘亏.ToString("0.##");
        }

        /// <summary>
        /// 盘点进度：已录入盘点数(有操作员)的明细占全部明细的比例
        /// </summary>
        private void Refresh_进度条()
        {
            // Progress counts the whole batch in the database, not the filtered grid, so unsaved
            // edits appear only after a save.
            DataSet ds = ParamSql.GetDataSet("select count(*) as 全部, sum(case when 操作员<>'' then 1 else 0 end) as 已盘 from PanDianDetail where 盘点批ID=@p0",
                _oCurrentPanDianPi.盘点批ID);
            int 全部 = DataType.int_from_obj(ds.Tables[0].Rows[0]["全部"]);
            int 已盘 = DataType.int_from_obj(ds.Tables[0].Rows[0]["已盘"]);
            // `Max` keeps the maximum valid for a batch with no details. The percentage uses
            // integer division, so 7 of 30 shows as 23%.
            progressBar_盘点进度.Maximum = Math.Max(全部, 1);
            progressBar_盘点进度.Value = 已盘;
            lb_进度条百分比.Text = (全部 == 0 ? 0 : 已盘 * 100 / 全部) + "%";
        }

        private void chk_只显示差异行_CheckedChanged(object sender, EventArgs e)
        {
            Save_盘点商品列表();
            Refresh_盘点商品列表();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Save_盘点商品列表();
            Refresh_盘点商品列表();
        }

        private void txt_查找条件_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the query button, so pending edits are saved before
                // filtering.
                btn_查询.PerformClick();
            }
        }

        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!IsInitOk)
            {
                return;
            }
            Save_盘点商品列表();
            // The search text is cleared so a newly chosen category lists all of its goods.
            this.txt_查找条件.Text = "";
            Refresh_盘点商品列表();
        }
        #endregion

        #region 录入 / 保存
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgv_Main.Columns[e.ColumnIndex].Name != "盘点数量")
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            decimal 盘点数量;
            // Input that is not a number, or is negative, falls back to stock, for example stock
            // 10 and input "abc" gives 10 with difference 0. Input 8 gives difference -2. Either
            // way the row is stamped and flagged, so it counts as counted.
            if (!decimal.TryParse(Convert.ToString(row.Cells["盘点数量"].Value), out 盘点数量) || 盘点数量 < 0)
            {
                //不是数字或为负数时，回到库存数
                盘点数量 = DataType.decimal_from_obj(row.Cells["库存数量"].Value);
                row.Cells["盘点数量"].Value = 盘点数量;
            }
            row.Cells["差异数量"].Value = 盘点数量 - DataType.decimal_from_obj(row.Cells["库存数量"].Value);
            row.Cells["操作员"].Value = global_Set.sNowOperatorName;
            // Save writes only rows with this flag, and only rows currently in the grid. This is
            // why every refresh is preceded by a save: otherwise edits would be lost when
            // filtering hides them.
            row.Cells["修改标志"].Value = "1";
            IsNeedSave = true;
            Refresh_合计();
        }

        private void Save_盘点商品列表()
        {
            if (_oCurrentPanDianPi == null || !IsNeedSave)
            {
                return;
            }
            // `EndEdit` commits a cell still in edit mode, which runs `CellEndEdit` and flags that
            // row before the loop reads the flags.
            dgv_Main.EndEdit();
            List<o_PanDianDetail> list = new List<o_PanDianDetail>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (Convert.ToString(row.Cells["修改标志"].Value) != "1")
                {
                    continue;
                }
                o_PanDianDetail d = new o_PanDianDetail();
                d.盘点明细ID = DataType.int_from_obj(row.Cells["盘点明细ID"].Value);
                d.盘点批ID = _oCurrentPanDianPi.盘点批ID;
                d.商品ID = DataType.int_from_obj(row.Cells["商品ID"].Value);
                d.批号 = Convert.ToString(row.Cells["批号"].Value);
                d.供应商ID = DataType.int_from_obj(row.Cells["供应商ID"].Value);
                d.库存数量 = DataType.decimal_from_obj(row.Cells["库存数量"].Value);
                d.盘点数量 = DataType.decimal_from_obj(row.Cells["盘点数量"].Value);
                // Difference is recomputed from the two cells rather than taken from the
                // difference column.
                d.差异数量 = d.盘点数量 - d.库存数量;
                d.操作员 = Convert.ToString(row.Cells["操作员"].Value);
                list.Add(d);
            }
            lb_保存提示.Text = "正在保存，请稍候...";
            lb_保存提示.Visible = true;
            // Forcing a repaint makes the label visible before the synchronous save blocks the UI
            // thread.
            lb_保存提示.Refresh();
            string sError = Parameters.KuCun.盘点.SavePanDian_Pi(_oCurrentPanDianPi, list, "修改", null);
            lb_保存提示.Visible = false;
            if (sError != "")
            {
                // On error the flags and `IsNeedSave` stay set, so the next save sends the same
                // rows again.
                MessageBox.Show(sError, "保存盘点单出错！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            IsNeedSave = false;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                row.Cells["修改标志"].Value = "";
            }
            Refresh_进度条();
        }
        #endregion

        #region 修正库存
        /// <summary>
        /// 把当前仓库的库存修正成盘点数：盘盈记报溢票、盘亏记报损票并审核
        /// </summary>
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            if (_oCurrentPanDianPi == null || _oCurrentPanDianPi.盘点进度 == 4)
            {
                return;
            }
            if (MessageBox.Show("您确定要修正仓库[" + _oCurrentLib.仓库名称 + "]的库存成[盘点后]的库存吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The correction reads details from the database, so grid edits are saved first.
            Save_盘点商品列表();
            List<o_Soldalix_In> lst_报溢 = new List<o_Soldalix_In>();
            List<o_Soldalix_In> lst_报损 = new List<o_Soldalix_In>();
            decimal 差异数量 = 0, 差异金额 = 0;
            os_PanDianDetail details = new os_PanDianDetail();
            // Only rows with a nonzero difference are handed to `Frm_分批盘点.Add_修正明细`, along with
            // the overflow and loss lists it may append to.
            if (details.Mapping(new db_PanDianDetail().SelectByCond("盘点批ID=" + _oCurrentPanDianPi.盘点批ID + " and 差异数量<>0")))
            {
                foreach (o_PanDianDetail d in details.objs)
                {
                    Frm_分批盘点.Add_修正明细(_oCurrentLib.仓库ID, d, _区分批号 == 1, _区分供应商 == 1, "简易盘点", lst_报溢, lst_报损);
                    // This is the net signed sum, for example +3 and -5 give -2.
                    差异数量 += d.差异数量;
                }
            }
            foreach (o_Soldalix_In line in lst_报溢) 差异金额 += line.金额;
            foreach (o_Soldalix_In line in lst_报损) 差异金额 += line.金额;
            o_Piao_In o_报溢 = New_盘点票("报溢"), o_报损 = New_盘点票("报损");
            if (lst_报溢.Count > 0)
            {
                // Only the overflow ticket is given a number here, and only when it has lines;
                // both tickets are passed on either way.
                o_报溢.票号 = Biz_Common.SelectMaxNum("票_入库", o_报溢.日期);
            }
            // Both tickets are saved and audited in one call. On failure the method stops with the
            // batch still at progress 2, so the correction can be retried.
            string sError = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(o_报溢, lst_报溢, o_报损, lst_报损, null);
            if (sError != "")
            {
                MessageBox.Show("保存单据失败，本次盘点修正停止！" + sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Progress is set in memory before `Modify`. If `Modify` fails a message appears but
            // the code goes on, and the grid is still locked by the in-memory value.
            _oCurrentPanDianPi.盘点进度 = 4;
            if (!biz_PanDianPi.Modify(_oCurrentPanDianPi))
            {
                MessageBox.Show("修改盘点批状态失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Each warehouse is corrected separately, so the header accumulates differences across
            // warehouses, and the completion date becomes that of the latest correction.
            _oCurrentPanDian.差异数量 += 差异数量;
            _oCurrentPanDian.差异金额 += 差异金额;
            _oCurrentPanDian.完成日期 = Biz_Common.CurrentDate();
            new db_PanDian().Update(_oCurrentPanDian);
            MessageBox.Show("仓库[" + _oCurrentLib.仓库名称 + "]的库存修正完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Checking the box raises `CheckedChanged`, which saves and refreshes; the list then
            // shows only rows with differences.
            chk_只显示差异行.Checked = true;
            Refresh_盘点商品列表();
            set_简易盘点批状态();
        }

        /// <summary>
        /// Builds an unaudited inbound ticket header for the current warehouse, with `入库方式` set to
        /// "报溢" or "报损".
        /// </summary>
        private o_Piao_In New_盘点票(string 入库方式)
        {
            o_Piao_In piao = new o_Piao_In();
            piao.入库方式 = 入库方式;
            piao.仓库ID = _oCurrentLib.仓库ID;
            piao.日期 = Biz_Common.CurrentDate();
            piao.时间 = DateTime.Now;
            piao.操作员 = global_Set.sNowOperatorName;
            piao.票状态 = "未审核";
            piao.备注 = "简易盘点修正库存";
            return piao;
        }
        #endregion
    }
}
