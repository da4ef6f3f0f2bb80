/*
 * Loads and saves the barcode query settings: whether a query starts as soon as barcode input ends
 * or after Enter, which lookup mode is used, and whether barcode containment matching is on. Load
 * fills the controls from the registry and global settings. OK validates the choices, writes two
 * registry values, then saves the server settings, and only then updates the public fields and
 * closes with OK.
 */
using Frame;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_设置查询方式 : FrmBaseDialog
    {
        /// <summary>
        /// Holds the value read on load and is overwritten only after every save succeeds.
        /// </summary>
        public int _queryStyle; //0-立即查询 1-回车查询
        public string _str_查询模式;
        public FrmD_设置查询方式()
        {
            InitializeComponent();
            this._str_查询模式 = "";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Keeps the dialog open on each early return below.
            DialogResult = DialogResult.None;
            string str_选中值 = cb_查询方式.Text.Trim();
            if (str_选中值 == "")
            {
                MessageBox.Show("请选择查询模式");
                return;
            }
            // Containment matching and partial barcode matching cannot both be on.
            if (chk_启用条码包含功能.Checked && Frame.global_Set.is启用条码部分匹配)
            {
                MessageBox.Show("已启用条码部分匹配，不能同时启用条码包含功能");
                return;
            }
            int queryStyle;
            if (rbt_立即查询.Checked)
            {
                queryStyle = 0;
            }
            else
            {
                queryStyle = 1;
            }
            if (!CommonX.SaveReg("Frame", "Server_Set", "_queryStyle", queryStyle)) //保存
            {
                MessageBox.Show("存储注册表失败");
                return;
            }
            if (!CommonX.SaveReg("Frame", "Server_Set", "Str_enum_查询方式", cb_查询方式.Text))
            {
                MessageBox.Show("存储注册表失败");
                return;
            }
            // Keeps the old flag so the in-memory setting can be put back if writing the settings
            // file fails.
            bool old_启用条码包含功能 = Frame.global_Set.is_启用条码包含功能;
            Frame.global_Set.is_启用条码包含功能 = chk_启用条码包含功能.Checked;
            if (!Frame.global_Set.SaveAll_ServerSetting())
            {
                Frame.global_Set.is_启用条码包含功能 = old_启用条码包含功能;
                MessageBox.Show("保存系统配置文件失败");
                return;
            }
            this._queryStyle = queryStyle;
            _str_查询模式 = cb_查询方式.Text;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmD_设置查询方式_Load(object sender, EventArgs e)
        {
            //--加载数据
            int max_record = CommonX.LoadReg("Frame", "Server_Set", "_queryStyle", 0); //注册表
            this._queryStyle = max_record;
            // Only 0 selects immediate query; any other stored value selects query after Enter.
            switch (max_record)
            {
                case 0:
                    {
                        rbt_立即查询.Checked = true;
                        rbt_回车后查询.Checked = false;
                        break;
                    }
                default:
                    {
                        rbt_回车后查询.Checked = true;
                        rbt_立即查询.Checked = false;
                        break;
                    }
            }
            string str_查询方式 = CommonX.LoadReg("Frame", "Server_Set", "Str_enum_查询方式", "条码查询");   //注册表
            cb_查询方式.Text = str_查询方式;
            // Falls back to the first item when the stored text left the box empty.
            if (cb_查询方式.Text == "")
            {
                cb_查询方式.SelectedIndex = 0;
            }

            chk_启用条码包含功能.Checked = Frame.global_Set.is_启用条码包含功能;
        }
    }
}
