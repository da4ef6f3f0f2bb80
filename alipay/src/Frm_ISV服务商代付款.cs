/*
 * Windows Forms test screen that drives an API_alipay client for a service provider acting for a
 * sub-merchant: it takes payments with a customer's auth code, makes refunds, exchanges tokens and
 * queries an authorization. Loading the form builds the client from the key, ID and token boxes,
 * and every action button goes through that client, so edits take effect only after the build
 * button rebuilds it. A successful payment writes the returned trade number into the box that the
 * refund handler reads as the trade to refund. Both token exchanges format the response, overwrite
 * a text file in the start-up folder with it and show it, while the query only shows its result.
 * The four group boxes are repainted with blue frames.
 */
using Aop.Api;
using Aop.Api.Domain;
using Aop.Api.Request;
using Aop.Api.Response;
using System;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace alipay
{
    /// <summary>
    /// Test form for service-provider payments. It charges a barcode, refunds, exchanges an auth
    /// code or refresh token for new tokens, and queries a sub-merchant's authorization.
    /// </summary>
    public class Frm_ISV服务商代付款 : Form
    {
        /// <summary>
        /// InitializeComponent does not assign this, so Dispose's null check keeps it from being
        /// disposed while null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_付款;
        private System.Windows.Forms.TextBox txt_付款金额;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_手机支付授权码;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_订单名称;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Shared by two flows: a successful payment writes the trade number here, a failed one
        /// clears it, and the refund reads it.
        /// </summary>
        private System.Windows.Forms.TextBox txt_支付宝订单号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Read when the client is built and again by the authorization query; emptied and hidden
        /// when the mode box is unchecked.
        /// </summary>
        private System.Windows.Forms.TextBox txt_子商户授权令牌;
        private System.Windows.Forms.TextBox txt_isvPID;
        private System.Windows.Forms.TextBox txt_PID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_AppID;
        private System.Windows.Forms.TextBox txt_开发者私钥;
        private System.Windows.Forms.TextBox txt_支付宝公钥;
        private System.Windows.Forms.Button btn_实例化对象;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_退款金额;
        private System.Windows.Forms.Button btn_退款;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Output only: it shows the last successful refund request number and no handler reads it
        /// back.
        /// </summary>
        private System.Windows.Forms.TextBox txt_退款请求单号;
        private System.Windows.Forms.Button btn_查询子商户信息;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txt_子商户确认授权码code;
        private System.Windows.Forms.Button btn_第一次得到刷新令牌;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txt_子商户的刷新令牌;
        private System.Windows.Forms.Button btn_更换刷新令牌;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chk_ISV系统商模式;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Set only by btn_实例化对象_Click and replaced on every click, so edits to keys, IDs or the
        /// token take effect only after that button is pressed again.
        /// </summary>
        private API_alipay _apd_Client;

        /// <summary>
        /// Only builds the controls; the client is created later, by the Load handler.
        /// </summary>
        public Frm_ISV服务商代付款()
        {
            InitializeComponent();
        }

        /// <summary>
        /// disposing is true for an explicit Dispose and false from the finalizer; only the first
        /// releases the managed components, while the base class runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires each Click, Paint, CheckedChanged and Load
        /// handler; the two key boxes get their start text from the form's resources. Layout is
        /// suspended while controls are added and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ISV服务商代付款));
            this.btn_付款 = new System.Windows.Forms.Button();
            this.txt_付款金额 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_手机支付授权码 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_订单名称 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_支付宝订单号 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_子商户授权令牌 = new System.Windows.Forms.TextBox();
            this.txt_isvPID = new System.Windows.Forms.TextBox();
            this.txt_PID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_AppID = new System.Windows.Forms.TextBox();
            this.txt_开发者私钥 = new System.Windows.Forms.TextBox();
            this.txt_支付宝公钥 = new System.Windows.Forms.TextBox();
            this.btn_实例化对象 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_退款请求单号 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_退款金额 = new System.Windows.Forms.TextBox();
            this.btn_退款 = new System.Windows.Forms.Button();
            this.btn_查询子商户信息 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_子商户确认授权码code = new System.Windows.Forms.TextBox();
            this.btn_第一次得到刷新令牌 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txt_子商户的刷新令牌 = new System.Windows.Forms.TextBox();
            this.btn_更换刷新令牌 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.chk_ISV系统商模式 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_付款
            // 
            this.btn_付款.Location = new System.Drawing.Point(117, 96);
            this.btn_付款.Name = "btn_付款";
            this.btn_付款.Size = new System.Drawing.Size(75, 23);
            this.btn_付款.TabIndex = 0;
            this.btn_付款.Text = "付款";
            this.btn_付款.UseVisualStyleBackColor = true;
            this.btn_付款.Click += new System.EventHandler(this.btn_付款_Click);
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.Location = new System.Drawing.Point(117, 42);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(275, 21);
            this.txt_付款金额.TabIndex = 1;
            this.txt_付款金额.Text = "0.01";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "付款金额:";
            // 
            // txt_手机支付授权码
            // 
            this.txt_手机支付授权码.Location = new System.Drawing.Point(117, 69);
            this.txt_手机支付授权码.Name = "txt_手机支付授权码";
            this.txt_手机支付授权码.Size = new System.Drawing.Size(275, 21);
            this.txt_手机支付授权码.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "手机支付授权码:";
            // 
            // txt_订单名称
            // 
            this.txt_订单名称.Location = new System.Drawing.Point(117, 15);
            this.txt_订单名称.Name = "txt_订单名称";
            this.txt_订单名称.Size = new System.Drawing.Size(275, 21);
            this.txt_订单名称.TabIndex = 1;
            this.txt_订单名称.Text = "测试订单";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(63, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "订单名称:";
            // 
            // txt_支付宝订单号
            // 
            this.txt_支付宝订单号.Location = new System.Drawing.Point(147, 39);
            this.txt_支付宝订单号.Name = "txt_支付宝订单号";
            this.txt_支付宝订单号.Size = new System.Drawing.Size(259, 21);
            this.txt_支付宝订单号.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "支付宝订单号:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 177);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "子商户授权令牌:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "ISV系统商PID:";
            // 
            // txt_子商户授权令牌
            // 
            this.txt_子商户授权令牌.Location = new System.Drawing.Point(158, 174);
            this.txt_子商户授权令牌.Name = "txt_子商户授权令牌";
            this.txt_子商户授权令牌.Size = new System.Drawing.Size(275, 21);
            this.txt_子商户授权令牌.TabIndex = 9;
            this.txt_子商户授权令牌.Text = "your_app_auth_token";
            // 
            // txt_isvPID
            // 
            this.txt_isvPID.Location = new System.Drawing.Point(158, 121);
            this.txt_isvPID.Name = "txt_isvPID";
            this.txt_isvPID.Size = new System.Drawing.Size(275, 21);
            this.txt_isvPID.TabIndex = 10;
            this.txt_isvPID.Text = "your_isv_pid";
            // 
            // txt_PID
            // 
            this.txt_PID.Location = new System.Drawing.Point(158, 147);
            this.txt_PID.Name = "txt_PID";
            this.txt_PID.Size = new System.Drawing.Size(275, 21);
            this.txt_PID.TabIndex = 10;
            this.txt_PID.Text = "your_pid";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(84, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "子商户PID:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(96, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "AppID:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(90, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "开发者私钥:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(90, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 17;
            this.label10.Text = "支付宝公钥:";
            // 
            // txt_AppID
            // 
            this.txt_AppID.Location = new System.Drawing.Point(158, 94);
            this.txt_AppID.Name = "txt_AppID";
            this.txt_AppID.Size = new System.Drawing.Size(617, 21);
            this.txt_AppID.TabIndex = 13;
            this.txt_AppID.Text = "your_app_id";
            // 
            // txt_开发者私钥
            // 
            this.txt_开发者私钥.Location = new System.Drawing.Point(158, 67);
            this.txt_开发者私钥.Name = "txt_开发者私钥";
            this.txt_开发者私钥.Size = new System.Drawing.Size(617, 21);
            this.txt_开发者私钥.TabIndex = 15;
            this.txt_开发者私钥.Text = resources.GetString("txt_开发者私钥.Text");
            // 
            // txt_支付宝公钥
            // 
            this.txt_支付宝公钥.Location = new System.Drawing.Point(158, 40);
            this.txt_支付宝公钥.Name = "txt_支付宝公钥";
            this.txt_支付宝公钥.Size = new System.Drawing.Size(617, 21);
            this.txt_支付宝公钥.TabIndex = 14;
            this.txt_支付宝公钥.Text = resources.GetString("txt_支付宝公钥.Text");
            // 
            // btn_实例化对象
            // 
            this.btn_实例化对象.Location = new System.Drawing.Point(439, 174);
            this.btn_实例化对象.Name = "btn_实例化对象";
            this.btn_实例化对象.Size = new System.Drawing.Size(75, 23);
            this.btn_实例化对象.TabIndex = 0;
            this.btn_实例化对象.Text = "实例化对象";
            this.btn_实例化对象.UseVisualStyleBackColor = true;
            this.btn_实例化对象.Click += new System.EventHandler(this.btn_实例化对象_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_订单名称);
            this.groupBox1.Controls.Add(this.btn_付款);
            this.groupBox1.Controls.Add(this.txt_付款金额);
            this.groupBox1.Controls.Add(this.txt_手机支付授权码);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(12, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 129);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "支付";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBorderlessGroupBox1);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txt_退款请求单号);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_退款金额);
            this.groupBox2.Controls.Add(this.btn_退款);
            this.groupBox2.Controls.Add(this.txt_支付宝订单号);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 367);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(421, 158);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "退款";
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBorderlessGroupBox2);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 130);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(137, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "退款请求单号:";
            // 
            // txt_退款请求单号
            // 
            this.txt_退款请求单号.Location = new System.Drawing.Point(147, 125);
            this.txt_退款请求单号.Name = "txt_退款请求单号";
            this.txt_退款请求单号.Size = new System.Drawing.Size(259, 21);
            this.txt_退款请求单号.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(69, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "退款金额:";
            // 
            // txt_退款金额
            // 
            this.txt_退款金额.Location = new System.Drawing.Point(147, 66);
            this.txt_退款金额.Name = "txt_退款金额";
            this.txt_退款金额.Size = new System.Drawing.Size(259, 21);
            this.txt_退款金额.TabIndex = 4;
            this.txt_退款金额.Text = "0.01";
            // 
            // btn_退款
            // 
            this.btn_退款.Location = new System.Drawing.Point(147, 93);
            this.btn_退款.Name = "btn_退款";
            this.btn_退款.Size = new System.Drawing.Size(75, 23);
            this.btn_退款.TabIndex = 3;
            this.btn_退款.Text = "退款";
            this.btn_退款.UseVisualStyleBackColor = true;
            this.btn_退款.Click += new System.EventHandler(this.btn_退款_Click);
            // 
            // btn_查询子商户信息
            // 
            this.btn_查询子商户信息.Location = new System.Drawing.Point(520, 174);
            this.btn_查询子商户信息.Name = "btn_查询子商户信息";
            this.btn_查询子商户信息.Size = new System.Drawing.Size(129, 23);
            this.btn_查询子商户信息.TabIndex = 0;
            this.btn_查询子商户信息.Text = "查询子商户信息";
            this.btn_查询子商户信息.UseVisualStyleBackColor = true;
            this.btn_查询子商户信息.Click += new System.EventHandler(this.btn_查询子商户信息_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_子商户确认授权码code);
            this.groupBox3.Controls.Add(this.btn_第一次得到刷新令牌);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Location = new System.Drawing.Point(473, 260);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(462, 129);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "第一次得到刷新令牌";
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBorderlessGroupBox3);
            // 
            // txt_子商户确认授权码code
            // 
            this.txt_子商户确认授权码code.Location = new System.Drawing.Point(13, 42);
            this.txt_子商户确认授权码code.Name = "txt_子商户确认授权码code";
            this.txt_子商户确认授权码code.Size = new System.Drawing.Size(423, 21);
            this.txt_子商户确认授权码code.TabIndex = 1;
            // 
            // btn_第一次得到刷新令牌
            // 
            this.btn_第一次得到刷新令牌.Location = new System.Drawing.Point(13, 84);
            this.btn_第一次得到刷新令牌.Name = "btn_第一次得到刷新令牌";
            this.btn_第一次得到刷新令牌.Size = new System.Drawing.Size(157, 23);
            this.btn_第一次得到刷新令牌.TabIndex = 0;
            this.btn_第一次得到刷新令牌.Text = "第一次得到刷新令牌";
            this.btn_第一次得到刷新令牌.UseVisualStyleBackColor = true;
            this.btn_第一次得到刷新令牌.Click += new System.EventHandler(this.btn_第一次得到刷新令牌_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(389, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "用子商户确认授权码换取授权令牌与刷新令牌";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 12);
            this.label16.TabIndex = 2;
            this.label16.Text = "子商户确认授权码code:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txt_子商户的刷新令牌);
            this.groupBox4.Controls.Add(this.btn_更换刷新令牌);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Location = new System.Drawing.Point(473, 418);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(462, 137);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "更换刷新令牌";
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBorderlessGroupBox4);
            // 
            // txt_子商户的刷新令牌
            // 
            this.txt_子商户的刷新令牌.Location = new System.Drawing.Point(13, 42);
            this.txt_子商户的刷新令牌.Name = "txt_子商户的刷新令牌";
            this.txt_子商户的刷新令牌.Size = new System.Drawing.Size(423, 21);
            this.txt_子商户的刷新令牌.TabIndex = 1;
            // 
            // btn_更换刷新令牌
            // 
            this.btn_更换刷新令牌.Location = new System.Drawing.Point(13, 84);
            this.btn_更换刷新令牌.Name = "btn_更换刷新令牌";
            this.btn_更换刷新令牌.Size = new System.Drawing.Size(157, 23);
            this.btn_更换刷新令牌.TabIndex = 0;
            this.btn_更换刷新令牌.Text = "更换刷新令牌";
            this.btn_更换刷新令牌.UseVisualStyleBackColor = true;
            this.btn_更换刷新令牌.Click += new System.EventHandler(this.btn_更换刷新令牌_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(401, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "用刷新令牌换取新的授权令牌与刷新令牌";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "子商户的刷新令牌:";
            // 
            // chk_ISV系统商模式
            // 
            this.chk_ISV系统商模式.AutoSize = true;
            this.chk_ISV系统商模式.Checked = true;
            this.chk_ISV系统商模式.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ISV系统商模式.Location = new System.Drawing.Point(439, 124);
            this.chk_ISV系统商模式.Name = "chk_ISV系统商模式";
            this.chk_ISV系统商模式.Size = new System.Drawing.Size(102, 16);
            this.chk_ISV系统商模式.TabIndex = 21;
            this.chk_ISV系统商模式.Text = "ISV系统商模式";
            this.chk_ISV系统商模式.UseVisualStyleBackColor = true;
            this.chk_ISV系统商模式.CheckedChanged += new System.EventHandler(this.chk_ISV系统商模式_CheckedChanged);
            // 
            // Frm_ISV服务商代付款
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 570);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.chk_ISV系统商模式);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_查询子商户信息);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_AppID);
            this.Controls.Add(this.txt_开发者私钥);
            this.Controls.Add(this.txt_支付宝公钥);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_子商户授权令牌);
            this.Controls.Add(this.txt_PID);
            this.Controls.Add(this.txt_isvPID);
            this.Controls.Add(this.btn_实例化对象);
            this.Name = "Frm_ISV服务商代付款";
            this.Text = "ISV服务商代付款";
            this.Load += new System.EventHandler(this.Frm_ISV服务商代付款_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Frm_ISV服务商代付款_Load(object sender, EventArgs e)
        {
            // Builds the client at start-up so the other buttons never find _apd_Client null; any
            // handler that runs before this would fail.
            btn_实例化对象_Click(this.btn_实例化对象, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the key, ID and token boxes at this moment, wraps them in two parameter objects
        /// and replaces the shared client.
        /// </summary>
        private void btn_实例化对象_Click(object sender, EventArgs e)
        {
            // The system part carries only the platform public key; the app and merchant identity
            // goes into the ISV part.
            Parameter_SysInfo SysInfo = new Parameter_SysInfo(
                txt_支付宝公钥.Text);

            // The token is read before the box is touched, so the value passed on is whatever the
            // box held at this moment.
            string authToken = txt_子商户授权令牌.Text;

            if (authToken == "")
            {
                txt_子商户授权令牌.Text = null;
            }

            // Arguments go in the order AppID, private key, ISV PID, sub-merchant PID, token. With
            // the mode box unchecked the two PIDs are equal and the token is empty.
            Parameter_IsvInfo IsvInfo = new Parameter_IsvInfo(
                txt_AppID.Text,
                txt_开发者私钥.Text,
                txt_isvPID.Text,
                txt_PID.Text,
                authToken);

            _apd_Client = new API_alipay(SysInfo, IsvInfo);
        }

        /// <summary>
        /// Validates the amount, builds a payment order with a fresh order number and sends it; the
        /// outcome decides what the trade-number box holds.
        /// </summary>
        private void btn_付款_Click(object sender, EventArgs e)
        {
            Parameter_Order_支付 OrderInfo;

            OrderInfo = new Parameter_Order_支付();
            // The amount follows the current culture; an empty or non-numeric one is reported.
            if (!decimal.TryParse(txt_付款金额.Text, out OrderInfo.decimal_订单金额))
            {
                MessageBox.Show("请输入正确的付款金额。");
                // Focus returns to the amount box so the bad value can be corrected.
                txt_付款金额.Focus();
                return;
            }
            // The auth code is passed as typed; the order number set next is 16 to 19 characters
            // long: 14 time digits, an underscore and 1 to 4 digits.
            OrderInfo.string_手机授权码 = txt_手机支付授权码.Text;
            // Order number is the local time to the second, an underscore, then a number from 1 to
            // 9999, because Next excludes its upper bound.
            OrderInfo.string_订单编号 = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + new Random().Next(1, 10000).ToString();
            OrderInfo.string_订单名 = txt_订单名称.Text;

            string result_支付宝订单号 = "";
            // An empty string means success, and only then does the ref argument hold the
            // platform's trade number.
            string return_errorMsg = _apd_Client.AlipayTradePay(OrderInfo,
                ref result_支付宝订单号);

            // Any non-empty text counts as failure. Clearing the trade-number box keeps a later
            // refund from targeting the previous trade.
            if (return_errorMsg != "")
            {
                MessageBox.Show(return_errorMsg);
                txt_支付宝订单号.Text = "";
                return;
            }

            MessageBox.Show("操作成功");
            txt_支付宝订单号.Text = result_支付宝订单号;
        }

        /// <summary>
        /// Refunds the trade in the trade-number box, whether a payment filled it or it was typed
        /// in, for the amount entered.
        /// </summary>
        private void btn_退款_Click(object sender, EventArgs e)
        {
            Parameter_Order_退款 OrderInfo;
            OrderInfo = new Parameter_Order_退款();

            // Same culture-dependent amount check as payment; a bad value sends focus back to the
            // box.
            if (!decimal.TryParse(txt_退款金额.Text, out OrderInfo.decimal_退款金额))
            {
                MessageBox.Show("请输入正确的退款金额。");
                txt_退款金额.Focus();
                return;
            }
            OrderInfo.string_支付订单编号 = txt_支付宝订单号.Text;
            // A new refund request number is made on every click, so each click is sent as a
            // separate refund request for the trade.
            OrderInfo.string_退款订单编号 = DateTime.Now.ToString("yyyyMMddHHmmss")
                + "_" + new Random().Next(1, 10000).ToString();
            OrderInfo.string_退款原因 = "";

            // Same convention as payment: an empty returned string is success, any other text is
            // the message shown.
            string return_errorMsg = _apd_Client.AlipayTradeRefund(OrderInfo);

            if (return_errorMsg != "")
            {
                MessageBox.Show(return_errorMsg);
                txt_退款请求单号.Text = "";
                return;
            }

            MessageBox.Show("操作成功");
            // The request number is shown only after success; on failure the box is cleared.
            txt_退款请求单号.Text = OrderInfo.string_退款订单编号;
        }

        /// <summary>
        /// Queries with the token box's current text, which may differ from the token the client
        /// was built with if the box was edited since.
        /// </summary>
        private void btn_查询子商户信息_Click(object sender, EventArgs e)
        {
            String result = "";

            AlipayOpenAuthTokenAppQueryResponse return_info = this._apd_Client.Query_AlipayOpenAuthTokenAppQuery(txt_子商户授权令牌.Text);
            // A null response and an error response are handled separately: null gets a generic
            // message, an error gets Msg and SubMsg.
            if (return_info == null)
            {
                MessageBox.Show("出错了");
                return;
            }

            if (return_info.IsError)
            {
                MessageBox.Show(return_info.Msg + "\r\n" + return_info.SubMsg);
                return;
            }

            result = "[查询结果]\r\n";
            result = result + "[AuthAppId]" + return_info.AuthAppId;
            result = result + "\r\n[AuthEnd]" + return_info.AuthEnd;
            result = result + "\r\n[AuthStart]" + return_info.AuthStart;
            result = result + "\r\n[Code]" + return_info.Code;
            // For an ExpiresIn of 3600 this line reads 0天1小时0分钟0秒.
            result = result + "\r\n[ExpiresIn]" + get_时间By秒(return_info.ExpiresIn);
            result = result + "\r\n[Msg]" + return_info.Msg;
            result = result + "\r\n[Status]" + return_info.Status;
            result = result + "\r\n[UserId]" + return_info.UserId;
            result = result + "\r\n[AuthMethods]";
            // An empty list leaves only the [AuthMethods] heading; a null one would throw here.
            foreach (string s in return_info.AuthMethods)
            {
                result = result + "\r\n" + s;
            }

            MessageBox.Show(result);
        }

        /// <summary>
        /// Trades the one-time authorization code for an access token and a refresh token, then
        /// formats, saves and shows the result. It does not copy the new token into the token box
        /// or rebuild the client.
        /// </summary>
        private void btn_第一次得到刷新令牌_Click(object sender, EventArgs e)
        {
            String result = "";

            AlipayOpenAuthTokenAppResponse return_info
                = _apd_Client.Query_AlipayOpenAuthTokenApp_Bycode(txt_子商户确认授权码code.Text);
            // Same two-stage failure check as the query: null first, then IsError with Msg and
            // SubMsg.
            if (return_info == null)
            {
                MessageBox.Show("出错了");
                return;
            }

            if (return_info.IsError)
            {
                MessageBox.Show(return_info.Msg + "\r\n" + return_info.SubMsg);
                return;
            }

            // The "g" format is the short date and time of the current culture.
            result = DateTime.Now.ToString("g") + " [时间]";
            result = result + "\r\n[AuthAppId]" + return_info.AuthAppId;
            result = result + "\r\n[AppAuthToken]" + return_info.AppAuthToken;
            // ExpiresIn and ReExpiresIn come back as strings here, unlike the query response, and
            // long.Parse throws if they are empty or not numeric.
            result = result + "\r\n[ExpiresIn](秒)" + get_时间By秒(long.Parse(return_info.ExpiresIn));
            result = result + "\r\n[AppRefreshToken]" + return_info.AppRefreshToken;
            // Converted the same way as ExpiresIn; 2592000 seconds prints 30天0小时0分钟0秒.
            result = result + "\r\n[ReExpiresIn](秒)" + get_时间By秒(long.Parse(return_info.ReExpiresIn));
            result = result + "\r\n[Code]" + return_info.Code;
            result = result + "\r\n[UserId]" + return_info.UserId;
            result = result + "\r\n[Msg]" + return_info.Msg;

            // The file is recreated on every call, so it keeps only the latest token result.
            save_AuthInfo(result);

            MessageBox.Show(result);
        }

        /// <summary>
        /// Trades a refresh token for a new token pair and reports it in the same format as the
        /// first exchange. The token box and the client stay unchanged.
        /// </summary>
        private void btn_更换刷新令牌_Click(object sender, EventArgs e)
        {
            String result = "";

            // The refresh token comes only from its own box; nothing here fills that box from an
            // earlier exchange.
            AlipayOpenAuthTokenAppResponse return_info
                = _apd_Client.Query_AlipayOpenAuthTokenApp_ByRefreshToken(txt_子商户的刷新令牌.Text);
            if (return_info == null)
            {
                MessageBox.Show("出错了");
                return;
            }

            if (return_info.IsError)
            {
                MessageBox.Show(return_info.Msg + "\r\n" + return_info.SubMsg);
                return;
            }

            result = DateTime.Now.ToString("g") + " [时间]";
            result = result + "\r\n[AuthAppId]" + return_info.AuthAppId;
            result = result + "\r\n[AppAuthToken]" + return_info.AppAuthToken;
            result = result + "\r\n[ExpiresIn](秒)" + get_时间By秒(long.Parse(return_info.ExpiresIn));
            result = result + "\r\n[AppRefreshToken]" + return_info.AppRefreshToken;
            result = result + "\r\n[ReExpiresIn](秒)" + get_时间By秒(long.Parse(return_info.ReExpiresIn));
            result = result + "\r\n[Code]" + return_info.Code;
            result = result + "\r\n[UserId]" + return_info.UserId;
            result = result + "\r\n[Msg]" + return_info.Msg;

            // Writes to the same file as the first exchange, replacing its contents.
            save_AuthInfo(result);

            MessageBox.Show(result);
        }

        /// <summary>
        /// Writes msg to support_iPad_save_AuthInfo.txt in the start-up folder. Returns "" on
        /// success or the exception message on failure.
        /// </summary>
        private string save_AuthInfo(string msg)
        {
            // The whole write sits inside the try, so a bad path, a locked file or a write error
            // becomes the returned message instead of an exception.
            try
            {
                // FileMode.Create makes the file or truncates an existing one, so earlier contents
                // never survive.
                FileStream s = new FileStream(System.Windows.Forms.Application.StartupPath 
                    + "\\" + "support_iPad_" + "save_AuthInfo.txt", FileMode.Create);
                StreamWriter sw = new StreamWriter(s);
                sw.WriteLine(msg);
                sw.Flush();
                // Closing the writer also closes the FileStream beneath it, so the next Close
                // finds it already closed.
                sw.Close();
                s.Close();
                return "";
            }
            catch (Exception exp)
            {
                return exp.Message;
            }
        }


        /// <summary>
        /// 从秒数中转换
        /// </summary>
        /// <param name="sec">当前秒数</param>
        /// <returns></returns>
        private string get_时间By秒(Int64 sec)
        {
            // Splits seconds into days, hours, minutes and seconds. For example, 90061 gives
            // 1天1小时1分钟1秒 and 0 gives 0天0小时0分钟0秒. Because % keeps the sign, negative input gives
            // negative parts.
            Int64 day = 0;
            Int64 hou = 0;
            Int64 min = 0;

            // The zero branches give the same values the formulas would, since 0 / 86400 and 0 %
            // 3600 are both 0.
            if (sec == 0)
            {
                day = 0;
                hou = 0;
            }
            else
            {
                // Days are whole multiples of 86400: 90061 / 86400 = 1 by integer division.
                day = sec / 86400;
                // Hours come from the remainder within the day: 90061 % 86400 = 3661, and 3661 /
                // 3600 = 1.
                hou = (sec % 86400) / 3600;
            }

            if (sec == 0)
            {
                min = 0;
            }
            else
            {
                // Minutes use the remainder within the hour, which is the same whether or not days
                // were removed: 90061 % 3600 = 61, and 61 / 60 = 1.
                min = (sec % 3600) / 60;
            }

            // sec is reused for the leftover seconds: 90061 % 60 = 1.
            sec %= 60;
            // Parts are not padded, so 59 seconds prints as 0天0小时0分钟59秒.
            return string.Format("{0}天{1}小时{2}分钟{3}秒", day, hou, min, sec);
        }

        /// <summary>
        /// Unchecking clears the sub-merchant token, copies the ISV PID into the sub-merchant PID
        /// and hides both boxes. Checking again only shows them; the old values are not restored.
        /// The client is not rebuilt here.
        /// </summary>
        private void chk_ISV系统商模式_CheckedChanged(object sender, EventArgs e)
        {
            // 如果改为服务商模式,则没有权限的子商户授权令牌将被写为空
            if (chk_ISV系统商模式.Checked == false)
            {
                // Emptying the token means the next client build passes an empty token.
                txt_子商户授权令牌.Text = "";
                // After the next rebuild, both PID arguments carry the ISV PID.
                txt_PID.Text = txt_isvPID.Text;
                this.txt_PID.Visible = false; ;
                this.txt_子商户授权令牌.Visible = false; ;
            }
            else
            {
                this.txt_PID.Visible = true; ;
                this.txt_子商户授权令牌.Visible = true; ;
            }
        }

        #region 绘制窗体上组 边框线

        /// <summary>
        /// Each of the four Paint handlers passes its own group box to do_设置边框颜色, which repaints
        /// the frame in blue.
        /// </summary>
        private void PaintBorderlessGroupBox1(object sender, PaintEventArgs e)
        {
            // do_设置边框颜色 clears the box to its back colour and draws the caption at x 10, y 1. It
            // then draws a frame whose top line sits at y 7 with a gap for the caption: for a
            // caption measuring 60 wide, the top runs from 1 to 8 and from 68 to Width - 2.
            do_设置边框颜色(this.groupBox1, e);
        }
        private void PaintBorderlessGroupBox2(object sender, PaintEventArgs e)
        {
            do_设置边框颜色(this.groupBox2, e);
        }
        private void PaintBorderlessGroupBox3(object sender, PaintEventArgs e)
        {
            do_设置边框颜色(this.groupBox3, e);
        }
        private void PaintBorderlessGroupBox4(object sender, PaintEventArgs e)
        {
            // For groupBox4, which is 462 by 137, the right edge is drawn at x 460 and the bottom
            // at y 135, two pixels inside the box.
            do_设置边框颜色(this.groupBox4, e);
        }

        /// <summary>
        /// 绘制分组框的边框线与标题
        /// </summary>
        /// <param name="tmp"></param>
        /// <param name="e"></param>
        private void do_设置边框颜色(GroupBox tmp, PaintEventArgs e)
        {
            //获取画板并定义画笔颜色为蓝色  
            Graphics g = e.Graphics;
            // Pens.Blue is a shared system pen, so it must not be disposed.
            Pen p = Pens.Blue;

            //获得标题部分画布清空  
            g.Clear(tmp.BackColor);

            //画出标题头字符  
            g.DrawString(tmp.Text, tmp.Font, Brushes.Blue, 10, 1);

            //标题前  
            g.DrawLine(p, 1, 7, 8, 7);

            //获取标题头的字符串长度  
            SizeF strSize = g.MeasureString(tmp.Text, tmp.Font);

            //标题后  
            g.DrawLine(p, strSize.Width + 8, 7, tmp.Width - 2, 7);

            //线左部  
            g.DrawLine(p, 1, 7, 1, tmp.Height - 2);

            //线底部  
            g.DrawLine(p, 1, tmp.Height - 2, tmp.Width - 2, tmp.Height - 2);

            //线右部  
            g.DrawLine(p, tmp.Width - 2, 7, tmp.Width - 2, tmp.Height - 2);
        }
        #endregion

        
    }
}
