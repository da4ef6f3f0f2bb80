/*
 * Sets up the batch stock-count form for the current stage, taken from _oPanDianPi.State (1 to 4).
 * SetBtnsEnable turns the action buttons on or off, shows or hides the print buttons and the
 * no-difference checkbox, and gives a border to one of four stage labels. InitPiDetail reloads
 * dgv_Main from a detail query keyed by the batch Id and writes a summary line to txt_合计. Both
 * read _oPanDianPi, so it must be assigned before either runs.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;
using Stock.PublicCode;

using RightManage;
namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame 
    {
        /// <summary>
        /// Exactly one of lb_边框1 to lb_边框4 gets BorderWidth 1 and the other three get 0, so the
        /// bordered label shows the current stage. A State outside 1 to 4 matches no case, so all
        /// controls keep their previous settings and the labels are only refreshed.
        /// </summary>
        private void SetBtnsEnable()
        {
            switch (_oPanDianPi.State)
            {
                case 1:
                    /****************系统生成，未开始********/
                    btn_录入盘点数.Enabled = true;
                    btn_录入复盘数.Enabled = false;
                    btn_修正库存.Enabled = false;
                    btn_保存盘点表.Enabled = false;
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false;
                    lb_边框1.BackgroundStyle.BorderWidth = 1;
                    // The chained assignment sets all three remaining border widths to 0 in one
                    // statement.
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    // Both print buttons are hidden only in this first stage and are visible in
                    // stages 2, 3 and 4.
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
                    break;
                case 2:
                    /****************初盘中，有初盘数********/
                    btn_录入盘点数.Enabled = false;
                    btn_录入复盘数.Enabled = true;
                    btn_修正库存.Enabled = false;
                    btn_保存盘点表.Enabled = true;
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false;
                    lb_边框2.BackgroundStyle.BorderWidth = 1;
                    lb_边框1.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
                case 3:
                    /****************复盘中 ， 有复盘数*******/
                    btn_录入盘点数.Enabled = true;
                    btn_录入复盘数.Enabled = false;
                    btn_修正库存.Enabled = true;
                    btn_保存盘点表.Enabled = true;
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false;
                    lb_边框3.BackgroundStyle.BorderWidth = 1;
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框1.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
                case 4:
                    /****************已结束*******/
                    btn_录入盘点数.Enabled = false;
                    btn_录入复盘数.Enabled = false;
                    btn_修正库存.Enabled = false;
                    btn_保存盘点表.Enabled = false;
                    // The checkbox is visible and usable only here. InitPiDetail reads its Checked
                    // value only when State is 4.
                    chk_显示无差异行.Visible = true;
                    chk_显示无差异行.Enabled = true;
                    lb_边框4.BackgroundStyle.BorderWidth = 1;
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框1.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
            }
            // Refresh repaints each label right away, so the new border appears without waiting
            // for a later paint.
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }

        /// <summary>
        /// 初始化dgv1表格数据
        /// </summary>
        private void InitPiDetail()
        {
            // Clearing the grid first lets repeated calls rebuild it without adding duplicate
            // rows.
            dgv_Main.Rows.Clear();
            DataSet ds = null;

            // In state 3, and in state 4 with the checkbox unchecked, an extra string is appended
            // after the Id to form the query. Otherwise the query is only the prefix plus the Id.
            // For example, State 4 with the box checked uses the shorter query.
            if (_oPanDianPi.State == 3 || (_oPanDianPi.State == 4 && !chk_显示无差异行.Checked))
            {
                ds = (DataSet)new db_PanDianDetail().DataSetQuery(uR5UIdilMr4ZnOc13jjJ(44894) + _oPanDianPi.Id + uR5UIdilMr4ZnOc13jjJ(17496));
            }
            else
            {
                ds = (DataSet)new db_PanDianDetail().DataSetQuery(uR5UIdilMr4ZnOc13jjJ(44894) + _oPanDianPi.Id);
            }

            // If the query returns null, the grid stays empty, but the summary below is still
            // written with a row count of 0.
            if (ds != null && ds.Tables[0] != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Rows.Add returns the index of the new row, which is used to reach its cells
                    // by column name.
                    int index = dgv_Main.Rows.Add();
                    DataGridViewCellCollection cells = dgv_Main.Rows[index].Cells;
                    DataRow row = ds.Tables[0].Rows[i];

                    cells[uR5UIdilMr4ZnOc13jjJ(15908)].Value = row[uR5UIdilMr4ZnOc13jjJ(15908)];
                    // This cell takes the batch Id from _oPanDianPi rather than from the query
                    // row.
                    cells[uR5UIdilMr4ZnOc13jjJ(15924)].Value = _oPanDianPi.Id;
                    cells[uR5UIdilMr4ZnOc13jjJ(2906)].Value = row[uR5UIdilMr4ZnOc13jjJ(2906)];
                    cells[uR5UIdilMr4ZnOc13jjJ(15938)].Value = row[uR5UIdilMr4ZnOc13jjJ(15938)];
                    // This cell is filled only when global_Set.Is_启用库存区分供应商 is on. Its value is
                    // stored as a string.
                    if (global_Set.Is_启用库存区分供应商)
                    {
                        cells[uR5UIdilMr4ZnOc13jjJ(15994)].Value = row[uR5UIdilMr4ZnOc13jjJ(15994)].ToString();
                    }
                    cells[uR5UIdilMr4ZnOc13jjJ(2928)].Value = row[uR5UIdilMr4ZnOc13jjJ(2928)];
                    cells[uR5UIdilMr4ZnOc13jjJ(2964)].Value = row[uR5UIdilMr4ZnOc13jjJ(2964)];
                    cells[uR5UIdilMr4ZnOc13jjJ(2982)].Value = row[uR5UIdilMr4ZnOc13jjJ(2982)];
                    cells[uR5UIdilMr4ZnOc13jjJ(2946)].Value = row[uR5UIdilMr4ZnOc13jjJ(2946)];
                    cells[uR5UIdilMr4ZnOc13jjJ(5790)].Value = row[uR5UIdilMr4ZnOc13jjJ(5790)];
                    cells[uR5UIdilMr4ZnOc13jjJ(16004)].Value = row[uR5UIdilMr4ZnOc13jjJ(16004)];
                    cells[uR5UIdilMr4ZnOc13jjJ(16028)].Value = row[uR5UIdilMr4ZnOc13jjJ(16028)];
                    cells[uR5UIdilMr4ZnOc13jjJ(8576)].Value = row[uR5UIdilMr4ZnOc13jjJ(8576)];
                    cells[uR5UIdilMr4ZnOc13jjJ(8604)].Value = row[uR5UIdilMr4ZnOc13jjJ(8604)];
                    // DBNull.ToString() returns "", so a null value in this column counts as empty
                    // too. These three cells are copied only when it is not empty and otherwise stay blank.
                    if (row[uR5UIdilMr4ZnOc13jjJ(1704)].ToString() != "")
                    {
                        cells[uR5UIdilMr4ZnOc13jjJ(16016)].Value = row[uR5UIdilMr4ZnOc13jjJ(16016)];
                        cells[uR5UIdilMr4ZnOc13jjJ(4482)].Value = row[uR5UIdilMr4ZnOc13jjJ(4482)];
                        cells[uR5UIdilMr4ZnOc13jjJ(1704)].Value = row[uR5UIdilMr4ZnOc13jjJ(1704)];
                    }
                    // Every row gets the same fixed value in this column.
                    cells[uR5UIdilMr4ZnOc13jjJ(15884)].Value = uR5UIdilMr4ZnOc13jjJ(3042);
                }
            }

            // In states 1 and 4 this column is white and read-only. In states 2 and 3 it is
            // coloured with _cColorFour and can be edited. These are the same stages in which
            // SetBtnsEnable enables the save button.
            if (_oPanDianPi.State == 1 || _oPanDianPi.State == 4)
            {
                dgv_Main.Columns[uR5UIdilMr4ZnOc13jjJ(16016)].DefaultCellStyle.BackColor = Color.White;
                dgv_Main.Columns[uR5UIdilMr4ZnOc13jjJ(16016)].ReadOnly = true;
            }
            else
            {
                dgv_Main.Columns[uR5UIdilMr4ZnOc13jjJ(16016)].DefaultCellStyle.BackColor = _cColorFour;
                dgv_Main.Columns[uR5UIdilMr4ZnOc13jjJ(16016)].ReadOnly = false;
            }
            // The summary combines the grid's row count with the sums of three columns, each
            // formatted with the same format string. It runs after the grid is filled, so it
            // reflects only the rows just loaded.
            txt_合计.Text = uR5UIdilMr4ZnOc13jjJ(17912) + dgv_Main.RowCount + uR5UIdilMr4ZnOc13jjJ(17922) + dgv_Main.GetColumnSum(uR5UIdilMr4ZnOc13jjJ(16004), "").ToString(uR5UIdilMr4ZnOc13jjJ(4106)) + uR5UIdilMr4ZnOc13jjJ(17946) + dgv_Main.GetColumnSum(uR5UIdilMr4ZnOc13jjJ(16016), "").ToString(uR5UIdilMr4ZnOc13jjJ(4106)) + uR5UIdilMr4ZnOc13jjJ(44914) + dgv_Main.GetColumnSum(uR5UIdilMr4ZnOc13jjJ(4482), "").ToString(uR5UIdilMr4ZnOc13jjJ(4106));
        }        
    }
}
