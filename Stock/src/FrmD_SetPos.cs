/*
 * Declares the controls of a settings dialog derived from Frame.FrmBaseDialog, grouped on a
 * DevComponents tab control. The tab panels hold check boxes, combo boxes, text boxes, integer
 * inputs, colour pickers and a grid. The control fields are private, so they are reachable only
 * from inside this partial class. Dispose releases the components container and then hands off to
 * the base dialog, and a public string field lets other code read column-name data from the
 * dialog.
 */
using System.Windows.Forms;
using Common;

namespace Stock
{
    public partial class FrmD_SetPos : Frame.FrmBaseDialog
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds non-control components that need disposal; it starts as null, so Dispose checks it
        /// before calling into it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Option switches are plain WinForms check boxes, while numeric and text inputs use
        /// DevComponents editors, so values are read differently by control type: Checked for
        /// these, Value for IntegerInput and Text for TextBoxX.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_收款后打印销售单;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Common.MyComboBox cb_报表样式;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_脚注1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_脚注2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题2;
        /// <summary>
        /// tabControl1 hosts the panels, and each TabControlPanel is declared next to the TabItem
        /// it belongs with, such as tabControlPanel6 with tabItem_打印设置 and tabControlPanel8 with
        /// tabItem_系统设置.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_打印设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem_系统设置;
        private System.Windows.Forms.CheckBox chk_自动打开钱箱;
        private Common.MyComboBox cb_钱箱端口;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_禁止切换仓库;
        private System.Windows.Forms.Label lb_POS销售仓库;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label label7;
        private Common.MyComboBox cb_客户显示屏端口;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_快捷键;
        private System.Windows.Forms.Label lb_收款;
        private System.Windows.Forms.Label lb_顾客;
        private System.Windows.Forms.Label lb_挂单;
        private System.Windows.Forms.Label lb_银箱;
        private System.Windows.Forms.Label lb_全清;
        private System.Windows.Forms.Label lb_改数量;
        private System.Windows.Forms.Label lb_改单价;
        private System.Windows.Forms.Label lb_删除;
        private System.Windows.Forms.Label lb_重打;
        private System.Windows.Forms.Label lb_赠品;
        private System.Windows.Forms.Label lb_反审核;
        private System.Windows.Forms.Label lb_POS设置;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Shortcut entries pair an lb_ label with a txt_ box of the same suffix where one exists,
        /// as lb_收款 with txt_收款.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_收款;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_改单价;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_改数量;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_全清;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_钱箱;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_挂单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_POS设置;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_反审核;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_赠品;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_调单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_重打;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_删除;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_切换退货状态;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        /// <summary>
        /// Each colour picker has a matching clear button declared further down, btn_字体颜色_清空 for
        /// color_字体颜色 and btn_背景色_清空 for color_背景色.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerButton color_字体颜色;
        private DevComponents.DotNetBar.ColorPickerButton color_背景色;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The grid has two columns, the 隐藏 check box column and the 列名 text column, so each row
        /// pairs a column name with a hidden flag.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_隐藏列;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 隐藏;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列名;
        /// <summary>
        /// Despite the cb_ prefix this is a CheckBox, not a MyComboBox, so its state is read
        /// through Checked.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_启用电子秤;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// The _开始 and _结束 IntegerInput pairs for 条码, 金额 and 单价 accept whole numbers only, and so
        /// do txt_金额_小数位 and txt_单价_小数位 further down.
        /// </summary>
        private DevComponents.Editors.IntegerInput txt_条码_开始;
        private System.Windows.Forms.Label label13;
        private DevComponents.Editors.IntegerInput txt_条码_结束;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private DevComponents.Editors.IntegerInput txt_金额_结束;
        private System.Windows.Forms.Label label16;
        private DevComponents.Editors.IntegerInput txt_金额_开始;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private DevComponents.Editors.IntegerInput txt_单价_结束;
        private System.Windows.Forms.Label label19;
        private DevComponents.Editors.IntegerInput txt_单价_开始;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lb_刷商品方式;
        private Common.MyComboBox cb_添加同一商品方式;
        private Common.MyComboBox cb_客显波特率;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btn_改弹钱箱密码;
        private DevComponents.Editors.IntegerInput txt_金额_小数位;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private DevComponents.Editors.IntegerInput txt_单价_小数位;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chk_不显示预览直接打印;
        private DevComponents.DotNetBar.ButtonX btn_背景色_清空;
        private DevComponents.DotNetBar.ButtonX btn_字体颜色_清空;
        private Common.MyComboBox cb_客显兼容品牌;
        private System.Windows.Forms.Label label25;
        private Common.MyComboBox cb_界面放大;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call; when it is false, managed
            // objects such as components must not be touched, so only the base call runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components was disposed, so the base dialog always gets to
            // release its own resources.
            base.Dispose(disposing);
        }
        #endregion

        #region 设置
        /// <summary>
        /// 保存后重新读取商品DGV需要隐藏的列
        /// </summary>
        public string str_商品DGV列名;
        #endregion
    }
}
