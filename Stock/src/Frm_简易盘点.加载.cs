/*
 * Runs the simple stocktake form's startup and navigation. Load creates or loads the stocktake
 * record, builds one tab per warehouse, makes sure each warehouse has a stocktake batch, and then
 * picks the batch for the selected tab. IsInitOk becomes true only if every step succeeds, and
 * Shown closes the form when it is still false. The fields _oCurrentPanDian, _oCurrentLib and
 * _oCurrentPanDianPi are shared by all handlers. Switching tabs, toggling the difference filter,
 * picking a tree node and closing the form all save the current grid before the shared state
 * changes or the grid reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Drawing.Text;
using Parameters.My_System;
using Common;


namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Read-only access to the stocktake record chosen during Load; it is null if creating or
        /// loading that record failed.
        /// </summary>
        public Parameters.o_PanDian _oPanDianA
        {
            get
            {
                return _oCurrentPanDian;
            }
        }

        /// <summary>
        /// The constructor always starts in "正常" mode with an empty _oPanDianID, so set_当前盘点 will
        /// create a new record unless these fields are changed before the form loads.
        /// </summary>
        public Frm_简易盘点()
        {
            InitializeComponent();
            _WindowState = "正常";
            _oPanDianID = "";
            //主体部分初始化
            My_FrmInit.FrmStyleSet(this);
            FrameStyleSet(this);
        }

        private void Frm_简易盘点_Load(object sender, EventArgs e)
        {
            //判断操作单据已审核权          
            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.Contains(Frame.UserRightType.单据审核) || Parameters.biz_Right.os_NowOperatorRights.Contains(Frame.UserRightType.系统管理);
            //树的实始化
            tree_Goods.Initialize();
            //盘点条目处理
            _oCurrentPanDian = set_当前盘点();
            // This runs after _oCurrentPanDian is set, because it creates a batch for each
            // warehouse only when a stocktake record exists.
            Init_盘点批商品仓库数据();
            if (this.tab_Libs.SelectedTab == null)
            {
                SetPanel_Top_State(this.panel_Top, false);
                panel_Top.Visible = true;
                MessageBox.Show("没有可盘点的仓库！");
                return;
            }
            // The selected tab's Tag holds the warehouse ID, and it is spliced into the query to
            // load the full warehouse entry.
            _oCurrentLib = (Parameters.o_Lib)Parameters.Share_Common.GetEntry("Select * from o_Lib where ID_仓库=" + this.tab_Libs.SelectedTab.Tag.ToString());
            //盘点批信息初始化
            if (_oCurrentPanDian == null)
            {
                // Leaving here keeps IsInitOk false, so Shown closes the form.
                return;
            }
            // Init_盘点批商品仓库数据 leaves _oCurrentPanDianPi pointing at the last batch it created, so
            // it is reset here to the selected warehouse's batch.
            _oCurrentPanDianPi = set_当前盘点批(_oCurrentPanDian.ID_盘点, _oCurrentLib.ID_仓库);
            if (_区分供应商 == 1 || _区分批号 == 1)
            {
                btn_盘点机导入.Enabled = false;
            }
            IsInitOk = true;
        }

        private void Frm_简易盘点_Shown(object sender, EventArgs e)
        {
            if (IsInitOk == false)
            {
                this.Close();
                return;
            }
            // The barcode, range and correction-state columns are kept only under the "仓库售价方案"
            // price scheme.
            if (Frame.global_Set.is_售价方案 != "仓库售价方案")
            {
                dgv_Main.Columns.Remove("本地条码_盘点");
                dgv_Main.Columns.Remove("区间_盘点简易");
                dgv_Main.Columns.Remove("状态_盘点修正");
            }
            //商品采购账本价与库存价显示选项
            dgv_Main.Columns["采购账本价_盘点"].Visible = Frame.global_Set.Is_启用库存区分供应商;
            Refresh_盘点商品列表();
            set_简易盘点批状态();
            if (_IsHave_单据审核权 == false)
            {
                btn_修正库存.Visible = false;
            }
            if (_oCurrentPanDian != null)
            {
                // The per-record flags can hide columns that the global setting above made
                // visible.
                if (_oCurrentPanDian.is_启用区分供应商 == 0)
                {
                    dgv_Main.Columns["采购账本价_盘点"].Visible = false;
                }
                if (_oCurrentPanDian.is_启用区分批号 == 0)
                {
                    dgv_Main.Columns["库存价_盘点"].Visible = false;
                }
            }
        }

        /// <summary>
        /// In "正常" mode this inserts a new record named after the current time and marks it busy.
        /// In "拖动查看" mode it loads the entry for _oPanDianID. Any other mode returns null.
        /// </summary>
        private Parameters.o_PanDian set_当前盘点()
        {
            Parameters.o_PanDian oCurrentPanDian = null;
            if (_WindowState == "正常")//此时生成新的盘点
            {
                oCurrentPanDian = new Parameters.o_PanDian();
                oCurrentPanDian.PanDianName = DateTime.Now.ToString("盘点yyyy年MM月dd日HH时mm分ss秒");
                oCurrentPanDian.ID_盘点条目 = 0;
                oCurrentPanDian.PanDianDetial = "简易盘点";
                oCurrentPanDian.is_启用区分供应商 = _区分供应商;
                oCurrentPanDian.is_启用区分批号 = _区分批号;
                Int32 ID_PanDian = 0;
                // Add reports success as a bool and returns the new ID through the ref argument.
                if (Parameters.biz_PanDian.Add(oCurrentPanDian, ref ID_PanDian) == false)
                {
                    MessageBox.Show("生成盘点自动账簿失败！", "Share", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                oCurrentPanDian.ID_盘点 = ID_PanDian;
                if (Parameters.biz_BusyTimeLog.SetLogState(Parameters.My_System.BusyState_功能.盘点, oCurrentPanDian.ID_盘点) == false)
                {
                    MessageBox.Show("设置盘点状态失败！");
                    return null;
                }
                return oCurrentPanDian;
            }
            else if (this._WindowState == "拖动查看")//此时返回主界面正在编辑的盘点
            {
                oCurrentPanDian = (Parameters.o_PanDian)Parameters.Share_Common.GetEntry(_oPanDianID);
                if (oCurrentPanDian == null)
                {
                    MessageBox.Show("对不起，新增商品货源表数据失败。", "Share", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                return oCurrentPanDian;
            }
            return oCurrentPanDian;
        }

        /// <summary>
        /// Looks up the batch for one stocktake and warehouse, and creates it if none exists. The
        /// same condition string is stored as PandianSqlWherestring, so later calls find the saved
        /// batch instead of adding a duplicate.
        /// </summary>
        private Parameters.o_PanDianPi set_当前盘点批(Int32 ID_盘点, Int32 ID_仓库)
        {
            Parameters.o_PanDianPi oPanDianPi = null;
            string[] strs = new string[5];
            strs[0] = "ID_盘点=";
            strs[1] = ID_盘点.ToString();
            strs[2] = "and ID_仓库 in (";
            strs[3] = ID_仓库.ToString();
            strs[4] = ")";
            String 盘点批条件 = string.Concat(strs);
            oPanDianPi = (Parameters.o_PanDianPi)Parameters.Share_Common.GetEntry(盘点批条件);
            //盘点批已经存在，不需校验是否存在
            if (oPanDianPi != null)
            {
                return oPanDianPi;
            }
            oPanDianPi = new Parameters.o_PanDianPi();
            oPanDianPi.ID_仓库 = ID_仓库;
            oPanDianPi.ID_盘点 = ID_盘点;
            oPanDianPi.供应商名称 = "默认供应商";
            oPanDianPi.PandianSqlWherestring = 盘点批条件;
            // An empty string from Add means success; anything else is the error text shown to the
            // user.
            String 错误信息 = Parameters.biz_PanDianPi.Add(oPanDianPi, _区分供应商, _区分批号);
            if (错误信息 != "")
            {
                MessageBox.Show("生成盘点批失败：" + 错误信息);
                return null;
            }
            _oCurrentPanDianPi = oPanDianPi;
            return oPanDianPi;
        }
        /// <summary>
        /// 初始化仓库Tab
        /// </summary>
        private void Init_盘点批商品仓库数据()
        {
            tab_Libs.Tabs.Clear();
            dgv_Main.AutoGenerateColumns = false;
            // The ID list always contains 0. In chain mode it also gets ",0," plus LimitLibID, so
            // a LimitLibID of 7 gives "ID_仓库 in ( 0,0,7)".
            string ID_Libs = "ID_仓库 in ( 0";
            Parameters.os_Lib _oLibs;
            if (Frame.global_Set.is_连锁模式)
            {
                ID_Libs += ",0," + Frame.global_Set.LimitLibID;
            }
            ID_Libs += ")";
            _oLibs = Parameters.biz_Lib.GetDataOfString(ID_Libs);
            // GetThumbnailImage requires an abort delegate. ThumbnailCallback always returns
            // false, so no thumbnail is ever aborted.
            Image.GetThumbnailImageAbort myCallbackStreing = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            if (_oLibs != null && _oLibs.objs != null && _oLibs.objs.Length > 0)
            {
                //添加各仓库Tab
                Parameters.o_Lib oLib;

                Image bit = Properties.Resources.ICON_Depot;

                TabItem tb;
                for (int i = 0; i < _oLibs.objs.Length; i++)
                {
                    oLib = _oLibs.objs[i];
                    tb = new TabItem();
                    tb.Name = "tab_" + oLib.LibName;
                    tb.Text = oLib.LibName;
                    tb.Tag = oLib.ID_仓库;
                    if (bit != null)
                    {
                        // Each tab icon is a 30×30 thumbnail of the shared depot icon.
                        tb.Image = bit.GetThumbnailImage(30, 30, myCallbackStreing, IntPtr.Zero);
                    }
                    tab_Libs.Tabs.Add(tb);
                    if (_oCurrentPanDian != null)
                    {
                        set_当前盘点批(_oCurrentPanDian.ID_盘点, oLib.ID_仓库);
                    }
                }
            }
        }

        /// <summary>
        /// A batch whose IsLock is 4 gets a grey read-only status column, the difference-only
        /// filter and a hidden correction button. Any other value makes the column editable, and
        /// the button shows only for users with review rights when the grid has rows.
        /// </summary>
        public void set_简易盘点批状态()
        {
            switch (this._oCurrentPanDianPi.IsLock)
            {
                case 4:
                    this.dgv_Main.Columns["状态_盘点简易"].ReadOnly = true;
                    this.dgv_Main.Columns["状态_盘点简易"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                    // Changing Checked raises chk_只显示差异行_CheckedChanged, which saves and refreshes
                    // the grid.
                    this.chk_只显示差异行.Checked = true;
                    this.btn_修正库存.Visible = false;
                    break;
                default:
                    this.dgv_Main.Columns["状态_盘点简易"].ReadOnly = false;
                    this.chk_只显示差异行.Checked = false;
                    this.dgv_Main.Columns["状态_盘点简易"].DefaultCellStyle.BackColor = SystemColors.Window;
                    this.btn_修正库存.Visible = (_IsHave_单据审核权 && this.dgv_Main.Rows.Count > 0) ? true : false;
                    break;
            }
        }
        /// <summary>
        /// The save has to run before _oCurrentLib and _oCurrentPanDianPi move to the new tab;
        /// otherwise the grid would be saved against the wrong warehouse.
        /// </summary>
        private void tab_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            //不刷新dgv.否则，因下标情况会导致分仓保存仍然保存上一个库的数据
            if (IsInitOk == false)
            {
                return;
            }
            Save_盘点商品列表(null);
            _oCurrentLib = (Parameters.o_Lib)Parameters.Share_Common.GetEntry("Select * from o_Lib where ID_仓库=" + this.tab_Libs.SelectedTab.Tag.ToString());
            _oCurrentPanDianPi = set_当前盘点批(_oCurrentPanDian.ID_盘点, _oCurrentLib.ID_仓库);
            Refresh_盘点商品列表();
            set_简易盘点批状态();
        }

        /// <summary>
        /// Unsaved edits are written on close, and the MDI parent is re-enabled so it can be used
        /// again.
        /// </summary>
        private void Frm_简易盘点_FormClosed(object sender, FormClosedEventArgs e)
        {
            Save_盘点商品列表(null);
            if (this.MdiParent != null)
            {
                this.MdiParent.Enabled = true;
            }
        }

        public bool ThumbnailCallback()
        {
            return false;
        }

        private void chk_只显示差异行_CheckedChanged(object sender, EventArgs e)
        {
            Save_盘点商品列表(null);
            Refresh_盘点商品列表();
            // The warehouse label and progress widgets are disabled while only difference rows are
            // shown.
            lb_当前仓库名称.Enabled = progressBar_盘点进度.Enabled = lb_进度条百分比.Enabled = !this.chk_只显示差异行.Checked;
        }

        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Save_盘点商品列表(null);
            // The search text is cleared before reloading so the list shows the whole selected
            // tree node.
            this.txt_查找条件.Text = "";
            Refresh_盘点商品列表();
        }
    }
}
