/*
 * Builds a finance record window with two parallel sets of controls, one named 资产 and one named
 * 经营, each with a tree, a grid, a condition bar, a date range and a set of grid-tool buttons. The
 * constructor lays out the designer controls, binds each tool button set to its grid and creates
 * both condition bars in code, subscribing their query events. On Load the image list gets one
 * picture per item type, both grids are made editable, InitTree资产, InitTree经营 and Refresh_财务费用统计显示
 * run, and both date ranges get a one-month default from server time. The 按资产分类 radio button is
 * checked only once the form is shown.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Drawing;
using Common;
using Frame;
using DevComponents.Editors;
using Parameters;
using ItemsSetting;
using Frame.MyControls;
using RightManage;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        public Frm_FinanceRecord()
        {
            // InitializeComponent has to run first, because both helpers below use
            // designer-created controls such as the grids, the tool buttons and the split
            // containers, which are null until it returns.
            InitializeComponent();

            InitToolButton();

            // The condition bars are built in the constructor rather than in Load, so they already
            // exist and are subscribed by the time Load runs.
            InitMagicQuery();
        }
        
        /// <summary>
        /// Runs once, after the constructor and before the form is first displayed. The image list
        /// is filled, keyed by item names, before the two trees are built.
        /// </summary>
        private void Frm_FinanceRecord_Load(object sender, EventArgs e)
        {
            InitImageListMain();

            // Chained assignment: ReadOnly is set to false on the 经营 grid and that value is then
            // assigned to the 资产 grid, so both grids end up editable whatever the designer set.
            dgv_资产.ReadOnly = dgv_经营.ReadOnly = false;

            InitTree资产();

            InitTree经营();

            Refresh_财务费用统计显示();

            // These three summary pictures use the same source as the image list; the fixed-asset
            // picture is fetched with ITEM_资产, just as the ITEM_固定资产 entry of the list is.
            img_现金.Image = Bitmaps.GetImageByType(PublicParms.ITEM_现金);
            img_银行.Image = Bitmaps.GetImageByType(PublicParms.ITEM_银行);
            img_固定资产.Image = Bitmaps.GetImageByType(PublicParms.ITEM_资产);

            // Both tabs open on the same default range, from one month ago to now. AddMonths
            // clamps to the last valid day, so 31 March becomes 28 or 29 February. The two ends
            // come from two separate server-time calls, so the upper bound may be a moment
            // later than the lower bound plus one month.
            date_日期资产._BeginDate = date_日期经营._BeginDate = Parameters.biz_Operator.GetServerDateTime().AddMonths(-1);
            date_日期资产._EndDate = date_日期经营._EndDate = Parameters.biz_Operator.GetServerDateTime();
        }

        private void Frm_FinanceRecord_Shown(object sender, EventArgs e)
        {
              
            // Setting the radio button here, after the form is visible, means any CheckedChanged
            // handler it raises runs on a fully loaded form; if the button is already checked, the
            // assignment raises no event.
            this.rb_按资产分类.Checked =true;
            
        }
        #region 初始化

        /// <summary>
        /// Each grid tool (print, Excel, columns) works on the grid of its own tab.
        /// </summary>
        private void InitToolButton()
        {
            // The numbering is crossed: dgvToolButton2 serves the 资产 grid and dgvToolButton1 the
            // 经营 grid, so swapping these two lines would make each tab's buttons act on the other
            // tab's grid.
            dgvToolButton2.dgv_Using = dgv_资产;
            dgvToolButton1.dgv_Using = dgv_经营;
        }

        /// <summary>
        /// The two condition bars sit above their grids; a query from either one reloads the
        /// records through GetCond.
        /// </summary>
        private void InitMagicQuery()
        {
            // Both bars go through the same steps: create, name, dock at the top, bind to a grid,
            // load that grid's columns, subscribe the query event, then add to Panel2 of a split
            // container and fix the z-order.
            Query_资产查询 = new Common.MagicQuery();
            Query_资产查询.Name = "Query_资产查询";
            Query_资产查询.Dock = DockStyle.Top;
            Query_资产查询.dgv_Using = dgv_资产;
            // Called only after dgv_Using is assigned; moving it above that line would run it
            // before the bar has a grid.
            Query_资产查询.refresh_Dgv所有列();
            Query_资产查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(Query_资产查询_MagicQuery查询事件);
            splitContainer1.Panel2.Controls.Add(Query_资产查询);
            // WinForms lays out docked controls from the back of the z-order to the front, so
            // bringing the bar forward and then the grid further forward lets the bar take the top
            // strip first and leaves the grid the space below it.
            Query_资产查询.BringToFront();
            dgv_资产.BringToFront();

            // Same steps for the 经营 set in splitContainer2; any change to the 资产 bar's setup above
            // has to be repeated here to keep the two tabs alike.
            Query_经营查询 = new Common.MagicQuery();
            Query_经营查询.Name = "Query_经营查询";
            Query_经营查询.Dock = DockStyle.Top;
            Query_经营查询.dgv_Using = dgv_经营;
            Query_经营查询.refresh_Dgv所有列();
            Query_经营查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(Query_经营查询_MagicQuery查询事件);
            splitContainer2.Panel2.Controls.Add(Query_经营查询);
            Query_经营查询.BringToFront();
            dgv_经营.BringToFront();
        }

        /// <summary>
        /// Fills imageList_Main so pictures can be found by item name: each key is a PublicParms
        /// item constant and each picture comes from Bitmaps.GetImageByType for that constant.
        /// </summary>
        private void InitImageListMain()
        {
            // One local is reused for every entry; each picture is fetched and added immediately,
            // so the variable never carries a value from one pair of lines into the next.
            Image img = null;
            img = Bitmaps.GetImageByType(PublicParms.ITEM_现金);
            imageList_Main.Images.Add(PublicParms.ITEM_现金, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_银行);
            imageList_Main.Images.Add(PublicParms.ITEM_银行, img);

            // The only entry whose key is not the constant it was fetched with: the picture for
            // ITEM_资产 is stored under the key ITEM_固定资产, matching the fixed-asset picture set in
            // Load.
            img = Bitmaps.GetImageByType(PublicParms.ITEM_资产);
            imageList_Main.Images.Add(PublicParms.ITEM_固定资产, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_借款);
            imageList_Main.Images.Add(PublicParms.ITEM_借款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_预付款);
            imageList_Main.Images.Add(PublicParms.ITEM_预付款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_预收款);
            imageList_Main.Images.Add(PublicParms.ITEM_预收款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_应收款);
            imageList_Main.Images.Add(PublicParms.ITEM_应收款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_应付款);
            imageList_Main.Images.Add(PublicParms.ITEM_应付款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_成本核算);
            imageList_Main.Images.Add(PublicParms.ITEM_成本核算, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_计提折旧);
            imageList_Main.Images.Add(PublicParms.ITEM_计提折旧, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_成本费用);
            imageList_Main.Images.Add(PublicParms.ITEM_成本费用, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_营业收入);
            imageList_Main.Images.Add(PublicParms.ITEM_营业收入, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_支出);
            imageList_Main.Images.Add(PublicParms.ITEM_支出, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_采购);
            imageList_Main.Images.Add(PublicParms.ITEM_采购, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_销售);
            imageList_Main.Images.Add(PublicParms.ITEM_销售, img);

            // From here on the entries cover the paying-back and collecting counterparts of the
            // loan, prepayment, receivable and payable items added above.
            img = Bitmaps.GetImageByType(PublicParms.ITEM_归还借款);
            imageList_Main.Images.Add(PublicParms.ITEM_归还借款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_收回预付款);
            imageList_Main.Images.Add(PublicParms.ITEM_收回预付款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_归还预收款);
            imageList_Main.Images.Add(PublicParms.ITEM_归还预收款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_收回应收款);
            imageList_Main.Images.Add(PublicParms.ITEM_收回应收款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_支付应付款);
            imageList_Main.Images.Add(PublicParms.ITEM_支付应付款, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_管理人员);
            imageList_Main.Images.Add(PublicParms.ITEM_管理人员, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_库存增加);
            imageList_Main.Images.Add(PublicParms.ITEM_库存增加, img);

            img = Bitmaps.GetImageByType(PublicParms.ITEM_库存减少);
            imageList_Main.Images.Add(PublicParms.ITEM_库存减少, img);

            // Last of 24 entries; a new item type needs a line here as well as its constant in
            // PublicParms, or a lookup by its key in this list will find no image.
            img = Bitmaps.GetImageByType(PublicParms.ITEM_库存总值);
            imageList_Main.Images.Add(PublicParms.ITEM_库存总值, img);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_现金;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_现金;
        private DevComponents.DotNetBar.PanelEx panel_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_固定资产;
        private DevComponents.DotNetBar.PanelEx panel_银行;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_银行;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_银行;
        private DevComponents.DotNetBar.PanelEx panel_现金;
        private DevComponents.DotNetBar.TabControl tabControl_查账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资产;
        private System.Windows.Forms.TreeView tree_资产;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_经营;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_经营合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_资产合计;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_编辑银行;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Both date ranges get their one-month default in Load, where _BeginDate and _EndDate are
        /// set on this one and on date_日期经营 together.
        /// </summary>
        private Common.DateInterval date_日期资产;
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_日期经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项资产;
        private System.Windows.Forms.ImageList imageList_Main;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel3;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.TreeView tree_经营;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel6;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel4;
        private System.Windows.Forms.Label lb_预付款;
        private System.Windows.Forms.Label lb_总库存;
        private System.Windows.Forms.Label lb_应收款;
        private System.Windows.Forms.Label lb_应付款;
        private System.Windows.Forms.Label lb_预收款;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel_预收预付;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel5;
        private System.Windows.Forms.Label lb_总资产;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_记账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_查账;
        private DevComponents.DotNetBar.ButtonX btn_记帐收入;
        private DevComponents.DotNetBar.ButtonX btn_记帐流转;
        private DevComponents.DotNetBar.ButtonX btn_记帐支出;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.LabelX lb_简介;
        private DevComponents.DotNetBar.TabItem tabItem_介绍;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.RadioButton rb_按资产分类;
        private System.Windows.Forms.RadioButton rb_按收入支出;
        private System.Windows.Forms.ContextMenuStrip Menu_收入;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑收入;
        private System.Windows.Forms.ContextMenuStrip Menu_支出;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑支出;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        /// <summary>
        /// The two condition bars are created, docked, subscribed and added to their
        /// split-container panels in InitMagicQuery, so they stay null until the constructor has
        /// called it.
        /// </summary>
        private Common.MagicQuery Query_资产查询;
        private Common.MagicQuery Query_经营查询;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_经营打印;
        /// <summary>
        /// Column fields with the 资产 prefix run down to 资产自动记录, the only check-box column in the
        /// set; 流转_资金 sits among them without the prefix.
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
        private System.Windows.Forms.DataGridViewCheckBoxColumn 资产自动记录;
        /// <summary>
        /// The 经营 column set mirrors the 资产 one, with the two category names in the other order and
        /// no 余额 or 收入或支出 column; 流转_经营 is its member without the prefix.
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
        /// <summary>
        /// Like 资产自动记录, this is the check-box column of its set; all other columns in both sets are
        /// text-box columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 经营自动记录;

    }
}
