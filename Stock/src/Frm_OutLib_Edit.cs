/*
 * Opens a sales or outbound stock slip for creating, viewing or editing. A constructor first
 * builds the controls and base settings, then records the slip's state: unsaved, or saved or
 * audited under a slip ID. The Load handler reads that state later. It reads the operator's sales
 * rights and global settings to decide which grid columns are shown or locked and which buttons
 * appear. It resets the window to its defaults. Only for a slip that has an ID and is not unsaved,
 * it loads the slip, customer and detail lines into fields, and locks the slip when it is audited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using RightManage;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 构造方法
        /// <summary>
        /// Opens a new slip.
        /// </summary>
        public Frm_OutLib_Edit()
        {
            InitializeComponent();

            this.SetBasePara();

            // With the unsaved state, Load skips the slip-loading step and the form stays blank.
            _state_PiaoOut.Value_未保存();
        }

        /// <summary>
        /// Opens an existing slip by ID, and is_已审核 chooses the audited or saved state.
        /// </summary>
        public Frm_OutLib_Edit(int PiaoID, bool is_已审核)
        {
            InitializeComponent();

            this.SetBasePara();

            if (is_已审核)
            {
                _state_PiaoOut.Value_已审核(PiaoID);
            }
            else
            {
                _state_PiaoOut.Value_已保存(PiaoID);
            }

            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }
        #endregion

        #region 方法
        #region
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            new Frame.CommFun().Set_表格样式(dgv_Main);

            // If the type matches neither value, the busy state keeps its earlier value.
            if (_strOutLibType == "查看")
            {
                _myBusyState = My_System.BusyState_功能.查看修改;
            }
            if (_strOutLibType == Frame.CommonStr.销售)
            {
                _myBusyState = My_System.BusyState_功能.新增;
            }
            Write_用户操作("打开出库单:" + _strOutLibType);

            //权限
            _IsHave_修改销售价权 = biz_Right.os_NowOperatorRights.IsHaveRight("销售管理", "修改销售价");
            // Rights are read once per load, and the column and button setup below depends on
            // them.
            _IsHave_低于进价销售权 = biz_Right.os_NowOperatorRights.IsHaveRight("销售管理", "低于进价销售");
            _IsHave_赠品销售权 = biz_Right.os_NowOperatorRights.IsHaveRight("销售管理", "赠品销售");
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.IsHaveRight("销售管理", "进价利润查看");
            _IsHave_日期修改权 = biz_Right.os_NowOperatorRights.IsHaveRight("销售管理", "日期修改");
            _IsHave_低于普通限价销售权 = biz_Right.os_NowOperatorRights.IsHaveRight("销售管理", "低于普通限价销售");
            _IsHave_单据审核权 = biz_Right.os_NowOperatorRights.IsHaveRight("销售管理", "单据审核");

            dgv_Main.AllowUserToAddRows = false;

            cb_业务员.Text = (string)My_System.Read_用户配置("销售", "业务员", "默认业务员", "");

            btn_按统一单价类型销售.Visible = false;
            if (_strOutLibType == Frame.CommonStr.销售 && Frame.global_Set.isSelectSellPrice && Frame.global_Set.is_售价方案 == CommonStr.IsYes)
            {
                btn_按统一单价类型销售.Visible = true;
            }

            // The hidden-column list ends every name with a comma so more names can be appended.
            // For example, without the profit-view right and with expiry dates off, it becomes
            // "序号,进价,利润,有效期,".
            dgvToolButton_表格设置.Value_不显示列 = "序号,";
            if (!_IsHave_进价利润查看权)
            {
                dgvToolButton_表格设置.Value_不显示列 = dgvToolButton_表格设置.Value_不显示列 + "进价,利润,";
                dgv_Main.Columns["进价"].Visible = false;
            }

            dgv_Main.Columns["金额"].ReadOnly = true;
            dgv_Main.Columns["金额"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);

            if (!Frame.global_Set.Is_启用有效期)
            {
                dgv_Main.Columns["有效期"].Visible = false;
                dgvToolButton_表格设置.Value_不显示列 = dgvToolButton_表格设置.Value_不显示列 + "有效期,";
            }

            if (Frame.global_Set.Is_启用副单位 != CommonStr.IsYes)
            {
                dgv_Main.Columns["副单位"].Visible = false;
                dgv_Main.Columns["副单位数量"].Visible = false;
                dgvToolButton_表格设置.Value_不显示列 = dgvToolButton_表格设置.Value_不显示列 + "副单位,副单位数量,";
            }

            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.通用版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            if (_strOutLibType == Frame.CommonStr.销售)
            {
                btn_用序列号选商品.Visible = true;
            }

            dtp_日期.Enabled = _IsHave_日期修改权;

            // Unified price is locked only on sales slips, but sales price is locked on any slip
            // type when the price-change right is missing.
            if (!_IsHave_修改销售价权 && _strOutLibType == Frame.CommonStr.销售)
            {
                dgv_Main.Columns["统一单价"].ReadOnly = true;
                dgv_Main.Columns["统一单价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            if (!_IsHave_修改销售价权)
            {
                dgv_Main.Columns["销售价"].ReadOnly = !_IsHave_修改销售价权;
                dgv_Main.Columns["销售价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            ToolStripMenuItem_非赠品.Visible = _IsHave_赠品销售权;
            ToolStripMenuItem_赠品.Visible = _IsHave_赠品销售权;
            ToolStripMenuItem_序列号.Visible = true;

            if (_strOutLibType.Trim() == Frame.CommonStr.销售)
            {
                lb_PiaoTitle.Text = CommonStr.销售票;

                btn_销售收款.Text = "销售收款(+)";
                btn_打印销售单.Text = "打印销售单(P)";
            }
            else
            {
                // Slip types other than sales get the external-sales title and button labels.
                lb_PiaoTitle.Text = CommonStr.销售票 + "(" + "外销" + ")";
                btn_销售收款.Text = "异销收款(+)";
                btn_打印销售单.Text = "打印异销单(P)";
            }
            // Defaults are restored before the slip loads, so loaded values overwrite them rather
            // than the reverse.
            do_加载_上_窗口恢复默认状态();

            // On failure the error is logged and shown, and the form stays open with its default
            // state.
            if (_state_PiaoOut.PiaoID > 0 && _state_PiaoOut.State != Enum_State.未保存)
            {
                bool is_已审核 = _state_PiaoOut.State == Enum_State.已审核;
                string str = do_加载_下_加载销售票和顾客_回写全局变量(_state_PiaoOut.PiaoID, is_已审核);
                if (str != "")
                {
                    Frame.CommFun.WriteLog("加载销售票失败:" + str, true);
                    MessageDialog.ShowPromptMessage(str + ", 请重新打开!");
                }
            }

            // This check runs after loading, so the collection button stays disabled without the
            // audit right even for a loaded slip.
            if (!_IsHave_单据审核权)
            {
                btn_销售收款.Enabled = false;
            }
        }
        #region 私用方法
        /// <param name="PiaoID"></param>
        /// <param name="is_已审核"></param>
        /// <returns>返回错误信息, 成功时为空</returns>
        private string do_加载_下_加载销售票和顾客_回写全局变量(int PiaoID, bool is_已审核)
        {
            // Returns an empty string on success or an error message. An ID below 1 is rejected
            // before any lookup.
            if (PiaoID < 1)
            {
                return "销售票不存在!";
            }
            o_Piao_Out os_销售票主 = null;
            o_Customer os_顾客 = null;
            o_CustomerType os_顾客类型 = null;
            // The lookup fills the three ref objects. On error its message is returned and the
            // form's fields stay unchanged.
            string str = do_加载销售票和顾客(PiaoID, ref os_销售票主, ref os_顾客, ref os_顾客类型);
            if (str != "")
            {
                return str;
            }
            _oPiaoOut = os_销售票主;
            _oCustomer = os_顾客;
            _oCustomerType = os_顾客类型;

            // A flag of 0 hides the unfinished-order button, and any other value shows it.
            if (_oPiaoOut.is_等待出库 == 0)
            {
                this.btn_标识订单未完成.Visible = false;
            }
            else
            {
                this.btn_标识订单未完成.Visible = true;
            }

            // A detail-load failure is logged and shown here, but the method still returns
            // success, so the caller does not show a second message.
            if (!do_加载销售明细(_myBusyState, PiaoID))
            {
                Frame.CommFun.WriteLog("加载销售明细失败, 票号:" + PiaoID.ToString(), true);
                MessageDialog.ShowPromptMessage("加载销售明细失败!");
            }

            // Locking happens after the details load, so the loaded rows are made non-editable
            // too.
            if (is_已审核)
            {
                set_销售单不可编辑();
            }
            return "";
        }
        #endregion
        #endregion
        #endregion
    }
}
