namespace Frame.Database
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// 打开本窗口的功能名称为"数据库管理"时显示备份还原页, 否则只显示帐套页
        /// </summary>
        private const string TagName功能租_数据库管理 = "数据库管理";
        private const string TagName不支持Access数据库功能 = "[{0}]只用于单机版数据库";

        public Frm_MdbManage()
        {
            InitializeComponent();
            _list_U盘列表 = new List<string>();
            // The local account sets are the DataBase folder's files, as ConnectMsg opens them.
            _DBPath = global_Set.AppStartPath + @"DataBase\";
            do_设置新备份路径();
            lb_DB_BakPath.Text = _BackUpPath;
        }

        /// <summary>
        /// 清理资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 文件复制与删除: 成功返回 "" / true, 失败返回错误信息 / false
        /// </summary>
        private static class FileUtil
        {
            public static string CopyFile(string sourceFile, string targetFile)
            {
                try
                {
                    File.Copy(sourceFile, targetFile, true);
                    return "";
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }

            public static bool DeleteFile(string file)
            {
                try
                {
                    File.Delete(file);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_备份帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_还原帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除备份 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开备份目录 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新建数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_压缩数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_设为当前帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新U盘列表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_一键备份 = new DevComponents.DotNetBar.ButtonX();
            this.btn_一键还原 = new DevComponents.DotNetBar.ButtonX();
            this.btn_手工还原_备份到U盘 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_备份到云 = new DevComponents.DotNetBar.ButtonX();
            this.btn_从云还原 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除云备份 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_帐套 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_所有备份 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_备份到云 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.创建时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.当前帐套 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文件名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_数据库管理 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.Panel_备份到U盘 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_数据库备份还原 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_数据库管理 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_U盘一键备份还原 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_备份到云 = new DevComponents.DotNetBar.TabItem(this.components);
            this.cb_数据库_备份还原 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_数据库_U盘备份还原 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_U盘列表 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_数据库_备份到云 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lb_DB_BakPath = new System.Windows.Forms.Label();
            this.image_U盘 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker_U盘备份 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_U盘还原 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_备份到云 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_从云还原 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_刷新云备份 = new System.ComponentModel.BackgroundWorker();
            this.tab_数据库管理.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControlPanel1
            //
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(713, 373);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_数据库备份还原;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Name = "label1";
            this.label1.Text = "数据库";
            this.tabControlPanel1.Controls.Add(this.label1);
            this.cb_数据库_备份还原.Location = new System.Drawing.Point(95, 10);
            this.cb_数据库_备份还原.Size = new System.Drawing.Size(300, 22);
            this.cb_数据库_备份还原.Name = "cb_数据库_备份还原";
            this.cb_数据库_备份还原.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel1.Controls.Add(this.cb_数据库_备份还原);
            this.label2.Location = new System.Drawing.Point(10, 43);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Name = "label2";
            this.label2.Text = "备份目录";
            this.tabControlPanel1.Controls.Add(this.label2);
            this.lb_DB_BakPath.Location = new System.Drawing.Point(95, 40);
            this.lb_DB_BakPath.Size = new System.Drawing.Size(300, 22);
            this.lb_DB_BakPath.Name = "lb_DB_BakPath";
            this.tabControlPanel1.Controls.Add(this.lb_DB_BakPath);
            this.dgv_所有备份.AllowUserToAddRows = false;
            this.dgv_所有备份.AllowUserToDeleteRows = false;
            this.dgv_所有备份.ReadOnly = true;
            this.dgv_所有备份.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_所有备份.MultiSelect = false;
            this.dgv_所有备份.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_所有备份.Location = new System.Drawing.Point(10, 70);
            this.dgv_所有备份.Size = new System.Drawing.Size(560, 300);
            this.dgv_所有备份.Name = "dgv_所有备份";
            this.dgv_所有备份.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.文件名, this.日期 });
            this.文件名.Name = "文件名";
            this.文件名.HeaderText = "文件名";
            this.文件名.Width = 160;
            this.日期.Name = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Width = 160;
            this.tabControlPanel1.Controls.Add(this.dgv_所有备份);
            this.btn_备份帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_备份帐套.Location = new System.Drawing.Point(590, 70);
            this.btn_备份帐套.Size = new System.Drawing.Size(120, 30);
            this.btn_备份帐套.Name = "btn_备份帐套";
            this.btn_备份帐套.Text = "备份帐套";
            this.btn_备份帐套.Click += new System.EventHandler(this.btn_备份帐套_Click);
            this.tabControlPanel1.Controls.Add(this.btn_备份帐套);
            this.btn_还原帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_还原帐套.Location = new System.Drawing.Point(590, 110);
            this.btn_还原帐套.Size = new System.Drawing.Size(120, 30);
            this.btn_还原帐套.Name = "btn_还原帐套";
            this.btn_还原帐套.Text = "还原帐套";
            this.btn_还原帐套.Click += new System.EventHandler(this.btn_还原帐套_Click);
            this.tabControlPanel1.Controls.Add(this.btn_还原帐套);
            this.btn_删除备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除备份.Location = new System.Drawing.Point(590, 150);
            this.btn_删除备份.Size = new System.Drawing.Size(120, 30);
            this.btn_删除备份.Name = "btn_删除备份";
            this.btn_删除备份.Text = "删除备份";
            this.btn_删除备份.Click += new System.EventHandler(this.btn_删除备份_Click);
            this.tabControlPanel1.Controls.Add(this.btn_删除备份);
            this.btn_打开备份目录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打开备份目录.Location = new System.Drawing.Point(590, 190);
            this.btn_打开备份目录.Size = new System.Drawing.Size(120, 30);
            this.btn_打开备份目录.Name = "btn_打开备份目录";
            this.btn_打开备份目录.Text = "打开备份目录";
            this.btn_打开备份目录.Click += new System.EventHandler(this.btn_打开备份目录_Click);
            this.tabControlPanel1.Controls.Add(this.btn_打开备份目录);
            //
            // tabItem_数据库备份还原
            //
            this.tabItem_数据库备份还原.AttachedControl = this.tabControlPanel1;
            this.tabItem_数据库备份还原.Name = "tabItem_数据库备份还原";
            this.tabItem_数据库备份还原.Text = "数据库备份还原";
            //
            // tabControlPanel2
            //
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(713, 373);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_数据库管理;
            this.label3.Location = new System.Drawing.Point(10, 13);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Name = "label3";
            this.label3.Text = "帐套";
            this.tabControlPanel2.Controls.Add(this.label3);
            this.dgv_帐套.AllowUserToAddRows = false;
            this.dgv_帐套.AllowUserToDeleteRows = false;
            this.dgv_帐套.ReadOnly = true;
            this.dgv_帐套.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_帐套.MultiSelect = false;
            this.dgv_帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_帐套.Location = new System.Drawing.Point(10, 40);
            this.dgv_帐套.Size = new System.Drawing.Size(560, 300);
            this.dgv_帐套.Name = "dgv_帐套";
            this.dgv_帐套.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.帐套名称, this.创建时间, this.当前帐套 });
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Width = 160;
            this.创建时间.Name = "创建时间";
            this.创建时间.HeaderText = "创建时间";
            this.创建时间.Width = 160;
            this.当前帐套.Name = "当前帐套";
            this.当前帐套.HeaderText = "当前帐套";
            this.当前帐套.Width = 160;
            this.tabControlPanel2.Controls.Add(this.dgv_帐套);
            this.btn_新建数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新建数据库.Location = new System.Drawing.Point(590, 40);
            this.btn_新建数据库.Size = new System.Drawing.Size(120, 30);
            this.btn_新建数据库.Name = "btn_新建数据库";
            this.btn_新建数据库.Text = "新建帐套";
            this.btn_新建数据库.Click += new System.EventHandler(this.btn_新建帐套_Click);
            this.tabControlPanel2.Controls.Add(this.btn_新建数据库);
            this.btn_删除数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除数据库.Location = new System.Drawing.Point(590, 80);
            this.btn_删除数据库.Size = new System.Drawing.Size(120, 30);
            this.btn_删除数据库.Name = "btn_删除数据库";
            this.btn_删除数据库.Text = "删除帐套";
            this.btn_删除数据库.Click += new System.EventHandler(this.btn_删除帐套_Click);
            this.tabControlPanel2.Controls.Add(this.btn_删除数据库);
            this.btn_压缩数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_压缩数据库.Location = new System.Drawing.Point(590, 120);
            this.btn_压缩数据库.Size = new System.Drawing.Size(120, 30);
            this.btn_压缩数据库.Name = "btn_压缩数据库";
            this.btn_压缩数据库.Text = "压缩帐套";
            this.btn_压缩数据库.Click += new System.EventHandler(this.btn_压缩帐套_Click);
            this.tabControlPanel2.Controls.Add(this.btn_压缩数据库);
            this.btn_设为当前帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设为当前帐套.Location = new System.Drawing.Point(590, 160);
            this.btn_设为当前帐套.Size = new System.Drawing.Size(120, 30);
            this.btn_设为当前帐套.Name = "btn_设为当前帐套";
            this.btn_设为当前帐套.Text = "设为当前帐套";
            this.tabControlPanel2.Controls.Add(this.btn_设为当前帐套);
            //
            // tabItem_数据库管理
            //
            this.tabItem_数据库管理.AttachedControl = this.tabControlPanel2;
            this.tabItem_数据库管理.Name = "tabItem_数据库管理";
            this.tabItem_数据库管理.Text = "帐套管理";
            //
            // Panel_备份到U盘
            //
            this.Panel_备份到U盘.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_备份到U盘.Size = new System.Drawing.Size(713, 373);
            this.Panel_备份到U盘.Name = "Panel_备份到U盘";
            this.Panel_备份到U盘.TabItem = this.tabItem_U盘一键备份还原;
            this.label4.Location = new System.Drawing.Point(10, 13);
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Name = "label4";
            this.label4.Text = "数据库";
            this.Panel_备份到U盘.Controls.Add(this.label4);
            this.cb_数据库_U盘备份还原.Location = new System.Drawing.Point(95, 10);
            this.cb_数据库_U盘备份还原.Size = new System.Drawing.Size(300, 22);
            this.cb_数据库_U盘备份还原.Name = "cb_数据库_U盘备份还原";
            this.cb_数据库_U盘备份还原.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Panel_备份到U盘.Controls.Add(this.cb_数据库_U盘备份还原);
            this.label5.Location = new System.Drawing.Point(10, 43);
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Name = "label5";
            this.label5.Text = "U盘";
            this.Panel_备份到U盘.Controls.Add(this.label5);
            this.cb_U盘列表.Location = new System.Drawing.Point(95, 40);
            this.cb_U盘列表.Size = new System.Drawing.Size(300, 22);
            this.cb_U盘列表.Name = "cb_U盘列表";
            this.cb_U盘列表.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Panel_备份到U盘.Controls.Add(this.cb_U盘列表);
            this.label6.Location = new System.Drawing.Point(10, 73);
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Name = "label6";
            this.label6.Text = "";
            this.Panel_备份到U盘.Controls.Add(this.label6);
            this.label8.Location = new System.Drawing.Point(10, 103);
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.Name = "label8";
            this.label8.Text = "";
            this.Panel_备份到U盘.Controls.Add(this.label8);
            this.image_U盘.Location = new System.Drawing.Point(410, 10);
            this.image_U盘.Size = new System.Drawing.Size(48, 48);
            this.image_U盘.Name = "image_U盘";
            this.image_U盘.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Panel_备份到U盘.Controls.Add(this.image_U盘);
            this.btn_刷新U盘列表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_刷新U盘列表.Location = new System.Drawing.Point(590, 130);
            this.btn_刷新U盘列表.Size = new System.Drawing.Size(120, 30);
            this.btn_刷新U盘列表.Name = "btn_刷新U盘列表";
            this.btn_刷新U盘列表.Text = "刷新U盘列表";
            this.Panel_备份到U盘.Controls.Add(this.btn_刷新U盘列表);
            this.btn_一键备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_一键备份.Location = new System.Drawing.Point(590, 170);
            this.btn_一键备份.Size = new System.Drawing.Size(120, 30);
            this.btn_一键备份.Name = "btn_一键备份";
            this.btn_一键备份.Text = "一键备份";
            this.Panel_备份到U盘.Controls.Add(this.btn_一键备份);
            this.btn_一键还原.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_一键还原.Location = new System.Drawing.Point(590, 210);
            this.btn_一键还原.Size = new System.Drawing.Size(120, 30);
            this.btn_一键还原.Name = "btn_一键还原";
            this.btn_一键还原.Text = "一键还原";
            this.Panel_备份到U盘.Controls.Add(this.btn_一键还原);
            this.btn_手工还原_备份到U盘.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_手工还原_备份到U盘.Location = new System.Drawing.Point(590, 250);
            this.btn_手工还原_备份到U盘.Size = new System.Drawing.Size(120, 30);
            this.btn_手工还原_备份到U盘.Name = "btn_手工还原_备份到U盘";
            this.btn_手工还原_备份到U盘.Text = "手工还原";
            this.Panel_备份到U盘.Controls.Add(this.btn_手工还原_备份到U盘);
            //
            // tabItem_U盘一键备份还原
            //
            this.tabItem_U盘一键备份还原.AttachedControl = this.Panel_备份到U盘;
            this.tabItem_U盘一键备份还原.Name = "tabItem_U盘一键备份还原";
            this.tabItem_U盘一键备份还原.Text = "U盘一键备份还原";
            //
            // tabControlPanel3
            //
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(713, 373);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_备份到云;
            this.label9.Location = new System.Drawing.Point(10, 13);
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.Name = "label9";
            this.label9.Text = "数据库";
            this.tabControlPanel3.Controls.Add(this.label9);
            this.cb_数据库_备份到云.Location = new System.Drawing.Point(95, 10);
            this.cb_数据库_备份到云.Size = new System.Drawing.Size(300, 22);
            this.cb_数据库_备份到云.Name = "cb_数据库_备份到云";
            this.cb_数据库_备份到云.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel3.Controls.Add(this.cb_数据库_备份到云);
            this.label10.Location = new System.Drawing.Point(10, 43);
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.Name = "label10";
            this.label10.Text = "";
            this.tabControlPanel3.Controls.Add(this.label10);
            this.dgv_备份到云.AllowUserToAddRows = false;
            this.dgv_备份到云.AllowUserToDeleteRows = false;
            this.dgv_备份到云.ReadOnly = true;
            this.dgv_备份到云.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_备份到云.MultiSelect = false;
            this.dgv_备份到云.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_备份到云.Location = new System.Drawing.Point(10, 70);
            this.dgv_备份到云.Size = new System.Drawing.Size(560, 300);
            this.dgv_备份到云.Name = "dgv_备份到云";
            this.dgv_备份到云.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ID, this.Subject, this.size, this.Date });
            this.ID.Name = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Width = 160;
            this.Subject.Name = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Width = 160;
            this.size.Name = "size";
            this.size.HeaderText = "size";
            this.size.Width = 160;
            this.Date.Name = "Date";
            this.Date.HeaderText = "Date";
            this.Date.Width = 160;
            this.tabControlPanel3.Controls.Add(this.dgv_备份到云);
            this.btn_刷新.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_刷新.Location = new System.Drawing.Point(590, 70);
            this.btn_刷新.Size = new System.Drawing.Size(120, 30);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Text = "刷新";
            this.tabControlPanel3.Controls.Add(this.btn_刷新);
            this.btn_备份到云.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_备份到云.Location = new System.Drawing.Point(590, 110);
            this.btn_备份到云.Size = new System.Drawing.Size(120, 30);
            this.btn_备份到云.Name = "btn_备份到云";
            this.btn_备份到云.Text = "备份到云";
            this.tabControlPanel3.Controls.Add(this.btn_备份到云);
            this.btn_从云还原.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_从云还原.Location = new System.Drawing.Point(590, 150);
            this.btn_从云还原.Size = new System.Drawing.Size(120, 30);
            this.btn_从云还原.Name = "btn_从云还原";
            this.btn_从云还原.Text = "从云还原";
            this.tabControlPanel3.Controls.Add(this.btn_从云还原);
            this.btn_删除云备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除云备份.Location = new System.Drawing.Point(590, 190);
            this.btn_删除云备份.Size = new System.Drawing.Size(120, 30);
            this.btn_删除云备份.Name = "btn_删除云备份";
            this.btn_删除云备份.Text = "删除云备份";
            this.tabControlPanel3.Controls.Add(this.btn_删除云备份);
            //
            // tabItem_备份到云
            //
            this.tabItem_备份到云.AttachedControl = this.tabControlPanel3;
            this.tabItem_备份到云.Name = "tabItem_备份到云";
            this.tabItem_备份到云.Text = "备份到云";
            //
            // tab_数据库管理
            //
            this.tab_数据库管理.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_数据库管理.Size = new System.Drawing.Size(713, 399);
            this.tab_数据库管理.Name = "tab_数据库管理";
            this.tab_数据库管理.Controls.Add(this.tabControlPanel1);
            this.tab_数据库管理.Controls.Add(this.tabControlPanel2);
            this.tab_数据库管理.Controls.Add(this.Panel_备份到U盘);
            this.tab_数据库管理.Controls.Add(this.tabControlPanel3);
            this.tab_数据库管理.Tabs.Add(this.tabItem_数据库备份还原);
            this.tab_数据库管理.Tabs.Add(this.tabItem_数据库管理);
            this.tab_数据库管理.Tabs.Add(this.tabItem_U盘一键备份还原);
            this.tab_数据库管理.Tabs.Add(this.tabItem_备份到云);
            //
            // Frm_MdbManage
            //
            this.ClientSize = new System.Drawing.Size(740, 480);
            this.Controls.Add(this.tab_数据库管理);
            this.tab_数据库管理.BringToFront();
            this.Name = "Frm_MdbManage";
            this.Text = "数据库管理";
            this.Load += new System.EventHandler(this.Frm_MdbManage_Load);
            this.Shown += new System.EventHandler(this.Frm_MdbManage_Shown);
            this.tab_数据库管理.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
