/*
 * Moves the tabbed import form back one page, hides the import-only controls and discards any
 * loaded sheet data.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            // On the first tab there is nothing to go back to, so the back button is simply
            // disabled.
            if (tabControl1.SelectedTabIndex <= 0)
                btn_上一步.Enabled = false;
            else
                tabControl1.SelectedTabIndex -= 1;

            btn_下一步.Enabled = true;
            if (tabControl1.SelectedTabIndex == 0)
                btn_上一步.Enabled = false;

            btn_导入数据.Enabled = btn_全不选.Visible = btn_全选.Visible = false;
            lb_提示.Visible = lb_合计.Visible = txt_合计.Visible = false;
            // This copies the import button's state, which was just set to false, so the category
            // button is always hidden.
            btn_选择分类.Visible = btn_导入数据.Enabled;

            // Once a table is loaded, stepping back clears the sheet list, file path and table, so
            // the Excel file must be chosen again.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.Text = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
        }
    }
}
