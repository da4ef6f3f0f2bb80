/*
 * Lets the user choose an account set from the databases on the server, then switches the shared
 * connection to it. Load points _conMsg at "master" and fills the grid; OK or a double-click saves
 * the chosen name, reconnects and loads server settings. Check_Connect backs every path, and
 * closing without OK reconnects to the saved database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.Database;

namespace Common
{
    public partial class Frm_帐套 : Frame.FrmBaseDialog
    {
        public Frm_帐套()
        {
            InitializeComponent();
        }

        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();
        }
        //加载数据库
        private void RefreshDatabase()
        {
            // Listing databases needs "master"; the caller must set _conMsg before showing the
            // form, since Load writes to it.
            _conMsg.sIniDataBase = "master";
            if (!Check_Connect())
                return;
            DataSet ds = new FrmD_帐套管理().SQLDatabaseList(_conMsg);
            if (ds == null)
            {
                dgv_账套.DataSource = null;
                return;
            }
            dgv_账套.DataSource = ds.Tables[0];
        }

        private bool Check_Connect()
        {
            bool b;
            // The shared connection is closed first so that IniConnect reopens it with _conMsg's
            // current database.
            base_db.dbFunction.DbConnect1.Close();

            b= (base_db.dbFunction.IniConnect(_conMsg));
            if (b)
                return true;

            MessageBox.Show("连接数据库出错:\r\n" + base_db.dbFunction.sErrMsg);

            // In Access mode a failure returns at once, with no password prompt.
            if (Frame.global_Set.isAccessDatabase)
                return false;

            Frame.Database.FrmD_InputPath frm = new Frame.Database.FrmD_InputPath();
            frm._InputType = "SQL";

            if (frm.ShowDialog() == DialogResult.Cancel)
                return false;

            // Only the matching tool password opens SG_Manager; both branches still return false,
            // so the caller stops.
            if (frm._strName.Trim() == Frame.global_Set.sDBToolPwd)
            {
                SG_Manager manager = new SG_Manager();
                manager.ShowDialog();
                MessageBox.Show("请重新连接数据库");
            }
            else
            {
                MessageBox.Show("密码错误!");
            }
            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if(dgv_账套.CurrentRow==null)
                return;

            string str = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();
            // The choice is saved before connecting, so FormClosing's restore uses this name too.
            Frame.global_Set.sIniDataBase = str;
            global_Set.SaveAll_LocalSetting();
            _conMsg.sIniDataBase = str;
            if (!Check_Connect())
            {
                base.DialogResult = DialogResult.Cancel;
                return;
            }

            if (!global_Set.LoadAll_ServerSetting())
                base.DialogResult = DialogResult.Cancel;
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any result other than OK points the connection back at the saved database.
            if (base.DialogResult != DialogResult.OK)
            {
                _conMsg.sIniDataBase = Frame.global_Set.sIniDataBase;
                Check_Connect();
            }
        }

    }
}
