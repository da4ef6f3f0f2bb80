/*
 * Declares two DataGridView text-column fields on the partial form class; they are not initialized
 * here, so each stays null until assigned.
 */
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;
using Common;
using ItemsSetting;
using Parameters.CaiWu;
using FrmSupplier = Parameters.FrmSupplier;

namespace Finance
{
    /// <summary>
    /// 查询往来记录。
    /// </summary>
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        DataGridViewTextBoxColumn 付款记录ID;
        DataGridViewTextBoxColumn 来源;
    }
}
