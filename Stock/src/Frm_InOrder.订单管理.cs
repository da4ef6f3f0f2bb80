/*
 * Lists purchase orders by state on three tabs and opens one editor at a time in a panel that
 * covers the tabs. The selected tab drives refresh_List, which fills that tab's order list and, on
 * the approved and completed tabs, the receipt list for the selected order. Button handlers either
 * open an editor through Open_订单 or Open_入库单, both of which go through Open_编辑窗口, or change an
 * order's state through 采购订单 and pass the returned message to Show_结果, which refreshes. _FrmEdit
 * holds the single open editor; when the panel becomes hidden it is cleared and the lists are
 * reloaded, so they show whatever the editor changed.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 采购订单管理: 草稿订单(新订单、打开、删除、审核), 已审核订单(按供应商筛选、查看、反审核、完成、订单入库和它的入库单),
    /// 已完成订单(查看、反完成、它的入库单). 订单和入库单都在 panel_编辑窗口容器 里编辑(Frm_InOrder_Edit, Frm_InLib_Edit).
    /// </summary>
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>编辑窗口容器里的订单或入库单</summary>
        private Form _FrmEdit;
        /// <summary>已审核页的供应商筛选, null 为全部</summary>
        private o_Supplier _oSupplier筛选;

        public Frm_InOrder()
        {
            InitializeComponent();
            // All three order lists share these seven columns, so the order of values built in
            // refresh_订单 must stay in step with this array.
            foreach (ListView lstv in new ListView[] { lstv_草稿, lstv_已审核, lstv_已完成 })
            {
                foreach (string str in new string[] { "票号", "供应商", "交货日期", "品种数", "订单金额", "经办人", "备注" })
                {
                    lstv.Columns.Add(str, 110);
                }
            }
            // The two receipt lists share five columns matching the values built in refresh_入库单.
            foreach (ListView lstv in new ListView[] { lstv_入库单_审核订单, lstv_入库单_完成订单 })
            {
                foreach (string str in new string[] { "入库票号", "日期", "入库金额", "状态", "操作员" })
                {
                    lstv.Columns.Add(str, 110);
                }
            }
        }

        private void Frm_InOrder_Load(object sender, EventArgs e)
        {
            refresh_List();
        }

        private void Frm_InOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Read once into a local so every check below works on the same form, even if _FrmEdit
            // is cleared while the editor closes.
            Form f = _FrmEdit;
            if (f != null && !f.IsDisposed)
            {
                f.Close();
                // A non-modal form is disposed when its close goes through; if the editor is still
                // undisposed, its close was cancelled, and this form stays open with it.
                e.Cancel = !f.IsDisposed;
            }
        }

        #region 列表
        private void tab_订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_List();
        }

        /// <summary>刷新当前页</summary>
        private void refresh_List()
        {
            // Any tab other than the draft and approved pages falls through to the completed
            // branch.
            if (tab_订单.SelectedTab == tab_草稿)
            {
                refresh_订单(lstv_草稿, 采购订单.状态_草稿);
            }
            else if (tab_订单.SelectedTab == tab_已审核)
            {
                refresh_订单(lstv_已审核, 采购订单.状态_已审核);
                // The order list is rebuilt first, and its rebuilt items are not selected, so the
                // receipt list comes up empty until an order is picked again.
                refresh_入库单(lstv_已审核, lstv_入库单_审核订单);
            }
            else
            {
                refresh_订单(lstv_已完成, 采购订单.状态_已完成);
                refresh_入库单(lstv_已完成, lstv_入库单_完成订单);
            }
        }

        private void refresh_订单(ListView lstv, string str_状态)
        {
            lstv.Items.Clear();
            // The supplier filter is added only for the approved state, so it stays set but has no
            // effect on the draft or completed tabs; with supplier 7 the condition ends in "and
            // 供应商ID=7 order by 订单票ID desc".
            string str_条件 = "状态='" + str_状态 + "'";
            if (str_状态 == 采购订单.状态_已审核 && _oSupplier筛选 != null)
            {
                str_条件 += " and 供应商ID=" + _oSupplier筛选.供应商ID.ToString();
            }
            // Descending order puts higher order IDs at the top.
            os_Piao_In_Order os = biz_Piao_In_Order.Query_osByCond(str_条件 + " order by 订单票ID desc");
            // A null query result is treated as no rows.
            foreach (o_Piao_In_Order o in os == null ? new o_Piao_In_Order[0] : os.objs)
            {
                // One supplier lookup per row; an unknown supplier shows an empty name.
                o_Supplier oSupplier = biz_Supplier.Query_oByID(o.供应商ID.ToString());
                // N2 gives two decimals with group separators, so 12345.6 shows as 12,345.60 under
                // a culture that groups with commas.
                ListViewItem lvi = new ListViewItem(new string[] { o.票号, oSupplier == null ? "" : oSupplier.名称,
                    o.交货日期.ToString("yyyy-MM-dd"), o.品种数.ToString(), o.订单金额.ToString("N2"), o.经办人, o.备注 });
                // The Tag keeps the order object so handlers read it back through Selected instead
                // of parsing cell text.
                lvi.Tag = o;
                lstv.Items.Add(lvi);
            }
        }

        /// <summary>选中订单的入库单</summary>
        private void refresh_入库单(ListView lstv_订单, ListView lstv_入库单)
        {
            lstv_入库单.Items.Clear();
            o_Piao_In_Order oOrder = Selected(lstv_订单) as o_Piao_In_Order;
            if (oOrder == null)
            {
                return;
            }
            os_Piao_In os = biz_Piao_In.Query_osByCond("订单票ID=" + oOrder.订单票ID.ToString() + " order by 入库票ID");
            foreach (o_Piao_In o in os == null ? new o_Piao_In[0] : os.objs)
            {
                // The state column shows 已审核 whenever is_已审核 says so, otherwise the receipt's raw
                // 票状态.
                ListViewItem lvi = new ListViewItem(new string[] { o.票号, o.日期.ToString("yyyy-MM-dd"), o.入库金额.ToString("N2"),
                    采购入库单.is_已审核(o) ? "已审核" : o.票状态, o.操作员 });
                lvi.Tag = o;
                lstv_入库单.Items.Add(lvi);
            }
        }

        private static object Selected(ListView lstv)
        {
            // MultiSelect is off, so only the first selected item counts; null when nothing is
            // selected, which each caller checks after its as cast.
            return lstv.SelectedItems.Count > 0 ? lstv.SelectedItems[0].Tag : null;
        }

        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_入库单(lstv_已审核, lstv_入库单_审核订单);
        }

        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_入库单(lstv_已完成, lstv_入库单_完成订单);
        }

        /// <summary>双击列表: 草稿打开, 其他只读查看, 入库单打开</summary>
        private void lstv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicks reuse the button handlers through PerformClick, so both paths run the
            // same selection checks.
            if (sender == lstv_草稿) btn_打开草稿.PerformClick();
            else if (sender == lstv_已审核) btn_查看已审核.PerformClick();
            else if (sender == lstv_已完成) btn_打开已完成.PerformClick();
            else if (sender == lstv_入库单_审核订单) btn_打开入库单.PerformClick();
            else if (sender == lstv_入库单_完成订单) btn_查看入库单.PerformClick();
        }
        #endregion

        #region 编辑窗口
        private void Open_编辑窗口(Form frm)
        {
            Form f = _FrmEdit;
            if (f != null && !f.IsDisposed)
            {
                // If the open editor refuses to close, the new form is disposed unshown and the
                // old editor stays in place.
                f.Close();
                if (!f.IsDisposed)
                {
                    frm.Dispose();
                    return;
                }
            }
            _FrmEdit = frm;
            // A form must stop being top-level before it can be added to a control's Controls
            // collection; Controls.Add rejects a top-level form.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            panel_编辑窗口容器.Controls.Add(frm);
            frm.Dock = DockStyle.Fill;
            // Showing the panel raises VisibleChanged, which hides the tabs.
            panel_编辑窗口容器.Visible = true;
            panel_编辑窗口容器.BringToFront();
            frm.Show();
        }

        private void Open_订单(o_Piao_In_Order oOrder, string str_窗口状态)
        {
            Frm_InOrder_Edit f = new Frm_InOrder_Edit();
            f._WindowState = str_窗口状态;
            // ID 0 goes with the 新增票 mode used for a new order.
            f._订单票ID = oOrder == null ? 0 : oOrder.订单票ID;
            Open_编辑窗口(f);
        }

        private void Open_入库单(o_Piao_In oPiaoIn, string str_窗口状态)
        {
            Frm_InLib_Edit f = new Frm_InLib_Edit();
            // The editor's 票 type is taken from the receipt's own 入库方式.
            f._PiaoType = oPiaoIn.入库方式;
            f._WindowState = str_窗口状态;
            f._PiaoInID = oPiaoIn.入库票ID.ToString();
            Open_编辑窗口(f);
        }

        /// <summary>编辑窗口关闭(容器隐藏)后刷新列表</summary>
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // Tabs and panel alternate: only one is visible at a time.
            tab_订单.Visible = !panel_编辑窗口容器.Visible;
            if (!panel_编辑窗口容器.Visible)
            {
                _FrmEdit = null;
                refresh_List();
            }
        }
        #endregion

        #region 草稿
        private void btn_新票_Click(object sender, EventArgs e)
        {
            Open_订单(null, "新增票");
        }

        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_草稿) as o_Piao_In_Order;
            if (o != null)
            {
                Open_订单(o, "修改票");
            }
        }

        private void btn_删除草稿_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_草稿) as o_Piao_In_Order;
            // With no selection or a cancelled prompt, nothing is deleted and the list is not
            // refreshed.
            if (o == null || MessageBoxEx.Show("确定要删除选中的草稿订单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            Show_结果(采购订单.Delete(o.订单票ID));
        }

        private void btn_审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_草稿) as o_Piao_In_Order;
            if (o != null)
            {
                // Set_状态 takes the expected current state and the target; the four state buttons
                // use draft→approved, approved→draft, approved→completed and completed→approved.
                Show_结果(采购订单.Set_状态(o.订单票ID, 采购订单.状态_草稿, 采购订单.状态_已审核));
            }
        }
        #endregion

        #region 已审核
        /// <summary>已审核订单按供应商筛选; 取消选择时显示全部</summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            // Any dialog result other than OK clears the filter, so cancelling shows all
            // suppliers.
            _oSupplier筛选 = frm.ShowDialog() == DialogResult.OK ? frm.oSupplier : null;
            txt_供应商.Text = _oSupplier筛选 == null ? "全部供应商" : _oSupplier筛选.名称;
            refresh_List();
        }

        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_已审核) as o_Piao_In_Order;
            if (o != null)
            {
                Open_订单(o, "只读票");
            }
        }

        private void btn_反审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_已审核) as o_Piao_In_Order;
            if (o != null)
            {
                Show_结果(采购订单.Set_状态(o.订单票ID, 采购订单.状态_已审核, 采购订单.状态_草稿));
            }
        }

        private void btn_完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_已审核) as o_Piao_In_Order;
            if (o != null && MessageBoxEx.Show("订单完成后不能再入库，确定吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Show_结果(采购订单.Set_状态(o.订单票ID, 采购订单.状态_已审核, 采购订单.状态_已完成));
            }
        }

        /// <summary>订单入库: 按还没入库的数量开一张入库单并打开它</summary>
        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_已审核) as o_Piao_In_Order;
            if (o == null)
            {
                ShowMsgBalloon("请先选择一张已审核的订单");
                return;
            }
            string str_Msg = "";
            // A returned ID below 1 means no receipt was made, with the reason left in str_Msg.
            int int_入库票ID = 采购订单.转入库单(o.订单票ID, ref str_Msg);
            if (int_入库票ID < 1)
            {
                MessageBoxEx.Show(str_Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The new receipt is read back by ID and opened editable; the receipt list refreshes
            // when the editor closes.
            Open_入库单(biz_Piao_In.Query_oByID(int_入库票ID.ToString()), "修改票");
        }

        private void btn_打开入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In o = Selected(lstv_入库单_审核订单) as o_Piao_In;
            if (o != null)
            {
                // Receipts that is_已审核 reports as approved open read-only, the rest editable.
                Open_入库单(o, 采购入库单.is_已审核(o) ? "只读票" : "修改票");
            }
        }

        private void btn_删除草稿入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In o = Selected(lstv_入库单_审核订单) as o_Piao_In;
            if (o != null && MessageBoxEx.Show("确定要删除这张入库单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Show_结果(采购入库单.Delete(o.入库票ID));
            }
        }
        #endregion

        #region 已完成
        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_已完成) as o_Piao_In_Order;
            if (o != null)
            {
                Open_订单(o, "只读票");
            }
        }

        private void btn_反完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o = Selected(lstv_已完成) as o_Piao_In_Order;
            if (o != null)
            {
                Show_结果(采购订单.Set_状态(o.订单票ID, 采购订单.状态_已完成, 采购订单.状态_已审核));
            }
        }

        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In o = Selected(lstv_入库单_完成订单) as o_Piao_In;
            if (o != null)
            {
                Open_入库单(o, "只读票");
            }
        }
        #endregion

        /// <summary>操作结果: 出错时提示, 然后刷新列表</summary>
        private void Show_结果(string str_Msg)
        {
            // An empty message means success; the list is refreshed either way so it matches the
            // stored state.
            if (str_Msg != "")
            {
                MessageBoxEx.Show(str_Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            refresh_List();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // The balloon is anchored on the caption label.
            balloonTipBase.SetBalloonCaption(lb_Caption, "提示");
            balloonTipBase.SetBalloonText(lb_Caption, str_Msg);
            balloonTipBase.ShowBalloon(lb_Caption);
        }
    }
}
