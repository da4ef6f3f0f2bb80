/*
 * Loads an in-order's line rows from the database into dgv_Main, and saves the order header
 * together with its changed rows inside one database transaction. Save_PiaoSoldalix_采购订单 writes
 * the header, stamps its ID onto every grid row, then calls save_all_soldalix. That method writes
 * changed rows through saveRow and removes the IDs queued in deleted_帐. Each row's "attribute"
 * cell carries its state: "saved" is skipped, "修改" is updated and an empty value is inserted. On
 * failure the row IDs and markers are restored and the transaction is rolled back.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.Database;
    using Parameters;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        private void Read_Soldalix_To_Dgv(int inOrderPiaoID)
        {
            DataSet set = null;
            set = new db_Soldalix_In_Order().GetDataSet(inOrderPiaoID.ToString(), "");
            if (set != null)
            {
                // A null DataSet or an empty first table leaves the grid unchanged.
                if (set.Tables[0].Rows.Count < 1)
                {
                    return;
                }
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    this.Add_NewRow(set.Tables[0].Rows[i]);
                }
            }
        }

        private void Add_NewRow(DataRow DataRow)
        {
            this.dgv_Main.Rows.Add();
            // Count - 2 selects the row just added only while the grid keeps its trailing new-row
            // placeholder. For example, with one data row plus the placeholder, Add makes the
            // count 3, and index 1 is the new row.
            DataGridViewRow row = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 2];
            row.Cells["帐ID"].Value = DataRow["帐ID"];
            row.Cells["进货单ID"].Value = DataRow["进货单ID"];
            row.Cells["商品ID"].Value = DataRow["商品ID"];
            row.Cells["条码ID"].Value = DataRow["条码ID"];
            row.Cells["标志ID"].Value = DataRow["标志ID"];
            row.Cells["商品编码"].Value = DataRow["商品编码"];
            row.Cells["会员价"].Value = DataRow["会员价"];
            row.Cells["商品名称"].Value = DataRow["商品名称"];
            row.Cells["实际零售价"].Value = DataRow["实际零售价"];
            row.Cells["包装"].Value = DataRow["包装"];
            row.Cells["批发价"].Value = DataRow["批发价"];
            row.Cells["零售价"].Value = DataRow["零售价"];
            row.Cells["件数"].Value = DataRow["件数"];
            row.Cells["采购上限"].Value = DataRow["采购上限"];
            // The grid column 实际采购价格 is filled from the data column 采购价, and saveRow reads it back
            // into 采购价.
            row.Cells["实际采购价格"].Value = DataRow["采购价"];
            row.Cells["采购下限"].Value = DataRow["采购下限"];
            row.Cells["备注"].Value = DataRow["备注"];
            // Rows loaded from the database are marked "saved" so that save_all_soldalix skips them
            // until an edit changes the marker.
            row.Cells["attribute"].Value = "saved";
        }

        public string Save_PiaoSoldalix_采购订单(o_Piao_In_Order oPiaoInOrder, string SaveState)
        {
            // The transaction is opened before the try block, so every later path ends in either a
            // commit or a rollback.
            base_db.dbFunction.OpenDatabaseTransaction();
            try
            {
                int int_进货单ID;
                // "新增" inserts the header and "修改" updates it. Any other SaveState skips the
                // header write but still saves the rows.
                if (SaveState.Equals("新增"))
                {
                    // The login operator's code is assigned both to My_System.gzy and to the
                    // header's 编制人编码.
                    oPiaoInOrder.编制人编码 = (My_System.gzy = Operator.LoginOperator.Code.ToString());
                    int_进货单ID = 0;
                    // Add returns the new header ID through the ref argument. It is copied onto
                    // the object so that the rows can be stamped with it.
                    if (!biz_Piao_In_Order.Add(oPiaoInOrder, ref int_进货单ID))
                    {
                        throw new Exception("保存 进货订单 失败！");
                    }
                    oPiaoInOrder.进货单ID = int_进货单ID;
                    // A false result from Codes_Manage.getOne aborts the save, so the newly
                    // inserted header is rolled back.
                    if (!Codes_Manage.getOne(My_System.BusyState_功能.进货订单, oPiaoInOrder.进货单ID))
                    {
                        throw new Exception("获取 单号 失败！");
                    }
                }
                if (SaveState.Equals("修改") && !biz_Piao_In_Order.Update(oPiaoInOrder))
                {
                    throw new Exception("保存 进货订单 失败！");
                }
                // Rows marked "saved" also receive the header ID, but only changed rows are
                // written.
                foreach (DataGridViewRow row in this.dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    row.Cells["进货单ID"].Value = oPiaoInOrder.进货单ID;
                }
                // save_all_soldalix returns an empty string on success and an error message
                // otherwise.
                string str = this.save_all_soldalix();
                if (str != "")
                {
                    throw new Exception("保存 帐 失败！" + str);
                }
                base_db.dbFunction.CommitDatabaseTransaction();
                return "";
            }
            catch (Exception exception)
            {
                // The caller gets the exception message, and an empty string from this method
                // means the save succeeded.
                base_db.dbFunction.RoolbackDatabaseTransaction(exception);
                return exception.Message;
            }
        }

        private string save_all_soldalix()
        {
            string str_结果;
            // These three parallel lists record each processed row's original ID and marker.
            // saveRow overwrites both, so the catch block can restore them.
            List<DataGridViewRow> savedRows = new List<DataGridViewRow>();
            List<object> savedIds = new List<object>();
            List<string> savedTypes = new List<string>();
            try
            {
                string editType = null;
                foreach (DataGridViewRow row in this.dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    editType = this.getCellText(row.Cells["attribute"]);
                    if (editType.Equals("saved"))
                    {
                        continue;
                    }
                    savedRows.Add(row);
                    savedIds.Add(row.Cells["帐ID"].Value);
                    savedTypes.Add(editType);
                    // A marker other than "saved", "修改" or empty is still recorded, but that row
                    // is not written.
                    if (editType.Equals("修改") && !this.saveRow(row, "修改"))
                    {
                        throw new Exception("保存帐失败2！");
                    }
                    if (editType.Equals("") && !this.saveRow(row, "新增"))
                    {
                        throw new Exception("保存帐失败！");
                    }
                }
                // The list of deleted IDs is cleared only after every delete has succeeded. If a
                // delete fails, the list stays intact for the next attempt.
                if (this.deleted_帐.Count > 0)
                {
                    for (int j = 0; j < this.deleted_帐.Count; j++)
                    {
                        string id = (string) this.deleted_帐[j];
                        if (!biz_Soldalix_In_Order.Delete(id))
                        {
                            throw new Exception("保存帐失败3！");
                        }
                    }
                    this.deleted_帐.Clear();
                }
                // Clearing the marker on rows in lst_回收项 makes them count as new rows, which the
                // next save inserts.
                int columnIndex = this.dgv_Main.Columns["attribute"].Index;
                foreach (DataGridViewRow row_回收 in this.lst_回收项)
                {
                    row_回收.Cells[columnIndex].Value = "";
                }
                str_结果 = "";
            }
            catch (Exception exception)
            {
                // This restores only the grid state. The database changes are undone by the
                // caller's rollback.
                for (int k = 0; k < savedRows.Count; k++)
                {
                    savedRows[k].Cells["帐ID"].Value = savedIds[k];
                    savedRows[k].Cells["attribute"].Value = savedTypes[k];
                }
                str_结果 = exception.Message;
            }
            return str_结果;
        }

        private bool saveRow(DataGridViewRow row, string editType)
        {
            // Empty text in these ID cells makes Convert.ToInt32 throw FormatException, which
            // save_all_soldalix returns as its error.
            o_Soldalix_In_Order o_soldalix_in_order = new o_Soldalix_In_Order {
                帐ID = Convert.ToInt32(this.getCellText(row.Cells["帐ID"]))
            };
            o_soldalix_in_order.进货单ID = Convert.ToInt32(this.getCellText(row.Cells["进货单ID"]));
            o_soldalix_in_order.商品ID = Convert.ToInt32(this.getCellText(row.Cells["商品ID"]));
            // Convert.ToDecimal turns a null cell value into 0.
            o_soldalix_in_order.会员价 = Convert.ToDecimal(row.Cells["会员价"].Value);
            o_soldalix_in_order.实际零售价 = Convert.ToDecimal(row.Cells["实际零售价"].Value);
            // A null purchase price leaves 采购价 at its default.
            if (row.Cells["实际采购价格"].Value != null)
            {
                o_soldalix_in_order.采购价 = row.Cells["实际采购价格"].Value.ToString();
            }
            bool is_成功 = false;
            if (editType.Equals("新增"))
            {
                int int_帐ID = 0;
                is_成功 = biz_Soldalix_In_Order.Add(o_soldalix_in_order, ref int_帐ID);
                // The returned ID is written to the cell even when Add fails. save_all_soldalix
                // then restores the previous value.
                row.Cells["帐ID"].Value = int_帐ID;
                if (!is_成功)
                {
                    return false;
                }
            }
            if (editType.Equals("修改"))
            {
                is_成功 = biz_Soldalix_In_Order.Update(o_soldalix_in_order);
                if (!is_成功)
                {
                    return false;
                }
            }
            // This line is reached only when the requested write succeeded, or when editType
            // matched neither branch.
            row.Cells["attribute"].Value = "saved";
            return true;
        }

        /// <summary>
        /// A missing cell or a null value both give an empty string, which callers treat as an
        /// unset marker or ID.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }
    }
}
