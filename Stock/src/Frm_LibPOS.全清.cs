/*
 * Clears the whole sale grid after the user confirms (the prompt appears only when rows exist).
 * When _oPiaoOut is set, clearing also needs getClearAllError to return an empty string for its
 * GUID. It then resets the window through InitWindowShow.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_LibPOS
    {
        /// <summary>
        /// Totals are refreshed here even when ClearAllRow returns early after a Cancel or a failed
        /// check.
        /// </summary>
        private void btn_全清_Click(object sender, EventArgs e)
        {
            ClearAllRow();
            set_刷新合计();
        }

        /// <summary>
        /// 清除所有单
        /// </summary>
        private void ClearAllRow()
        {
            // An empty grid skips the confirmation prompt, and choosing Cancel leaves every row in
            // place.
            if (dgv_Main.Rows.Count > 0)
            {
                if (MessageBox.Show("转单子商品不能取消，确定全清？",
                                        "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (_oPiaoOut != null)
            {
                // The GUID goes to getClearAllError as a string, and its reply decides whether
                // clearing continues.
                int GUID = _oPiaoOut.GUID;
                string fhck = getClearAllError(GUID.ToString());
                // A non-empty string from getClearAllError is shown as an error, and the window is
                // left as it is.
                if (fhck != "")
                {
                    MessageBox.Show(fhck, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            set_刷新合计();
            // This is reached only after the prompt and the _oPiaoOut check have both passed.
            InitWindowShow();
        }
    }
}
