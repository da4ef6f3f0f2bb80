using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Common;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        private void MenuItem_添加到价签打印列表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            // The queue table is created on first use and kept between clicks, so each click
            // appends. Adding the same item twice queues its labels twice.
            if (_dt_价签 == null) _dt_价签 = Create_价签表();
            string s_未打印数量 = dgv_Main.CurrentRow.Cells["未打印数量"].EditedFormattedValue.ToString();
            if (s_未打印数量.Contains("打印份数"))
            {
                // When the value contains "打印份数", its first and last characters are dropped before
                // splitting. For example, a 5-character value "{x,y}" becomes "x,y".
                s_未打印数量 = s_未打印数量.Substring(1, s_未打印数量.Length - 2);
            }
            // Each comma-separated piece becomes its own label row with the other fields repeated.
            // A value with no comma gives one row, and an empty value gives one row holding an
            // empty string.
            string[] str_数组 = s_未打印数量.Split(',');
            for (int i = 0; i < str_数组.Length; i++)
            {
                DataRow dr1 = _dt_价签.NewRow();
                dr1["单据号"] = dgv_Main.CurrentRow.Cells["单据号"].EditedFormattedValue.ToString();
                // Only queued rows carry the item code. The direct-print paths leave it unset.
                dr1["商品编码"] = dgv_Main.CurrentRow.Cells["商品编码"].EditedFormattedValue.ToString();
                dr1["品名"] = dgv_Main.CurrentRow.Cells["品名"].EditedFormattedValue.ToString();
                dr1["会员价"] = dgv_Main.CurrentRow.Cells["会员价"].EditedFormattedValue.ToString();
                dr1["未打印数量"] = str_数组[i];
                dr1["标签ID"] = dgv_Main.CurrentRow.Cells["标签ID"].EditedFormattedValue.ToString();
                dr1["是否打印"] = AsDoubleBool(dgv_Main.CurrentRow.Cells["是否打印"].EditedFormattedValue);
                dr1["打印模式"] = dgv_Main.CurrentRow.Cells["打印模式"].EditedFormattedValue.ToString();
                dr1["商品类型"] = dgv_Main.CurrentRow.Cells["商品类型"].EditedFormattedValue.ToString();
                _dt_价签.Rows.Add(dr1);
            }
            // The logged count is the whole queue so far, not just this click's rows.
            AddLog_WriteLog("价签: " + _dt_价签.Rows.Count.ToString() + "   ");
        }

        private void MenuItemPrint1_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 0)
            {
                MessageBox.Show("当前没有商品数据!");
                return;
            }
            else
            {
                DataTable dt = Create_价签表();
                string s_未打印数量 = dgv_Main.CurrentRow.Cells["未打印数量"].EditedFormattedValue.ToString();
                if (s_未打印数量.Contains("打印份数"))
                {
                    s_未打印数量 = s_未打印数量.Substring(1, s_未打印数量.Length - 2);
                }
                string[] str_数组 = s_未打印数量.Split(',');
                for (int i = 0; i < str_数组.Length; i++)
                {
                    #region
                    DataRow dr = dt.NewRow();
                    dr["单据号"] = dgv_Main.CurrentRow.Cells["单据号"].EditedFormattedValue.ToString();
                    dr["品名"] = dgv_Main.CurrentRow.Cells["品名"].EditedFormattedValue.ToString();
                    dr["会员价"] = dgv_Main.CurrentRow.Cells["会员价"].EditedFormattedValue.ToString();
                    dr["未打印数量"] = str_数组[i];
                    dr["标签ID"] = dgv_Main.CurrentRow.Cells["标签ID"].EditedFormattedValue.ToString();
                    dr["是否打印"] = AsDoubleBool(dgv_Main.CurrentRow.Cells["是否打印"].EditedFormattedValue);
                    dr["打印模式"] = dgv_Main.CurrentRow.Cells["打印模式"].EditedFormattedValue.ToString();
                    dr["商品类型"] = dgv_Main.CurrentRow.Cells["商品类型"].EditedFormattedValue.ToString();
                    dt.Rows.Add(dr);
                    #endregion
                }
                if (dt.Rows.Count >= 1)
                {
                    CLocaldB.Print.clsPrint_Erp.Print_商品价签_new签核1_20150603(dt);
                }
                else
                {
                    MessageBox.Show("没有需要打印的价签!");
                }
            }
        }

        private void MenuItemPrintDuo_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 0)
            {
                MessageBox.Show("当前没有商品数据!");
                return;
            }
            else
            {
                string[] str_数组 = null;
                string s_未打印数量 = "";
                DataTable dt = Create_价签表();
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    s_未打印数量 = dr.Cells["未打印数量"].EditedFormattedValue.ToString();
                    if (s_未打印数量.Contains("打印份数"))
                    {
                        s_未打印数量 = s_未打印数量.Substring(1, s_未打印数量.Length - 2);
                    }
                    str_数组 = s_未打印数量.Split(',');
                    for (int i = 0; i < str_数组.Length; i++)
                    {
                        #region
                        DataRow dr1 = dt.NewRow();
                        dr1["单据号"] = dr.Cells["单据号"].EditedFormattedValue.ToString();
                        dr1["品名"] = dr.Cells["品名"].EditedFormattedValue.ToString();
                        dr1["会员价"] = dr.Cells["会员价"].EditedFormattedValue.ToString();
                        dr1["未打印数量"] = str_数组[i];
                        dr1["标签ID"] = dr.Cells["标签ID"].EditedFormattedValue.ToString();
                        dr1["是否打印"] = AsDoubleBool(dr.Cells["是否打印"].EditedFormattedValue);
                        dr1["打印模式"] = dr.Cells["打印模式"].EditedFormattedValue.ToString();
                        dr1["商品类型"] = dr.Cells["商品类型"].EditedFormattedValue.ToString();
                        dt.Rows.Add(dr1);
                        #endregion
                    }
                }
                if (dt.Rows.Count >= 1)
                {
                    CLocaldB.Print.clsPrint_Erp.Print_商品价签_new签核1_20150603(dt);
                }
                else
                {
                    MessageBox.Show("没有需要打印的价签数据!");
                }
            }
        }
        private void MenuItemPrintChoice_Click(object sender, EventArgs e)
        {
            FrmD_价签打印 frm = new FrmD_价签打印();
            // The list form gets this same table instance, not a copy, so rows it changes or
            // removes change the queue here as well.
            frm._dt_商品 = _dt_价签;
            frm.Show();
        }
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // The picture is refreshed only while shown, so a hidden picture form skips these
            // lookups.
            if (_FrmD_商品图片.Visible)
            {
                // With no current row an empty code is passed.
                _FrmD_商品图片.UpdateParam(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品编码"].EditedFormattedValue.ToString());
            }
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            Menu_功能.Show(btn_更多功能, new System.Drawing.Point(), ToolStripDropDownDirection.Left);
        }

        private void MenuItem_显示图片_Click(object sender, EventArgs e)
        {
            if (!_FrmD_商品图片.Visible)
            {
                // Selection changes were skipped while hidden, so the current item is loaded on
                // showing.
                _FrmD_商品图片.Visible = true;
                _FrmD_商品图片.UpdateParam(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品编码"].EditedFormattedValue.ToString());
            }
        }


        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // A right-click makes the clicked cell current so that menu actions reading CurrentRow
            // act on that row. Header clicks (row index -1) are ignored.
            if (e.Button != MouseButtons.Right || e.RowIndex < 0) { return; }
            try
            {
                // Setting a hidden cell as current throws, so only visible cells are selected. A
                // row-header click (column -1) throws here and is swallowed.
                if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            {
            }

        }



    }
}
