/*
 * Tracks edits and saves salesman commissions for the commission setup form. The goods grid and
 * the salesman grid each use a marker column as a per-row dirty flag ('*' or 'X' for untouched,
 * '#' for edited), and a form-level bool records that some row changed. The salesman query
 * detaches the CellValueChanged handler while filling the grid, so loading rows does not count as
 * an edit. Saving writes back only the rows not marked 'X', then resets them to 'X'.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

#nullable disable
namespace ItemsSetting;

public partial class Frm_提成设置 : FrmBaseFrame
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
        {
            return;
        }
        string text = dgv_Main.Columns[e.ColumnIndex].Name;
        // Edits to the marker column return early, so setting it to '#' below, which raises this
        // event again, stops here.
        if (text == "col_状态")
        {
            return;
        }
        // The col_状态 column's "*" marks an unchanged row (refresh_Dgv); the first edit turns it
        // to "#", and the save writes every row that no longer reads "*".
        if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["col_状态"]) == "*")
        {
            dgv_Main.Rows[e.RowIndex].Cells["col_状态"].Value = "#";
            if (!bl_是否修改)
            {
                bl_是否修改 = true;
            }
        }
    }

    /// <summary>
    /// Returns an empty string for a missing cell or a null value, so callers can compare marker
    /// text directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string getCellText(DataGridViewCell cell)
    {
        if (cell == null)
        {
            return "";
        }
        if (cell.Value == null)
        {
            return "";
        }
        return cell.Value.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void chk_仅显示设置商品_CheckedChanged(object sender, EventArgs e)
    {
        refresh_Dgv();
        // Sorting on the user-entered commission columns is enabled only while the list shows just
        // goods that have a setting.
        setDgv_是否允许排序(chk_仅显示设置商品.Checked);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
    {
        refresh_Dgv();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btn_查询业务员_Click(object sender, EventArgs e)
    {
        // Unsaved salesman edits are either saved first through the save button's handler or
        // discarded by clearing the flag; the grid is reloaded in both cases.
        if (bl_修改业务员提成)
        {
            if (MessageBoxEx.Show("业务员数据已被修改，是否提交并保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                btn_保存业务员提成.PerformClick();
            }
            else
            {
                bl_修改业务员提成 = false;
            }
        }
        // Detached so the values written while loading do not mark rows as edited; reattached at
        // the end.
        dgv_业务员.CellValueChanged -= dgv_业务员_CellValueChanged;
        string text = "";
        if (txt_姓名.Text != "")
        {
            // Single quotes are doubled to keep the name inside the SQL string literal; an empty
            // name leaves the filter empty.
            text += " 姓名 like '%" + txt_姓名.Text.Replace("'", "''") + "%'";
        }
        DataSet dataSet = (DataSet)new db_Employee().DataByWhere(text);
        dgv_业务员.Rows.Clear();
        if (dataSet == null)
        {
            txt_业务员合计.Text = "";
        }
        else
        {
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                dgv_业务员.Rows.Add();
                DataGridViewRow row = dgv_业务员.Rows[dgv_业务员.RowCount - 1];
                row.Cells["员工ID"].Value = dataSet.Tables[0].Rows[i]["员工ID"];
                row.Cells["姓名"].Value = dataSet.Tables[0].Rows[i]["姓名"];
                row.Cells["职位"].Value = dataSet.Tables[0].Rows[i]["职位"];
                row.Cells["入职日期"].Value = dataSet.Tables[0].Rows[i]["入职日期"];
                row.Cells["提成"].Value = dataSet.Tables[0].Rows[i]["提成"];
                // Every loaded row starts with the unchanged marker 'X'.
                row.Cells["删除"].Value = "X";
            }
            txt_业务员合计.Text = "共" + dataSet.Tables[0].Rows.Count.ToString() + "人";
        }
        dgv_业务员.CellValueChanged += dgv_业务员_CellValueChanged;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void dgv_业务员_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
        {
            return;
        }
        string text = dgv_业务员.Columns[e.ColumnIndex].Name;
        if (text == "删除")
        {
            return;
        }
        if (getCellText(dgv_业务员.Rows[e.RowIndex].Cells["删除"]) == "X")
        {
            dgv_业务员.Rows[e.RowIndex].Cells["删除"].Value = "#";
            if (!bl_修改业务员提成)
            {
                bl_修改业务员提成 = true;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void dgv_业务员_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        // When a cell cannot accept the entered value, the current cell is blanked and the edit is
        // cancelled.
        MessageBoxEx.Show("数据录入异常");
        if (dgv_业务员.CurrentCell != null)
        {
            dgv_业务员.CurrentCell.Value = "";
        }
        dgv_业务员.CancelEdit();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btn_保存业务员提成_Click(object sender, EventArgs e)
    {
        if (dgv_业务员.Rows.Count < 1)
        {
            return;
        }
        string text = "";
        o_Employee employee = null;
        foreach (DataGridViewRow row in (IEnumerable)dgv_业务员.Rows)
        {
            // Rows still marked 'X' have not been edited since loading and are skipped; an edited
            // row updates only its 提成 field.
            if (row.Cells["删除"].Value.ToString() == "X")
            {
                continue;
            }
            employee = new o_Employee(row.Cells["员工ID"].Value.ToString());
            if (employee != null)
            {
                employee.提成 = Convert.ToDouble(row.Cells["提成"].Value);
                if (!employee.update("提成"))
                {
                    // Failures are collected with the employee's name and shown together after the
                    // loop.
                    text = text + "#" + row.Cells["姓名"].Value.ToString() + "保存更改失败";
                }
            }
            else
            {
                text += row.Cells["姓名"].Value.ToString() + ";";
            }
            // Reset to 'X' after each attempt, whether it succeeded or not, so the next save does
            // not resend the row.
            row.Cells["删除"].Value = "X";
        }
        // If no row was flagged as edited, the message reports that nothing was entered.
        if (!bl_修改业务员提成)
        {
            MessageBoxEx.Show("保存错误，未填写");
        }
        else if (text != "")
        {
            MessageBoxEx.Show(text);
        }
        else
        {
            MessageBoxEx.Show("保存成功");
        }
        bl_修改业务员提成 = false;
    }

    /// <summary>
    /// Switches header-click sorting on or off for all three user-entered commission columns
    /// together.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void setDgv_是否允许排序(bool is_允许排列用户录入值)
    {
        if (is_允许排列用户录入值)
        {
            dgv_Main.Columns["提成比例"].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv_Main.Columns["提成金额"].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv_Main.Columns["提成方式"].SortMode = DataGridViewColumnSortMode.Automatic;
        }
        else
        {
            dgv_Main.Columns["提成比例"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv_Main.Columns["提成金额"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv_Main.Columns["提成方式"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
