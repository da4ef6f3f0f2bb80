/*
 * Button handlers for process templates on a form that shows either one grid (dgv_main) or, when
 * panel_down is visible, the dual-window grid dgv_双窗口. Most handlers first choose the active grid
 * from panel_down.Visible and read the 工艺ID of its current row. They then open a dialog or delete,
 * and refresh the matching grid through refreshDgv_工艺模板 or refreshDgv_工艺模板_双窗口. Deletion goes
 * through Delete_工艺, which reports failure as a returned message rather than an exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame.Database;
using Parameters;

namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Opens the template editor in add mode. On OK it refreshes whichever grid layout is
        /// currently shown.
        /// </summary>
        private void btn_新增模板_Click(object sender, EventArgs e)
        {
            FrmD_工艺模板编辑 PS = new FrmD_工艺模板编辑();
            PS._str_新增或修改 = "新增";
            if (this.panel_down.Visible == false)
            {
                if (PS.ShowDialog() == DialogResult.OK)
                {
                    refreshDgv_工艺模板();
                }
            }
            else
            {
                if (PS.ShowDialog() == DialogResult.OK)
                {
                    refreshDgv_工艺模板_双窗口();
                }
            }
        }

        private void btn_修改模板_Click(object sender, EventArgs e)
        {
            // fla0 is true for the single-grid layout and false for the dual-window layout. The
            // handler returns silently when the active grid has no current row.
            bool fla0 = false;
            if (panel_down.Visible == false)
            {
                if (this.dgv_main.CurrentRow == null)
                    return;
                else
                    fla0 = true;
            }
            else
            {
                if (this.dgv_双窗口.CurrentRow == null)
                    return;
                else
                    fla0 = false;
            }

            string _工艺 = null;
            if (fla0)
            {
                _工艺 = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            else
            {
                _工艺 = dgv_双窗口.CurrentRow.Cells["工艺ID_双窗口"].Value.ToString();
            }


            FrmD_工艺模板编辑 PS = new FrmD_工艺模板编辑();
            PS._str_新增或修改 = "修改";
            // Convert.ToInt32 throws if the cell text is not an integer.
            PS._Int_工艺ID = Convert.ToInt32(_工艺);
            if (panel_down.Visible == false)
            {
                // The grid is also refreshed when the editor reports a deletion through _bl_删除,
                // even if the dialog result is not OK.
                if (PS.ShowDialog() == DialogResult.OK || PS._bl_删除 == true)
                {
                    refreshDgv_工艺模板();
                }
            }
            else
            {
                if (PS.ShowDialog() == DialogResult.OK || PS._bl_删除 == true)
                {
                    refreshDgv_工艺模板_双窗口();
                }
            }
        }

        private void btn_删除模板_Click(object sender, EventArgs e)
        {
            //删除操作和单行删除操作判定
            string _工艺ID = "";
            // fla0 has the same meaning as in the edit handler: true means dgv_main is active.
            bool fla0 = true;
            if (panel_down.Visible == true)
                fla0 = false;
            if (fla0)
            {
                if (dgv_main.CurrentRow == null)
                    return;
            }
            else
            {
                if (dgv_双窗口.CurrentRow == null)
                    return;
            }
            string _str_返回值 = "";
            // In single mode the current row's ID is confirmed and deleted, and the first error
            // message is shown without refreshing the grid.
            if (chk_批量删除.Checked == false)
            {
                if (fla0)
                    _工艺ID = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
                else
                    _工艺ID = dgv_双窗口.CurrentRow.Cells["工艺ID_双窗口"].Value.ToString();
                if (MessageBox.Show("", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
                _str_返回值 = Delete_工艺(_工艺ID);
                if (_str_返回值 != "")
                {
                    MessageBox.Show(_str_返回值);
                    return;
                }
            }
            else
            {
                if (MessageBox.Show("", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
                // In batch mode rows are picked by their Selected state in dgv_main. A failing row
                // does not stop the loop.
                for (int i = 0; i < dgv_main.RowCount; i++)
                {
                    if (dgv_main.Rows[i].Selected == false)
                        continue;
                    if (fla0)
                        _工艺ID = dgv_main.Rows[i].Cells["工艺ID"].Value.ToString();
                    else
                        _工艺ID = dgv_双窗口.Rows[i].Cells["工艺ID_双窗口"].Value.ToString();
                    string _str_错误 = Delete_工艺(_工艺ID);
                    if (_str_错误 != "")
                    {
                        // Appends this row's 工艺ID and its error to the text gathered so far. Every
                        // failure is therefore shown in one message after the loop.
                        string[] _str_返回值s = new string[5];
                        _str_返回值s[0] = _str_返回值;
                        _str_返回值s[1] = dgv_main.Rows[i].Cells["工艺ID"].Value.ToString();
                        _str_返回值s[2] = "";
                        _str_返回值s[3] = _str_错误;
                        _str_返回值s[4] = "";
                        _str_返回值 = string.Concat(_str_返回值s);
                    }
                }
                if (_str_返回值 != "")
                {
                    MessageBox.Show(_str_返回值);
                    return;
                }
            }
            // Reached only when no deletion returned an error. The active grid is then reloaded.
            MessageBox.Show("");
            if (fla0)
            {
                refreshDgv_工艺模板();
            }
            else
            {
                refreshDgv_工艺模板_双窗口();
            }
        }

        /// <summary>
        /// Deletes the template's detail rows before the template itself, inside one transaction on
        /// base_db.dbFunction. If either delete returns false, an exception is thrown and caught
        /// here. The catch passes the exception to RollBack and returns its message. An empty
        /// string is returned only after Commit, so callers treat any non-empty result as failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string Delete_工艺(string _工艺ID)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (new db_GongYi_Detail().Delete_工艺详解(_工艺ID) == false)
                {
                    throw new Exception("");
                }
                else
                {
                    if (db_GongYi.Delete_工艺(_工艺ID) == true)
                    {
                        base_db.dbFunction.Commit();
                        return "";
                    }
                    throw new Exception("");
                }
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        /// <summary>
        /// Opens the machining dialog for the active grid's current template. A row with an empty
        /// 工艺ID shows a message and stops before Convert.ToInt32 can fail on it.
        /// </summary>
        private void btn_加工_Click(object sender, EventArgs e)
        {
            bool fla0 = true;
            if (panel_down.Visible == true)
                fla0 = false;

            string _工艺 = "";
            if (fla0)
            {
                if (dgv_main.CurrentRow == null)
                    return;
                if (dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString() == "")
                {
                    MessageBox.Show("");
                    return;
                }
                _工艺 = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            else
            {
                if (dgv_双窗口.CurrentRow == null)
                    return;
                if (dgv_双窗口.CurrentRow.Cells["工艺ID_双窗口"].Value.ToString() == "")
                {
                    MessageBox.Show("");
                    return;
                }
                // In the dual layout, dgv_main is reloaded before the ID is read from dgv_双窗口.
                refreshDgv_工艺模板();
                _工艺 = dgv_双窗口.CurrentRow.Cells["工艺ID_双窗口"].Value.ToString();
            }

            FrmD_加工 PS = new FrmD_加工();
            PS._int_工艺ID = Convert.ToInt32(_工艺);
            // The dialog result is ignored, and no grid is refreshed afterwards.
            PS.ShowDialog();
        }

        /// <summary>
        /// Prints one template row. The row index comes from the active grid's current row, and the
        /// handler returns when that grid is empty.
        /// </summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            int _int_行号 = 0;
            if (panel_down.Visible == false)
            {
                if (dgv_main.Rows.Count >= 1)
                    _int_行号 = dgv_main.CurrentRow.Index;
                else
                    return;
            }
            else
            {
                if (dgv_双窗口.Rows.Count >= 1)
                    _int_行号 = dgv_双窗口.CurrentRow.Index;
                else
                    return;
            }

            // Builds a one-row DataTable with a string column for each dgv_main column, named
            // after that column.
            DataTable _dt = new DataTable();
            foreach (DataGridViewColumn dgvc in dgv_main.Columns)
            {
                _dt.Columns.Add(new DataColumn(dgvc.Name, typeof(string)));
            }
            DataRow _dr = _dt.NewRow();
            for (int i = 0; i < dgv_main.Columns.Count; i++)
            {
                // Cell values are read from dgv_main at the chosen index, in column order, and
                // converted with ToString.
                _dr[dgv_main.Columns[i].Name] = dgv_main.Rows[_int_行号].Cells[i].Value.ToString();
            }
            _dt.Rows.Add(_dr);
            // The table becomes the print form's data source, and the form is shown modally with
            // its toolbar visible.
            Frm_PrintBase _PB = new Frm_PrintBase("", "", Common.printType.必需传入);
            _PB.Set_数据源(_dt);
            _PB.Is_显示工具条 = true;
            _PB.ShowDialog();
        }
    }
}
