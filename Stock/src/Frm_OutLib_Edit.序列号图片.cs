/*
 * Handles actions on the current row of the outbound stock grid: editing its serial numbers,
 * showing a product picture window, and filling the sale-price selection menu. Each method reads
 * cells of dgv_Main.CurrentRow by column name and looks up the product through EntityQuery,
 * returning silently when there is no row or no usable product ID. Serial numbers are kept as one
 * string in the Col_备注 cell. The picture window is created on first use and then reused, and it
 * follows the current cell only while it is visible.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Picks a serial-number dialog from the document state and _strOutLibType, and on OK
        /// writes the result back into the row's Col_备注 cell. A row is skipped when its status cell
        /// is 1, when its product ID is below 1, or when the product's int_序列号管理 is 0.
        /// </summary>
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            int int_仓库ID, int_商品ID;
            decimal deci_数量, deci_进价;
            string str_序列号s;
            o_Goods o_goods;

            #region 初始化和预处理
            if (dgv_Main.CurrentRow == null) return;
            if (Ctrl.FrmBase.ToInt32(dgv_Main[Col_状态.Name, dgv_Main.CurrentRow.Index].Value) == 1) return;

            int_商品ID = Ctrl.FrmBase.ToInt32(dgv_Main[Col_商品编码.Name, dgv_Main.CurrentRow.Index].Value);
            int_仓库ID = Ctrl.FrmBase.ToInt32(dgv_Main[Col_仓库.Name, dgv_Main.CurrentRow.Index].Value);
            deci_数量 = Ctrl.FrmBase.ToDecimal(dgv_Main[Col_数量.Name, dgv_Main.CurrentRow.Index].Value);
            // The serial numbers for the line come from the remark cell as text; this same cell is
            // passed to the dialogs and overwritten on OK.
            str_序列号s = Convert.ToString(dgv_Main[Col_备注.Name, dgv_Main.CurrentRow.Index].Value);
            deci_进价 = Ctrl.FrmBase.ToDecimal(dgv_Main[Col_进价.Name, dgv_Main.CurrentRow.Index].Value);

            if (int_商品ID < 1) return;

            o_goods = (o_Goods)EntityQuery.Instance.GetParameterEntity("Goods", int_商品ID.ToString());
            if (o_goods == null)
            {
                MessageBox.Show("未找到商品资料：" + int_商品ID + "！");
                return;
            }
            if (o_goods.int_序列号管理 == 0)
            {
                MessageBox.Show("该商品未启用序列号管理！");
                return;
            }
            #endregion

            #region 显示窗口
            // For an audited document only the read-only query dialog opens, and the method
            // returns before either editing branch can change the cell.
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                FrmD_QuerySerial frm_querySerial = new FrmD_QuerySerial();
                frm_querySerial._str_序列号 = Convert.ToString(dgv_Main[Col_备注.Name, dgv_Main.CurrentRow.Index].Value);
                frm_querySerial.ShowDialog();
                return;
            }

            // Only these two type strings open an editing dialog; any other _strOutLibType leaves
            // the method with nothing shown.
            if (_strOutLibType == "其他出库")
            {
                FrmD_InputSerial dialog1 = new FrmD_InputSerial();
                dialog1._str_序列号s = str_序列号s;

                if (dialog1.ShowDialog() != DialogResult.OK) return;
                dgv_Main[Col_备注.Name, dgv_Main.CurrentRow.Index].Value = dialog1._str_序列号s;
            }

            if (_strOutLibType == "销售出库")
            {
                FrmD_SelectSerial frm1 = new FrmD_SelectSerial();
                frm1._str_不显示序列号 = get_同商品序列号();
                frm1._int_商品ID = int_商品ID;
                frm1._int_仓库ID = int_仓库ID;
                frm1._str_序列号s = str_序列号s;
                frm1._deci_商品数量 = deci_数量;
                // The purchase price is passed only when the global cost setting equals 个别计价;
                // otherwise _deci_进价 keeps whatever value the dialog gives it by default.
                if (global_Set.str_成本核算 == Type_成本核算.个别计价.ToString())
                    frm1._deci_进价 = deci_进价;

                // Cancelling leaves the remark cell unchanged.
                if (frm1.ShowDialog() != DialogResult.OK) return;
                dgv_Main[Col_备注.Name, dgv_Main.CurrentRow.Index].Value = frm1._str_序列号s;
            }
            #endregion
        }

        /// <summary>
        /// Creates the picture window on first call and reuses it afterwards, then loads the
        /// current product's picture. A product code of 0 returns early, but a negative code still
        /// goes through.
        /// </summary>
        private void Show_图片()
        {
            if (dgv_Main.CurrentRow == null) return;
            if (Ctrl.FrmBase.ToInt32(dgv_Main[Col_商品编码.Name, dgv_Main.CurrentRow.Index].Value) == 0) return;

            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;                //控制窗口大小仅一次性配置设定
                // As an owned form, the window stays in front of this form and is closed along
                // with it.
                this.AddOwnedForm(_FrmD_商品图片);
            }

            _FrmD_商品图片.SetPicture(dgv_Main.CurrentRow == null ? "" : dgv_Main[Col_商品编码.Name, dgv_Main.CurrentRow.Index].Value.ToString());
            _FrmD_商品图片.Visible = true;
            // Gives focus back to this form, so the user can keep working in the grid while the
            // picture stays visible.
            this.Activate();
        }

        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // Refreshes only an already visible window, so moving between cells never opens it on
            // its own.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)               //窗口已显示
            {
                Show_图片();
            }
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }

        /// <summary>
        /// Sets the price menu items' visibility and enabled state from type_显示状态, then labels each
        /// item with the current product's price. 不显示 hides the items and returns before any labels
        /// are set. The other two states show every item and differ only in whether the items are
        /// enabled.
        /// </summary>
        private void RefreshMenu_选择价格菜单(Type_显示状态 type_显示状态)
        {
            int int_商品ID;
            o_Goods o_goods = null;

            #region 菜单显示状态
            switch (type_显示状态)
            {
                case Type_显示状态.不显示:
                    {
                        MenuItem_售价.Visible = false;
                        MenuItem_普通限价.Visible = false;
                        MenuItem_特价.Visible = false;
                        MenuItem_最低限价.Visible = false;
                        MenuItem_参考价2.Visible = false;
                        MenuItem_选择销售价格.Enabled = false;
                        MenuItem_参考价3.Visible = false;
                        MenuItem_参考售价.Visible = false;
                        return;
                    }

                case Type_显示状态.显示可用:
                    {
                        MenuItem_选择销售价格.Enabled = true;

                        MenuItem_售价.Visible = true;
                        MenuItem_普通限价.Visible = true;
                        MenuItem_特价.Visible = true;
                        MenuItem_最低限价.Visible = true;
                        MenuItem_参考价2.Visible = true;
                        MenuItem_参考价3.Visible = true;
                        MenuItem_参考售价.Visible = true;

                        MenuItem_售价.Enabled = true;
                        MenuItem_普通限价.Enabled = true;
                        MenuItem_特价.Enabled = true;
                        MenuItem_最低限价.Enabled = true;
                        MenuItem_参考价2.Enabled = true;
                        MenuItem_参考价3.Enabled = true;
                        MenuItem_参考售价.Enabled = true;
                        break;
                    }

                case Type_显示状态.显示不可用:
                    {
                        MenuItem_选择销售价格.Enabled = false;

                        MenuItem_售价.Visible = true;
                        MenuItem_普通限价.Visible = true;
                        MenuItem_特价.Visible = true;
                        MenuItem_最低限价.Visible = true;
                        MenuItem_参考价2.Visible = true;
                        MenuItem_参考价3.Visible = true;
                        MenuItem_参考售价.Visible = true;

                        MenuItem_售价.Enabled = false;
                        MenuItem_普通限价.Enabled = false;
                        MenuItem_特价.Enabled = false;
                        MenuItem_最低限价.Enabled = false;
                        MenuItem_参考价2.Enabled = false;
                        MenuItem_参考价3.Enabled = false;
                        MenuItem_参考售价.Enabled = false;
                        break;
                    }
            }
            #endregion

            #region 参考价
            if (dgv_Main.CurrentRow == null) return;

            int_商品ID = Ctrl.FrmBase.ToInt32(dgv_Main[Col_商品编码.Name, dgv_Main.CurrentRow.Index].Value);
            // Only negative IDs return here; ID 0 is still looked up, and a null result ends the
            // method at the next check.
            if (int_商品ID < 0) return;

            o_goods = (o_Goods)EntityQuery.Instance.GetParameterEntity("Goods", int_商品ID.ToString());
            if (o_goods == null) return;

            // The special-price item is disabled when the product's 特价状态 is 0, even in the 显示可用
            // state.
            if (o_goods.int_特价状态 == 0)
                MenuItem_特价.Enabled = false;

            MenuItem_参考售价.Name = "参考售价";
            // N2 formats with two decimals and culture grouping, so 1234.5 shows as "售价：1,234.50"
            // under a culture that uses comma grouping.
            MenuItem_参考售价.Text = "参考售价：" + o_goods.deci_参考售价.ToString("N2");
            MenuItem_参考价2.Name = "参考价2";
            MenuItem_参考价2.Text = "参考价2：" + o_goods.deci_参考价格2.ToString("N2");
            MenuItem_参考价3.Name = "参考价3";
            MenuItem_参考价3.Text = "参考价3：" + o_goods.deci_参考价格3.ToString("N2");
            MenuItem_普通限价.Name = "普通限价";
            MenuItem_普通限价.Text = "普通限价：" + o_goods.deci_普通限价价格.ToString("N2");
            MenuItem_最低限价.Name = "最低限价";
            MenuItem_最低限价.Text = "最低限价：" + o_goods.deci_最低限价价格.ToString("N2");
            MenuItem_售价.Name = "售价";
            MenuItem_售价.Text = "售价：" + o_goods.deci_售价.ToString("N2");
            MenuItem_特价.Name = "特价";
            MenuItem_特价.Text = "特价：" + o_goods.deci_特价价格.ToString("N2");

            // Tag holds the unrounded decimal price, so a value read from Tag keeps full precision
            // even though the menu text shows only two decimals.
            MenuItem_参考售价.Tag = o_goods.deci_参考售价;
            MenuItem_参考价2.Tag = o_goods.deci_参考价格2;
            MenuItem_参考价3.Tag = o_goods.deci_参考价格3;
            MenuItem_普通限价.Tag = o_goods.deci_普通限价价格;
            MenuItem_最低限价.Tag = o_goods.deci_最低限价价格;
            MenuItem_售价.Tag = o_goods.deci_售价;
            MenuItem_特价.Tag = o_goods.deci_特价价格;
            #endregion
        }
    }
}
