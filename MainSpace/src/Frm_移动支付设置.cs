/*
 * A settings dialog for mobile payment. On load it fills the card number and the decrypted
 * password from global_Set, then shows the stored merchant ids and, for each enabled provider, a
 * test button. The update button first checks that both fields are non-empty. It then queries the
 * remote service, copies the result into global_Set.payment and saves it, stores changed
 * credentials, reloads the payment settings and refreshes the display. Each test button opens its
 * own modal dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace MainSpace
{
    /// <summary>
    /// Dialog that fetches payment settings with the shop's card number and password, saves them
    /// locally, and shows the merchant id for each provider.
    /// </summary>
    public class Frm_移动支付设置 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_卡号;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_密码;
        private System.Windows.Forms.TextBox txt_wx子商户账号;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_ali子商户PID;
        private System.Windows.Forms.Label lb_开通提示_支付宝;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_更新支付设置;
        private DevComponents.DotNetBar.ButtonX btn_测试支付宝支付;
        private DevComponents.DotNetBar.ButtonX btn_测试微信支付;

        /// <summary>
        /// Releases the components container only when disposing and only if it exists, then lets
        /// the base dialog release its own panels.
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
        /// The two merchant-id boxes are read-only, so they only display what refresh_移动支付参数
        /// writes. The test buttons start hidden. Each SetChildIndex(…, 0) moves a control to the
        /// front, so the buttons added last end up over the red labels at almost the same position.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.txt_卡号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_wx子商户账号 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_ali子商户PID = new System.Windows.Forms.TextBox();
            this.lb_开通提示_支付宝 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_更新支付设置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_测试支付宝支付 = new DevComponents.DotNetBar.ButtonX();
            this.btn_测试微信支付 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 280);
            this.panel_Bottom.Size = new System.Drawing.Size(612, 44);
            this.panel_Bottom.Visible = false;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(371, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(612, 40);
            this.lb_Caption.Text = "移动支付设置";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(515, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(612, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_测试微信支付);
            this.panel_Main.Controls.Add(this.btn_测试支付宝支付);
            this.panel_Main.Controls.Add(this.btn_更新支付设置);
            this.panel_Main.Controls.Add(this.txt_wx子商户账号);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.lb_开通提示_支付宝);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_ali子商户PID);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.txt_密码);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_卡号);
            this.panel_Main.Size = new System.Drawing.Size(612, 324);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.txt_卡号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_密码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_ali子商户PID, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_开通提示_支付宝, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_wx子商户账号, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_更新支付设置, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_测试支付宝支付, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_测试微信支付, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(95, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 116;
            this.label5.Text = "卡号:";
            // 
            // txt_卡号
            // 
            this.txt_卡号.Border.Class = "TextBoxBorder";
            this.txt_卡号.FocusHighlightEnabled = true;
            this.txt_卡号.Location = new System.Drawing.Point(133, 110);
            this.txt_卡号.Name = "txt_卡号";
            this.txt_卡号.Size = new System.Drawing.Size(289, 23);
            this.txt_卡号.TabIndex = 115;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(95, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 118;
            this.label6.Text = "密码:";
            // 
            // txt_密码
            // 
            this.txt_密码.Border.Class = "TextBoxBorder";
            this.txt_密码.FocusHighlightEnabled = true;
            this.txt_密码.Location = new System.Drawing.Point(133, 139);
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(289, 23);
            this.txt_密码.TabIndex = 117;
            // 
            // txt_wx子商户账号
            // 
            this.txt_wx子商户账号.Location = new System.Drawing.Point(133, 197);
            this.txt_wx子商户账号.Name = "txt_wx子商户账号";
            this.txt_wx子商户账号.ReadOnly = true;
            this.txt_wx子商户账号.Size = new System.Drawing.Size(289, 23);
            this.txt_wx子商户账号.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(53, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "微信商户号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(32, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "支付宝商户PID:";
            // 
            // txt_ali子商户PID
            // 
            this.txt_ali子商户PID.Location = new System.Drawing.Point(133, 168);
            this.txt_ali子商户PID.Name = "txt_ali子商户PID";
            this.txt_ali子商户PID.ReadOnly = true;
            this.txt_ali子商户PID.Size = new System.Drawing.Size(289, 23);
            this.txt_ali子商户PID.TabIndex = 1;
            // 
            // lb_开通提示_支付宝
            // 
            this.lb_开通提示_支付宝.AutoSize = true;
            this.lb_开通提示_支付宝.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_开通提示_支付宝.ForeColor = System.Drawing.Color.Red;
            this.lb_开通提示_支付宝.Location = new System.Drawing.Point(425, 174);
            this.lb_开通提示_支付宝.Name = "lb_开通提示_支付宝";
            this.lb_开通提示_支付宝.Size = new System.Drawing.Size(113, 12);
            this.lb_开通提示_支付宝.TabIndex = 14;
            this.lb_开通提示_支付宝.Text = "支付宝支付未开通";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(425, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "微信支付未开通";
            // 
            // btn_更新支付设置
            // 
            this.btn_更新支付设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更新支付设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更新支付设置.Location = new System.Drawing.Point(424, 106);
            this.btn_更新支付设置.Name = "btn_更新支付设置";
            this.btn_更新支付设置.Size = new System.Drawing.Size(111, 30);
            this.btn_更新支付设置.TabIndex = 119;
            this.btn_更新支付设置.Text = "更新支付设置";
            this.btn_更新支付设置.Click += new System.EventHandler(this.btn_更新支付设置_Click);
            // 
            // btn_测试支付宝支付
            // 
            this.btn_测试支付宝支付.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_测试支付宝支付.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_测试支付宝支付.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_测试支付宝支付.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_测试支付宝支付.Location = new System.Drawing.Point(426, 169);
            this.btn_测试支付宝支付.Name = "btn_测试支付宝支付";
            this.btn_测试支付宝支付.Size = new System.Drawing.Size(113, 23);
            this.btn_测试支付宝支付.TabIndex = 119;
            this.btn_测试支付宝支付.Text = "测试支付宝支付";
            this.btn_测试支付宝支付.Visible = false;
            this.btn_测试支付宝支付.Click += new System.EventHandler(this.btn_测试支付宝支付_Click);
            // 
            // btn_测试微信支付
            // 
            this.btn_测试微信支付.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_测试微信支付.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_测试微信支付.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_测试微信支付.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_测试微信支付.Location = new System.Drawing.Point(426, 198);
            this.btn_测试微信支付.Name = "btn_测试微信支付";
            this.btn_测试微信支付.Size = new System.Drawing.Size(113, 23);
            this.btn_测试微信支付.TabIndex = 119;
            this.btn_测试微信支付.Text = "测试微信支付";
            this.btn_测试微信支付.Visible = false;
            this.btn_测试微信支付.Click += new System.EventHandler(this.btn_测试微信支付_Click);
            // 
            // Frm_移动支付设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 364);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_移动支付参数设置";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_移动支付设置_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        //---------------------------------
        //3-1.initialize...
        public Frm_移动支付设置()
        {
            // Only builds the controls; every value is filled in later by the Load handler.
            InitializeComponent();
        }

        //-------------------------------------------------
        //5-2.InitializeForm
        private void Frm_移动支付设置_Load(object sender, EventArgs e)
        {
            //文本框-用户名
            txt_卡号.Text = global_Set.str_用户卡号;
            //文本框-密码(解密)
            txt_密码.Text = new SymmetryCrypt().DecryptString(global_Set.str_用户密码);
            //单项恢复
            refresh_移动支付参数();
        }

        //--------------------------------------------------
        //5-2.自定义函数..
        private void refresh_移动支付参数()
        {//单项恢复
            //支付宝支付_开启
            if (true)
            {
                // The test button lies over the red "not activated" label, so showing it hides
                // that label; it is shown only while the provider is enabled.
                btn_测试支付宝支付.Visible = global_Set.payment.ali_启用支付宝支付;
                // The PID is shown even when Alipay is disabled; only the button's visibility
                // follows the flag.
                txt_ali子商户PID.Text = global_Set.payment.ali_子商户PID;
            }
            if (true)
            {
                // The same rule as Alipay: visibility follows the enabled flag, and the merchant
                // number is always copied.
                btn_测试微信支付.Visible = global_Set.payment.wx_启用微信支付;
                txt_wx子商户账号.Text = global_Set.payment.wx_子商户商户号;
            }
        }

        //更新支付设置-单击
        private void btn_更新支付设置_Click(object sender, EventArgs e)
        {
            // Receives the error text from the online query; an empty string means success.
            string str_查询结果;

            //1.判断用户名输入框
            if (txt_卡号.Text == "")
            {
                // Both empty checks show the same message, and the card number is checked first,
                // so the query runs only when both fields hold text.
                MessageBox.Show("用户名与密码不可以为空！！！");
                return;
            }
            //2.判断密码输入框
            if (txt_密码.Text == "")
            {
                MessageBox.Show("用户名与密码不可以为空！！！");
                return;
            }
            //3.外网查询并更新
            str_查询结果 = do_外网查询移动支付参数_并更新到数据库(txt_卡号.Text, txt_密码.Text);
            // Any non-empty text is an error message. Credentials are saved only after the online
            // query succeeded, so rejected ones never replace the stored ones.
            if (str_查询结果 != "")
            {
                MessageBox.Show(str_查询结果);
                return;
            }
            //4.保存用户名与密码
            string str_密码 = new SymmetryCrypt().EncryptString(txt_密码.Text);
            // This compares ciphertexts. The server settings are written only when the card number
            // or the encrypted password differs from what is stored.
            if (global_Set.str_用户卡号 != txt_卡号.Text || global_Set.str_用户密码 != str_密码)
            {
                global_Set.str_用户卡号 = txt_卡号.Text;
                global_Set.str_用户密码 = str_密码;
                // The in-memory values are already replaced at this point, so a failed save
                // returns with them changed but not persisted.
                if (global_Set.SaveAll_ServerSetting() == false)
                {
                    MessageBox.Show("设置中的用户名与密码保存失败！！！");
                    return;
                }
            }
            //5.重新加载支付参数
            if (false == global_Set.LoadAll_PayMent(null))
            {
                // Reloads global_Set.payment after the save so the refresh below shows the
                // reloaded values.
                MessageBox.Show("系统加载[支付参数]失败...");
                return;
            }
            refresh_移动支付参数();
            MessageBox.Show("更新完成！");
        }
        //外网查询移动支付参数
        private string do_外网查询移动支付参数_并更新到数据库(string str_卡号, string str_密码)
        {
            //1.定义变量
            string str_result = "";
            // A new service proxy is created for each query.
            com.norvovan.www.Service1 s = new com.norvovan.www.Service1();
            com.norvovan.www.o_PaySetAll o_PaySetAll;
            //2.外网查询...
            o_PaySetAll = s.Get_PaySet(str_卡号, str_密码, ref str_result);
            // The service reports failure through the ref string, so that is checked before the
            // returned object.
            if (str_result != "")
            {
                return str_result;
            }
            if (o_PaySetAll == null)
            {
                return "服务器返回支付为空...";
            }
            //2.开始更新到数据表：公用参数部分
            global_Set.payment.wx_开发者AppID = o_PaySetAll.oPublic.wx应用AppID;
            // The shared developer settings from oPublic overwrite the in-memory values one by
            // one; nothing is written out until SaveAll_PayMent below.
            global_Set.payment.wx_开发者商户号 = o_PaySetAll.oPublic.wx商户号;
            global_Set.payment.wx_开发者支付秘钥 = o_PaySetAll.oPublic.wx商户支付秘钥;
            global_Set.payment.ali_开发者AppID = o_PaySetAll.oPublic.ali开发者AppID;
            global_Set.payment.ali_开发者私钥 = o_PaySetAll.oPublic.ali开发者私钥;
            global_Set.payment.ali_开发者PID = o_PaySetAll.oPublic.ali系统商PID;
            global_Set.payment.ali_支付宝公钥 = o_PaySetAll.oPublic.ali支付宝公钥;
            //3.开始更新到数据表：私用部分
            global_Set.payment.wx_启用微信支付 = o_PaySetAll.oPaySet.wx已停用 == 0 ? true : false; ;
            global_Set.payment.wx_子商户商户号 = o_PaySetAll.oPaySet.wx子商户账号;
            // The server sends "stopped" flags, so the meaning is inverted. For example, ali已停用 =
            // 0 gives true (enabled), and any other value, such as 1, gives false. wx已停用 is
            // handled the same way on the line above.
            global_Set.payment.ali_启用支付宝支付 = o_PaySetAll.oPaySet.ali已停用 == 0 ? true : false;
            global_Set.payment.ali_应用授权令牌 = o_PaySetAll.oPaySet.aliAppAuthToken;
            global_Set.payment.ali_子商户PID = o_PaySetAll.oPaySet.ali子商户PID;
            //4.保存到数据库....
            if (global_Set.SaveAll_PayMent() == false)
            {
                // All the fields above are already changed in memory even when this save fails.
                return "保存支付参数失败...";
            }

            // An empty string tells the caller that both the query and the save succeeded.
            return "";
        }

        //测试支付宝支付-单击
        private void btn_测试支付宝支付_Click(object sender, EventArgs e)
        {
            FrmD_测试支付宝支付 form = new FrmD_测试支付宝支付();
            // ShowDialog blocks until the test dialog closes, so this form stays inactive
            // meanwhile.
            form.ShowDialog();
        }
        //测试微信支付-单击
        private void btn_测试微信支付_Click(object sender, EventArgs e)
        {
            //1.弹出类
            FrmD_测试微信支付 form = new FrmD_测试微信支付();
            // Like the Alipay test, this blocks until the WeChat test dialog is closed.
            form.ShowDialog();
        }

    }
}
