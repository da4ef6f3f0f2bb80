/*
 * A WinForms window that takes an app ID, merchant account, sub-merchant account and payment key,
 * copies them into public static fields, and then opens a payment or refund dialog modally. The
 * static fields keep the values from the most recent button click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WxZhiFu {
    public class Frm_Main : Form {
        /// <summary>
        /// Empty until a button click copies the text boxes in; static, so one value is shared by
        /// every instance.
        /// </summary>
        public static string _AppID = "";
        public static string _MCHID = "";
        public static string _KEY = "";
        public static string _SUBMCHID = "";

        private IContainer components;
        private Button btn_支付;
        private Button btn_退款;
        private TextBox txt_商户支付密钥;
        private Label label3;
        private TextBox txt_子商户账号;
        private Label label4;
        private TextBox txt_商户账号;
        private Label label2;
        private TextBox txt_AppID;
        private Label label1;
        private Label label8;

        public Frm_Main() {
            InitializeComponent();

        }


        //更新系统参数
        public void do_更新系统参数() {
            // Reads the text boxes at click time, so any edits made since the last click are
            // picked up.
            _SUBMCHID = txt_子商户账号.Text;
            _MCHID = txt_商户账号.Text;
            _AppID = txt_AppID.Text;
            _KEY = txt_商户支付密钥.Text;

        }


        private void btn_支付_Click(object sender, EventArgs e) {            
            do_更新系统参数();
            Frm_微信支付 _Frm_微信支付 = new Frm_微信支付();
            // ShowDialog blocks this window until the payment dialog closes.
            _Frm_微信支付.ShowDialog();
        }

        private void btn_退款_Click(object sender, EventArgs e) {
            do_更新系统参数();
            Frm_微信退款 _Frm_微信退款 = new Frm_微信退款();
            _Frm_微信退款.ShowDialog();

        }

        private void chk_服务商模式_CheckedChanged(object sender, EventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fetches a string by numeric id and casts it; a non-string result would throw
        /// InvalidCastException.
        /// </summary>
        private static string GetResourceString(int id) {
            return (string)ResourceLookup.ResourceStore.ol99ukmDA(id);
        }

        private void InitializeComponent() {
            this.btn_支付 = new Button();
            this.btn_退款 = new Button();
            this.txt_商户支付密钥 = new TextBox();
            this.label3 = new Label();
            this.txt_子商户账号 = new TextBox();
            this.label4 = new Label();
            this.txt_商户账号 = new TextBox();
            this.label2 = new Label();
            this.txt_AppID = new TextBox();
            this.label1 = new Label();
            this.label8 = new Label();
            this.SuspendLayout();
            // 
            // btn_支付
            // 
            this.btn_支付.Location = new Point(149, 176);
            this.btn_支付.Name = GetResourceString(5748);
            this.btn_支付.Size = new Size(86, 23);
            this.btn_支付.TabIndex = 4;
            this.btn_支付.Text = GetResourceString(5998);
            this.btn_支付.UseVisualStyleBackColor = true;
            this.btn_支付.Click += new EventHandler(this.btn_支付_Click);
            // 
            // btn_退款
            // 
            this.btn_退款.Location = new Point(241, 176);
            this.btn_退款.Name = GetResourceString(0);
            this.btn_退款.Size = new Size(86, 23);
            this.btn_退款.TabIndex = 4;
            this.btn_退款.Text = GetResourceString(412);
            this.btn_退款.UseVisualStyleBackColor = true;
            this.btn_退款.Click += new EventHandler(this.btn_退款_Click);
            // 
            // txt_商户支付密钥
            // 
            this.txt_商户支付密钥.Location = new Point(149, 103);
            this.txt_商户支付密钥.Name = GetResourceString(6010);
            this.txt_商户支付密钥.Size = new Size(319, 21);
            this.txt_商户支付密钥.TabIndex = 12;
            this.txt_商户支付密钥.Text = GetResourceString(6034);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(28, 106);
            this.label3.Name = GetResourceString(294);
            this.label3.Size = new Size(119, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = GetResourceString(6102);
            // 
            // txt_子商户账号
            // 
            this.txt_子商户账号.Location = new Point(149, 149);
            this.txt_子商户账号.Name = GetResourceString(6126);
            this.txt_子商户账号.Size = new Size(319, 21);
            this.txt_子商户账号.TabIndex = 11;
            this.txt_子商户账号.Text = GetResourceString(6148);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(94, 152);
            this.label4.Name = GetResourceString(6172);
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = GetResourceString(6188);
            // 
            // txt_商户账号
            // 
            this.txt_商户账号.Location = new Point(149, 76);
            this.txt_商户账号.Name = GetResourceString(6200);
            this.txt_商户账号.Size = new Size(319, 21);
            this.txt_商户账号.TabIndex = 10;
            this.txt_商户账号.Text = GetResourceString(6220);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(64, 79);
            this.label2.Name = GetResourceString(262);
            this.label2.Size = new Size(83, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = GetResourceString(6244);
            // 
            // txt_AppID
            // 
            this.txt_AppID.Location = new Point(149, 49);
            this.txt_AppID.Name = GetResourceString(6262);
            this.txt_AppID.Size = new Size(319, 21);
            this.txt_AppID.TabIndex = 9;
            this.txt_AppID.Text = GetResourceString(6284);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(112, 52);
            this.label1.Name = GetResourceString(138);
            this.label1.Size = new Size(35, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = GetResourceString(6324);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(474, 152);
            this.label8.Name = GetResourceString(5772);
            this.label8.Size = new Size(137, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = GetResourceString(6338);
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(629, 214);
            this.Controls.Add(this.txt_商户支付密钥);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_子商户账号);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_商户账号);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_AppID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_退款);
            this.Controls.Add(this.btn_支付);
            this.Name = GetResourceString(6366);
            this.Text = GetResourceString(6366);
            this.ResumeLayout(false);
            this.PerformLayout();
        }



    }
}
