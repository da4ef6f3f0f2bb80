/*
 * Dialog that edits two paths. The caller sets the public fields before showing it; Load copies
 * them into the text boxes, and OK writes the trimmed text back only when both boxes are filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// 高级还原: 指定还原后数据文件和日志文件的存放路径 (预填备份中读出的原路径)
    /// </summary>
    public class FrmD_数据库文件路径 : FrmBaseDialog
    {
        /// <summary>
        /// Serves as input before the dialog is shown and as the result once it closes with OK.
        /// </summary>
        public string _str_数据文件路径 = "";
        public string _str_日志文件路径 = "";

        private Label lb_数据文件路径;
        private Label lb_日志文件路径;
        private TextBox txt_数据文件路径;
        private TextBox txt_日志文件路径;

        public FrmD_数据库文件路径()
        {
            InitializeComponent();
        }

        private void FrmD_数据库文件路径_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = this.Text;
            txt_数据文件路径.Text = _str_数据文件路径;
            txt_日志文件路径.Text = _str_日志文件路径;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_数据文件路径.Text.Trim() == "" || txt_日志文件路径.Text.Trim() == "")
            {
                MessageBox.Show("请填写数据文件和日志文件的路径");
                // OK's button result is None, so the dialog stays open here and closes only when
                // OK is set below.
                this.DialogResult = DialogResult.None;
                return;
            }
            _str_数据文件路径 = txt_数据文件路径.Text.Trim();
            _str_日志文件路径 = txt_日志文件路径.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lb_数据文件路径 = new Label();
            this.lb_日志文件路径 = new Label();
            this.txt_数据文件路径 = new TextBox();
            this.txt_日志文件路径 = new TextBox();
            this.SuspendLayout();
            this.lb_数据文件路径.Location = new Point(12, 15);
            this.lb_数据文件路径.Size = new Size(100, 21);
            this.lb_数据文件路径.Name = "lb_数据文件路径";
            this.lb_数据文件路径.Text = "数据文件路径";
            this.txt_数据文件路径.Location = new Point(118, 15);
            this.txt_数据文件路径.Size = new Size(380, 21);
            this.txt_数据文件路径.Name = "txt_数据文件路径";
            this.lb_日志文件路径.Location = new Point(12, 50);
            this.lb_日志文件路径.Size = new Size(100, 21);
            this.lb_日志文件路径.Name = "lb_日志文件路径";
            this.lb_日志文件路径.Text = "日志文件路径";
            this.txt_日志文件路径.Location = new Point(118, 50);
            this.txt_日志文件路径.Size = new Size(380, 21);
            this.txt_日志文件路径.Name = "txt_日志文件路径";
            this.panel_Main.Size = new Size(520, 130);
            this.panel_Main.Controls.Add(this.lb_数据文件路径);
            this.panel_Main.Controls.Add(this.txt_数据文件路径);
            this.panel_Main.Controls.Add(this.lb_日志文件路径);
            this.panel_Main.Controls.Add(this.txt_日志文件路径);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(520, 170);
            this.Name = "FrmD_数据库文件路径";
            this.Text = "数据库文件路径";
            this.Load += new EventHandler(this.FrmD_数据库文件路径_Load);
            this.ResumeLayout(false);
        }
    }
}
