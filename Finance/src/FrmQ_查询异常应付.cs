/*
 * Checks every supplier row loaded by CheckData, comparing its recorded 应付额 with the figure
 * CheckData derives from payment records, and collects the mismatches in the upper grid. The
 * caption of btn_控制进度条 doubles as the state (start, running, paused, done), and each click moves
 * it to the next state. The scan runs on the UI thread and pumps messages after each row, so a
 * pause click can stop it. _当前数组下标 keeps the position, so resuming continues from there. Selecting
 * a mismatch loads that supplier's transactions into the lower grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 查询异常应付：逐个核对供应商资料中的应付额与付款记录统计的应付额（与 FrmQ_查询异常应收 对应）
    /// </summary>
    public partial class FrmQ_查询异常应付
    {
        public FrmQ_查询异常应付()
        {
            InitializeComponent();
            _bl_执行 = true;
        }

        private void FrmQ_查询异常应付_Load(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem1;
        }

        //开始搜索异常应付数据
        private void Star_搜素异常应付()
        {
            // An empty box means the scan starts from the first row. Any text that converts to
            // zero or less is rejected.
            if (txt_供应商ID.Text.Trim() != "" && Frame.DataType.strToInt(txt_供应商ID.Text.Trim()) <= 0)
            {
                MessageBox.Show("请输入正确的供应商ID");
                return;
            }

            // The box stays locked until Clear_变量 runs, because Check_应付与统计应付 rereads it on every
            // resume.
            txt_供应商ID.Enabled = false;

            _dt_供应商应付 = CheckData.Get_所有供应商();

            if (_dt_供应商应付 == null)
            {
                return;
            }

            progressBar.Minimum = 0;
            // The bar moves one step per supplier row, so Value equals Maximum only when the last
            // row has been handled. Both the click handler and the completion check rely on this.
            progressBar.Maximum = _dt_供应商应付.Rows.Count;
            progressBar.Step = 1;

            _dt_应付差异 = new DataTable();
            _dt_应付差异.Columns.Add("供应商ID");
            _dt_应付差异.Columns.Add("名称");
            _dt_应付差异.Columns.Add("应付额", typeof(decimal));
            _dt_应付差异.Columns.Add("统计应付额", typeof(decimal));
            dgv_应付差异.DataSource = _dt_应付差异;
        }

        //逐条核对应付与统计应付
        private void Check_应付与统计应付()
        {
            int int_起始ID = Frame.DataType.strToInt(txt_供应商ID.Text.Trim());
            decimal deci_统计应付额 = 0;

            if (_dt_供应商应付 == null)
            {
                return;
            }

            for (int i = _当前数组下标; i < _dt_供应商应付.Rows.Count; i++)
            {
                // This lets a pause click be handled mid-loop. That click sets _bl_执行 to false,
                // and the check below ends the loop before the next row.
                Application.DoEvents();

                if (!_bl_执行)
                {
                    break;
                }

                // The start-ID filter applies only until the first row is checked, because _当前数组下标
                // stays 0 while rows are skipped. Example: with start ID 100 and IDs 50, 80, 120,
                // 90, rows 0 and 1 are skipped. Row 2 is checked and sets the index to 3, so row 3
                // with ID 90 is checked as well.
                if (int_起始ID > 0 && _当前数组下标 < 1)
                {
                    if (Frame.DataType.int_from_obj(_dt_供应商应付.Rows[i]["供应商ID"]) < int_起始ID)
                    {
                        progressBar.Value = i + 1;
                        continue;
                    }
                    progressBar.Value = i;
                }

                lb_检索位置.Text = "正在处理可疑数据：ID =" + _dt_供应商应付.Rows[i]["供应商ID"].ToString();

                // A false result marks a mismatch. The call fills deci_统计应付额 through ref, and that
                // value is stored beside the recorded amount.
                if (!CheckData.Check_应付_By付款记录(_dt_供应商应付.Rows[i]["供应商ID"].ToString(),
                    Frame.DataType.decimal_from_obj(_dt_供应商应付.Rows[i]["应付额"]), Frame.DataType.decimal_from_obj(_dt_供应商应付.Rows[i]["期初欠款额"]), ref deci_统计应付额))
                {
                    Add_异常应付(i, deci_统计应付额);
                }

                progressBar.Value = i + 1;
                // The position is saved after each checked row, so a resume starts with the next
                // unchecked one.
                _当前数组下标 = i + 1;
            }

            // This point is also reached after a pause. The bar is then short of Maximum, so the
            // paused caption stays and no summary is written.
            if (progressBar.Value != progressBar.Maximum)
            {
                return;
            }

            btn_控制进度条.Text = "检索完成";
            lb_检索位置.Text = _dt_应付差异.Rows.Count == 0 ? "检索结果：数据相符无可疑数据" : "检索结果：可疑数据 " + _dt_应付差异.Rows.Count + " 条";
        }

        //添加异常数据
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            DataRow row = _dt_应付差异.NewRow();
            row["供应商ID"] = _dt_供应商应付.Rows[i]["供应商ID"];
            row["名称"] = _dt_供应商应付.Rows[i]["名称"];
            row["应付额"] = _dt_供应商应付.Rows[i]["应付额"];
            row["统计应付额"] = deci_统计应付额;
            _dt_应付差异.Rows.Add(row);
        }

        /// <summary>
        /// Each caption literal is a state. The designer caption and these strings must match
        /// exactly.
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (btn_控制进度条.Text == "启动定时检索")
            {
                Star_搜素异常应付();
                // There is nothing to scan when loading failed or the table has no rows, since
                // Maximum 0 equals Value 0. The caption then stays at start.
                if (_dt_供应商应付 == null || progressBar.Value == progressBar.Maximum)
                {
                    return;
                }
                _bl_执行 = true;
                btn_控制进度条.Text = "检索中。。。";
                Check_应付与统计应付();
            }
            else if (btn_控制进度条.Text == "检索中。。。")
            {
                // This only requests the stop. The running loop sees the flag after its next
                // DoEvents and returns with its position kept.
                _bl_执行 = false;
                btn_控制进度条.Text = "思考中。。。";
            }
            else if (btn_控制进度条.Text == "思考中。。。")
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "检索中。。。";
                Check_应付与统计应付();
            }
            else if (btn_控制进度条.Text == "检索完成")
            {
                // From the done state, a click wipes the results and the saved position, so the
                // next start begins a new scan.
                Clear_变量();
                btn_控制进度条.Text = "启动定时检索";
            }
        }

        private void Clear_变量()
        {
            _当前数组下标 = 0;
            _dt_供应商应付 = null;
            _dt_应付差异 = null;
            _bl_执行 = true;
            progressBar.Value = 0;
            txt_供应商ID.Enabled = true;
            dgv_往来.DataSource = dgv_应付差异.DataSource = null;
            lb_检索位置.Text = "";
        }

        private void dgv_应付差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_应付差异.CurrentRow == null)
            {
                return;
            }
            ReFresh_供应商应付明细(dgv_应付差异.CurrentRow.Cells["供应商ID"].Value.ToString());
        }

        //显示供应商往来
        private void ReFresh_供应商应付明细(string str_供应商ID)
        {
            // An empty ID skips the query. Otherwise the first table of the result is shown.
            DataSet ds = str_供应商ID == "" ? null : new db_YingSF_rec().Select_供应商应付明细(str_供应商ID);
            dgv_往来.DataSource = ds == null ? null : ds.Tables[0];
        }
    }
}
