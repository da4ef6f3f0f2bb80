/*
 * Declares the fields of this form's partial class: the DotNetBar buttons, combo box, two-step tab
 * control and grid, the grid's text columns, and the DataSet, DataTable, progress form and
 * customer-tree objects the form keeps per instance. It also overrides Dispose to release the
 * designer component container before the base form disposes itself.
 */
using System.Data;
using System.Data.SqlClient;
using DBHelperSql_Class;
using Frame;
using Frame.Class;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Holds designer-owned components; Dispose releases it only when disposing is true and it
        /// is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        /// <summary>
        /// The tab control carries two tab items, 第一步 and 第二步, paired with the 上一步 and 下一步 buttons.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.CheckBox chk_自动添加顾客类型;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Every grid column, including the yes/no and date ones such as 是否允许欠款 and 生日, is a
        /// DataGridViewTextBoxColumn, so each cell is shown and edited as text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 选定价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否正式会员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 传真;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        /// <summary>
        /// These fields live on the instance rather than in locals, so the same DataSet, DataTable,
        /// progress form and customer tree persist between calls on one form.
        /// </summary>
        private DataSet _ds;
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;
        private Parameters.os_CustomerTree _osCustomerTree;

        /// <summary>
        /// Standard Windows Forms dispose pattern: called with disposing true from Dispose() and
        /// false from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the explicit path, since during finalization
            // they may already be collected; the null check covers a form whose container was
            // never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form always frees its own handles and resources.
            base.Dispose(disposing);
        }

    }
}
