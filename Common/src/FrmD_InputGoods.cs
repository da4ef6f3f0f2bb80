/*
 * Declares the goods-entry dialog as a partial class derived from FrmBaseDialog, and disposes its
 * component container. Its fields hold the controls: text boxes, combo boxes and check boxes for
 * goods data, a tab control with pages for goods data, a picture and multiple units, and panels
 * for the upper and lower linked goods. They also hold state for the operation type, the goods
 * object, picture saving and the multi-unit page. No event handlers or logic that set these fields
 * are declared here.
 */
using DevComponents.DotNetBar;
using Frame;

using Parameters;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 录入商品界面
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Container released by Dispose when disposing is true; Dispose checks it for null, so the
        /// dialog can be disposed even if nothing was ever added to it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 显示栏
        /// </summary>
        private Label lb_Msg;

        /// <summary>
        /// 输入 品名
        /// </summary>
        private TextNumBox txt_品名;

        #region 关于请选择分类

        /// <summary>
        /// 品名提示
        /// </summary>
        private Label lb_品名;

        /// <summary>
        /// 分类
        /// </summary>
        private Label lb_分类;

        /// <summary>
        /// 拼音码
        /// </summary>
        private Label lb_拼音码;

        #endregion

        /// <summary>
        /// 输入拼音码
        /// </summary>
        private TextNumBox txt_拼音码;

        /// <summary>
        /// 条码提示
        /// </summary>
        private Label lb_条码;

        /// <summary>
        /// 输入条码
        /// </summary>
        private TextNumBox txt_条码;

        /// <summary>
        /// 规格提示
        /// </summary>
        private Label lb_规格;

        /// <summary>
        /// 输入规格
        /// </summary>
        private TextNumBox txt_规格;

        /// <summary>
        /// 单位提示
        /// </summary>
        private Label lb_单位;

        /// <summary>
        /// 零售价提示
        /// </summary>
        private Label lb_零售价;

        /// <summary>
        /// 输入零售价
        /// </summary>
        private TextNumBox txt_零售价;

        /// <summary>
        /// 参考售价提示
        /// </summary>
        private Label lb_参考售价;

        /// <summary>
        /// 输入参考售价
        /// </summary>
        private TextNumBox txt_参考售价;

        /// <summary>
        /// 特价提示
        /// </summary>
        private Label lb_特价;

        /// <summary>
        /// 输入特价
        /// </summary>
        private TextNumBox txt_特价;

        /// <summary>
        /// 预警下限提示
        /// </summary>
        private Label lb_预警下限;

        /// <summary>
        /// 输入预警下限
        /// </summary>
        private TextNumBox txt_预警下限;

        /// <summary>
        /// 品牌提示
        /// </summary>
        private Label lb_品牌;

        /// <summary>
        /// 商品备注提示
        /// </summary>
        private Label lb_商品备注;

        #region 按钮开始....

        /// <summary>
        /// 多条码按钮
        /// </summary>
        private ButtonX btn_多条码;

        #endregion

        /// <summary>
        /// 已停用? 
        /// </summary>
        private CheckBox chk_已停用;

        /// <summary>
        /// 特价商品
        /// </summary>
        private CheckBox chk_是否特价商品;

        /// <summary>
        /// 选择单位
        /// </summary>
        private MyComboBox cb_单位;

        /// <summary>
        /// 自定义的小图片按钮
        /// </summary>
        private btn_SmallDoc btn_小资料;

        #region 关于标签控件样式

        /// <summary>
        /// Tab control hosting the dialog's pages; tabControlPanel1 and tabItem_商品资料 form the goods
        /// data page.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem_商品资料;
        #endregion
        /// <summary>
        /// Bar control declared with no comment; nothing here shows what it holds.
        /// </summary>
        private Bar bar1;

        /// <summary>
        /// 商品分类
        /// </summary>
        private ButtonX btn_商品分类;
        /// <summary>
        /// Paired by name with btn_商品分类, but declared as a LableLine rather than a TextNumBox like
        /// the other txt_ fields.
        /// </summary>
        private Frame.MyControls.LableLine txt_商品分类;
        /// <summary>
        /// 副单位 group: this combo box, lb_副单位 and txt_副单位比率, with panel_副单位 declared alongside them.
        /// </summary>
        private MyComboBox cb_副单位;
        private Label lb_副单位;
        private TextNumBox txt_副单位比率;
        private System.Windows.Forms.Panel panel_副单位;
        private Label label3;
        private Label lb_主单位;
        private Label label1;
        /// <summary>
        /// Panel declared next to lb_最新进价.
        /// </summary>
        private System.Windows.Forms.Panel panel_进价;
        private Label lb_最新进价;
        private Label label4;
        private MyComboBox cb_品牌;
        private btn_SmallDoc btn_SmallDoc1;
        /// <summary>
        /// Price limit inputs (普通限价, 最低限价) and the default purchase price, each paired with an
        /// unnamed label.
        /// </summary>
        private TextNumBox txt_普通限价;
        private Label label6;
        private TextNumBox txt_最低限价;
        private Label label5;
        private TextNumBox txt_默认进价;
        private Label label7;
        private Label label9;
        /// <summary>
        /// Picture page: tab_图片 and this panel hold pic_商品 and the select and delete buttons; the
        /// related state is in the 关于图片 fields below.
        /// </summary>
        private TabControlPanel tabControlPanel3;
        private TabItem tab_图片;
        private ButtonX btn_删除图片;
        private ButtonX btn_选择图片;
        private PictureBox pic_商品;
        private Label label2;
        private Label label8;
        private ButtonX btn_生成拼音码;
        private CheckBox chk_不计算库存;
        private TextNumBox txt_参考售价2;
        private Label label10;
        private TextNumBox txt_参考售价3;
        private Label label11;
        private Label label12;
        private TextNumBox txt_商品折扣;
        private Label lab商品折扣提示;
        private LinkLabel lb_关于售价;
        /// <summary>
        /// Multi-unit page: tabItem_设置多单位 and this panel hold groupPanel1 and the upper and lower
        /// goods controls.
        /// </summary>
        private TabControlPanel tabControlPanel4;
        private TabItem tabItem_设置多单位;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label lb_品名_当前商品;
        private Label label19;
        private Label label18;
        private Label label17;
        /// <summary>
        /// LableLine fields suffixed 当前商品, 上级商品 and 下级商品 display the price, unit and spec of the
        /// current, upper and lower goods.
        /// </summary>
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private Label label24;
        private Label label21;
        private Label label23;
        private Label label22;
        private Label label20;
        private Label label15;
        private Label lb_换算说明_上级商品;
        /// <summary>
        /// Ratio, spec and price inputs for the upper and lower goods; Panel_上级商品 and panel_下级商品
        /// group each side.
        /// </summary>
        private TextNumBox txt_换算比例_上级商品;
        private Label txt_单位2_当前商品;
        private TextNumBox txt_换算比例_下级商品;
        private Label lb_单位2_下级商品;
        private Label lb_换算说明_下级商品;
        private TextNumBox txt_规格_上级商品;
        private TextNumBox txt_售价_上级商品;
        private TextNumBox txt_售价_下级商品;
        private TextNumBox txt_规格_下级商品;
        private MyComboBox cb_单位_上级商品;
        private btn_SmallDoc btn_编辑单位_上级商品;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private MyComboBox cb_单位_下级商品;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_选择下级商品;
        private Label label16;
        private Label label26;
        private Label label25;
        /// <summary>
        /// The two GroupPanels for the upper and lower sides; their names differ only in the case
        /// of the first letter.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_上级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_下级商品;
        private Label lb_关于多单位的说明;
        private TextNumBox txt_商品备注;
        private TextNumBox txt_积分金额;
        private Label label13;
        private Label label14;
        private TextNumBox txt_商家编码;
        private Label label27;
        /// <summary>
        /// Public, unlike the other controls, so code outside the class can read or set whether the
        /// upper and lower goods are configured.
        /// </summary>
        public CheckBox chk_设置上级商品;
        public CheckBox chk_设置下级商品;
        /// <summary>
        /// Declared next to the _是否启用序列号管理 flag below; nothing here connects the two.
        /// </summary>
        private CheckBox chk_启用序列号;

        #region 特殊变量

        /// <summary>
        /// 操作类型
        /// </summary>
        public string _strOperatorType;

        /// <summary>
        /// 数据中转仓库
        /// </summary>
        public o_Goods _oGoods;

        /// <summary>
        /// 根据分类新增商品
        /// </summary>
        public string _GoodsTypeNumber;

        /// <summary>
        /// 根据分类新增商品
        /// </summary>
        public string _GoodsTypeName;

        #region 关于图片 

        /// <summary>
        /// Picture state: the goods ID, whether to save the picture, whether it is new or modified,
        /// and the picture type.
        /// </summary>
        private string _ID_商品;
        private bool _Is_保存图片;
        private string _Is_新增or修改图片;
        private string _sPicType;

        #endregion

        /// <summary>
        /// 不计算库存 默认值
        /// </summary>
        private int default不计算库存;
        #endregion

        /// <summary>
        /// 启用字列号输入
        /// </summary>
        private bool _是否启用序列号管理;
        /// <summary>
        /// Ratio objects for the upper and lower goods, matching the two sides of the multi-unit
        /// page.
        /// </summary>
        private o_GoodsBili _oGoodsBili_上级;
        private o_GoodsBili _oGoodsBili_下级;

        #region 多单位设置

        /// <summary>
        /// 正在初始化多单位设置页面
        /// </summary>
        private bool _is_正在初始化多单位显示=false;
        /// <summary>
        /// 判断 是否切换过本页面(初始化多单位设置页面 时将其设为false)
        /// </summary>
        private bool _is_切换过_多单位分页 = false;

        /// <summary>
        /// 清空比价时使用
        /// </summary>
        private int int_递归循环次数=3;

        #endregion

        /// <summary>
        /// NoInlining stops the JIT from inlining this override.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false (finalizer path), managed components must not be touched, so
            // only base cleanup runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs on both paths and after the components, so FrmBaseDialog releases its own
            // resources last.
            base.Dispose(disposing);
        }
    }
}
