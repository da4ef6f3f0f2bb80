/*
 * Reads encrypted log files picked in two list boxes, decrypts each line with an RC2
 * SymmetryCrypt, and either shows the text in txt_显示日志 or exports it to a ".txt" file beside the
 * source. It also deletes a selected log file and runs SQL typed in txt_SQL through
 * Frame.Database.base_db.dbFunction, as a query bound to dgv_sql_result or as a non-query. Every
 * path is built by appending the list item text to global_Set.save_log_Path, so that setting must
 * already end with a directory separator. The methods share the form's controls and the _frm_进度条
 * field.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using System.Text;

namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        private void show_日志(bool isWriteNewLog)
        {
            SymmetryCrypt encrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            string filename = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            string sFilePath = global_Set.save_log_Path + filename;
            if (File.Exists(sFilePath) == false)
                return;
            MyFile_Write logwrite = null;
            // The writer exists only in export mode; in display mode it stays null, and every
            // later use is guarded by isWriteNewLog.
            if (isWriteNewLog)//写入单个新日志
                logwrite = new MyFile_Write(sFilePath + ".txt", false);
            else//显示日志列表选中的日志
                txt_显示日志.Clear();   //清空现有日志
            try
            {
                // The box is hidden while it fills and is made visible again both after the loop
                // and in the catch block.
                txt_显示日志.Visible = false;
                this.Cursor = Cursors.WaitCursor;
                string[] sLines = File.ReadAllLines(sFilePath, Encoding.Unicode);
                this.Cursor = Cursors.Default;

                string sContent = "";  //要显示的日志内容
                for (int i = 0; i < sLines.Length; i++)
                {
                    // Decrypted lines are joined with no separator, so any line breaks must come
                    // from the decrypted text itself.
                    sContent += encrypt.DecryptString(sLines[i]);
                    if (i % 100 == 0)
                    {
                        if (isWriteNewLog)
                            logwrite.Write(sContent);
                        else
                            txt_显示日志.AppendText(sContent);
                        sContent = "";
                        lb_进度.Text = i.ToString() + " / " + sLines.Length.ToString();
                        lb_进度.Refresh();
                        // DoEvents lets the label repaint and the form handle input between
                        // batches, so other handlers can run while a file is still loading.
                        Application.DoEvents();
                    }
                }
                if (isWriteNewLog)
                {
                    logwrite.Write(sContent);
                    logwrite.Close();
                    MessageBox.Show("导出完成！");
                }
                else
                {
                    txt_显示日志.AppendText(sContent);
                }
                txt_显示日志.Visible = true;
                lb_进度.Text = sLines.Length.ToString() + " / " + sLines.Length.ToString();
            }
            catch (System.Exception ex)
            {
                // The catch restores the cursor and the text box, because an exception thrown
                // while reading can leave them in the loading state.
                MessageBox.Show(ex.ToString());
                this.Cursor = Cursors.Default;
                txt_显示日志.Visible = true;
            }
        }

        /// <summary>
        /// Reading stops at the first empty or null line, so lines after a blank one are not shown.
        /// Each decrypted line goes both to Sql_Log, which is cleared first, and to the text box.
        /// </summary>
        private void show_日志()
        {
            SymmetryCrypt encrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            string filename = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            string sFilePath = global_Set.save_log_Path + filename;
            if (File.Exists(sFilePath) == false)
                return;
            string sContent = "";
            txt_显示日志.Clear();
            Sql_Log.Clear();
            //读取日志文件夹下选中的那个日志文件
            MyFile_Read mf = new MyFile_Read(sFilePath);
            // The progress form is created only for files over 100 lines; otherwise _frm_进度条 stays
            // null, and the checks below rely on that.
            if (mf.linesCount > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            int i = 0;
            while (true)
            {
                sContent = mf.ReadLine();
                if (sContent == "" || sContent == null)
                    break;
                Sql_Log.Add(encrypt.DecryptString(sContent));
                txt_显示日志.AppendText(encrypt.DecryptString(sContent));
                i++;
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(mf.linesCount, i);
            }
            mf.Close();
            if (_frm_进度条 == null)
                return;
            _frm_进度条.Close();
            // The field is reset so that the next call starts with no progress form.
            _frm_进度条 = null;
        }

        /// <summary>
        /// Uses the same stop-at-blank read loop, but for the program log list, with no Sql_Log
        /// copy and no progress form.
        /// </summary>
        private void show_程序日志()
        {
            SymmetryCrypt encrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            if (lst_显示程序日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            string filename = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();
            string sFilePath = global_Set.save_log_Path + filename;
            if (File.Exists(sFilePath) == false) return;

            string sContent = "";
            txt_显示日志.Clear();
            //读取日志文件夹下选中的那个日志文件
            MyFile_Read mf = new MyFile_Read(sFilePath);
            while (true)
            {
                sContent = mf.ReadLine();
                if (sContent == "" || sContent == null)
                    break;
                txt_显示日志.AppendText(encrypt.DecryptString(sContent));
            }
            mf.Close();
        }

        private void radio_SQL日志_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void btn_删除日志_Click(object sender, System.EventArgs e)
        {
            string filename, sFilePath;
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                MessageBox.Show("请选择日志文件");
                return;
            }
            else
                if (MessageBox.Show("是否从硬盘删除所选日志？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //刪除選中的日志
                    filename = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
                    sFilePath = global_Set.save_log_Path + filename;
                    // If the file is already gone, both the list item and the text box are left
                    // unchanged.
                    if (File.Exists(sFilePath))
                    {
                        txt_显示日志.Clear();
                        File.Delete(sFilePath);
                        lst_显示日志列表.Items.RemoveAt(lst_显示日志列表.SelectedIndex);
                    }
                }
        }

        private void btn_执行SQL_Click(object sender, System.EventArgs e)
        {
            string mysql;
            // A selection made only of spaces counts as empty, so the whole editor text runs
            // instead.
            if (txt_SQL.SelectedText.Trim() != "")
            {
                mysql = txt_SQL.SelectedText;
            }
            else
            {
                mysql = txt_SQL.Text;
            }
            try
            {
                DataSet myds = Frame.Database.base_db.dbFunction.GetDataSet(mysql);

                if (myds != null)
                {
                    // Only the first table of the result set is shown.
                    dgv_sql_result.DataSource = myds.Tables[0];
                }
                else
                {
                    dgv_sql_result.DataSource = null;
                }
            }
            catch (System.Exception ex)
            {
                dgv_sql_result.DataSource = null;
                MessageBox.Show(ex.ToString());
            }
        }


        private void txt_SQL_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 always runs the query path, never the non-query button.
            if (e.KeyCode == Keys.F5)
                btn_执行SQL.PerformClick();
        }
        private void btn_执行Execute_Click(object sender, System.EventArgs e)
        {
            string mysql;
            // The grid is cleared first so that results from an earlier query do not stay visible
            // after a non-query.
            dgv_sql_result.DataSource = null;
            if (txt_SQL.SelectedText.Trim() != "")
            {
                mysql = txt_SQL.SelectedText;
            }
            else
            {
                mysql = txt_SQL.Text;
            }
            try
            {
                Frame.Database.base_db.dbFunction.ExecuteNonQuery(mysql);
                MessageBox.Show("处理完毕！");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
