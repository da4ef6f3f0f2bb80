/*
 * Moves goods rows of the stock-in grid dgv_Main to and from o_Soldalix_InNew objects. Add_新增一行商品
 * appends a row, makes it current and fills its cells from an object. It looks up the category
 * name in a dictionary keyed by category code. saveRow reads a row's cells back through
 * getCellText into a new object. It then either adds that object through biz_Soldalix_InNew and
 * writes the returned key into the row, or updates it. A missing cell or null value is read as an
 * empty string, so numeric columns reach ToInt and ToDecimal as "" rather than null.
 */
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// 保存行
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType">修改类型,lock:锁定价格修改(成本价),noLock:非锁定价格修改(零售价)</param>
        private bool saveRow(DataGridViewRow row, string editType)
        {

            // isNew holds the result of whichever business call runs, not only adds; id receives
            // the key that Add assigns by reference.
            bool isNew = false;
            int  id    = 0;

            o_Soldalix_InNew oSoldalixNew = new o_Soldalix_InNew();
            // The key column is addressed through the 入库帐ID column object's Name, while every
            // other column below is looked up by a literal name string.
            oSoldalixNew.入库帐ID      = ToInt(getCellText(row.Cells[入库帐ID.Name]));
            oSoldalixNew.入库票ID = ToInt(getCellText(row.Cells["入库票ID"]));
            oSoldalixNew.序号     = ToInt(getCellText(row.Cells["序号"]));
            // The time is stamped with the current moment on every save, not read from the grid.
            oSoldalixNew.时间     = DateTime.Now;
            oSoldalixNew.序列号   = getCellText(row.Cells["序列号"]);
            oSoldalixNew.商品ID   = ToInt(getCellText(row.Cells["商品ID"]));
            oSoldalixNew.数量      = ToDecimal(getCellText(row.Cells["数量"]));
            oSoldalixNew.进价      = ToDecimal(getCellText(row.Cells["进价"]));
            oSoldalixNew.金额      = ToDecimal(getCellText(row.Cells["金额"]));
            oSoldalixNew.副数量    = ToDecimal(getCellText(row.Cells["副数量"]));
            oSoldalixNew.批号      = getCellText(row.Cells["批号"]);
            oSoldalixNew.单位      = getCellText(row.Cells["单位"]);
            oSoldalixNew.分类编号   = getCellText(row.Cells["分类编号"]);
            oSoldalixNew.副单位    = getCellText(row.Cells["副单位"]);
            oSoldalixNew.规格      = getCellText(row.Cells["规格"]);
            oSoldalixNew.零售价    = ToDecimal(getCellText(row.Cells["零售价"]));
            oSoldalixNew.品名      = getCellText(row.Cells["品名"]);
            oSoldalixNew.品牌      = getCellText(row.Cells["品牌"]);
            oSoldalixNew.条码      = getCellText(row.Cells["条码"]);
            // The grid's 备注 column maps to 帐备注, while the 商品备注 column below maps to the object's
            // 备注; Add_新增一行商品 uses the same crossed mapping in reverse.
            oSoldalixNew.帐备注    = getCellText(row.Cells["备注"]);
            oSoldalixNew.商家编码   = getCellText(row.Cells["商家编码"]);
            oSoldalixNew.预警下限   = ToDecimal(getCellText(row.Cells["预警下限"]));
            oSoldalixNew.默认进价   = ToDecimal(getCellText(row.Cells["默认进价"]));
            oSoldalixNew.参考售价1  = ToDecimal(getCellText(row.Cells["参考售价1"]));
            oSoldalixNew.参考售价2  = ToDecimal(getCellText(row.Cells["参考售价2"]));
            oSoldalixNew.参考售价3  = ToDecimal(getCellText(row.Cells["参考售价3"]));
            oSoldalixNew.最低限价   = ToDecimal(getCellText(row.Cells["最低限价"]));
            oSoldalixNew.备注      = getCellText(row.Cells["商品备注"]);

            // An empty date cell leaves 有效期 at its default, while an unparsable one stops the save
            // with a message before anything is written.
            string date = getCellText(row.Cells["有效期"]);
            if (date != "")
            {
                try
                {
                    oSoldalixNew.有效期 = Convert.ToDateTime(date);
                }
                catch
                {
                    MessageBox.Show("商品有效期格式不正确");
                    return false;
                }
            }
            // lock adds a new record, and the id from Add is written into the key cell before
            // Add's result is checked.
            if (editType == "lock")
            {
                isNew = Parameters.biz_Soldalix_InNew.Add(oSoldalixNew, ref id);
                row.Cells[入库帐ID.Name].Value = id;
                if (!isNew)
                {
                    return false;
                }
            }
            // noLock updates the record keyed by the 入库帐ID read above. Any other editType matches
            // neither branch, so nothing is written and true is returned.
            if (editType == "noLock")
            {
                isNew = Parameters.biz_Soldalix_InNew.Update(oSoldalixNew);
                if (!isNew)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取单元格的值
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
            // Returning "" for both a missing cell and a null value lets callers test only against
            // the empty string, as the 有效期 check does.
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }

        public void Add_新增一行商品(o_Soldalix_InNew oSoldalix, Dictionary<string, string> dict_分类)
        {
            int newRowIndex = dgv_Main.Rows.Add();
            // Rows.Add returns the index of the row just added. Setting CurrentCell makes
            // CurrentRow point at it, and every line below relies on that.
            dgv_Main.CurrentCell = dgv_Main.Rows[newRowIndex].Cells["品名"];
            dgv_Main.CurrentRow.Cells["商品ID"].Value = oSoldalix.商品ID;
            dgv_Main.CurrentRow.Cells["品名"].Value   = oSoldalix.品名;
            dgv_Main.CurrentRow.Cells["条码"].Value   = oSoldalix.条码;
            dgv_Main.CurrentRow.Cells["单位"].Value   = oSoldalix.单位;
            dgv_Main.CurrentRow.Cells["副单位"].Value  = oSoldalix.副单位;
            dgv_Main.CurrentRow.Cells["规格"].Value   = oSoldalix.规格;
            dgv_Main.CurrentRow.Cells["零售价"].Value  = oSoldalix.零售价;
            dgv_Main.CurrentRow.Cells["数量"].Value   = oSoldalix.数量;
            dgv_Main.CurrentRow.Cells["副数量"].Value  = oSoldalix.副数量;
            dgv_Main.CurrentRow.Cells["进价"].Value   = oSoldalix.进价;
            dgv_Main.CurrentRow.Cells["金额"].Value   = oSoldalix.金额;
            dgv_Main.CurrentRow.Cells["批号"].Value   = oSoldalix.批号;
            dgv_Main.CurrentRow.Cells["品牌"].Value   = oSoldalix.品牌;
            dgv_Main.CurrentRow.Cells["预警下限"].Value = oSoldalix.预警下限;
            dgv_Main.CurrentRow.Cells["默认进价"].Value = oSoldalix.默认进价;
            dgv_Main.CurrentRow.Cells["参考售价1"].Value = oSoldalix.参考售价1;
            dgv_Main.CurrentRow.Cells["参考售价2"].Value = oSoldalix.参考售价2;
            dgv_Main.CurrentRow.Cells["参考售价3"].Value = oSoldalix.参考售价3;
            dgv_Main.CurrentRow.Cells["最低限价"].Value = oSoldalix.最低限价;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oSoldalix.商家编码;
            dgv_Main.CurrentRow.Cells["分类编号"].Value = oSoldalix.分类编号;

            // DateTime.MinValue marks an object with no expiry date, so the 有效期 cell is left empty
            // rather than showing that minimum date.
            if (oSoldalix.有效期 != DateTime.MinValue)
            {
                dgv_Main.CurrentRow.Cells["有效期"].Value = oSoldalix.有效期;
            }
            dgv_Main.CurrentRow.Cells["备注"].Value = oSoldalix.帐备注;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oSoldalix.备注;

            //编码和类别初始化
            if (oSoldalix.分类编号 != "" && dict_分类.ContainsKey(oSoldalix.分类编号))
            {
                // The 分类 name is filled only when the code is non-empty and present in dict_分类;
                // otherwise the cell stays empty.
                dgv_Main.CurrentRow.Cells["分类"].Value = dict_分类[oSoldalix.分类编号];
            }

            // Draw_单元格 gets true only when 商品ID is positive, so an ID of 0 or below passes false.
            Draw_单元格(dgv_Main.CurrentRow, oSoldalix.商品ID > 0 ? true : false);
            // The grid edits on enter: its open editor still holds the 品名 cell's text from before the values came.
            dgv_Main.RefreshEdit();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, and before the base class
            // releases the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }



    }



}
