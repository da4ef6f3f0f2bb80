/*
 * Fills the customer category columns of each grid row from the customer category tree fetched
 * from the service. Each row is first looked up by category number; a match fills in the name and
 * ID. Otherwise the category name is tried, and only a name held by exactly one node fills in the
 * ID and number. Rows matching neither way are cleared, with ID set to -1. Both lookup helpers
 * read _osCustomerTree, so it must be loaded before they run.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Designer;
using System.Data.OleDb;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : Frame.FrmBaseFrame
    {
        private void AutoSet_顾客分类()
        {
            // Reloaded on every call; the two lookup helpers below read this field.
            _osCustomerTree = Parameters.Service_Plus.AllTypeTree_Plus.顾客类别Get();

            Parameters.o_CustomerTree result = null;

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                System.Collections.Generic.List<Parameters.o_CustomerTree> list = new System.Collections.Generic.List<Parameters.o_CustomerTree>();

                //分类编号查询
                if (dgv_Main.Rows[i].Cells["顾客分类编号"].Value != null)
                {
                    // The cell text must equal the node's 编号 exactly, case and spacing included.
                    result = return_By分类编号(dgv_Main.Rows[i].Cells["顾客分类编号"].Value.ToString());

                    if (result != null)
                    {
                        dgv_Main.Rows[i].Cells["顾客分类名称"].Value = result.名称;
                        dgv_Main.Rows[i].Cells["顾客分类ID"].Value = result.IDNO;
                        continue;
                    }
                }

                //分类名称查询
                if (dgv_Main.Rows[i].Cells["顾客分类名称"].Value != null)
                {
                    list = retrun_By分类名称(dgv_Main.Rows[i].Cells["顾客分类名称"].Value.ToString());

                    if (list != null)
                    {
                        // The helper already returns null unless exactly one node matches, so
                        // reaching here means a unique name.
                        if (list.Count == 1)
                        {
                            dgv_Main.Rows[i].Cells["顾客分类ID"].Value = list[0].IDNO;
                            dgv_Main.Rows[i].Cells["顾客分类编号"].Value = list[0].编号;
                            continue;
                        }
                    }
                }

                // Reached when neither lookup resolves; ID -1 marks the row as having no category.
                dgv_Main.Rows[i].Cells["顾客分类名称"].Value = null;
                dgv_Main.Rows[i].Cells["顾客分类ID"].Value = -1;
                dgv_Main.Rows[i].Cells["顾客分类编号"].Value = null;
            }
        }
    private Parameters.o_CustomerTree return_By分类编号(string TypeNumber)
    {
        for (int x = 0; x < _osCustomerTree.objs.Length; x++)
        {
            // If two nodes share a number, the first in array order wins.
            if (_osCustomerTree.objs[x].编号 == TypeNumber)
            {
                return _osCustomerTree.objs[x];
            }
        }
        return null;
    }
    private System.Collections.Generic.List<Parameters.o_CustomerTree> retrun_By分类名称(string TypeName)
    {
        System.Collections.Generic.List<Parameters.o_CustomerTree> list = new System.Collections.Generic.List<Parameters.o_CustomerTree>();

        for (int x = 0; x < _osCustomerTree.objs.Length; x++)
        {
            if (_osCustomerTree.objs[x].名称 == TypeName)
            {
                list.Add(_osCustomerTree.objs[x]);
            }
        }
        // Example: two nodes both named the same give a count of 2, so null is returned and that
        // row is cleared.
        if (list.Count==1)
        return list;

        return null;
    }
}
}
