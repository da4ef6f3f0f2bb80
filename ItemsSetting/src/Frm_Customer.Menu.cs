/*
 * Menu and search handlers for the customer form. Two menu items open a pick-one dialog and write
 * the chosen ID into one integer field of every selected customer through Set_顾客字段, then reload
 * the list. The search button and Enter in either search box all end in refresh_列表和头像_并合计. The
 * opening-prepaid edit finds the single selected customer by name on whichever tab is active, asks
 * for a new amount, and shifts the current prepaid balance by the same difference before saving
 * both fields together.
 */
using Common;
using Frame;
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {

        /// <summary>
        /// 设置默认的付款方式
        /// </summary>
        private void 默认付款方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var d = new Common.FrmD_ChooseMyCombox();
            d.myTitle = "请选择一个默认的 付款方式 ";
            // The payment methods are the asset accounts (Finance_ZiChan); only enabled ones are
            // offered. The choice is kept in the customer's 默认资产分类ID.
            Parameters.os_Finance_ZiChan os = Parameters.biz_Finance_ZiChan.Query_osByCond("停用=0");
            d.mycombox.DataSource = os == null ? null : os.objs;
            d.mycombox.ValueMember = "资产分类ID";
            d.mycombox.DisplayMember = "名称";

            // The selection check runs after the dialog is built but before it is shown, so with
            // no customer selected the dialog never opens.
            string ids = GetCustomersIDs().Trim();
            if (ids == "")
            {
                Common.MyMessageBox.ShowInformation("请先选一个顾客");
                return;
            }
            if (d.ShowDialog() == DialogResult.OK)
            {
                // A null SelectedValue, for example when the list is empty because the query
                // returned null, falls through to the failure message just like a failed update.
                if (d.mycombox.SelectedValue != null && Set_顾客字段("默认资产分类ID", d.mycombox.SelectedValue.ToString(), ids))
                {
                    refresh_列表和头像_并合计();
                    Common.MyMessageBox.ShowInformation("设置成功");
                }
                else
                {
                    Common.MyMessageBox.ShowInformation("设置失败");
                }
            }
        }

        /// <summary>
        /// Sets one integer field of every customer in ids (comma-separated IDs); false at the first
        /// failure.
        /// </summary>
        private bool Set_顾客字段(string str_字段, string str_值, string ids)
        {
            int i_值;
            // A value that is not an integer returns false before any update, so nothing is
            // written; a parsed value is written back from the int, so " 5" becomes "默认资产分类ID=5".
            if (!int.TryParse(str_值, out i_值)) return false;
            foreach (string id in ids.Split(','))
            {
                // Each customer is updated on its own call, so a failure partway leaves the
                // earlier customers already changed; for ids "3, 7" the calls are for "3" and then
                // "7".
                if (!Parameters.biz_Customer.Update_顾客(str_字段 + "=" + i_值.ToString(), id.Trim())) return false;
            }
            return true;
        }

        /// <summary>
        /// 设置默认的业务员
        /// </summary>
        private void 默认业务员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region
            var d = new Common.FrmD_ChooseMyCombox();
            d.myTitle = "请选择一个默认的 业务员 ";

            d.mycombox.ContentType = Common.EnumContentType.业务员ID;

            d.mycombox.Text = "请选择一个默认的 业务员 ";

            string ids = GetCustomersIDs().Trim();
            if (ids == "")
            {
                Common.MyMessageBox.ShowInformation("请先选一个顾客");
                return;
            }

            if (d.ShowDialog() == DialogResult.OK)
            {
                if (d.mycombox.SelectedValue != null && Set_顾客字段("默认业务员ID", d.mycombox.SelectedValue.ToString(), ids))
                {
                    refresh_列表和头像_并合计();
                    Common.MyMessageBox.ShowInformation("设置成功");
                }
                else
                {
                    Common.MyMessageBox.ShowInformation("设置失败");
                }
            }
            #endregion
        }

        #region ==查询
        /// <summary>
        /// 顾客查询:快速
        /// </summary>
        private void Query_销售单_MagicQuery查询事件()
        {
            refresh_列表和头像_并合计();
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Query_销售单_MagicQuery查询事件();
        }
        /// <summary>
        /// 编号和方块拼音
        /// 回车执行查询
        /// </summary>
        private void txt_顾客名称_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter moves focus and then runs the search.
            if (e.KeyChar == (char)Keys.Enter)
            {
                //切换焦点
                ChangeFoucs(txt_顾客名称);
                Query_销售单_MagicQuery查询事件();

            }

        }

        /// <summary>
        /// 电话 拼音  条码
        /// 回车执行查询
        /// </summary>
        private void txt_电话拼音码条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ChangeFoucs(txt_电话拼音码条码);
                Query_销售单_MagicQuery查询事件();
                return;
            }
            
        }
        #endregion

        private void 修改期初预收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set期初预收();
        }
        private void set期初预收()
        {
            string CaptionText = "";
            var sp = new Parameters.o_Customer();

            // The name is taken from whichever tab is active; if neither tab is selected,
            // CaptionText stays empty and the lookup runs with that empty name.
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1 || lstv_顾客.SelectedItems.Count < 1)
                {
                    MyMessageBox.ShowInformation("请先选一个顾客");
                    return;
                }
                CaptionText = lstv_顾客.SelectedItems[0].Text.ToString();
            }
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1 || dgv_Main.SelectedRows.Count < 1)
                {
                    MyMessageBox.ShowInformation("请先选一个顾客");
                    return;
                }
                CaptionText = dgv_Main.SelectedRows[0].Cells[_strObjectName + "名称"].Value.ToString();
            }
            // Single quotes are doubled so a name containing an apostrophe stays inside the SQL
            // literal; when several customers share a name, only the first returned row is edited.
            Parameters.os_Customer os_顾客 = Parameters.biz_Customer.Query_osByCond("顾客名称 ='" + CaptionText.Replace("'", "''") + "'");
            sp = os_顾客 == null ? null : os_顾客.objs[0];
            if (sp == null)
            {
                MyMessageBox.ShowInformation("未找到该顾客");
                return;
            }
            System.Data .DataSet ds = null ;
            string sJE = "";
            Frame.Frm_InputDialog d = new Frm_InputDialog();
            d.CaptionText = "修改期初预收额度";
            d.PromptText = "请修改[期初预收额度]\r\n该值应该>=0.00.";
            decimal dec_期初预收额 =0M;
            decimal dec_差额 =0M;
            d.returnText = sp .期初预收额.ToString ();
            if (d.ShowDialog() == DialogResult.Cancel)
                return;
            sJE = d.returnText;
            try
            {
                // Any text Convert.ToDecimal cannot parse, including empty input, raises an
                // exception and stops here without saving.
                dec_期初预收额 = Convert.ToDecimal(sJE);
            }
            catch
            {
                MyMessageBox.ShowInformation("输入数据有误!");
                return;
            }
            // An unchanged amount returns silently, with no save and no message.
            if (dec_期初预收额 == sp .期初预收额 )
                return;
            // The balance moves by the same amount as the opening value: opening 100 changed to 80
            // gives a difference of 20, so a balance of 50 becomes 30; with a balance of 10 it
            // would become -10 and the change is refused. Raising 100 to 150 gives -50, and the
            // balance rises by 50.
            dec_差额 = sp .期初预收额 - dec_期初预收额;
            if (decimal.Compare(sp .预收款 - dec_差额 , 0) < 0)
            {
                MyMessageBox.ShowInformation("当前预收余额为" + sp .预收款.ToString() + ",修改后预收余额将小于0,请重新输入!");
                return;
            }
            sp .期初预收额=dec_期初预收额 ;
            sp .预收款 = sp .预收款 - dec_差额;

            // Only the two listed columns are saved; on success the customer data set is reloaded
            // and the grid and its totals are rebuilt from it.
            if (Parameters.biz_Customer.Modify(sp, "期初预收额,预收款"))
            {
                ds = getCustomerDataSet();
                Refresh_dgv_并计算合计(ds);
                MyMessageBox.ShowInformation("修改成功 ");
                return;
            }
            else
                MyMessageBox.ShowInformation("修改失败 ");
        }
    }
}
