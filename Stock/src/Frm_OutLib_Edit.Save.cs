/*
 * Saves a sales outbound ticket and its ledger rows from dgv_Main inside one database transaction,
 * and returns an empty string on success or an error message on failure. Every row is first
 * checked for ID consistency. Then the ticket is added or updated, each ledger row is added or
 * updated according to the status marker in its 出货帐ID cell, queued deletions run, and
 * db_Piao_Out.Update is called. Rows are then re-marked and the transaction is committed. Any
 * exception restores the ticket ID, resets unsaved rows, rolls back and returns the message.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using Frame.Database;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(
   System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Save_PiaoSoldalix_销售出库(o_Piao_Out oPiaoOut, ref int retrun_新增票ID)
        {
            // The original ID is kept so the catch block can restore it if Add assigned a new ID
            // and the transaction is then rolled back.
            int pid = oPiaoOut.ID;
            // The caller sees 0 unless a new ticket is actually created.
            retrun_新增票ID = 0;
            // Saving only proceeds when the ticket matches the form state's PiaoID; otherwise a
            // message is returned and no transaction is opened.
            if (oPiaoOut.ID == this._state_PiaoOut.PiaoID)
            {
                base_db.dbFunction.BeginTrans();
                string s = "";
                try
                {
                    foreach (DataGridViewRow dr1 in this.dgv_Main.Rows)
                    {
                        if (dr1.IsNewRow) continue;

                        // All rows are validated before anything is written, so one inconsistent
                        // row shows the latest user's operation and aborts the whole save.
                        s = checkDgv_票帐ID一致性(dr1);

                        if (s != "")
                        {
                            //取得编辑人信息
                            string user = return_最近用户操作();
                            MessageBox.Show(user);
                            throw new Exception(s);
                        }
                    }

                    if (this._state_PiaoOut.State == Enum_State.未保存)
                    {
                        // CreateName is a yyMMdd date prefix followed by a fixed suffix.
                        oPiaoOut.CreateName = DateTime.Now.ToString("yyMMdd") + "出库单";
                        
                        if (!biz_Piao_Out.Add(oPiaoOut, ref retrun_新增票ID)) 
                            throw new NoSendMessageException("新建销售出库票据失败，请检查该行数据！");

                        // The new ID is written back so the flow record and each ledger row built
                        // below reference the new ticket.
                        oPiaoOut.ID = retrun_新增票ID;

                        //生成流水
                        if (!this._myBusyState.发生出票(oPiaoOut.ID))
                            throw new Exception("生成出票流水失败！");

                    }
                    else if (this._state_PiaoOut.State == Enum_State.已保存)
                    {
                        if (!biz_Piao_Out.Update(oPiaoOut))
                        {
                            throw new NoSendMessageException("更新票据失败，请检查该行数据！");
                        }
                    }

                    //从DataGridView里获取出票对象的账数据
                    foreach (DataGridViewRow dr1 in this.dgv_Main.Rows)
                    {
                        //最后一行是新行
                        if (dr1.IsNewRow) continue;

                        //账ID
                        string sid = getCellText(dr1.Cells["出货帐ID"]);
                        // The 出货帐ID cell holds a status marker, not an ID: "已保存" rows are skipped,
                        // "已修改" rows are updated and empty rows are added. Any other value builds
                        // oAdd but neither writes it.
                        if (sid == "已保存") continue;

                        o_Soldalix_Out oAdd = this.return_SoldalixByRow(dr1, oPiaoOut.ID);

                        if (sid == "已修改")
                        {
                            if (!biz_Soldalix_Out.Update(oAdd))
                            {
                                throw new NoSendMessageException("更新销售出库的帐失败，请检查该行数据！");
                            }
                        }

                        if (sid == "")
                        {
                            int n_账ID = 0;
                            if (!biz_Soldalix_Out.Add(oAdd, ref n_账ID)) throw new NoSendMessageException("新建销售出库的帐失败，请检查该行数据！");
                            oAdd.ID = n_账ID;
                            // The new ledger ID goes into the grid; if a later step fails, the
                            // catch block sets it back to 0 for rows whose marker is still empty.
                            dr1.Cells["主键id"].Value = n_账ID;
                        }
                    }

                    //执行待删除的账
                    if (deleted_帐.Count > 0)
                    {
                        for (int i = 0; i < deleted_帐.Count; i++)
                        {
                            string s1 = (string)this.deleted_帐[i];

                            // Any failed deletion aborts the whole save, including the ticket and
                            // ledger writes above.
                            if (!biz_Soldalix_Out.DelT(s1))
                                throw new NoSendMessageException("删除旧账失败，本操作取消！");
                        }
                    }


                    string returnMessage = new db_Piao_Out().Update(oPiaoOut.ID);

                    // A non-empty string from the ticket update signals failure, so it is thrown
                    // to reach the rollback.
                    if (returnMessage != "")
                    {
                        throw (new Exception(returnMessage));
                    }

                    if (deleted_帐.Count > 0)
                    {
                        // The deletion queue is cleared only after every database step succeeds,
                        // so a failed save keeps it for the next attempt.
                        deleted_帐.Clear();
                    }

                    int col出货帐ID = this.dgv_Main.Columns["出货帐ID"].Index;
                    int col主键id = this.dgv_Main.Columns["主键id"].Index;
                    int col出库单ID = this.dgv_Main.Columns["出库单ID"].Index;

                    //回收项清空帐信息
                    foreach (DataGridViewRow dr3 in this._lst_回收项)
                    {
                        // Rows in _lst_回收项 lose their marker and IDs, which makes them look like
                        // new rows to later saves.
                        dr3.Cells[col出货帐ID].Value = "";
                        dr3.Cells[col主键id].Value = 0;
                        dr3.Cells[col出库单ID].Value = 0;
                    }

                    //标记已保存的行
                    foreach (DataGridViewRow dr3 in this.dgv_Main.Rows)
                    {
                        if (dr3.IsNewRow) continue;
                        string sID = getCellText(dr3.Cells["出货帐ID"]);
                        if (sID == "已保存") continue;

                        // Modified and new rows are stamped with the ticket ID and marked saved,
                        // so the next save skips them.
                        dr3.Cells["出库单ID"].Value = oPiaoOut.ID;
                        dr3.Cells["出货帐ID"].Value = "已保存";
                    }

                    base_db.dbFunction.CommitTrans();
                    return "";

                }
                catch (Exception exp1)
                {
                    // Only rows whose marker is still empty (new rows) get their IDs reset,
                    // because they may have received IDs that the rollback discards.
                    oPiaoOut.ID = pid;

                    foreach (DataGridViewRow dr1 in this.dgv_Main.Rows)
                    {
                        if (dr1.IsNewRow) continue;
                        string sid = getCellText(dr1.Cells["出货帐ID"]);
                        if (sid != "") continue;

                        dr1.Cells["出库单ID"].Value = 0;
                        dr1.Cells["主键id"].Value = 0;
                    }

                    base_db.dbFunction.RollbackTrans(exp1);
                    return exp1.Message;
                }
            }
            else
            {
                return "票据ID与当前状态不一致，保存取消！";
            }
        }

        #region 票据合并专用检查

        /// <summary>
        /// Returns an empty string when a row's IDs match the ticket state, or an error message
        /// describing the first mismatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
  System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string checkDgv_票帐ID一致性(DataGridViewRow dr1)
        {
            string rtnM= "";

            //取得帐ID
            int nid帐ID = Convert.ToInt32(dr1.Cells["主键id"].Value);
            int nidPid = Convert.ToInt32(dr1.Cells["出库单ID"].Value);

            // In an unsaved ticket, no row may already carry a ledger ID or ticket ID.
            if (_state_PiaoOut.State == Enum_State.未保存)
            {
                if (nid帐ID > 0)
                {
                    rtnM = "未保存的票据中本行已有帐ID！{0}";
                    rtnM = rtnM.Replace("{0}", Convert.ToString(50));
                    return rtnM;
                }
                if (nidPid > 0) return "本行帐ID为空，但已有出库单ID！";
            }

            // After the unsaved checks, states other than 已保存 pass without further checks.
            if (_state_PiaoOut.State != Enum_State.已保存) return "";

            string sidW = getCellText(dr1.Cells["出货帐ID"]);

            if (sidW == "已修改" || sidW == "已保存")
            {
                // Rows marked saved or modified must have positive IDs and belong to the current
                // ticket.
                if (nid帐ID < 1) return "本行帐ID无效！";
                if (nidPid < 1) return "本行出库单ID无效！";
                if (nidPid != _state_PiaoOut.PiaoID) return "本行出库单ID与当前票据不一致！";
                return "";
            }

            // Any other non-empty marker passes.
            if (sidW != "") return "";

            // An empty marker means a new row, which must not carry any IDs yet.
            if (nid帐ID > 0)
            {
                rtnM = "新增行已有帐ID！{0}";
                rtnM = rtnM.Replace("{0}", Convert.ToString(50));
                return rtnM;
            }
            if (nidPid > 0) return "本行帐ID为空，但已有出库单ID！";

            return "";
        }

        #endregion
    }
}
