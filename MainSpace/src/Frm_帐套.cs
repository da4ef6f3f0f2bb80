/*
 * Lists the databases on the configured server and lets the user pick one as the active account
 * set. On load, the connection settings are read from XML and pointed at master. The list from
 * DBCommonObject.SQLDatabaseList is then bound to the grid. Choosing a row with OK or a
 * double-click moves global_Set.sIniDataBase to that name and reconnects: a success saves the
 * local settings, and a failure restores the old name and cancels. Any close without OK reconnects
 * to whatever global_Set names, and every path goes through Check_Connect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;
using Frame;

namespace MainSpace
{
    public partial class Frm_帐套 : FrmBaseDialog
    {
        public Frm_帐套()
        {
            InitializeComponent();

            _conMsg = new ConnectMsg();
        }

        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the designer column bound to "name" is shown.
            dgv_账套.AutoGenerateColumns = false;           
            RefreshDatabase();
        }

        private void RefreshDatabase()
        {
            _conMsg.Read_XML_File();

            // Connecting to master lets the database list be queried before any account set is
            // chosen.
            _conMsg.sIniDataBase = "master";

            if (!Check_Connect())
            {
                return;
            }

            // A null result empties the grid; otherwise the first table fills it.
            DataSet ds = DBCommonObject.SQLDatabaseList(_conMsg);

            if (ds == null)
            {
                dgv_账套.DataSource = null;
                return;
            }

            dgv_账套.DataSource = ds.Tables[0];
        }

        private bool Check_Connect()
        {
            // The shared connection is closed before it is reopened with the _conMsg settings.
            base_db.dbFunction.DbConnect1.Close();

            if (base_db.dbFunction.IniConnect(_conMsg))
            {
                return true;
            }

            MessageBox.Show("对不起，连接数据库失败!" + base_db.dbFunction.sErrMsg);

            //如果是access,不继续
            if (global_Set.isAccessDatabase) return false;

            //连接工具箱SQL服务器
            FrmD_InputPath frm = new FrmD_InputPath();
            frm._InputType = "连接服务器";

            if (frm.ShowDialog() == DialogResult.Cancel) return false;

            // A trimmed entry that differs from global_Set.sDBToolPwd ends here without opening
            // the manager.
            if (frm._strName.Trim() != global_Set.sDBToolPwd)
            {
                MessageBox.Show("对不起，连接工具箱SQL数据库失败!");
                return false;
            }

            // Even after the manager closes, this call returns false, so the caller treats the
            // attempt as failed.
            SG_Manager sgManager = new SG_Manager();
            sgManager.ShowDialog();
            MessageBox.Show("对不起，连接数据库失败!");

            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string sName, sOld;

            // With no row selected, nothing happens and the dialog stays open.
            if (dgv_账套.CurrentRow == null) return;

            sName = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();
            sOld = global_Set.sIniDataBase;

            // Set before the connection test, as local mode opens the file it names; a failed choice
            // is taken back and only a connected one is saved.
            global_Set.sIniDataBase = sName;

            _conMsg.sIniDataBase = sName;

            //连接
            if (!Check_Connect())
            {
                global_Set.sIniDataBase = sOld;
                // Cancel closes the dialog, so FormClosing then reconnects to the restored name.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            global_Set.SaveAll_LocalSetting();
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            { 
                return; 
            }

            // A close without OK reconnects to the global database, so the connection is not left
            // on master or on a rejected choice.
            _conMsg.sIniDataBase = global_Set.sIniDataBase;

            Check_Connect();              
        }


    }
}
