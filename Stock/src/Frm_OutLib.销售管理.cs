/*
 * Sales management window. It lists editable non-retail draft slips and the audited non-retail
 * slips of one chosen day, either as large icons or as detail grids. Every open, new, copy and
 * whole-slip return goes through Open_销售单, which embeds a single Frm_OutLib_Edit in panel_编辑窗口容器
 * and only replaces it once the previous one has actually closed. When that container becomes
 * hidden, the editor reference is cleared and both lists are re-queried, so the changes made in
 * the editor show up. Copy and return first save a new draft through 销售出库单.Save and then open it
 * for editing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 销售管理: 左边草稿票, 右边按日期的已审核票; 打开、新票、复制、整单退货都在 panel_编辑窗口容器 里开 Frm_OutLib_Edit.
    /// 显示模式在大图标列表和明细表格之间切换.
    /// </summary>
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>编辑窗口容器里的销售单</summary>
        private Frm_OutLib_Edit _FrmOutLibEdit;

        public Frm_OutLib()
        {
            InitializeComponent();
        }

        private void Frm_OutLib_Load(object sender, EventArgs e)
        {
            // Auto-generation is off, so the DataTable built in Fill adds no columns of its own.
            // The designer columns pick their values by DataPropertyName.
            dgv_草稿.AutoGenerateColumns = dgv_审核.AutoGenerateColumns = false;
            refresh_List草稿();
            refresh_List已收款();
        }

        private void Frm_OutLib_Shown(object sender, EventArgs e)
        {
            btn_新票.Focus();
        }

        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An open editor asks about its unsaved slip; cancelling there keeps this window open.
            Form f = _FrmOutLibEdit;
            if (f != null && !f.IsDisposed)
            {
                f.Close();
                // Close on the editor can be cancelled by its own closing logic. While the editor
                // is not disposed, this window also stays open.
                e.Cancel = !f.IsDisposed;
            }
        }

        #region 列表
        private static string 顾客名称(int int_顾客ID)
        {
            // This runs one customer query per slip during Fill. An unknown ID gives an empty
            // name.
            o_Customer oCustomer = biz_Customer.Query_oByID(int_顾客ID.ToString());
            return oCustomer == null ? "" : oCustomer.顾客名称;
        }

        /// <summary>票填进列表(大图标)和表格(明细); 表格列按 DataPropertyName 取值</summary>
        private static void Fill(ListView lstv, DataGridView dgv, os_Piao_Out os)
        {
            lstv.Items.Clear();
            DataTable dt = new DataTable();
            // Every column is untyped text, and the order must match the values passed to
            // dt.Rows.Add below. "lskh" carries the customer name and "lsskf" carries 付款说明.
            foreach (string str in new string[] { "销售票ID", "顾客ID", "日期", "票号", "品种数", "销售金额", "lskh", "业务员", "单据号", "备注", "时间", "lsskf" })
            {
                dt.Columns.Add(str);
            }
            // A null query result leaves both views empty.
            foreach (o_Piao_Out o in os == null ? new o_Piao_Out[0] : os.objs)
            {
                string str_顾客 = 顾客名称(o.顾客ID);
                ListViewItem lvi = new ListViewItem(new string[] {
                    str_顾客,
                    o.销售方式,
                    "票号:" + o.票号,
                    "金额:" + o.销售金额.ToString("N2"),
                    o.日期.ToString("yyyy-MM-dd"),
                    o.业务员,
                    o.备注 });
                lvi.Tag = o;
                // Every item goes into the first group, so the list view must have at least one
                // group defined.
                lvi.Group = lstv.Groups[0];
                lstv.Items.Add(lvi);
                dt.Rows.Add(o.销售票ID, o.顾客ID, o.日期.ToString("yyyy-MM-dd"), o.票号, o.品种数, o.销售金额.ToString("N2"), str_顾客,
                    o.业务员, o.单据号, o.备注, o.时间.ToString("HH:mm:ss"), o.付款说明);
            }
            dgv.DataSource = dt;
        }

        private void refresh_List草稿()
        {
            // Drafts are editable slips of any sale type except retail, newest ID first.
            Fill(lstv_草稿, dgv_草稿, biz_Piao_Out.Query_osByCond("票状态='" + 销售出库单.票状态_可编辑 + "' and 销售方式<>'" + 销售出库单.销售零售 + "' order by 销售票ID desc"));
        }

        /// <summary>已审核的票: 今天、昨天或指定日期</summary>
        private void refresh_List已收款()
        {
            // 昨天 means now minus one day, 指定日期 means the picker value, and anything else means
            // today. The query then covers the date from its midnight up to, but not including,
            // the next midnight.
            DateTime dt = rb_昨天.Checked ? DateTime.Now.AddDays(-1) : rb_指定日期.Checked ? dtp_日期.Value : DateTime.Now;
            Fill(lstv_已收款, dgv_审核, biz_Piao_Out.Query_osByCond("票状态='" + 销售出库单.票状态_已审核 + "' and 销售方式<>'" + 销售出库单.销售零售
                + "' and 日期>='" + dt.ToString("yyyy-MM-dd") + "' and 日期<'" + dt.AddDays(1).ToString("yyyy-MM-dd") + "' order by 销售票ID desc"));
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            dtp_日期.Visible = btn_指定日期加.Visible = btn_指定日期减.Visible = rb_指定日期.Checked;
            // Switching radio buttons raises CheckedChanged on both the old and the new button.
            // Only the one becoming checked refreshes, so each switch runs one query.
            if (((RadioButton)sender).Checked)
            {
                refresh_List已收款();
            }
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            refresh_List已收款();
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            refresh_List已收款();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
            refresh_List已收款();
        }

        private void btn_清空_Click(object sender, EventArgs e)
        {
            // 清空 removes every draft that has no lines.
            int o = 0;
            foreach (ListViewItem lvi in lstv_草稿.Items)
            {
                o_Piao_Out oPiaoOut = (o_Piao_Out)lvi.Tag;
                if (oPiaoOut.品种数 == 0 && Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(oPiaoOut.销售票ID.ToString()) == "")
                {
                    o++;
                }
            }
            // The list is rebuilt once after the loop, so its items are not changed while they are
            // being iterated.
            refresh_List草稿();
            ShowMsgBalloon("清除了" + o + "张空白草稿票");
        }

        /// <summary>选中的票: 大图标列表或明细表格(看哪个在显示)</summary>
        private static o_Piao_Out Selected_Piao(ListView lstv, DataGridView dgv)
        {
            if (dgv.Visible)
            {
                // In grid mode the slip is re-read by the ID in the row's first cell. In icon mode
                // it is the object stored in Tag at the last Fill.
                return dgv.CurrentRow == null ? null : biz_Piao_Out.Query_oByID(Convert.ToString(dgv.CurrentRow.Cells[0].Value));
            }
            return lstv.SelectedItems.Count > 0 ? (o_Piao_Out)lstv.SelectedItems[0].Tag : null;
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_打开.PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                btn_删除.PerformClick();
            }
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Open and delete are enabled only after a mouse-up with at least one draft selected.
            btn_打开.Enabled = btn_删除.Enabled = lstv_草稿.SelectedItems.Count > 0;
        }

        private void lstv_已收款_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void dgv_审核_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void lstv_已收款_MouseUp(object sender, MouseEventArgs e)
        {
            btn_查看.Enabled = btn_复制销售单.Enabled = btn_整单退货.Enabled = btn_反审核.Enabled = lstv_已收款.SelectedItems.Count > 0;
            btn_复制销售单.Visible = btn_整单退货.Visible = true;
        }

        /// <summary>大图标列表 ↔ 明细表格</summary>
        private void btn_显示模式_Click(object sender, EventArgs e)
        {
            // The draft grid's visibility decides the mode, and both panes switch together. For
            // example, if the grids are hidden, both grids and their tool buttons are shown and
            // both list views are hidden.
            bool bl_表格 = !dgv_草稿.Visible;
            dgv_草稿.Visible = dgv_审核.Visible = dgvToolButton_草稿单.Visible = dgvToolButton_审核.Visible = bl_表格;
            lstv_草稿.Visible = lstv_已收款.Visible = !bl_表格;
            btn_显示模式.Text = bl_表格 ? "(F3)大图标" : "(F3)详细信息";
            if (bl_表格)
            {
                dgv_草稿.BringToFront();
                dgv_审核.BringToFront();
            }
        }

        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This only acts when the grids are showing, so choosing 大图标 in icon mode does
            // nothing.
            if (dgv_草稿.Visible)
            {
                btn_显示模式.PerformClick();
            }
        }

        private void 草稿隐藏列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvToolButton_草稿单.MenuItem_HideCol.PerformClick();
        }

        private void 审核隐藏列ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgvToolButton_审核.MenuItem_HideCol.PerformClick();
        }

        private void 草稿保存布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvToolButton_草稿单.SaveSetting_用户自定义列宽度();
        }

        private void 审核保存布局ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgvToolButton_审核.SaveSetting_用户自定义列宽度();
        }
        #endregion

        #region 编辑窗口
        /// <summary>在编辑窗口容器里打开销售单(str_销售票ID 空为新票)</summary>
        private void Open_销售单(string str_销售票ID, string str_窗口状态, string str_销售方式)
        {
            // This keeps one editor at a time. If the open slip refuses to close, the request is
            // dropped.
            Form f = _FrmOutLibEdit;
            if (f != null && !f.IsDisposed)
            {
                // Closing the open slip may be cancelled by its save question.
                f.Close();
                if (!f.IsDisposed)
                {
                    return;
                }
            }
            Frm_OutLib_Edit frm = new Frm_OutLib_Edit();
            frm._PiaoType = str_销售方式;
            frm._WindowState = str_窗口状态;
            frm._PiaoOutID = str_销售票ID;
            // The reference is set before Show, so FormClosing and later calls see the new editor.
            _FrmOutLibEdit = frm;
            // A form must stop being top-level before it can be added to another control's
            // Controls collection, or WinForms throws.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            panel_编辑窗口容器.Controls.Add(frm);
            frm.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Visible = true;
            panel_编辑窗口容器.BringToFront();
            frm.Show();
        }

        /// <summary>编辑窗口关闭(容器隐藏)后刷新两个列表</summary>
        private void panel_出库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // The list frame and the editor container alternate. Hiding the container is the
            // signal that editing has finished.
            tabPanel_框架.Visible = !panel_编辑窗口容器.Visible;
            if (!panel_编辑窗口容器.Visible)
            {
                _FrmOutLibEdit = null;
                refresh_List草稿();
                refresh_List已收款();
            }
        }

        private void btn_新票_Click(object sender, EventArgs e)
        {
            // An empty ID opens a new 销售出库 slip in the "新增票" state.
            Open_销售单("", "新增票", 销售出库单.销售出库);
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            o_Piao_Out oPiaoOut = Selected_Piao(lstv_草稿, dgv_草稿);
            if (oPiaoOut != null)
            {
                // A draft keeps its own sale type, so a return draft reopens as a return.
                Open_销售单(oPiaoOut.销售票ID.ToString(), "修改票", oPiaoOut.销售方式);
            }
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            o_Piao_Out oPiaoOut = Selected_Piao(lstv_已收款, dgv_审核);
            if (oPiaoOut != null)
            {
                // Audited slips open only in the "只读票" state.
                Open_销售单(oPiaoOut.销售票ID.ToString(), "只读票", oPiaoOut.销售方式);
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_Piao_Out oPiaoOut = Selected_Piao(lstv_草稿, dgv_草稿);
            if (oPiaoOut == null)
            {
                return;
            }
            if (MessageBoxEx.Show("确定要删除选中的销售草稿票？", "提示!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // An empty message means the delete succeeded. The list is refreshed either way.
            string str_Msg = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(oPiaoOut.销售票ID.ToString());
            if (str_Msg != "")
            {
                MessageBoxEx.Show(str_Msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            refresh_List草稿();
        }

        /// <summary>已审核的票复制成新草稿(整单退货时为销售退货票, 退回原批次)</summary>
        private void Copy_票(string str_销售方式)
        {
            o_Piao_Out oPiaoOut = Selected_Piao(lstv_已收款, dgv_审核);
            if (oPiaoOut == null)
            {
                ShowMsgBalloon("请先选中一张已审核的票");
                return;
            }
            // Lines are read in 序号 order, so the copy keeps the original line order.
            os_Soldalix_Out os = biz_Soldalix_Out.Query_osByCond("销售票ID=" + oPiaoOut.销售票ID + " order by 序号");
            System.Collections.Generic.List<o_Soldalix_Out> lst = new System.Collections.Generic.List<o_Soldalix_Out>(os == null ? new o_Soldalix_Out[0] : os.objs);
            bool bl_退货 = str_销售方式 == 销售出库单.销售退货;
            foreach (o_Soldalix_Out o in lst)
            {
                if (bl_退货)
                {
                    // For a return, each line's quantity, sales amount, cost and profit are
                    // negated. For example, quantity 5 and amount 50.00 become -5 and -50.00.
                    o.数量 = -o.数量;
                    o.销售金额 = -o.销售金额;
                    o.成本金额 = -o.成本金额;
                    o.利润 = -o.利润;
                }
            }
            string str_原票号 = oPiaoOut.票号;
            // The selected slip object itself is reused. An ID of 0 is passed to Save, and the ID
            // is read back afterwards to open the new draft.
            oPiaoOut.销售票ID = 0;
            oPiaoOut.销售方式 = str_销售方式;
            // A return goes back into the original slip's warehouse. A plain copy sets no return
            // warehouse (0).
            oPiaoOut.退入仓库ID = bl_退货 ? oPiaoOut.仓库ID : 0;
            oPiaoOut.日期 = DateTime.Now.Date;
            oPiaoOut.票号 = 销售出库单.GetNewNo();
            // Payment fields are cleared and the status is set to editable, so the copy starts as
            // an unpaid draft dated today.
            oPiaoOut.收款额 = oPiaoOut.收银 = oPiaoOut.优惠额 = oPiaoOut.欠款额 = 0;
            oPiaoOut.付款方式 = oPiaoOut.付款说明 = oPiaoOut.收款员 = "";
            oPiaoOut.票状态 = 销售出库单.票状态_可编辑;
            // The remark keeps the source slip number. For example, "整单退货,原票号:" followed by the
            // original 票号.
            oPiaoOut.备注 = (bl_退货 ? "整单退货,原票号:" : "复制,原票号:") + str_原票号;
            string str_Msg = 销售出库单.Save(oPiaoOut, lst);
            if (str_Msg != "")
            {
                MessageBoxEx.Show(str_Msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Open_销售单(oPiaoOut.销售票ID.ToString(), "修改票", str_销售方式);
        }

        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            Copy_票(销售出库单.销售出库);
        }

        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            Copy_票(销售出库单.销售退货);
        }

        private void btn_反审核_Click(object sender, EventArgs e)
        {
            o_Piao_Out oPiaoOut = Selected_Piao(lstv_已收款, dgv_审核);
            if (oPiaoOut == null)
            {
                return;
            }
            if (MessageBoxEx.Show("反审核会退回这张票的库存和收款，确认反审核吗？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // An empty message means success. Both lists are re-queried because the slip's status
            // has changed.
            string str_Msg = Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(oPiaoOut.销售票ID.ToString());
            if (str_Msg != "")
            {
                MessageBoxEx.Show(str_Msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            refresh_List草稿();
            refresh_List已收款();
        }

        /// <summary>销售查询: 打开查询模块的销售查询</summary>
        private void btn_销售查询_Click(object sender, EventArgs e)
        {
            // This loads the query form by assembly file and type name. A null result, or a type
            // that is not a Form, shows a message instead.
            Form f = Service20.CreateInstanceByFileName("Query.dll", "Query.FrmQ_销售查询") as Form;
            if (f == null)
            {
                ShowMsgBalloon("没有找到销售查询模块");
                return;
            }
            f.ShowDialog();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // The balloon is anchored to the caption label and is used for short notices such as
            // the number of drafts cleared.
            balloonTipBase.SetBalloonCaption(lb_Caption, "提示");
            balloonTipBase.SetBalloonText(lb_Caption, str_Msg);
            balloonTipBase.ShowBalloon(lb_Caption);
        }
        #endregion
    }
}
