/*
 * A goods-selection dialog that lets the user pick goods either from a goods category tree or by
 * typing a code. The constructor builds the two grids and fills the tree. Load sets up the
 * controls and reads the search mode. Shown restores the last selection mode and adjusts columns
 * for the pricing setting. Closing saves the chosen mode to global settings. Callers must call
 * set_窗口功能类型 before set_顾客ID or set_仓库ID, because the shared Rule_公共付款 object is only created
 * there and both setters use it.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using RightManage;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        public string _IniCode = "";
        public int _int_顾客ID;
        public int _int_仓库ID;
        public o_Goods _oGoods;
        public o_NowLib _oNowLib;
        private string _sNowControl = "txt_编码";
        private bool _IsHave_低于进价销售权;
        private bool _IsHave_修改销售价权;
        private bool _IsHave_进价利润查看权;
        private DataGridViewX _Dgv_当前选中;
        private int _商品ID;
        private DataGridView _dgv_Main;
        private bool _Is_允许刷新Dgv数据;
        /// <summary>
        /// Shared rule object behind the customer and warehouse setters. It is created once by
        /// set_窗口功能类型 and stays null until then.
        /// </summary>
        private Rule_公共付款 _rule;
        /// <summary>
        /// Stock record for the current warehouse. It is set only by set_仓库ID, and only when the
        /// rule holds a positive warehouse ID, so otherwise it keeps its previous value.
        /// </summary>
        private o_Lib _oLib;
        private KeyEnterNumber _KeyEnter_Num = KeyEnterNumber.Refresh;
        private int _queryStyle;
        public decimal dec_折扣;
        public bool _IS清空商品ID为空 = true;
        private string _strType = "";
        private FrmD_商品图片 _FrmD_商品图片;
        private BoiledEventHandler _对赠品标记为红色字体;
        private IContainer components;
        private Panel panel_Cond;
        private DataGridViewX dgv_Goods;
        private LableLine txt_历史价;
        private GoodsTree Tree_Goods;
        private Panel panel_History;
        private Label lb_仓库;
        private DataGridViewX dgv_NowLib;
        private RadioButton rb_按分类树;
        private TextBoxX txt_编码;
        private RadioButton rb_按编码;
        private Panel panel_Dgv;
        private PanelEx panel_Tree;
        private PanelEx panel_NowLib;
        private PanelEx panel_Goods;
        private CheckBox chk_批量添加商品;
        private Splitter splitter1;
        private PanelEx panel_显示区域;
        private Label lb_进价;
        private Label lb_提示;
        private ContextMenuStrip Menu_商品菜单;
        private ToolStripMenuItem MenuItem_修改商品信息;
        private ToolStripMenuItem MenuItem_复制新增商品;
        private ToolStripMenuItem MenuItem_显示商品图片;
        private ButtonX btn_商品菜单;
        private ToolStripMenuItem MenuItem_拆分商品;
        private ToolStripMenuItem MenuItem_合并商品;
        private ToolStripMenuItem MenuItem_查看数量;
        private ToolStripMenuItem MenuItem_刷新商品分类树;
        private MyButton btn_设置;
        private dgvToolButton dgvToolButton_采购查询;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 标识;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 总数量;
        private DataGridViewTextBoxColumn 虚拟库存数量;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 参考售价;
        private DataGridViewTextBoxColumn 参考价2;
        private DataGridViewTextBoxColumn 参考价3;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 库存ID;
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 仓库名称;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 虚拟库存数量_库存;
        private DataGridViewTextBoxColumn 单位_1;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 入库日期;
        private Label label6;

        /// <summary>
        /// Turning off AutoGenerateColumns means the goods and stock grids show only their
        /// designer-defined columns when a data source is bound. Extra source fields are not added
        /// as columns. The category tree is filled here, before Load and Shown run.
        /// </summary>
        public FrmD_SelectGoodsX()
        {
            this.InitializeComponent();
            this.dgv_Goods.AutoGenerateColumns = false;
            this.dgv_NowLib.AutoGenerateColumns = false;
            this._Refresh_商品树();
        }

        /// <summary>
        /// The selected radio button is saved as the global selection mode, so the next instance's
        /// Shown handler can tell whether to restore the tree selection. The image dialog is closed
        /// and its reference cleared so it does not stay open after this dialog.
        /// </summary>
        private void FrmD_SelectGoodsX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.rb_按分类树.Checked)
            {
                global::Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            }
            else
            {
                global::Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }
            if (this._FrmD_商品图片 != null)
            {
                this._FrmD_商品图片.Close();
                this._FrmD_商品图片 = null;
            }
        }

        private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)
        {
            this.dgvToolButton_采购查询.BringToFront();
            this.Load_窗口控件状态设置();
            // The search mode saved by FrmD_设置查询方式 (0 at once, 1 on Enter), read once per load
            // and 0 when the setting is missing.
            this._queryStyle = CommonX.LoadReg("Frame", "Server_Set", "_queryStyle", 0);
        }

        private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)
        {
            // The tree selection is restored only when the mode saved on the last close was the
            // tree mode. Code mode skips this step.
            if (global::Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                this.Tree_Goods._Add_SelectedNode();
            }
            // When the pricing-scheme setting is "0", three goods-grid columns are hidden and the
            // tool button gets one caption. Any other value leaves the columns visible and sets
            // the other caption.
            if (global::Frame.global_Set.is_售价方案 == "0")
            {
                this.dgv_Goods.Columns[""].Visible = false;
                this.dgv_Goods.Columns[""].Visible = false;
                this.dgv_Goods.Columns[""].Visible = false;
                this.dgvToolButton_采购查询.Text = "";
            }
            else
            {
                this.dgvToolButton_采购查询.Text = "";
            }
        }

        /// <summary>
        /// The customer ID goes straight to the rule, so _rule must already exist, which requires a
        /// prior set_窗口功能类型 call.
        /// </summary>
        public void set_顾客ID(int int_顾客ID)
        {
            this._rule.set_顾客ID(int_顾客ID);
        }

        public void set_仓库ID(int int_仓库ID)
        {
            this._rule.set_仓库ID(int_仓库ID);
            // The check reads the ID back from the rule rather than the argument, so it tests
            // whatever the rule stored. For example, 5 loads the stock record for "5", while 0 or
            // a negative value returns early and leaves _oLib untouched.
            if (this._rule.int_仓库ID <= 0)
            {
                return;
            }
            this._oLib = (o_Lib)this._get_一条库存(this._rule.int_仓库ID.ToString());
        }

        /// <summary>
        /// The rule is built only on the first call. Later calls with a different type leave the
        /// existing rule, and its stored customer and warehouse IDs, unchanged.
        /// </summary>
        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {
            if (this._rule == null)
            {
                this._rule = new Rule_公共付款(IniType);
            }
        }
    }
}
