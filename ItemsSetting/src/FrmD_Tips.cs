/*
 * Shows _TipText in a label when the dialog loads and, on OK, copies the checkbox state into the
 * public _NoTip field.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    public partial class FrmD_Tips : FrmBaseDialog
    {
        public FrmD_Tips()
        {
            InitializeComponent();
            _TipText = "";
        }

        private void FrmD_Tips_Load(object sender, EventArgs e)
        {
            // _TipText is read here at load, so it must be set before showing; otherwise the label
            // shows the constructor's empty string.
            lb_Text.Text = _TipText;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _NoTip = (chk_不再提示.Checked);
        }
    }
}
