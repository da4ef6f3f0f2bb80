/*
 * Lets the user pick one stored text message: entry names from the "发送信息"/"所有信息" store are listed
 * in the grid, and the selected entry's text is shown beside it. Load fills the grid with
 * refreshData and attaches the OK handler. Changing the selection loads that entry's text. Delete
 * removes the entry and reloads the grid. OK or a double-click copies the text into str_短信内容 and
 * closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data ;

namespace ItemsSetting
{
    public partial class FrmD_选择短信 : Frame.FrmBaseDialog        
    {
        public FrmD_选择短信()
          
        {
            InitializeComponent();


        }

        private void FrmD_选择短信_Load(object sender, EventArgs e)
        {
            // The designer's single column binds through DataPropertyName "名称", so automatic
            // columns would only add duplicates.
            dgv_Main.AutoGenerateColumns = false;

            refreshData();

            btn_Ok.Click += new EventHandler(btn_Ok_Click);

        }

        /// <summary>
        /// Set only when OK succeeds, so callers should read it only after DialogResult.OK.
        /// </summary>
        public string str_短信内容;
        private void refreshData()
        {
            // Cleared first so that no stale text stays on screen when no entries remain.
            txt_短信内容.Text = "";
            DataTable dt = new DataTable();
            dt.Columns.Add("名称", typeof(string));
            dgv_Main.DataSource = null;

            // Only the keys are used here; each entry's text is read on selection by LoadReg.
            System.Collections.Generic.Dictionary<string, string> myDic =
                                Frame.CommonX.LoadRegDictionary("发送信息", "所有信息");
            DataRow dr;
            if (myDic.Count != 0)
            {
                foreach (string x in myDic.Keys)
                {
                    dr = dt.NewRow();
                    dr["名称"] = x;
                    dt.Rows.Add(dr);
                }
            }
            dgv_Main.DataSource = dt;
        }

        void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("请选择一条信息。");
                // Setting None keeps the dialog open for another choice.
                this.DialogResult = DialogResult.None;
                return;
            }
            // LoadReg's default of "" makes an entry with a missing or empty value fail this
            // check.
            if (txt_短信内容.Text == "")
            {
                MessageBox.Show("不存在任何内容。");
                this.DialogResult = DialogResult.None;
                return;
            }
            str_短信内容 = txt_短信内容.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
            
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;

            if (MessageBox.Show
                      ("确定要删除吗?",
                       "删除", MessageBoxButtons.OKCancel) != DialogResult.OK)
            { return; }

            // The row's name is the key; on failure the grid is left as it was.
            if (!Frame.CommonX.DeleteReg("发送信息", "所有信息", dgv_Main.CurrentRow.Cells["名称"].Value.ToString()))
            { MessageBox.Show("删除失败。"); return; }

            refreshData();
            MessageBox.Show("删除成功。");
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            string strTXT = Frame.CommonX.LoadReg("发送信息", "所有信息"
                                        , dgv_Main.CurrentRow.Cells["名称"].Value.ToString()
                    , "");
            txt_短信内容.Text = strTXT ;
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the OK button's checks, so a double-click can't skip them.
            this.btn_Ok.PerformClick();
        }
    }

}
