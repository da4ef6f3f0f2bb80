/*
 * Windows Forms dialog for issuing a WeChat Pay refund. The user fills in a WeChat or merchant
 * order number, an amount in fen and a merchant refund number, which can be generated here. The
 * refund button builds an API_WxPay from static fields of Frm_Main and passes the box values to
 * its refund method. The outcome is reported in a message box.
 */
using Frame;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WxZhiFu
{
    public class Frm_微信退款 : Form
    {
        private IContainer components;
        private Button btn_退款;
        private Label label9;
        private TextBox txt_退款金额;
        private Label label10;
        private TextBox txt_微信订单号;
        private Label label1;
        private TextBox txt_商户订单号;
        private Button btn_生成商户退款单号;
        private TextBox txt_商户退款单号;
        private Label label2;
        private Label label3;

        public Frm_微信退款()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check lets Dispose
            // run when nothing was added to it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_退款 = new Button();
            this.label9 = new Label();
            this.txt_退款金额 = new TextBox();
            this.label10 = new Label();
            this.txt_微信订单号 = new TextBox();
            this.label1 = new Label();
            this.txt_商户订单号 = new TextBox();
            this.btn_生成商户退款单号 = new Button();
            this.txt_商户退款单号 = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.SuspendLayout();
            // 
            // btn_退款
            // 
            this.btn_退款.Location = new Point(163, 173);
            this.btn_退款.Name = "btn_退款";
            this.btn_退款.Size = new Size(86, 23);
            this.btn_退款.TabIndex = 3;
            this.btn_退款.Text = "退款";
            this.btn_退款.UseVisualStyleBackColor = true;
            this.btn_退款.Click += new EventHandler(this.btn_退款_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(72, 122);
            this.label9.Name = "label9";
            this.label9.Size = new Size(89, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "退款金额(分)";
            // 
            // txt_退款金额
            // 
            this.txt_退款金额.Location = new Point(163, 119);
            this.txt_退款金额.Name = "txt_退款金额";
            this.txt_退款金额.Size = new Size(319, 21);
            this.txt_退款金额.TabIndex = 1;
            this.txt_退款金额.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(94, 95);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "微信订单号";
            // 
            // txt_微信订单号
            // 
            this.txt_微信订单号.Location = new Point(163, 92);
            this.txt_微信订单号.Name = "txt_微信订单号";
            this.txt_微信订单号.Size = new Size(319, 21);
            this.txt_微信订单号.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(94, 68);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商户订单号";
            // 
            // txt_商户订单号
            // 
            this.txt_商户订单号.Location = new Point(163, 65);
            this.txt_商户订单号.Name = "txt_商户订单号";
            this.txt_商户订单号.Size = new Size(319, 21);
            this.txt_商户订单号.TabIndex = 1;
            // 
            // btn_生成商户退款单号
            // 
            this.btn_生成商户退款单号.Location = new Point(488, 144);
            this.btn_生成商户退款单号.Name = "btn_生成商户退款单号";
            this.btn_生成商户退款单号.Size = new Size(103, 23);
            this.btn_生成商户退款单号.TabIndex = 6;
            this.btn_生成商户退款单号.Text = "生成商户退款单号";
            this.btn_生成商户退款单号.UseVisualStyleBackColor = true;
            this.btn_生成商户退款单号.Click += new EventHandler(this.btn_生成商户退款单号_Click);
            // 
            // txt_商户退款单号
            // 
            this.txt_商户退款单号.Location = new Point(163, 146);
            this.txt_商户退款单号.Name = "txt_商户退款单号";
            this.txt_商户退款单号.Size = new Size(319, 21);
            this.txt_商户退款单号.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(82, 149);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "商户退款单号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(117, 23);
            this.label3.Name = "label3";
            this.label3.Size = new Size(365, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "微信订单号与商户订单号填写其一，退款金额以分为单位";
            // 
            // Frm_微信退款
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(610, 241);
            this.Controls.Add(this.btn_生成商户退款单号);
            this.Controls.Add(this.txt_商户退款单号);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_退款);
            this.Controls.Add(this.txt_退款金额);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_商户订单号);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_微信订单号);
            this.Controls.Add(this.label10);
            this.Name = "Frm_微信退款";
            this.Text = "微信退款";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn_生成商户退款单号_Click(object sender, EventArgs e)
        {
            // Builds yyyyMMdd, then "T", then an unpadded number from 1 to 9999, so the length
            // varies.
            txt_商户退款单号.Text = DateTime.Now.ToString("yyyyMMdd") + "T" + new Random().Next(1, 10000);
        }

        private void btn_退款_Click(object sender, EventArgs e)
        {
            // The credentials are read from Frm_Main at each click rather than being cached on the
            // form.
            API_WxPay pay = new API_WxPay(Frm_Main._AppID, Frm_Main._MCHID, Frm_Main._KEY, Frm_Main._SUBMCHID);
            string weixindingdanhao = txt_微信订单号.Text;               //微信订单号
            string shanghudingdanhao = txt_商户订单号.Text;              //商户订单号
            string shanghutuikuandanhao = txt_商户退款单号.Text;              //商户退款单号
            // Both amounts parse the same box, so the original total always equals the refund
            // amount.
            int yuanjine;               //原始金额
            if (!int.TryParse(txt_退款金额.Text, out yuanjine))
            {
                MessageBox.Show("请输入正确的退款金额。");
                txt_退款金额.Focus();
                return;
            }
            // This Parse cannot throw, because TryParse has already accepted the same text.
            int Refundjine = int.Parse(txt_退款金额.Text);;
            string errerinfo = "";

            // Per the form note, either order number may be blank.
            bool del = pay.refund(weixindingdanhao, shanghudingdanhao, shanghutuikuandanhao, yuanjine, Refundjine, ref errerinfo);
            if (del)
            {
                MessageBox.Show("退款成功");
                // The early return skips building the failure message.
                return;
            }

            // Format "0" prints the whole number of fen, e.g. 150 gives "退款失败，金额：150分".
            string error = "退款失败，金额：" + yuanjine.ToString("0") + "分";
            // refund fills errerinfo through ref; it is appended only when not empty.
            if (errerinfo != "")
                error = error + "，" + errerinfo;

            MessageBox.Show(error);
        }
    }
}
