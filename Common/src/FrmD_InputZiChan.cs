/*
 * A dialog that adds or edits one o_Finance_ZiChan record: name, note, disabled flag and a picture
 * picked from an image combo box. The caller sets _strOperatorType and, when editing,
 * _oFinance_ZiChan before showing it. Load then fills the controls through ShowTexts. OK runs
 * Save, which checks the name, rejects duplicates through biz_Finance_ZiChan.Query_osByCond,
 * builds a fresh record and calls Add or Modify. On success the form closes with DialogResult.OK
 * and _oFinance_ZiChan holds the record that was sent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.Editors;
using Frame;
using Parameters;
namespace Common
{
    /// <summary>
    /// 增加、修改描述
    /// 修改时主键(资产分类ID)不能修改
    /// </summary>
    public partial class FrmD_InputZiChan : FrmBaseDialog
    {
        /// <summary>
        /// Save acts only on "添加" or "修改". Any other non-empty value leaves bb false and shows the
        /// failure message, and an empty value disables the whole input panel.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// This is input when editing, and Save replaces it with a new object, so the caller's
        /// original instance is not changed by this form.
        /// </summary>
        public o_Finance_ZiChan _oFinance_ZiChan;
        string _strObjectName;
        /// <summary>
        /// Exact, untrimmed match against the name blocks saving outright.
        /// </summary>
        string[] strArray不允许;
        /// <summary>
        /// Substring match only asks for confirmation; for example "添加银行" contains "添加", so the
        /// user gets an OK/Cancel prompt.
        /// </summary>
        string[] strArray提示;
        public FrmD_InputZiChan()
        {
            InitializeComponent();
            _strObjectName = "资产分类";
            strArray提示 = new string[] { "默认", "添加", "资产分类" };
            strArray不允许 = new string[] { "默认" };
        }
        private void FrmD_InputZiChan_Load(object sender, EventArgs e)
        {
            // This replaces the designer's ItemHeight of 17 before any item is shown.
            cb_图片编号.ItemHeight = 50;
            // Selecting index 0 first means Save's cast of SelectedItem has an item even when
            // there is no record to load.
            cb_图片编号.SelectedIndex = 0;
            ShowTexts();
            txt_名称.SelectAll();
            txt_名称.Focus();
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // On failure Save has already shown its message, and the dialog stays open for
            // correction.
            if (this.Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型";
                panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = _strOperatorType + _strObjectName + "信息";
            // The caption is set before this check, so an edit with no record still shows the edit
            // title above the disabled panel.
            if (_strOperatorType == "修改" && _oFinance_ZiChan == null)
            {
                lb_Msg.Text = "没有要修改的" + "资产分类";
                panel_Main.Enabled = false;
                return;
            }
            if (_oFinance_ZiChan != null)
            {
                txt_资产分类ID.Text = _oFinance_ZiChan.资产分类ID.ToString();
                txt_名称.Text = _oFinance_ZiChan.名称.ToString();
                txt_备注.Text = _oFinance_ZiChan.备注.ToString();
                txt_金额.Text = _oFinance_ZiChan.金额.ToString();
                chk_停用.Checked =(( _oFinance_ZiChan.停用 ==1)?true:false);
                string sqyps = _oFinance_ZiChan.图片编号;
                // Non-built-in pictures are stored with an "su_" prefix (see Save), so "su_招商" is
                // stripped to "招商" to match the item text. Unmatched values fall back to index 0.
                if (sqyps.StartsWith("su_"))
                {
                    sqyps = sqyps.Remove(0, 3);
                }
                int iSelected = 0;
                for (int iCnt = 0; iCnt < cb_图片编号.Items.Count; iCnt++)
                {
                    DevComponents.Editors.ComboItem dc = (DevComponents.Editors.ComboItem)cb_图片编号.Items[iCnt];
                    if (dc.Text == sqyps)
                    {
                        iSelected = iCnt;
                        break;
                    }
                }
                cb_图片编号.SelectedIndex = iSelected;
            }
        }
        private bool Save()
        {
            string msg = "";
            #region 文本有效性判断(如：内容是否为空等)
            if (txt_名称.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }
            if (txt_名称.Text.Trim() == "全部")
            {
                MessageBox.Show("名称不能为“全部”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }
            if (txt_名称.Text.Trim() == "无")
            {
                MessageBox.Show("名称不能为“无”", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }
            bool bAllowed = true;
            foreach (string  s in strArray不允许)
            {
                if (txt_名称.Text == s)
                {
                    bAllowed = false;
                    break;
                }
            }
            if (!bAllowed)
            {
                MessageBox.Show("不允许使用的名称：" + txt_名称.Text);
                return false;
            }
            foreach (string s in strArray提示)
            {
                if (txt_名称.Text.Contains(s))
                {
                    bAllowed = false;
                    break;
                }
            }
            if (!bAllowed)
            {
                if (MessageBox.Show("名称中含有需要确认的词语，是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return false;
                }
            }
            #endregion
            // Single quotes are doubled for the SQL-style condition, e.g. O'K becomes 名称 = 'O''K'.
            string strCond = "名称 = '" + txt_名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
            {
                int i资产分类ID;
                // An empty ID is turned into int.MinValue's text, which parses. Only non-numeric
                // text fails here.
                if (!int.TryParse(txt_资产分类ID.Text == "" ? int.MinValue.ToString() : txt_资产分类ID.Text, out i资产分类ID))
                {
                    MessageBox.Show("资产分类ID" + "输入有误");
                    return false;
                }
                // Excluding the record's own ID lets an edit keep its current name without
                // counting as a duplicate.
                strCond = strCond + " and 资产分类ID <> " + i资产分类ID.ToString();
            }
            Parameters.os_Finance_ZiChan oss = Parameters.biz_Finance_ZiChan.Query_osByCond(strCond);
            if (oss != null && oss.objs != null && oss.objs.Length > 0)
            {
                MessageBox.Show("名称重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }
            msg = "";
            _oFinance_ZiChan = new o_Finance_ZiChan();
            try
            {
                if (_strOperatorType == "修改")
                {
                    // msg names the field being set, so the catch below can report which one
                    // failed.
                    msg = "资产分类ID";
                    // txt_金额 is never read, so the amount is not carried into the new record.
                    _oFinance_ZiChan.资产分类ID = int.Parse(txt_资产分类ID.Text == "" ? int.MinValue.ToString() : txt_资产分类ID.Text);
                }
                msg = "资产类别";
                // The kinds biz_Finance accepts; a new account is a current asset as 现金 is
                _oFinance_ZiChan.资产类别 = "短期资产";

                msg = "名称";
                _oFinance_ZiChan.名称 = txt_名称.Text;
                msg = "备注";
                _oFinance_ZiChan.备注 = txt_备注.Text;
                msg = "停用";
                _oFinance_ZiChan.停用 = chk_停用.Checked ? 1 : 0;
                msg = "图片";
                string sqyps = ((DevComponents.Editors.ComboItem)cb_图片编号.SelectedItem).Text;
                _oFinance_ZiChan.图片编号 = sqyps;
                // Contains is a substring test on this comma list. "中行" matches and keeps its
                // plain name, while "招商" becomes "su_招商".
                string sBuiltIn = "工行,建行,农行,中行,其它";
                if (!sBuiltIn.Contains(_oFinance_ZiChan.图片编号))
                {
                    _oFinance_ZiChan.图片编号 = "su_" + _oFinance_ZiChan.图片编号;
                }
            }
            catch
            {
                MessageBox.Show(msg + "输入有误");
                return false;
            }
            bool bb = false;
            if (_strOperatorType == "添加")
            {
                bb = Parameters.biz_Finance_ZiChan.Add(_oFinance_ZiChan);
            }
            if (_strOperatorType == "修改")
            {
                bb = Parameters.biz_Finance_ZiChan.Modify(_oFinance_ZiChan);
            }
            // Add and Modify are never both called, since the two operator tests are mutually
            // exclusive.
            if (bb)
            {
                return bb;
            }
            MessageBox.Show(_strOperatorType + "失败");
            return false;
        }
        private void txt_资产分类名称_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter presses OK, so the full validation in Save runs the same as a mouse click.
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
    }
}
