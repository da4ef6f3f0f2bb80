/*
 * Runs the software-registration dialog and the licence checks that the main window calls. The
 * constructor stores a machine code, and the load handler shows it beside the saved registration
 * code. testRegCodeOk first accepts a detected hardware lock. Otherwise it needs the machine code,
 * the checksum test in testRegist and the machine-bound test in SeeCode to all pass. On success,
 * set_界面注册成功 switches the controls to the registered layout. testInstallDateOk separately works
 * out the remaining trial days from an encrypted first-run date and the record dates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace MainSpace
{
    public class Frm_UseReg : Office2007Form
    {
        public Frm_UseReg()
        {
            InitializeComponent();
            // Set in the body after InitializeComponent, so this value replaces the field
            // initializer's empty string before any check reads it.
            this.sUseCode = Safety.sUseCode("");
        }

        /// <summary>
        /// Machine code as dash-separated segments; SeeCode parses its first segment as an integer,
        /// so a non-numeric segment makes that check fail.
        /// </summary>
        public string sUseCode = "";

        private void Frm_UseReg_Load(object sender, EventArgs e)
        {
            // The displayed machine code has Frame.fenverel_Code._ErrCode appended, so the box
            // text can differ from sUseCode.
            txt_UseCode.Text = this.sUseCode.Trim() + Frame.fenverel_Code._ErrCode;
            txt_RegCode.Text = Frame.global_Set.reg_code.Trim();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //保存注册码
            Frame.global_Set.reg_code = txt_RegCode.Text.Trim();

            // Writes the entered code to the local settings straight away, so later calls to
            // testRegCodeOk read it from Frame.global_Set.reg_code.
            Frame.global_Set.SaveAll_LocalSetting();

            MessageBox.Show("注册成功");

            this.Close();
        }

        /// <summary>
        /// 剩余试用天数(主窗口的授权计时器用)
        /// </summary>
        public int GetRemainCount()
        {
            return testInstallDateOk();
        }

        /// <summary>
        /// 授权U盘验证(主窗口的授权计时器, reg_type "3")。
        /// 授权U盘是这台机器上没有的设备: 验证总是不通过(stand-in, 不做任何放行)。
        /// </summary>
        public bool OpenAutherUDisk()
        {
            // Returns false on every call, so a caller relying on it never sees the check pass.
            return false;
        }

        /// <summary>
        /// 下载来源
        /// </summary>
        public string 下载来源
        {
            get
            {
                string filePath = "";
                string sText = "";
                //检查同目录下是否由后门文件
                filePath = Frame.global_Set.AppStartPath + "MyDown.txt";

                // With no file present the property returns an empty string; an empty or
                // unreadable file falls back to the built-in site text instead.
                if (File.Exists(filePath))
                {
                    try
                    {
                        Frame.MyFile_Read myFile = new Frame.MyFile_Read(filePath);

                        sText = myFile.ReadAll().Trim();

                        // Only carriage returns are stripped, so a multi-line file keeps its line
                        // feeds in the returned text.
                        sText = sText.Replace("\r", "");

                        myFile.Close();

                        if (sText.Length < 1)
                            sText = "www.download-site.example";
                    }
                    catch
                    {
                        return "www.download-site.example";
                    }
                    return sText;
                }
                return "";


            }
        }

        /// <summary>
        /// 是否注册成功了
        /// </summary>
        /// <returns></returns>
        public bool testRegCodeOk()
        {
         

            try
            {
                // A damaged library aborts before the lock check, so even a present lock is not
                // accepted in that state.
                if (Frame.DogFunction.isDllFileOk == false)
                {
                    Frame.SaveLog.Write_App("检测到文件已经损坏放弃使用！", true);
                    return false;
                }

                //检查硬件是否实现
                if (Frame.DogFunction.SeeDog())
                {
                    Frame.global_Set.reg_type = "MD5校验授权";

                    //从锁里读出机器授权码
                    if (Frame.DogFunction.is_HardNumber_Right() == "")
                    {
                        Frame.DogFunction.write_HardNumber();
                    }

                    this.set_界面注册成功();
                    return true;
                }

                // The three checks run in order and stop at the first failure; reg_type is set to
                // the formal value only when all pass.
                if (Safety.checkNumber(this.sUseCode) == false)
                    return false;

                if (this.testRegist(Frame.global_Set.reg_code) == false)
                    return false;

                if (this.SeeCode(Frame.global_Set.reg_code) == false)
                    return false;
                Frame.global_Set.reg_type = "正式授权";
                this.set_界面注册成功();
                return true;


            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Needs the form's controls, so it is valid only after the constructor has run
        /// InitializeComponent.
        /// </summary>
        public void set_界面注册成功()
        {
            this.lb_Version.Text = "正式版";
            this.txt_RegCode.ReadOnly = true;
            this.txt_RegCode.BackColor = Color.FromArgb(224, 224, 224);
            this.panel_RegNo.Visible = false;
            this.btn_Ok.Enabled = false;
            this.lb_Link.Visible = false;
            this.lb_注册说明.Visible = false;

            // Only these three reg_type values change the lock label and code panel; any other
            // value leaves their visibility as it was.
            if (Frame.global_Set.reg_type == "MD5校验授权")
            {
                this.lb_加密锁ok.Visible = true;
                this.panel_用户名注册码.Visible = false;
            }

            if (Frame.global_Set.reg_type == "正式授权")
            {
                this.lb_加密锁ok.Visible = false;
                this.panel_用户名注册码.Visible = true;
            }

            if (Frame.global_Set.reg_type == "加密锁授权")
            {
                this.lb_加密锁ok.Visible = true;
                this.panel_用户名注册码.Visible = false;
                this.lb_加密锁ok.Text = "激活状态";
            }
        } 

        /// <summary>
        /// 判断校验码是否能用
        /// </summary>
        /// <returns></returns>
        public bool test_code()
        {

            // Repeats the code checks from testRegCodeOk without the lock test and without
            // changing reg_type or the controls.
            if (Safety.checkNumber(this.sUseCode) == false)
                return false;

            if (this.testRegist(Frame.global_Set.reg_code) == false)
                return false;

            if (this.SeeCode(Frame.global_Set.reg_code) == false)
                return false;

            return true;
        }


        /// <summary>
        /// 检测注册码合法
        /// </summary>
        /// <param name="regCode"></param>
        /// <returns></returns>

        public bool testRegist(string regCode)
        {
            // Trim runs outside the try block, so only the split and comparison are covered by the
            // catch below.
            regCode = regCode.Trim(); 

            try
            {                
                string[] s1 = regCode.Split('-');

                string sfm = ""; 

                // A code with fewer than four dash parts throws IndexOutOfRangeException here, and
                // the catch turns that into false.
                sfm = s1[0] + s1[1] + s1[2];

                // Runs at most once, since one Substring cuts the joined text to 30 characters;
                // part four must equal ChkHexCode of that text.
                while (sfm.Length > 30)
                {
                    sfm = sfm.Substring(0, 30); 
                }

                return ((Frame.CommFun.ChkHexCode(sfm) == s1[3]));
               
            }
            catch 
            {
                return false ;
            }

                     
        }

        /// <summary>
        /// 测试安装时间
        /// 0 出错
        /// 1~30 到期 
        /// </summary>
        /// <returns></returns>
        public int testInstallDateOk()
        {
            Parameters.db_Piao_In piao ;
            Parameters.db_Piao_Out out_pp ;
            
            int ret = 30;

            DateTime tz;

            DateTime yesterday;

            DateTime firstDay;

            string sValue = "";

            Frame.SymmetryCrypt my_Crypt;

            piao = new Parameters.db_Piao_In();     //初始化对象
            out_pp = new Parameters.db_Piao_Out();  //初始化对象

            // Once there are more than 200 inbound or more than 600 outbound records, the trial
            // counts as ended regardless of dates.
            if (piao.GetCountLines() > 200)
                return 0;

            if (out_pp.GetCountLines() > 600)
                return 0;

            //尝试读取
            sValue = Frame.IniSetting.LoadGlobalSet("APP_PATH", "Day_Piao", "");

            my_Crypt = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.RC2);

            // First run: stores today's date, RC2-encrypted, under Day_Piao and grants the full 30
            // days.
            if (sValue == "")
            {
                sValue = my_Crypt.EncryptString(DateTime.Today.ToString("yyyy-MM-dd"));

                Frame.IniSetting.SaveGlobalSet("APP_PATH", "Day_Piao", sValue);

                return 30;
            }

            sValue = my_Crypt.DecryptString( sValue);

            if (sValue == "")
                return 0;

            try
            {
                tz = DateTime.Parse(sValue);

                firstDay = piao.GetMinDate();

                if (firstDay == DateTime.MinValue)
                {
                    ret = 30;
                }
                else if (tz.AddDays(-90) > firstDay)
                {
                    ret = 0;
                }
                else
                {
                    //结束时间
                    yesterday = piao.GetMaxDate();

                    if (yesterday == DateTime.MinValue)
                    {
                        ret = 0;
                    }
                    else
                    {
                        // Counts the days from the stored date to the latest record, e.g. a latest
                        // record 12 days after the stored date gives 30 − 12 = 18. A latest record
                        // before the stored date makes span negative and the result greater than
                        // 30.
                        TimeSpan span = yesterday - tz;

                        ret = 30 - span.Days;
                    }
                }
            }
            catch 
            {
                // Parse failures or errors while reading record dates end the trial rather than
                // extending it.
                ret =0 ; 
            }

            return ret;

        }


        /// <summary>
        /// 用户这个注册码是这个用户的
        /// </summary>
        /// <param name="regCode"></param>
        /// <returns></returns>
        public bool SeeCode(string regCode)
        {
            string[] s1;
            string[] s2;

            int _key;
            try
            {
                //读取用户的机器编码
                s2 = this.sUseCode.Split('-');

                //读取生成的编码  长相注册码编码
                s1 = regCode.Split('-');

                // The first machine-code segment, combined with a constant and
                // Frame.safeSetting.xor_add, becomes the Random seed. The same machine code
                // therefore always expects the same number.
                _key = Convert.ToInt32(s2[0]) ^ 964632;

                _key = _key + Frame.safeSetting.xor_add;

                Random ran = new Random(_key);

                // Next's upper bound is exclusive, so the expected first segment of the
                // registration code is a five-digit number from 10000 to 99998.
                int _Tmp = ran.Next(10000, 99999);

                return (s1[0] == _Tmp.ToString()) ;


            }
            catch
            {
                return false;
            }


        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string Url ="www.vendor-site.example";
            try
            {
                System.Diagnostics.Process.Start(Url);  
            }
            catch (System.Exception myException)
            {
                // If the default handler fails to open the site, it retries with Internet
                // Explorer; an error from that second call is not caught.
                System.Diagnostics.Process.Start("IExplore.exe", Url);
                return ;
            }   
        }

        private void Frm_UseReg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
            
        }

        private void panel_RegNo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The designer hides the code panel and OK button; double-clicking the unregistered
            // image is the only handler here that shows them.
            this.panel_用户名注册码.Visible = true;
            this.btn_Ok.Visible = true ;
        }

        private void label3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a right-button double-click on the title shows the download-source text.
            if (e.Button != MouseButtons.Right)
                return;
                
            MessageBox.Show(this.下载来源);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_UseCode;
        private Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_RegCode;
        private Label label3;
        private Panel panel1;
        private ButtonX btn_Ok;
        private ButtonX btn_Cancel;
        private Label label4;
        private Panel panel_RegYes;
        private Panel panel_RegNo;
        public Label lb_Version;
        private Panel panel_用户名注册码;
        private Label lb_加密锁ok;
        public LinkLabel lb_Link;
        private Label lb_注册说明;

        /// <summary>
        /// Background images for both status panels come from the project's Properties.Resources
        /// manager rather than a per-form resource file. The Cancel button has DialogResult.Cancel
        /// and is the CancelButton, so Esc closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            // the form's .resx pictures are not in the repo: blank pictures from the part's resource stand-in
            System.Resources.ResourceManager resources = Properties.Resources.ResourceManager;
            this.label1 = new Label();
            this.txt_UseCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new Label();
            this.txt_RegCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.btn_Ok = new ButtonX();
            this.lb_Version = new Label();
            this.lb_Link = new LinkLabel();
            this.btn_Cancel = new ButtonX();
            this.label4 = new Label();
            this.panel_RegYes = new Panel();
            this.panel_RegNo = new Panel();
            this.panel_用户名注册码 = new Panel();
            this.lb_加密锁ok = new Label();
            this.lb_注册说明 = new Label();
            this.panel1.SuspendLayout();
            this.panel_用户名注册码.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "机器码：";
            // 
            // txt_UseCode
            // 
            this.txt_UseCode.BackColor = Color.FromArgb(224, 224, 224);
            this.txt_UseCode.Border.Class = "TextBoxBorder";
            this.txt_UseCode.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_UseCode.Location = new Point(73, 3);
            this.txt_UseCode.Name = "txt_UseCode";
            this.txt_UseCode.ReadOnly = true;
            this.txt_UseCode.Size = new Size(259, 24);
            this.txt_UseCode.TabIndex = 2;
            this.txt_UseCode.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(18, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "注册码：";
            // 
            // txt_RegCode
            // 
            this.txt_RegCode.BackColor = SystemColors.Window;
            this.txt_RegCode.Border.Class = "TextBoxBorder";
            this.txt_RegCode.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_RegCode.Location = new Point(73, 37);
            this.txt_RegCode.Name = "txt_RegCode";
            this.txt_RegCode.Size = new Size(259, 24);
            this.txt_RegCode.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("黑体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(249, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(89, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "软件注册";
            this.label3.MouseDoubleClick += new MouseEventHandler(this.label3_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(597, 42);
            this.panel1.TabIndex = 2;
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = AccessibleRole.PushButton;
            this.btn_Ok.Location = new Point(374, 189);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(103, 30);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = "注册";
            this.btn_Ok.Visible = false;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // lb_Version
            // 
            this.lb_Version.AutoSize = true;
            this.lb_Version.ForeColor = Color.FromArgb(0, 0, 192);
            this.lb_Version.Location = new Point(45, 182);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new Size(49, 14);
            this.lb_Version.TabIndex = 5;
            this.lb_Version.Text = "试用版";
            // 
            // lb_Link
            // 
            this.lb_Link.AutoSize = true;
            this.lb_Link.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_Link.Location = new Point(6, 204);
            this.lb_Link.Name = "lb_Link";
            this.lb_Link.Size = new Size(128, 15);
            this.lb_Link.TabIndex = 6;
            this.lb_Link.TabStop = true;
            this.lb_Link.Text = "获取注册码";
            this.lb_Link.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = AccessibleRole.PushButton;
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(483, 189);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(103, 30);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "取消";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(72, 241);
            this.label4.Name = "label4";
            this.label4.Size = new Size(425, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "请将机器码发送给软件供应商以获取注册码";
            // 
            // panel_RegYes
            // 
            this.panel_RegYes.BackgroundImage = ((Image)(resources.GetObject("panel_RegYes.BackgroundImage")));
            this.panel_RegYes.Location = new Point(3, 48);
            this.panel_RegYes.Name = "panel_RegYes";
            this.panel_RegYes.Size = new Size(128, 128);
            this.panel_RegYes.TabIndex = 9;
            // 
            // panel_RegNo
            // 
            this.panel_RegNo.BackgroundImage = ((Image)(resources.GetObject("panel_RegNo.BackgroundImage")));
            this.panel_RegNo.Location = new Point(3, 48);
            this.panel_RegNo.Name = "panel_RegNo";
            this.panel_RegNo.Size = new Size(128, 128);
            this.panel_RegNo.TabIndex = 10;
            this.panel_RegNo.MouseDoubleClick += new MouseEventHandler(this.panel_RegNo_MouseDoubleClick);
            // 
            // panel_用户名注册码
            // 
            this.panel_用户名注册码.Controls.Add(this.txt_RegCode);
            this.panel_用户名注册码.Controls.Add(this.label2);
            this.panel_用户名注册码.Controls.Add(this.txt_UseCode);
            this.panel_用户名注册码.Controls.Add(this.label1);
            this.panel_用户名注册码.Location = new Point(147, 92);
            this.panel_用户名注册码.Name = "panel_用户名注册码";
            this.panel_用户名注册码.Size = new Size(400, 64);
            this.panel_用户名注册码.TabIndex = 11;
            this.panel_用户名注册码.Visible = false;
            // 
            // lb_加密锁ok
            // 
            this.lb_加密锁ok.AutoSize = true;
            this.lb_加密锁ok.ForeColor = Color.Blue;
            this.lb_加密锁ok.Location = new Point(144, 74);
            this.lb_加密锁ok.Name = "lb_加密锁ok";
            this.lb_加密锁ok.Size = new Size(301, 14);
            this.lb_加密锁ok.TabIndex = 12;
            this.lb_加密锁ok.Text = "已检测到加密锁，软件已激活";
            this.lb_加密锁ok.Visible = false;
            // 
            // lb_注册说明
            // 
            this.lb_注册说明.AutoSize = true;
            this.lb_注册说明.ForeColor = Color.DimGray;
            this.lb_注册说明.Location = new Point(144, 102);
            this.lb_注册说明.Name = "lb_注册说明";
            this.lb_注册说明.Size = new Size(322, 14);
            this.lb_注册说明.TabIndex = 13;
            this.lb_注册说明.Text = "请输入注册码后点击注册按钮完成激活";
            // 
            // Frm_UseReg
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(597, 256);
            this.Controls.Add(this.panel_用户名注册码);
            this.Controls.Add(this.lb_注册说明);
            this.Controls.Add(this.lb_加密锁ok);
            this.Controls.Add(this.panel_RegNo);
            this.Controls.Add(this.panel_RegYes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lb_Link);
            this.Controls.Add(this.lb_Version);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.panel1);
            this.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_UseReg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.Load += new EventHandler(this.Frm_UseReg_Load);
            this.MouseDoubleClick += new MouseEventHandler(this.Frm_UseReg_MouseDoubleClick);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_用户名注册码.ResumeLayout(false);
            this.panel_用户名注册码.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
