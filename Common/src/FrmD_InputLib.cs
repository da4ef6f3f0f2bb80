/*
 * Shows a dialog for adding or editing one warehouse record. The caller sets _strOperatorType and,
 * for edits, _oLib before showing it. On load, ShowTexts fills the fields from _oLib, or disables
 * the input panel when required settings are missing. OK runs Save, which checks that the name is
 * non-empty and unique, rebuilds _oLib from the fields, and then calls biz_Lib.Add or
 * biz_Lib.Modify. The dialog closes with OK only on success, leaving the saved object in _oLib for
 * the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using RightManage;
using DevComponents.Editors;

namespace Common
{
    public partial class FrmD_InputLib : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 操作类型(新增窗口SelltypeAdd,修改窗口SelltypeMod)
        /// </summary>
        public string _strOperatorType = "";

        /// <summary> 输入和返回的仓库 </summary>
        public o_Lib _oLib;

        /// <summary>
        /// 对象名称
        /// </summary>
        private string _strObjectName = "流程";

        public FrmD_InputLib()
        {
            InitializeComponent();
        }

        private void FrmD_InputLib_Load(object sender, EventArgs e)
        {
            cb_仓库图片.SelectedIndex = 0;
            ShowTexts();
            txt_仓库名称.SelectAll();
            txt_仓库名称.Focus();
            cb_仓库图片.ItemHeight = 50;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!Save())
                return;

            // The designer sets btn_Ok's DialogResult to None, so the dialog closes with OK only
            // here, after Save returns true.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>显示基本信息</summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";

            // Without an operator type the form cannot tell adding from editing, so all inputs are
            // disabled and a message is shown.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "请设置部分必要属性";
                panel_Main.Enabled = false;
                return;
            }

            // For example, "SelltypeAdd" plus "流程" plus "窗体" gives the caption "SelltypeAdd流程窗体".
            this.lb_Caption.Text = _strOperatorType + _strObjectName + "窗体";

            if (_strOperatorType == "SelltypeMod" && _oLib == null)
            {
                lb_Msg.Text = "未指定要修改的仓库";
                panel_Main.Enabled = false;
                return;
            }

            if (_oLib != null)
            {
                this.txt_仓库ID.Text = _oLib.仓库ID.ToString();
                this.txt_仓库名称.Text = _oLib.仓库名称.ToString();
                this.txt_备注.Text = _oLib.备注.ToString();

                // Selects the combo item whose text equals 图片编号, so "样式3" selects index 2. If
                // nothing matches, index 0 is used; if several match, the last one wins.
                int sel = 0;
                for (int i = 0; i < this.cb_仓库图片.Items.Count; i++)
                {
                    DevComponents.Editors.ComboItem otemp = (DevComponents.Editors.ComboItem)this.cb_仓库图片.Items[i];
                    if (otemp.Text == _oLib.图片编号.ToString())
                        sel = i;
                }

                this.chk_已停用.Checked = _oLib.已停用 == 1 ? true : false;
                cb_仓库图片.SelectedIndex = sel;
            }
        }

        /// <summary>保存仓库信息</summary>
        private bool Save()
        {
            string strCondi = null;

            if (txt_仓库名称.Text.Trim() == "")
            {
                MessageBox.Show("仓库名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_仓库名称.Focus();
                return false;
            }

            // Single quotes are doubled, so a name containing ' stays inside the quoted literal of
            // the query condition.
            strCondi = "仓库名称 ='" + txt_仓库名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "SelltypeMod")
            {
                int libId;
                // An empty ID box is mapped to the text of int.MinValue, so parsing succeeds with
                // that value instead of failing.
                if (!int.TryParse(this.txt_仓库ID.Text == "" ? int.MinValue.ToString() : this.txt_仓库ID.Text, out libId))
                {
                    MessageBox.Show(System.String.Concat("仓库ID", "服务器出错,请与厂商联系"));
                    return false;
                }
                // In edit mode the record's own ID is excluded, so keeping its current name is not
                // reported as a duplicate.
                strCondi = strCondi + " and 仓库ID <> " + libId.ToString();
            }

            os_Lib oMods = biz_Lib.Query_osByCond(strCondi);
            if (oMods != null && oMods.objs != null && oMods.objs.Length > 0)
            {
                MessageBox.Show("已经存在相同名称仓库", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_仓库名称.Focus();
                return false;
            }

            bool bSuccess = false;
            string strError = "";

            // _oLib is replaced by a new object built from the fields. strError names the field
            // being set, so the catch message can say which one failed.
            _oLib = new o_Lib();
            try
            {
                if (_strOperatorType == "SelltypeMod")
                {
                    strError = "仓库ID";
                    _oLib.仓库ID = int.Parse(this.txt_仓库ID.Text == "" ? int.MinValue.ToString() : this.txt_仓库ID.Text);
                }
                strError = "仓库名称";
                _oLib.仓库名称 = txt_仓库名称.Text;
                strError = "仓库图片";
                _oLib.图片编号 = ((DevComponents.Editors.ComboItem)cb_仓库图片.SelectedItem).Text;
                strError = "备注";
                _oLib.备注 = txt_备注.Text;
                strError = "已停用";
                _oLib.已停用 = this.chk_已停用.Checked ? 1 : 0;
            }
            catch
            {
                MessageBox.Show(System.String.Concat(strError, "服务器出错,请与厂商联系"));
                return false;
            }

            if (_strOperatorType == "SelltypeAdd")
            {
                bSuccess = biz_Lib.Add(_oLib);
                if (!bSuccess)
                {
                    MessageBox.Show("新增仓库失败");
                    return false;
                }
            }

            // An operator type that is neither SelltypeAdd nor SelltypeMod ends here with false,
            // since bSuccess was never set.
            if (_strOperatorType != "SelltypeMod")
                return bSuccess;

            // Stopping a warehouse is refused while biz_NowLib still returns rows for its ID.
            if (_oLib.已停用 == 1)
            {
                os_NowLib oNowLibs = biz_NowLib.Query_osByCond("仓库ID=" + _oLib.仓库ID);
                if (oNowLibs != null && oNowLibs.objs != null && oNowLibs.objs.Length != 0)
                {
                    MessageBox.Show("该仓库尚有库存,不能停用");
                    return false;
                }
            }

            bSuccess = biz_Lib.Modify(_oLib);
            if (!bSuccess)
            {
                MessageBox.Show("修改仓库失败");
                return false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Pressing Enter in the name box acts like clicking OK, which runs the same Save checks.
        /// </summary>
        private void txt_仓库名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
