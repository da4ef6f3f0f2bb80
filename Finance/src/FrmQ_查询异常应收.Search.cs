/*
 * Checks each customer receivable row against a total recomputed from receipt records and collects
 * the rows that disagree into a grid. One button moves the scan through start, running, paused and
 * finished states by its caption. The row index _当前数组下标 and the flag _bl_执行 are shared between the
 * button handler and the scan loop, which lets a paused scan resume at the next unchecked row.
 * Selecting a flagged row loads that customer's ledger with a running balance. A second tab
 * repeats the setup with its own controls and tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : Frame.FrmBaseFrame
    {
        public FrmQ_查询异常应收()
        {
            InitializeComponent();
            // The run flag starts true so the first scan loop is allowed to proceed.
            _bl_执行 = true;
            _bl_执行2 = true;
        }

        private void FrmQ_查询异常应收_Load(object sender, EventArgs e)
        {

            tabControl1.SelectedTab = tabItem1;
        }


        //开始搜索异常应付应付数据
        private void Star_搜素异常应付()
        {
            // An empty box means no starting customer; a number of zero or below is rejected
            // before any data is loaded.
            if (txt_顾客ID.Text.Trim() != "" && Convert.ToInt32(txt_顾客ID.Text.Trim()) <= 0)
            {
                MessageBox.Show("请输入正确的顾客ID");
                return;
            }

            // The box stays locked until Clear_变量 re-enables it, so the starting ID cannot change
            // mid-scan.
            txt_顾客ID.Enabled = false;

            _dt_顾客应收 = Get_顾客应收();

            if (_dt_顾客应收 == null)
            {
                return;
            }

            progressBar.Minimum = 0;
            // Completion is detected by Value reaching Maximum; with 200 rows the scan is finished
            // once Value is 200.
            progressBar.Maximum = _dt_顾客应收.Rows.Count;
            progressBar.Step = 1;

            _dt_应收差异 = new DataTable();
            _dt_应收差异.Columns.Add(ConstID._编号);
            _dt_应收差异.Columns.Add(ConstID._顾客ID);
            _dt_应收差异.Columns.Add(ConstID._购货日期);
            _dt_应收差异.Columns.Add(ConstID._应收额, typeof(decimal));
            _dt_应收差异.Columns.Add(ConstID._统计应收额, typeof(decimal));
            dgv_应收差异.DataSource = _dt_应收差异;
        }


        //逐条核对应收与统计应收
        private void Check_应付与统计应付()
        {
            string str_顾客ID = txt_顾客ID.Text.Trim();
            // Zero means no starting filter.
            int int_起始ID = str_顾客ID == "" ? 0 : Convert.ToInt32(str_顾客ID);
            decimal deci_统计应付额 = 0;

            if (_dt_顾客应收 == null)
            {
                return;
            }

            // Starting from the saved index is what lets a resumed scan skip rows already checked.
            for (int i = _当前数组下标; i < _dt_顾客应收.Rows.Count; i++)
            {
                // Pumping messages here lets a click on the control button run mid-loop and clear
                // _bl_执行, which stops the loop at the next row.
                Application.DoEvents();

                if (!_bl_执行)
                {
                    break;
                }

                // The filter only acts before any row has been checked. For example, with start ID
                // 500 and rows 120, 480, 510, the first two are skipped with the bar advanced, and
                // 510 is checked. Once a row is checked the index is at least 1, and later rows
                // are no longer filtered.
                if (int_起始ID > 0 && _当前数组下标 < 1)
                {
                    if (Convert.ToInt32(_dt_顾客应收.Rows[i][ConstID._顾客ID]) < int_起始ID)
                    {
                        progressBar.Value = i + 1;
                        continue;
                    }

                    progressBar.Value = i;
                }

                lb_检索位置.Text = "正在处理可疑数据：ID =" + _dt_顾客应收.Rows[i][ConstID._顾客ID].ToString();

                // A false result marks a mismatch. The recomputed total left in the ref variable
                // is what gets recorded.
                if (!CheckData.Check_应收_By收款记录(_dt_顾客应收.Rows[i][ConstID._顾客ID].ToString(),
                    Convert.ToDecimal(_dt_顾客应收.Rows[i][ConstID._应收额]), Convert.ToDecimal(_dt_顾客应收.Rows[i][ConstID._已冲应收]), ref deci_统计应付额))
                {
                    Add_异常应付(i, deci_统计应付额);
                }

                progressBar.Value = i + 1;

                // The index is saved after each checked row, so a pause resumes at the next row.
                _当前数组下标 = i + 1;
            }

            // A loop stopped by pause leaves the bar short of Maximum, so the completion text is
            // not set.
            if (progressBar.Value != progressBar.Maximum)
            {
                return;
            }

            btn_控制进度条.Text = "检索完成";
            lb_检索位置.Text = _dt_应收差异.Rows.Count > 0 ? "检索结果：可疑数据 " + _dt_应收差异.Rows.Count + " 条" : "检索结果：数据相符无可疑数据";
        }


        //添加异常数据
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            DataRow row = _dt_应收差异.NewRow();

            row[ConstID._编号] = _dt_顾客应收.Rows[i][ConstID._编号];
            row[ConstID._顾客ID] = _dt_顾客应收.Rows[i][ConstID._顾客ID];
            row[ConstID._购货日期] = _dt_顾客应收.Rows[i][ConstID._购货日期];
            row[ConstID._应收额] = _dt_顾客应收.Rows[i][ConstID._应收额];
            row[ConstID._统计应收额] = deci_统计应付额;

            _dt_应收差异.Rows.Add(row);
        }

        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (btn_控制进度条.Text == "启动定时检索")
            {
                Star_搜素异常应付();

                // No scan runs when loading returned null or there are no rows, since Value 0 then
                // already equals Maximum 0.
                if (_dt_顾客应收 == null || progressBar.Value == progressBar.Maximum)
                {
                    return;
                }

                _bl_执行 = true;
                btn_控制进度条.Text = "检索中。。。";

                Check_应付与统计应付();
            }
            else if (btn_控制进度条.Text == "检索中。。。")
            {
                _bl_执行 = false;
                // The next click, made while this caption shows, resumes the loop from the saved
                // index.
                btn_控制进度条.Text = "思考中。。。";
                return;
            }
            else if (btn_控制进度条.Text == "思考中。。。")
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "检索中。。。";

                Check_应付与统计应付();
            }
            else if (btn_控制进度条.Text == "检索完成")
            {
                // Resetting the index and tables makes the next start load fresh data.
                Clear_变量();

                btn_控制进度条.Text = "启动定时检索";
            }
        }


        private void Clear_变量()
        {
            _当前数组下标 = 0;
            _dt_顾客应收 = null;
            _dt_应收差异 = null;
            _bl_执行 = true;

            progressBar.Value = 0;

            txt_顾客ID.Enabled = true;
            // The chained assignment clears both the ledger grid and the mismatch grid.
            dgv_往来.DataSource = dgv_应收差异.DataSource = null;
            lb_检索位置.Text = "";
        }


        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_应收差异.CurrentRow == null)
            {
                return;
            }

            string str_顾客ID = dgv_应收差异.CurrentRow.Cells[ConstID._顾客ID].Value.ToString();

            ReFresh_顾客应收明细(str_顾客ID);
        }

        private void ReFresh_顾客应收明细(string str_顾客ID)
        {
            if (str_顾客ID == "")
            {
                dgv_往来.DataSource = null;
                return;
            }

            DataSet ds = new db_YingSF_rec().FindBy_顾客ID(str_顾客ID);

            if (ds != null)
            {
                DataTable dt = ds.Tables[0];

                decimal deci_合计 = 0;

                foreach (DataRow r in dt.Rows)
                {
                    // A running balance adds amount and increase and subtracts decrease and 已冲运费,
                    // then stores the result in the 序号 column. Rows of (100,0,0,0), (0,20,0,0) and
                    // (0,0,30,10) give 100, 120 and 80.
                    deci_合计 += Convert.ToDecimal(r[ConstID._金额]) + Convert.ToDecimal(r[ConstID._增加]) - Convert.ToDecimal(r[ConstID._减少]) - Convert.ToDecimal(r[ConstID._已冲运费]);

                    r[ConstID._序号] = deci_合计;
                }

                dgv_往来.DataSource = dt;
                return;
            }

            dgv_往来.DataSource = null;
        }


        #region//==================================从收、收付==============================
        /// <summary>
        /// Mirrors Star_搜素异常应付 for the second tab, using its own textbox, progress bar and tables.
        /// </summary>
        private void Star_搜素异常应付2()
        {
            if (txt_顾客ID2.Text.Trim() != "" && Convert.ToInt32(txt_顾客ID2.Text.Trim()) <= 0)
            {
                MessageBox.Show("请输入正确的顾客ID");
                return;
            }

            txt_顾客ID2.Enabled = false;

            _dt_顾客应收2 = Get_顾客应收();

            if (_dt_顾客应收2 == null)
            {
                return;
            }

            progressBar2.Minimum = 0;
            progressBar2.Maximum = _dt_顾客应收2.Rows.Count;
            progressBar2.Step = 1;

            _dt_应收差异2 = new DataTable();
            _dt_应收差异2.Columns.Add(ConstID._编号);
            _dt_应收差异2.Columns.Add(ConstID._顾客ID);
            _dt_应收差异2.Columns.Add(ConstID._购货日期);
            _dt_应收差异2.Columns.Add(ConstID._应收额, typeof(decimal));
            _dt_应收差异2.Columns.Add(ConstID._统计应收额, typeof(decimal));
            dgv_应收差异2.DataSource = _dt_应收差异2;
        }


    }

    #endregion
}
