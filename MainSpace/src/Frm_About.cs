/*
 * A fixed-size About dialog whose public labels are filled in by the caller before it is shown;
 * the OK button and the user's own close both hide it rather than dispose it.
 */
using System;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 关于: 注册信息、版本号、版本类型与网址; 主窗口填写各标签后显示(menu_About)
    /// </summary>
    public class Frm_About : Form
    {
        public Label lb_regist;
        public Label lb_ver;
        public Label lbVerType;
        public Label lb_网址文字;
        /// <summary>
        /// Holds the address, placed at x=80 beside the fixed caption label.
        /// </summary>
        public Label lb_host;
        private Button btn_Ok;

        public Frm_About()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void Frm_About_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 主窗口一直持有同一个实例, 关闭时只隐藏
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Other close reasons, such as application exit, are not cancelled, so the form
                // still closes then.
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.lb_regist = new Label();
            this.lb_ver = new Label();
            this.lbVerType = new Label();
            this.lb_网址文字 = new Label();
            this.lb_host = new Label();
            this.btn_Ok = new Button();
            this.SuspendLayout();
            this.lb_regist.AutoSize = true;
            this.lb_regist.Location = new System.Drawing.Point(24, 20);
            this.lb_regist.Name = "lb_regist";
            this.lb_ver.AutoSize = true;
            this.lb_ver.Location = new System.Drawing.Point(24, 48);
            this.lb_ver.Name = "lb_ver";
            this.lbVerType.AutoSize = true;
            this.lbVerType.Location = new System.Drawing.Point(24, 76);
            this.lbVerType.Name = "lbVerType";
            this.lb_网址文字.AutoSize = true;
            this.lb_网址文字.Location = new System.Drawing.Point(24, 104);
            this.lb_网址文字.Name = "lb_网址文字";
            this.lb_网址文字.Text = "网址：";
            this.lb_host.AutoSize = true;
            this.lb_host.Location = new System.Drawing.Point(80, 104);
            this.lb_host.Name = "lb_host";
            this.btn_Ok.Location = new System.Drawing.Point(230, 140);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(80, 28);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(330, 184);
            this.Controls.Add(this.lb_regist);
            this.Controls.Add(this.lb_ver);
            this.Controls.Add(this.lbVerType);
            this.Controls.Add(this.lb_网址文字);
            this.Controls.Add(this.lb_host);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_About";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.FormClosing += new FormClosingEventHandler(this.Frm_About_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
