/*
 * Declares the controls of this stocktake form, among them a tab strip, a goods tree, a progress
 * bar, buttons, check boxes and a main grid with one text column per field. It also holds the
 * form's working state and its dispose logic. The state flags start at their defaults and are read
 * and changed by the rest of the partial class.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using Common;
using DevComponents.DotNetBar;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        #region 界面控件
        /// <summary>
        /// Container whose contents are released in Dispose; it may stay null if no component was
        /// ever added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabStrip tab_Libs;
        private TabItem tabItem2;
        private TabItem tabItem1;
        private PanelEx panelEx1;
        /// <summary>
        /// Public, unlike the other controls, so code outside this form can reach the main grid
        /// directly.
        /// </summary>
        public DataGridViewX dgv_Main;
        private GoodsTree tree_Goods;
        private PanelEx panelEx2;
        private System.Windows.Forms.CheckBox chk_只显示差异行;
        private ProgressBarX progressBar_盘点进度;
        private ButtonX btn_打印;
        private ButtonX btn_修正库存;
        private System.Windows.Forms.Label lb_进度条百分比;
        private System.Windows.Forms.Label lb_合计;
        private TextBoxLine txt_合计;
        private SplitContainer splitContainer1;
        private LabelX lb_保存提示;
        private System.Windows.Forms.Label lb_alt_s;
        private System.Windows.Forms.Label lb_当前仓库名称;
        private dgvToolButton btn_工具;
        private System.Windows.Forms.Label label1;
        private TextBoxX txt_查找条件;
        private ButtonX btn_查询;
        private ButtonX btn_盘点机导入;
        private System.Windows.Forms.CheckBox chk_只显示库存不为0的;
        private System.Windows.Forms.CheckBox chk_显示停用商品;
        /// <summary>
        /// Column fields of dgv_Main.
        /// </summary>
        private DataGridViewTextBoxColumn 盘点明细ID;
        private DataGridViewTextBoxColumn 盘点批ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 盘点数量;
        private DataGridViewTextBoxColumn 差异数量;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 修改标志;
        private DataGridViewTextBoxColumn 副单位比率;
        private DataGridViewTextBoxColumn 商家编码;
        #endregion

        #region 成员变量；
        /// <summary>
        /// Kept as a string rather than a number and starts as "0".
        /// </summary>
        public string _WindowState = "0";
        public string _oPanDianID;        //如果不为空则是修改,否则是新增     
        public int _区分批号;                 //=1;区分批号,=0不区分;
        public int _区分供应商;               //=1;区分供应商,=0不区分  
        /// <summary>
        /// The current lib, pandian and pandianpi objects all start as null and stay null until the
        /// form assigns them.
        /// </summary>
        private o_Lib _oCurrentLib = null;
        private o_PanDian _oCurrentPanDian = null;
        private o_PanDianPi _oCurrentPanDianPi = null;

        private bool IsInitOk = false;//界面是否已经加载完毕：加载过程中，事件驱动的函数暂不响应
        private bool IsNeedSave = false;//是否需要保存；有修改才需要保存
        /// <summary>
        /// Defaults to false, so the audit right counts as absent until it is set.
        /// </summary>
        private bool _IsHave_单据审核权;

        #endregion

        #region 释放资源
        /// <summary>
        /// With disposing false, for example during finalization, only the base cleanup runs and
        /// the components are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs after the components are released, whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion
    }
}
