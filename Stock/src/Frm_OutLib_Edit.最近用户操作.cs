/*
 * Builds a text summary of this form's state and the recorded user operations, for example a
 * cost-accounting setting, customer UID, row count and operation entries.
 */
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        private string return_最近用户操作()
        {
            string str = "[" + Frame.global_Set.str_成本核算 + "，";
            if (_oPiaoOut != null)
            {
                str = str + "客商" + _oPiaoOut.单位UID + "，";
            }
            str = str + "行数" + (dgv_Main.Rows.Count - 1) + "，";
            // Walks the list from newest to oldest, skipping index 0; each entry is followed by a
            // full-width comma.
            for (int i = list_用户操作.Count - 1; i > 0; i--)
            {
                str = str + list_用户操作[i] + "，";
            }
            return str;
        }

    }
}
