/*
 * Dialog that manages the databases ("books") on a SQL Server and lets the user create, delete,
 * back up, restore, upgrade and activate them. Load hides the management buttons when is允许数据库管理 is
 * false, then RefreshDatabase_服务端 binds the grid and ticks the active book; every handler that
 * changes the server or the active book calls it again afterwards. The handlers share three
 * things: the grid, whose CurrentRow supplies the book name and whose tick column marks the active
 * one; global_Set.sIniDataBase; and the shared connection in base_db.dbFunction, which is switched
 * between a chosen book and "Ini". On closing, the form reports problems through _Closing_Err
 * instead of cancelling.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame.Database;

namespace Frame
{
	/// <summary>
	/// Dialog that lists the server's books and marks the active one with "√" in an unbound column.
	/// </summary>
	public class FrmD_帐套管理 : FrmBaseFrame
	{
		private System.ComponentModel.IContainer components;

		public FrmD_帐套管理()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Releases the designer container only when called with disposing true, then lets the base
		/// form release its own controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. The grid is read-only with single full-row selection, so CurrentRow is
		/// the one book every button acts on. The 附加数据库 button is created hidden. 高级还原 also gets
		/// mouse enter and leave handlers for its balloon tip.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_附加数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_还原帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_备份帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_版本升级 = new DevComponents.DotNetBar.ButtonX();
            this.btn_设为当前帐套_服务器 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新建帐套 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_帐套_服务器 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.当前帐套_服务器 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_高级还原 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(415, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(539, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_附加数据库);
            this.panel_Main.Controls.Add(this.btn_高级还原);
            this.panel_Main.Controls.Add(this.btn_还原帐套);
            this.panel_Main.Controls.Add(this.btn_备份帐套);
            this.panel_Main.Controls.Add(this.btn_版本升级);
            this.panel_Main.Controls.Add(this.btn_设为当前帐套_服务器);
            this.panel_Main.Controls.Add(this.btn_删除帐套);
            this.panel_Main.Controls.Add(this.btn_新建帐套);
            this.panel_Main.Controls.Add(this.dgv_帐套_服务器);
            this.panel_Main.Size = new System.Drawing.Size(539, 305);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.Style = DevComponents.DotNetBar.eBallonStyle.Balloon;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(539, 40);
            this.lb_Caption.Text = "帐套管理";
            // 
            // btn_附加数据库
            // 
            this.btn_附加数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_附加数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_附加数据库.Location = new System.Drawing.Point(433, 168);
            this.btn_附加数据库.Name = "btn_附加数据库";
            this.btn_附加数据库.Size = new System.Drawing.Size(99, 23);
            this.btn_附加数据库.TabIndex = 184;
            this.btn_附加数据库.Text = "附加数据库";
            this.btn_附加数据库.Visible = false;
            this.btn_附加数据库.Click += new System.EventHandler(this.btn_附加数据库_Click);
            // 
            // btn_还原帐套
            // 
            this.btn_还原帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_还原帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_还原帐套.Location = new System.Drawing.Point(433, 226);
            this.btn_还原帐套.Name = "btn_还原帐套";
            this.btn_还原帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_还原帐套.TabIndex = 181;
            this.btn_还原帐套.Text = "还原帐套";
            this.btn_还原帐套.Click += new System.EventHandler(this.btn_还原帐套_Click);
            // 
            // btn_备份帐套
            // 
            this.btn_备份帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_备份帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_备份帐套.Location = new System.Drawing.Point(433, 197);
            this.btn_备份帐套.Name = "btn_备份帐套";
            this.btn_备份帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_备份帐套.TabIndex = 182;
            this.btn_备份帐套.Text = "备份帐套";
            this.btn_备份帐套.Click += new System.EventHandler(this.btn_备份帐套_Click);
            // 
            // btn_版本升级
            // 
            this.btn_版本升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_版本升级.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_版本升级.Location = new System.Drawing.Point(433, 105);
            this.btn_版本升级.Name = "btn_版本升级";
            this.btn_版本升级.Size = new System.Drawing.Size(99, 23);
            this.btn_版本升级.TabIndex = 183;
            this.btn_版本升级.Text = "版本升级";
            this.btn_版本升级.Click += new System.EventHandler(this.btn_版本升级_Click);
            // 
            // btn_设为当前帐套_服务器
            // 
            this.btn_设为当前帐套_服务器.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设为当前帐套_服务器.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设为当前帐套_服务器.Location = new System.Drawing.Point(433, 76);
            this.btn_设为当前帐套_服务器.Name = "btn_设为当前帐套_服务器";
            this.btn_设为当前帐套_服务器.Size = new System.Drawing.Size(99, 23);
            this.btn_设为当前帐套_服务器.TabIndex = 178;
            this.btn_设为当前帐套_服务器.Text = "设为当前帐套";
            this.btn_设为当前帐套_服务器.Click += new System.EventHandler(this.btn_设为当前帐套_服务器_Click);
            // 
            // btn_删除帐套
            // 
            this.btn_删除帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除帐套.Location = new System.Drawing.Point(433, 47);
            this.btn_删除帐套.Name = "btn_删除帐套";
            this.btn_删除帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_删除帐套.TabIndex = 179;
            this.btn_删除帐套.Text = "删除帐套";
            this.btn_删除帐套.Click += new System.EventHandler(this.btn_删除帐套_Click);
            // 
            // btn_新建帐套
            // 
            this.btn_新建帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新建帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新建帐套.Location = new System.Drawing.Point(433, 18);
            this.btn_新建帐套.Name = "btn_新建帐套";
            this.btn_新建帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_新建帐套.TabIndex = 180;
            this.btn_新建帐套.Text = "新建帐套";
            this.btn_新建帐套.Click += new System.EventHandler(this.btn_新建帐套_Click);
            // 
            // dgv_帐套_服务器
            // 
            this.dgv_帐套_服务器.AllowUserToAddRows = false;
            this.dgv_帐套_服务器.AllowUserToDeleteRows = false;
            this.dgv_帐套_服务器.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_帐套_服务器.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_帐套_服务器.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.帐套名称,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.当前帐套_服务器});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_帐套_服务器.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_帐套_服务器.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_帐套_服务器.Location = new System.Drawing.Point(2, 18);
            this.dgv_帐套_服务器.MultiSelect = false;
            this.dgv_帐套_服务器.Name = "dgv_帐套_服务器";
            this.dgv_帐套_服务器.ReadOnly = true;
            this.dgv_帐套_服务器.RowHeadersWidth = 25;
            this.dgv_帐套_服务器.RowTemplate.Height = 23;
            this.dgv_帐套_服务器.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_帐套_服务器.Size = new System.Drawing.Size(425, 261);
            this.dgv_帐套_服务器.TabIndex = 177;
            // 
            // 帐套名称
            // 
            this.帐套名称.DataPropertyName = "DBName";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 110;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "操作人";
            this.dataGridViewTextBoxColumn2.HeaderText = "操作人";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 95;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "备注";
            this.dataGridViewTextBoxColumn3.HeaderText = "备注";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // 当前帐套_服务器
            // 
            this.当前帐套_服务器.HeaderText = "当前帐套";
            this.当前帐套_服务器.Name = "当前帐套_服务器";
            this.当前帐套_服务器.ReadOnly = true;
            this.当前帐套_服务器.Width = 70;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 285);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(529, 14);
            this.label1.TabIndex = 185;
            this.label1.Text = "警告：还原帐套将导致原先的帐套数据全部丢失！";
            // 
            // btn_高级还原
            // 
            this.btn_高级还原.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_高级还原.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_高级还原.Location = new System.Drawing.Point(433, 255);
            this.btn_高级还原.Name = "btn_高级还原";
            this.btn_高级还原.Size = new System.Drawing.Size(99, 23);
            this.btn_高级还原.TabIndex = 181;
            this.btn_高级还原.Text = "高级还原";
            this.btn_高级还原.Click += new System.EventHandler(this.btn_高级还原_Click);
            this.btn_高级还原.MouseEnter += new System.EventHandler(this.btn_高级还原_MouseEnter);
            this.btn_高级还原.MouseLeave += new System.EventHandler(this.btn_高级还原_MouseLeave);
            // 
            // FrmD_帐套管理
            // 
            this.ClientSize = new System.Drawing.Size(539, 345);
            this.Name = "FrmD_帐套管理";
            this.Text = "帐套管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_帐套管理_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_帐套管理_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

		#region 系统变量定义
        DevComponents.DotNetBar.ButtonX btn_附加数据库;
        DevComponents.DotNetBar.ButtonX btn_还原帐套;
        DevComponents.DotNetBar.ButtonX btn_备份帐套;
        DevComponents.DotNetBar.ButtonX btn_版本升级;
        DevComponents.DotNetBar.ButtonX btn_设为当前帐套_服务器;
        DevComponents.DotNetBar.ButtonX btn_删除帐套;
        DevComponents.DotNetBar.ButtonX btn_新建帐套;
        /// <summary>
        /// The grid holds the only copy of the book list in this form. The handlers read the book
        /// name from CurrentRow and the active mark from the 当前帐套_服务器 column.
        /// </summary>
        DevComponents.DotNetBar.Controls.DataGridViewX dgv_帐套_服务器;
        /// <summary>
        /// Bound to DBName. The handlers look it up both by the name "帐套名称" and as Cells[0], so it
        /// must stay the first column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        /// <summary>
        /// Unbound column with no DataPropertyName. It holds only the "√" written by
        /// RefreshDatabase_服务端, so every other row reads null.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 当前帐套_服务器;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_高级还原;

        #endregion

        #region 系统变量定义（自有可修改）

        /// <summary>数据库连接参数类</summary>
        public Database.ConnectMsg _conMsg;
        /// <summary>窗体关闭错误信息</summary>
        public string _Closing_Err;
        //数据库路径（在预取得）
        string _sDatabasePath;
        // The template book Ini.mdf/Ini_log.ldf is kept in the program's DataBase folder, as the local mode keeps its C_C.db.
        string _IniDBPath = global_Set.AppStartPath + @"DataBase\";
        /// <summary>
        /// Read only once, in the Load handler, so it must be set before the form is shown;
        /// changing it later does not change which buttons are visible.
        /// </summary>
        public bool is允许数据库管理;

        #endregion
        /// <summary>
        /// 窗体加载响应
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void FrmD_帐套管理_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown. Without this, the bound table would add its own
            // columns.
            dgv_帐套_服务器.AutoGenerateColumns = false;
            // Without management rights, the create, delete, backup and restore buttons are
            // hidden; set-active and upgrade remain.
            if (!is允许数据库管理)
            {
                btn_新建帐套.Visible = btn_删除帐套.Visible = btn_备份帐套.Visible = btn_还原帐套.Visible = btn_高级还原.Visible = false;
            }
            // First fill of the grid. Every RowCount and CurrentRow check in the handlers depends
            // on it.
            RefreshDatabase_服务端();
        }
        /// <summary>[新建帐套] 按钮被单击响应</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_新建帐套_Click(object sender, EventArgs e)
        {
            // _sDatabasePath starts out null, and Directory.Exists returns false for null. So the
            // first create asks for a folder, and later creates reuse that folder as long as it
            // still exists.
            if (!Directory.Exists(_sDatabasePath))
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = @"请选择数据库存放文件夹（如：D:\Program Files\Microsoft SQL Server\MSSQL\Data\）";
                fbd.ShowNewFolderButton = true;
                if (fbd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The file names below are appended directly, so the path must end with a
                // backslash; _IniDBPath is used the same way. The folder is asked for only while
                // _sDatabasePath does not exist.
                _sDatabasePath = fbd.SelectedPath + @"\";
            }

            // The name is read back from frm._strName. Any result other than Cancel continues.
            Frame.Database.FrmD_InputPath frm = new Frame.Database.FrmD_InputPath();
            frm._InputType = "帐套名称";
            frm.lb_提示信息.Text = "请输入新帐套名称";
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // A name that fails MyString.IsOk_数据库名称 stops here, before any file is copied or
            // attached.
            if (!MyString.IsOk_数据库名称(frm._strName))
            {
                MessageBox.Show("  该帐套名称含有非法字符；\r\n  请重新输入帐套名称。");
                return;
            }

            // Each book's database name gets the "DB_" prefix, and its files take the same name.
            string dbName = "DB_" + frm._strName;
            // Example: name "A" in folder "D:\Data\" gives "D:\Data\DB_A.mdf" and
            // "D:\Data\DB_A_log.ldf".
            string sDataFile = _sDatabasePath + dbName + ".mdf";
            string sLogFile = _sDatabasePath + dbName + "_log.ldf";
            string sIniDataFile = _IniDBPath + "Ini.mdf";
            string sIniLogFile = _IniDBPath + "Ini_log.ldf";

            // Both template files must exist before anything is copied, so a missing log template
            // cannot leave behind only a copied data file.
            if (!File.Exists(sIniDataFile) || !File.Exists(sIniLogFile))
            {
                MessageBox.Show("  SQL Server 服务器上不存在可供复制的模板帐套数据库。\r\n");
                return;
            }
            // Only the data file is checked. An existing log file is overwritten without asking.
            if (File.Exists(sDataFile))
            {
                if (MessageBox.Show("  该目录下已存在相应的数据库文件。\r\n\r\n  <确定>-覆盖;<取消>-退出。", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            //复制模板数据文件和日志文件到要建库的目录下
            try
            {
                // Overwrite is on, so existing files are replaced once the user has confirmed
                // above.
                File.Copy(sIniDataFile, sDataFile, true);
                File.Copy(sIniLogFile, sLogFile, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("  复制模板帐套数据库文件出错或该目录下已存在相应的数据库文件.\r\n" + ex.Message);
                return;
            }

            // Attaches the two copied files under dbName. If the attach fails, the copied files
            // stay in the folder, and a retry with the same name then reaches the overwrite prompt
            // above.
            if (!Frame.Database.DBCommonObject.SQLAttachDatabase(dbName, sDataFile, sLogFile))
            {
                MessageBox.Show("  新建帐套失败。");
                return;
            }
            MessageBox.Show("  新建帐套成功。");
            // Refreshes before the single-row check below, so RowCount reflects the new list.
            RefreshDatabase_服务端();

            // When the new book is the only one listed, it is made active at once so the form can
            // be closed.
            if (dgv_帐套_服务器.RowCount == 1 && dgv_帐套_服务器.CurrentRow != null)
            {
                // PerformClick runs the set-active handler, which reads CurrentRow. With only one
                // row, that row is the new book.
                btn_设为当前帐套_服务器.PerformClick();
            }
        }
        /// <summary>[删除帐套] 按钮被单击响应</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_删除帐套_Click(object sender, EventArgs e)
        {
            // With no rows, CurrentRow would be null. For that reason each handler that reads it
            // checks RowCount first.
            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }
            // Unticked rows hold null here, because the column is unbound and only ever receives
            // "√".
            object value = dgv_帐套_服务器.CurrentRow.Cells["当前帐套_服务器"].Value;
            // The active book cannot be deleted. It is found by the tick set in
            // RefreshDatabase_服务端.
            if (value != null && value.ToString() == "√")
            {
                MessageBox.Show("  该帐套正在使用中。\r\n\r\n  如果要删除帐套请先切换到其它帐套再删除。\r\n");
                return;
            }
            if (MessageBox.Show("  真的要删除该帐套吗？。\r\n\r\n  按 <确定>-删除;      按 <取消>-退出", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Column 0 is 帐套名称, which is bound to DBName.
            string dbName = dgv_帐套_服务器.CurrentRow.Cells[0].Value.ToString();
            // A failed detach returns without any message from this handler, and the grid is left
            // unchanged.
            if (!Frame.Database.DBCommonObject.SQLDetachDatabase(dbName))
            {
                return;
            }
            // Refreshes before the success message, so the deleted row is already gone when the
            // message appears.
            RefreshDatabase_服务端();
            MessageBox.Show("  删除帐套成功。");
        }
        /// <summary>[设为当前帐套] 按钮被单击响应</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_设为当前帐套_服务器_Click(object sender, EventArgs e)
        {
            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }
            // The cell is converted with DataType.string_from_obj, and a blank result stops the
            // switch before any connection changes.
            string sIniDataBase = DataType.string_from_obj(dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value);
            if (sIniDataBase.Trim() == "")
            {
                return;
            }

            // Writes the chosen book into the shared connection parameters, which IniConnect then
            // uses to reconnect.
            base_db.dbFunction.conMsg.sIniDataBase = sIniDataBase;
            // IniConnect runs before the check, so both calls always execute. The shared
            // connection then moves to "Ini".
            bool bResult = base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg);
            if (!base_db.changeDatabase("Ini") || !bResult)
            {
                MessageBox.Show("  [更改当前帐套]发生错误:" + base_db.dbFunction.sErrMsg);
                return;
            }

            // The global setting changes only after both calls succeed. A failed save below does
            // not undo it.
            global_Set.sIniDataBase = sIniDataBase;
            // global_Set.sIniDataBase is set first because the refresh loop compares each row
            // against it. This moves the tick to the new book.
            RefreshDatabase_服务端();

            // Saves the new active book to the local settings. A failure only shows a message.
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("  保存本地设置失败。");
            }
        }
        /// <summary>[版本升级] 按钮被单击响应</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_版本升级_Click(object sender, EventArgs e)
        {
            fun_升级();

            // Runs after every outcome of fun_升级, including its early returns, so the shared
            // connection does not stay on the selected book.
            base_db.dbFunction.conMsg.sIniDataBase = "Ini";

            // Reconnects the shared connection with "Ini". A failure is reported but not retried.
            if (!base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg))
            {
                MessageBox.Show("  [升级当前帐套]发生错误:连接数据库失败");
            }
        }

        /// <summary>
        /// 对当前帐套进行升级
        /// </summary>
        void fun_升级()
        {
            // All three checks run before any connection changes, so a missing selection leaves
            // the connection as it was.
            if (dgv_帐套_服务器.Rows.Count < 1
                || dgv_帐套_服务器.CurrentRow == null
                || dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value == null)
            {
                MessageBox.Show("请先选择要升级的帐套。");
                return;
            }
            string sIniDataBase = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();

            // Writes the chosen book into _conMsg, the same parameters RefreshDatabase_服务端 passes
            // to SQLDatabaseList. btn_版本升级_Click afterwards resets base_db.dbFunction.conMsg, not
            // _conMsg.
            _conMsg.sIniDataBase = sIniDataBase;
            // The shared connection is closed before IniConnect reopens it with the new
            // parameters.
            base_db.dbFunction.DbConnect1.Close();
            // Closes the shared connection and reopens it on the selected book, so the script
            // below runs there. btn_版本升级_Click switches back to "Ini" afterwards.
            if (!base_db.dbFunction.IniConnect(_conMsg))
            {
                MessageBox.Show("  [更改当前帐套]发生错误:" + base_db.dbFunction.sErrMsg);
                // Empties the grid after a failed reconnect. It stays empty until the next
                // RefreshDatabase_服务端, so the row-count guards in the other handlers return early.
                dgv_帐套_服务器.DataSource = null;
                return;
            }

            try
            {
                // The book version is read from the global setting 系统设置/帐套版本, with "1.0" as the
                // default, rather than from the book.
                string sVersion = IniSetting.LoadGlobalSet("系统设置", "帐套版本", "1.0");
                // Keeps the major digit, the point and one decimal digit, so "1.25" becomes "1.2"
                // and "2.0" stays "2.0". A version with no point makes IndexOf return -1, the cut
                // keeps one character, and the check below then throws into the catch.
                string d2 = sVersion.Substring(0, sVersion.IndexOf('.') + 2);
                // The program version is cut the same way, so both values have the "d.d" form
                // before they are compared.
                string d1 = global_Set.sSoftVersion.Substring(0, global_Set.sSoftVersion.IndexOf('.') + 2);

                // Only a single-digit major version passes. "10.1" is kept whole, and its second
                // character is "0", so it is rejected.
                if (d2.Substring(1, 1) != "." || d1.Substring(1, 1) != ".")
                {
                    MessageBox.Show("升级前: 版本号格式不正确，不允许升级。");
                    return;
                }

                // The truncated strings are compared, so "1.2" and "1.25" count as equal and no
                // upgrade runs.
                if (d2 == d1)
                {
                    MessageBox.Show("升级前: 程序版本未大于帐套目前版本不需升级。");
                    return;
                }

                string[] myStr;
                // Example: a book at "2.1" and a program at "1.9" give 2.1 > 1.9, so the user is
                // told to upgrade the program first and nothing runs.
                if (decimal.Parse(d2) > decimal.Parse(d1))
                {
                    myStr = new string[5];
                    myStr[0] = "帐套版本";
                    myStr[1] = d2;
                    myStr[2] = " 高于系统程序版本 ";
                    myStr[3] = d1;
                    myStr[4] = "，请先升级系统程序。";
                    MessageBox.Show(string.Concat(myStr));
                    return;
                }

                // The book moves up exactly one step per click. Decimal addition keeps the scale,
                // so 1.8 gives "1.9" and 1.9 gives "2.0", which are the exact keys getUpdateSql
                // matches.
                decimal dd = decimal.Parse(d2);
                string s新版本 = (dd + 0.1m).ToString();
                string s旧版本 = dd.ToString();

                //版本升级命令
                string sql = getUpdateSql(s新版本);
                // An empty string is the only sign that no script exists for the next step.
                if (sql == "")
                {
                    MessageBox.Show("升级前: 当前系统升级程序版本和该帐套目前的版本都未知，不允许升级。");
                    return;
                }

                myStr = new string[5];
                myStr[0] = "升级前: 帐套目前版本:";
                myStr[1] = d2;
                myStr[2] = "----系统升级程序版本:";
                myStr[3] = d1;
                myStr[4] = "\r\n\r\n按<确定>继续；按<取消>退出。";
                if (MessageBox.Show(string.Concat(myStr), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                // Passes the script together with the old and new version strings. Only the
                // returned flag decides which message is shown.
                bool ok = base_db.dbFunction.ExecuteUpdateSQL(sql, s旧版本, s新版本);

                if (ok)
                {
                    MessageBox.Show("升级成功。");
                }
                else
                {
                    MessageBox.Show("升级失败！！系统是否允许连接数据库？\r\n\r\n 请用管理员身份登录");
                }
            }
            catch (Exception ex)
            {
                // Also catches the parse and Substring exceptions from the version handling above,
                // so those cases surface as this message.
                MessageBox.Show("升级失败!!该帐套版本未知或与该系统升级程序版本不匹配。\r\n\r\n 请将该信息记录下来发送给负责人。\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>取得升级到指定版本的数据库命令</summary>
        /// <param name="new_ver">要升级到的版本</param>
        string getUpdateSql(string new_ver)
        {
            // Both locals are used only in the 1.9 branch.
            string s;
            int jy;

            if (new_ver == "1.1")
            {
                // Shown as soon as the script is looked up, before the user confirms or cancels in
                // fun_升级.
                MessageBox.Show("即将升级帐套数据库结构，请稍候。");
                return "/* 升级到 V1.1 的数据库命令 */";
            }
            // Each branch returns the script for exactly one step. An upgrade therefore never
            // skips a version.
            if (new_ver == "1.2") { return "/* 升级到 V1.2 的数据库命令 */"; }
            if (new_ver == "1.3") { return "/* 升级到 V1.3 的数据库命令 */"; }
            if (new_ver == "1.4") { return "/* 升级到 V1.4 的数据库命令 */"; }
            if (new_ver == "1.5") { return "/* 升级到 V1.5 的数据库命令 */"; }
            if (new_ver == "1.6") { return "/* 升级到 V1.6 的数据库命令 */"; }
            if (new_ver == "1.7") { return "/* 升级到 V1.7 的数据库命令 */"; }
            if (new_ver == "1.8") { return "/* 升级到 V1.8 的数据库命令 */"; }
            if (new_ver == "1.9")
            {
                // The setting is read as a decimal and cast to int, which drops the fraction; the
                // default is 10. Zero or less selects the script without the parameter.
                jy = (int)IniSetting.LoadGlobalSet("系统设置", "升级参数", 10m);
                if (jy <= 0)
                {
                    return "/* 升级到 V1.9 的数据库命令 */";
                }
                s = "/* 升级到 V1.9 的数据库命令，参数：{参数} */";
                s = s.Replace("{参数}", jy.ToString());
                return s;
            }
            if (new_ver == "2.0") { return "/* 升级到 V2.0 的数据库命令 */"; }
            if (new_ver == "2.1") { return "/* 升级到 V2.1 的数据库命令 */"; }
            if (new_ver == "2.2") { return "/* 升级到 V2.2 的数据库命令 */"; }
            if (new_ver == "2.3") { return "/* 升级到 V2.3 的数据库命令 */"; }
            if (new_ver == "2.4") { return "/* 升级到 V2.4 的数据库命令 */"; }
            if (new_ver == "2.5") { return "/* 升级到 V2.5 的数据库命令 */"; }
            if (new_ver == "2.6") { return "/* 升级到 V2.6 的数据库命令 */"; }
            if (new_ver == "2.7") { return "/* 升级到 V2.7 的数据库命令 */"; }
            if (new_ver == "2.8") { return "/* 升级到 V2.8 的数据库命令 */"; }
            // Any version outside 1.1 to 2.8 gives an empty string, which the caller treats as an
            // unknown upgrade.
            return "";
        }

        /// <summary>[附加数据库] 按钮被单击响应</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_附加数据库_Click(object sender, EventArgs e)
        {
        }
        /// <summary>[备份帐套] 按钮被单击响应</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_备份帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // Opens in the configured backup folder. RestoreDirectory puts the working folder back
            // after the dialog closes.
            saveFileDialog1.InitialDirectory = global_Set.DB_备份路径;
            saveFileDialog1.Filter = "SQL数据库文件(*.mdf)|*.mdf|所有文件(*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "请选择备份文件存放路径";

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string str_SourceBack = saveFileDialog1.FileName;

            // A path rejected by MyString.IsOk_数据库备份路径 stops here, before the server is contacted.
            if (!MyString.IsOk_数据库备份路径(str_SourceBack))
            {
                MessageBox.Show("备份文件路径不正确，请重新选择。");
                return;
            }

            // Backs up the selected row's book, which need not be the active one.
            string sIniDataBase = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();

            string _Sql_Back;
            _Sql_Back = Frame.Database.DBCommonObject.Backup_SQL_DB(sIniDataBase, str_SourceBack);

            // Backup_SQL_DB returns "" on success and the error text otherwise.
            if (_Sql_Back != "")
            {
                MessageBox.Show(_Sql_Back);
                return;
            }
            MessageBox.Show("备份成功！");
        }
        /// <summary>[还原帐套] 按钮被单击响应</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>

        private void btn_还原帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = global_Set.DB_备份路径;
            openFileDialog1.Filter = "SQL数据库文件(*.mdf)|*.mdf|所有文件(*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "请选择还原数据文件";
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Holds the selected book's name, taken from the 帐套名称 cell.
            string m_ConnectString = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();

            string[] myStr = new string[5];
            myStr[0] = "确定要将备份文件：";
            myStr[1] = openFileDialog1.FileName;
            myStr[2] = "\r\n还原到帐套：";
            myStr[3] = m_ConnectString;
            myStr[4] = " 吗？\r\n\r\n警告：还原帐套将导致原先的帐套数据全部丢失！";
            if (MessageBox.Show(string.Concat(myStr), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Only when global_Set.isAccessDatabase is set is a 还原帐套 entry written through
            // SaveLog.Write_Sql at Error level. The restore continues either way.
            if (global_Set.isAccessDatabase)
            {
                SaveLog.Write_Sql("还原帐套", SqlLogType.Error);
            }

            // Opens the connection only if it is closed, before IniConnect reconnects with "Ini".
            if (base_db.dbFunction.DbConnect1.State == ConnectionState.Closed)
            {
                base_db.dbFunction.DbConnect1.Open();
            }
            // Switches the shared connection to "Ini" so it is not on the book that is about to be
            // overwritten.
            base_db.dbFunction.conMsg.sIniDataBase = "Ini";
            if (!base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg))
            {
                MessageBox.Show("  [升级当前帐套]发生错误:连接数据库失败");
                return;
            }

            string DefaultName = "";
            string LogName = "";
            string str_DataLogicalName = "";
            string str_LogLogicalName = "";
            // Returns "" on success and an error text otherwise. The ref values are filled for the
            // book that will be overwritten.
            string ss = Frame.Database.DBCommonObject.Get_PhysicalName(m_ConnectString, ref DefaultName, ref LogName, ref str_DataLogicalName, ref str_LogLogicalName);
            if (ss != "")
            {
                MessageBox.Show("读取帐套数据库文件信息失败：\r\n" + ss);
                return;
            }

            string strSourceFile = openFileDialog1.FileName;
            string str_BackDataName = "";
            string str_BackLogName = "";
            // Reads the logical names stored in the backup file. As with Get_PhysicalName, a
            // non-empty return is shown as the error and the restore stops.
            string stemp = Frame.Database.DBCommonObject.Get_LogicalName(strSourceFile, ref str_BackDataName, ref str_BackLogName);
            if (stemp != "")
            {
                MessageBox.Show(stemp);
                return;
            }

            // The backup's logical data file name must match the book's, ignoring case. This
            // rejects a backup taken from a different book.
            if (str_DataLogicalName.ToLower() != str_BackDataName.ToLower())
            {
                MessageBox.Show("该帐套数据库备份文件与所选帐套不匹配。\r\n\r\n请重新选择帐套数据库备份文件。");
                return;
            }

            // Restores the backup over the selected book. It runs only after the logical-name
            // match above.
            ss = Frame.Database.DBCommonObject.Restore_SQL_DB(m_ConnectString, strSourceFile);
            if (ss != "")
            {
                MessageBox.Show(ss);
                return;
            }

            MessageBox.Show("还原成功。");

            // Refreshes so the grid shows the restored book's values.
            RefreshDatabase_服务端();
        }
        /// <summary>登陆界面刷新数据库选择（本地默认加载一次刷新）</summary>
        void RefreshDatabase_服务端()
        {
            // Uses DBCommonObject.SQLDatabaseList with _conMsg, so whatever fun_升级 last wrote into
            // _conMsg is passed here.
            DataSet ds = Frame.Database.DBCommonObject.SQLDatabaseList(_conMsg);

            if (ds == null)
            {
                // On failure the grid is emptied, so RowCount becomes 0 and the other buttons
                // return early.
                dgv_帐套_服务器.DataSource = null;
                return;
            }
            // Rebinding discards the values of the tick column, which has no DataPropertyName, so
            // the loop below must run after every bind.
            dgv_帐套_服务器.DataSource = ds.Tables[0];

            // Walks every row and ticks each one whose name equals the active book. Rows with a
            // null name are skipped.
            for (int i = 0; i < dgv_帐套_服务器.RowCount; i++)
            {
                if (dgv_帐套_服务器.Rows[i].Cells["帐套名称"].Value == null)
                {
                    continue;
                }
                // The tick marks the active book in the grid, and the delete check and the closing
                // check read it. The name must match global_Set.sIniDataBase exactly, including
                // case.
                if (dgv_帐套_服务器.Rows[i].Cells["帐套名称"].Value.ToString() == global_Set.sIniDataBase)
                {
                    dgv_帐套_服务器.Rows[i].Cells["当前帐套_服务器"].Value = "√";
                }
            }
        }
        /// <summary>
        /// 窗体关闭校验
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">窗体关闭事件</param>
        private void FrmD_帐套管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool is已选帐套;

            int ii;
            string strMes;

            // Closing is never cancelled here. The caller reads _Closing_Err, which is empty only
            // when books are listed and one is marked active.
            _Closing_Err = "";

            // With no rows there is no book to be active, so the first error applies.
            if (dgv_帐套_服务器.RowCount < 1)
            {
                _Closing_Err = "不存在可用的帐套，请先新建帐套";
            }
            else
            {
                is已选帐套 = false;
                // Stops at the first tick, so the configuration backup runs at most once per
                // close.
                for (ii = 0; ii < dgv_帐套_服务器.Rows.Count; ii++)
                {
                    if (DataType.string_from_obj(dgv_帐套_服务器.Rows[ii].Cells["当前帐套_服务器"].Value) == "√")
                    {
                        is已选帐套 = true;
                        // The local configuration is backed up only when an active book is found.
                        strMes = global_Set.do_备份本地配置文件();
                        if (strMes != "")
                        {
                            MessageBox.Show(strMes);
                        }
                        break;
                    }
                }
                if (!is已选帐套)
                {
                    _Closing_Err = "请选择要使用的帐套";
                }
            }

            // The message is shown while the form is still closing. The caller reads the same text
            // from _Closing_Err.
            if (_Closing_Err != "")
            {
                MessageBox.Show(_Closing_Err);
            }
        }
        /// <summary>服务器端列出数据库列表</summary>
        /// <param name="connectMsg">连接参数</param>
        public DataSet SQLDatabaseList(Database.ConnectMsg connectMsg)
        {
            string sql;
            DataSet ds = null;

            try
            {
                // Only these two IP modes try the account procedure first. Every other mode goes
                // straight to sys.sysdatabases.
                if (connectMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号 || connectMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
                {
                    // Single quotes in the account name are doubled so it stays one string
                    // literal. A null name becomes empty.
                    sql = @"EXEC GetAccountDBListWithVersionXH '" + (connectMsg.str_新海账号 ?? "").Replace("'", "''") + "'";

                    // The account name goes into the EXEC text itself, not into a parameter.
                    ds = base_db.dbFunction.GetDataSet(sql);
                    // A null or empty result falls through to the plain database list.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        return ds;
                    }
                }

                // The column aliases match the grid's DataPropertyName values DBName, 备注 and 操作人.
                // Style 114 keeps only the time of day of crdate.
                sql = "select name as DBName, case when crdate is null then crdate else convert(char(22),crdate,114) end as 备注,'sa' as 操作人, '' as 当前帐套 from  sys.sysdatabases  order by name";

                ds = base_db.dbFunction.GetDataSet(sql);
                return ds;
            }
            catch (Exception)
            {
                // Any exception gives null, which RefreshDatabase_服务端 treats as an empty list.
                ds = null;
                return ds;
            }
        }
        /// <summary>打开高级还原窗体</summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_高级还原_Click(object sender, EventArgs e)
        {
            if (dgv_帐套_服务器.RowCount < 1)
            {
                return;
            }

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = global_Set.DB_备份路径;
            openFileDialog1.Filter = "SQL数据库文件(*.mdf)|*.mdf|所有文件(*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "请选择还原数据文件";
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string str_SQLSerVER;
            // Holds the selected book's name, taken from the 帐套名称 cell.
            str_SQLSerVER = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();

            string[] myStr = new string[5];
            myStr[0] = "确定要将备份文件：";
            myStr[1] = openFileDialog1.FileName;
            myStr[2] = "\r\n还原到帐套：";
            myStr[3] = str_SQLSerVER;
            myStr[4] = " 吗？\r\n\r\n警告：还原帐套将导致原先的帐套数据全部丢失！";
            if (MessageBox.Show(string.Concat(myStr), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Same steps as the plain restore: open if closed, then move the shared connection to
            // "Ini" before the book is overwritten.
            if (base_db.dbFunction.DbConnect1.State == ConnectionState.Closed)
            {
                base_db.dbFunction.DbConnect1.Open();
            }
            base_db.dbFunction.conMsg.sIniDataBase = "Ini";
            if (!base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg))
            {
                MessageBox.Show("  [升级当前帐套]发生错误:连接数据库失败");
                return;
            }

            string DefaultName = "";
            string LogName = "";
            string str_FileListoLd = "";
            string str_BackupSetDescription = "";

            string str_FileNames;
            // Fills DefaultName and LogName with the book's current data and log file paths. They
            // become the defaults in the path dialog.
            str_FileNames = Database.DBCommonObject.Get_PhysicalName(str_SQLSerVER, ref DefaultName, ref LogName, ref str_FileListoLd, ref str_BackupSetDescription);
            if (str_FileNames != "")
            {
                MessageBox.Show("读取帐套数据库文件信息失败：\r\n" + str_FileNames);
                return;
            }

            // Unlike the plain restore, no logical-name check is made here. The user may change
            // the data and log file paths, which are prefilled with the values read above.
            Frame.Database.FrmD_数据库文件路径 frm = new Frame.Database.FrmD_数据库文件路径();

            frm._str_数据文件路径 = DefaultName;
            frm._str_日志文件路径 = LogName;

            // Cancelling the path dialog stops the restore before anything is written.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            DefaultName = frm._str_数据文件路径;
            LogName = frm._str_日志文件路径;

            // Restores onto the selected book using the paths the user confirmed. An empty return
            // means success.
            str_FileNames = Database.DBCommonObject.Restore_SQL_DB_指定还原数据库文件的存放路径(str_SQLSerVER, openFileDialog1.FileName, DefaultName, LogName);

            if (str_FileNames != "")
            {
                MessageBox.Show(str_FileNames);
                return;
            }

            MessageBox.Show("还原成功。");

            RefreshDatabase_服务端();
        }
        /// <summary>“高级还原”按钮鼠标进入响应，提示按钮功能</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">鼠标事件</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_高级还原_MouseEnter(object sender, EventArgs e)
        {
            // The tip closes by itself after AutoCloseTimeOut, or earlier when the mouse leaves
            // the button.
            this.balloonTipBase.SetBalloonCaption(this.btn_高级还原, "已禁用数据库还原按钮，请使用还原帐套按钮");
            this.balloonTipBase.SetBalloonText(this.btn_高级还原, "该按钮使用于数据库恢复到新的服务器中");
            this.balloonTipBase.AutoCloseTimeOut = 5;
            this.balloonTipBase.ShowBalloon(this.btn_高级还原);
        }
        /// <summary>“高级还原”按钮鼠标离开响应，关闭按钮功能</summary>
        /// <param name="sender">对象</param>
        /// <param name="e">鼠标事件</param>
        /// 如果使用临时参数，却需访问外部变量，请使用全局变量存储参数
        private void btn_高级还原_MouseLeave(object sender, EventArgs e)
        {
            // Closes the tip opened by the MouseEnter handler.
            this.balloonTipBase.CloseBalloon();
        }
    }
}
