/*
 * Moves purchase-receipt ledger lines between the database and the dgv_Main grid, and saves a
 * receipt together with its lines in one transaction. Read_Soldalix_To_Dgv loads one receipt's
 * lines through Add_NewRow, which tags every loaded row with the 帐ID cell "0".
 * Save_PiaoSoldalix_采购入库 writes the receipt, renumbers and retags the grid rows, then passes them
 * to save_all_soldalix. save_all_soldalix chooses insert or update from that tag, deletes the IDs
 * queued in deleted_帐 and resets the rows held in lst_回收项. A failure comes back as a non-empty
 * message string, and inside the save it also rolls back the transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using Common;


namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 读入某票帐
        /// </summary>
        /// <param name="inPiaoID"></param>
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            DataSet ds;

            // Read takes the receipt ID as a string; a null result leaves the grid untouched.
            ds = (DataSet)new db_Soldalix_In().Read(inPiaoID.ToString());

            if (ds == null)
            {
                return;
            }

            // The grid is cleared only when a table comes back, so the first table's rows replace
            // what was shown; an empty table leaves an empty grid.
            if (ds.Tables.Count >= 1)
            {
                dgv_Main.Rows.Clear();

                for (int index = 0; index < ds.Tables[0].Rows.Count; index++)
                {
                    Add_NewRow(ds.Tables[0].Rows[index]);
                }
            }
        }
        /// <summary>
        /// 把一条帐记录放到列表中
        /// </summary>
        /// <param name="DataRow"></param>
        private void Add_NewRow(DataRow DataRow)
        {
            DataGridViewRow row;

            dgv_Main.Rows.Add();
            // This index assumes the grid keeps its new-row placeholder last: with 3 data rows
            // plus the placeholder, Count is 5 after Add, and the new row is index 3.
            row = dgv_Main.Rows[this.dgv_Main.Rows.Count - 2];

            // Every value is copied as text, so a DBNull field becomes an empty string.
            row.Cells[col_单内码名].Value = DataRow[col_单内码名].ToString();
            row.Cells[col_单名].Value = DataRow[col_单名].ToString();
            row.Cells[col_内码名].Value = DataRow[col_内码名].ToString();
            row.Cells[col_票ID名].Value = DataRow[col_票ID名].ToString();
            row.Cells[col_序号名].Value = DataRow[col_序号名].ToString();
            row.Cells[col_供应商ID名].Value = DataRow[col_供应商ID名].ToString();

            o_Goods o;
            o_GoodsType p;

            row.Cells[col_商品编号一名].Value = DataRow[col_商品编号一名].ToString();
            row.Cells[col_商品编号二名].Value = DataRow[col_商品编号二名].ToString();
            row.Cells[col_商品编号三名].Value = DataRow[col_商品编号三名].ToString();
            row.Cells[col_商品名].Value = DataRow[col_商品名].ToString();
            row.Cells[col_规格名].Value = DataRow[col_规格名].ToString();
            row.Cells[col_单位名].Value = DataRow[col_单位名].ToString();
            row.Cells[col_折算率名].Value = DataRow[col_折算率名].ToString();
            row.Cells[col_二级单位名].Value = DataRow[col_二级单位名].ToString();
            row.Cells[col_重量名].Value = DataRow[col_重量名].ToString();
            row.Cells[col_商品ID名].Value = DataRow[col_商品ID名].ToString();
            row.Cells[col_订购数名].Value = DataRow[col_订购数名].ToString();
            row.Cells[col_数量名].Value = DataRow[col_数量名].ToString();
            row.Cells[col_金额名].Value = DataRow[col_金额名].ToString();
            row.Cells[col_备注名].Value = DataRow[col_备注名].ToString();
            row.Cells[col_售价名].Value = DataRow[col_售价名].ToString();
            row.Cells[col_成本价名].Value = DataRow[col_成本价名].ToString();
            row.Cells[col_配货数名].Value = DataRow[col_配货数名].ToString();
            // "0" marks a row loaded from the database and not yet changed; save_all_soldalix
            // reads this tag, where "edit" means update and an empty value means insert.
            row.Cells[col_帐ID名].Value = "0";

            // If the goods or its type is not found, a message is shown and the row stays in the
            // grid with its 三级类 cell unset; loading continues with the next record.
            o = (o_Goods)o_Goods.read_ID(DataRow[col_商品ID名].ToString());
            if ((object)o == null)//没找到此商品
            {
                MessageBox.Show("没找到此商品!");
                return;
            }

            // The type is looked up by the goods' TypeID in a where clause built by string
            // concatenation.
            p = (o_GoodsType)o_GoodsType.read_Where("IntID='" + o.TypeID + "'");
            if ((object)p == null)
            {
                MessageBox.Show("商品" + o.o_name + "的类别不存在!");
                return;
            }
            row.Cells[col_三级类名].Value = p.o_name;
        }

        /// <summary>
        ///  保存采购入库的票和帐
        /// </summary>
        /// <returns></returns>
        public string Save_PiaoSoldalix_采购入库 ( o_Piao_In oPiaoIn, string SaveState )
        {
            // Everything up to CommitTransaction runs in one transaction; each failure is raised
            // as an exception, so the catch rolls back and returns its message.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                //判断供应商是否还存在
                Parameters.o_Supplier o = (Parameters.o_Supplier)Supplier.read_Name(oPiaoIn.SuIntId.ToString());
                if (o == null)
                {
                    oPiaoIn.BillingType = 0;
                }

                //保存票信息
                if (SaveState == "new")
                {
                    // A new receipt gets its BusyState from three flags combined with bitwise OR.
                    oPiaoIn.BusyState = Convert.ToInt32(_myBusyState.BusyState_Main_作废_金额计算 | _myBusyState.BusyState_Main_业务完成_参数检查 | _myBusyState.BusyState_Main_采购入库);
                    int intID = 0;
                    if (!biz_Piao_In.Add(oPiaoIn, out intID))
                    {
                        throw new Exception("保存票信息出错!");
                    }
                    // The ID assigned by Add is written back to oPiaoIn so the ledger rows below
                    // can point at it.
                    oPiaoIn.IntID = intID;

                    // ChangeOne is called with the IntID of the form's _oPiaoIn field, not of the
                    // parameter; a false result aborts and rolls back the save.
                    if (_myBusyState.ChangeOne(_oPiaoIn.IntID) == false)
                    {
                        throw new Exception("此票已经被别人修改!保存数据出错!");
                    }
                }
                // A SaveState other than "new" or "edit" skips writing the receipt but still saves
                // the rows.
                if (SaveState == "edit" && !biz_Piao_In.Edit(oPiaoIn))
                {
                    throw new Exception("保存票信息出错!");
                }

                //保存帐
                int SerialNumber = 1;

                // Serial numbers run 1, 2, 3 over the data rows in grid order, skipping only the
                // placeholder, so gaps left by removed rows close up.
                foreach (DataGridViewRow row in this.dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    row.Cells[col_票ID名].Value = oPiaoIn.IntID;
                    row.Cells[col_序号名].Value = SerialNumber++;
                    // For 直送 receipts, every row's supplier is overwritten with the receipt's
                    // supplier.
                    if (oPiaoIn.SupplyType == "直送")
                    {
                        row.Cells[col_供应商ID名].Value = oPiaoIn.SuIntId;
                    }
                    // Rows whose 帐ID cell is null are skipped here but have still been renumbered
                    // above.
                    if (row.Cells[col_帐ID名].Value == null)
                    {
                        continue;
                    }
                    //未改变的帐标记为修改
                    if (row.Cells[col_帐ID名].Value.ToString() == "0")
                    {
                        row.Cells[col_帐ID名].Value = "edit";
                    }
                }

                //保存所有票的明细账
                string state = save_all_soldalix();
                if (state != "")
                {
                    throw new Exception("保存帐出错！" + state);
                }

                // After the rows are saved, the receipt is passed by ID to db_Piao_In.Edit; a
                // non-empty return is an error message.
                state = (string)new db_Piao_In().Edit(oPiaoIn.IntID);
                if (state != "")
                {
                    throw new Exception(state);
                }
                Frame.Database.base_db.dbFunction.CommitTransaction();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollbackTransaction(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 保存修改(删除,增加)
        /// </summary>
        /// <returns></returns>
        private string save_all_soldalix()
        {
            // Errors are caught and returned as text so the caller decides on rollback; rows saved
            // before a failure are not undone here.
            try
            {
                //保存帐
                string state = "";

                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    //判断此行是增加还是修改
                    state = getCellText(row.Cells[col_帐ID名]);

                    if (state == "0")
                    {
                        //帐没改变的直接过滤
                        continue;
                    }
                    if (state == "edit")
                    {
                        //修改帐
                        string editState = saveRow(row, "edit");
                        if (editState != "")
                        {
                            throw new Exception("更改数据出错！" + editState);
                        }
                    }
                    else if (state == "")
                    {
                        //增加帐
                        string newState = saveRow(row, "new");
                        if (newState != "")
                        {
                            throw new Exception("增加数据出错！" + newState);
                        }
                    }
                }

                // Deletes run after inserts and updates; the queue is cleared only after every
                // delete succeeds, so a failed save keeps all queued IDs.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string ID = (string)(deleted_帐[i]);
                        // A failed delete stops the save and the error is returned, so the
                        // transaction is rolled back.
                        if (!biz_Soldalix_In.Del(ID))
                        {
                            throw new Exception("删除还出货帐出错!");
                        }
                    }
                    deleted_帐.Clear();
                }
                int colSoldalixIdInd;
                int colAmountInd;
                int colPiaoIdInd;
                // Column indexes are looked up once by name and reused for every row in lst_回收项.
                colSoldalixIdInd = dgv_Main.Columns[col_帐ID名].Index;
                colAmountInd = dgv_Main.Columns[col_数量名].Index;
                colPiaoIdInd = dgv_Main.Columns[col_票ID名].Index;
                // After all save steps succeed, each row held in lst_回收项 has its 帐ID cleared and
                // its quantity and receipt ID set to 0.
                foreach (DataGridViewRow child in lst_回收项)
                {
                    child.Cells[colSoldalixIdInd].Value = "";
                    child.Cells[colAmountInd].Value = 0;
                    child.Cells[colPiaoIdInd].Value = 0;
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
