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
        /// Returns true only when the current cell moved. At the first row or on an empty grid it
        /// returns false.
        /// </summary>
        private bool Click_KeyUp()
        {
            if (Is_焦点在批量添加输入框()) return false;
            if (Tree_Goods.Focused) return false;

            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;

                if (_Dgv_当前选中.Rows.Count <= 0) return false;
                if (_Dgv_当前选中.SelectedRows[0].Index <= 0) return false;

                // Setting CurrentCell moves the grid selection too, which the next press reads
                // through SelectedRows.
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
                // Stops at the last row. For example, with 5 rows, index 4 returns false.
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

        private bool Click_KeyRight()
        {
            if (Is_焦点在批量添加输入框()) return false;

            if (_sNowControl == "dgv_Goods")
            {
                set_窗体焦点控件("dgv_NowLib");
                return true;
            }

            // Moving right from the tree to the goods list applies only in category-tree mode.
            // From the goods list it always goes to the current list.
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
                // Reports the key as handled without moving, so left at the tree stays on the
                // tree.
                if (_sNowControl == "treeView_Goods")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true whenever none of the tree, the two grids or txt_编码 has focus, so any other
        /// focused control counts as the batch-add input and the arrow handlers leave the key
        /// alone.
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

            // Code mode always returns focus to txt_编码, whatever panel is marked current.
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
            // Needs at least one root node.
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
            MenuItem_刷新商品分类树.Visible = false;

            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                panel_Tree.Visible = false;
                // The radio button is set before set_窗体焦点控件, which reads rb_按分类树.Checked to decide
                // whether to move focus.
                this.rb_按编码.Checked = true;
                set_窗体焦点控件("dgv_Goods");

                txt_编码.Enabled = true;
                txt_编码.Text = 编码规则.strAny;
                txt_编码.SelectAll();
                txt_编码.Focus();
            }

            if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                MenuItem_刷新商品分类树.Visible = true;
                panel_Tree.Visible = true;
                rb_按分类树.Checked = true;
                set_窗体焦点控件("treeView_Goods");

                txt_编码.Text = 编码规则.strEmpty;
                Tree_Goods.Focus();
            }

            // Cleared in both modes before the goods list is reloaded.
            _oGoods = null;

            Refresh_商品资料列表();
        }

        /// <summary>
        /// 设置商品批量添加操作列表，需要直接从这个列表里获得数据
        /// </summary>
        /// <param name="Dgv"></param>
        public void set_批量添加(ref DataGridView Dgv, string strType)
        {
            _dgv_Main = Dgv;
            _strType = strType;
        }


        /// <summary>
        /// 窗体焦点控件
        /// </summary>
        /// <param name="NowControl"></param>
        private void set_窗体焦点控件(string NowControl)
        {
            // Exactly one panel gets a single-line border. An unrecognised name changes no borders
            // or focus, only _sNowControl.
            _sNowControl = NowControl;


            if (_sNowControl == "dgv_Goods")
            {
                panel_Tree.Style.Border = eBorderType.None;
                panel_Goods.Style.Border = eBorderType.SingleLine;
                panel_NowLib.Style.Border = eBorderType.None;
                dgv_NowLib.SetBackgroundColorChange(false);
                dgv_Goods.SetBackgroundColorChange(true);

                // In code mode focus is not moved to the grid, so it can stay in txt_编码 while the
                // goods panel is marked current.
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


            // txt_编码 is highlighted only while the goods list is the marked panel.
            bool bl_左右移动 = panel_Goods.Style.Border == eBorderType.SingleLine;


            txt_编码.SetBackgroundColorChange(bl_左右移动);

        }

        /// <summary>
        /// 显示历史价格
        /// </summary>
        private void ShowHistoryPrice()
        {
            if (dgv_Goods.RowCount < 1)
            {
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }

            // A history-days setting below 1 turns the price display off.
            if (dgv_Goods.SelectedRows.Count < 1 || _rule.Get_历史价格天数() < 1)
            {
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }

            panel_History.Visible = true;

            string intGoodsId = dgv_Goods.SelectedRows[0].Cells[(int)Col_商品查询.商品ID].Value.ToString();

            // For example, goods ID 15 with 30 days gives "商品ID = 15 天数 = 30".
            string strWhere = "商品ID = " + intGoodsId + " 天数 = " + _rule.Get_历史价格天数().ToString();

            o_HistoryPrice oHistoryPrice = (o_HistoryPrice)Rule_公共付款.Get_最低历史价格(strWhere);

            // "0.00#" shows 12.5 as 12.50 and 3.14159 as 3.142. The total drops trailing zeros, so
            // 100 shows as 100. A null result leaves the box empty but visible.
            txt_历史价.Text = oHistoryPrice == null ? "" : "最低历史单价为：" + (oHistoryPrice.单价).ToString("0.00#") + "\n" + "最低历史总价为：" + (oHistoryPrice.总价).ToString("0.############");
            txt_历史价.Visible = true;
        }

    }

}
