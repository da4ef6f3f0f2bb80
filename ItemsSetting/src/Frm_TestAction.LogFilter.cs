/*
 * Filters and searches decrypted log files on the test form. Show_只列库存变化 reads the log file
 * selected in the list, decrypts each line and keeps only the stock-change lines in Sql_Log and
 * the text box. Init_cb_窗口名称 then counts those kept lines by the name that Get_窗口名称 cuts out of
 * each one, and fills the category box. The category, condition and search handlers work on
 * Sql_Log or on the text already shown, so the file has to be loaded first.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Reads the selected log through MyFile_Read and decrypts every line with an RC2
        /// SymmetryCrypt. A line is kept if its trimmed text contains any one of three markers. The
        /// kept line is appended untrimmed, and Sql_Log is cleared first, so it holds only the
        /// lines from this read.
        /// </summary>
        void Show_只列库存变化()
        {
            int 读到索引 = 0;
            string 日志名称, file, 解密行;
            Frame.SymmetryCrypt sc = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.RC2);
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            日志名称 = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            file = Frame.global_Set.save_log_Path + 日志名称;
            if (!System.IO.File.Exists(file))
            {
                return;
            }
            string aa = "";
            txt_显示日志.Clear();
            Sql_Log.Clear();
            Frame.MyFile_Read _reader = new Frame.MyFile_Read(file);
            // The progress form appears only for files of more than 100 lines, and it is closed
            // and set to null at the end so that later runs test it again.
            if (_reader.linesCount > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            // Reading ends at the first empty line or at end of file (null), so lines after a
            // blank one are never read.
            while (!((aa = _reader.ReadLine()) == ""))
            {
                if (aa == null) break;
                解密行 = sc.DecryptString(aa).Trim();
                if (解密行.Contains("Insert into (tbl_流转库记录") || 解密行.Contains("库存变化条件2") || 解密行.Contains("库存变化条件3"))
                {
                    txt_显示日志.AppendText(sc.DecryptString(aa));
                    Sql_Log.Add(sc.DecryptString(aa));
                }
                读到索引++;
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(_reader.linesCount, 读到索引);
                }
            }
            _reader.Close();
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
        }

        /// <summary>
        /// Fills Sql_Log before the categories are counted, because Init_cb_窗口名称 reads it.
        /// </summary>
        private void btn_只列库存变化_Click(object sender, EventArgs e)
        {
            Show_只列库存变化();
            Init_cb_窗口名称();
            lb_分类.Visible = cb_分类.Visible = true;
        }

        /// <summary>
        /// Builds the category box from the current Sql_Log. The first entry shows the total, and
        /// each other entry shows a name with its count in brackets, such as
        /// "PatientDataChange(3)".
        /// </summary>
        void Init_cb_窗口名称()
        {
            #region 枚举条目的统计，然后设置枚举条目
            int NotifyPatientsToRegister = 0, RequestRefundReconciliation = 0, RequestPatientPaymentStatus = 0, ConfirmRegistrationResults = 0, PatientDataChange = 0, PatientSetMealConsumptionStatus = 0, PatientChargesRecords = 0, PatientConsumptionItemList = 0;
            cb_分类.Items.Clear();
            cb_分类.Text = "";
            for (int j = 0; j < Sql_Log.Count; j++)
            {
                if (this.Get_窗口名称(Sql_Log[j].ToString()) == "NotifyPatientsToRegister") NotifyPatientsToRegister++;
                if (this.Get_窗口名称(Sql_Log[j].ToString()) == "RequestRefundReconciliation") RequestRefundReconciliation++;
                if (this.Get_窗口名称(Sql_Log[j].ToString()) == "RequestPatientPaymentStatus") RequestPatientPaymentStatus++;
                if (this.Get_窗口名称(Sql_Log[j].ToString()) == "ConfirmRegistrationResults") ConfirmRegistrationResults++;
                if (this.Get_窗口名称(Sql_Log[j].ToString()) == "PatientDataChange") PatientDataChange++;
                if (this.Get_窗口名称(Sql_Log[j].ToString()) == "PatientSetMealConsumptionStatus") PatientSetMealConsumptionStatus++;
                if (this.Get_窗口名称(Sql_Log[j].ToString()) == "PatientChargesRecords") PatientChargesRecords++;
                // Lines whose extracted name is empty are counted under the
                // PatientConsumptionItemList entry.
                if (this.Get_窗口名称(Sql_Log[j].ToString()) == "") PatientConsumptionItemList++;
            }
            #endregion
            #region 从统计的结果中，将可以枚举的东西添加到枚举数据中
            cb_分类.Items.Add("全部分类(" + Sql_Log.Count.ToString() + ")");
            cb_分类.Items.Add("NotifyPatientsToRegister(" + NotifyPatientsToRegister.ToString() + ")");
            cb_分类.Items.Add("RequestRefundReconciliation(" + RequestRefundReconciliation.ToString() + ")");
            cb_分类.Items.Add("RequestPatientPaymentStatus(" + RequestPatientPaymentStatus.ToString() + ")");
            cb_分类.Items.Add("ConfirmRegistrationResults(" + ConfirmRegistrationResults.ToString() + ")");
            cb_分类.Items.Add("PatientDataChange(" + PatientDataChange.ToString() + ")");
            cb_分类.Items.Add("PatientSetMealConsumptionStatus(" + PatientSetMealConsumptionStatus.ToString() + ")");
            cb_分类.Items.Add("PatientChargesRecords(" + PatientChargesRecords.ToString() + ")");
            cb_分类.Items.Add("PatientConsumptionItemList(" + PatientConsumptionItemList.ToString() + ")");
            #endregion
            
        }

        /// <summary>
        /// Returns the text between the first "=" and the next space. For example,
        /// "x=PatientDataChange y" gives "PatientDataChange", and "x= y" gives "". If there is no
        /// "=", the search starts at index 0.
        /// </summary>
        private string Get_窗口名称(string log){
            int 起始 = log.IndexOf("=") + 1;
            return log.Substring(起始, log.IndexOf(" ", 起始) - 起始);
        }

        private void btn_读全部_Click(object sender, EventArgs e)
        {
            // A full read hides the category filter, because that filter applies only to the
            // stock-change list.
            show_日志(chk_写解密日志.Checked);
            lb_分类.Visible = cb_分类.Visible = false;
        }

        private void cb_分类_SelectedIndexChanged(object sender, EventArgs e)
        {
            string 窗口名称;
            if (Sql_Log.Count < 1) return;
            txt_显示日志.Clear();
            // The first entry, the total, reloads the stock-change lines from the file instead of
            // filtering Sql_Log.
            if (cb_分类.SelectedIndex == 0)
            {
                Show_只列库存变化();
                return;
            }
            for (int i = 0; i < Sql_Log.Count; i++)
            {
                窗口名称 = Get_窗口名称(Sql_Log[i].ToString());
                // Entries with an empty name belong to the PatientConsumptionItemList category,
                // matching how Init_cb_窗口名称 counts them.
                if (cb_分类.Text.Contains("PatientConsumptionItemList") && 窗口名称 == "")
                {
                    txt_显示日志.AppendText(Sql_Log[i].ToString());
                    continue;
                }
                // The match is a substring test of the name against the combo text, so the
                // "(count)" suffix does not prevent a match. The empty-name check stops "" from
                // matching every category.
                if (cb_分类.Text.ToString().Contains(窗口名称) && 窗口名称 != "")
                {
                    txt_显示日志.AppendText(Sql_Log[i].ToString());
                }
            }
        }

        private void btn_读取程序日志_Click(object sender, EventArgs e)
        {
            show_程序日志();
        }

        private void btn_删除程序日志_Click(object sender, EventArgs e)
        {
            #region 定义变量
            string 日志名称 = "";
            string file;
            #endregion

            #region 初始化
            if (lst_显示程序日志列表.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择要删除的日志。");
                return;
            }
            // Button2 (No) is the default, so pressing Enter does not delete the file.
            if (DialogResult.Yes != MessageBox.Show(@"你是否要删除选中的日志?", @"操作信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                return;
            日志名称 = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();
            file = Frame.global_Set.save_log_Path + 日志名称;
            #endregion
            if (!System.IO.File.Exists(file))
            {
                return;
            }
            txt_显示日志.Clear();
            System.IO.File.Delete(file);
            // The list entry is removed only after the file itself has been deleted.
            lst_显示程序日志列表.Items.RemoveAt(lst_显示程序日志列表.SelectedIndex);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if ((cb_条件.Text == ""))
            {
                MessageBox.Show("条件值没有设置,无法进行。");
                return;
            }
            if (Sql_Log.Count < 1) return;
            txt_显示日志.Clear();
            for (int i = 0; i < Sql_Log.Count; i++)
            {
                // The match needs the exact text "column = value", with one space on each side of
                // "=", as it appears in the logged SQL.
                if (Sql_Log[i].ToString().Contains(cb_条件.Text + " = " + txt_条件值.Text))
                {
                    txt_显示日志.AppendText(Sql_Log[i].ToString());
                }
            }
        }



        private void btn_搜索_Click(object sender, EventArgs e)//搜索按钮。
        {
            if (this.cb_通配符搜索.Checked)
            {
                if (this.txt_定位条件.Text == "")
                {
                    MessageBox.Show("请输入搜索条件");
                    return;
                }
                //如果选择"通配符",则不使用Find方法而直接转跳到下面的filter()进行搜索.
                try
                {
                    // Wildcard mode hands the shown text and the pattern to filter. Any exception
                    // from it is shown in a message box rather than passed on.
                    filter(this.txt_显示日志.Text, this.txt_定位条件.Text);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message.ToString());
                }
                return;
            }

            if (this.txt_显示日志.Text == "")
            {
                return;
            }

            this.txt_显示日志.Focus();
            if (txt_显示日志.SelectionStart + txt_显示日志.SelectionLength > this.txt_显示日志.Text.Length)
            {
                MessageBox.Show("已经搜索到末尾");
                return;
            }

            // The search begins just after the current selection. Each click therefore moves to
            // the next match, and the earlier check stops a start past the end of the text.
            int index = this.txt_显示日志.Find(this.txt_定位条件.Text, txt_显示日志.SelectionStart + txt_显示日志.SelectionLength, RichTextBoxFinds.None);

            if (index != -1)
            {
                this.txt_显示日志.SelectionStart = index;
            }
            else
            {
                MessageBox.Show("对不起!没有找到");
            }
        }
    }
}
