/*
 * A dialog for adding or editing one income/expense business subject. Before showing it, the
 * caller sets _strOperatorType ("新增" or "修改") and _ShouRuZhiChu, and for an edit also _oJingYing.
 * On load, ShowTexts fills or locks the fields. The OK button then runs Save, which validates the
 * input, rejects duplicate names, copies the fields into _oJingYing and calls the business Add or
 * Modify. The dialog closes with OK only when that call reports success.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_InputJingYing : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 默认为空
        /// </summary>
        public string _ShouRuZhiChu = "";

        /// <summary>
        /// Must be set before the form loads, because ShowTexts reads it there. If it is blank, the
        /// whole input panel is disabled.
        /// </summary>
        public string _strOperatorType = "";//操作类型

        /// <summary>
        /// The record being edited; in add mode Save creates a new one. After a successful save it
        /// holds the values that were written, for the caller to read back.
        /// </summary>
        public o_Finance_JingYing _oJingYing;

        private string _strObjectName;

        public FrmD_InputJingYing()
        {
            InitializeComponent();

            _strObjectName = "收支项目";
        }

        private void FrmD_InputJingYing_Load(object sender, EventArgs e)
        {
            cb_收支类型.SelectedIndex = 0;

            ShowTexts();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        //显示文字
        private void ShowTexts()
        {
            lb_Msg.Text = "";

            // Without an operator type Save can never succeed, so input is blocked rather than
            // left open.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "提示：未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            if (_strOperatorType == "修改" && _oJingYing == null)
            {
                lb_Msg.Text = "提示：未找到要修改的经营科目信息";
                this.panel_Main.Enabled = false;
                return;
            }

            // The default is checked for every type except "收入". Below, an existing record's own
            // flag overrides it.
            chk_经营费用.Checked = _ShouRuZhiChu == "收入" ? false : true;

            if (_ShouRuZhiChu == "支出")
            {
                lb_提示.Text = "提示：【经营分类ID】为系统计算科目,不能编辑";
            }
            else
            {
                lb_提示.Text = "提示：收入类科目默认不统计为经营费用";
            }

            if (_oJingYing != null)
            {
                txt_名称.Text = _oJingYing.名称.ToString();
                txt_经营分类ID.Text = _oJingYing.经营分类ID.ToString();
                txt_备注.Text = _oJingYing.备注;
                chk_经营费用.Checked = _oJingYing.是否统计为费用 == "是" ? true : false;
            }

            lb_收入或支出.Text = _ShouRuZhiChu;
            cb_收支类型.Text = _ShouRuZhiChu;
            // The type is fixed by the caller, so the combo is hidden and the label shows the type
            // instead. The combo's selection is still what Save stores.
            cb_收支类型.Visible = false;
        }

        private bool Save()
        {
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_名称.Focus();
                return false;
            }

            // Single quotes are doubled so a name inside the SQL literal stays intact. For
            // example, O'Brien becomes 名称='O''Brien'.
            string strWhere = "名称='" + this.txt_名称.Text.Trim().Replace("'", "''") + "'";

            if (_strOperatorType == "修改")
            {
                int iID;
                // When editing, the record's own ID is excluded so its unchanged name does not
                // count as a duplicate. If the hidden ID text does not parse, int.MinValue is used
                // instead.
                strWhere = strWhere + " and 经营分类ID<>" + (int.TryParse(txt_经营分类ID.Text, out iID) ? iID.ToString() : int.MinValue.ToString());
            }

            os_Finance_JingYing JingYings = biz_Finance_JingYing.Query_osByCond(strWhere);

            if (JingYings != null)
            {
                if (JingYings.objs != null && JingYings.objs.Length > 0)
                {
                    MessageBox.Show("已存在相同名称的科目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return false;
                }
            }

            // Records which step was running, so the catch message can name the field that failed.
            string strFalse = "";
            try
            {
                if (_strOperatorType == "修改")
                {
                    strFalse = "经营分类ID";
                    this._oJingYing.经营分类ID = int.Parse(txt_经营分类ID.Text == "" ? int.MinValue.ToString() : txt_经营分类ID.Text);
                }
                else
                {
                    _oJingYing = new o_Finance_JingYing();
                }

                strFalse = "名称：";
                _oJingYing.名称 = this.txt_名称.Text;
                strFalse = "备注：";
                _oJingYing.备注 = this.txt_备注.Text;
                strFalse = "收支类型：";
                _oJingYing.收入或支出 = cb_收支类型.SelectedItem.ToString();
                _oJingYing.是否统计为费用 = chk_经营费用.Checked ? "是" : "否";
            }
            catch
            {
                MessageBox.Show(strFalse + ", 请和管理员联系！");
                return false;
            }

            bool bResult = false;

            // Only "新增" and "修改" reach the database. Any other operator type leaves bResult false,
            // so Save returns false and the dialog stays open.
            if (_strOperatorType == "新增")
            {
                bResult = biz_Finance_JingYing.Add(_oJingYing);
                if (!bResult)
                {
                    MessageBox.Show("新增经营科目失败！");
                    return false;
                }
            }

            if (_strOperatorType == "修改")
            {
                bResult = biz_Finance_JingYing.Modify(_oJingYing);
                if (!bResult)
                {
                    MessageBox.Show("修改经营科目失败！");
                    return false;
                }
            }

            return bResult;
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the last field acts like the OK button.
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            txt_备注.Text = My_数据转换.ShuRuMa(this.txt_名称.Text);
        }
    }
}
