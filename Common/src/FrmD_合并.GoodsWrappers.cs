/*
 * Static helpers for the merge dialog. Each takes loosely typed object arguments, casts them to a
 * concrete type (string, Control, o_Goods, o_GoodsBili, Form, CheckBox, TextBoxBase) and forwards
 * to a single property, operator or library call. Together they read and write goods fields,
 * query, add and delete o_GoodsBili records through biz_GoodsBili, compare strings and decimals,
 * show message boxes, end the dialog and run Do_商品合并. None keeps state, so the only contract is
 * that each argument really is the cast type; otherwise the cast throws InvalidCastException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 商品合并
    /// </summary>
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// NoInlining keeps this and every helper below as a separate call frame instead of letting
        /// the JIT fold it into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetParentId(object bili)
        {
            // A null argument passes the reference cast and then throws NullReferenceException
            // when 上级ID is read.
            return ((Parameters.o_GoodsBili)bili).上级ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object id)
        {
            // The id must already be a string. A boxed int fails the cast, so numeric ids have to
            // be converted by the caller first.
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            // string.Concat treats a null piece as empty, so Concat3("a", null, "b") yields "ab"
            // instead of throwing.
            return string.Concat((string)first, (string)second, (string)third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            // Unlike Concat3, a null here throws NullReferenceException, because Trim is called on
            // the reference.
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            // The string == operator compares contents ordinally, and two nulls compare equal.
            return (string)left == (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            // Uses decimal equality, which ignores trailing zeros: 1.0m equals 1.00m.
            return left == right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StringToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalDivide(decimal left, decimal right)
        {
            // A zero divisor throws DivideByZeroException. For example, 10m / 4m gives 2.5m.
            return left / right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsName(object goods, object value)
        {
            ((Parameters.o_Goods)goods).品名 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsUnit(object goods, object value)
        {
            ((Parameters.o_Goods)goods).单位 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsSpec(object goods, object value)
        {
            ((Parameters.o_Goods)goods).规格 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsRetailPrice(object goods, decimal value)
        {
            ((Parameters.o_Goods)goods).零售价 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBrand(object goods)
        {
            // Returned as object, so callers cast it back to string before using string helpers
            // such as TrimString.
            return ((Parameters.o_Goods)goods).品牌;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsBrand(object goods, object value)
        {
            ((Parameters.o_Goods)goods).品牌 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsCategoryNo(object goods)
        {
            return ((Parameters.o_Goods)goods).分类编号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsCategoryNo(object goods, object value)
        {
            ((Parameters.o_Goods)goods).分类编号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInputCode(object text)
        {
            return Frame.My_数据转换.ShuRuMa((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToHalfWidth(object text)
        {
            return Frame.My_数据转换.str_转换全角为半角((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsPinyinCode(object goods, object value)
        {
            ((Parameters.o_Goods)goods).拼音码 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsId(object goods, int value)
        {
            ((Parameters.o_Goods)goods).商品ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsBiliByCond(object condition)
        {
            // The condition string is handed over as is. The returned collection comes back as
            // object and has to be cast by the caller.
            return Parameters.biz_GoodsBili.Query_osByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetChildId(object bili)
        {
            // Returns int, while DeleteGoodsBili expects string ids, so callers convert between
            // the two forms.
            return ((Parameters.o_GoodsBili)bili).下级ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteGoodsBili(object parentId, object childId)
        {
            // Both ids are cast to string; the parent id comes first, then the child id.
            return Parameters.biz_GoodsBili.Delete((string)parentId, (string)childId);
        }

        /// <summary>
        /// SetParentId, SetChildId and SetSplitRatio fill the same o_GoodsBili that AddGoodsBili
        /// then receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParentId(object bili, int value)
        {
            ((Parameters.o_GoodsBili)bili).上级ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildId(object bili, int value)
        {
            ((Parameters.o_GoodsBili)bili).下级ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitRatio(object bili, decimal value)
        {
            ((Parameters.o_GoodsBili)bili).拆分比例 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddGoodsBili(object bili)
        {
            // The bool comes straight from biz_GoodsBili.Add and is not interpreted here.
            return Parameters.biz_GoodsBili.Add((Parameters.o_GoodsBili)bili);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToLowerString(object text)
        {
            // ToLower uses the current culture, so results can differ between machines with
            // different culture settings.
            return ((string)text).ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            // Exact negation of StringEquals, including null handling: null != "" is true.
            return (string)left != (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            // Blocks until the user picks a button and returns that button's DialogResult for the
            // caller to branch on.
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessOrEqual(decimal left, decimal right)
        {
            // Inclusive check: 5m <= 5m is true, whereas DecimalLess(5m, 5m) below is false.
            return left <= right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLess(decimal left, decimal right)
        {
            return left < right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            // Like Concat3, a null piece contributes nothing to the result.
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object part)
        {
            // A null part makes Contains throw ArgumentNullException; the comparison is ordinal
            // and case-sensitive.
            return ((string)text).Contains((string)part);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkBox)
        {
            // For a three-state box, Checked is also true when CheckState is Indeterminate.
            return ((CheckBox)checkBox).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // Runs the form modally, blocks until it closes and returns its DialogResult.
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DoMergeGoods(int sourceId, int targetId, decimal quantity, int count)
        {
            // Forwards all four arguments unchanged and in the same order. The result is boxed as
            // object for the caller to cast.
            return Parameters.KuCun.拆分合并加工.Do_商品合并(sourceId, targetId, quantity, count);
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog ends the modal loop, so the
        /// caller's ShowDialog returns this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        /// <summary>
        /// When the form runs modally, Close leaves DialogResult as Cancel unless a value was set
        /// beforehand, for example through SetDialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSerialNumberEnabled(object goods)
        {
            // 启用序列号 is returned as an int rather than a bool, so callers compare it numerically.
            return ((Parameters.o_Goods)goods).启用序列号;
        }
    }
}
