/*
 * Checks each quantity typed into the stock-count grid and derives the base-unit quantity from it.
 * The end-edit handler screens the text with IsNumber before any decimal conversion, then records
 * the operator, flags the form as needing a save and refreshes the progress display.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        #region 2.0 DataEvent.单元格输入后验证
        private void dgv_Main_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // All later steps read and write the current row, so with no current row the edit is
            // ignored entirely.
            if (dgv_Main.CurrentRow == null) { return; }
            if (dgv_Main.CurrentRow.Cells["数量"].Value == null)
            {
                dgv_Main.CurrentRow.Cells["基本单位数量"].Value = null;
            }
            else if (dgv_Main.CurrentRow.Cells["单位"].Value == null)
            {
                dgv_Main.CurrentRow.Cells["基本单位数量"].Value = null;
            }
            else if (!IsNumber(dgv_Main.CurrentRow.Cells["数量"].Value.ToString()))
            {
                // Only the quantity is cleared here; the base-unit quantity keeps whatever value
                // it held before.
                dgv_Main.CurrentRow.Cells["数量"].Value = null;
            }
            else
            {
                decimal v_数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["数量"].Value);
                if (v_数量 < 0)
                {
                    dgv_Main.CurrentRow.Cells["数量"].Value = null;
                    dgv_Main.CurrentRow.Cells["基本单位数量"].Value = null;
                }
                else
                {
                    // The unit cell's value is used as the base-unit content per unit, e.g.
                    // quantity 3 with unit value 12 gives a base-unit quantity of 36.
                    decimal v_基本单位含量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["单位"].Value);
                    dgv_Main.CurrentRow.Cells["基本单位数量"].Value = (v_数量 * v_基本单位含量);
                }
            }
            // The operator is stamped only while a quantity survives the checks above; a cleared
            // quantity blanks the creator.
            dgv_Main.CurrentRow.Cells["创建人"].Value = dgv_Main.CurrentRow.Cells["数量"].Value != null ? Frame.global_Set.sNowOperatorName : "";
            IsNeedSave = true;
            Refresh_进度条();
        }
        #endregion
        #region 2.0 DataEvent.数值验证 
        public static bool IsNumber(string strNumber)
        {
            //数值串，非数值串      
            System.Text.RegularExpressions.Regex objNotNumberPattern = new System.Text.RegularExpressions.Regex("[^0-9.-]");
            System.Text.RegularExpressions.Regex objTwoDotPattern = new System.Text.RegularExpressions.Regex("[0-9]*[.][0-9]*[.][0-9]*");
            System.Text.RegularExpressions.Regex objTwoMinusPattern = new System.Text.RegularExpressions.Regex("[0-9]*[-][0-9]*[-][0-9]*");
            System.Text.RegularExpressions.Regex objNumberPattern =
            new System.Text.RegularExpressions.Regex("(^[-]{0,1}[1-9]{0,1}[0-9]*[.][0-9]*$)|(^0$)|(^[-]{0,1}[1-9]{0,1}[0-9]*$)");

            // Rejects any character other than digits, dot or minus, and any text with two dots or
            // two minus signs.
            if ((objNotNumberPattern.IsMatch(strNumber)) ||
              (objTwoDotPattern.IsMatch(strNumber)) ||
              (objTwoMinusPattern.IsMatch(strNumber)))
            {
                return false;
            }
            else
            {
                // The digit test is needed because the pattern alone accepts "", "-" and ".";
                // "-.5" and "12." still pass.
                return objNumberPattern.IsMatch(strNumber) && System.Text.RegularExpressions.Regex.IsMatch(strNumber, "[0-9]");
            }
        }
        #endregion 
        #region 2.0 DataEvent.  DataGridView的 本地计算序凿
        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {           
        }
        #endregion 
    }
}
