/*
 * Edits a payment amount and whether old or new bills are filled first. Callers set _payType and
 * _payMoney before showing the dialog, Load copies them into the controls, and OK writes them back
 * and returns DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_自动填金额 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Any nonzero value selects new bills first on load, while OK only ever stores 0 or 1.
        /// </summary>
        public int _payType = 0;
        public decimal _payMoney = 0;


        public FrmD_自动填金额()
        {
            InitializeComponent();
        }

        private void FrmD_自动填金额_Load(object sender, EventArgs e)
        {
            if (_payType == 0)
            {
                rb_优先付旧票据.Checked = true;
            }
            else
            {
                rb_优先付新票据.Checked = true;
            }
            txt_付款金额.Text = _payMoney.ToString();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Empty input keeps the dialog open, since the OK button's own DialogResult is None.
            if (txt_付款金额.Text == null || txt_付款金额.Text == "")
            {
                return;
            }
            _payMoney = decimal.Parse(txt_付款金额.Text.ToString());
            if (rb_优先付旧票据.Checked)
            {
                _payType = 0;
            }
            else
            {
                _payType = 1;
            }
            base.DialogResult = DialogResult.OK;
        }
    }
}
