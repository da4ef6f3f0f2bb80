/*
 * Event handlers of the customer dialog and its list of additional information. What happens
 * depends on _strOperatorType: "查询" only closes the dialog. In "新增" and "复制新增", additional
 * information is kept in ListCustomerAppend until the customer is saved, and the opening amounts
 * are copied into the current amounts. In every other mode, additional information is written or
 * deleted at once and the grid is reloaded with set_附加信息.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 顾客资料窗口的按钮与输入事件，附加信息列表
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        private void FrmD_InputCustomer_Shown(object sender, EventArgs e)
        {
            txt_顾客名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // In view mode OK closes without saving and leaves DialogResult unset.
            if (_strOperatorType == "查询")
            {
                this.Close();
                return;
            }
            // When Save fails the dialog stays open so the input can be corrected.
            if (!Save())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        // F9 = 保存, as the label says: from any field it presses 确定.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Going through PerformClick runs the same checks as a mouse click on 确定.
            if (keyData == Keys.F9) { btn_Ok.PerformClick(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            txt_拼音码.Text = My_数据转换.ShuRuMa(txt_顾客名称.Text).ToUpper();
        }

        /// <summary>
        /// 选择顾客分类
        /// </summary>
        private void btn_分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree();
            // Categories can be added in the picker (right-click), as in the goods import's picker
            frm._CanEditTree = true;
            // Cancel or no selection keeps the previously chosen category.
            if (frm.ShowDialog() != DialogResult.OK || frm._oCustomerTree == null)

            {
                return;
            }
            _CustomerTreeNumber = frm._oCustomerTree.分类编号;
            _CustomerTreeText = frm._CustomerTreeName;
            txt_分类.Text = _CustomerTreeText;
        }

        /// <summary>
        /// 编辑顾客类型，回来后重读下拉列表并选回原来的类型
        /// </summary>
        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            // The selection is remembered before rebinding, because replacing DataSource resets
            // it.
            object selected = cb_顾客类型.SelectedValue;
            Frm_CustomerType frm = new Frm_CustomerType();
            frm.ShowDialog();
            os_CustomerType os = biz_CustomerType.QueryAll();
            // A failed query leaves the combo empty instead of throwing.
            cb_顾客类型.DataSource = (os == null || os.objs == null) ? null : os.objs;
            cb_顾客类型.DisplayMember = "类型名称";
            cb_顾客类型.ValueMember = "顾客类型ID";
            if (selected != null)
            {
                cb_顾客类型.SelectedValue = selected;
            }
        }

        /// <summary>
        /// 显示所选顾客类型的折扣
        /// </summary>
        private void cb_顾客类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            o_CustomerType customerType = cb_顾客类型.SelectedItem as o_CustomerType;
            // The stored 折扣 is divided by 100 and shown with two decimals; no selected type clears
            // the box.
            txt_折扣.Text = customerType == null ? "" : (customerType.折扣 / 100).ToString("0.00");
        }

        /// <summary>
        /// 停用的顾客不能再是默认顾客
        /// </summary>
        private void chk_已停用_CheckedChanged(object sender, EventArgs e)
        {
            // A non-empty lb_默认顾客 marks the default customer. Unchecking fires this handler again,
            // but then Checked is false and nothing happens.
            if (chk_已停用.Checked && lb_默认顾客.Text != "")
            {
                MessageBox.Show("默认顾客不能停用", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                chk_已停用.Checked = false;
            }
        }

        private void dtp_生日_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears the birthday, which is saved as "no birthday".
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                dtp_生日.Text = "";
            }
        }

        private void txt_期初应收额_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves forward in tab order, into nested controls and wrapping around at the end.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// 新增顾客时，应收额和预收款跟着期初金额走
        /// </summary>
        private void txt_期初应收额_TextChanged(object sender, EventArgs e)
        {
            // Only new customers mirror the opening amount; when editing, the current receivable
            // is left alone.
            if (_strOperatorType == "新增" || _strOperatorType == "复制新增")
            {
                txt_应收额.Text = get_金额(txt_期初应收额.Text).ToString("0.00");
            }
        }

        private void txt_期初预收额_TextChanged(object sender, EventArgs e)
        {
            if (_strOperatorType == "新增" || _strOperatorType == "复制新增")
            {
                txt_预收款.Text = get_金额(txt_期初预收额.Text).ToString("0.00");
            }
        }

        /// <summary>
        /// 金额文字转数字，去掉千分位逗号；空为 0
        /// </summary>
        private static decimal get_金额(string text)
        {
            // For example, "1,234.50" gives 1234.50; text that is not a number makes
            // Convert.ToDecimal throw.
            string s = (text ?? "").Replace(",", "").Trim();
            return s == "" ? 0 : Convert.ToDecimal(s);
        }

        #region 附加信息

        /// <summary>
        /// 修改已有顾客时读出它的附加信息；新增时列表是空的，保存顾客时一起写入
        /// </summary>
        private void set_附加信息()
        {
            dgv_Main.AutoGenerateColumns = false;
            dgv_Main.Visible = true;
            List<o_CustomerAppend> list = new List<o_CustomerAppend>();
            if (_strOperatorType != "新增" && _strOperatorType != "复制新增" && _str顾客ID != "")
            {
                // 是否删除=0 leaves out deleted rows; the ID goes through Convert.ToInt32, so only a
                // number is put into the condition text.
                os_CustomerAppend os = biz_CustomerAppend.Query_osByCond("是否删除=0 and 顾客ID=" + Convert.ToInt32(_str顾客ID).ToString());
                if (os != null && os.objs != null)
                {
                    list.AddRange(os.objs);
                }
            }
            // Setting null first makes the grid rebind even when the new list looks the same.
            dgv_Main.DataSource = null;
            dgv_Main.DataSource = list;
        }

        private bool is_新增顾客
        {
            get { return _strOperatorType == "新增" || _strOperatorType == "复制新增"; }
        }

        /// <summary>
        /// 新增顾客时附加信息先放在 ListCustomerAppend 里，显示这份列表
        /// </summary>
        private void refresh_待存附加信息()
        {
            dgv_Main.DataSource = null;
            // The grid gets a copy of the list but the same item objects, so removing a row's
            // DataBoundItem from ListCustomerAppend works by reference.
            dgv_Main.DataSource = new List<o_CustomerAppend>(ListCustomerAppend);
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_顾客新增详细信息;
            frm._ID_顾客 = _str顾客ID;
            // The dialog is told whether the customer already exists; for a new customer it
            // returns the item in _oCustomerAppend, otherwise the grid is reloaded from the
            // database.
            frm._is_新增资料 = is_新增顾客;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (is_新增顾客)
            {
                ListCustomerAppend.Add(frm._oCustomerAppend);
                refresh_待存附加信息();
            }
            else
            {
                set_附加信息();
            }
        }

        private o_CustomerAppend get_当前附加信息()
        {
            if (dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("请选择一条附加信息");
                // A null return tells the button handlers to stop.
                return null;
            }
            return dgv_Main.CurrentRow.DataBoundItem as o_CustomerAppend;
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_CustomerAppend o = get_当前附加信息();
            if (o == null)
            {
                return;
            }
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_顾客修改详细信息;
            frm._ID_顾客 = _str顾客ID;
            frm._oCustomerAppend = o;
            frm._is_新增资料 = is_新增顾客;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (is_新增顾客)
            {
                // This only rebinds and does not touch ListCustomerAppend, so the edit must have
                // been made on the object passed in.
                refresh_待存附加信息();
            }
            else
            {
                set_附加信息();
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_CustomerAppend o = get_当前附加信息();
            if (o == null)
            {
                return;
            }
            if (MessageBox.Show("确定删除附加信息【" + o.名称 + "】吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            if (is_新增顾客)
            {
                ListCustomerAppend.Remove(o);
                refresh_待存附加信息();
                return;
            }
            // For an existing customer the row is deleted in the database at once, independent of
            // the customer's own save.
            if (!biz_CustomerAppend.Delete(o.信息ID.ToString()))
            {
                MessageBox.Show("删除失败");
                return;
            }
            set_附加信息();
        }

        /// <summary>
        /// 待存的附加信息中是否有同名的
        /// </summary>
        private bool is_附加信息重复()
        {
            HashSet<string> names = new HashSet<string>();
            foreach (o_CustomerAppend o in ListCustomerAppend)
            {
                // Names are trimmed, null counts as "", and the comparison is case-sensitive. Only
                // the pending list is checked, and only the first duplicate is reported.
                if (!names.Add((o.名称 ?? "").Trim()))
                {
                    MessageBox.Show("附加信息【" + o.名称 + "】重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
