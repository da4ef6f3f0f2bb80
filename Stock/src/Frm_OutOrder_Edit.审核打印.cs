/*
 * Handles the audit, print and delete buttons of the outbound order form. Auditing runs a chain of
 * guards (state, rows, date, customer, account period, prices, low-price confirmation), then saves
 * the grid, reloads the order from the database by its ID, checks stock, and only then locks it.
 * Printing saves an unlocked order, reloads it the same way and prints by _PiaoOutID. Deletion
 * works only on unlocked orders and closes the form with _isDel set. All three share
 * _oPiaoOutOrder and _WindowState; each reload replaces the order object and moves the window
 * state from Add to Modify.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Parameters;
using Common;
using DataQuery;
using Finance;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        //审核
        private void btn_审核_Click(object sender, EventArgs e)
        {
            // When this flag is false the click does nothing and shows no message.
            if (!Common.testSomething._testHenHao)
            {
                return;
            }
            // Only unlocked orders can be audited, and an order already in audit state is ignored.
            if (HQueryCheck.isNotEquals(_oPiaoOutOrder.get_单据状态(), Const._UnLock))
            {
                return;
            }
            if (HQueryCheck.isEquals(_WindowState, Const._FrmWindowState_Audit))
            {
                return;
            }
            // A single row counts as no detail lines, consistent with the new-row placeholder that
            // check_有低价销售权 skips.
            if (dgv_Main.RowCount <= 1)
            {
                MessageBox.Show("单据没有商品明细，不能审核。");
                dgv_Main.Focus();
                return;
            }
            if (!HQueryCheck.isValidDate(dtp_日期.Value))
            {
                return;
            }

            // An empty string means the header passed. The message text picks the control to
            // focus, so one mentioning 顾客 sends the user to the customer box.
            string check_PiaoInfo_str = check_PiaoInfo();
            if (!string.Equals(check_PiaoInfo_str, ""))
            {
                MessageBox.Show(check_PiaoInfo_str + "\r\n请检查后再审核。");
                if (check_PiaoInfo_str.Contains("交货日期"))
                {
                    dtp_交货日期.Enabled = true;
                    dtp_交货日期.Select();
                }
                if (check_PiaoInfo_str.Contains("顾客"))
                {
                    txt_顾客IME.Focus();
                }
                return;
            }

            // This runs before the account-period check, the price checks and the save, so all of
            // them see the cleaned grid.
            DeleteNullRows();          //刷新删除0.00

            // Unlike the other checks, this one signals a pass with "OK", and any other text
            // blocks the audit.
            string soldalixInfo = check_SoldalixInfo();
            if (!string.Equals(soldalixInfo, "OK"))
            {
                MessageBox.Show("账期检查未通过，不能审核。");
                dgv_Main.Focus();
                return;
            }

            string check_price = check_PriceOut();
            if (!string.Equals(check_price, ""))
            {
                MessageBox.Show(check_price);
                dgv_Main.Focus();
                return;
            }

            // Low-price warnings are only advisory: answering Yes continues, and the dialog
            // defaults to No.
            string check_info = check_有低价销售权();
            if (!string.Equals(check_info, ""))
            {
                if (MessageBox.Show(check_info, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }

            // The order is saved here, before the reload and the stock check, so it stays saved
            // even if a later step stops the audit.
            string str_info = SavePiaoSoldalixData();
            if (!string.Equals(str_info, ""))
            {
                MessageBox.Show(str_info);
                dgv_Main.Focus();
                return;
            }

            // The reload replaces the in-memory order with the stored one, so the later stock
            // check and lock use database values.
            o_Piao_Out_Order oPiao = PiaoOutOrderQuery.get_data("a.PiaoChuID = " + HQueryCheck.isNullingInt(_oPiaoOutOrder).ToString());
            if (oPiao == null)
            {
                MessageBox.Show("单据读取失败，请重新打开单据。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Drops the time part so that only the day is kept on the order.
            oPiao.set_日期(oPiao.get_日期().Date);
            // After a save a record exists, so an Add window becomes Modify.
            if (HQueryCheck.isEquals(_WindowState, Const._FrmWindowState_Add))
            {
                _WindowState = Const._FrmWindowState_Modify;                     //切换状态啊
            }
            _oPiaoOutOrder = oPiao;
            setRedColorRow_赠品();

            int piaoID = HQueryCheck.isNullingInt(_oPiaoOutOrder);
            // Stock is checked against the saved order ID. A non-empty result describes the
            // shortage and blocks the audit.
            string str_KuCun = KUCunQuery.check_库存(piaoID.ToString());
            if (!string.Equals(str_KuCun, ""))
            {
                MessageBox.Show(str_KuCun + "\r\n库存不足，不能审核。", "库存检查", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show("确定要审核该单据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The lock is set in memory and then persisted. If the update fails, the state is set
            // back to unlocked so the object matches the database.
            _oPiaoOutOrder.set_单据状态(Const._Lock);
            if (!PiaoOutOrderQuery.update_单据状态(_oPiaoOutOrder, "审核"))
            {
                MessageBox.Show("单据审核失败，请重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _oPiaoOutOrder.set_单据状态(Const._UnLock);
                return;
            }

            _WindowState = Const._FrmWindowState_Audit;
            setControlsReadOnly();
            this.Refresh();
        }

        /// <summary>
        /// Builds one concatenated warning string from every real row and skips the placeholder row
        /// and rows without a quantity or price. An empty result means no warning.
        /// </summary>
        private string check_有低价销售权()
        {
            string rtStr = "";

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                if (row == null)
                {
                    continue;
                }

                bool is_赠品 = HQueryCheck.isNullingInt(row.Cells[Const._Column_SheetRow_0].Value) == 1;
                string name_商品及规格 = HQueryCheck.isNullingStr(row.Cells[Const._Column_00080].Value);
                // Appends a non-blank spec in parentheses, so a name A with spec 500g becomes
                // A(500g).
                name_商品及规格 += !string.Equals(HQueryCheck.isNullingStr(row.Cells[Const._Column_规格].Value).Trim(), "") ? "(" + HQueryCheck.isNullingStr(row.Cells[Const._Column_规格].Value) + ")" : "";

                if (row.Cells[Const._Column_数量].Value == null)
                {
                    continue;
                }
                if (row.Cells[Const._Column_Piao_Title_21].Value == null)
                {
                    continue;
                }

                decimal d_卖价 = HQueryCheck.isNullingDecimal(row.Cells[Const._Column_Piao_Title_21].Value);
                HQueryCheck.isNullingDecimal(row.Cells[Const._Column_数量].Value);
                decimal d_普通限价 = HQueryCheck.isNullingDecimal(row.Cells[Const._Column_Piao_Title_17].Value);
                decimal d_最低限价 = HQueryCheck.isNullingDecimal(row.Cells[Const._Column_Piao_Title_34].Value);

                rtStr += check_商品低价销售检查_可选结论(d_卖价, d_普通限价, d_最低限价, is_赠品, name_商品及规格);
            }
            return rtStr;
        }
        /// <summary>
        /// A customer ID below 1 means no customer is set. Any other value returns an empty string.
        /// </summary>
        private string check_PiaoInfo()
        {
            string rtStr = "";
            if (HQueryCheck.isNullingInt(_oCustomer) < 1)
            {
                rtStr = "单据的顾客信息设定检查失败，请联系开发人员，检查软件。";
            }
            return rtStr;
        }
        /// <summary>
        /// Gift rows never warn. With a price of 8, a normal limit of 10 and a lowest limit of 9,
        /// both sentences are added. With a price of 9.5, only the normal-limit sentence is added.
        /// </summary>
        private string check_商品低价销售检查_可选结论(decimal d_卖价, decimal d_普通限价, decimal d_最低限价, bool is_赠品, string name_商品及规格)
        {
            string str = "";
            if (is_赠品)
            {
                return str;
            }

            //1、检查是否低于普通销售价，
            //2、检查是否低于全部售价，
            if (d_卖价 < d_普通限价)
            {
                str += "" + name_商品及规格 + "【销售价格低于普通 最低限制价格 。";
            }
            if (d_卖价 < d_最低限价)
            {
                str += "" + name_商品及规格 + "【销售价格低于全部 最低限制价格 。";
            }
            return str;
        }

        //打印
        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            // An unlocked order is saved before printing so the printout matches the grid. A
            // locked order is printed as stored.
            if (HQueryCheck.isEquals(_oPiaoOutOrder.get_单据状态(), Const._UnLock))
            {
                DeleteNullRows();
                string str_info = SavePiaoSoldalixData();

                if (!string.Equals(str_info, ""))
                {
                    MessageBox.Show(str_info);
                    return;
                }
            }

            o_Piao_Out_Order oPiao = PiaoOutOrderQuery.get_data("a.PiaoChuID = " + HQueryCheck.isNullingInt(_oPiaoOutOrder).ToString());
            if (oPiao == null)
            {
                MessageBox.Show("单据读取失败，请重新打开单据。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (HQueryCheck.isEquals(_WindowState, Const._FrmWindowState_Add))
            {
                _WindowState = Const._FrmWindowState_Modify;
            }
            _oPiaoOutOrder = oPiao;
            setRedColorRow_赠品();

            // The reload and the gift colouring still happen when there is no print ID, but
            // nothing is printed.
            if (_PiaoOutID == null)
            {
                return;
            }
            if (HQueryCheck.isEquals(_PiaoOutID, ""))
            {
                return;
            }
            PiaoPrintQuery.printPiao(PiaoPrintQuery.get_printData(_PiaoOutID));
        }

        //删除单据
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string info = "";

            // The message is the current state text itself.
            if (HQueryCheck.isNotEquals(_oPiaoOutOrder.get_单据状态(), Const._UnLock))
            {
                MessageBox.Show(_oPiaoOutOrder.get_单据状态() + "。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // An ID of 0 means the order was never saved, so the form closes without a
            // confirmation or a database call.
            int piaoID2 = HQueryCheck.isNullingInt(_oPiaoOutOrder);
            if (piaoID2 == 0)
            {
                _isDel = true;
                this.Close();
                return;
            }

            if (MessageBox.Show("确定要删除该单据吗？", "删除单据", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // An empty string means the delete succeeded. On success the order reference is
            // cleared and the form closes with _isDel set.
            info = PiaoOutOrderQuery.delete_data(piaoID2.ToString());
            if (!string.Equals(info, ""))
            {
                MessageBox.Show(info, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            _oPiaoOutOrder = null;
            _isDel = true;
            this.Close();
        }
    }
}
