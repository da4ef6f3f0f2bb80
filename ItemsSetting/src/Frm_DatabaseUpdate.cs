/*
 * Upgrades the database one version step at a time and compacts its file. On load, the stored
 * database version and the program's version are trimmed and shown in two read-only boxes. The
 * upgrade click parses both boxes as decimals, asks getUpdateSql for the next step's script, asks
 * for confirmation and runs the script through ExecuteUpdateSQL. For some target versions it then
 * starts a data migration. After a step succeeds, a flag makes closing the window end the process,
 * and the compact button reconnects after compacting.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace ItemsSetting
{
    /// <summary>
    /// Maintenance window that upgrades the database one version step per click, running that
    /// step's script and, for some steps, migrating existing data afterwards.
    /// </summary>
    public class Frm_DatabaseUpdate : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Designer container released in Dispose; it is disposed only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_升级;
        private System.Windows.Forms.Label lb_DbPath;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_目标版本;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_当前版本;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_压缩数据库;

        public Frm_DatabaseUpdate()
        {
            InitializeComponent();
        }

        private void Frm_DatabaseUpdate_Load(object sender, EventArgs e)
        {
            // Shows the sIniDataBase value held by the shared connection settings, so the user can
            // see which database the steps will run against.
            lb_DbPath.Text = "连接字符串：" + base_db.dbFunction.conMsg.sIniDataBase;
            refresh_version();
        }

        /// <summary>
        /// 刷新系统版本号
        /// </summary>
        private void refresh_version()
        {
            string ss = IniSetting.LoadGlobalSet("数据库", "数据库版本", "0.0.16.10");
            string ss_old = ss.Substring(0, ss.IndexOf('.') + 2);
            txt_当前版本.Text = ss_old;
            // The program version is trimmed the same way. If it has no dot, IndexOf returns -1,
            // so the length becomes 1 and only the first character is kept.
            string ss_new = global_Set.sSoftVersion.Substring(0, global_Set.sSoftVersion.IndexOf('.') + 2);
            txt_目标版本.Text = ss_new;
        }

        /// <summary>
        /// Returns the script that brings the database up to new_ver, or "" when no step matches.
        /// The caller treats "" as nothing to run. Statements in one script are joined with ';'.
        /// </summary>
        private string getUpdateSql(string new_ver)
        {
            if (new_ver == "0.0.17")
            {
                // The DROP runs only when INFORMATION_SCHEMA lists the column, so running this
                // step on a table without Bj_仓库标记 does nothing.
                string sUpdate = "IF exists(select * from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = 'POS销售单' and COLUMN_NAME='Bj_仓库标记' ) " +
                                 "alter table POS销售单 drop COLUMN Bj_仓库标记";
                return sUpdate;
            }
            if (new_ver == "0.0.17.05")
            {
                string sUpdate = "alter table POS销售单 add Bj_仓库标记 bool default 0";
                return sUpdate;
            }
            if (new_ver == "0.0.17.07")
            {
                // The script is built only when this lookup returns null. Otherwise the method
                // falls through and returns "".
                object sel = new Parameters.db_Finance_JingYing().SelectByCond("ObjKey='17-18系统管理-序列号表'");
                // A non-null result from SelectByCond on this ObjKey skips the block, so the step
                // yields "" and the click handler reports that no script exists.
                if (sel == null)
                {
                    //1、创建表结构：
                    var strSql = "CREATE TABLE 销售单_序列号表 ([Id] AutoIncrement, "
                                + " [Cd_仓库] TEXT (10), "
                                + " [Cd_商品] VARCHAR (20), "
                                + " [Nm_规格] TEXT (30) WITH COMPRESSION, "
                                + " [Nm_批号] VARCHAR (30), "
                                + " [Cd_序列号] VARCHAR (30), "
                                + " [Cd_销售单] VARCHAR (30),"
                                + " [Cd_收货单] VARCHAR (30), "
                                + " [Cd_仓库位置] VARCHAR (30), "
                                + " [Cd_销售单来源] VARCHAR (30), "
                                + " [Cd_经营模式] VARCHAR (30), "
                                + " [Nm_含税单价] NUMBER DEFAULT 0, "
                                + " [Nm_销售含税价] NUMBER DEFAULT 0, "
                                + " [Nm_供应商] VARCHAR (30), "
                                + " [Nm_使用状态] VARCHAR (30), "
                                + " [Cd_生产订单] VARCHAR (30), "
                                + " [Nm_生产日期] date default date(), "
                                + " [Nm_有效日期] date default date(), "
                                + " [Nm_制单人] VARCHAR (10), "
                                + " [Nm_制单日期] date default date(), "
                                + " CONSTRAINT[PrimaryKey] PRIMARY KEY([Id])"
                                + " )";
                    string sUpdate = "";
                    sUpdate += "insert into POS销售单 (Id) values(0);" +
                               "delete from POS销售单 where Id=0;" +
                               "Alter Table POS销售单 add Cd_经营模式 VARCHAR (10);" +
                               "update POS销售单 set Cd_经营模式='购销';";
                    // The table creation is appended last, after the POS销售单 statements.
                    sUpdate += strSql + ";";
                    return sUpdate;
                }
            }
            if (new_ver == "0.0.17.08")
            {
                object sel = new Parameters.db_Finance_JingYing().SelectByCond("ObjKey='15-16采销存管理-销售配比价格恢复'");
                if (sel == null)
                {
                    //1、创建表结构：
                    var strSql = "CREATE TABLE 销售配比价格恢复 ([Id] double NOT NULL, [Nm_状态] varchar(10), [Nm_PosNo] varchar(30), " +
                                 "[Nm_机器号] varchar(30), [Cd_POSID] VARCHAR(2), [Nm_日期] DATETIME, [Nm_款号] varchar(30), [Nm_货号] varchar(30)," +
                                 "[Nm_颜色] varchar(30), [Nm_规格] varchar(30), [Nm_零售价] VARCHAR(20),  [Nm_吊牌价] VARCHAR(20), [Nm_颜色组别] VARCHAR(20)," +
                                 "[Nm_规格组别] VARCHAR(20), [Nm_主销属性] VARCHAR(20), [Nm_类型3] VARCHAR(20), [Nm_商品品展分类] VARCHAR(20), [Nm_逆向退货] VARCHAR(4)," +
                                 "[Nm_季节编码] VARCHAR(20), [Nm_商品类别] VARCHAR(20), [Nm_型号] VARCHAR(20), [Nm_经营模式] VARCHAR(20),[Nm_无税零售价] VARCHAR(20)," +
                                 "[Nm_上年同期销量] VARCHAR(20), [Nm_促销特价开始日期] VARCHAR(20), [Nm_楦型] VARCHAR(20), [Nm_流行性] VARCHAR(20), [Nm_细码编号] VARCHAR(20)," +
                                 "[Nm_细码] VARCHAR(20), [Nm_村] VARCHAR(20), [Nm_类型4] VARCHAR(20), [Nm_保质期] VARCHAR(20), [Nm_日期时间] DATETIME, [Nm_时间搓] VARCHAR(20)," +
                                 "[Nm_原厂款号] VARCHAR(20), [Nm_商品成本价] VARCHAR(20), [Nm_入库单号] VARCHAR(20), [Nm_折扣] VARCHAR(10), [Nm_供应商编号] VARCHAR(20)," +
                                 "[Nm_促销特价结束日期] VARCHAR(20), [Nm_上市日期] VARCHAR(20) )";
                        // CREATE TABLE comes first because every CREATE INDEX after it needs the
                        // table to exist. All statements share one string, separated by ';'.
                        string sUpdate = strSql + ";"+
                        "CREATE INDEX 销售配比价格恢复_款号 ON 销售配比价格恢复 (Nm_款号); "+
                        "CREATE INDEX 销售配比价格恢复_型号  ON 销售配比价格恢复 (Nm_型号);"+
                        "CREATE INDEX 销售配比价格恢复_细码 ON 销售配比价格恢复 (Nm_型号); "+
                        "CREATE INDEX 销售配比价格恢复_颜色 ON 销售配比价格恢复 (Nm_颜色); "+
                        "CREATE INDEX 销售配比价格恢复_经营模式 ON 销售配比价格恢复 (Nm_经营模式);";
                    return sUpdate;
                }
            }
            //增加结算减仓金额字段：POS销售单 表 Nm_结算减仓金额    POS退货单 表 Nm_结算减仓金额 
            if (new_ver == "0.0.18")
            {
                // Two ALTER statements in one string, one for each of the two POS tables, each
                // adding the same column.
                string sUpdate = "alter table POS销售单 add [Nm_结算减仓金额] double ;alter table POS退货单 add  [Nm_结算减仓金额] double";
                return sUpdate;
            }
            
            //新增加商品匹配拆箱存储配置表
            if (new_ver == "0.0.18.1")
            {
                object sel = new Parameters.db_Finance_JingYing().SelectByCond("ObjKey='15-16采销存管理-商品匹配拆箱配置'");
                if (sel == null)
                {
                    //1、创建表结构：
                    var strSql = @"CREATE TABLE 销售商品匹配拆箱配置 ([Id] AutoIncrement, 
                                [Nm_状态] TEXT (20), [Nm_名称] TEXT (255) WITH COMPRESSION, [Nm_说明] TEXT (255) WITH COMPRESSION, [配置SQL] TEXT (255) WITH COMPRESSION, 
                                [是否启用] BIT default 0)"; 
                    // Returned as a single statement with no trailing ';', unlike the
                    // multi-statement steps.
                    return strSql;
                }
            }
            // Reached for any version with no branch, and also when a guarded step's lookup
            // returned a non-null object.
            return "";//默认为空
        }

        private void btn_升级_Click(object sender, EventArgs e)
        {
            // Both box texts must have 'D' as their second character. Otherwise the handler treats
            // the database as current and stops.
            if (txt_当前版本.Text.Substring(1, 1) != "D" || txt_目标版本.Text.Substring(1, 1) != "D")
            {
                MessageBox.Show("数据库已是最新版本，不需要升级");
                return;
            }
            // Equal texts also mean there is nothing to do. This check comes before any parsing.
            if (txt_当前版本.Text == txt_目标版本.Text)
            {
                MessageBox.Show("数据库已是最新版本，不需要升级");
                return;
            }
            try
            {
                // Downgrades are refused before any script is looked up.
                if (decimal.Parse(txt_当前版本.Text) > decimal.Parse(txt_目标版本.Text))
                {
                    // Builds a message such as 数据库版本 + current + 至 + target + 不能降级 from the five
                    // pieces.
                    string[] strs = new string[5];
                    strs[0] = "数据库版本";
                    strs[1] = txt_当前版本.Text;
                    strs[2] = "至";
                    strs[3] = txt_目标版本.Text;
                    strs[4] = "不能降级";
                    string msg = string.Concat(strs);
                    MessageBox.Show(msg);
                    return;
                }
                decimal old_ver = decimal.Parse(txt_当前版本.Text);
                // Only one step per click, to the current version plus 0.1. Reaching a version
                // several steps ahead takes repeated clicks.
                decimal ver = old_ver + 0.1m;
                // The string form of the incremented decimal is the key passed to getUpdateSql.
                // For example, old_ver 0.0 gives ver 0.1 and v "0.1".
                string v = ver.ToString();
                string cur_ver = old_ver.ToString();
                string ret = getUpdateSql(v);
                // An empty script means no step is defined for the next version, so nothing is
                // executed and nothing is asked.
                if (ret == "")
                {
                    MessageBox.Show("对应脚本没有，不需要升级");
                    return;
                }
                // Confirmation comes last, after every check, and before any change to the
                // database.
                if (MessageBox.Show("确定要升级数据库吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                if (v == "0.0.17")
                {
                    v = "0.0.17.05";
                    cur_ver = "0.0.16.10";
                }
                if (v == "0.0.17.07")
                    cur_ver = "0.0.17.05";

                // Runs the script together with the from and to version strings. A false result
                // leads to the failure message and skips every migration below.
                bool bret = base_db.dbFunction.ExecuteUpdateSQL(ret, cur_ver, v);
                if (bret)
                {
                    // Set before anything else so that once a step has succeeded, closing this
                    // window ends the whole process.
                    _is_强制关闭程序 = true;
                    MessageBox.Show("数据库升级成功");
                    // Reloads both boxes so the next click starts from the newly stored version.
                    refresh_version();

                    // Data migrations run only after the schema step has succeeded. Nothing here
                    // reverts that step if the migration reports an error.
                    if (v == "0.0.17.08")
                    {
                        MessageBox.Show("即将升级已有数据");
                        // An empty return string means success. Any other text is shown as the
                        // failure reason.
                        string ret16_17 = Parameters.My_System.数据库.UpdateData16_17();
                        if (ret16_17 == "")
                            MessageBox.Show("数据升级成功");
                        else
                            MessageBox.Show("数据升级失败：" + ret16_17);
                    }

                    if (v == "0.0.18")
                    {
                        // "1=1" selects every row. The migration is skipped when the query returns
                        // null or no rows.
                        Parameters.os_Piao_Out os = Parameters.biz_Piao_Out.Query_osByCond("1=1");
                        // The null and Length checks stop the migration from being called with
                        // nothing to convert.
                        if (os != null && os.objs.Length > 0)
                        {
                            MessageBox.Show("即将升级POS销售单应付数据");
                            string ret23_24 = Parameters.My_System.数据库.UpdatePOS销售To应付_23To24升级(os);
                            if (ret23_24 == "")
                                MessageBox.Show("POS销售单应付数据升级成功");
                            else
                                MessageBox.Show("POS销售单应付数据升级失败：" + ret23_24);
                        }
                    }

                    if (v == "0.0.18.1")
                    {
                        // Follows the same empty-string-means-success convention as the other
                        // migrations.
                        string ret25_26 = Parameters.My_System.数据库.UpdateData25_26();
                        if (ret25_26 == "")
                            MessageBox.Show("数据升级成功");
                        else
                            MessageBox.Show("数据升级失败：" + ret25_26);
                    }
                }
                else
                    MessageBox.Show("数据库升级失败");
            }
            catch (Exception ex)
            {
                // Any exception ends up here, including a FormatException from decimal.Parse on a
                // non-numeric version text. Steps already executed stay applied.
                MessageBox.Show("数据库升级过程中出现异常:" + ex.Message);
            }
        }

        private void Frm_DatabaseUpdate_Shown(object sender, EventArgs e)
        {
            // Both buttons sit on panel_Main, so for a non-Access database neither upgrade nor
            // compaction can be started.
            if (global_Set.isAccessDatabase == false)
            {
                this.panel_Main.Enabled = false;
                MessageBox.Show("目前不支持Sql数据库的自动升级");
            }
        }

        /// <summary>
        /// Starts false and is set only after ExecuteUpdateSQL succeeds. FormClosing reads it to
        /// decide whether to end the process.
        /// </summary>
        private bool _is_强制关闭程序 = false;
        private void Frm_DatabaseUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the flag is false, closing behaves like a normal form close with no prompt.
            if (_is_强制关闭程序)
            {
                MessageBox.Show("退出系统将不会继续升级数据库", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Environment.Exit ends the process here. The close cannot be cancelled, and the
                // message is the user's only notice.
                System.Environment.Exit(System.Environment.ExitCode);
            }
        }

        private void btn_压缩数据库_Click(object sender, EventArgs e)
        {
            // The local SQLite file (DataBase\HIS.db) is compacted in place; the steps below are Access's
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLite")
            {
                // On SQLite no confirmation is asked. VACUUM is run through ExecuteSQL, and its
                // boolean result picks the message.
                MessageBox.Show(base_db.dbFunction.ExecuteSQL("VACUUM") ? "数据库压缩完成" : "数据库压缩失败");
                return;
            }

            // Only the Access branch warns that the compacted database afterwards opens only in
            // the default IniSetting=2 mode, and answering No leaves the connection open and
            // untouched.
            DialogResult dr = MessageBox.Show("压缩数据库后，只能以默认方式[IniSetting=2]打开数据库，是否继续压缩?", "", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No)
                return;
            // The file is always the one under AppStartPath\数据库\基础数据, named after sIniDataBase
            // with ".mdb" appended.
            string new_dbpath = global_Set.AppStartPath + @"\数据库\基础数据\" + global_Set.sIniDataBase + ".mdb";
            // The open connection is closed before the .mdb file is compacted. Afterwards it is
            // rebuilt from the settings read back from the XML file.
            base_db.dbFunction.DbConnect1.Close();
            // Runs while the connection is closed. The completion message below is shown after
            // reconnecting, whatever CompactAccess did.
            DBCommonObject.CompactAccess(new_dbpath);
            ConnectMsg dialogMsg = new ConnectMsg();
            dialogMsg.Read_XML_File();
            base_db.dbFunction.IniConnect(dialogMsg);
            MessageBox.Show("数据库压缩完成");
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose and not from the finalizer
            // path. The base class then disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the form's own controls, places them on panel_Main and wires the Click, Load,
        /// Shown and FormClosing handlers. panel_Top, panel_Close, panel_Main and lb_Caption are
        /// not declared in this class, so they come from FrmBaseFrame. Both version boxes are
        /// read-only, so their text is changed only by refresh_version.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_升级 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_当前版本 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_目标版本 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_DbPath = new System.Windows.Forms.Label();
            this.btn_压缩数据库 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(546, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(456, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(546, 40);
            this.lb_Caption.Text = "数据库升级";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_DbPath);
            this.panel_Main.Controls.Add(this.txt_目标版本);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_当前版本);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_压缩数据库);
            this.panel_Main.Controls.Add(this.btn_升级);
            this.panel_Main.Size = new System.Drawing.Size(546, 249);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_升级
            // 
            this.btn_升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_升级.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_升级.Location = new System.Drawing.Point(331, 79);
            this.btn_升级.Name = "btn_升级";
            this.btn_升级.Size = new System.Drawing.Size(100, 24);
            this.btn_升级.TabIndex = 30;
            this.btn_升级.Text = "升级";
            this.btn_升级.Click += new System.EventHandler(this.btn_升级_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "当前数据库版本：";
            // 
            // txt_当前版本
            // 
            this.txt_当前版本.Border.Class = "TextBoxBorder";
            this.txt_当前版本.Location = new System.Drawing.Point(214, 80);
            this.txt_当前版本.Name = "txt_当前版本";
            this.txt_当前版本.ReadOnly = true;
            this.txt_当前版本.Size = new System.Drawing.Size(100, 23);
            this.txt_当前版本.TabIndex = 32;
            // 
            // txt_目标版本
            // 
            this.txt_目标版本.Border.Class = "TextBoxBorder";
            this.txt_目标版本.Location = new System.Drawing.Point(214, 120);
            this.txt_目标版本.Name = "txt_目标版本";
            this.txt_目标版本.ReadOnly = true;
            this.txt_目标版本.Size = new System.Drawing.Size(100, 23);
            this.txt_目标版本.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 14);
            this.label2.TabIndex = 33;
            this.label2.Text = "程序需要的数据库版本：";
            // 
            // lb_DbPath
            // 
            this.lb_DbPath.AutoSize = true;
            this.lb_DbPath.Location = new System.Drawing.Point(12, 211);
            this.lb_DbPath.Name = "lb_DbPath";
            this.lb_DbPath.Size = new System.Drawing.Size(77, 14);
            this.lb_DbPath.TabIndex = 35;
            this.lb_DbPath.Text = "连接字符串：";
            // 
            // btn_压缩数据库
            // 
            this.btn_压缩数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_压缩数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_压缩数据库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_压缩数据库.Location = new System.Drawing.Point(434, 79);
            this.btn_压缩数据库.Name = "btn_压缩数据库";
            this.btn_压缩数据库.Size = new System.Drawing.Size(100, 24);
            this.btn_压缩数据库.TabIndex = 30;
            this.btn_压缩数据库.Text = "压缩数据库";
            this.btn_压缩数据库.Click += new System.EventHandler(this.btn_压缩数据库_Click);
            // 
            // Frm_DatabaseUpdate
            // 
            this.ClientSize = new System.Drawing.Size(546, 289);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DatabaseUpdate";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_DatabaseUpdate_FormClosing);
            this.Load += new System.EventHandler(this.Frm_DatabaseUpdate_Load);
            this.Shown += new System.EventHandler(this.Frm_DatabaseUpdate_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
