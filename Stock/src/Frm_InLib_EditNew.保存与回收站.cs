/*
 * Part of the new-goods stock-in form. It shows supplier details in a balloon tip, and after a
 * purchase is saved it plays a sound and shows amount tips. It copies the form's fields into the
 * receipt object and saves it. It also keeps a recycle bin of deleted grid rows: deleting a row
 * through the "删除" column moves the row into lst_回收项 and its product id into deleted_帐, and
 * restoring it from the bin's menu undoes both. Totals are recalculated after every removal or
 * restore.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using Parameters;
using RightManage;
using Stock_方法扩展;
using Frame;
using Frame.MyControls;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Metro;
using DataQuery;
using Finance;
using Common;
using System.Security.Cryptography;
using System.Linq;
namespace Stock
{
    /// <summary>
    /// 新商品入库：新商品
    /// </summary>
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 在供应商气泡提示中显示供应商信息
        /// </summary>
        private void SetSupplierInfo()
        {
            string str = "";
            // With no supplier, or one whose id is below 1, the balloon text is not updated.
            if (_oSupplier == null)
            {
                return;
            }
            if (_oSupplier.I编号 < 1)
            {
                return;
            }
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            str = "";
            str += "联系人：" + _oSupplier.S联系人 + "\n";
            str += "手机号码：" + _oSupplier.S手机号码 + "\n";
            str += "办公号码：" + _oSupplier.S办公号码 + "\n";
            str += "地址：" + _oSupplier.S地址 + "\n";
            str += "银行账户：" + _oSupplier.S银行账户 + "\n";
            // The running balance is computed by the supplier object and shown with two decimals,
            // e.g. 1234.5 becomes "1234.50".
            decimal current = _oSupplier.DCurBalance();
            str += "累计余额：" + current.ToString("0.00") + "\n";
            str += "期初应付：" + _oSupplier.D期初应付.ToString("0.00") + "\n";
            str += "备注：" + _oSupplier.S备注 + "\n";
            balloonTip_供应商.SetBalloonText(txt_供应商, str);
        }

        /// <summary>
        /// 进货成功后播放提示音并显示进货金额和应付账款
        /// </summary>
        /// <param name="PiaoType">票类型</param>
        /// <param name="jinE">进货金额</param>
        /// <param name="qianKuan">欠款</param>
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            //提示信息
            if (PiaoType != "进货")
            {
                return;
            }
            // The sound and tips are shown only for "进货" receipts.
            Frame.global_Set.SpecialSound("采购新商品入库成功");
            // Format "0" shows a whole number, e.g. 1234.56 appears as "+1235".
            Frame.UCTips.TipsControl.ShowText("进货金额", string.Format("+{0}", jinE.ToString("0")));
            // The payables tip appears only when there is a positive amount still owed.
            if (qianKuan > 0)
            {
                Frame.UCTips.TipsControl.ShowText("应付账款", string.Format("+{0}", qianKuan.ToString("0")));
            }
        }

        #region 保存数据
        /// <summary>
        /// <para>保存数据</para>
        /// 5.0：新增 _oPiaoIn.I仓库编号D
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            string savestr;
            _oPiaoIn.D日期D = dtp_日期.Value.Date;
            _oPiaoIn._S票类型名称D = _PiaoType;
            // One is subtracted so the grid's trailing new row is not counted, e.g. 5 grid rows
            // give 4 detail lines.
            _oPiaoIn.I明细条数D = dgv_Main.Rows.Count - 1;
            _oPiaoIn.S货号D = this.dgv_Main.JoinColumnText(Frame.STR.Str_货号, "");

            _oPiaoIn.S备注D = this.cb_备注.Text;
            _oPiaoIn.S单据号D = this.txt_单据号.Text;
            _oPiaoIn.I库存初始化方式D = (int)_enum_库存初始化方式;

            // The warehouse id is 0 when nothing is selected or the warehouse text box has been
            // cleared.
            _oPiaoIn.I仓库编号D = (cb_仓库.SelectedValue == null || this.txt_仓库.Text == "") ? 0 : Tools.ConvertTo.I转_int(cb_仓库.SelectedValue.ToString());
            // If the supplier text is cleared, the id is 0 even though _oSupplier is still set.
            _oPiaoIn.I供应商编号D = (_oSupplier == null || this.txt_供应商.Text == "") ? 0 : _oSupplier.I编号;

            _oPiaoIn.S采购员D = this.txt_采购员.Text;
            _oPiaoIn.S操作员D = Frame.global_Set.sNowOperatorName;
            _oPiaoIn.D录入时间D = DateTime.Now;

            // A non-empty result is an error message. It is returned unchanged, so the receipt id
            // and the display are not refreshed.
            savestr = Save_PiaoSoldalix_采购新商品入库(_oPiaoIn, _WindowState);
            if (savestr != "")
            {
                return savestr;
            }
            // The receipt number is read back from _oPiaoIn after the save call.
            _PiaoInID = _oPiaoIn.I票号D.ToString();
            refresh_票显示();

            return "";
        }
        #endregion

        #region 回收站

        /// <summary>
        /// 点击回收站按钮，弹出回收站中已删除的记录
        /// </summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // When the bin is empty, no menu is shown.
            if (lst_回收项.Count < 1)
            {
                return;
            }
            contextMenuStrip_回收站.Items.Clear();
            // Column indexes are looked up once and reused for every menu item.
            int index商名 = dgv_Main.Columns[Frame.STR.Str_商名].Index;
            int index条码 = dgv_Main.Columns[Frame.STR.Str_条码].Index;
            foreach (DataGridViewRow dgvr in lst_回收项)
            {
                ToolStripMenuItem itm = new ToolStripMenuItem(dgvr.Cells[index商名].Value.ToString() + "\r" + Convert.ToString(dgvr.Cells[index条码].Value));
                itm.Click += new EventHandler(toolStripMenuItem_Click);
                // The Tag holds the removed row itself, so restoring it re-adds the same row
                // object.
                itm.Tag = dgvr;
                contextMenuStrip_回收站.Items.Add(itm);
            }
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), System.Windows.Forms.ToolStripDropDownDirection.AboveLeft);

        }

        /// <summary>
        /// 点击回收站中的选项，将该行恢复到表格中
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itm = (ToolStripMenuItem)sender;
            if (itm.Tag == null)
            {
                MessageBox.Show("该项商品ID为空！不能删除", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DataGridViewRow dgvrow = (DataGridViewRow)itm.Tag;

            //放回表格
            Frame.UCTips.TipsControl.ShowFlyText("请查看选项框", btn_回收站, this.dgv_Main, 0d, 0d, 0d, 0d);
            // The row is re-added to the grid and the totals are recalculated, because the removal
            // had taken its amounts out.
            this.dgv_Main.Rows.Add(dgvrow);
            set_刷新合计();

            string 商品ID = getCellText(dgvrow.Cells[Frame.STR.Str_商编]);
            if (商品ID != "")
            {
                // Removing the id from deleted_帐 means the product is no longer listed as deleted.
                deleted_帐.Remove(商品ID);
            }

            lst_回收项.Remove(dgvrow);

            if (lst_回收项.Count == 0)
            {
                // Once the last item is restored, the button goes back to its plain black caption.
                btn_回收站.TextColor = Color.FromName("Black");
                btn_回收站.Text = "回　收　站";
            }
        }

        private void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on header cells give negative indexes and are ignored.
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != "删除")
            {
                return;
            }
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            // Pending edits are committed and focus is moved off the grid before the row is
            // removed.
            dgv_Main.EndEdit();
            this.btn_Close.Focus();

            // Only rows with a product name go to the bin. Rows without a name are simply dropped.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[Frame.STR.Str_商名]) != "")
            {
                // The first item put in the bin turns the button red and marks its caption.
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.TextColor = Color.FromName("Red");
                    btn_回收站.Text = "回收站(+)";
                }
                lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                Frame.UCTips.TipsControl.ShowFlyText("已放入回收站", null, btn_回收站, Control.MousePosition.X - 120, Control.MousePosition.Y, 0d, 0d);
            }

            // The product id is recorded even when the name is empty, so a nameless row with an id
            // is still listed as deleted.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[Frame.STR.Str_商编]) != "")
            {
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells[Frame.STR.Str_商编]));
            }

            this.dgv_Main.Rows.RemoveAt(e.RowIndex);

            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }
        #endregion

        /// <summary>
        /// 双击空白的分类单元格时，沿用上方最近一行已填写的分类
        /// </summary>
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row 0 is skipped because it has no row above it to copy from.
            if (e.RowIndex < 1) return;
            if (e.ColumnIndex < 0) return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow) return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != "分类") return;

            object 当前值 = dgv_Main.Rows[e.RowIndex].Cells["分类"].Value;
            // Only empty category cells are filled; existing values are never overwritten.
            if (当前值 != null && 当前值.ToString() != "") return;

            string 分类 = "";
            string 分类编号 = "";
            int 来源行 = -1;
            // The search starts at the clicked row, which is empty, and moves upward to the
            // nearest filled row.
            for (int i = e.RowIndex; i >= 0; i--)
            {
                object 值 = dgv_Main.Rows[i].Cells["分类"].Value;
                if (值 == null || 值.ToString() == "")
                {
                    continue;
                }
                分类 = 值.ToString();
                // The category number is copied together with the category name.
                分类编号 = dgv_Main.Rows[i].Cells["分类编号"].Value.ToString();
                来源行 = i;
                break;
            }
            if (来源行 < 0) return;

            // Every row between the source row and the clicked row is empty, so all of them are
            // filled. For example, if you click row 5 and row 2 is the nearest filled row, rows 5,
            // 4 and 3 get row 2's category.
            for (int i = e.RowIndex; i > 来源行; i--)
            {
                dgv_Main.Rows[i].Cells["分类"].Value = 分类;
                dgv_Main.Rows[i].Cells["分类编号"].Value = 分类编号;
            }
        }

    }
}
