/*
 * Edits, tests and saves the client's database connection settings. On Shown the saved values in
 * global_Set fill the inputs and select the radio button for the stored IP mode; the radio handler
 * then switches which inputs are visible. The test button copies the inputs into _conMsg, calls
 * IniConnect, and on success saves them through Save_客户端 and enables the 帐套管理 button, which hands
 * _conMsg to its dialog. Closing the form reconnects from the settings read back from the XML file
 * and then exits the process.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;



namespace Frame.Database
{
    public partial class SG_Manager : FrmBaseFrame
    {
        /// <summary>
        /// Set only by the test button; 帐套管理 refuses to open until a test has succeeded.
        /// </summary>
        private bool _isConnectOk = false;
        /// <summary>
        /// Filled by each connection test and passed to the 帐套管理 dialog, so that dialog gets the
        /// values of the last test.
        /// </summary>
        private ConnectMsg _conMsg = new ConnectMsg();
        /// <summary>
        /// Set by the caller and copied to the 帐套管理 dialog.
        /// </summary>
        public bool is允许数据库管理;
        public SG_Manager()
        {
            InitializeComponent();
        }




        #region 控件事件

        /// <summary>
        /// 窗体初始化，把主机名称输入框放到账号输入框的位置
        /// </summary>
        private void SG_Manager_Load(object sender, EventArgs e)
        {
            // The host name box and the account box share one spot; the radio handler shows only
            // one of them at a time.
            txt_主机名称.Location = txt_客户端_输入账号.Location;
        }


        /// <summary>
        /// 加载完显示保存的数据库连接数据
        /// </summary>
        private void SG_Manager_Shown(object sender, EventArgs e)
        {
            // Each radio button gets focus before it is checked because rb_IP获取方式_CheckedChanged
            // acts only for the focused button. If the stored string matches no mode name, the
            // designer default (host name) stays checked.
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过主机名称.ToString())
            {
                rb_使用主机名称.Focus();
                rb_使用主机名称.Checked = true;
            }
            else if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海账号.ToString())
            {
                rb_使用新海账号.Focus();
                rb_使用新海账号.Checked = true;
            }
            else if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
            {
                rb_租用服务器.Focus();
                rb_租用服务器.Checked = true;
            }

            txt_主机名称.Text = global_Set.sServerName;
            txt_客户端_输入账号.Text = global_Set.str_新海账号;
            txt_客户端_输入密码.Text = global_Set.str_新海密码;
            txt_数据库密码.Text = global_Set.sPassword;
            txt_数据库用户名.Text = global_Set.sLoginName;
            txt_实例名或端口号.Text = global_Set.str_实例名或端口号.ToString();
        }


        /// <summary>
        /// 关闭事件：按本地保存的连接数据连接数据库，然后退出系统
        /// </summary>
        private void SG_Manager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Connects with the settings read from the XML file, not with the form fields, so
            // edits that were never saved are not used.
            ConnectMsg _myConMsg = new ConnectMsg();
            _myConMsg.Read_XML_File();

            // With no existing connection, the process exits without trying IniConnect.
            if (base_db.dbFunction.DbConnect1 == null)
            {
                MessageBox.Show("\n连接新海服务器不成功！\n您没有连接数据库！本系统将不能正常使用！\n\n\n您确定这样退出系统吗？");
                Environment.Exit(Environment.ExitCode);
                return;
            }

            if (base_db.dbFunction.IniConnect(_myConMsg))
            {
                MessageBox.Show("\n连接新海服务器成功！\n重启系统生效！\n\n\n");
            }
            else
            {
                MessageBox.Show("\n连接新海服务器不成功！\n您没有连接数据库！本系统将不能正常使用！\n\n\n您确定这样退出系统吗？");
            }
            // Both outcomes end the process. The success message asks for a restart.
            Environment.Exit(Environment.ExitCode);
        }


        /// <summary>
        /// 选择IP地址获取方式
        /// </summary>
        private void rb_IP获取方式_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is wired to both CheckedChanged and Click on all three buttons. The
            // button that loses its check also raises CheckedChanged but is not focused, so only
            // the newly chosen button's block runs. For example, clicking 租用服务器 hides the host
            // name box and shows the account, password and 获取IP controls.
            if (rb_使用主机名称.Focused)
            {
                txt_主机名称.Visible = rb_使用主机名称.Checked;
                lb_客户端_输入账号.Visible = !rb_使用主机名称.Checked;
                lb_客户端_输入密码.Visible = !rb_使用主机名称.Checked;
                btn_客户端_获取服务器外网IP.Visible = !rb_使用主机名称.Checked;
                txt_客户端_输入账号.Visible = !rb_使用主机名称.Checked;
                txt_客户端_输入密码.Visible = !rb_使用主机名称.Checked;
            }

            if (rb_使用新海账号.Focused)
            {
                txt_主机名称.Visible = !rb_使用新海账号.Checked;
                lb_客户端_输入账号.Visible = rb_使用新海账号.Checked;
                lb_客户端_输入密码.Visible = rb_使用新海账号.Checked;
                btn_客户端_获取服务器外网IP.Visible = rb_使用新海账号.Checked;
                txt_客户端_输入账号.Visible = rb_使用新海账号.Checked;
                txt_客户端_输入密码.Visible = rb_使用新海账号.Checked;

                // Both account modes share one text box, so only the label changes between them.
                if (rb_使用新海账号.Checked) lb_客户端_输入账号.Text = "输入账号：";
            }

            if (rb_租用服务器.Focused)
            {
                txt_主机名称.Visible = !rb_租用服务器.Checked;
                lb_客户端_输入账号.Visible = rb_租用服务器.Checked;
                lb_客户端_输入密码.Visible = rb_租用服务器.Checked;
                btn_客户端_获取服务器外网IP.Visible = rb_租用服务器.Checked;
                txt_客户端_输入账号.Visible = rb_租用服务器.Checked;
                txt_客户端_输入密码.Visible = rb_租用服务器.Checked;

                if (rb_租用服务器.Checked) lb_客户端_输入账号.Text = "租户账号：";
            }

        }
        #endregion

        #region Save
      
        /// <summary>
        /// 保存客户端的数据库连接设置
        /// </summary>
        /// <returns></returns>
        private bool Save_客户端()
        {
            #region 新海账号
            // Only the fields of the checked mode are written. In host name mode the stored
            // account and password keep their earlier values.
            if (rb_使用新海账号.Checked)
            {
                global_Set.str_IP获取方式 = Type_IP获取方式.通过新海账号.ToString();
                global_Set.str_新海账号 = txt_客户端_输入账号.Text;
                global_Set.str_新海密码 = txt_客户端_输入密码.Text;
            }
            #endregion

            #region 主机名称
            else if (rb_使用主机名称.Checked)
            {
                global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
                global_Set.sServerName = txt_主机名称.Text;
            }

            #endregion

            #region 租用服务器
            else if (rb_租用服务器.Checked)
            {
                global_Set.str_IP获取方式 = Type_IP获取方式.租用服务器.ToString();
                global_Set.str_新海账号 = txt_客户端_输入账号.Text;
                global_Set.str_新海密码 = txt_客户端_输入密码.Text;
            }
            
            #endregion
            // The database login and the instance or port are saved in every mode.
            global_Set.sPassword = txt_数据库密码.Text;
            global_Set.sLoginName = txt_数据库用户名.Text;
            global_Set.str_实例名或端口号 = txt_实例名或端口号.Text;

            #region 主机磁盘的数据连接文件
            // On failure the user sees a message and false is returned. The test button ignores
            // this return value.
            if (global_Set.SaveAll_LocalSetting() == false)
            {
                MessageBox.Show("保存本地设置失败！");
                return false;
            }
            #endregion
            return true;
        }


        #endregion

        #region 连接测试
        /// <summary>
        /// 连接数据库测试
        /// </summary>
        private void btn_连接测试_数据库_Click(object sender, EventArgs e)
        {
            // Every input is copied whatever the mode. type_IP获取方式 below records which mode is
            // selected. The initial database is the StrMaster text.
            _conMsg.sServerName = txt_主机名称.Text;
            _conMsg.sLoginName = txt_数据库用户名.Text;
            _conMsg.sPassword = txt_数据库密码.Text;
            _conMsg.sIniDataBase = SG_ManagerTexts.StrMaster;
            _conMsg.str_新海账号 = txt_客户端_输入账号.Text;
            _conMsg.str_新海密码 = txt_客户端_输入密码.Text;
            _conMsg.str_实例名或端口号 = txt_实例名或端口号.Text;

            // The timeout text goes through DataType.strToInt. The designer default is "20".
            _conMsg.int_连接数据库超时_秒 = DataType.strToInt(txt_连接超时_秒.Text);


            if (rb_使用主机名称.Checked)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.通过主机名称;
            }
            else if (rb_使用新海账号.Checked)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.通过新海账号;
            }
            else if (rb_租用服务器.Checked)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.租用服务器;
            }


            // On success the connection is marked good, the settings are saved and 帐套管理 is
            // enabled. On failure the button is disabled again and the error shows sErrMsg from
            // dbFunction.
            if (base_db.dbFunction.IniConnect(_conMsg, true)==true)
            {
                _isConnectOk = true;
                Save_客户端();
                MessageBox.Show("数据库连接成功！");

                btn_帐套管理.Enabled = true;
                btn_帐套管理.Focus();
            }
            else
            {
                _isConnectOk = false;
                btn_帐套管理.Enabled = false;
                MessageBox.Show(SG_ManagerTexts.StrDatabaseConnectionError+base_db.dbFunction.sErrMsg);
            }

        }
        #endregion

        #region 修改密码
        /// <summary>
        /// 修改密码
        /// </summary>
        private void btn_修改密码_Click(object sender, EventArgs e)
        {
                // The new password is taken only if the dialog returns OK and the user then
                // confirms. It is stored in sDBToolPwd and written with the other local settings.
                FrmD_修改密码 f = new FrmD_修改密码();
                if (f.ShowDialog() != DialogResult.OK) return;

                if (MessageBox.Show("确定要修改密码吗？", "密 码：", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                global_Set.sDBToolPwd = f._strName1;
                global_Set.SaveAll_LocalSetting();

                MessageBox.Show("注:\n修改密码成功后请重启系统！");
        }
        #endregion

        #region 帐套管理
        /// <summary>
        /// 帐套管理
        /// </summary>
        private void btn_帐套管理_Click(object sender, EventArgs e)
        {
            // Guards against opening the dialog before a connection test has succeeded.
            if (_isConnectOk == false)
            {
                MessageBox.Show("请先测试数据库连接，连接成功后才能管理帐套！");
                return;
            }

            // The current window name is set while the modal dialog is open and reset after
            // ShowDialog returns.
            global_Set.sCurrentWindowName = "帐套管理";

            FrmD_帐套管理 f = new FrmD_帐套管理();

            f.is允许数据库管理 = this.is允许数据库管理;
            f._conMsg = _conMsg;

            f.ShowDialog();

            global_Set.sCurrentWindowName = SG_ManagerTexts.StrWindowNameAfterClose;
        }
        #endregion

        #region Button公共事件

        /// <summary>
        /// 获取服务器外网IP
        /// </summary>
        private void btn_获取服务器外网IP_Click(object sender, EventArgs e)
        {
            // The web service reports errors through strMessage by ref, and a non-empty message
            // wins over any returned IP. Without an error, an empty ip gives a mode-specific
            // failure notice. In host name mode no request is made and nothing is shown; the
            // button is hidden in that mode.
            string strMessage = "";
            string ip = "";
            if (rb_使用新海账号.Checked)
            {
                ip = WebService_API.MibeRix_GetIP(txt_客户端_输入账号.Text, txt_客户端_输入密码.Text, ref strMessage);
            }
            else if (rb_租用服务器.Checked)
            {
                ip = WebService_API.ServerRent_GetIP(txt_客户端_输入账号.Text, txt_客户端_输入密码.Text, ref strMessage);
            }


            if (strMessage != "")
            {
                if (rb_使用新海账号.Checked || rb_租用服务器.Checked)
                {
                    MessageBox.Show("获取IP地址不成功!" + strMessage);
                }
            }
            else if (ip != "") MessageBox.Show("服务器IP地址：" + ip + "\n", "获取成功");
            else if (rb_使用新海账号.Checked) MessageBox.Show("账号：" + txt_客户端_输入账号.Text + "\n未能获取到服务器的IP地址！", "获取失败");
            else if (rb_租用服务器.Checked) MessageBox.Show("未能获取到租用服务器的IP地址！", "获取失败");

        }
        #endregion

        #region 系统关机

        /// <summary>
        /// 收到系统关机或注销的查询时，允许结束会话
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int nMsg = m.Msg;

            if (nMsg == 0x0011)
            {
                // Answers this query with 1 so the session may end. All other messages go to the
                // base handler.
                m.Result = (IntPtr)1;
            }
            else
                base.WndProc(ref m);
        }
        #endregion


        private void txt_客户端_输入账号_TextChanged(object sender, EventArgs e)
        {
            // Removes every space as it is typed or pasted. For example, "ab c" becomes "abc".
            txt_客户端_输入账号.Text = txt_客户端_输入账号.Text.Replace(@" ", "");
        }

     
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
