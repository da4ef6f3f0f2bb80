/*
 * Hosts the order and outbound edit forms inside panel_编辑窗口容器 and restores the list view when they
 * close. Open_出库单 records the window state and ticket in fields, builds a Frm_OutLib_Edit, and
 * embeds it as a child control that fills the panel. Hiding the panel raises
 * panel_编辑窗口容器_VisibleChanged, which routes to Close_订单票 when an order form is set and to
 * Close_出库单 otherwise. Each close path refreshes the relevant lists and then calls
 * ClearAll_入库票窗口打开操作所使用的变量, so the shared fields are null again before the next open.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using Parameters.My_System;
using Frame;
using DevComponents.DotNetBar;
using System.Xml.Serialization;
using DataQuery;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// 关闭订单票的方法汇总。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Close_订单票()
        {
            #region 退出订单票界面的状态恢复

            // The message is informational only; the method carries on restoring the screen
            // whichever way the check goes.
            if (!global_Set.BusyState(BusyState_功能.写入))
            {
                MessageBox.Show("已经有控制写入的进程，禁止[订单票]退出操作,\r\n您可能需要[保存]未完成的票据，稍后再试。");
            }

            btn_新票.Visible = true;
            panel_Top.Visible = true;

            if (_FrmOutOrderEdit != null)
            {
                // Takes the latest ticket state from the edit form, because it may differ from
                // what was stored when the form opened.
                _oPiaoOutOrder = (o_Piao_Out_Order)_FrmOutOrderEdit.get_票参数();
            }

            // With no usable ticket there is nothing to reselect, so only the draft list is
            // rebuilt.
            if (_oPiaoOutOrder == null || _oPiaoOutOrder.单据编号 == "" || _oPiaoOutOrder.单据状态 == "")
            {
                refresh_List草稿();
                this.ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }
            #endregion//退出订单票界面的状态恢复

            #region 订单票的两个已审核和已完成的票据列表恢复工作
            if (_oPiaoOutOrder.单据状态 == "新增")
            {
                this.refresh_List草稿();
            }
            else if (_oPiaoOutOrder.单据状态 == "只读")
            {
                // Example: a new ticket that ends up read-only after approval has moved from
                // drafts to the approved list, so only that list needs refreshing.
                if (_state_窗口票状态 == State_窗口票状态.新增)
                {
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }

                // Any other window state (neither 新增 nor 只读) may have changed both lists, so both
                // are rebuilt and the cursor is left where it is.
                if (_state_窗口票状态 != State_窗口票状态.只读)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
            }

            ClearAll_入库票窗口打开操作所使用的变量();
            // Reached only for a 新增 ticket or a 只读 ticket opened read-only, and these are the only
            // paths that restore the cursor to _ClosePoint.
            Cursor.Position = _ClosePoint;
            #endregion

        }
        /// <summary>
        /// 打开出库单。
        /// 
        /// state 是一个窗口实例的操作状态标识，
        /// 通过这个标识获得编辑窗口当前的操作性质。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Open_出库单(State_窗口票状态 state_窗口票状态, Parameters.o_Piao_Out oPiaoOut)
        {
            int piaoID;

            #region 初始化操作出库窗口。
            // Zero is treated as "no state given", so the stored fields are left unchanged.
            if (state_窗口票状态 == 0)
            {
                MessageBox.Show("未指定出库单的操作状态，无法打开出库单。");
                return;
            }

            //无条件赋值，以后都不变
            _state_窗口票状态 = state_窗口票状态;
            _oPiaoOut = oPiaoOut;

            //修改和只读操作都需要有票
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (_oPiaoOut == null) return;

                // The busy check is keyed by the ticket ID, so only 修改 takes an edit lock and 只读
                // can open a ticket another operation is using.
                if (state_窗口票状态 == State_窗口票状态.修改 && !global_Set.BusyState(BusyState_功能.编辑, _oPiaoOut.彩票ID))
                {
                    MessageBox.Show("该出库单正在被其他操作占用，暂时不能修改。");
                    return;
                }
            }
            #endregion


            #region 公共操作
            this.Cursor = Cursors.WaitCursor;
            this.panel_编辑窗口容器.Left = 1;
            this.panel_编辑窗口容器.Top = 1;
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            // Clears the order form so the VisibleChanged handler later routes to Close_出库单.
            _FrmOutOrderEdit = null;

            //实例化出库票编辑窗口。
            _FrmOutLibEdit = new Frm_OutLib_Edit();
            #endregion

            #region 以下是按状态分工选择某些共同操作
            //出库编辑窗口操作性质参数-提供票的ID（(0/>0)）传给出库编辑窗口。
            piaoID = _oPiaoOut != null ? _oPiaoOut.彩票ID : 0;

            // The constructor's second argument is true only for 只读. Other states keep the
            // parameterless form created above.
            if (state_窗口票状态 == State_窗口票状态.修改)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(piaoID, false);
            }

            else if (state_窗口票状态 == State_窗口票状态.只读)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(piaoID, true);
            }

            #endregion


            #region 设定实例属性
            // A form must stop being top-level before it can be added to another control's
            // Controls collection.
            _FrmOutLibEdit.TopLevel = false;
            _FrmOutLibEdit._strOutLibType = "Common";
            _FrmOutLibEdit.Show();
            this.panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;
            #endregion


            panel_Top.Visible = false;

            //改变窗口大小
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            this.panel_编辑窗口容器.BringToFront();
        }

        /// <summary>
        /// 出库单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Close_出库单()
        {
            if (!global_Set.BusyState(BusyState_功能.编辑))
            {
                MessageBox.Show("已经有控制写入的进程，禁止[订单票]退出操作,\r\n您可能需要[保存]未完成的票据，稍后再试。");
            }

            if (_FrmOutLibEdit != null)
            {
                // Reloads the ticket from the database using the edit form's _state_PiaoOut value
                // as the key, so the checks below use saved data.
                _oPiaoOut = (Parameters.o_Piao_Out)new DataQuery.db_Piao_Out().GetSingle_Object(_FrmOutLibEdit._state_PiaoOut.ToString());
            }

            #region 退出订单票界面的状态恢复

            ListView ltv = null;
            int SelectedIndex = 0;
            if (this.tab_订单.SelectedTab == this.tab_已审核)
            {
                ltv = this.lstv_出库单_审核订单;
                // Items[i].Index equals i, so this is the first selected row of lstv_已审核.
                SelectedIndex = this.lstv_已审核.Items[this.lstv_已审核.SelectedIndices[0]].Index;
            }
            else if (this.tab_订单.SelectedTab == this.tab_完成)
            {
                ltv = this.lstv_出库单_完成订单;
                SelectedIndex = this.lstv_已完成.Items[this.lstv_已完成.SelectedIndices[0]].Index;
            }

            panel_Top.Visible = true;

            // With neither tab selected, ltv stays null and SelectedIndex stays 0.
            refresh_List出库单(SelectedIndex, ltv);
            #endregion

            #region 订单票的两个已审核和已完成的票据列表恢复工作
            if (_oPiaoOut == null || _oPiaoOut.单据编号 == "")
            {
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }
            #endregion

            ClearAll_入库票窗口打开操作所使用的变量();

            // The cursor is restored only when the reloaded ticket has a status. A ticket with no
            // number has already returned above.
            if (_oPiaoOut.单据状态 != "")
            {
                Cursor.Position = _ClosePoint;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            // Both close paths end here. With these fields null, a later VisibleChanged event does
            // not trigger a second close.
            _FrmOutLibEdit = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
            _oPiaoOutOrder = null;
            _FrmOutOrderEdit = null;
        }
        /// <summary>
        /// 窗口显示变化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only the hide transition matters, and only while an edit form is registered.
            if (!panel_编辑窗口容器.Visible && (_FrmOutOrderEdit != null || _FrmOutLibEdit != null))
            {
                // An order form takes priority when both fields are set.
                if (_FrmOutOrderEdit != null)
                {
                    this.Close_订单票();
                    return;
                }
                this.Close_出库单();
            }
        }

        /// <summary>
        /// 刷新列表草稿票
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List草稿()
        {
            // Draft action buttons start hidden. Only the clear button is shown again, and only
            // when drafts are found.
            btn_审核.Visible = false;
            btn_打开草稿.Visible = false;
            btn_删除草稿.Visible = false;
            btn_清空草稿.Visible = false;

            this.lstv_草稿.Items.Clear();

            string strSQL = " (单据状态='Open'";
            // The status conditions are grouped so the operator filter below applies to both.
            strSQL += " OR 单据状态 = 'Second')";
            //根据登陆类型来判断显示的单据种类。
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                // In chain mode with a limit ID, only drafts whose last operator matches that ID
                // are listed.
                strSQL += " AND 最近操作人ID=" + global_Set.LimitLibID.ToString();
            }

            db_Piao_Out_Order db = new db_Piao_Out_Order();
            DataSet ds = db.GetList(strSQL);

            // A null result or an empty table leaves the list empty and every button hidden.
            if (ds == null) return;
            if (ds.Tables[0].Rows.Count == 0) return;

            btn_清空草稿.Visible = true;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Add_草稿票(row);
            }
        }
    }
}
