using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace WxZhiFu
{
	public partial class Frm_微信支付 : Form
	{
		private System.ComponentModel.IContainer components;

		private Button btn_支付;

		private Label label8;

		private TextBox txt_支付码;

		private Label label9;

		private TextBox txt_付款金额;

		private Label label10;

		private TextBox txt_微信单号;

		private Label label1;

		private TextBox txt_商户订单号;

		private Button btn_生成商户订单号;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label8 = new Label();
			txt_支付码 = new TextBox();
			btn_支付 = new Button();
			label9 = new Label();
			txt_付款金额 = new TextBox();
			label10 = new Label();
			txt_微信单号 = new TextBox();
			btn_生成商户订单号 = new Button();
			txt_商户订单号 = new TextBox();
			label1 = new Label();
			SuspendLayout();
			label8.AutoSize = true;
			label8.Location = new Point(111, 99);
			label8.Name = "label8";
			label8.Size = new Size(41, 12);
			label8.TabIndex = 0;
			label8.Text = "支付码";
			txt_支付码.Location = new Point(155, 96);
			txt_支付码.Name = "txt_支付码";
			txt_支付码.Size = new Size(319, 21);
			txt_支付码.TabIndex = 1;
			btn_支付.Location = new Point(155, 128);
			btn_支付.Name = "btn_支付";
			btn_支付.Size = new Size(86, 23);
			btn_支付.TabIndex = 3;
			btn_支付.Text = "支付";
			btn_支付.UseVisualStyleBackColor = true;
			btn_支付.Click += btn_支付_Click;
			label9.AutoSize = true;
			label9.Location = new Point(99, 72);
			label9.Name = "label9";
			label9.Size = new Size(53, 12);
			label9.TabIndex = 0;
			label9.Text = "付款金额";
			txt_付款金额.Location = new Point(155, 69);
			txt_付款金额.Name = "txt_付款金额";
			txt_付款金额.Size = new Size(319, 21);
			txt_付款金额.TabIndex = 1;
			txt_付款金额.Text = "1.0";
			label10.AutoSize = true;
			label10.Location = new Point(77, 160);
			label10.Name = "label10";
			label10.Size = new Size(77, 12);
			label10.TabIndex = 0;
			label10.Text = "微信自动单号";
			txt_微信单号.Location = new Point(155, 157);
			txt_微信单号.Name = "txt_微信单号";
			txt_微信单号.Size = new Size(319, 21);
			txt_微信单号.TabIndex = 1;
			btn_生成商户订单号.Location = new Point(480, 40);
			btn_生成商户订单号.Name = "btn_生成商户订单号";
			btn_生成商户订单号.Size = new Size(103, 23);
			btn_生成商户订单号.TabIndex = 3;
			btn_生成商户订单号.Text = "生成订单号";
			btn_生成商户订单号.UseVisualStyleBackColor = true;
			btn_生成商户订单号.Click += btn_生成商户订单号_Click;
			txt_商户订单号.Location = new Point(155, 42);
			txt_商户订单号.Name = "txt_商户订单号";
			txt_商户订单号.Size = new Size(319, 21);
			txt_商户订单号.TabIndex = 1;
			label1.AutoSize = true;
			label1.Location = new Point(87, 45);
			label1.Name = "label1";
			label1.Size = new Size(65, 12);
			label1.TabIndex = 0;
			label1.Text = "商户订单号";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(600, 194);
			base.Controls.Add(btn_生成商户订单号);
			base.Controls.Add(btn_支付);
			base.Controls.Add(txt_付款金额);
			base.Controls.Add(label9);
			base.Controls.Add(txt_商户订单号);
			base.Controls.Add(txt_微信单号);
			base.Controls.Add(label1);
			base.Controls.Add(txt_支付码);
			base.Controls.Add(label10);
			base.Controls.Add(label8);
			Name = "Frm_微信支付";
			Text = "条码支付";
			base.Load += Frm_微信支付_Load;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
