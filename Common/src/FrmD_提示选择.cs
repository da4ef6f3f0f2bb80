/*
 * Shows a dialog whose message and optional OK-button caption come from public fields, which
 * callers must set before the form loads, because the Load handler copies them onto the controls.
 */
using Frame;
using System;
namespace Common
{
    public partial class FrmD_提示选择 : FrmBaseDialog
    {
        /// <summary>
        /// 消息文本
        /// </summary>
        public string _strInfo;
        /// <summary>
        /// 确定按钮文本
        /// </summary>
        public string _btnOk_text;

        public FrmD_提示选择()
        {
            InitializeComponent();
            _strInfo = "";
            _btnOk_text = "";
        }

        private void FrmD_提示选择_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = _strInfo;
            // An empty caption keeps the designer's default OK text.
            if (_btnOk_text != "")
            {
                this.btn_Ok.Text = _btnOk_text;
            }
        }
    }

}
