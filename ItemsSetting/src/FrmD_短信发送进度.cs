/*
 * A dialog that sends text messages to a list of phone numbers in batches on a timer, showing
 * progress and listing failed numbers. The caller fills the public phone list, message list and
 * name flag before the form loads. Each timer tick takes up to 2000 numbers from the current index
 * and either sends them in one batch call with the first message or sends each number its own
 * message. Failures go into a report keyed by phone number and appear at the top of the text box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ItemsSetting
{
    /// <summary>
    /// 短信发送进度条
    /// </summary>
    public class FrmD_短信发送进度 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX lb_发送进度;
        private DevComponents.DotNetBar.Controls.ProgressBarX pb_进度条;
        private DevComponents.DotNetBar.LabelX lb_数值进度;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btn_暂停;
        private DevComponents.DotNetBar.ButtonX btn_开始;
        private System.Windows.Forms.RichTextBox txt_失败手机号;
        private DevComponents.DotNetBar.LabelX labelX1;

        /// <summary>
        /// 手机号集
        /// </summary>
        public List<string> _list_手机号;
        /// <summary>
        /// 短信内容集
        /// </summary>
        public List<string> _list_短信内容;
        /// <summary>
        /// 是否按当前顾客名发送（标记了动态变量）
        /// </summary>
        public bool _is_标记了顾客名称;
        /// <summary>
        /// 当前发送的序列号
        /// </summary>
        int _currentphoneIndex;
        /// <summary>
        /// Does the sending; every send on this form goes through this one object.
        /// </summary>
        SendMessage _sendMessage;
        /// <summary>
        /// 发送失败的短信报告<手号，失败原因>
        /// </summary>
        Dictionary<string, string> _failedPhoneReport;


        public FrmD_短信发送进度()
        {
            InitializeComponent();

            _list_手机号 = new List<string>();
            _list_短信内容 = new List<string>();
            _sendMessage = new SendMessage();
            // Failures are keyed by phone number, so each number can hold only one failure reason.
            _failedPhoneReport = new Dictionary<string, string>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_发送进度 = new DevComponents.DotNetBar.LabelX();
            this.pb_进度条 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lb_数值进度 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_暂停 = new DevComponents.DotNetBar.ButtonX();
            this.btn_开始 = new DevComponents.DotNetBar.ButtonX();
            this.txt_失败手机号 = new System.Windows.Forms.RichTextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(3, 7);
            this.btn_Cancel.Size = new System.Drawing.Size(54, 30);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(327, 7);
            this.btn_Ok.Size = new System.Drawing.Size(54, 30);
            this.btn_Ok.Text = "确定";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 333);
            this.panel_Bottom.Size = new System.Drawing.Size(410, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Controls.Add(this.btn_开始);
            this.panel_BottomBtn.Controls.Add(this.btn_暂停);
            this.panel_BottomBtn.Location = new System.Drawing.Point(24, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(386, 44);
            this.panel_BottomBtn.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.panel_BottomBtn.Controls.SetChildIndex(this.btn_Ok, 0);
            this.panel_BottomBtn.Controls.SetChildIndex(this.btn_暂停, 0);
            this.panel_BottomBtn.Controls.SetChildIndex(this.btn_开始, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(410, 40);
            this.lb_Caption.Text = "短信发送进度";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(313, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(410, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.txt_失败手机号);
            this.panel_Main.Controls.Add(this.lb_数值进度);
            this.panel_Main.Controls.Add(this.pb_进度条);
            this.panel_Main.Controls.Add(this.lb_发送进度);
            this.panel_Main.Size = new System.Drawing.Size(410, 377);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_发送进度, 0);
            this.panel_Main.Controls.SetChildIndex(this.pb_进度条, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_数值进度, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_失败手机号, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // lb_发送进度
            // 
            this.lb_发送进度.BackgroundStyle.Class = "";
            this.lb_发送进度.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_发送进度.Location = new System.Drawing.Point(8, 25);
            this.lb_发送进度.Name = "lb_发送进度";
            this.lb_发送进度.Size = new System.Drawing.Size(67, 23);
            this.lb_发送进度.TabIndex = 6;
            this.lb_发送进度.Text = "发送进度：";
            // 
            // pb_进度条
            // 
            this.pb_进度条.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_进度条.BackgroundStyle.Class = "";
            this.pb_进度条.Location = new System.Drawing.Point(81, 25);
            this.pb_进度条.Name = "pb_进度条";
            this.pb_进度条.Size = new System.Drawing.Size(322, 23);
            this.pb_进度条.TabIndex = 7;
            this.pb_进度条.Text = "";
            // 
            // lb_数值进度
            // 
            this.lb_数值进度.AutoSize = true;
            this.lb_数值进度.BackgroundStyle.Class = "";
            this.lb_数值进度.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_数值进度.Location = new System.Drawing.Point(81, 52);
            this.lb_数值进度.Name = "lb_数值进度";
            this.lb_数值进度.Size = new System.Drawing.Size(13, 16);
            this.lb_数值进度.TabIndex = 8;
            this.lb_数值进度.Text = "0";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_暂停
            // 
            this.btn_暂停.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_暂停.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_暂停.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_暂停.Location = new System.Drawing.Point(265, 7);
            this.btn_暂停.Name = "btn_暂停";
            this.btn_暂停.Size = new System.Drawing.Size(54, 30);
            this.btn_暂停.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_暂停.TabIndex = 6;
            this.btn_暂停.Text = "暂停";
            this.btn_暂停.Click += new System.EventHandler(this.btn_暂停_Click);
            // 
            // btn_开始
            // 
            this.btn_开始.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_开始.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_开始.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_开始.Location = new System.Drawing.Point(203, 7);
            this.btn_开始.Name = "btn_开始";
            this.btn_开始.Size = new System.Drawing.Size(54, 30);
            this.btn_开始.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_开始.TabIndex = 7;
            this.btn_开始.Text = "开始";
            this.btn_开始.Click += new System.EventHandler(this.btn_开始_Click);
            // 
            // txt_失败手机号
            // 
            this.txt_失败手机号.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_失败手机号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_失败手机号.Location = new System.Drawing.Point(8, 102);
            this.txt_失败手机号.Name = "txt_失败手机号";
            this.txt_失败手机号.ReadOnly = true;
            this.txt_失败手机号.Size = new System.Drawing.Size(395, 225);
            this.txt_失败手机号.TabIndex = 9;
            this.txt_失败手机号.Text = "";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(8, 77);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(108, 21);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "发送失败的号码：";
            // 
            // FrmD_短信发送进度
            // 
            this.ClientSize = new System.Drawing.Size(410, 417);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_短信发送进度";
            this.Text = "短信发送进度";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_短信发送进度_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_短信发送进度_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_短信发送进度_Load(object sender, EventArgs e)
        {
            // The bar's maximum is the number count, so the lists must be filled before the form
            // is shown.
            pb_进度条.Maximum = _list_手机号.Count;
            lb_数值进度.Text = "0/" + _list_手机号.Count + "条";
        }

        /// <summary>
        /// 发送一批短信
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The index marks the start of the next unsent batch. For example, 4500 numbers take
            // ticks of 2000, 2000 and 500, and the fourth tick finds the index equal to the count
            // and stops.
            if (_currentphoneIndex < _list_手机号.Count)
            {
                List<string> list_发送手机号 = new List<string>();
                // Stops early at the end of the list, so the last batch may be smaller than 2000.
                for (int i = 0; i < 2000; i++)
                {
                    if (_currentphoneIndex + i < _list_手机号.Count)
                    {
                        list_发送手机号.Add(_list_手机号[_currentphoneIndex + i]);
                    }
                    else
                    {
                        break;
                    }
                }
                // With one shared text, only the first message is used and the whole batch goes in
                // a single call.
                if (!_is_标记了顾客名称)
                {
                    send_短信(list_发送手机号, _list_短信内容[0]);
                }
                else
                {
                    for (int i = 0; i < list_发送手机号.Count; i++)
                    {
                        // Personalized texts are matched by the same index as the phone numbers,
                        // so the message list must be at least as long as the phone list.
                        send_短信(_list_手机号[_currentphoneIndex + i].ToString(), _list_短信内容[_currentphoneIndex + i].ToString());
                    }
                }
                // The index moves past the whole batch, failures included, so failed numbers are
                // never retried.
                _currentphoneIndex += list_发送手机号.Count;
                pb_进度条.Value = _currentphoneIndex;
                lb_数值进度.Text = "已发送" + pb_进度条.Value + "条,共" + _list_手机号.Count + "条";
            }
            else
            {
                timer1.Stop();
                lb_数值进度.Text = "发送完毕！";
                btn_Ok.Enabled = true;
                btn_开始.Enabled = false;
                btn_暂停.Enabled = false;
                MessageBox.Show("发送完毕！");
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        private void btn_开始_Click(object sender, EventArgs e)
        {
            // OK stays disabled while sending, so the dialog cannot be confirmed mid-run.
            btn_开始.Enabled = false;
            btn_Ok.Enabled = false;
            timer1.Start();
        }
        /// <summary>
        /// 暂停
        /// </summary>
        private void btn_暂停_Click(object sender, EventArgs e)
        {
            // The index is kept, so Start resumes from the next unsent batch.
            timer1.Stop();
            btn_开始.Enabled = true;
            btn_Ok.Enabled = true;
        }

        /// <summary>
        /// 统一内容短信群发
        /// </summary>
        /// <param name="list_发送手机号"></param>
        /// <param name="str_短信内容"></param>
        private void send_短信(List<string> list_发送手机号, string str_短信内容)
        {
            // The returned dictionary holds only failures, keyed by phone number with a reason; an
            // empty result means all were sent.
            Dictionary<string, string> dic_Result = _sendMessage.Send_批量短信(list_发送手机号, str_短信内容);
            if (dic_Result.Count != 0)
            {
                foreach (var item in dic_Result.Keys)
                {
                    _failedPhoneReport.Add(item, dic_Result[item]);
                    showErrorMessage(item, dic_Result[item]);
                }
            }
        }

        /// <summary>
        /// 对每个号码独立发送特定内容短信
        /// </summary>
        /// <param name="str_手机号"></param>
        /// <param name="str_短信内容"></param>
        private void send_短信(string str_手机号, string str_短信内容)
        {
            string str_result = _sendMessage.Send_短信(str_手机号, str_短信内容);
            // Either an empty string or "SUCCESS" counts as delivered.
            if (str_result != "" && str_result != "SUCCESS")
            {
                try
                {
                    _failedPhoneReport.Add(str_手机号, str_result);
                    showErrorMessage(str_手机号, str_result);
                }
                catch (Exception)//有可能发多次重复了，所以会异常
                {
                }
            }
        }


        private void showErrorMessage(string str_手机号, string str_原因)
        {
            string str_errorMessage;
            str_errorMessage = str_手机号;
            // An empty reason shows just the number.
            if (str_原因 != "")
            {
                str_errorMessage += "--" + str_原因;
            }
            str_errorMessage += "\r\n";
            // Prepends, so the newest failure appears at the top.
            txt_失败手机号.Text = str_errorMessage + txt_失败手机号.Text;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void FrmD_短信发送进度_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation only while numbers remain unsent.
            if (_currentphoneIndex < _list_手机号.Count)
            {
                if (MessageBox.Show("短信正在发送，确认关闭吗？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
