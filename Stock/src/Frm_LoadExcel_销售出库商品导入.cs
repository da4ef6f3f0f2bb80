/*
 * Holds the control fields and working state of a two-tab form derived from Frame.FrmBaseFrame,
 * with an Excel path box, a worksheet combo box, previous/next buttons, a matching panel, a
 * warehouse combo and a grid of goods columns. Dispose frees the designer container before handing
 * off to the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace Stock {
    public partial class Frm_LoadExcel_销售出库商品导入 : Frame.FrmBaseFrame {
        /// <summary>
        /// Stays null unless something is added to it, so Dispose has to check for null before
        /// disposing it.
        /// </summary>
        private IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private Label label1;
        private Common.MyComboBox cb_仓库;
        private Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private Label lb_提示2;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 匹配;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 单价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Public, so code outside the form can read or assign the result array and the match mode
        /// string directly.
        /// </summary>
        public Parameters.o_Soldalix_Out[] _oSoldalixOuts;
        public string _匹配方式;
        private DataSet _ds;
        private DataTable _dt;
        /// <summary>
        /// These four counters, like all int fields, start at 0 until a method sets them.
        /// </summary>
        private int _int_无匹配数;
        private int _int_多匹配数;
        private int _int_匹配数;
        private int _int_无库存数;
        private string _仓库ID;
        /// <summary>
        /// Null until a progress form is assigned to it.
        /// </summary>
        private Frame.Frm_进度条 _frm_进度条;
        /// <summary>
        /// The container is freed only when disposing is true and it exists, while base.Dispose
        /// runs in every case so the base form still releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Declared after Dispose, but field order has no effect in C#.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
