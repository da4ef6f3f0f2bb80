/*
 * Frm_ToLib lists stock transfer slips and hosts at most one embedded Frm_ToLib_Edit at a time.
 * Load fills two ListViews. One holds every slip not yet in the 审核 state, with 待查帐 slips in the
 * second group. The other holds audited slips for today, yesterday or a picked day. New, open and
 * view all go through Open_调库单, which first closes any editor that is already open, then docks a
 * new editor inside panel_编辑窗口容器. When the editor closes, it hides that panel, and the panel's
 * VisibleChanged handler clears _FrmToLibEdit and reloads both lists. _FrmToLibEdit is the state
 * shared by these paths and by FormClosing.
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
    /// 供应商调库: 左边未审核(和待调入)的调库单, 右边按日期的已调库单; 新票、打开、查看都在 panel_编辑窗口容器 里开 Frm_ToLib_Edit.
    /// </summary>
    public partial class Frm_ToLib : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>编辑窗口容器里的调库单</summary>
        private Frm_ToLib_Edit _FrmToLibEdit;

        public Frm_ToLib()
        {
            InitializeComponent();
        }

        private void Frm_ToLib_Load(object sender, EventArgs e)
        {
            // The picker starts at today; refresh_List已调库 reads it only while rb_指定日期 is checked.
            dtp_日期.Value = DateTime.Now;
            refresh_List草稿();
            refresh_List已调库();
        }

        private void Frm_ToLib_Shown(object sender, EventArgs e)
        {
            btn_新票.Focus();
        }

        private void Frm_ToLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An open editor asks about its unsaved slip; cancelling there keeps this window open.
            Form f = _FrmToLibEdit;
            if (f != null && !f.IsDisposed)
            {
                f.Close();
                // Close disposes a form shown with Show, so an editor that is still undisposed
                // means its FormClosing was cancelled, and this window stays open as well.
                e.Cancel = !f.IsDisposed;
            }
        }

        #region 列表
        private static string 仓库名称(int int_仓库ID)
        {
            // Returns "" when no warehouse has that ID; Fill calls this twice per slip, so each
            // row costs two lookups.
            o_Lib oLib = biz_Lib.Query_oByID(int_仓库ID.ToString());
            return oLib == null ? "" : oLib.仓库名称;
        }

        /// <summary>票填进列表: 未审核的在第一组, 待调入(待查帐)的在第二组</summary>
        private static void Fill(ListView lstv, os_Piao_To os)
        {
            lstv.Items.Clear();
            // A null query result leaves the list empty.
            foreach (o_Piao_To o in os == null ? new o_Piao_To[0] : os.objs)
            {
                ListViewItem lvi = new ListViewItem(new string[] {
                    仓库名称(o.从仓库ID) + " → " + 仓库名称(o.到仓库ID),
                    o.票状态,
                    "票号:" + o.票号,
                    "金额:" + o.调库金额.ToString("N2"),
                    o.日期.ToString("yyyy-MM-dd"),
                    o.操作员,
                    o.备注 });
                lvi.Tag = o;
                // 待查帐 slips go to group 1 and every other status to group 0, so the ListView must
                // define at least two groups.
                lvi.Group = lstv.Groups[o.票状态 == 调库单.票状态_待查帐 ? 1 : 0];
                lstv.Items.Add(lvi);
            }
        }

        private void refresh_List草稿()
        {
            // Any status other than 审核 is listed here, newest ID first, so both unaudited drafts
            // and 待查帐 slips appear.
            Fill(lstv_草稿, biz_Piao_To.Query_osByCond("where 票状态<>'" + 调库单.票状态_审核 + "' order by 调库票ID desc"));
        }

        /// <summary>已调库的票: 今天、昨天或指定日期</summary>
        private void refresh_List已调库()
        {
            // 昨天 means now minus one day, 指定日期 uses the picker, and anything else means today.
            DateTime dt = rb_昨天.Checked ? DateTime.Now.AddDays(-1) : rb_指定日期.Checked ? dtp_日期.Value : DateTime.Now;
            // The day is matched as the half-open range from day D up to D+1, so every time of day
            // on D is included and nothing from D+1 is.
            Fill(lstv_已调库, biz_Piao_To.Query_osByCond("where 票状态='" + 调库单.票状态_审核
                + "' and 日期>='" + dt.ToString("yyyy-MM-dd") + "' and 日期<'" + dt.AddDays(1).ToString("yyyy-MM-dd") + "' order by 调库票ID desc"));
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            dtp_日期.Visible = btn_指定日期加.Visible = btn_指定日期减.Visible = rb_指定日期.Checked;
            // CheckedChanged fires both for the button being unchecked and for the one being
            // checked; only the checked one refreshes, so one switch runs one query.
            if (((RadioButton)sender).Checked)
            {
                refresh_List已调库();
            }
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            // Each arrow moves the picked day by one and reloads the audited list at once.
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            refresh_List已调库();
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            refresh_List已调库();
        }

        private static o_Piao_To Selected_Piao(ListView lstv)
        {
            // Returns the slip stored in Tag by Fill for the first selected item, or null when
            // nothing is selected.
            return lstv.SelectedItems.Count > 0 ? (o_Piao_To)lstv.SelectedItems[0].Tag : null;
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // 打开 and 删除 are only enabled while a draft is selected.
            btn_打开.Enabled = btn_删除.Enabled = lstv_草稿.SelectedItems.Count > 0;
        }

        private void lstv_已调库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void lstv_已调库_MouseUp(object sender, MouseEventArgs e)
        {
            btn_查看.Enabled = lstv_已调库.SelectedItems.Count > 0;
        }

        /// <summary>调库查询: 打开查询模块的调库查询</summary>
        private void btn_详细查询_Click(object sender, EventArgs e)
        {
            // The query form is created by file and type name; a null result, meaning it was not
            // found or is not a Form, shows a balloon instead.
            Form f = Service20.CreateInstanceByFileName("Query.dll", "Query.FrmQ_调库查询") as Form;
            if (f == null)
            {
                ShowMsgBalloon("没有找到调库查询模块");
                return;
            }
            f.ShowDialog();
        }

        private void btn_连锁调库说明_Click(object sender, EventArgs e)
        {
            MessageBoxEx.Show("调库单把从仓库里各批次的商品(带着它们的供应商)调到另一个仓库: 审核时从仓库出库、到仓库入库。", btn_连锁调库说明.Text);
        }

        private void btn_清空_Click(object sender, EventArgs e)
        {
            // 清空 closes the window, which goes through FormClosing and its editor check.
            this.Close();
        }
        #endregion

        #region 编辑窗口
        /// <summary>在编辑窗口容器里打开调库单(str_调库票ID 空为新票, 这时带上从仓库、到仓库)</summary>
        private void Open_调库单(string str_调库票ID, string str_窗口状态, o_Lib oLibFrom, o_Lib oLibTo)
        {
            Form f = _FrmToLibEdit;
            if (f != null && !f.IsDisposed)
            {
                // Closing the open slip may be cancelled by its save question.
                f.Close();
                if (!f.IsDisposed)
                {
                    return;
                }
            }
            // All settings are assigned before Show, because the editor's Load reads them in
            // ReLoad.
            Frm_ToLib_Edit frm = new Frm_ToLib_Edit();
            frm._WindowState = str_窗口状态;
            frm._PiaoToID = str_调库票ID;
            frm._oLibFrom = oLibFrom;
            frm._oLibTo = oLibTo;
            _FrmToLibEdit = frm;
            // A Form must stop being top-level before it can be added as a child control of the
            // panel.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            panel_编辑窗口容器.Controls.Add(frm);
            frm.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            // Showing the panel fires VisibleChanged, which hides tabPanel_框架.
            panel_编辑窗口容器.Visible = true;
            panel_编辑窗口容器.BringToFront();
            frm.Show();
        }

        /// <summary>编辑窗口关闭(容器隐藏)后刷新两个列表</summary>
        private void panel_调库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            tabPanel_框架.Visible = !panel_编辑窗口容器.Visible;
            if (!panel_编辑窗口容器.Visible)
            {
                // Clearing the reference here lets Open_调库单 and FormClosing skip the closed
                // editor.
                _FrmToLibEdit = null;
                refresh_List草稿();
                refresh_List已调库();
            }
        }

        /// <summary>新调库单: 先选从仓库, 再选到仓库</summary>
        private void btn_新票_Click(object sender, EventArgs e)
        {
            o_Lib[] libs = new o_Lib[2];
            // 从仓库 is chosen first and then 到仓库; cancelling either dialog stops without opening
            // anything.
            for (int i = 0; i < 2; i++)
            {
                FrmD_选择仓库 f = new FrmD_选择仓库();
                f.Text = i == 0 ? "从仓库" : "到仓库";
                if (f.ShowDialog() != DialogResult.OK || f._o_Lib == null)
                {
                    return;
                }
                libs[i] = f._o_Lib;
            }
            if (libs[0].仓库ID == libs[1].仓库ID)
            {
                ShowMsgBalloon("从仓库和到仓库不能相同!");
                return;
            }
            // An empty ID together with the 新增票 state tells the editor to build a new slip for
            // these two warehouses.
            Open_调库单("", "新增票", libs[0], libs[1]);
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            o_Piao_To oPiaoTo = Selected_Piao(lstv_草稿);
            if (oPiaoTo != null)
            {
                // Drafts open as 修改票, while audited slips open as 只读票 from btn_查看.
                Open_调库单(oPiaoTo.调库票ID.ToString(), "修改票", null, null);
            }
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            o_Piao_To oPiaoTo = Selected_Piao(lstv_已调库);
            if (oPiaoTo != null)
            {
                Open_调库单(oPiaoTo.调库票ID.ToString(), "只读票", null, null);
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_Piao_To oPiaoTo = Selected_Piao(lstv_草稿);
            if (oPiaoTo == null)
            {
                return;
            }
            if (MessageBoxEx.Show("确定要删除选中的调库单？", "提示!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Returns "" on success and an error text otherwise; the draft list is reloaded in
            // both cases.
            string str_Msg = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(oPiaoTo.调库票ID.ToString());
            if (str_Msg != "")
            {
                MessageBoxEx.Show(str_Msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            refresh_List草稿();
        }

        private void ShowMsgBalloon(string str_Msg)
        {
            // Balloons are anchored on lb_Caption.
            balloonTipBase.SetBalloonCaption(lb_Caption, "提示");
            balloonTipBase.SetBalloonText(lb_Caption, str_Msg);
            balloonTipBase.ShowBalloon(lb_Caption);
        }
        #endregion
    }
}
