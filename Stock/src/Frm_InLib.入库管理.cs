/*
 * The main inbound-slip window. It has two list views: drafts, and approved slips for one chosen
 * day. Each item carries its `o_Piao_In` in Tag for the buttons to read. Opening, viewing,
 * creating, copying and whole-slip returns all show one editor form embedded in `panel_编辑窗口容器`,
 * tracked in `_FrmInLibEdit`. Before a second editor replaces it, or before this window closes,
 * the current editor is asked to close, and it can refuse. The container's visibility decides
 * which panel shows, and hiding the container drops the editor reference and reloads both lists.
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
    /// 入库管理: 左边草稿票, 右边按日期的已审核票; 打开、新票、复制、整单退货都在 panel_编辑窗口容器 里开 Frm_InLib_Edit.
    /// </summary>
    public partial class Frm_InLib : FrmBaseFrame
    {
        /// <summary>编辑窗口容器里的入库单(Frm_InLib_Edit) 或新商品入库单(Frm_InLib_EditNew)</summary>
        private Form _FrmInLibEdit;
        private System.ComponentModel.IContainer components;

        public Frm_InLib()
        {
            InitializeComponent();
        }

        private void Frm_InLib_Load(object sender, EventArgs e)
        {
            // The designer hides them; a purchase return starts at 整单退货 (as the sales list shows its pair).
            btn_新商品入库.Visible = btn_复制采购票.Visible = btn_整单退货.Visible = true;
            refresh_List草稿();
            refresh_List已入库();
        }

        private void Frm_InLib_Shown(object sender, EventArgs e)
        {
            btn_新票.Focus();
        }

        private void Frm_InLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An open editor asks about its unsaved slip; cancelling there keeps this window open.
            Form f = _FrmInLibEdit;
            if (f != null && !f.IsDisposed)
            {
                f.Close();
                // After Close, IsDisposed shows whether the editor really closed. If its own
                // closing was cancelled, it is still alive and this window's close is cancelled
                // too.
                e.Cancel = !f.IsDisposed;
            }
        }

        #region 列表
        private ListViewItem Make_Item(o_Piao_In oPiaoIn)
        {
            // The supplier is looked up once per item. If no supplier is found, the first column
            // is left empty.
            o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiaoIn.供应商ID.ToString());
            ListViewItem lvi = new ListViewItem(new string[] {
                oSupplier == null ? "" : oSupplier.名称,
                oPiaoIn.入库方式,
                "票号:" + oPiaoIn.票号,
                "金额:" + oPiaoIn.入库金额.ToString("N2"),
                oPiaoIn.日期.ToString("yyyy-MM-dd"),
                oPiaoIn.操作员,
                oPiaoIn.备注 });
            // The Tag holds the slip itself, which selection, delete, clear and copy cast back to
            // `o_Piao_In`.
            lvi.Tag = oPiaoIn;
            return lvi;
        }

        private void refresh_List草稿()
        {
            lstv_草稿.Items.Clear();
            // Lists drafts except opening-stock slips (期初入库), newest slip ID first.
            os_Piao_In os = biz_Piao_In.Query_osByCond("票状态='" + 采购入库单.票状态_草稿 + "' and 入库方式<>'" + 采购入库单.期初入库 + "' order by 入库票ID desc");
            if (os == null)
            {
                return;
            }
            foreach (o_Piao_In o in os.objs)
            {
                ListViewItem lvi = Make_Item(o);
                // Every item goes into the first group, so the designer must define at least one
                // group.
                lvi.Group = lstv_草稿.Groups[0];
                lstv_草稿.Items.Add(lvi);
            }
        }

        /// <summary>已审核的票: 今天、昨天或指定日期</summary>
        private void refresh_List已入库()
        {
            lstv_已入库.Items.Clear();
            // 昨天 picks yesterday, 指定日期 picks the picker's value, and otherwise today is used. The
            // range runs from that day's start up to, but not including, the next day's start, so
            // every time within the day matches.
            DateTime dt = rb_昨天.Checked ? DateTime.Now.AddDays(-1) : rb_指定日期.Checked ? dtp_日期.Value : DateTime.Now;
            os_Piao_In os = biz_Piao_In.Query_osByCond("票状态='" + 采购入库单.票状态_已审核 + "' and 日期>='" + dt.ToString("yyyy-MM-dd")
                + "' and 日期<'" + dt.AddDays(1).ToString("yyyy-MM-dd") + "' order by 入库票ID desc");
            if (os == null)
            {
                return;
            }
            foreach (o_Piao_In o in os.objs)
            {
                ListViewItem lvi = Make_Item(o);
                lvi.Group = lstv_已入库.Groups[0];
                lstv_已入库.Items.Add(lvi);
            }
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            // The picker and its step buttons are shown only for 指定日期.
            dtp_日期.Visible = btn_指定日期加.Visible = btn_指定日期减.Visible = rb_指定日期.Checked;
            // CheckedChanged fires for both the radio turning off and the one turning on.
            // Refreshing only for the checked one avoids querying twice.
            if (((RadioButton)sender).Checked)
            {
                refresh_List已入库();
            }
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            refresh_List已入库();
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            refresh_List已入库();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
            refresh_List已入库();
        }

        private void btn_清空_Click(object sender, EventArgs e)
        {
            // 清空 removes every draft that has no lines.
            int o = 0;
            foreach (ListViewItem lvi in lstv_草稿.Items)
            {
                o_Piao_In oPiaoIn = (o_Piao_In)lvi.Tag;
                // The && means deletion is attempted only for drafts with no lines, and only
                // deletions that return an empty message are counted. The items come from the last
                // refresh.
                if (oPiaoIn.品种数 == 0 && 采购入库单.Delete(oPiaoIn.入库票ID) == "")
                {
                    o++;
                }
            }
            refresh_List草稿();
            ShowMsgBalloon("清除了" + o + "张空白草稿票");
        }

        private static o_Piao_In Selected_Piao(ListView lstv)
        {
            // With several items selected, only the first is used.
            if (lstv.SelectedItems.Count > 0)
            {
                return (o_Piao_In)lstv.SelectedItems[0].Tag;
            }
            return null;
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keys are routed through PerformClick, which raises Click only when the button
                // can be selected, so disabled buttons also ignore the keys.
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

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            bool bl_选中 = lstv_草稿.SelectedItems.Count > 0;
            // Button enabling follows the selection only on mouse up. Moving the selection by
            // keyboard does not update it.
            btn_打开.Enabled = btn_删除.Enabled = bl_选中;
        }

        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void lstv_已入库_MouseUp(object sender, MouseEventArgs e)
        {
            bool bl_选中 = lstv_已入库.SelectedItems.Count > 0;
            // All four actions on approved slips need a selection.
            btn_查看.Enabled = btn_复制采购票.Enabled = btn_整单退货.Enabled = btn_反审核.Enabled = bl_选中;
        }
        #endregion

        #region 编辑窗口
        /// <summary>在编辑窗口容器里打开入库单(str_入库票ID 空为新票)</summary>
        private void Open_入库单(string str_入库票ID, string str_窗口状态, string str_入库方式)
        {
            // The fields are set before Open_编辑窗口 shows the form, so its Load already sees the ID,
            // state and slip type.
            Frm_InLib_Edit f = new Frm_InLib_Edit();
            f._PiaoType = str_入库方式;
            f._WindowState = str_窗口状态;
            f._PiaoInID = str_入库票ID;
            Open_编辑窗口(f);
        }

        /// <summary>在编辑窗口容器里打开新商品入库单(str_入库票ID 空为新票)</summary>
        private void Open_新商品入库单(string str_入库票ID, string str_窗口状态)
        {
            Frm_InLib_EditNew f = new Frm_InLib_EditNew();
            f._WindowState = str_窗口状态;
            f._PiaoInID = str_入库票ID;
            Open_编辑窗口(f);
        }

        private void Open_编辑窗口(Form frm)
        {
            Form f = _FrmInLibEdit;
            if (f != null && !f.IsDisposed)
            {
                // Closing the open slip may be cancelled by its save question.
                f.Close();
                // If the open editor refused to close, the new editor is disposed without being
                // shown, and the current one stays.
                if (!f.IsDisposed)
                {
                    frm.Dispose();
                    return;
                }
            }
            _FrmInLibEdit = frm;
            // A Form must stop being top-level before it can be added as a child control.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            panel_编辑窗口容器.Controls.Add(frm);
            frm.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            // Making the container visible raises VisibleChanged, which hides panel_Main.
            panel_编辑窗口容器.Visible = true;
            panel_编辑窗口容器.BringToFront();
            frm.Show();
        }

        /// <summary>编辑窗口关闭(容器隐藏)后刷新两个列表</summary>
        private void panel_入库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // When the container becomes hidden, the editor reference is dropped and both lists
            // reload, so changes made in the editor show up.
            panel_Main.Visible = !panel_编辑窗口容器.Visible;
            if (!panel_编辑窗口容器.Visible)
            {
                _FrmInLibEdit = null;
                refresh_List草稿();
                refresh_List已入库();
            }
        }

        private void btn_新票_Click(object sender, EventArgs e)
        {
            // An empty ID means a new slip.
            Open_入库单("", "新增票", 采购入库单.采购入库);
        }

        private void btn_新商品入库_Click(object sender, EventArgs e)
        {
            // New goods are typed straight into the slip's grid; approval creates their goods records.
            Open_新商品入库单("", "新增票");
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            o_Piao_In oPiaoIn = Selected_Piao(lstv_草稿);
            if (oPiaoIn == null)
            {
                return;
            }
            // Drafts flagged 新商品标志 = 1 open in the new-goods editor. Other drafts open in the
            // ordinary editor with their own 入库方式.
            if (oPiaoIn.新商品标志 == 1)
            {
                Open_新商品入库单(oPiaoIn.入库票ID.ToString(), "修改票");
                return;
            }
            Open_入库单(oPiaoIn.入库票ID.ToString(), "修改票", oPiaoIn.入库方式);
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            o_Piao_In oPiaoIn = Selected_Piao(lstv_已入库);
            if (oPiaoIn == null)
            {
                return;
            }
            // Approved slips open read-only.
            Open_入库单(oPiaoIn.入库票ID.ToString(), "只读票", oPiaoIn.入库方式);
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.SelectedItems.Count < 1)
            {
                return;
            }
            if (MessageBoxEx.Show("确定要删除选中的入库草稿票？", "提示!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Each selected draft is deleted separately. A failure is reported for that slip
            // alone, and the others are still deleted.
            foreach (ListViewItem lvi in lstv_草稿.SelectedItems)
            {
                string str_Msg = 采购入库单.Delete(((o_Piao_In)lvi.Tag).入库票ID);
                if (str_Msg != "")
                {
                    MessageBoxEx.Show(str_Msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            refresh_List草稿();
        }

        private void Copy_票(string str_入库方式)
        {
            o_Piao_In oPiaoIn = Selected_Piao(lstv_已入库);
            if (oPiaoIn == null)
            {
                ShowMsgBalloon("请先选中一张已审核的票");
                return;
            }
            string str_Msg = "";
            // Copy returns the new slip's ID. A value below 1 means failure, with the reason in
            // str_Msg.
            int int_新票ID = 采购入库单.Copy(oPiaoIn.入库票ID, str_入库方式, ref str_Msg);
            if (int_新票ID < 1)
            {
                MessageBoxEx.Show(str_Msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The copy opens as an editable slip of the requested kind: 采购入库 for a copy, 采购退货 for
            // a whole-slip return.
            Open_入库单(int_新票ID.ToString(), "修改票", str_入库方式);
        }

        private void btn_复制采购票_Click(object sender, EventArgs e)
        {
            Copy_票(采购入库单.采购入库);
        }

        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            Copy_票(采购入库单.采购退货);
        }

        private void btn_反审核_Click(object sender, EventArgs e)
        {
            o_Piao_In oPiaoIn = Selected_Piao(lstv_已入库);
            if (oPiaoIn == null)
            {
                return;
            }
            if (MessageBoxEx.Show("反审核会退回这张票的库存和应付款，确认反审核吗？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // An empty string means success. Both lists are then reloaded to show the slip's new
            // state.
            string str_Msg = 采购入库单.UnAuditing(oPiaoIn.入库票ID);
            if (str_Msg != "")
            {
                MessageBoxEx.Show(str_Msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            refresh_List草稿();
            refresh_List已入库();
        }

        /// <summary>入库结算: 打开查询模块的采购查询</summary>
        private void btn_入库查询_Click(object sender, EventArgs e)
        {
            // The query form is created at runtime from the module file and type name. A null
            // result, meaning not found or not a Form, is reported in a balloon.
            Form f = Service20.CreateInstanceByFileName("Query.dll", "Query.FrmQ_采购查询") as Form;
            if (f == null)
            {
                ShowMsgBalloon("没有找到采购查询模块");
                return;
            }
            f.ShowDialog();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // Messages appear as a balloon anchored on the caption label.
            balloonTipBase.SetBalloonCaption(lb_Caption, "提示");
            balloonTipBase.SetBalloonText(lb_Caption, str_Msg);
            balloonTipBase.ShowBalloon(lb_Caption);
        }
        #endregion
    }
}
