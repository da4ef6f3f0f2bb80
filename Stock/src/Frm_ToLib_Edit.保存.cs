/*
 * Loads the entries of one master record into dgv_Main, tracks each row's edit state in the 状态
 * column, and writes the grid back inside one database transaction. Loaded rows carry 状态 "键";
 * editing a data cell turns that into "修改", and rows with an empty 状态 are inserted as new.
 * Save_PiaoSoldalix_调库 creates or checks the master record, stamps every row with the master ID
 * and a running 分割 number, then calls save_all_soldalix, which sends each row to saveRow and
 * applies the queued deletions in deleted_帐. On failure the transaction is rolled back and each
 * row's 编号 and 状态 are put back as they were before the save.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using DataQuery;
using Frame.Database;



namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row events come with index -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            String strColName = dgv_Main.Columns[e.ColumnIndex].Name;

            // 序号, 分割 and 状态 are bookkeeping columns written by code, so changes there must not
            // mark the row; this also keeps the handler's own write to 状态 below from marking
            // anything again.
            if ("序号" == strColName || "分割" == strColName || "状态" == strColName)
            {
                return;
            }

            // Only saved rows ("键") become "修改"; new rows keep their empty state so they are still
            // inserted rather than updated.
            if ("键" == this.getCellText(dgv_Main.Rows[e.RowIndex].Cells["状态"]))
                dgv_Main.Rows[e.RowIndex].Cells["状态"].Value = "修改";
        }

        void Read_Soldalix_To_Dgv(int toPiaoID)
        {
            DataSet dstbl = (DataSet)new db_Soldalix_To().get_all_proper_master(toPiaoID.ToString());

            if (dstbl == null)
                return;

            if (dstbl.Tables.Count < 1)
                return;

            for (int i = 0; i < dstbl.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(dstbl.Tables[0].Rows[i]);
            }
        }

        void Add_NewRow(DataRow DataRow)
        {
            dgv_Main.Rows.Add();
            // Rows.Add places the row just before the grid's trailing new-row placeholder, so the
            // added row sits at Count - 2.
            DataGridViewRow dgr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            dgr.Cells["编号"].Value = DataRow["编号"];

            dgr.Cells["IP局编号"].Value = DataRow["IP局编号"];

            dgr.Cells["ID号"].Value = DataRow["ID号"];

            dgr.Cells["申请号"].Value = DataRow["申请号"];

            dgr.Cells["类型"].Value = DataRow["类型"];
            dgr.Cells["收件日期"].Value = DataRow["收件日期"];
            dgr.Cells["入账日期"].Value = DataRow["入账日期"];
            dgr.Cells["归档日期"].Value = DataRow["归档日期"];

            dgr.Cells["归档页数"].Value = DataRow["归档页数"];

            dgr.Cells["←回复文"].Value = DataRow["←回复文"];

            dgr.Cells["合并送交"].Value = DataRow["合并送交"];

            // 状态 is set last because each assignment above raises CellValueChanged, and while 状态
            // is not yet "键" the handler leaves the row unmarked.
            dgr.Cells["状态"].Value = "键";
        }

        public String Save_PiaoSoldalix_调库(o_Piao_To oPiaoTo, String SaveState)
        {
            // Per-row snapshot of 状态 and 编号, taken before saveRow overwrites them, so the catch
            // block can restore the grid after a rollback.
            object[] oldState = new object[dgv_Main.Rows.Count];
            object[] oldNo = new object[dgv_Main.Rows.Count];
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.IsNewRow)
                    continue;
                oldState[r.Index] = r.Cells["状态"].Value;
                oldNo[r.Index] = r.Cells["编号"].Value;
            }

            base_db.dbFunction.BeginTransaction();
            try
            {
                if (SaveState == "新增")
                {
                    int PiaoID = 0;
                    // The master's entry date comes from the first grid row, so a new save needs
                    // at least one row with a parseable 入账日期.
                    oPiaoTo.入账日期 = Convert.ToDateTime(dgv_Main.Rows[0].Cells["入账日期"].Value.ToString());

                    if (!biz_Piao_To.Add(oPiaoTo, ref PiaoID))
                        throw new Exception("新增Piao_To记录失败！");

                    Common.SetIntID(oPiaoTo, PiaoID);

                    // 向D_State添加状态
                    if (!Parameters.My_System.setBusyState(My_System.BusyState_功能.调库, biz_Piao_To.GetStrID(oPiaoTo)))
                        throw new Exception("新增D_State记录失败！");
                }

                if (SaveState == "修改" && !biz_Piao_To.Ensure_More_Recently(oPiaoTo))
                    throw new Exception("修改Piao_To记录失败，因为在此之前已发生一次入库更改！");

                int i = 1;
                // Every row gets the master ID and a running 分割 starting at 1 (three rows get 1,
                // 2, 3), and unchanged "键" rows are switched to "修改", so all previously saved rows
                // are rewritten, not only the edited ones.
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                        continue;

                    row.Cells["IP局编号"].Value = biz_Piao_To.GetStrID(oPiaoTo);
                    row.Cells["分割"].Value = i++;
                    if (getCellText(row.Cells["状态"]) == "键")
                        row.Cells["状态"].Value = "修改";
                }

                // save_all_soldalix reports failure as a non-empty message instead of throwing; it
                // is rethrown here so the catch rolls the transaction back.
                String ret = save_all_soldalix();
                if (ret != "")
                    throw new Exception("保存处理过程出现错误。请将下面的内容告诉管理员。\r\n" + ret);

                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                base_db.dbFunction.Rollback(ex);
                foreach (DataGridViewRow r in dgv_Main.Rows)
                {
                    if (r.IsNewRow || r.Index >= oldState.Length)
                        continue;
                    r.Cells["编号"].Value = oldNo[r.Index];
                    r.Cells["状态"].Value = oldState[r.Index];
                }
                return ex.Message;
            }
        }

        String save_all_soldalix()
        {
            try
            {
                // Rows are handled by state: "修改" is updated, an empty state is inserted, and "键"
                // is skipped; any other value is neither saved nor reported.
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                        continue;

                    String state = getCellText(row.Cells["状态"]);
                    if (state == "键")
                        continue;

                    if (state == "修改" && !saveRow(row, "修改"))
                        throw new Exception("保存行操作出错，操作被取消！");

                    if (state == "" && saveRow(row, "新增") == false)
                    {
                        throw new Exception("保存行操作出错，操作被取消！");
                    }
                }

                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        String 编号 = (String)deleted_帐[i];
                        // A failed delete only shows a message box and does not abort the save or
                        // the transaction.
                        if (!db_Soldalix_To.Delete_Master(编号))
                            MessageBox.Show("删除没有保存的帐时出错！");
                    }

                    deleted_帐.Clear();
                }

                int intState = dgv_Main.Columns["状态"].Index;

                // Rows in lst_回收项 get an empty state, which makes the next save insert them as new
                // rows.
                foreach (DataGridViewRow row in lst_回收项)
                {
                    row.Cells[intState].Value = "";
                }
                return "";
            }
            catch (System.Exception ex)
            {
                // Exceptions from parsing cells in saveRow also end up here and are returned as
                // the message.
                return ex.Message;
            }
        }

        private Boolean saveRow(DataGridViewRow row, String editType)
        {
            o_Soldalix_To oSoldalixTo;
            Boolean ret;

            int newID = 0;

            // 从dgv_Main读出要更新的数据
            oSoldalixTo = new o_Soldalix_To();

            // Int32.Parse and Convert.ToDateTime throw on malformed cells, so even a row being
            // inserted needs a numeric 编号; the exception reaches the catch in save_all_soldalix.
            oSoldalixTo.编号 = Int32.Parse(getCellText(row.Cells["编号"]));
            oSoldalixTo.PiaoToID = Int32.Parse(getCellText(row.Cells["IP局编号"]));

            oSoldalixTo.类型 = Int32.Parse(getCellText(row.Cells["类型"]));
            oSoldalixTo.收文日期 = Convert.ToDateTime(getCellText(row.Cells["收件日期"]));
            oSoldalixTo.入账日期 = Convert.ToDateTime(getCellText(row.Cells["入账日期"]));

            oSoldalixTo.归档日期 = Convert.ToDateTime(getCellText(row.Cells["归档日期"]));

            oSoldalixTo.ID = getCellText(row.Cells["ID号"]);

            oSoldalixTo.分割 = Int32.Parse(getCellText(row.Cells["分割"]));

            oSoldalixTo.申请号 = getCellText(row.Cells["申请号"]);

            // The change date is taken from the server clock.
            oSoldalixTo.更改日期 = Common.biz_Base.ServerDateTime();

            oSoldalixTo.归档页数 = Int32.Parse(getCellText(row.Cells["归档页数"]));

            if (editType == "新增")
            {
                ret = biz_Soldalix_To.Add(oSoldalixTo, ref newID);
                // The new ID is written to 编号 before the result is checked; if the transaction
                // fails, the caller's snapshot restores the old value.
                row.Cells["编号"].Value = newID;
                if (!ret)
                    return false;
            }

            if (editType == "修改")
            {
                ret = biz_Soldalix_To.Modify(oSoldalixTo);
                if (!ret)
                    return false;
            }

            // Marking the row "键" makes later saves skip it until one of its data cells is edited
            // again.
            row.Cells["状态"].Value = "键";
            return true;
        }
    }
}
