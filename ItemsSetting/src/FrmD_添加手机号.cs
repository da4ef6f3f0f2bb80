/*
 * Dialog that collects a name and phone number; OK checks the phone is non-empty and matches the
 * pattern, then stores both trimmed values in the public fields and closes with OK for the caller
 * to read.
 */
using Frame;
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_添加手机号 : FrmBaseDialog
    {
        public FrmD_添加手机号()
        {
            InitializeComponent();
            this.str_手机号 = "";
            this.str_姓名 = "";
        }
        public string str_姓名;
        public string str_手机号;

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if ( "" == this.txt_手机号.Text.Trim() )
            {
                MessageBox.Show("请输入手机号");
                return;
            }

            if (!checkPhone(this.txt_手机号.Text.Trim()))
            {
                MessageBox.Show("手机号有误，请重新输入！");
                return;
            }

            this.str_姓名 = this.txt_姓名.Text.Trim();
            this.str_手机号 = this.txt_手机号.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool checkPhone(string number)
        {
            // Eleven digits: a listed two-digit prefix plus eight more; after 15 the third digit
            // may be any digit but 4, so 15512345678 passes and 15412345678 fails.
            string regex = @"^((13[0-9])|(14[0-9])|(15[^4\D])|(17[0-9])|(18[0-9])|(19[0-9]))\d{8}$";

            if (System.Text.RegularExpressions.Regex.IsMatch(number, regex))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
