/*
 * Handles the goods-selection dialog's goods menu and a few of its controls. It reads cell values
 * from the goods and stock grids, switches between category-tree and code lookup, pops up the
 * menu, and shows a product picture window. The copy, edit, split and merge actions share one
 * flow: check the operator's right, read 商品ID from the goods grid's current row into _商品ID, load
 * the goods record, open a modal child form, then refresh the goods list. Any exception in a menu
 * handler is shown in a message box.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Returns the named cell of the goods grid's first selected row as a string. An empty or
        /// unselected stock grid also gives "", even though only the goods grid is read.
        /// </summary>
        private  string setCurrentValue_Good(string CellName)
        {
            string strValue = "";
            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1 || dgv_NowLib.RowCount < 1 || dgv_NowLib.SelectedRows.Count < 1)
            {
                strValue = "";
            }
            else
            {
                strValue = this.dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
            }
            return strValue;
        }

        /// <summary>
        /// Stock-grid counterpart of the goods getter, reading the stock grid's first selected row.
        /// </summary>
        private  string setCurrentValue_Lib(string CellName)
        {
            string strValue = "";
            // Same guard as the goods getter: both grids must have a selected row, or the result
            // is "".
            // A column the stock grid does not hold (e.g. a hidden-string name whose lookup has no
            // value) gives "" as well.
            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1 || dgv_NowLib.RowCount < 1 || dgv_NowLib.SelectedRows.Count < 1
                || !dgv_NowLib.Columns.Contains(CellName))
            {
                strValue = "";
            }
            else
            {
                strValue = this.dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
            }
            return strValue;
        }

        /// <summary>
        /// Shared by the selection-mode radio buttons; both checks run, so whichever button is
        /// checked decides the mode.
        /// </summary>
        private void rb_按分类树_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_按编码.Checked == true)
            {
                this.set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (this.rb_按分类树.Checked == true)
            {
                // Switching to the tree clears the code and history-price boxes first, so stale
                // code text does not stay in the box.
                this.txt_编码.Text = "";
                this.txt_历史价.Text = "";
                this.set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }

        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            // The Enter-key state is reset to Refresh on every edit, even when the list is not
            // refreshed below.
            this._KeyEnter_Num = KeyEnterNumber.Refresh;
            // Only query style 0 refreshes the list on each keystroke; other styles return here.
            if (this._queryStyle != 0)
            {
                return;
            }
            this.Refresh_商品资料列表();
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The offsets align the menu's right edge with the button's right edge and put its
            // bottom at the button's top; e.g. a 200-wide menu over an 80-wide button gets x =
            // -120.
            this.Menu_商品菜单.Show(this.btn_商品菜单,
                -(this.Menu_商品菜单.Width - this.btn_商品菜单.Width), -this.Menu_商品菜单.Height);
            this.Menu_商品菜单.Show(this.btn_商品菜单,
                -(this.Menu_商品菜单.Width - this.btn_商品菜单.Width), -this.Menu_商品菜单.Height);
        }

        #region 商品菜单
        private void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs the "新增" right under "商品管理"; without it the handler returns silently.
                if (CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "商品管理", "新增") == false) { return; }
                if (this.dgv_Goods.RowCount < 1) { return; }
                // The ID comes from CurrentRow, not from SelectedRows as in the getters above.
                string strGoodsID = (this.dgv_Goods.CurrentRow.Cells["商品ID"].Value).ToString();
                this._商品ID = Convert.ToInt32(strGoodsID);
                Parameters.o_Goods oo_Goods = Parameters.biz_Goods.Query_oByID(strGoodsID);
                if (oo_Goods == null) { return; }
                FrmD_InputGoods child = new FrmD_InputGoods();
                child._strOperatorType = "复制新增";
                child._GoodsTypeNumber = oo_Goods.分类编号;
                // Single quotes in the category number are doubled so it stays one SQL string
                // literal.
                Parameters.o_GoodsType retoType = Parameters.biz_GoodsType.Query_oByCond("分类编号='" + oo_Goods.分类编号.Replace("'", "''") + "'");
                // If the goods' category no longer exists, a message is shown and the child form
                // is not opened.
                if (retoType == null) { MessageBox.Show("商品对应的分类已删除,请放心使用该功能!");return; }
                child._GoodsTypeName = retoType.名称;
                child._oGoods = oo_Goods;
                // The merchant code is blanked on the loaded record before it is handed to the
                // child as the base for a new item.
                child._oGoods.商家编码 = "";
                // Any result other than Cancel refreshes the list.
                if (child.ShowDialog() == DialogResult.Cancel) { return; }
                this.Refresh_商品资料列表();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        private void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "商品管理", "修改") == false) { return; }
                if (this.dgv_Goods.RowCount < 1) { return; }
                string strGoodsID = (this.dgv_Goods.CurrentRow.Cells["商品ID"].Value).ToString();
                this._商品ID = Convert.ToInt32(strGoodsID);
                Parameters.o_Goods oo_Goods = Parameters.biz_Goods.Query_oByID(strGoodsID);
                if (oo_Goods == null) { return; }
                FrmD_InputGoods child = new FrmD_InputGoods();
                // Same flow as the copy action, but in "修改" mode and keeping the merchant code.
                child._strOperatorType = "修改";
                child._GoodsTypeNumber = oo_Goods.分类编号;
                Parameters.o_GoodsType retoType = Parameters.biz_GoodsType.Query_oByCond("分类编号='" + oo_Goods.分类编号.Replace("'", "''") + "'");
                if (retoType == null) { MessageBox.Show("商品对应的分类已删除,请放心使用该功能!"); return; }
                child._GoodsTypeName = retoType.名称;
                child._oGoods = oo_Goods;
                if (child.ShowDialog() == DialogResult.Cancel) { return; }
                this.Refresh_商品资料列表();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        private void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        {
            try
            {
                this.Show_商品图片();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void Show_商品图片()
        {
            // Any open picture window is closed and replaced, so only one exists at a time.
            if (this._FrmD_商品图片 != null)
            {
                this._FrmD_商品图片.Close();
                this._FrmD_商品图片 = null;
            }
            this._FrmD_商品图片 = new FrmD_商品图片();
            // Reads the owner's type name, so this dialog must have an Owner when the picture is
            // shown.
            this._FrmD_商品图片._groupName = this.Owner.GetType().FullName;
            // Made an owned form so it follows this dialog.
            this.AddOwnedForm(this._FrmD_商品图片);
            this._FrmD_商品图片.Show();
            // Passes the current goods row's 商品ID, or "" when no row is current.
            this._FrmD_商品图片.Show_图片(this.dgv_Goods.CurrentRow == null ? "" : this.dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            // Focus is taken back from the new window before the previous focus is restored.
            this.Activate();
            reset_返回上级焦点();
        }

        private void MenuItem_拆分商品_Click(object sender, EventArgs e)
        {
            try
            {
                // The reminder is shown before the right check, so it appears even when the user
                // lacks the right.
                MessageBox.Show("请自己计算拆分箱条码!");
                if (CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "商品管理", "拆分商品") == false) { return; }
                if (this.dgv_Goods.RowCount < 1) { return; }
                string strGoodsID = (this.dgv_Goods.CurrentRow.Cells["商品ID"].Value).ToString();
                int iGoodsID = Convert.ToInt32(strGoodsID);
                // IDs below 1 are rejected with the ID in the message.
                if (iGoodsID < 1) { MessageBox.Show("该商品不能拆分:" + iGoodsID.ToString()); return; }
                this._商品ID = iGoodsID;
                Parameters.o_Goods oo_Goods = Parameters.biz_Goods.Query_oByID(strGoodsID);
                if (oo_Goods == null) { return; }
                decimal dc = oo_Goods.零售价;
                // Goods with a zero retail price are refused.
                if (dc == 0) { MessageBox.Show("该商品卖价为零,将不能参与拆分!"); return; }
                FrmD_拆分 child = new FrmD_拆分();
                child._oLib = this._oLib;
                // A missing stock row returns silently after the child form was created but before
                // it is shown.
                if (this.dgv_NowLib.CurrentRow == null) { return; }
                // The stock record is loaded by the 库存ID of the stock grid's current row.
                Parameters.o_NowLib oo_NowLib = Parameters.biz_NowLib.Query_oByID(this.dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString()); 
                if (oo_NowLib == null) {return; }
                child.nowLib = oo_NowLib;
                child._oGoods_当前商品 = oo_Goods;
                // The list is refreshed only on OK, unlike the copy and edit actions.
                if (child.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh_商品资料列表();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        private void MenuItem_合并商品_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("请自己计算拆分箱条码!");
                // Merging checks the same "拆分商品" right as splitting.
                if (CommonFunction.Is_HaveRight(Parameters.biz_Right.os_NowOperatorRights, "商品管理", "拆分商品") == false) { return; }
                if (this.dgv_Goods.RowCount < 1) { return; }
                string strGoodsID = (this.dgv_Goods.CurrentRow.Cells["商品ID"].Value).ToString();
                int iGoodsID = Convert.ToInt32(strGoodsID);
                if (iGoodsID < 1) { MessageBox.Show("该商品不能合并:" + iGoodsID.ToString()); return; }
                this._商品ID = iGoodsID;
                Parameters.o_Goods oo_Goods = Parameters.biz_Goods.Query_oByID(strGoodsID);
                if (oo_Goods == null) { return; }
                decimal dc = oo_Goods.零售价;
                if (dc == 0) { MessageBox.Show("该商品卖价为零,将不能参与合并!"); return; }
                // Set up like the split dialog: current library, stock record and goods record.
                FrmD_合并 child = new FrmD_合并();
                child._oLib = this._oLib;
                if (this.dgv_NowLib.CurrentRow == null) { return; }
                Parameters.o_NowLib oo_NowLib = Parameters.biz_NowLib.Query_oByID(this.dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
                if (oo_NowLib == null) { return; }
                child.nowLib = oo_NowLib;
                child._oGoods_当前商品 = oo_Goods;
                if (child.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh_商品资料列表();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        #endregion
    }
}
