/*
 * Lists the business categories from Parameters.biz_Finance_JingYing in dgv_Main, filtered by two
 * radio buttons to either income or expense, and every filter value passed to RefreshData is read
 * from those buttons. Add, modify and delete each take the record ID from the first selected row.
 * They then act through the FrmD_InputJingYing dialog or the data class and reload the grid with
 * the current filter. Deletion is refused while any finance record still refers to the category.
 * The arrow keys switch the filter or move focus to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_JingYing : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Joined with Const_Value.s__ID, this forms both the column key for the Cells lookups and
        /// the field name in the finance-record query. The combined string must match a grid column
        /// name, or the Cells indexer throws.
        /// </summary>
        private string _strObjectName = "经营分类";
        public Frm_JingYing()
        {
            // Runs before InitializeComponent, so the form is passed in before any of its controls
            // exist.
            RightManage.biz_RightManage.RecordOpenWindow(this);
            InitializeComponent();
        }

        /// <summary>
        ///设置该窗口只显示“收入”或“支出”的经营方式
        /// </summary>
        /// <param name="str_收入或支出">“收入”或“支出”</param>
        public void set_OnlyShow(string str_收入或支出)
        {
            // Trimmed input is compared with each constant, and a value matching neither leaves
            // both buttons enabled and the filter unchanged. Checking a button that was not
            // already checked raises CheckedChanged, which reloads the grid.
            if (str_收入或支出.Trim() == Parameters.Const_Value.strShouRu )
            {
                radioButton_收入.Checked = true;
                radioButton_支出.Enabled = false;
            }
            if (str_收入或支出.Trim() == Parameters.Const_Value.strZhiChu )
            {
                radioButton_支出.Checked = true;
                radioButton_收入.Enabled = false;
            }
        }

        /// <summary>
        ///该窗口加载时
        /// </summary>
        private void Frm_JingYing_Load(object sender, EventArgs e)
        {
            // Turned off so that only the five designer columns appear, each bound through its
            // DataPropertyName. With it on, the bound objects' properties could add further
            // columns.
            dgv_Main.AutoGenerateColumns = false;
            // Needed here because the designer checks 收入 before attaching the handler, so no
            // CheckedChanged has set the header yet.
            CheckedChanged();

            RefreshData(radioButton_收入.Checked == true ? Parameters.Const_Value.strShouRu : Parameters.Const_Value.strZhiChu);
            dgv_Main.Select();
        }

        /// <summary>
        ///点击“查询”按钮时
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData(radioButton_收入.Checked == true ? Parameters.Const_Value.strShouRu : Parameters.Const_Value.strZhiChu);
        }

        /// <summary>
        ///点击“新增”按钮时
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
            dgv_Main.Select();
        }


        /// <summary>
        ///“新增”或“拷贝并新增”
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            // Stays null for a plain add. A copy fills it from the selected row and hands it to
            // the dialog as _oJingYing.
            Parameters.o_Finance_JingYing o = null;
            if (IsCopyNew == true)
            {
                if (dgv_Main.SelectedRows.Count < 1) return;

                string str_id = dgv_Main.SelectedRows[0].Cells[_strObjectName + Parameters.Const_Value.s__ID].Value.ToString();
                o = Parameters.biz_Finance_JingYing.Query_oByID(str_id);
                if (o == null)
                {
                    System.Windows.Forms.MessageBox.Show("请先选中一条" + _strObjectName + "记录再进行拷贝操作");
                    return;
                }
            }

            Common.FrmD_InputJingYing f = new Common.FrmD_InputJingYing();
            // A plain add and a copy both use the 新增 mode; only _oJingYing tells them apart.
            f._strOperatorType = "新增";
            f._ShouRuZhiChu = radioButton_收入.Checked == true ? Parameters.Const_Value.strShouRu : Parameters.Const_Value.strZhiChu;
            f._oJingYing = o;

            // Only Cancel skips the reload; any other dialog result reloads the grid with the
            // current filter.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
            RefreshData(radioButton_收入.Checked == true ? Parameters.Const_Value.strShouRu : Parameters.Const_Value.strZhiChu);
        }

        /// <summary>
        ///点击“修改”按钮时
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
            dgv_Main.Select();
        }

        /// <summary>
        ///修改
        /// </summary>
        private void Modification()
        {
            // Uses the selected row rather than the clicked cell, which is why the double-click
            // handler can call this directly. With MultiSelect off and FullRowSelect on, at most
            // one row is selected.
            if (dgv_Main.SelectedRows.Count < 1) return;

            string str_id = dgv_Main.SelectedRows[0].Cells[_strObjectName + Parameters.Const_Value.s__ID].Value.ToString();
            Parameters.o_Finance_JingYing o = Parameters.biz_Finance_JingYing.Query_oByID(str_id);
            if (o == null)
            {
                System.Windows.Forms.MessageBox.Show("请先选中一条" + _strObjectName + "记录再进行拷贝操作");
                return;
            }

            Common.FrmD_InputJingYing f = new Common.FrmD_InputJingYing();
            f._strOperatorType = "修改";
            f._ShouRuZhiChu = radioButton_收入.Checked == true ? Parameters.Const_Value.strShouRu : Parameters.Const_Value.strZhiChu;
            f._oJingYing = o;

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
            RefreshData(radioButton_收入.Checked == true ? Parameters.Const_Value.strShouRu : Parameters.Const_Value.strZhiChu);
        }

        /// <summary>
        ///点击“删除”按钮时
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // Focus moves to the grid first, so it lands there even when the method returns early
            // below.
            dgv_Main.Select();
            if (dgv_Main.SelectedRows.Count < 1) return;

            string str_id = dgv_Main.SelectedRows[0].Cells[_strObjectName + Parameters.Const_Value.s__ID].Value.ToString();
            Parameters.o_Finance_JingYing o = Parameters.biz_Finance_JingYing.Query_oByID(str_id);
            if (o == null) return;

            // The ID is appended unquoted, so an ID of 7 yields the combined field name followed
            // by "=7".
            Parameters.os_FinanceRecord os = Parameters.biz_FinanceRecord.Query_osByCond(_strObjectName + Parameters.Const_Value.s__ID + "=" + o.经营分类ID.ToString());
            if (os != null)
            {
                // A null result or an empty array both let deletion go ahead; only a non-empty
                // array blocks it.
                if (os.objs != null && os.objs.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show("在财务记录中有与该" + _strObjectName + "关联的记录，不能删除\n如要删除，需要先将该分类从财务记录中删除或修改");
                    return;
                }
            }

            if (System.Windows.Forms.MessageBox.Show("是否真要删除" + _strObjectName + o.名称 + " 的记录？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) return;

            // Failure is reported as false, and the grid is reloaded only after a true result.
            if (false == Parameters.biz_Finance_JingYing.Delete(str_id))
            {
                System.Windows.Forms.MessageBox.Show("删除财务经营分类记录时出错，请通知程序开发人员来解决此问题");
                return;
            }
            RefreshData(radioButton_收入.Checked == true ? Parameters.Const_Value.strShouRu : Parameters.Const_Value.strZhiChu);
        }

        /// <summary>
        ///刷新数据
        /// </summary>
        private void RefreshData(string cond)
        {
            // For example, cond equal to strShouRu gives "收入或支出 = '" + strShouRu + "'" (the
            // data class adds the WHERE). An empty cond drops the filter and loads every category.
            string c = "收入或支出 = '" + cond + "'";
            if (cond == "") c = "";

            Parameters.os_Finance_JingYing os = Parameters.biz_Finance_JingYing.Query_osByCond(c);
            // A null result, a null array or an empty array all unbind the grid, so it shows no
            // rows instead of the previous filter's rows.
            if (os == null || os.objs == null || os.objs.Length <= 0)
            {
                dgv_Main.DataSource = null;
                return;
            }

            // The hidden ID column keeps each bound row's ID available to the button handlers.
            dgv_Main.DataSource = os.objs;
        }

        /// <summary>
        ///在dgv_Main上双击单元格时
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Modification();
        }

        /// <summary>
        ///当选中改变时，切换收入或支出，并刷新数据
        /// </summary>
        private void radioButton_收入_CheckedChanged(object sender, EventArgs e)
        {
            // Switching buttons raises CheckedChanged on both the button being cleared and the one
            // being set. Each handler calls CheckedChanged, so one switch reloads the grid twice.
            CheckedChanged();
        }

        /// <summary>
        ///当选中改变时，切换收入或支出，并刷新数据
        /// </summary>
        private void CheckedChanged()
        {
            // The two buttons share panel_Main, so at most one of these two checks applies.
            if (radioButton_收入.Checked == true) this.dgv_Main.Columns["收入或支出"].HeaderText = Parameters.Const_Value.strShouRu;
            if (radioButton_支出.Checked == true) this.dgv_Main.Columns["收入或支出"].HeaderText = Parameters.Const_Value.strZhiChu;
            RefreshData(radioButton_收入.Checked == true ? Parameters.Const_Value.strShouRu : Parameters.Const_Value.strZhiChu);
        }

        private void radioButton_支出_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged();
        }

        /// <summary>
        ///处理按键
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            //按左方向键时
            if (keyData == System.Windows.Forms.Keys.Left)
            {
                // Checking this button clears the other and raises CheckedChanged, which reloads
                // the grid.
                radioButton_收入.Checked = true;
            }

            //按上方向键时
            if (keyData == System.Windows.Forms.Keys.Up)
            {
                dgv_Main.Select();
            }

            //按右方向键时
            if (keyData == System.Windows.Forms.Keys.Right)
            {
                radioButton_支出.Checked = true;
            }

            //按下方向键时
            if (keyData == System.Windows.Forms.Keys.Down)
            {
                dgv_Main.Select();
            }

            // Returning false marks the key as not handled, so it still goes on to normal
            // processing.
            return false;
        }
    }
}
