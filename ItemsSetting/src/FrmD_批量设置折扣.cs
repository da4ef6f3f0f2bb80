/*
 * Collects a non-negative discount from a numeric text box; on OK it stores the value in dec_折扣
 * and closes with DialogResult.OK, so callers should read that field only after that result.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    public partial class FrmD_批量设置折扣 : FrmBaseDialog
    {
        /// <summary>
        /// Stays at its default of zero unless an OK click with a valid entry assigns it.
        /// </summary>
        public decimal dec_折扣;

        public FrmD_批量设置折扣()
        {
            InitializeComponent();
        }



        #region  加载调用
        private void FrmD_批量设置折扣_Load(object sender, EventArgs e)
        {
        }
        #endregion

       

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_浮动比例.Text == "")
            {
                MessageBox.Show("请选择折扣");
                // Resetting to None keeps the dialog open so the user can correct the entry.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (txt_浮动比例.Text.strToDecimal() >= 0)
            {
                dec_折扣 = txt_浮动比例.Text.strToDecimal();
            }
            else
            {
                MessageBox.Show("折扣设置错误");
                this.DialogResult = DialogResult.None;
                return;
            }
            
            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
