/*
 * Scans the customer receivable table for rows whose 应收额 and 已冲应收 disagree with a by-bill total
 * from CheckData.Check_应收_By票, and collects them in a difference table. One button starts, stops
 * and resumes the scan according to its caption, with _当前数组下标2 holding the resume row and _bl_执行2
 * the stop signal. Selecting a difference row shows that customer's ledger, and the bill button
 * shows the customer's unpaid sales bills.
 */
namespace Finance {
    using System;
    using System.Windows.Forms;
    using System.Data;
    using Parameters;
    using Common;
    using Frame.Database;
    using Frame;

    public partial class FrmQ_查询异常应收 : Frame.FrmBaseFrame {

        #region 函数列表
        /// <summary>
        /// Starts at _当前数组下标2, so a stopped scan resumes at the next unchecked row. A blank or
        /// non-numeric start ID parses to 0, which turns off the skipping below.
        /// </summary>
        private void Check_应付与统计应付2() {
            int mKey;
            int.TryParse(txt_顾客ID2.Text.Trim(), out mKey);
            decimal mDeci_统计应付额 = 0;
            if (_dt_顾客应收2 == null) {
                return;
            }
            for (int i = _当前数组下标2; i < _dt_顾客应收2.Rows.Count; i++) {
                // Lets a stop click run its handler mid-loop; without this the flag checked next
                // could never change during the scan.
                Application.DoEvents();
                if (_bl_执行2 == false) {  //如果是中断了搜索，直接跳出
                    break;
                }
                // Skipping lasts only until the first checked row, since skipped rows leave the
                // index at 0. With start ID 100 and row IDs 50, 80, 120, 90, rows 0 and 1 are
                // skipped, row 2 sets the index to 3, and row 3 (90) is then checked.
                if (mKey > 0 && _当前数组下标2 < 1) {
                    if (Convert.ToInt32(_dt_顾客应收2.Rows[i][ConstID._顾客ID]) < mKey) {
                        progressBar2.Value = i + 1;
                        continue;
                    }
                    progressBar2.Value = i;
                }
                lb_检索位置2.Text = "应付键值：" + _dt_顾客应收2.Rows[i][ConstID._顾客ID].ToString();

                if (!CheckData.Check_应收_By票(_dt_顾客应收2.Rows[i][ConstID._顾客ID].ToString(),
                    Convert.ToDecimal(_dt_顾客应收2.Rows[i][ConstID._应收额]), Convert.ToDecimal(_dt_顾客应收2.Rows[i][ConstID._已冲应收]), ref mDeci_统计应付额)) {
                    this.Add_异常应付2(i, mDeci_统计应付额);
                }
                progressBar2.Value = i + 1;
                // Saved after each checked row, so a stop leaves it at the first unchecked row.
                _当前数组下标2 = i + 1;
            }
            // Only a scan that fills the bar restores the start caption; a stopped scan keeps 继续.
            if (progressBar2.Value == progressBar2.Maximum) {
                btn_控制进度条2.Text = "检查应收";
                lb_检索位置2.Text = "";
            }
        }
        /// <summary>
        /// Copies row i's identifying columns and puts the by-bill total in 统计应收额 beside the stored
        /// 应收额.
        /// </summary>
        private void Add_异常应付2(int i,decimal deci_统计应付额) {
            DataRow mDR_应收差异 = _dt_应收差异2.NewRow();
            mDR_应收差异[ConstID._编号] = _dt_顾客应收2.Rows[i][ConstID._编号];
            mDR_应收差异[ConstID._顾客ID] = _dt_顾客应收2.Rows[i][ConstID._顾客ID];
            mDR_应收差异[ConstID._购货日期] = _dt_顾客应收2.Rows[i][ConstID._购货日期];
            mDR_应收差异[ConstID._应收额] = _dt_顾客应收2.Rows[i][ConstID._应收额];
            mDR_应收差异[ConstID._统计应收额] = deci_统计应付额;
            _dt_应收差异2.Rows.Add(mDR_应收差异);
        }
        
        /// <summary>
        /// The caption is the state: 检查应收 starts a fresh scan, 停止 stops it, 继续 resumes from the
        /// saved index.
        /// </summary>
        private void btn_控制进度条2_Click(object sender, System.EventArgs e) {
            if (btn_控制进度条2.Text == "检查应收") {
                Star_搜素异常应付2();
                if (_dt_顾客应收2 == null || progressBar2.Value == progressBar2.Maximum) {
                    return;
                }
                _bl_执行2 = true;
                btn_控制进度条2.Text = "停止";
                Check_应付与统计应付2();
                return;
            }
            if (btn_控制进度条2.Text == "停止") {
                // The loop still running beneath this handler sees the cleared flag after DoEvents
                // returns and breaks.
                _bl_执行2 = false;
                btn_控制进度条2.Text = "继续";
                return;
            }
            if (btn_控制进度条2.Text == "继续") {    //中断处理
                _bl_执行2 = true;
                btn_控制进度条2.Text = "停止";
                Check_应付与统计应付2();
                return;
            }
            if (btn_控制进度条2.Text == "检查应收") {
                Clear_变量2();
                btn_控制进度条2.Text = "检查应收";
            }
        }

        private void Clear_变量2() {
            _当前数组下标2 = 0;
            _dt_顾客应收2 = null;
            _dt_应收差异2 = null;
            _bl_执行2 = true;
            progressBar2.Value = 0;
            txt_顾客ID2.Enabled = true;
            dgv_应收差异2.DataSource = null;
            dgv_往来2.DataSource = null;
            lb_检索位置2.Text = "";
        }

        //显示顾客往来 

        private void ReFresh_顾客应收明细2(string str_顾客ID) {
            if (string.IsNullOrEmpty(str_顾客ID)) {
                dgv_往来2.DataSource = null;
                return;
            }

            Parameters.db_YingSF_rec mYingSF_rec = new Parameters.db_YingSF_rec();
            DataSet mDS_往来 = mYingSF_rec.Select_顾客应收明细2(str_顾客ID);
            if (mDS_往来 == null) {
                dgv_往来2.DataSource = null;
                return;
            }
            dgv_往来2.DataSource = mDS_往来.Tables[0];
        }

        #endregion

        private void dgv_应收差异2_SelectionChanged_1(object sender, System.EventArgs e) {
            if (dgv_应收差异2.CurrentRow == null) {
                return;
            }
            // Each selection change reloads the ledger, replacing any bill list the bill button
            // showed.
            string mId = DataType.string_from_obj(dgv_应收差异2.CurrentRow.Cells[ConstID._顾客ID].Value);
            this.ReFresh_顾客应收明细2(mId);
        }

        private void btn_票检查_Click(object sender, EventArgs e) {
            // Shows the customer's sales bills (销售票) behind the selected disagreement, so the
            // by-bill total can be checked against them.
            if (dgv_应收差异2.CurrentRow == null) {
                return;
            }
            string str_顾客ID = DataType.string_from_obj(dgv_应收差异2.CurrentRow.Cells[ConstID._顾客ID].Value);
            if (string.IsNullOrEmpty(str_顾客ID)) {
                MessageBox.Show("顾客ID为空");
                return;
            }
            // Keeps only this customer's bills with a nonzero 欠款额.
            DataSet mDsPiao = new db_Piao_Out().SelectByCond("顾客ID = " + DataType.strToInt(str_顾客ID) + " and 欠款额 <> 0");
            if (mDsPiao == null || mDsPiao.Tables[0].Rows.Count == 0) {
                MessageBox.Show("该顾客没有欠款的销售票！");
                return;
            }
            dgv_往来2.DataSource = mDsPiao.Tables[0];
        }

    }
}
