/*
 * Holds the field declarations for a form derived from FrmBaseFrame, and releases its component
 * container when the form is disposed. The controls come in two parallel sets, one prefixed 资产 and
 * one prefixed 经营. Each set has a TreeView, a DataGridViewX with its own column fields, a
 * DateInterval, a TextBoxLine, a dgvToolButton and a MagicQuery. Every field here is only
 * declared, so each one holds null until something assigns it.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using RightManage;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        /// <summary>
        /// Container that Dispose releases; it can still be null, which is why Dispose checks it
        /// first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One of the three TabItem fields, alongside tabItem_资产 and tabItem_经营, while only two
        /// TabControlPanel fields are declared.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tab_收付款统计;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tree_资产;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资产;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_资产合计;
        private System.Windows.Forms.Label label1;
        private Common.DateInterval date_日期资产;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tree_经营;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_经营;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Frame.TextBoxLine txt_经营合计;
        private System.Windows.Forms.Label label3;
        private Common.DateInterval date_日期经营;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        private Common.MagicQuery Query_资产分类;
        private Common.MagicQuery query_经营分类;
        /// <summary>
        /// Column fields with the 资产 prefix. Unlike the 经营 set, this set includes 资产余额, and it uses
        /// 流转_资金 where the other set uses 流转_经营.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_资金;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产收入或支出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产已作废;
        /// <summary>
        /// One of only two checkbox columns; every other column is a text column.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 资产自动记录;
        /// <summary>
        /// Column fields with the 经营 prefix, mirroring the 资产 set but in a different order, 经营经营分类
        /// before 经营资产分类.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_经营;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营已作废;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 经营自动记录;
        /// <summary>
        /// The only column field without a 资产 or 经营 prefix.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计为费用;

        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false on
        /// the finalizer path, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components existed, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
