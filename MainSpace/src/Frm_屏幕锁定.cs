/*
 * A lock dialog that only closes for the current operator's password or, in verification mode,
 * through its exit button. Load reads the operator's stored password value. Return or the unlock
 * button passes the typed text through MD5_Encrypt and compares the result with that value. A
 * closing guard cancels every close until a match or the exit button sets the close flag. The bool
 * constructor relabels the form as a verification prompt and shows the exit button.
 */
using System;
using System.Windows.Forms;

using Frame;
namespace MainSpace
{
    public class Frm_屏幕锁定 : FrmBaseFrame
    {
        public Frm_屏幕锁定()
        {
            InitializeComponent();
            _Mima = "";
        }

        /// <summary>
        /// Set only by a matching password or the exit button; until then FormClosing cancels every
        /// close.
        /// </summary>
        bool _IsClose;
        /// <summary>
        /// Stays "" until Load fills it, so it is compared only after the form has shown.
        /// </summary>
        string _Mima;
        public Frm_屏幕锁定(bool TestPassword)
        {
            InitializeComponent();
            if (TestPassword)
            {
                this.lb_Caption.Text = "安全验证";
                this.btn_Close.Visible = true;
                this.btn_解除锁定.Text = "验证";
            }
            _Mima = "";
        }

        private void Frm_屏幕锁定_Load(object sender, EventArgs e)
        {
            Parameters.o_Operator opUser = Parameters.biz_Operator.Query_oByID( Frame.global_Set.sNowOperatorID);
            _Mima = opUser.密码;
            txt_Old.Select();

            txt_Operator.Text = Frame.global_Set.sNowOperatorName;
        }

        private void btn_解除锁定_Click(object sender, EventArgs e)
        {
            // The stored value is compared with the encrypted input, never with the plain text.
            if (Frame.SymmetryCrypt.MD5_Encrypt( txt_Old.Text) != _Mima)
            {
                MessageBox.Show("对不起，解锁密码输入错误!");
                return;
            }
            this._IsClose = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Frm_屏幕锁定_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also catches closes that the unlock button starts through its DialogResult of
            // OK after a wrong password.
            if (_IsClose == false)
                e.Cancel = true;           
        }

        private void txt_Old_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With Return, the unlock logic runs without a click.
                this.btn_解除锁定_Click(sender, e);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // This skips the password check; btn_Close's DialogResult is Cancel, which tells the
            // caller that verification did not pass.
            this._IsClose = true;
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            // the form's .resx pictures are not in the repo: blank pictures from the part's resource stand-in
            System.Resources.ResourceManager resources = Properties.Resources.ResourceManager;
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_解除锁定 = new DevComponents.DotNetBar.ButtonX();
            this.txt_Operator = new System.Windows.Forms.Label();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(187, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "当前用户:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(187, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "认证密码:";
            // 
            // txt_Old
            // 
            this.txt_Old.Border.Class = "TextBoxBorder";
            this.txt_Old.FocusHighlightEnabled = true;
            this.txt_Old.Location = new System.Drawing.Point(241, 56);
            this.txt_Old.Name = "txt_Old";
            this.txt_Old.PasswordChar = '*';
            this.txt_Old.Size = new System.Drawing.Size(139, 23);
            this.txt_Old.TabIndex = 13;
            this.txt_Old.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Old_KeyDown);
            // 
            // btn_解除锁定
            // 
            this.btn_解除锁定.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_解除锁定.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_解除锁定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_解除锁定.Location = new System.Drawing.Point(290, 97);
            this.btn_解除锁定.Name = "btn_解除锁定";
            this.btn_解除锁定.Size = new System.Drawing.Size(90, 23);
            this.btn_解除锁定.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_解除锁定.TabIndex = 17;
            this.btn_解除锁定.Text = "解除锁定";
            this.btn_解除锁定.Click += new System.EventHandler(this.btn_解除锁定_Click);
            // 
            // txt_Operator
            // 
            this.txt_Operator.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Operator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(127)))), ((int)(((byte)(200)))));
            this.txt_Operator.Location = new System.Drawing.Point(242, 33);
            this.txt_Operator.Name = "txt_Operator";
            this.txt_Operator.Size = new System.Drawing.Size(138, 20);
            this.txt_Operator.TabIndex = 18;
            this.txt_Operator.Text = "管理员";
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(43, 8);
            this.btn_Close.Size = new System.Drawing.Size(42, 25);
            this.btn_Close.Text = "退 出";
            this.btn_Close.Visible = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(442, 55);
            this.lb_Caption.Text = "屏幕锁定";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(345, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 55);
            // 
            // panel_Top
            // 
            this.panel_Top.Location = new System.Drawing.Point(2, 2);
            this.panel_Top.Size = new System.Drawing.Size(442, 55);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.reflectionImage1);
            this.panel_Main.Controls.Add(this.txt_Operator);
            this.panel_Main.Controls.Add(this.btn_解除锁定);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_Old);
            this.panel_Main.Location = new System.Drawing.Point(2, 57);
            this.panel_Main.Size = new System.Drawing.Size(442, 183);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // reflectionImage1
            // 
            // 
            // 
            // 
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("auto.gif")));
            this.reflectionImage1.Location = new System.Drawing.Point(49, 6);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new System.Drawing.Size(115, 174);
            this.reflectionImage1.TabIndex = 19;
            // 
            // Frm_屏幕锁定
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ClientSize = new System.Drawing.Size(446, 242);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_屏幕锁定";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "";
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_屏幕锁定_FormClosing);
            this.Load += new System.EventHandler(this.Frm_屏幕锁定_Load);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Old;
        private DevComponents.DotNetBar.ButtonX btn_解除锁定;
        private System.Windows.Forms.Label txt_Operator;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;

    }
}
