/*
 * Dialog that asks how records with the same name should be handled and leaves the choice in a
 * public string for the caller to read after it closes with OK.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_InputEmployee_名称重复 : FrmBaseDialog
    {
        public FrmD_InputEmployee_名称重复()
        {
            InitializeComponent();
            // Matches the radio button checked by default, so the field holds "不处理" if the dialog
            // is cancelled.
            str_票名称处理方式 = "不处理";
        }

        public string str_票名称处理方式;

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The three buttons share one panel, so only one is checked and one value is stored.
            if (rb_不处理.Checked)
                str_票名称处理方式 = "不处理";
            if (rb_仅处理本月.Checked)
                str_票名称处理方式 = "仅处理本月";
            if (rb_全部处理.Checked)
                str_票名称处理方式 = "全部处理";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
