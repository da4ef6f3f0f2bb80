/*
 * Holds the controls of a WinForms query form built on FrmBaseFrame: a DataGridViewX whose text
 * columns show one record per row, a filter panel with two TextNumBox inputs and action buttons, a
 * tab control that switches between the grid and a ListView backed by an ImageList, and a total
 * box. Dispose releases the form's component container before handing off to the base form.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {

        /// <summary>
        /// Container for designer-created components; Dispose frees it only if it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridViewX dgv_Main;
        private DataGridViewTextBoxColumn 操作员ID;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 输入码;
        private DataGridViewTextBoxColumn 权限类别;
        private DataGridViewTextBoxColumn 性别;
        private DataGridViewTextBoxColumn 有效日期;
        private DataGridViewTextBoxColumn 销售优惠限额;
        private DataGridViewTextBoxColumn 联系方式;
        private DataGridViewTextBoxColumn 是否停用;
        private DataGridViewTextBoxColumn 备注;
        private Panel panel1;
        private System.Windows.Forms.Label lb_顾客名称;
        private TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_拼音码;
        private TextNumBox txt_输入码;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private ButtonX btn_查询;
        private dgvToolButton dgvToolButton1;
        private ButtonX btn_复制新增;
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem_表格;
        private TabItem tabItem_图形;
        private System.Windows.Forms.ListView lstv_顾客;
        private ButtonX btn_图形;
        private ButtonX btn_表格;
        private ImageList imageListMain;
        private System.Windows.Forms.Label label1;
        private TextBoxLine txt_合计;
        private DataGridViewTextBoxColumn 密码;
        private bool _IsInitOk = false;
        private string _strObjectName = "";
        private TabControlPanel tabControlPanel2;
        private ButtonX btn_密码置空;
        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only on an explicit Dispose call, not during
            // finalization, and the null check covers a form that never created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form always cleans up its own resources, whichever path reached here.
            base.Dispose(disposing);
        }
    }
}
