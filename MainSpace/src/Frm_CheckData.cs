/*
 * Runs a five-phase data check (nine ticket checks, suppliers, customers, stock, serial numbers)
 * as a resumable state machine driven by one button. Begin_检测异常数据 moves through the phases using
 * the phase key _str_执行, a row cursor _Int_当前数组下标, a per-phase error counter and the cached table
 * _Dt. Each phase loop calls Application.DoEvents so that a pause click can clear _bl_执行 and end
 * the loop with the cursor kept, and a later resume continues from that row. Error counts are
 * written into result labels. When the run finishes, or the form closes early, any non-empty
 * labels are sent to a web service after a reachability ping.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using RightManage;

namespace MainSpace
{
    public partial class Frm_CheckData : FrmBaseFrame
    {
        /// <summary>
        /// Run flag; the pause branch of the button clears it, and each phase loop checks it after
        /// DoEvents and returns early.
        /// </summary>
        bool _bl_执行;
        /// <summary>
        /// Phase key. It must match the exact strings used in Begin_检测异常数据 and Refresh_界面错误数量,
        /// colons included, or a phase is skipped and its errors are not shown.
        /// </summary>
        string _str_执行;
        /// <summary>
        /// Rows of the current phase; null means not fetched yet. Each phase transition resets it
        /// to null so the next phase loads its own table.
        /// </summary>
        DataTable _Dt;
        /// <summary>
        /// Next row (or ticket check) to process in the current phase. Kept across pauses and reset
        /// to 0 on each phase change.
        /// </summary>
        int _Int_当前数组下标;
        /// <summary>
        /// Error total for the current phase only; it is cumulative within the phase and reset when
        /// the phase changes.
        /// </summary>
        int _当前项错误;
        DateTime _statTime;
        DateTime _endTime;
        /// <summary>
        /// Six per-category ticket error counts, filled by reference in Check_票据 and turned into
        /// text by Get_票帐错误描述.
        /// </summary>
        int[] _Arr_票帐错误;
        public Frm_CheckData()
        {
            InitializeComponent();
            _bl_执行 = true;
            // MinValue marks an unfinished run; Send_Error uses the current time as the end in
            // that case.
            _endTime = DateTime.MinValue;
            _Arr_票帐错误 = new int[6];
        }

        private void Frm_CheckData_Load(object sender, EventArgs e)
        {
            // An empty label means no errors in that phase. Labels are only filled by
            // Refresh_界面错误数量, and the completion check and Send_Error both test for emptiness.
            lb_序列号.Text = lb_票据.Text = lb_库存.Text = lb_顾客.Text = lb_供应商.Text = "";
            _str_执行 = "票据检测:";
        }

        private void btn_控制_Click(object sender, EventArgs e)
        {
           // The button caption doubles as the run state, so these literals must stay in step with
           // the captions set here and in Begin_检测异常数据.
           if (btn_控制.Text == "开始检查数据")
            {
                _statTime = DateTime.Now;
                _bl_执行 = true;

                btn_控制.Text = "暂停检查数据";
                // Starts the checks; the call returns early on pause, with the cursor and phase
                // left where they were.
                Begin_检测异常数据();
            }
          else if (btn_控制.Text == "暂停检查数据")
            {
                _bl_执行 = false;
                btn_控制.Text = "继续检查数据";
            }
          else if (btn_控制.Text == "继续检查数据")
            {
                _bl_执行 = true;
                btn_控制.Text = "暂停检查数据";
                // Resumes at the saved phase and row; tables already loaded are not fetched again
                // because _Dt is still set.
                Begin_检测异常数据();
            }
          else if (btn_控制.Text == "检测完成")
            {
                MessageBox.Show("数据已检测完成");
            }
        }
        private void Begin_检测异常数据()
        {
            // The phase blocks below are separate ifs, not else-ifs, so one uninterrupted call
            // runs every remaining phase in order.
            if (!_bl_执行) return;
            if (_str_执行 == "检测完成") return;

            if (_str_执行 == "票据检测:")
            {
                Check_票帐正确性();
                // Index 9 means all nine ticket checks ran; a pause leaves it below 9 and the
                // phase stays.
                if (_Int_当前数组下标 == 9)
                {
                    _str_执行 = "供应商:";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "供应商:")
            {
                Check_供应商();
                // Null means the fetch gave no table; the bar is filled so the phase still looks
                // complete. Otherwise the phase ends only when the cursor reaches the row count,
                // not on a pause.
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                        progressBar_供应商.Value = progressBar_供应商.Maximum;
                    _str_执行 = "顾客:";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "顾客:")
            {
                Check_顾客();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                        progressBar_顾客.Value = progressBar_顾客.Maximum;
                    // This key matches the label text and the case in Refresh_界面错误数量 for the stock
                    // phase.
                    _str_执行 = "当前购";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "当前购")
            {
                Check_库存();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                        progressBar_库存.Value = progressBar_库存.Maximum;
                    _str_执行 = "序列号";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "序列号")
            {
                Check_序列号();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                        progressBar_序列号.Value = progressBar_序列号.Maximum;
                    // Last phase done: the button is disabled so no further run can start, and the
                    // end time is recorded for the reported scan duration.
                    timer1.Stop();
                    _str_执行 = "检测完成";
                    btn_控制.Text = "检测完成";
                    btn_控制.Enabled = false;
                    _endTime = DateTime.Now;
                }
            }
            if (_str_执行 == "检测完成")
            {
                // Any non-empty result label means errors were found; they are reported instead of
                // showing the no-error message.
                if (lb_库存.Text != "" || lb_顾客.Text != "" || lb_供应商.Text != "" || lb_票据.Text != "" || lb_序列号.Text != "")
                {
                    Send_Error();
                }
                else
                {
                    MessageBox.Show("未检测到异常数据");
                }
            }
        }
        private void Check_票帐正确性()
        {
            progressBar_票帐.Minimum = 0;
            // Nine ticket checks, at indexes 0..8 here and numbered 1..9 in Check_票据; the bar reaches 9
            // after the last one.
            progressBar_票帐.Maximum = 9;
            progressBar_票帐.Step = 1;
            int rel = 0;

            while (_Int_当前数组下标 < 9)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                // Check number is index + 1 (1..9). The return value is added to the phase total,
                // and the six category counts are updated through the ref array.
                rel = Common.CheckData.Check_票据(_Int_当前数组下标 + 1, ref _Arr_票帐错误);
                if (rel != 0)
                {
                    _当前项错误 += rel;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                // Bar is set before the cursor moves, so after index 8 it reads 9, equal to
                // Maximum.
                progressBar_票帐.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }
        private void Check_供应商()
        {
            string 往来单位编号 = "";
            decimal 归属年初应付款 = 0;
            decimal 归属年初抵扣款 = 0;
            decimal 归属年初已核销应付款 = 0;
            decimal 归属年初付款 = 0;
            decimal 归属年初应付款2 = 0;
            // Shared by all three checks through ref and reset to 0 for each row.
            decimal rel = 0;//一条应付或者预付款计算后的结果
            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_所有供应商();
            }
            if (_Dt == null) return;
            progressBar_供应商.Minimum = 0;
            // Maximum is reset on every call, including a resume, so it always matches the table
            // row count.
            progressBar_供应商.Maximum = _Dt.Rows.Count;
            progressBar_供应商.Step = 1;
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                // Columns of 供应商资料, in the order the three checks take them (ID, 应付额, 期初应付额 /
                // 期初欠款额; 预付款, 期初预付额).
                往来单位编号 = Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["供应商ID"]);
                归属年初应付款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["应付额"]);
                归属年初抵扣款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预付款"]);
                归属年初已核销应付款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["期初预付额"]);
                归属年初付款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["期初应付额"]);
                归属年初应付款2 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["期初欠款额"]);
                rel = 0;
                //检测付款记录里的金额 (应付与预付款)
                if (!Common.CheckData.Check_应付_By付款记录(往来单位编号, 归属年初应付款, 归属年初付款, ref rel))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_应付_By票(往来单位编号, 归属年初应付款, 归属年初应付款2, ref rel))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_预付(往来单位编号, 归属年初抵扣款, 归属年初已核销应付款, ref rel))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                // Cursor moves only after all three checks, so a pause never leaves a row
                // half-done.
                progressBar_供应商.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }
        private void Check_顾客()
        {
            string 往来单位编号 = "";
            decimal 归属年初应收款 = 0;
            decimal 归属年初抵扣款 = 0;
            decimal 归属年初已核销应收款 = 0;
            decimal 归属年初收款 = 0;
            decimal 归属年初应收款2 = 0;
            decimal rel = 0;//一条应收或者预收款计算后的结果
            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_全部顾客();
            }
            if (_Dt == null) return;
            progressBar_顾客.Minimum = 0;
            progressBar_顾客.Maximum = _Dt.Rows.Count;
            progressBar_顾客.Step = 1;
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                // Columns of 顾客表, in the order the three checks take them (ID, 应收额, 期初应收额 /
                // 期初欠款额; 预收款, 期初预收额).
                往来单位编号 = Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["顾客ID"]);
                归属年初应收款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["应收额"]);
                归属年初抵扣款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预收款"]);
                归属年初已核销应收款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["期初预收额"]);
                归属年初收款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["期初应收额"]);
                归属年初应收款2 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["期初欠款额"]);
                rel = 0;
                // Same three-check pattern as the supplier phase: one error per failing check, at
                // most three per customer.
                if (!Common.CheckData.Check_应收_By收款记录(往来单位编号, 归属年初应收款, 归属年初收款, ref rel))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_应收_By票(往来单位编号, 归属年初应收款, 归属年初应收款2, ref rel))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_预收(往来单位编号, 归属年初抵扣款, 归属年初已核销应收款, ref rel))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                progressBar_顾客.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }
        private void Check_库存()
        {
            decimal 当前库存 = 0;
            decimal 统计库存 = 0;
            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_当前商品库存();
            }
            if (_Dt == null) return;
            progressBar_库存.Minimum = 0;
            progressBar_库存.Maximum = _Dt.Rows.Count;
            progressBar_库存.Step = 1;
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                // Compares the stored current stock and statistical stock of one item; the two ref
                // outputs are not read here.
                if (Common.CheckData.Check_库存与统计库存(Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["商品编号"]), Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["当前库存"]), Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["统计库存"]), ref 当前库存, ref 统计库存) == false)
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                progressBar_库存.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }
        private void Check_序列号()
        {
            decimal 序列号数 = 0;
            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_全部启用了序列号管理且有库存的商品();
            }
            if (_Dt == null) return;
            progressBar_序列号.Minimum = 0;
            progressBar_序列号.Maximum = _Dt.Rows.Count;
            progressBar_序列号.Step = 1;
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                // The ref count is output from the check and is not read here; only the pass or
                // fail result counts.
                if (Common.CheckData.Check_商品序列号数(Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["商品编号"]), Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["序列号数"]), ref 序列号数) == false)
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                progressBar_序列号.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }

        /// <summary>
        /// 刷新界面错误数量
        /// </summary>
        private void Refresh_界面错误数量(string str_当前执行类型, int int_错误数量)
        {
            // Any reported error replaces the warning text with a maintenance notice.
            lb_警示.Text = "数据维护中，请稍候...";
            switch (str_当前执行类型)
            {
                case "当前购":
                    lb_库存.Text = int_错误数量 + "";
                    lb_库存.Tag = int_错误数量;
                    break;
                case "供应商:":
                    lb_供应商.Text = int_错误数量 + "";
                    lb_供应商.Tag = int_错误数量;
                    break;
                case "顾客:":
                    lb_顾客.Text = int_错误数量 + "";
                    lb_顾客.Tag = int_错误数量;
                    break;
                // Ticket errors set only Text, not Tag; Send_Error reports them through Get_票帐错误描述
                // instead of a Tag count.
                case "票据检测:":
                    lb_票据.Text = int_错误数量 + "";
                    break;
                case "序列号":
                    lb_序列号.Text = int_错误数量 + "";
                    lb_序列号.Tag = int_错误数量;
                    break;
            }
        }
        private void Send_Error()
        {
            // Returns early when no phase found errors, so closing an unstarted form sends
            // nothing.
            if (this.lb_票据.Text == "" &&
            this.lb_库存.Text == "" &&
            this.lb_供应商.Text == "" &&
            this.lb_顾客.Text == "" &&
            this.lb_序列号.Text == "") return;
            DataErrorService.DataErrorService http = new DataErrorService.DataErrorService();
            // The upload is skipped when the ping fails, with no retry or message.
            if (!CheckActiveWebService(http.Url)) return;
              
            try
            {
                DataErrorService.o_Data_Scan o_data = new DataErrorService.o_Data_Scan();
                if (_endTime == DateTime.MinValue)
                {
                    _endTime = DateTime.Now;
                }
                // Tags hold ints set by Refresh_界面错误数量; a label with no errors keeps its empty Tag
                // and is converted by int_from_obj.
                o_data.商品错误数 = Frame.DataType.int_from_obj(this.lb_库存.Tag);
                // Name suffix is the version enum name with "ver_" removed, cut to its first two
                // characters; for example, a name like ver_50Pro gives "50".
                o_data.软件名称 = "南京金算盘POS收银非手持" + Frame.global_Set.en_版本名称.ToString().Replace("ver_", "").Substring(0, 2);
                o_data.软件版本 = Frame.global_Set.sSoftVersion;
                o_data.票帐错误 = Get_票帐错误描述();
                o_data.顾客错误数 = Frame.DataType.int_from_obj(this.lb_顾客.Tag);
                o_data.供应商错误数 = Frame.DataType.int_from_obj(this.lb_供应商.Tag);
                // Whole seconds, truncated: a 125.8-second run is reported as 125.
                o_data.扫描时长 = (decimal)(int)((_endTime - _statTime).TotalSeconds);
                if (this.lb_序列号.Text != "")
                {
                    // Serial-number errors have no field of their own and go into the other-errors
                    // text.
                    o_data.其他错误 = "序列号错误数:" + Frame.DataType.int_from_obj(this.lb_序列号.Tag);
                }
                o_data.用户编号 = Frame.global_Set.Used_用户号;
                http.add_DataScan(o_data); 
            }
            catch (Exception ex)
            {
                // Upload failures are logged and swallowed, so closing or finishing the form is
                // never interrupted.
                Frame.SaveLog.Write_App("数据检测服务错误" + ex.Message, true);
            }
        }
        private string Get_票帐错误描述()
        {
            // Categories with zero errors are left out. For [2,0,1,0,0,0] the result is
            // "库存单据错误数:2|付款单据错误数:1"; if the first count is zero the text begins with "|", as in
            // "|进退货单据错误数:3".
            string str = "";
            if (_Arr_票帐错误[0] > 0)
            {
                str += "库存单据错误数:" + _Arr_票帐错误[0].ToString();
            }
            if (_Arr_票帐错误[1] > 0)
            {
                str += "|进退货单据错误数:" + _Arr_票帐错误[1].ToString();
            }
            if (_Arr_票帐错误[2] > 0)
            {
                str += "|付款单据错误数:" + _Arr_票帐错误[2].ToString();
            }
            if (_Arr_票帐错误[3] > 0)
            {
                str += "|收款单据错误数:" + _Arr_票帐错误[3].ToString();
            }
            if (_Arr_票帐错误[4] > 0)
            {
                str += "|销售单据错误数:" + _Arr_票帐错误[4].ToString();
            }
            if (_Arr_票帐错误[5] > 0)
            {
                str += "|调拨单据错误数:" + _Arr_票帐错误[5].ToString(); 
            }
            return str;

        }

        private void Frm_CheckData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A finished run has already reported from Begin_检测异常数据; this sends partial results
            // when the form closes before completion.
            if (_str_执行 != "检测完成")
            {
                Send_Error();
            }
        }
        private static bool CheckActiveWebService(Object url)
        {
            try
            {
                // Availability is probed by requesting Ping.asp under the service URL.
                string pingStr = (string)url + "/Ping.asp";

                System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(pingStr);
                httpWebRequest.UseDefaultCredentials = true;
                httpWebRequest.Method = "GET";
                // Five-second limit, so an unreachable server delays the upload or the closing of
                // the form by at most about that long.
                httpWebRequest.Timeout = 5000;
                System.Net.HttpWebResponse httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
                if (httpWebResponse.StatusCode != System.Net.HttpStatusCode.OK) return false;
                // Reachable only on HTTP 200 with a content type whose first eight characters are
                // "text/asp".
                if ((httpWebResponse.ContentType).Substring(0, 8) != "text/asp") return false;
                return true;
            }
            catch (System.Net.WebException e)
            {
                System.Diagnostics.Trace.Write(e.Message);
                return false;
            }
        }
    }
}
