/*
 * Operator login dialog: Load lists the selectable operators in the combo and keeps them in
 * _operators at the same indexes. The OK handler reloads the chosen operator by ID and checks the
 * MD5 of the typed password. It then stores the operator in global_Set, remembers the name as
 * lastOperator and writes a log entry. DialogResult stays None until every check passes.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 登录窗口: 选择操作员, 输入密码(与操作员表中的MD5密码比对), 成功后设置当前操作员
    /// </summary>
    public class FrmLogin : FrmBaseDialog
    {
        /// <summary>只列出此部门(科室ID)的操作员; 空为全部</summary>
        public string sOfficeID = "";
        public Frm_UseReg FrmReg;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_Operator;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Password;
        private LinkLabel lb_注册;
        /// <summary>
        /// Parallel to cb_Operator.Items: the combo's SelectedIndex picks the operator here, so
        /// both must be filled together.
        /// </summary>
        private o_Operator[] _operators = new o_Operator[0];

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            os_Operator os = sOfficeID == "" ? biz_Operator.QueryAll() : biz_Operator.QueryAllByOfficeID(sOfficeID);
            System.Collections.Generic.List<o_Operator> list = new System.Collections.Generic.List<o_Operator>();
            if (os != null)
            {
                // 连锁模式下只列出本机使用的操作员(本机操作员ID为空时列出全部)
                string sLocal = "," + global_Set.str_本机操作员ID + ",";
                foreach (o_Operator op in os.objs)
                {
                    if (op.是否停用 == "是")
                        continue;
                    // In chain mode with a local operator list, only listed IDs pass; with
                    // str_本机操作员ID 3,7 the search text is ,3,7, so ID 7 matches ,7, while ID 17
                    // does not.
                    if (global_Set.is_连锁模式 && global_Set.str_本机操作员ID != "" && !sLocal.Contains("," + op.操作员ID + ","))
                        continue;
                    list.Add(op);
                    cb_Operator.Items.Add(op.姓名);
                    // Preselects the operator who logged in last; if names repeat, the last match
                    // wins.
                    if (op.姓名 == global_Set.lastOperator)
                        cb_Operator.SelectedIndex = cb_Operator.Items.Count - 1;
                }
            }
            _operators = list.ToArray();
            // Without a remembered operator, falls back to the first entry.
            if (cb_Operator.SelectedIndex < 0 && cb_Operator.Items.Count > 0)
                cb_Operator.SelectedIndex = 0;
            // The registration link appears only when a registration form was supplied, so
            // lb_注册_LinkClicked always has a FrmReg to show.
            lb_注册.Visible = FrmReg != null;
            txt_Password.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            if (cb_Operator.SelectedIndex < 0)
            {
                MessageBox.Show("请选择操作员！");
                return;
            }
            // 密码以库中最新记录为准
            o_Operator op = biz_Operator.Query_oByID(_operators[cb_Operator.SelectedIndex].操作员ID.ToString());
            // A missing record and a wrong password give the same message; the stored 密码 holds MD5
            // text, so the typed password is hashed before comparing.
            if (op == null || SymmetryCrypt.MD5_Encrypt(txt_Password.Text) != op.密码)
            {
                MessageBox.Show("密码错误！");
                txt_Password.SelectAll();
                txt_Password.Select();
                return;
            }
            global_Set.sNowOperatorID = op.操作员ID.ToString();
            global_Set.sNowOperatorName = op.姓名;
            // Local settings are written only when the remembered name changes.
            if (global_Set.lastOperator != op.姓名)
            {
                global_Set.lastOperator = op.姓名;
                global_Set.SaveAll_LocalSetting();
            }
            SaveLog.Write_App("登录：" + op.姓名, true);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lb_注册_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmReg.ShowDialog();
        }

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
            this.label1 = new Label();
            this.label2 = new Label();
            this.cb_Operator = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt_Password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_注册 = new LinkLabel();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "登录";
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "操作员登录";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_注册);
            this.panel_Main.Controls.Add(this.txt_Password);
            this.panel_Main.Controls.Add(this.cb_Operator);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 62);
            this.label1.Name = "label1";
            this.label1.Text = "操作员";
            // 
            // cb_Operator
            // 
            this.cb_Operator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Operator.Location = new System.Drawing.Point(130, 58);
            this.cb_Operator.Name = "cb_Operator";
            this.cb_Operator.Size = new System.Drawing.Size(160, 23);
            this.cb_Operator.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 96);
            this.label2.Name = "label2";
            this.label2.Text = "密  码";
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(130, 92);
            this.txt_Password.MaxLength = 32;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(160, 23);
            this.txt_Password.TabIndex = 1;
            // 
            // lb_注册
            // 
            this.lb_注册.AutoSize = true;
            this.lb_注册.Location = new System.Drawing.Point(300, 96);
            this.lb_注册.Name = "lb_注册";
            this.lb_注册.Text = "注册";
            this.lb_注册.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lb_注册_LinkClicked);
            // 
            // FrmLogin
            // 
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "操作员登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
