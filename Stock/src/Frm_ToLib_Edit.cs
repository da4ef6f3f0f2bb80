/*
 * Edits one return document (退货单) that moves stock from a source warehouse to a destination
 * warehouse, shown as a header plus a grid of goods rows. On load, operator rights are read,
 * controls are prepared, and InitPiaoState fills the header from DataCache using _WindowState and
 * _PiaoToID. If a document object results, its rows are read into dgv_Main and totals are
 * refreshed. _WindowState ("新增", "修改", "查看") and _oPiaoTo are the shared state every handler
 * checks. The delete button removes the cached document, and the print button saves first, rereads
 * the document from DataCache and then opens a print preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using Frame.MyControls;
using System.Collections;

namespace Stock
{
    /// <summary>
    /// 退货单
    /// </summary>
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        #region ========== 变量 ==========

        /// <summary>
        /// Read-only access to the current document; it is null after a successful delete or when
        /// no document could be loaded.
        /// </summary>
        public o_Piao_To _oPiaoToA
        {
            get { return _oPiaoTo; }
        }
        #endregion


        #region ========== 加载 ==========
        public Frm_ToLib_Edit()
        {
            lst_回收项 = new List<DataGridViewRow>();
            InitializeComponent();
            //本次被删掉条码。在选择被删除项时，Index不能变（不然刷新面板要出error），只是隐藏。--->save前，再删除了。
            deleted_帐 = new ArrayList();
        }

        private void Frm_ToLib_Edit_Load(object sender, EventArgs e)
        {
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
            InitOnlyLimitLib(new CommFun(), dgv_Main);
            if (global_Set.en_版本名称 == en_软件版本.物流系统)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }
            splitC_Main.Panel1Collapsed = true;

            #region 金额隐藏权
            // Each right is looked up in the current operator's rights under the "单据操作" group. The
            // results later hide price columns, lock the date picker and disable auditing.
            _IsHave_进价利润查看权 = Parameters.biz_Right.Pan_Right(Parameters.biz_Right.os_NowOperatorRights, "单据操作", "查看进价利润");
            _IsHave_日期修改权 = Parameters.biz_Right.Pan_Right(Parameters.biz_Right.os_NowOperatorRights, "单据操作", "修改单据日期");
            _IsHave_单据审核权 = Parameters.biz_Right.Pan_Right(Parameters.biz_Right.os_NowOperatorRights, "单据操作", "审核退货单");
            if (!_IsHave_单据审核权)
            {
                btn_审核.Enabled = false;
            }
            #endregion

            #region 初始化控件
            cb_备注.InitItems("退货备注");
            cb_备注.Text = "";
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
            // Runs after the note box is reset, so an existing document's 备注 replaces the empty
            // default.
            InitPiaoState(_WindowState, _PiaoToID);
            dgv_Main.MultiSelect = false;
            #endregion

            if (!_IsHave_进价利润查看权)
            {
                dgv_Main.Columns["Column5_进价"].Visible = false;
                dgv_Main.Columns["Column8_进价金额"].Visible = false;
            }
            if (global_Set.Is_启用副单位 != "1")
            {
                dgv_Main.Columns["Column9_副数量"].Visible = false;
                dgv_Main.Columns["Column10_副单位"].Visible = false;
            }

            // _oPiaoTo is null when the document was not found, or when a 新增 document had no
            // warehouses set. In that case the rest of the setup is skipped, including the date
            // right, the audit button text and _IsInitOk.
            if (_oPiaoTo == null)
            {
                return;
            }
            Read_Soldalix_To_Dgv(_oPiaoTo.nu_退货单ID);
            this.set_刷新合计();

            if (_WindowState == "查看")
            {
                setPiaoReadOnly();
            }

            btn_回收站.Image = CommFun.GetImage("回收站");
            btn_回收站.Tooltip = "回收站";
            this.dtp_日期.Enabled = _IsHave_日期修改权;

            // In chain mode with a limited warehouse, a recorded document (is_日结查询 "T") becomes
            // read-only. Its audit button becomes 反审核 and is enabled even when the audit right
            // disabled it earlier.
            if (global_Set.LimitLibID > 0 && Frame.global_Set.is_连锁模式)
            {
                if (_oPiaoTo == null)
                {
                    btn_审核.Text = "审   核";
                }
                else
                {
                    if (_oPiaoTo.is_日结查询 == "F")
                    {
                        btn_审核.Text = "审   核";
                    }
                    if (_oPiaoTo.is_日结查询 == "T")
                    {
                        setPiaoReadOnly();
                        btn_审核.Text = "反审核";
                        btn_审核.Enabled = true;
                    }
                }
            }

            if (!_IsHave_进价利润查看权)
            {
                txt_调库金额.Visible = false;
                lb_金额.Visible = false;
            }
            if (global_Set.Is_启用副单位 != "1")
            {
                dgv_Main.Columns["Column9_副数量"].Visible = false;
                dgv_Main.Columns["Column10_副单位"].Visible = false;
            }
            ToolStripMenuItem_序列号.Visible = true;
            // Set only when the full setup finished, so it stays false when _oPiaoTo was null.
            _IsInitOk = true;

            // Builds a comma-terminated list of columns the grid settings tool hides. Without
            // sub-units and without the price right, it ends as
            // "Column3_订单号,Column9_副数量,Column10_副单位,Column5_进价,Column8_进价金额,".
            dgvToolButton_表格设置.HideColumns = "Column3_订单号,";
            if (global_Set.Is_启用副单位 != "1")
            {
                dgvToolButton_表格设置.HideColumns = dgvToolButton_表格设置.HideColumns + "Column9_副数量,Column10_副单位,";
            }
            if (!_IsHave_进价利润查看权)
            {
                dgvToolButton_表格设置.HideColumns = dgvToolButton_表格设置.HideColumns + "Column5_进价,Column8_进价金额,";
            }
        }

        private void Frm_ToLib_Edit_Shown(object sender, EventArgs e)
        {
            // Fast barcode input is attached only when the document can be edited.
            if (_WindowState != "查看")
            {
                //快速输入条码
                setFastInPutRIDInputMethod(dgv_Main);
                dgv_Main.Focus();
            }

            //修改单据时
            if (_WindowState == "修改")
            {
                dgv_Main.Focus();
                // Rows.Count - 1 is the last row, so this needs at least one grid row in 修改 state.
                this.dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Column1_商品名称"];
            }
        }

        /// <summary>
        /// 初始化单据状态（窗体状态）
        /// </summary>
        private void InitPiaoState(String WindowState, String piaoID)
        {
            //初始化退货单信息
            switch (WindowState)
            {
                // 修改 and 查看 share the same loading branch; any other state falls through to the 新增
                // block below.
                case "修改":
                case "查看":
                    {
                        _oPiaoTo = (o_Piao_To)DataCache.GetPMODByID(piaoID);
                        if (_oPiaoTo == null)
                        {
                            CommFun.ShowMessage("没有找到该退货单！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        txt_票号.Text = _oPiaoTo.gc_票号;
                        dtp_日期.Value = _oPiaoTo.dt_日期;
                        // nu_上级仓库 feeds the "from" label and nu_主仓库 the "to" label.
                        _oLibFrom = (o_Lib)DataCache.GetPMODByID(_oPiaoTo.nu_上级仓库.ToString());
                        _oLibTo = (o_Lib)DataCache.GetPMODByID(_oPiaoTo.nu_主仓库.ToString());
                        // Both labels are filled only when both warehouses are found in the cache.
                        if (_oLibFrom != null && _oLibTo != null)
                        {
                            lb_从仓库.Text = _oLibFrom.gc_仓库名称;
                            lb_到仓库.Text = _oLibTo.gc_仓库名称;
                        }
                        //刷新备注
                        cb_备注.Text = _oPiaoTo.gc_备注;
                        txt_备注.Text = _oPiaoTo.gc_备注;
                        break;
                    }
                default: break;
            }

            if (_WindowState == "新增")
            {
                // A new document is built only when both warehouses are already set; otherwise
                // _oPiaoTo stays null.
                if (_oLibFrom == null || _oLibTo == null)
                {
                    return;
                }
                _oPiaoTo = new o_Piao_To();
                // A new document starts unrecorded ("F").
                _oPiaoTo.is_日结查询 = "F";
                dtp_日期.Value = DateTime.Now;
                // Ticket number is "T" followed by the current time as yyMMddHHmmss, 13 characters
                // in all.
                txt_票号.Text = string.Format("T{0:yyMMddHHmmss}", DateTime.Now);
                lb_从仓库.Text = _oLibFrom.gc_仓库名称;
                lb_到仓库.Text = _oLibTo.gc_仓库名称;
            }
        }
        #endregion

        #region ========== 界面事件 ==========
        /// <summary>
        /// 回收站-点击删除单据按钮
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string errMsg;
            if (_oPiaoTo == null)
            {
                return;
            }
            // A recorded document must be un-recorded before it can be deleted.
            if (_oPiaoTo.is_日结查询 == "T")
            {
                CommFun.ShowMessage("退货单已记账，请先反记帐！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // For a new document, confirming only sets _isDel and closes the window; nothing is
            // removed from DataCache. Execution then continues, and the ID check below stops it
            // when the document was never saved (ID 0).
            if (_WindowState == "新增")
            {
                if (MessageBox.Show("您确实要删除退货单吗？", "询问", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                _isDel = true;
                this.Close();
            }
            if (_oPiaoTo.nu_退货单ID == 0)
            {
                return;
            }

            if (MessageBox.Show("您确实要删除退货单吗？", "询问", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            int int_ID = _oPiaoTo.nu_退货单ID;
            string str_ID = int_ID.ToString();
            // An empty string means the delete succeeded; any other text is shown and the window
            // stays open.
            errMsg = (string)DataCache.DelPMODByID(str_ID);
            if (errMsg != "")
            {
                CommFun.ShowMessage(errMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Clearing the document makes _oPiaoToA return null, and _isDel marks the window as
            // closed by deletion.
            _oPiaoTo = null;
            _isDel = true;
            this.Close();
        }
        /// <summary>
        /// 点击打印调库单按钮
        /// </summary>
        private void btn_打印调库单_Click(object sender, EventArgs e)
        {
            String errMsg;
            // When the print-must-check setting is on, documents opened in 查看 state cannot be
            // printed.
            if (Frame.global_Set.isPrintMustCheck && _WindowState.Equals("查看"))
            {
                MessageBox.Show("查看状态下不能打印该单据！");
                return;
            }
            // Current edits are saved before printing; any returned message aborts the print.
            errMsg = SaveNowPiao();
            if (errMsg != "")
            {
                MessageBox.Show(errMsg);
                return;
            }
            //得到打印单据
            o_Piao_To oPiao = (o_Piao_To)DataCache.GetPMODByID(_oPiaoTo.nu_退货单ID.ToString());
            if (oPiao == null)
            {
                CommFun.ShowMessage("找不到该单据。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else 
            {
                _oPiaoTo = oPiao;
                _PiaoToID = _oPiaoTo.nu_退货单ID.ToString();
            }
            if (_PiaoToID == "" || _PiaoToID == null)
            {
                MessageBox.Show("请点击审核查看正在编辑的单据！");
                return;
            }
            //打印单据
            Print厂家要货单(Convert.ToInt32(_PiaoToID), printType.预览);
        }
        #endregion
    }
}
