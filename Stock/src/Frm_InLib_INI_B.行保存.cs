/*
 * Fills a grid with goods rows and saves single rows through the business layer. Add_一行商品 appends
 * a highlighted row built from a goods object, a warehouse object and a looked-up goods type.
 * saveRow reads the same named cells back through getCellText into an o_Soldalix_In. It then
 * inserts or updates the record by editType and stamps the row's SubTime cell.
 */
namespace Stock
{
    public class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.DataGridView dgv_Main;

        private string saveRow(System.Windows.Forms.DataGridViewRow row, string editType)
        {
            Parameters.o_Soldalix_In o_Soldalix_In = new Parameters.o_Soldalix_In();
            o_Soldalix_In.FormerId = getCellText(row.Cells["FormerId"]);
            o_Soldalix_In.Former_Name_CHN = getCellText(row.Cells["Former_Name_CHN"]);
            o_Soldalix_In.WarehouseNo = getCellText(row.Cells["WarehouseNo"]);
            o_Soldalix_In.Warehouse_Name_CHN = getCellText(row.Cells["Warehouse_Name_CHN"]);
            o_Soldalix_In.BarCode = getCellText(row.Cells["BarCode"]);
            // getCellText never returns null, so an empty InDate cell reaches Convert.ToDateTime
            // as "" and throws a FormatException.
            o_Soldalix_In.InDate = System.Convert.ToDateTime(getCellText(row.Cells["InDate"]));
            int INId = 0;
            bool _bret = false;
            // A non-numeric editType throws here. Any value other than 1 or 2 skips both calls but
            // still sets SubTime and returns "".
            if (System.Convert.ToInt32(editType) == 1)
            {
                _bret = Parameters.biz_Soldalix_In.Add(o_Soldalix_In, ref INId);
                // The Id returned by Add is written into the row before the success check, so the
                // row carries it even when "操作失败" is returned.
                row.Cells["Id"].Value = INId;
                if (!_bret) return "操作失败";
            }
            else if (System.Convert.ToInt32(editType) == 2)
            {

                _bret = System.Convert.ToInt32(Parameters.biz_Soldalix_In.Update(o_Soldalix_In, System.Convert.ToInt32(getCellText(row.Cells["Id"])), o_Soldalix_In.SubTime)) >= 0;
            }
            row.Cells["SubTime"].Value = Parameters.biz_Soldalix_In.GetJavaTime();
            return "";
        }

        private string getCellText(System.Windows.Forms.DataGridViewCell cell)
        {
            // A missing cell and an empty value both become "", so callers get text back instead
            // of null.
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }

        /// <summary>
        /// 添加每行信息
        /// </summary>
        public void Add_一行商品(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib)
        {
            if (oGoods == null) return;

            // The previous newest row is reset to white so only the newly added row stays
            // Lavender. For example, with three data rows plus the new-row placeholder,
            // NewRowIndex is 3, GetLastRow gives 3, and row 2 is reset.
            if (dgv_Main.NewRowIndex > 0)
            {
                dgv_Main.Rows[dgv_Main.Rows.GetLastRow(System.Windows.Forms.DataGridViewElementStates.None) - 1].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
            int int_新行 = dgv_Main.Rows.Add();
            dgv_Main.Rows[int_新行].DefaultCellStyle.BackColor = System.Drawing.Color.Lavender;
            // An Id of 0 marks a row that has not been saved yet.
            dgv_Main.Rows[int_新行].Cells["Id"].Value = 0;
            dgv_Main.Rows[int_新行].Cells["InDate"].Value = System.DateTime.Now;

            dgv_Main.Rows[int_新行].Cells["FormerId"].Value = oGoods.GoodsCode;
            dgv_Main.Rows[int_新行].Cells["Former_Name_CHN"].Value = oGoods.Name_CHN;
            dgv_Main.Rows[int_新行].Cells["BarCode"].Value = oGoods.BarCode;

            dgv_Main.Rows[int_新行].Cells["WarehouseNo"].Value = oNowLib.WarehouseId;
            dgv_Main.Rows[int_新行].Cells["Warehouse_Name_CHN"].Value = oNowLib.Warehouse_Name;
            // Prefixing with "" turns a null GoodsType_Id into "". Doubling apostrophes keeps the
            // value inside the quoted literal.
            Parameters.o_GoodsType o_GoodsType = (Parameters.o_GoodsType)Parameters.biz_Soldalix_KeeperManage.ReadOne("tGoodsType", "GoodsCode='" + ("" + oGoods.GoodsType_Id).Replace("'", "''") + "'");
            // When no goods type record is found, the three type cells stay empty.
            if (o_GoodsType != null)
            {
                dgv_Main.Rows[int_新行].Cells["BarCodeGoodsType"].Value = o_GoodsType.BarCode;
                dgv_Main.Rows[int_新行].Cells["GoodsTypeName"].Value = o_GoodsType.Name_CHN;
                dgv_Main.Rows[int_新行].Cells["GoodsType"].Value = o_GoodsType.GoodsCode;
            }
        }
    }
}
