namespace Finance {
    using System;
    using System.Windows.Forms;
    using System.Data;
    using Parameters;
    using Common;
    using Frame.Database;

    public partial class FrmQ_查询异常应收 : Frame.FrmBaseFrame {

        #region 函数列表
        private void Check_应付与统计应付2() {
            int mKey;
            // A blank or non-numeric entry leaves mKey at 0, which turns the filter off.
            int.TryParse(txt_顾客ID2.Text.Trim(), out mKey);
            decimal mDeci_统计应付额 = 0;
            if (_dt_顾客应收2 == null) {
                return;
            }
            for (int i = _当前数组下标2; i < _dt_顾客应收2.Rows.Count; i++) {
                // Lets the 停止 click run during this UI-thread loop. That click sets _bl_执行2 to
                // false, and the check below sees it on the next row.
                Application.DoEvents();
                if (_bl_执行2 == false) {  //如果是中断了搜索，直接跳出
                    break;
                }
                // The ID filter applies only on a fresh scan, while _当前数组下标2 is still 0, and skips
                // rows whose ID is below the entered key. A resumed scan does not filter.
                if (mKey > 0 && _当前数组下标2 < 1) {
                    if (Convert.ToInt32(_dt_顾客应收2.Rows[i]["ID"]) < mKey) {
                        continue;
                    }
                    progressBar2.Value = i;
                }
                lb_检索位置2.Text = "应付键值：" + _dt_顾客应收2.Rows[i]["ID"].ToString();

                // The same variable is passed by ref for every row, so the total recorded for a
                // row is whatever this call leaves in it.
                if (!CheckData.Check_应收_By票(_dt_顾客应收2.Rows[i]["ID"].ToString(), _dt_顾客应收2.Rows[i]["票Id"].ToString(), _dt_顾客应收2.Rows[i]["序号"].ToString(), ref mDeci_统计应付额)) {
                    this.Add_异常应付2(i, mDeci_统计应付额);
                }
                progressBar2.Value = i + 1;
                // Saves the position that the 继续 button resumes from.
                _当前数组下标2 = i;
            }
            // Only a run that fills the bar resets the button. After a stop it keeps 继续.
            if (progressBar2.Value == progressBar2.Maximum) {
                btn_控制进度条2.Text = "检查应收";
                lb_检索位置2.Text = "";
            }
        }
        private void Add_异常应付2(int i,decimal deci_统计应付额) {
            DataRow mDR_应收差异 = (DataRow)_dt_应收差异2.NewRow();
            mDR_应收差异["ID"] = _dt_顾客应收2.Rows[i]["ID"].ToString();
            mDR_应收差异["序号"] = _dt_顾客应收2.Rows[i]["序号"].ToString();
            mDR_应收差异["顾客欠款"] = _dt_顾客应收2.Rows[i]["顾客欠款"].ToString();
            mDR_应收差异["统计欠款"] = _dt_顾客应收2.Rows[i]["欠款"].ToString();
            mDR_应收差异["统计合计"] = deci_统计应付额;
            _dt_应收差异2.Rows.Add(mDR_应收差异);
        }
        
        private void btn_控制进度条2_Click(object sender, System.EventArgs e) {
            if (btn_控制进度条2.Text == "检查应收") {
                Star_搜素异常应付2();
                if (progressBar2.Value == progressBar2.Maximum) {
                    return;
                }
                _bl_执行2 = true;
                btn_控制进度条2.Text = "停止";
                Check_应付与统计应付2();
                return;
            }
            if (btn_控制进度条2.Text == "停止") {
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
                dgv_往来.DataSource = null;
                return;
            }

            Parameters.db_YingSF_rec mYingSF_rec = new Parameters.db_YingSF_rec();
            DataSet mDS_往来 = (DataSet)mYingSF_rec.GetSource_顾客应收明细_单(str_顾客ID);
            if (mDS_往来 == null) {
                dgv_往来2.DataSource = null;
                return;
            }
            DataTable mDT_往来 = (DataTable)mDS_往来.Tables[0];
            dgv_往来2.DataSource = mDT_往来;
        }

        #endregion

        private void dgv_应收差异2_SelectionChanged_1(object sender, System.EventArgs e) {
            if (dgv_应收差异2.CurrentRow == null) {
                return;
            }
            string mId = Val.toString(dgv_应收差异2.CurrentRow.Cells["ID"].Value);
            this.ReFresh_顾客应收明细2(mId);
        }

        private void btn_票检查_Click(object sender, EventArgs e) {
            txt_顾客ID2.Text = Val.toString(dgv_应收差异2.CurrentRow.Cells["票据ID"].Value);
            if (string.IsNullOrEmpty(txt_顾客ID2.Text)) {
                base.ShowMsg("票据ID为空");
                return;
            }
            // A null result is taken to mean the slip has no invoice.
            DataSet mDsYing = (DataSet)base_db.dbFunction.GetSource_销售山票(txt_顾客ID2.Text);
            if (mDsYing == null) {
                base.ShowMsg("暂未开票！");
                return;
            }
            FrmD_整单提示 mDlg = new FrmD_整单提示();
            mDlg._is_询问 = false;
            mDlg._str_提示 = "该顾客还有出货，出货票为未开提醒票！请开出一个责任票！";
            mDlg._dt = (DataTable)mDsYing.Tables[0];
            mDlg.ShowDialog();
        }

    }
}
