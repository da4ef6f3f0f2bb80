/*
 * Dialog showing a label beside a combo box; when it loads, the caller-set myTitle becomes the
 * window text, caption and label, so set myTitle before showing it.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_ChooseMyCombox : Frame.FrmBaseDialog
    {
        public FrmD_ChooseMyCombox()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseMyCombox_Load(object sender, EventArgs e)
        {
            this.Text = myTitle;
            lb_Caption.Text = myTitle;
            lb_选择统一售价类型1.Text = myTitle;


        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
                
        }
    }
}
