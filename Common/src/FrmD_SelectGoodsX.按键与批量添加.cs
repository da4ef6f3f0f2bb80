/*
 * Handles keyboard and mouse input for the goods-picking dialog and opens the batch-add dialog.
 * ProcessCmdKey sends Enter, Escape, the arrow keys, Space and F2 to focus moves, the cost panel
 * and the search-mode switch. The grid, tree and checkbox handlers reload the goods list, stock
 * list, history price and cost label as the selection moves. Begin_批量添加商品 reads the current goods
 * row and an optional stock row, checks stock against global_Set.Allow产生负库存, then hands the
 * discount, rights, customer, main grid and operation type to a modal FrmD_批量添加商品. The Enter
 * handlers record which control last had focus, so that chk_批量添加商品_CheckedChanged can return focus
 * to it.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Returning true marks a key as handled, and the focused control then never receives it.
        /// Space, when the user has the cost-view right, is consumed this way, as is whatever the
        /// arrow helpers return. Every other path returns false and lets the key through.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //分隔,确认键
            if (keyData <= Keys.Escape)
            {
                if (keyData == Keys.Enter)
                {
                    // Enter still returns false, so the focused control also receives the key
                    // after Click_KeyEnter runs.
                    Click_KeyEnter(_KeyEnter_Num);//确定按键处理
                    return false;
                }
                if (keyData == Keys.Escape)//退出
                {
                    // Escape works in steps. In code mode it first moves focus to txt_编码. In tree
                    // mode it first calls reset_返回上级焦点 when none of the three lists has focus.
                    // Only a further press sets DialogResult to Cancel, which closes the modal
                    // dialog.
                    if (rb_按编码.Checked && !txt_编码.Focused)
                    {
                        txt_编码.Focus();
                        return false;
                    }
                    if (rb_按分类树.Checked && !dgv_Goods.Focused && !dgv_NowLib.Focused && !Tree_Goods.Focused)
                    {
                        reset_返回上级焦点();
                        return false;
                    }
                    this.DialogResult = DialogResult.Cancel;
                }
                return false;
            }
            switch (keyData)
            {
                case Keys.Left://左
                    return Click_KeyLeft();
                case Keys.Right:
                    return Click_KeyRight();
                case Keys.Down:
                    return Click_KeyDown();
                case Keys.Up:
                    return Click_KeyUp();
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.End:
                case Keys.Home:
                    return false;
                case Keys.Space:
                    // Without the cost/profit right the Space key passes on to the control, so a
                    // text box can type it or Tree_Goods_KeyDown can toggle a node.
                    if (!_IsHave_进价利润查看权)
                    {
                        return false;
                    }
                    panel_显示区域.Visible = !panel_显示区域.Visible;
                    // This recomputes the cost label in the same way as
                    // dgv_NowLib_SelectionChanged. A cost of zero or less leaves the label empty.
                    // "" (no batch selected) counts as no cost.
                    decimal d进价;
                    decimal.TryParse(setCurrentValue_Lib((string)DecryptString(6068)), out d进价);
                    lb_进价.Text = "";
                    if (d进价 > 0)
                    {
                        lb_进价.Text = (string)DecryptString(42376) + d进价.ToString((string)DecryptString(3592));
                    }
                    // With the right, Space is consumed here, so it neither reaches txt_编码 nor
                    // expands the tree.
                    return true;
                case Keys.F2:
                    // Each F2 press forces code search mode and swaps rb_按编码's caption between two
                    // fixed texts, then reloads the goods list.
                    rb_按编码.Checked = true;
                    if (rb_按编码.Text == (string)DecryptString(41296))
                    {
                        rb_按编码.Text = (string)DecryptString(42386);
                    }
                    else
                    {
                        rb_按编码.Text = (string)DecryptString(41296);
                    }
                    Refresh_商品资料列表();
                    return false;
                default:
                    return false;
            }
        }
        /// <summary>
        /// 商品批量输入时使用
        /// </summary>
        private void Begin_批量添加商品()
        {
            // Each guard aborts silently: no current row, an empty ID cell, an ID below 1, or a
            // goods lookup that returns null.
            if (dgv_Goods.CurrentRow == null) return;
            if (dgv_Goods.CurrentRow.Cells[(string)DecryptString(6056)].Value == null) return;
            int iGoodsID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[(string)DecryptString(6056)].Value);
            if (iGoodsID < 1) return;
            o_Goods _oGoodsTemp = (o_Goods)Select_StockGoodsBranchDGV(iGoodsID.ToString());//记录选中的商品信息
            if (_oGoodsTemp == null) return;
            o_NowLib _oNowLibTemp = null;//记录选中的库存
            // The stock row is optional. _oNowLibTemp stays null when there is no stock row, the
            // cell is empty, or the ID is 0 or less.
            if (dgv_NowLib.CurrentRow != null)
            {
                if (dgv_NowLib.CurrentRow.Cells[(string)DecryptString(42184)].Value != null)
                {
                    int iStock = Convert.ToInt32(dgv_NowLib.CurrentRow.Cells[(string)DecryptString(42184)].Value);
                    if (iStock > 0)
                    {
                        _oNowLibTemp = (o_NowLib)SelectStock_DrivedFromGoods(iStock.ToString());
                    }
                }
            }
            // When negative stock is not allowed and no stock row is chosen, 总数量 must be at least
            // 1; an empty or unparsable value counts as 0. For example, "0.5" gives 0.5 < 1, so
            // the message is shown and nothing opens. Choosing a stock row skips this check.
            if (!global_Set.Allow产生负库存 && _oNowLibTemp == null && (decimal.TryParse(setCurrentValue_Good("总数量"), out decimal d总数量) ? d总数量 : 0) < 1)
            {
                MessageBox.Show((string)DecryptString(42300));
                return;
            }
            FrmD_批量添加商品 frm批量添加 = new FrmD_批量添加商品();
            frm批量添加._IS清空商品ID为空 = _IS清空商品ID为空;
            // The caller's main grid is passed by reference to the batch dialog.
            frm批量添加.Set_Dgv(ref _dgv_Main);
            frm批量添加._oGoods = _oGoodsTemp;
            frm批量添加._oNowLib = _oNowLibTemp;
            frm批量添加.dec_折扣 = dec_折扣;
            frm批量添加._sCustomerID = _rule.int_顾客ID.ToString();
            frm批量添加._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            frm批量添加._IsHave_修改销售价权 = _IsHave_修改销售价权;
            // _strType is compared with ten fixed texts. If none matches, frm批量添加._strType keeps
            // its default.
            if (_strType == (string)DecryptString(41484)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            if (_strType == (string)DecryptString(41496)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            if (_strType == (string)DecryptString(12064)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.报溢;
            if (_strType == (string)DecryptString(12056)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.报损;
            if (_strType == (string)DecryptString(42204)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            if (_strType == (string)DecryptString(23022)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            if (_strType == (string)DecryptString(42356)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.调库;
            if (_strType == (string)DecryptString(7006)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            if (_strType == (string)DecryptString(7060)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            if (_strType == (string)DecryptString(42364)) frm批量添加._strType = FrmD_批量添加商品.en_操作类型.加工模板;
            // The handler is attached only for sales out and sales returns, and only when _对赠品标记为红色字体 is not
            // null.
            if (_strType == (string)DecryptString(42204) || _strType == (string)DecryptString(23022))
            {
                if (_对赠品标记为红色字体 != null)
                {
                    frm批量添加.do_销售出库_对赠品标记为红色字体 += new FrmD_批量添加商品.BoiledEventHandler(_对赠品标记为红色字体.Invoke);
                }
            }
            if (frm批量添加.ShowDialog() == DialogResult.OK)//批量处理确认后再开启
            {
                // Only an OK result selects and focuses the code box, ready for the next code;
                // Cancel leaves focus where it is.
                if (rb_按编码.Checked)
                {
                    txt_编码.SelectAll();
                    txt_编码.Focus();
                }
            }
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }

        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            ShowHistoryPrice();
        }
        /// <summary>
        /// 商品列表双击确定
        /// </summary>
        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click either opens the batch dialog or behaves exactly like pressing OK.
            if (chk_批量添加商品.Checked == true)//批量输入
            {
                Begin_批量添加商品();
                return;
            }
            btn_Ok.PerformClick();
        }

        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click moves the current cell to the clicked cell, as a left-click would.
            // Header rows (RowIndex -1) are ignored, and hidden cells are not selected. A
            // row-header click (ColumnIndex -1) throws when the cell is indexed; the catch
            // swallows it, leaving the current cell unchanged.
            if (e.Button != MouseButtons.Right) return;
            if (e.RowIndex < 0) return;
            try
            {
                if (dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible == true)
                {
                    dgv_Goods.CurrentCell = dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            // "" (no batch selected) counts as no cost.
            decimal d进价;
            decimal.TryParse(setCurrentValue_Lib((string)DecryptString(6068)), out d进价);
            lb_进价.Text = "";
            if (d进价 > 0)
            {
                lb_进价.Text = (string)DecryptString(42376) + d进价.ToString((string)DecryptString(3592));
            }
        }
        /// <summary>
        /// 按勾选决定是否批量输入
        /// </summary>
        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_批量添加商品.Visible)
            {
                // The checkbox state is saved to the registry only while the box is visible, so a
                // hidden box never overwrites the stored choice.
                CommonX.SaveReg((string)DecryptString(41074), (string)DecryptString(41088), (string)DecryptString(41536), chk_批量添加商品.Checked.ToString());
            }
            if (_strType == "")
            {
                return;
            }
            if (_dgv_Main == null) return;
            // Focus goes back to the code box in code mode. Otherwise it goes to whichever of the
            // goods grid, stock grid or tree last recorded its key through its Enter handler.
            if (rb_按编码.Checked == true)
            {
                txt_编码.Focus();
                return;
            }
            if (_sNowControl == (string)DecryptString(41060))
            {
                dgv_Goods.Focus();
            }
            if (_sNowControl == (string)DecryptString(42320))
            {
                dgv_NowLib.Focus();
            }
            if (_sNowControl == (string)DecryptString(42336))
            {
                Tree_Goods.Focus();
            }
        }
        /// <summary>
        /// 库存列表Enter时设置它为当前焦点控件
        /// </summary>
        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            // Each of the three Enter handlers passes the same text that chk_批量添加商品_CheckedChanged
            // compares _sNowControl with.
            set_窗体焦点控件((string)DecryptString(42320));
        }
        /// <summary>
        /// 商品列表Enter时设置它为当前焦点控件
        /// </summary>
        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件((string)DecryptString(41060));
        }
        /// <summary>
        /// 列表树Enter时设置它为当前焦点控件
        /// </summary>
        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件((string)DecryptString(42336));
        }

        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            // Moving to another goods cell reloads the stock list and picture for the new row.
            refresh_当前库存列表及图片();
        }

        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            // Space expands a collapsed selected node or collapses an expanded one. With no node
            // selected it does nothing.
            if (e.KeyCode == Keys.Space)
            {
                if (Tree_Goods.SelectedNode != null)
                {
                    if (Tree_Goods.SelectedNode.IsExpanded)
                    {
                        Tree_Goods.SelectedNode.Collapse();
                    }
                    else
                    {
                        Tree_Goods.SelectedNode.Expand();
                    }
                }
            }
        }
    }
}
