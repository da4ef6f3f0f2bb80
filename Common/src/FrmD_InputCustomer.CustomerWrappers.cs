/*
 * Static one-statement helpers for the customer input dialog. Each one reads or writes a single
 * property of a customer, customer type, append or tree object, wraps a WinForms call or a text,
 * number or date conversion, or forwards to a biz_ query, add, modify or delete method. They hold
 * no fields and share no state, so callers may use them in any order. None checks its arguments,
 * so nulls, bad text and failed lookups surface as whatever the wrapped call returns or throws.
 * Pairs such as ParseInt and ToInt, or ParseDate and ToDate, wrap different conversions, so
 * swapping one for the other can change how bad input is handled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        #region 辅助方法

        internal static int GetDefaultAssetTypeId(o_Customer customer)
        {
            return customer.默认资产分类ID;
        }

        internal static string GetContact(o_Customer customer)
        {
            return customer.联系人;
        }

        internal static bool TextContains(string text, string value)
        {
            // string.Contains is case-sensitive and ordinal; a null text throws
            // NullReferenceException and a null value throws ArgumentNullException.
            return text.Contains(value);
        }

        internal static DateTime GetNow()
        {
            // Local machine time, not UTC, so comparisons with IsEarlier are only consistent
            // against other local times.
            return DateTime.Now;
        }

        internal static object GetSelectedValue(ListControl control)
        {
            // Returns null when nothing is selected or when no ValueMember is set on a bound list,
            // so callers must check before converting.
            return control.SelectedValue;
        }

        internal static object QueryCustomerTypeById(string id)
        {
            // The result is typed object, so the caller casts it to o_CustomerType before passing
            // it to GetDiscount.
            return biz_CustomerType.Query_oByID(id);
        }

        internal static decimal GetDiscount(o_CustomerType customerType)
        {
            return customerType.折扣;
        }

        internal static decimal Multiply(decimal left, decimal right)
        {
            // Decimal multiplication throws OverflowException rather than wrapping, for example
            // when a price times a discount exceeds about 7.9e28.
            return left * right;
        }

        internal static string GetText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// Returns the button the user pressed, such as DialogResult.Yes, so the caller can branch
        /// on a confirmation.
        /// </summary>
        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        internal static bool FocusControl(Control control)
        {
            // Focus returns false when the control cannot take focus, for example while it is
            // hidden or disabled; the request is then ignored.
            return control.Focus();
        }

        internal static object QueryCustomersByCond(string condition)
        {
            return biz_Customer.Query_osByCond(condition);
        }

        internal static bool TextDiffers(string left, string right)
        {
            // Uses string inequality, which is ordinal and case-sensitive and treats two nulls as
            // equal: "a" vs "A" gives true, null vs null gives false.
            return left != right;
        }

        internal static int GetAppendCount(List<o_CustomerAppend> list)
        {
            return list.Count;
        }

        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        internal static void SetFormalMember(o_Customer customer, int value)
        {
            customer.是否正式会员 = value;
        }

        internal static int ParseInt(string text)
        {
            // int.Parse throws FormatException on text like "" or "12a" and OverflowException
            // above 2147483647; ToInt goes through DataType.strToInt instead.
            return int.Parse(text);
        }

        internal static void SetCustomerId(o_Customer customer, int value)
        {
            customer.顾客ID = value;
        }

        internal static void SetCustomerName(o_Customer customer, string value)
        {
            customer.顾客名称 = value;
        }

        internal static string GetPinyinCode(string text)
        {
            return My_数据转换.ShuRuMa(text);
        }

        internal static string ToHalfWidth(string text)
        {
            return My_数据转换.str_转换全角为半角(text);
        }

        internal static void SetPinyinCode(o_Customer customer, string value)
        {
            customer.拼音码 = value;
        }

        internal static void SetBarcode(o_Customer customer, string value)
        {
            customer.条码 = value;
        }

        internal static void SetIdNumber(o_Customer customer, string value)
        {
            customer.证件号码 = value;
        }

        internal static int ToInt(string text)
        {
            return DataType.strToInt(text);
        }

        internal static void SetCustomerTypeId(o_Customer customer, int value)
        {
            customer.顾客类型ID = value;
        }

        internal static void SetRegion(o_Customer customer, string value)
        {
            customer.所属区域 = value;
        }

        internal static DateTime ParseDate(string text)
        {
            // DateTime.Parse throws ArgumentNullException on null and FormatException on
            // unparseable text, and it reads the text using the current culture.
            return DateTime.Parse(text);
        }

        internal static void SetBirthday(o_Customer customer, DateTime value)
        {
            customer.生日 = value;
        }

        internal static DateTime ToDate(string text)
        {
            // Unlike ParseDate, Convert.ToDateTime maps a null string to DateTime.MinValue instead
            // of throwing; empty or malformed text still throws FormatException.
            return Convert.ToDateTime(text);
        }

        internal static bool IsEarlier(DateTime left, DateTime right)
        {
            // Strict comparison: equal instants give false, so a date equal to the reference date
            // is not counted as earlier.
            return left < right;
        }

        internal static void SetOpenDate(o_Customer customer, DateTime value)
        {
            customer.开户日期 = value;
        }

        internal static void SetPhone(o_Customer customer, string value)
        {
            customer.联系电话 = value;
        }

        internal static void SetAddress(o_Customer customer, string value)
        {
            customer.顾客地址 = value;
        }

        internal static decimal ToDecimal(string text)
        {
            return DataType.strToDecimal(text);
        }

        internal static void SetOpeningReceivable(o_Customer customer, decimal value)
        {
            customer.期初应收额 = value;
        }

        internal static void SetOpeningAdvance(o_Customer customer, decimal value)
        {
            customer.期初预收额 = value;
        }

        internal static void SetAdvance(o_Customer customer, decimal value)
        {
            customer.预收款 = value;
        }

        internal static void SetCreditLimit(o_Customer customer, decimal value)
        {
            customer.欠款限额 = value;
        }

        internal static void SetAllowCredit(o_Customer customer, int value)
        {
            customer.是否允许欠款 = value;
        }

        internal static void SetRemark(o_Customer customer, string value)
        {
            customer.顾客备注 = value;
        }

        internal static void SetDisabled(o_Customer customer, int value)
        {
            customer.已停用 = value;
        }

        internal static void SetCategoryCode(o_Customer customer, string value)
        {
            customer.分类编号 = value;
        }

        internal static object GetSelectedItem(ComboBox comboBox)
        {
            // Returns the item object itself, not its display text, and null when SelectedIndex is
            // -1.
            return comboBox.SelectedItem;
        }

        internal static void SetSelectedPrice(o_Customer customer, string value)
        {
            customer.选定价格 = value;
        }

        internal static void SetFax(o_Customer customer, string value)
        {
            customer.传真号 = value;
        }

        internal static void SetEmail(o_Customer customer, string value)
        {
            customer.Email = value;
        }

        internal static void SetQQ(o_Customer customer, string value)
        {
            customer.QQ = value;
        }

        internal static void SetContact2(o_Customer customer, string value)
        {
            customer.联系方式2 = value;
        }

        internal static int ToIntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static void SetDefaultSalesmanId(o_Customer customer, int value)
        {
            customer.默认业务员ID = value;
        }

        internal static void SetDefaultAssetTypeId(o_Customer customer, int value)
        {
            customer.默认资产分类ID = value;
        }

        internal static void SetContact(o_Customer customer, string value)
        {
            customer.联系人 = value;
        }

        internal static DialogResult ShowMessage(string text)
        {
            // Overload with no caption, buttons or icon: it shows only an OK button, so the result
            // carries no choice.
            return MessageBox.Show(text);
        }

        internal static void SetReceivable(o_Customer customer, decimal value)
        {
            customer.应收额 = value;
        }

        internal static void SetOpeningDebt(o_Customer customer, decimal value)
        {
            customer.期初欠款额 = value;
        }

        internal static void SetAppendCustomerId(o_CustomerAppend append, int value)
        {
            append.顾客ID = value;
        }

        internal static bool AddAppend(o_CustomerAppend append)
        {
            return biz_CustomerAppend.Add(append);
        }

        internal static bool ModifyCustomer(o_Customer customer, string key)
        {
            // Passes the key string through to biz_Customer.Modify and returns its bool as-is.
            return biz_Customer.Modify(customer, key);
        }

        internal static string FilterSpecialChars(string text)
        {
            // Runs the text through CommonBiz.To_过滤特殊字符 and returns that result; this is the only
            // filter helper here.
            return CommonBiz.To_过滤特殊字符(text);
        }

        internal static void SetDialogResult(Form form, DialogResult result)
        {
            // On a form shown with ShowDialog, assigning any value other than None closes the form
            // and becomes the ShowDialog return value.
            form.DialogResult = result;
        }

        internal static DialogResult ShowDialogOf(Form form)
        {
            // Blocks until the form closes and returns its DialogResult, for example one set
            // through SetDialogResult.
            return form.ShowDialog();
        }

        internal static void SetDataSource(DataGridView grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static DataGridViewRow GetCurrentRow(DataGridView grid)
        {
            // CurrentRow is null when the grid has no current cell, for example when it is empty,
            // so callers must null-check before GetCells.
            return grid.CurrentRow;
        }

        internal static int GetIndex(DataGridViewBand band)
        {
            // DataGridViewBand.Index is -1 for a shared row or a band not yet added to a grid.
            return band.Index;
        }

        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            // Lookup by column Name, not header text; an unknown name throws ArgumentException.
            return cells[columnName];
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        internal static void SetAppendName(o_CustomerAppend append, string value)
        {
            append.名称 = value;
        }

        internal static void SetAppendInfo(o_CustomerAppend append, string value)
        {
            append.信息 = value;
        }

        internal static string GetAppendName(o_CustomerAppend append)
        {
            return append.名称;
        }

        internal static string GetAppendInfo(o_CustomerAppend append)
        {
            return append.信息;
        }

        internal static object QueryAppendById(string id)
        {
            return biz_CustomerAppend.Query_oByID(id);
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        internal static void RemoveAppendAt(List<o_CustomerAppend> list, int index)
        {
            // Throws ArgumentOutOfRangeException when index is negative or not less than Count,
            // for example when -1 comes from GetIndex.
            list.RemoveAt(index);
        }

        internal static bool DeleteAppend(string id)
        {
            return biz_CustomerAppend.Delete(id);
        }

        internal static object QueryAppendsByCond(string condition)
        {
            return biz_CustomerAppend.Query_osByCond(condition);
        }

        internal static void SelectAllText(TextBoxBase textBox)
        {
            // Selecting all the text lets the next keystroke replace the whole value.
            textBox.SelectAll();
        }

        internal static object GetTreeName(o_CustomerTree tree)
        {
            return tree.名称;
        }

        internal static object GetTreeCategoryCode(o_CustomerTree tree)
        {
            return tree.分类编号;
        }

        internal static string ConcatStrings(string[] parts)
        {
            // string.Concat treats null array elements as empty: {"a", null, "b"} gives "ab".
            return string.Concat(parts);
        }

        internal static int GetRowCount(DataGridView grid)
        {
            // RowCount includes the blank new-row placeholder when AllowUserToAddRows is true, so
            // an empty editable grid reports 1.
            return grid.RowCount;
        }

        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            // KeyCode holds the key without modifier flags, so Ctrl+Enter and Enter both give
            // Keys.Enter.
            return e.KeyCode;
        }

        #endregion
    }
}
