/*
 * Runs a batch-based stock count form. On load it either creates a new count record (Add) and
 * marks it busy for editing, or loads an existing one by id (Edit). It then sets up the two detail
 * grids and fills a tab strip with one tab per warehouse, followed by a summary tab and an
 * all-stock-detail tab. Choosing a tab sets the shared current warehouse `_oLib` and switches the
 * page shown in the main tab control. On closing, pending changes are written back, and a newly
 * created count that still has no batches is deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using View_Function;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using DataQuery;
using System.Drawing;
using RightManage;
using Common;
using Finance;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// Compared against the literals "Add" and "Edit" on load and on close; any other value
        /// skips both load branches and leaves `_oPanDian` unset.
        /// </summary>
        public string _WindowState;
        /// <summary>
        /// Id of the count to load when the form is opened in "Edit" state; it must be assigned
        /// before the form loads.
        /// </summary>
        public string _oPanDianID;
        /// <summary>
        /// Current warehouse. It is reassigned while tabs are built and on every tab change, and is
        /// null while the summary or stock-detail tab is selected.
        /// </summary>
        private o_Lib _oLib = null;
        /// <summary>
        /// Count record being edited; created or loaded on form load, and set to null on close when
        /// an empty new count is deleted.
        /// </summary>
        private o_PanDian _oPanDian;
        private o_PanDianPi _oPanDianPi;

        /// <summary>
        /// The four colours start as the same grey here and are replaced by the legend labels' back
        /// colours when the pages are initialised.
        /// </summary>
        System.Drawing.Color _cColorOne;
        System.Drawing.Color _cColorTwo;
        System.Drawing.Color _cColorThree;
        System.Drawing.Color _cColorFour;
        System.Drawing.Color _cColorPro;
        private System.Windows.Forms.Label _lb_Cur;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabStrip tab_Libs;
        private DevComponents.DotNetBar.TabControl tabC_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_仓库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_汇总;
        private Common.MyCountBar CountBar;
        private DevComponents.DotNetBar.ButtonX btn_修正库存;
        private DevComponents.DotNetBar.ButtonX btn_录入复盘数;
        private DevComponents.DotNetBar.ButtonX btn_录入盘点数;
        private DevComponents.DotNetBar.ButtonX btn_新建批盘点;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private System.Windows.Forms.Label lb_ColorFourth;
        private System.Windows.Forms.Label lb_ColorThird;
        private System.Windows.Forms.Label lb_ColorSecond;
        private System.Windows.Forms.Label lb_ColorFirst;
        private DevComponents.DotNetBar.ButtonX btn_保存盘点表;
        private System.Windows.Forms.CheckBox chk_显示无差异行;
        private DevComponents.DotNetBar.LabelX lb_保存提示;
        private System.Windows.Forms.Panel panel_Libs;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PiInf;
        private System.Windows.Forms.Panel panel_汇总批信息;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btn_修改批;
        private DevComponents.DotNetBar.LabelX lb_第一步;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel panel_A1;
        private DevComponents.DotNetBar.LabelX lb_批信息;
        private System.Windows.Forms.Panel panel_批信息;
        private DevComponents.DotNetBar.ButtonX btn_刷新各仓库汇总;
        private DevComponents.DotNetBar.ButtonX btn_删除批;
        private DevComponents.DotNetBar.LabelX lb_第三步;
        private DevComponents.DotNetBar.LabelX lb_第二步;
        private DevComponents.DotNetBar.LabelX lb_边框1;
        private DevComponents.DotNetBar.LabelX lb_边框2;
        private DevComponents.DotNetBar.LabelX lb_边框4;
        private DevComponents.DotNetBar.LabelX lb_边框3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_全部库存明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Detail;
        private System.Windows.Forms.Panel panel_A2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.ButtonX btn_打印盘点表;
        private DevComponents.DotNetBar.ButtonX btn_打印复盘表;
        private System.Windows.Forms.Panel panel_A3;
        private DevComponents.DotNetBar.ButtonX btn_刷新全部库存明细;
        private DevComponents.DotNetBar.TabItem tabItem_A1;
        private DevComponents.DotNetBar.TabItem tabItem_A2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_批名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_开始时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_商品条件;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点进度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_备注;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Label lb_alt_s;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位比率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标志;

        /// <summary>
        /// Read-only access to the current count record; it can be null after closing has deleted
        /// an empty new count.
        /// </summary>
        public o_PanDian _oPanDianA
        {
            get { return _oPanDian; }
        }

        //init normal
        public Frm_分批盘点()
        {
            // Defaults are set before InitializeComponent, and SetColorAndItems runs after it
            // because it works on the created controls.
            _WindowState = "Add";
            _oPanDianID = "";
            _cColorOne = System.Drawing.Color.FromArgb(224, 224, 224);
            _cColorTwo = System.Drawing.Color.FromArgb(224, 224, 224);
            _cColorThree = System.Drawing.Color.FromArgb(224, 224, 224);
            _cColorFour = System.Drawing.Color.FromArgb(224, 224, 224);
            _cColorPro = System.Drawing.Color.FromArgb(255, 192, 255);
            InitializeComponent();

            //初始化选项卡
            SetColorAndItems();
        }


        //init load
        private void Frm_CheckLib_Edit_Load(object sender, EventArgs e)
        {
            //控制新建或编辑状态
            if (_WindowState == "Add")
            {
                // A new count starts with status 0 and the current user as operator; Add returns
                // the new database id through the ref argument.
                _oPanDian = new o_PanDian();
                _oPanDian.StatusQ_盘点状态 = 0;
                _oPanDian.UserID_操作员 = PubilcWays.GetCurUserID();
                int l_add_num = 0;
                if (Parameters.biz_PanDian.Add(_oPanDian, ref l_add_num))
                {
                    _oPanDian.id = l_add_num;
                }
                else
                {
                    // Returning here skips grid and tab setup, so the form stays open with empty
                    // pages.
                    MessageBox.Show("新建盘点单据失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Marks the new count as busy in document editing; if that fails the method
                // returns before any grid or tab is prepared.
                if (!PubilcWays.Set_Busy(Parameters.My_System.BusyState_功能.单据编辑, _oPanDian.id))
                {
                    MessageBox.Show("盘点工作传送器繁忙,请" + Parameters.ShowMessageFrame.pleaseWaitSeconds);
                    return;
                }
            }
            else if (_WindowState == "Edit")
            {
                // A missing record yields null and stops the load with a message, again leaving
                // the pages unbuilt.
                _oPanDian = (o_PanDian)Parameters.biz_PanDian.GetModel(_oPanDianID);
                if (_oPanDian == null)
                {
                    MessageBox.Show("请指定窗体状态!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            // Both grids get the same column layout, with supplier-related columns controlled by
            // the global supplier setting.
            Init_Stock.Init_InitDataGridView_CheckLib_Edit(dgv_Main, Frame.global_Set.Is_启用库存区分供应商);
            Init_Stock.Init_InitDataGridView_CheckLib_Edit(dgv_Detail, Frame.global_Set.Is_启用库存区分供应商);
            Init_初始化显示窗口各分页();
        }//■■■

        void Init_初始化显示窗口各分页()
        {
            //处理
            _cColorOne = lb_ColorFirst.BackColor;
            // Reading the legend labels lets the colours set on those labels override the
            // constructor's grey defaults.
            _cColorTwo = lb_ColorSecond.BackColor;
            _cColorThree = lb_ColorThird.BackColor;
            _cColorFour = lb_ColorFourth.BackColor;

            //初始化 新建盘点窗口
            tab_Libs.Tabs.Clear();
            dgv_Main.Visible = false;
            dgv_PiInf.Visible = false;
            dgv_Detail.Visible = false;

            //libs Tab
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            // One 30x30 thumbnail of a picture in the local picture folder is shared by every tab;
            // constructing the Bitmap throws if the file is absent.
            Image ImageBllocal = new Bitmap(global_Set.Path_PictureLocal + @"\Lib_other.gif");
            ImageBllocal = ImageBllocal.GetThumbnailImage(30, 30, callback, System.IntPtr.Zero);

            ////写入所有仓库
            List<o_Lib> Libslist_All = NewFinanceUI.ReadData_DataSource_Libs();
            // With a null or empty warehouse list only the summary and stock-detail tabs are
            // added.
            if (Libslist_All != null && Libslist_All.Count > 0)
            {
                o_Lib[] LinkLibsList_Check = Libslist_All.ToArray();
                for (int i = 0; i < LinkLibsList_Check.Length; i++)
                {
                    _oLib = LinkLibsList_Check[i];
                    // In chain mode only the warehouse whose id equals LimitLibID gets a tab,
                    // compared as strings; for example with LimitLibID 3 a warehouse with 库房 5 is
                    // skipped.
                    if (Frame.global_Set.is_连锁模式 && _oLib.库房.ToString() != Frame.global_Set.LimitLibID.ToString())
                    {
                        continue;
                    }
                    TabItem tabItem2 = new DevComponents.DotNetBar.TabItem();
                    // The tab text is the warehouse name, which the selection handler later uses
                    // to look the warehouse up, so two warehouses with the same name resolve to
                    // the first match.
                    tabItem2.Name = "tabItem_" + _oLib.库房名称;
                    tabItem2.Text = _oLib.库房名称;
                    tabItem2.Image = ImageBllocal;
                    tab_Libs.Tabs.Add(tabItem2);
                }
            }

            //汇总盘点页面
            btn_刷新各仓库汇总.Parent = tabControlPanel2;
            btn_刷新各仓库汇总.BringToFront();

            //汇总Tab
            TabItem tabItem_A1 = new DevComponents.DotNetBar.TabItem();
            tabItem_A1.Name = "tabItem_A1";
            tabItem_A1.Text = "仓库汇总";
            tabItem_A1.Image = ImageBllocal;
            tabItem_A1.PredefinedColor = eTabItemColor.Apple;
            tab_Libs.Tabs.Add(tabItem_A1);
            // Progress for each warehouse on the summary page is refreshed once the summary tab
            // exists.
            Refresh_汇总页各仓库盘点进度条();

            //库存明细Tab
            TabItem tabItem_A2 = new DevComponents.DotNetBar.TabItem();
            tabItem_A2.Name = "tabItem_A2";
            tabItem_A2.Text = "库存明细";
            tabItem_A2.Image = ImageBllocal;
            tabItem_A2.PredefinedColor = eTabItemColor.Apple;
            tab_Libs.Tabs.Add(tabItem_A2);

            // The warehouse is resolved from whichever tab is selected after building; if that is
            // the summary or detail tab no name matches and `_oLib` becomes null.
            string sLibName = tab_Libs.SelectedTab.Text;
            _oLib = Libslist_All == null ? null : Libslist_All.Find(lib => lib.库房名称 == sLibName);

            //刷新全部库存明细
            Refresh_库存明细();
        }//↑


        //块ⅡFrm窗体关闭时,清空类形式的变量输出,以便下次再进入时 判别
        private void Frm_CheckLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to the save button takes it away from the grids before ModifyPanDianInf
            // writes the count changes.
            btn_保存盘点表.Focus();
            //将单据变更写入库存
            ModifyPanDianInf();
            // Cleanup applies only to counts created in this session; an edited existing count is
            // never deleted here.
            if (_WindowState == "Add")
            {
                // Batches are queried by a key made of the fixed prefix plus the count id, for
                // example id 42 gives "PanDianPi盘点批42".
                os_PanDianPi PiInfs = (os_PanDianPi)Parameters.biz_PanDianPi.Query(string.Concat("PanDianPi盘点批", (object)_oPanDian.id));
                // 如果这个盘点任务还没有盘点批,则删掉任务
                if (PiInfs == null || PiInfs.objs == null || PiInfs.objs.Length < 1)
                {
                    string sPanDianID = _oPanDian.id.ToString();
                    // If the delete fails the user is told to save the count to continue later;
                    // `_oPanDian` is cleared whether or not the delete succeeded.
                    if (!Parameters.biz_PanDian.Delete(sPanDianID))
                    {
                        MessageBox.Show("如果新建完分批盘点任务,稍后继续进行,请点击[保存盘点表]");
                    }
                    _oPanDian = null;
                }
            }
        }

        //S2_选择仓库
        void tab_Libs_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The choice of page depends on the tab text, so these literals must stay in step with
            // the texts given when the tabs are built.
            if (tab_Libs.SelectedTab.Text == "仓库汇总")
            {
                _oLib = null;
                tabC_Main.SelectedTab = tabItem_汇总;
            }
            else if (tab_Libs.SelectedTab.Text == "库存明细")
            {
                _oLib = null;
                tabC_Main.SelectedTab = tabItem_全部库存明细;
            }
            else
            {
                string sLibName = tab_Libs.SelectedTab.Text;
                // The warehouse list is read again on each change rather than cached, and the
                // lookup is by name, yielding null when nothing matches.
                List<o_Lib> Libslist_All = NewFinanceUI.ReadData_DataSource_Libs();
                _oLib = Libslist_All == null ? null : Libslist_All.Find(lib => lib.库房名称 == sLibName);
                tabC_Main.SelectedTab = tabItem_仓库;
                // The count progress bar is initialised only for warehouse tabs, after `_oLib` has
                // been set for the newly selected warehouse.
                InitCountBar();//初始化进度条
            }
        }

    }
}
