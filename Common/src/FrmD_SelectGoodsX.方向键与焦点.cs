/*
 * Handles arrow-key navigation and focus in the goods selection dialog. The Click_Key* methods
 * either move the current row in dgv_Goods or dgv_NowLib, or move the active pane between the
 * category tree, the goods grid and the NowLib grid, and return true when they acted on the key.
 * The active pane is kept as a string in _sNowControl; only set_窗体焦点控件 writes it, and it also sets
 * the borders and background highlighting. set_分类树或编码查询 switches between code lookup and category
 * tree modes, then clears the chosen goods and reloads the list. ShowHistoryPrice shows the
 * current customer's last purchase price for the selected row.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame.MyControls;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Moves the goods grid up one row at column 3, or the NowLib grid at column 0, and returns
        /// true. It returns false and does nothing when Is_焦点在批量添加输入框 is true, when the tree has
        /// focus, when the grid is empty, or when the grid is already at its top row.
        /// </summary>
        private bool Click_KeyUp()
        {
            if (Is_焦点在批量添加输入框()) return false;
            if (Tree_Goods.Focused) return false;

            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;

                if (_Dgv_当前选中.Rows.Count <= 0) return false;
                // Row index 0 is the top row, so there is nothing above it and the key is left
                // unhandled.
                if (_Dgv_当前选中.SelectedRows[0].Index <= 0) return false;

                // Setting CurrentCell moves the selection; for example, from row 5 it lands on row
                // 4, column 3.
                _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells[3];
                return true;
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;

                if (_Dgv_当前选中.Rows.Count <= 0) return false;
                if (_Dgv_当前选中.SelectedRows[0].Index <= 0) return false;

                _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells[0];
                return true;
            }
            return false;

        }
        private bool Click_KeyDown()
        {
            if (Is_焦点在批量添加输入框()) return false;
            if (Tree_Goods.Focused) return false;

            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;

                if (_Dgv_当前选中.Rows.Count <= 0) return false;
                // The last valid index is Rows.Count - 1. With 10 rows, index 9 gives 9 >= 9, so
                // the method returns false.
                if (_Dgv_当前选中.SelectedRows[0].Index >= _Dgv_当前选中.Rows.Count - 1) return false;

                _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells[3];
                return true;
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;

                if (_Dgv_当前选中.Rows.Count <= 0) return false;

                if (_Dgv_当前选中.SelectedRows[0].Index >= _Dgv_当前选中.Rows.Count - 1) return false;

                _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells[0];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Goods grid goes to the NowLib grid in either mode. Tree to goods grid only works in
        /// category tree mode. Any other case returns false.
        /// </summary>
        private bool Click_KeyRight()
        {
            if (Is_焦点在批量添加输入框()) return false;

            if (_sNowControl == "dgv_Goods")
            {
                set_窗体焦点控件("dgv_NowLib");
                return true;
            }

            if (rb_按分类树.Checked == true)
            {
                if (_sNowControl == "treeView_Goods")
                {
                    set_窗体焦点控件("dgv_Goods");
                    return true;
                }
            }

            return false;
        }

        private bool Click_KeyLeft()
        {
            if (Is_焦点在批量添加输入框()) return false;

            if (_sNowControl == "dgv_NowLib")
            {
                set_窗体焦点控件("dgv_Goods");
                return true;
            }

            if (rb_按分类树.Checked == true)
            {
                if (_sNowControl == "dgv_Goods")
                {
                    set_窗体焦点控件("treeView_Goods");
                    return true;
                }
                // On the tree, Left counts as handled even though focus stays where it is.
                if (_sNowControl == "treeView_Goods")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when none of the tree, the two grids and txt_编码 has focus, so focus is
        /// on some other control.
        /// </summary>
        private bool Is_焦点在批量添加输入框()
        {

            if (Tree_Goods.Focused) return false;
            if (dgv_Goods.Focused) return false;
            if (dgv_NowLib.Focused) return false;
            if (txt_编码.Focused) return false;

            return true;
        }

        /// <summary>
        /// 调用按左右移动函数后，按上下移动需要重置一下焦点
        /// </summary>
        private void reset_返回上级焦点()
        {

            // In code mode, focus goes back to the code text box whatever pane _sNowControl names.
            if (rb_按编码.Checked)
                txt_编码.Focus();
            else if (_sNowControl == "dgv_Goods")
                dgv_Goods.Focus();
            else if (_sNowControl == "dgv_NowLib")
                dgv_NowLib.Focus();
            else if (_sNowControl == "treeView_Goods")
                Tree_Goods.Focus();
        }

        public void _Refresh_商品树()
        {
            Tree_Goods.Refresh();
            // Starts the refresh from Nodes[0], so the tree needs at least one root node.
            Tree_Goods.TS_刷新节点(Tree_Goods.Nodes[0]);
            if (Tree_Goods.SelectedNode != null)
                Tree_Goods.SelectedNode.Expand();
        }
        /// <summary>
        /// 设置商品选择方式
        /// </summary>
        /// <param name="type_商品选择方式"></param>
        private void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            // The refresh menu is hidden first and shown again only in tree mode.
            MenuItem_刷新商品分类树.Visible = false;

            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                panel_Tree.Visible = false;
                this.rb_按编码.Checked = true;
                // This only highlights the goods grid. set_窗体焦点控件 calls dgv_Goods.Focus only when
                // rb_按分类树 is checked, so here the text box gets focus.
                set_窗体焦点控件("dgv_Goods");

                txt_编码.Enabled = true;
                txt_编码.Text = txt_编码.Text.Trim();
                txt_编码.SelectAll();
                txt_编码.Focus();
            }

            if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                MenuItem_刷新商品分类树.Visible = true;
                panel_Tree.Visible = true;
                rb_按分类树.Checked = true;
                set_窗体焦点控件("treeView_Goods");

                txt_编码.Text = "";
                Tree_Goods.Focus();
            }

            // The previously chosen goods is cleared before the list reloads for the new mode.
            _oGoods = null;

            Refresh_商品资料列表();
        }

        /// <summary>
        /// 设置商品批量添加操作列表，需要直接从这个列表里获得数据
        /// </summary>
        /// <param name="Dgv"></param>
        public void set_批量添加(ref DataGridView Dgv, string strType)
        {
            // Keeps a reference to the caller's grid and its type string for later batch adding.
            _dgv_Main = Dgv;
            _strType = strType;
        }


        /// <summary>
        /// 窗体焦点控件
        /// </summary>
        /// <param name="NowControl"></param>
        private void set_窗体焦点控件(string NowControl)
        {
            // Recorded before anything else, because the key handlers and reset_返回上级焦点 branch on
            // this value.
            _sNowControl = NowControl;


            if (_sNowControl == "dgv_Goods")
            {
                panel_Tree.Style.Border = eBorderType.None;
                panel_Goods.Style.Border = eBorderType.SingleLine;
                panel_NowLib.Style.Border = eBorderType.None;
                dgv_NowLib.SetBackgroundColorChange(false);
                dgv_Goods.SetBackgroundColorChange(true);

                if (rb_按分类树.Checked)
                    dgv_Goods.Focus();
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                panel_Tree.Style.Border = eBorderType.None;
                panel_NowLib.Style.Border = eBorderType.SingleLine;
                panel_Goods.Style.Border = eBorderType.None;
                dgv_NowLib.SetBackgroundColorChange(true);
                dgv_Goods.SetBackgroundColorChange(false);

                if (rb_按分类树.Checked)
                    dgv_NowLib.Focus();
            }
            else if (_sNowControl == "treeView_Goods")
            {
                panel_Tree.Style.Border = eBorderType.SingleLine;
                panel_Goods.Style.Border = eBorderType.None;
                panel_NowLib.Style.Border = eBorderType.None;
                dgv_NowLib.SetBackgroundColorChange(false);
                dgv_Goods.SetBackgroundColorChange(false);

                Tree_Goods.Focus();
            }


            // The code text box is highlighted exactly when the goods grid has the single-line
            // border, meaning the goods pane is active.
            bool bl_左右移动 = panel_Goods.Style.Border == eBorderType.SingleLine;


            txt_编码.SetBackgroundColorChange(bl_左右移动);

        }

        /// <summary>
        /// 显示历史价格：本顾客上次购买这个商品的价格(每个顾客、商品一条，销售出库时更新)
        /// </summary>
        private void ShowHistoryPrice()
        {
            // With no row, no selection, no rule, the display turned off, or a customer ID below
            // 1, the box is cleared and hidden.
            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1
                || _rule == null || !_rule.isShow_顾客购买历史价 || _rule.int_顾客ID < 1)
            {
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }

            // The panel is only made visible here; the early return above leaves it as it was.
            panel_History.Visible = true;

            int intGoodsId = Convert.ToInt32(dgv_Goods.SelectedRows[0].Cells["商品ID"].Value);
            // Both IDs are integers, so the filter string contains only digits and the fixed
            // column names.
            string strWhere = "商品ID=" + intGoodsId.ToString() + " AND 顾客ID=" + _rule.int_顾客ID.ToString();

            o_HistoryPrice oHistoryPrice = biz_HistoryPrice.Query_oByCond(strWhere);

            // A customer who never bought the goods gets an empty box, still visible.
            txt_历史价.Text = oHistoryPrice == null ? "" : "上次购买价为：" + oHistoryPrice.购买价格.ToString("0.00#") + "\n" + "购买时间：" + oHistoryPrice.购买时间.ToString("yyyy-MM-dd");
            txt_历史价.Visible = true;
        }

    }

}
