/*
 * Keeps the inbound-bill form's two lists in step with the database: the draft list (lstv_草稿) and
 * the list of approved bills (lstv_已入库). Update_List草稿 refreshes one existing draft row in place,
 * while refresh_List已入库 clears and rebuilds the approved list from a raw SQL where-clause built
 * from FunctionName, the date radio buttons and the warehouse limit. setPiaoDate sets the date
 * controls from a bill with their change handlers detached. The delete button removes checked
 * drafts one by one, then reloads the draft list. Double-clicks on either list run the matching
 * button's click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using System.Data.SqlClient;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using Finance;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 入库草稿票
    /// </summary>
    public partial class Frm_InLib : FrmBaseFrame
    {
        private void Update_List草稿(int int_入库票ID)
        {
            o_Piao_In oPiaoIn;
            string str_入库时间;
            o_Supplier oSupplier;
            o_Lib oLib;

            // IDs below 1 are ignored, and no row is searched.
            if (int_入库票ID < 1)
            {
                return;
            }

            foreach (ListViewItem lvi in lstv_草稿.Items)
            {
                oPiaoIn = (o_Piao_In)lvi.Tag;

                if (oPiaoIn == null)
                {
                    continue;
                }

                if (oPiaoIn.ID != int_入库票ID)
                {
                    continue;
                }

                // Once the row is found, the bill is read again by ID, so the row shows current
                // database values rather than the object stored in its Tag.
                oPiaoIn = (o_Piao_In)Public.Get_oPiaoIn(int_入库票ID.ToString());

                if (oPiaoIn == null)
                {
                    // If the bill can no longer be read, the row is left as it was and the loop
                    // stops.
                    break;
                }

                str_入库时间 = string.Empty;

                // Despite its name, str_入库时间 holds a party name here: the supplier for order and
                // logistics bills, the warehouse for store and transfer bills, and empty for any
                // other FunctionName.
                if (FunctionName == "db订货入库单" || FunctionName == "db物流入库单")
                {
                    oSupplier = (o_Supplier)Public.Get_oSupplier(oPiaoIn.supplier_id_int.ToString());

                    str_入库时间 = oSupplier != null ? oSupplier.name_nvarchar : string.Empty;
                }
                else if (FunctionName == "db门店入库单" || FunctionName == "db调拨入库单")
                {
                    oLib = (o_Lib)Public.Get_oLib(oPiaoIn.library_house_int.ToString());

                    str_入库时间 = oLib != null ? oLib.name_nvarchar : string.Empty;
                }

                // Columns 1 and 3 are left untouched; they are the blank columns in the
                // five-column layout that refresh_List已入库 builds.
                lvi.SubItems[0].Text = str_入库时间;
                lvi.SubItems[2].Text = "票号:" + oPiaoIn.code_nvarchar;
                lvi.SubItems[4].Text = "(" + oPiaoIn.bak2.ToString() + ") " + oPiaoIn.dtLastOrder.ToString("yyyy-MM-dd HH:mm:ss");
                // Only the first row whose bill ID matches is updated.
                return;
            }
        }

        //更新已经审核的
        private void refresh_List已入库()
        {
            string Str_wherePiaoIn;

            os_Piao_In oPiaoIns;
            o_Supplier oSupplier;
            o_Lib oLib;
            ListViewItem lvi;
            int int_供应商ID, int_仓库ID; string str_供应商;

            lstv_已入库.Items.Clear();

            // FunctionName is concatenated straight into the SQL text; status_int 0 together with
            // check_int 1 selects the approved bills.
            Str_wherePiaoIn = "where distributionbill.FunctionName = '" + FunctionName + "'";
            Str_wherePiaoIn = Str_wherePiaoIn + " and distributionbill.status_int = " + 0 + " and distributionbill.check_int = " + 1 + " ";

            // Each checked date option adds a same-day datediff filter; if none is checked, bills
            // from every date are listed.
            if (rb_今天.Checked)
            {
                Str_wherePiaoIn = Str_wherePiaoIn + " and datediff(day, distributionbill.intdate, '" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') = 0";
            }

            if (rb_昨天.Checked)
            {
                Str_wherePiaoIn = Str_wherePiaoIn + " and datediff(day, distributionbill.intdate, '" + System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "') = 0";
            }

            if (rb_指定日期.Checked)
            {
                Str_wherePiaoIn = Str_wherePiaoIn + " and datediff(day, distributionbill.intdate, '" + dtp_日期.Value.ToString("yyyy-MM-dd") + "') = 0";
            }

            // A warehouse filter is added only in chain mode with a nonzero LimitLibID.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                Str_wherePiaoIn = Str_wherePiaoIn + " and distributionbill.library_house_int = " + Frame.global_Set.LimitLibID.ToString();
            }

            // The ORDER BY must come last, so every filter has to be appended above this line;
            // newest IDs are listed first.
            Str_wherePiaoIn = Str_wherePiaoIn + " order by distributionbill.ID desc";

            oPiaoIns = (os_Piao_In)Public.Get_oPiaoIns(Str_wherePiaoIn);

            // On a failed query the list stays empty, because it was cleared at the start.
            if (oPiaoIns == null)
            {
                return;
            }

            for (int i = 0; i < oPiaoIns.objs.Length; i++)
            {
                str_供应商 = string.Empty;

                if (FunctionName == "db订货入库单" || FunctionName == "db物流入库单")
                {
                    int_供应商ID = (int)oPiaoIns.objs[i].supplier_id_int;

                    oSupplier = (o_Supplier)Public.Get_oSupplier(int_供应商ID.ToString());

                    str_供应商 = oSupplier != null ? oSupplier.name_nvarchar : string.Empty;
                }
                else if (FunctionName == "db门店入库单" || FunctionName == "db调拨入库单")
                {
                    int_仓库ID = (int)oPiaoIns.objs[i].library_house_int;

                    oLib = (o_Lib)Public.Get_oLib(int_仓库ID.ToString());

                    str_供应商 = oLib != null ? oLib.name_nvarchar : string.Empty;
                }

                // The five columns are: party name, blank, ticket code, blank, and bak2 in
                // parentheses followed by the last-order time.
                lvi = new ListViewItem(new string[] { str_供应商, "",
                    "票号:" + oPiaoIns.objs[i].code_nvarchar, "",
                    "(" + oPiaoIns.objs[i].bak2.ToString() + ") " + oPiaoIns.objs[i].dtLastOrder.ToString("yyyy-MM-dd HH:mm:ss") });

                lvi.Tag = oPiaoIns.objs[i];
                lvi.ImageKey = "已审核";
                // Every approved bill goes into the list's first group.
                lvi.Group = lstv_已入库.Groups[0];

                lstv_已入库.Items.Add(lvi);
            }
        }

        #region 打开草稿单
        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_草稿票();
        }

        private void setPiaoDate(o_Piao_In oPiaoIn)
        {
            // The date handlers are detached so that setting the radio buttons or the picker here
            // does not trigger their refresh logic; they are reattached at the end.
            rb_今天.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);
            rb_昨天.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);

            rb_指定日期.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);
            dtp_日期.ValueChanged -= new EventHandler(dtp_日期_ValueChanged);
            // The controls change only when the bill's ToString returns this exact text; otherwise
            // the handlers are simply detached and reattached.
            if (oPiaoIn.ToString() == "yyyy-MM-dd")
            {
                System.DateTime dtp = oPiaoIn.dt_Date;
                if (dtp.Date == System.DateTime.Now.Date)
                {
                    rb_今天.Checked = true;
                }
                else if (oPiaoIn.dt_Date.Date == System.DateTime.Now.AddDays(-1).Date)
                {
                    rb_昨天.Checked = true;
                }
                else
                {
                    // A date that is neither today nor yesterday checks the specified-date option,
                    // enables the picker and loads the bill's date into it.
                    rb_指定日期.Checked = dtp_日期.Enabled = true;
                    dtp_日期.Value = oPiaoIn.dt_Date;
                }
            }

            rb_昨天.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            rb_今天.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            rb_指定日期.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Routing the double-click through the button keeps a single open path.
            btn_打开.PerformClick();
        }


        #endregion

        #region 查看已经审核的
        private void btn_查看_Click(object sender, EventArgs e)
        {
            Open_已审核的票();
        }
        #endregion

        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            // With nothing listed or nothing checked, the method returns without a message.
            if (lstv_草稿.Items.Count < 1)
            {
                return;
            }

            if (lstv_草稿.CheckedItems.Count < 1)
            {
                return;
            }

            if (MessageBoxEx.Show("确定要删除选中的出入库物流款单？", "提示!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // o counts successful deletions and decides whether the list is reloaded.
            int o = 0;
            int int_票ID;
            o_Piao_In oPiao;
            int int_锁状态_票; string str_Msg票;

            foreach (ListViewItem lvi in lstv_草稿.CheckedItems)
            {
                if (lvi.Tag == null)
                {
                    Public.ShowErrorMsg("选中的单据无效!");
                    continue;
                }

                int_票ID = ((o_Piao_In)lvi.Tag).ID;

                // The bill is re-read, so its current state decides the outcome; a bill that
                // cannot be read gets the same "already approved" message.
                oPiao = (o_Piao_In)Public.Get_oPiaoIn(int_票ID.ToString());

                if (oPiao == null || oPiao.ToString() != "草稿")
                {
                    Public.ShowErrorMsg("该单已审核不能删除!");
                    continue;
                }

                int_锁状态_票 = 0;

                // A true result means the bill is in use; the ref argument receives the lock
                // state, which is shown in the message.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, int_票ID, ref int_锁状态_票))
                {
                    Public.ShowErrorMsg("单号" + oPiao.code_nvarchar + "正在使用中(状态:" + int_锁状态_票 + "),不能删除!");
                    continue;
                }

                // An empty string means the deletion succeeded; any other text is shown as an
                // error, and the bill is skipped.
                str_Msg票 = (string)Public.Del_PiaoIn(int_票ID.ToString());

                if (str_Msg票 != "")
                {
                    MessageBoxEx.Show(str_Msg票, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }

                o++;
            }

            // The draft list is reloaded only if at least one bill was deleted.
            if (o > 0)
            {
                refresh_List草稿();
            }
        }

    }
}
