/*
 * Edits one supplier record. The name and amount boxes are normalised as the user types. Save
 * checks the name, rejects a duplicate, copies the boxes onto _oSupplier, and then inserts or
 * modifies it. Whether the window is adding or editing comes from _strOperatorType through
 * is_新增供应商, and that choice runs through the whole file. For a new supplier the extra-information
 * rows cannot be written before the supplier has an ID, so they collect in ListSupplierAppend and
 * Save writes them after the insert. For an existing supplier each row is read from and deleted in
 * the database directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 供应商资料窗口：保存、附加信息、输入事件
    /// </summary>
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// True for both plain add and copy-then-add; any other operator type, including an empty
        /// one, is treated as editing an existing supplier.
        /// </summary>
        private bool is_新增供应商
        {
            get { return _strOperatorType == "新增" || _strOperatorType == "复制新增"; }
        }

        private void FrmD_InputSupplier_Shown(object sender, EventArgs e)
        {
            txt_名称.Focus();
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Full-width characters become half-width before the pinyin code is derived, so the
            // code comes from the normalised name; an existing pinyin code is kept and only an
            // empty one is filled.
            txt_名称.Text = My_数据转换.str_转换全角为半角(txt_名称.Text);
            if (txt_拼音码.Text.Trim() == "")
            {
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_名称.Text).ToUpper();
            }
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            // Unlike the Leave handler, the button overwrites whatever code is already in the box.
            txt_拼音码.Text = My_数据转换.ShuRuMa(txt_名称.Text).ToUpper();
        }

        private void txt_供应商备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the last box saves, like the OK button.
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// 新增供应商时，应付额和预付款跟着期初金额走
        /// </summary>
        private void txt_期初应付额_TextChanged(object sender, EventArgs e)
        {
            // While editing, the current payable box is not touched; for a new supplier it mirrors
            // the opening amount as the user types, e.g. "1,200" gives "1200.00".
            if (is_新增供应商)
            {
                txt_应付额.Text = get_金额(txt_期初应付额.Text).ToString("0.00");
            }
        }

        private void txt_期初预付额_TextChanged(object sender, EventArgs e)
        {
            if (is_新增供应商)
            {
                txt_预付款.Text = get_金额(txt_期初预付额.Text).ToString("0.00");
            }
        }

        /// <summary>
        /// Strips thousands separators and blanks, so "1,234.50 " gives 1234.50 and null or blank
        /// gives 0; other text that is not a number makes Convert.ToDecimal throw FormatException,
        /// which Save catches.
        /// </summary>
        private static decimal get_金额(string text)
        {
            string s = (text ?? "").Replace(",", "").Trim();
            return s == "" ? 0 : Convert.ToDecimal(s);
        }

        /// <summary>
        /// 检查输入并保存供应商；新增时连同待存的附加信息一起写入
        /// </summary>
        private bool Save()
        {
            // The trimmed name is what gets checked, stored and used for the pinyin code.
            string str名称 = txt_名称.Text.Trim();
            if (str名称 == "")
            {
                MessageBox.Show("请输入供应商名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_名称.Focus();
                return false;
            }

            // db_Supplier.SelectByCond appends the text to its select as it is, so it starts with where.
            string where = "where 名称='" + str名称.Replace("'", "''") + "'";
            // Single quotes are doubled so a name like A'B stays inside the SQL literal; when
            // editing, the supplier's own row is excluded, e.g. ID 12 gives where 名称='A''B' and
            // 供应商ID<>12, and Convert.ToInt32 keeps the ID numeric.
            if (!is_新增供应商 && ID_供应商 != "")
            {
                where += " and 供应商ID<>" + Convert.ToInt32(ID_供应商).ToString();
            }
            os_Supplier os = biz_Supplier.Query_osByCond(where);
            // Any matching row blocks the save.
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("供应商【" + str名称 + "】已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_名称.Focus();
                return false;
            }

            // All three boxes are parsed before anything is written, so a bad value leaves
            // _oSupplier unchanged.
            decimal dec期初应付额, dec期初预付额, dec采购折扣;
            try
            {
                dec期初应付额 = get_金额(txt_期初应付额.Text);
                dec期初预付额 = get_金额(txt_期初预付额.Text);
                dec采购折扣 = get_金额(txt_采购折扣.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("金额或折扣输入不正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // A new or copied supplier always starts from a fresh object, so a copied source's ID
            // and balances are not carried over; when editing, the loaded object is updated, so
            // fields this window does not set keep their values.
            if (is_新增供应商 || _oSupplier == null)
            {
                _oSupplier = new o_Supplier();
            }
            // Fills an empty pinyin code here too, for the case where the name box never lost
            // focus.
            if (txt_拼音码.Text.Trim() == "")
            {
                txt_拼音码.Text = My_数据转换.ShuRuMa(str名称).ToUpper();
            }
            _oSupplier.名称 = str名称;
            _oSupplier.拼音码 = txt_拼音码.Text.Trim();
            _oSupplier.地址 = txt_地址.Text.Trim();
            _oSupplier.联系人 = txt_联系人.Text.Trim();
            _oSupplier.联系电话 = txt_联系电话.Text.Trim();
            _oSupplier.联系电话2 = txt_联系电话2.Text.Trim();
            _oSupplier.供应商分类 = txt_供应商分类.Text.Trim();
            _oSupplier.供应商备注 = txt_供应商备注.Text.Trim();
            _oSupplier.税号 = txt_税号.Text.Trim();
            _oSupplier.账号 = txt_帐号.Text.Trim();
            _oSupplier.已停用 = chk_已停用.Checked ? 1 : 0;
            _oSupplier.默认供应商 = chk_默认供应商.Checked ? 1 : 0;
            _oSupplier.默认资产分类ID = Convert.ToInt32(cb_默认付款方式.SelectedValue);
            // The box shows the discount as a fraction (0.95); it is stored as a percentage (95).
            _oSupplier.采购折扣 = dec采购折扣 * 100;

            // Opening payable and prepayment are written only on insert; an edit never changes
            // these balances.
            if (is_新增供应商)
            {
                // A new supplier is owed his opening payable, as a new customer owes his (FrmD_InputCustomer)
                _oSupplier.期初应付额 = dec期初应付额;
                _oSupplier.应付额 = dec期初应付额;
                _oSupplier.期初欠款额 = dec期初应付额;
                _oSupplier.期初预付额 = dec期初预付额;
                _oSupplier.预付款 = dec期初预付额;
                int newID = 0;
                if (!new db_Supplier().Insert(_oSupplier, ref newID))
                {
                    MessageBox.Show("供应商保存失败");
                    return false;
                }
                // Insert returns the database ID through newID; it goes onto the object, into
                // ID_供应商 and onto each pending append row.
                _oSupplier.供应商ID = newID;
                ID_供应商 = newID.ToString();
                // Append rows are written one by one, and Save returns false at the first one that
                // fails.
                foreach (o_SupplierAppend append in ListSupplierAppend)
                {
                    append.供应商ID = newID;
                    if (!biz_SupplierAppend.Add(append))
                    {
                        MessageBox.Show("附加信息保存失败");
                        return false;
                    }
                }
                return true;
            }

            // When editing, the ID comes from ID_供应商, which must hold a number.
            _oSupplier.供应商ID = Convert.ToInt32(ID_供应商);
            if (!biz_Supplier.Modify(_oSupplier))
            {
                MessageBox.Show("供应商更新失败");
                return false;
            }
            return true;
        }

        #region 附加信息

        /// <summary>
        /// 读出已存供应商的附加信息
        /// </summary>
        private void refresh_Dgv详细信息()
        {
            // Columns come from the designer, not from the properties of o_SupplierAppend.
            dgv_Main.AutoGenerateColumns = false;
            List<o_SupplierAppend> list = new List<o_SupplierAppend>();
            // With no ID yet the grid is bound to an empty list; only rows not marked deleted
            // (是否删除=0) are shown.
            if (ID_供应商 != "")
            {
                os_SupplierAppend os = biz_SupplierAppend.Query_osByCond("是否删除=0 and 供应商ID=" + Convert.ToInt32(ID_供应商).ToString());
                if (os != null && os.objs != null)
                {
                    list.AddRange(os.objs);
                }
            }
            dgv_Main.DataSource = null;
            dgv_Main.DataSource = list;
        }

        private void refresh_附加信息()
        {
            if (is_新增供应商)
            {
                dgv_Main.DataSource = null;
                // The grid gets a copy of the pending list holding the same objects, so rows added
                // or removed later show only after the next refresh.
                dgv_Main.DataSource = new List<o_SupplierAppend>(ListSupplierAppend);
            }
            else
            {
                refresh_Dgv详细信息();
            }
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_供应商新增详细信息;
            frm._ID_供应商 = ID_供应商;
            // The dialog is told whether the supplier exists yet; only for a new supplier is the
            // returned row kept here, while for a saved one the grid is just reloaded from the
            // database.
            frm._is_新增资料 = is_新增供应商;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (is_新增供应商)
            {
                ListSupplierAppend.Add(frm._oSupplierAppend);
            }
            refresh_附加信息();
        }

        private o_SupplierAppend get_当前附加信息()
        {
            if (dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("请选择一条附加信息");
                return null;
            }
            // Returns null after a message when no row is current, and null without a message when
            // the row is not bound to an o_SupplierAppend.
            return dgv_Main.CurrentRow.DataBoundItem as o_SupplierAppend;
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_SupplierAppend o = get_当前附加信息();
            if (o == null)
            {
                return;
            }
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_供应商修改详细信息;
            frm._ID_供应商 = ID_供应商;
            // The selected object itself is handed to the dialog; because the grid's copy holds
            // the same objects as ListSupplierAppend, a change made to it is also in the pending
            // list.
            frm._oSupplierAppend = o;
            frm._is_新增资料 = is_新增供应商;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            refresh_附加信息();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_SupplierAppend o = get_当前附加信息();
            if (o == null)
            {
                return;
            }
            if (MessageBox.Show("确定删除附加信息【" + o.名称 + "】吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // A pending row only leaves the list; a saved one is deleted by its 信息ID, and if that
            // fails the grid is not refreshed.
            if (is_新增供应商)
            {
                ListSupplierAppend.Remove(o);
            }
            else if (!biz_SupplierAppend.Delete(o.信息ID.ToString()))
            {
                MessageBox.Show("删除失败");
                return;
            }
            refresh_附加信息();
        }

        #endregion
    }
}
