/*
 * Validates and saves the process template dialog, which holds a header (name, remark, disabled
 * flag) and two grids of raw-material and product rows. btn_Ok_Click checks the name, that each
 * grid has rows, and each row's weight (plus tonnage for raw rows) via Check_数量. Save then writes
 * the header through biz_Gongyi Add or Update, and the detail rows of both grids through Save_明细,
 * inside one transaction. Any failure is rolled back and its message shown, and the dialog stays
 * open. The grid handlers fill blank key cells with "0" and control which rows may be deleted,
 * recording deletions in _bl_删除.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;

namespace Stock
{
    /// <summary>
    /// 编辑或新增工艺对话框
    /// </summary>
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        #region 检查、选择方法

        /// <summary>
        /// Compares the GoodsUID cell of every row, for the given suffix, with the goods' UID as
        /// strings. On the first match it shows a message and returns false, so a duplicate can be
        /// rejected before adding; an empty grid returns true.
        /// </summary>
        private Boolean Check_检查是否存在商品(DataGridViewX dgv, o_Goods oGoods, String str_原料或产品)
        {
            foreach (DataGridViewRow dgvr in dgv.Rows)
                if (dgvr.Cells["GoodsUID" + str_原料或产品].Value.ToString() == oGoods.GoodsUID.ToString())
                {
                    MessageBox.Show(oGoods.GoodsName + " 已存在！\r\t请重新选择！");
                    return false;
                }

            return true;
        }

        #endregion

        #region dgv操作

        private void bnt_增加产品_Click(Object sender, EventArgs e)
        {
            Add_商品("Product");
        }

        /// <summary>
        /// Yields "" for a missing cell or a null value, so callers can compare with "" without
        /// null checks.
        /// </summary>
        private String getCellText(DataGridViewCell cell)
        {
            if (cell == null)
                return "";

            if (cell.Value == null)
                return "";

            return cell.Value.ToString();
        }

        //原料
        private void dgv_原料_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var o = dgv_原料.Columns[e.ColumnIndex].Name;

            // Writing "0" below raises this event again for RawGoodsUID itself; returning here
            // stops that from recursing.
            if (o.Equals("RawGoodsUID"))
                return;

            // An edit anywhere else in the row fills a blank RawGoodsUID with "0". For example,
            // typing a weight into a new row leaves its UID as "0" instead of empty.
            if (getCellText(dgv_原料.Rows[e.RowIndex].Cells["RawGoodsUID"]).Equals(""))
                dgv_原料.Rows[e.RowIndex].Cells["RawGoodsUID"].Value = "0";
        }

        //产品
        private void dgv_产品_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var o = dgv_产品.Columns[e.ColumnIndex].Name;

            if (o.Equals("ProductWeight"))
                return;

            // A blank product weight becomes "0", which Check_数量 later rejects as a zero weight.
            if (getCellText(dgv_产品.Rows[e.RowIndex].Cells["ProductWeight"]).Equals(""))
                dgv_产品.Rows[e.RowIndex].Cells["ProductWeight"].Value = "0";
        }

        private void dgv_产品_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgv_DeleteRowForMouse(sender, e);
        }

        private void dgv_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewX dgv = (DataGridViewX)sender;
            // The suffix comes from the grid's Name; any Name other than "Raw" maps to "Product".
            String str_原料或产品 = dgv.Name == "Raw" ? "Raw" : "Product";

            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex < 0)
                return;

            // Only clicks on the Delete<suffix> column act; clicks on other cells and headers are
            // ignored.
            if (dgv.Columns[e.ColumnIndex].Name != "Delete" + str_原料或产品)
                return;

            // Rows whose Check cell reads "True" are removed at once, without setting _bl_删除.
            if (dgv.Rows[e.RowIndex].Cells["Check" + str_原料或产品].Value.ToString() == "True")
            {
                dgv.Rows.RemoveAt(e.RowIndex);
                return;
            }

            // Otherwise a non-empty UID cell blocks deletion, so only rows with an empty UID reach
            // the removal and flag below.
            if (!String.IsNullOrEmpty(dgv.Rows[e.RowIndex].Cells["UID" + str_原料或产品].Value.ToString()))
            {
                MessageBox.Show("禁止删除原料!");
                return;
            }

            dgv.Rows.RemoveAt(e.RowIndex);
            _bl_删除 = true; //删除明细时，判断如果增加或修改时点击明细删除了商品，那么则返回真，修改或增加窗体能否成功时使用
        }

        private void dgv_原料_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The handler shows a message, clears the current cell's error text and refocuses the
            // grid. The deliberate bad value written in Check_数量 also lands here.
            MessageBox.Show("录入的数据格式不正确!");

            if (dgv_原料.CurrentCell != null)
                dgv_原料.CurrentCell.ErrorText = "";

            dgv_原料.Focus();
        }

        private void dgv_产品_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("录入的数据格式不正确!");

            if (dgv_产品.CurrentCell != null)
                dgv_产品.CurrentCell.ErrorText = "";

            dgv_产品.Focus();
        }
        #endregion

        #region 一般操作

        private void btn_Ok_Click(Object sender, EventArgs e)
        {
            // Checks run in order: name, at least one raw row, at least one product row, then
            // per-row quantities. The first failure focuses the related control and returns
            // without closing.
            if (txt_工艺名称.Text == "")
            {
                MessageBox.Show("请填写名称!");
                txt_工艺名称.Focus();
                return;
            }

            if (dgv_原料.Rows.Count < 1)
            {
                MessageBox.Show("请填加工艺原料!");
                btn_增加原料.Focus();
                return;
            }

            if (dgv_产品.Rows.Count < 1)
            {
                MessageBox.Show("请填加工艺产品!");
                bnt_增加产品.Focus();
                return;
            }

            if (!Check_数量(dgv_原料, "Raw"))
                return;

            if (!Check_数量(dgv_产品, "Product"))
                return;

            // Save returns "" on success; any other string is error text, shown while the dialog
            // stays open.
            String strException = Save();

            if (strException == "")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            MessageBox.Show(strException, "工艺", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Stops at the first bad row. Convert.ToDecimal turns a null weight into 0, so empty
        /// weights are rejected too. Raw rows also need a non-empty Raw_Tonnage.
        /// </summary>
        private Boolean Check_数量(DataGridViewX dgv, String str_原料或产品)
        {
            Decimal decWeight = 0;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                decWeight = Convert.ToDecimal(row.Cells["Weight" + str_原料或产品].Value);

                if (decWeight == 0)
                {
                    MessageBox.Show(str_原料或产品 + " '" + row.Cells["GoodsName" + str_原料或产品].Value.ToString() + "' 重量不能为零!");

                    dgv.EndEdit();
                    dgv.Focus();

                    row.Cells["Weight" + str_原料或产品].Value = true; // 强行启动DataRrror事件

                    return false;
                }

                if (str_原料或产品 == "Raw")
                {
                    if (row.Cells["Raw_Tonnage"].Value == null || row.Cells["Raw_Tonnage"].Value.ToString() == "")
                    {
                        MessageBox.Show(str_原料或产品 + " '" + row.Cells["GoodsName" + str_原料或产品].Value.ToString() + "' 吨位不能为空!");

                        return false;
                    }
                }
            }

            return true;
        }

        private String Save()
        {
            Int32 int_WorkUID = 0;
            String strResult = "";

            if (_str_新增或修改 == "增加")
            {
                // In add mode a fresh o_Gongyi is built; otherwise the loaded object is updated in
                // place.
                _oGongyi = new Parameters.o_Gongyi();
            }

            _oGongyi.GongyiName = txt_工艺名称.Text;
            _oGongyi.Remark = txt_备注.Text;
            _oGongyi.Disabled = chk_停用.Checked ? "True" : "False";

            // The transaction opens before the try block. Every failure inside is turned into an
            // exception, so the catch rolls back header and detail writes together.
            Frame.Database.base_db.dbFunction.BeginTransaction();

            try
            {
                if (_str_新增或修改 == "增加" && _oGongyi.GongyiUID == 0)
                {
                    int_WorkUID = 0;

                    // The new UID comes back through the ref argument and is stored on the object,
                    // so the detail rows saved next link to it.
                    if (!Parameters.biz_Gongyi.Add(_oGongyi, ref int_WorkUID))
                        throw new Exception(_str_新增或修改 + "工艺时发生错误,请重试!");

                    _oGongyi.GongyiUID = int_WorkUID;
                }
                else if (!Parameters.biz_Gongyi.Update(_oGongyi))
                    throw new Exception("修改工艺时发生错误,请重试!");

                //增加或修改主表成功,则保存原料及产品明细
                strResult = Save_明细(dgv_原料, "Raw", _oGongyi.GongyiUID);

                if (String.IsNullOrWhiteSpace(_oGongyi.GongyiUID.ToString()))
                    throw new Exception("传入工艺参数时发生错误,请重试!");

                if (strResult != "")
                    throw new Exception(strResult);

                // Products are saved only after the raw details succeed; Save_明细 returns "" on
                // success.
                strResult = Save_明细(dgv_产品, "Product", _oGongyi.GongyiUID);

                if (strResult != "")
                    throw new Exception(strResult);

                Frame.Database.base_db.dbFunction.CommitTransaction();///事务的提交
                return "";
            }
            catch (Exception ex)
            {
                // After rollback, the message goes back to btn_Ok_Click for display.
                Frame.Database.base_db.dbFunction.RollbackTransaction(ex);//事务的回滚

                return ex.Message;
            }
        }
        #endregion
    }
}
