/*
 * Reads a discount typed as whole digits and turns it into a decimal fraction. OK stores it in
 * dec_折扣 and closes the dialog, while an empty box shows a prompt and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_计算打折 : FrmBaseDialog
    {
        public decimal _deci_最大金额;

        /// <summary>
        /// Stays 0 unless OK succeeds, so read it only after DialogResult.OK.
        /// </summary>
        public decimal dec_折扣 = 0;

        public FrmD_计算打折()
        {
            InitializeComponent();
        }

        private void FrmD_计算打折_Load(object sender, EventArgs e)
        {
            this.txt_信息.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_信息.Text == "")
            {
                MessageBox.Show("请输入微信折扣！");

                // Ok has no preset DialogResult, so returning here leaves the dialog open.
                return;
            }

            // The digits become decimal places: "85" gives 0.85 and "8" gives 0.8.
            this.dec_折扣 = Frame.DataType.strToDecimal("0." + this.txt_信息.Text );

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
