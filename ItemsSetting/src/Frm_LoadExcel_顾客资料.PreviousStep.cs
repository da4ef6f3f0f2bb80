/*
 * Moves the Excel customer-import wizard back one step by dropping its last tab, then resets
 * button states and clears any loaded sheet data.
 */
using System;
using System.Windows.Forms;

using Frame;
using Frame.Forms;
using RightManage;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// 上一步按钮事件
        /// </summary>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            //上一步参照下一步逆操作 （由于每根目录设置的启用步骤数目不一样，在操作中出现不对奏的现象，所以用判断当前步骤数目来控制按钮的显示）
            if (tabControl1.Tabs.Count <= 0)
            {
                // With no tabs there is nothing to remove, so only the button states change.
                btn_上一步.SetEnabed(false);
                btn_下一步.SetEnabed(true);
            }
            else
            {
                tabControl1.Tabs.RemoveAt(tabControl1.Tabs.Count - 1);
                btn_下一步.SetEnabed(true);
            }

            // Removing the last remaining tab leaves the first step, so back must be disabled.
            if (tabControl1.Tabs.Count == 0)
            {
                btn_上一步.SetEnabed(false);
            }
            // Any backward move disables import and hides the total.
            btn_导入数据.SetEnabed(false);

            lb_合计.Visible = txt_合计.Visible = false;

            // Clearing the sheet list, path and table forces the file to be chosen again.
            if (_dt_XmlDataTable != null)
            {
                //cb栏数据源清空
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";

                //数据源清空
                _dt_XmlDataTable = null;
            }
        }
    }
}
