/*
 * Dialog that records one income or expense entry for the business category in _oJingYing, against
 * an asset category picked from a combo box. Load fills the asset list, sets the date to the
 * current date and sets the image and titles from _oJingYing, so the caller must set that field
 * before the form loads. Enter moves focus from date to asset, amount, handler and remark, and
 * Enter in the remark runs the OK handler. Escape cancels. The OK handler validates, confirms,
 * saves and optionally prints; only a successful save sets DialogResult.OK, and every failed check
 * leaves the dialog open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using Parameters;
using Common;
using Frame;

namespace Finance
{
    public partial class FrmD_Finance_收入支出 : FrmBaseDialog
    {
        /// <summary>
        /// Supplies the category ID, its name and the 收入或支出 text, which the code compares with
        /// exactly "收入" or "支出" to pick the image and the sign rule.
        /// </summary>
        public o_Finance_JingYing _oJingYing = null;
        bool _IsHave_日期修改权;
        /// <summary>
        /// 增加记录 或 修改记录
        /// </summary>
        public FrmD_Finance_收入支出()
        {
            InitializeComponent();
        }

        private void FrmD_Finance_收入支出_Load(object sender, EventArgs e)
        {
            this.InitImages();
            // Read once per load; when false the date picker is disabled below, so the record
            // keeps the current date set on the next line.
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("后台系统", "收支日期修改权");

            this.Init资产分类();
            this.cb_资产分类.ItemHeight = 50;
            this.txt_备注.option = "字符串";
            this.txt_备注.Text = "";
            this.dateInput_日期.Value = Parameters.Biz_Common.CurrentDate();
            this.dateInput_日期.Enabled = _IsHave_日期修改权;

            // Reads _oJingYing before the null check below, so a null field fails here.
            this.lb_资产分类.Text = _oJingYing.收入或支出;
            this.lb_Caption.Text = "编辑： " + _oJingYing.收入或支出;
            if (_oJingYing != null)
            {
                this.txt_经营分类.Text = _oJingYing.名称;
            }
        }

        private void FrmD_Finance_收入支出_Shown(object sender, EventArgs e)
        {
            this.cb_资产分类.Focus();
        }

        /// <summary>
        /// A null category gets the fallback image; a 收入或支出 value other than "收入" or "支出" keeps the
        /// image set by the designer.
        /// </summary>
        private void InitImages()
        {
            if (_oJingYing == null)
            {
                img_Big.Image = Common.CommonBiz.GetImageResource("收入.gif");
            }
            else if (_oJingYing.收入或支出 == "收入")
            {
                img_Big.Image = Common.CommonBiz.GetImageResource("收入");
            }
            else if (_oJingYing.收入或支出 == "支出")
            {
                img_Big.Image = Common.CommonBiz.GetImageResource("支出");
            }
        }

        /// <summary>
        /// 初始化资产分类
        /// </summary>
        private void Init资产分类()
        {
            // An empty condition is passed, and each combo item's text is the asset name that the
            // OK handler later looks up by name.
            Parameters.os_Finance_ZiChan os = biz_Finance_ZiChan.Query_osByCond("");
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_ZiChan o in os.objs)
                {
                    ComboItem item = new ComboItem();
                    item.Text = o.名称;
                    item.Image = Common.CommonBiz.GetImageResource(o.图片编号);
                    item.TextLineAlignment = StringAlignment.Center;
                    this.cb_资产分类.Items.Add(item);
                }
            }

            // Preselects the first asset so the combo is not blank; with no assets it stays empty
            // and OK reports it.
            if (this.cb_资产分类.Items.Count > 0)
                this.cb_资产分类.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Runs as a single pass: every path ends in break, and each failed check breaks after
            // showing a message. btn_Ok has DialogResult None, so the form stays open on those
            // breaks.
            while (true)
            {
                if (this.cb_资产分类.Text == "")
                {
                    MessageBox.Show("尚未选择资产分类", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.cb_资产分类.Focus();
                    break;
                }

                // 查找资金库信息
                Parameters.o_Finance_ZiChan o资产分类 = biz_Finance_ZiChan.Query_oByCond("名称='" + this.cb_资产分类.Text.Replace("'", "''") + "'");
                // The name is put into a query literal with single quotes doubled, so a name like
                // A'B becomes 'A''B'. A null result means no asset has that name.
                if (o资产分类 == null)
                {
                    MessageBox.Show("未找到该资产分类。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.cb_资产分类.Focus();
                    break;
                }

                if (this.txt_备注.Text.Length > 200)
                {
                    MessageBox.Show("备注不能超过200个字。");
                    this.txt_备注.Select();
                    break;
                }

                if (this.txt_金额.Text == "")
                {
                    MessageBox.Show("尚未填写金额。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_金额.Focus();
                    break;
                }
                else if (this._oJingYing.收入或支出 == "支出")
                {
                    if (Frame.DataType.decimal_from_obj(this.txt_金额.Text) > 0)
                    {
                        MessageBox.Show("支出不能为正数。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txt_金额.Focus();
                        break;
                    }
                }

                // If this returns false, the save stops without any further message from this
                // handler.
                if (!Frame.DateFun.continue_DateError(this.dateInput_日期.Value))
                {
                    break;
                }

                DateTime dt_当前 = DateTime.Now;

                TimeSpan s = dt_当前.Subtract(this.dateInput_日期.Value);
                // Days is whole days in either direction; a date 400 days away prompts, and OK
                // means go back and edit, while Cancel continues to the save.
                if (Math.Abs(s.Days) > 365)
                {
                    if (
                        MessageBox.Show(
                            this.dateInput_日期.Value.ToString("yyyy-MM-dd") + ".\r\n该日期与系统当前日期相差超过一年，是否返回修改?",
                            "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        break;
                    }
                }

                if (MessageBox.Show("确定保存该记录吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    break;
                }

                Parameters.o_FinanceRecord o = new Parameters.o_FinanceRecord();
                o.经营分类ID = this._oJingYing.经营分类ID;
                o.资产分类ID = o资产分类.资产分类ID;
                o.日期 = this.dateInput_日期.Value.Date;
                o.收入或支出 = this._oJingYing.收入或支出;
                o.金额 = Frame.DataType.decimal_from_obj(this.txt_金额.Text);
                // The balance is always sent as 0; this form does no balance calculation.
                o.余额 = 0;
                o.经办人 = this.txt_经办人.Text;
                o.操作员 = Frame.global_Set.sNowOperatorName;
                o.备注 = this.txt_备注.Text;

                // An empty string means the save worked; any other text is the error shown to the
                // user, and the dialog stays open.
                string sErr = Parameters.Biz_Finance.Save_FinanceRecord_收支(o);
                if (sErr != "")
                {
                    MessageBox.Show(sErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }

                if (chk_打印.Checked == true)
                {
                    // Prints using o.费用记录ID, read from the record object after the save call.
                    ToPrint.print_收入支出打印(o.费用记录ID.ToString());
                }

                // Setting DialogResult closes the modal dialog and reports success to the caller.
                this.DialogResult = DialogResult.OK;
                break;
            }
        }

        private void txt_金额_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_经办人.Focus();
            }
        }

        private void txt_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_备注.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so Escape cancels from whichever control has focus.
        /// </summary>
        private void FrmD_Finance_收入支出_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void cb_资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Selects the whole amount so the first key typed replaces it.
                this.txt_金额.Select(0, this.txt_金额.Text.Length);
                this.txt_金额.Focus();
            }
        }

        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_资产分类.Focus();
            }
        }

        /// <summary>
        /// Keeps income positive and expense negative by flipping the sign as the user types. For
        /// example, an income amount of -5 becomes "5" and an expense amount of 12 becomes "-12":
        /// only the sign is added, so the next digits typed after it stay. Writing Text raises
        /// this event again, but the sign is then right, so the second pass returns at once.
        /// </summary>
        private void txt_金额_TextChanged(object sender, EventArgs e)
        {
            // Without a category there is no sign rule, so the text is left as typed.
            if (this._oJingYing == null)
                return;

            // The typed text is parsed into a decimal, and its sign is compared with the
            // category's rule.
            decimal i = Frame.DataType.strToDecimal(this.txt_金额.Text);

            // 确保 收入为正数，支出为负数
            bool bReverse = false;
            if (this._oJingYing.收入或支出 == "收入")
                bReverse = i < 0;
            else if (this._oJingYing.收入或支出 == "支出")
                bReverse = i > 0;

            if (!bReverse)
                return;

            i = -i;
            this.txt_金额.Text = i.ToString();
            this.txt_金额.Select(this.txt_金额.Text.Length, 0);
        }

        /// <summary>
        /// This is the remark handler wired to txt_备注 in the designer; Enter runs the full OK
        /// validation and save.
        /// </summary>
        private void txt_备注_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

    }
}
