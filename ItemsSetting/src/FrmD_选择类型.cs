/*
 * Takes a comma-separated ID list in _IDs and opens one of two follow-up selection dialogs with
 * it, depending on which radio button is checked. This dialog ends OK only if that child dialog
 * returns OK. On load, a global setting or caAction can choose the option and submit at once,
 * without a click.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;

namespace ItemsSetting
{
    public partial class FrmD_选择类型 : Frame.FrmBaseDialog
    {
        public FrmD_选择类型()
        {
            InitializeComponent();

            caAction = "";
            _IDs = "";
        }
        public string _IDs;
        public string caAction;
        /// <summary>
        /// The part's resource table, which holds this dialog's message texts.
        /// </summary>
        private System.Resources.ResourceManager resMan = Properties.Resources.ResourceManager;

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            submit();
        }

        void submit()
        {
            // Leading and trailing commas are stripped. If nothing remains, a message is shown and
            // DialogResult None keeps the dialog open.
            _IDs = _IDs.Trim(new char[] { ',' });
            if (_IDs == "")
            {
                MessageBox.Show(resMan.GetString("cns10151867"));
                this.DialogResult = DialogResult.None;
                return;
            }
            // Cancel is the default, so this dialog still closes when the child dialog is not
            // confirmed.
            this.DialogResult = DialogResult.Cancel;

            if (rb_顾客类型.Checked)
            {
                FrmD_选择顾客类型 frm = new FrmD_选择顾客类型();
                frm._IDs = this._IDs;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }

            if (rb_顾客所属区域.Checked)
            {
                FrmD_选择顾客分类树 frm = new FrmD_选择顾客分类树();
                frm._IDs = this._IDs;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void FrmD_选择类型_Load(object sender, EventArgs e)
        {
            // When is_售价方案 is "0", the region path is forced, whatever caAction holds.
            if (Frame.global_Set.is_售价方案 == "0" || caAction == "顾客所属区域")
            {
                rb_顾客所属区域.Checked = true;
                submit();
            }
            else if (caAction == "顾客类型")
            {
                rb_顾客类型.Checked = true;
                submit();
            }
        }
    }
}
