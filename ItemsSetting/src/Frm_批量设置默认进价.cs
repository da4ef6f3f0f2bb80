/*
 * Dialog that takes one non-negative default purchase price and, on OK, stores it in dec_默认进价 and
 * closes.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 批量设置默认进价：输入一个进价，确定后由默认进价管理写入勾选的商品
    /// </summary>
    public class Frm_批量设置默认进价 : FrmBaseDialog
    {
        /// <summary>确定(OK)后才由调用者读取</summary>
        public decimal dec_默认进价;

        private Label lb_默认进价;
        private TextNumBox txt_默认进价;

        public Frm_批量设置默认进价()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Blank text and negative values are refused; zero is accepted.
            if (txt_默认进价.Text.Trim() == "" || txt_默认进价.Text.strToDecimal() < 0)
            {
                MessageBox.Show("请输入默认进价");
                // Keeps the dialog open; btn_Ok's DialogResult is None, so only this handler
                // closes the form.
                this.DialogResult = DialogResult.None;
                return;
            }
            dec_默认进价 = txt_默认进价.Text.strToDecimal();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lb_默认进价 = new Label();
            this.txt_默认进价 = new TextNumBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.lb_默认进价.AutoSize = true;
            this.lb_默认进价.Location = new System.Drawing.Point(20, 24);
            this.lb_默认进价.Name = "lb_默认进价";
            this.lb_默认进价.Text = "默认进价";
            this.txt_默认进价.DecimalPlaces = 2;
            this.txt_默认进价.InputType = TextNumBox.enumInputType.小数;
            this.txt_默认进价.Location = new System.Drawing.Point(90, 20);
            this.txt_默认进价.Name = "txt_默认进价";
            this.txt_默认进价.Size = new System.Drawing.Size(120, 21);
            this.panel_Main.Controls.Add(this.lb_默认进价);
            this.panel_Main.Controls.Add(this.txt_默认进价);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.Name = "Frm_批量设置默认进价";
            this.Text = "批量设置默认进价";
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
