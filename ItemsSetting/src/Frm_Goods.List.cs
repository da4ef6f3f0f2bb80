/*
 * Lists goods in a grid filtered by the category tree, the name, pinyin-code and barcode boxes,
 * the 特定商品 mode and the query control, all folded into one condition string for db_Goods.Query
 * with an optional row limit. Typing in a box or changing a combo reruns that query. Dragging a
 * grid row onto a category node moves the current goods item into that category through
 * biz_Goods.Modify, then requeries and reselects by row position. Importing from Excel reloads the
 * tree before the list, and Create_价签表 builds an empty typed table.
 */
using System;
using Frame;
using Parameters;
using Frame.MyControls;
using RightManage;
using System.Windows.Forms;
using System.Data;
using Common;
using DevComponents.Editors;


namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        private void RefreshData()
        {
            // Starting from "1=1" lets every later condition be appended with " and " whether or
            // not any earlier one was added.
            string sqlstring = "1=1";
            o_GoodsType o_goodstype = null;

            // The root node (Level 0) or an untagged node adds no category condition, so goods of
            // every category are listed.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                o_goodstype = (o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                if (GoodsTypeTree.SelectedNode.Level > 0)
                {
                    // A prefix match, so selecting code '01' also lists goods whose code is '0102'
                    // or any other code beginning with '01'.
                    sqlstring = sqlstring + " and 分类编号 like '" + o_goodstype.分类编号 + "%'";
                }
            }

            // Any other display choice leaves Limit empty, which puts no cap on the row count; it
            // is passed to Query apart from the condition.
            string Limit = string.Empty;
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                Limit = " Limit 0,100";
            }
            else if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                Limit = " Limit 0,1000";
            }

            if (txt_品名.Text.Trim() != "")
            {
                // Doubling single quotes keeps a quote typed by the user inside the SQL string
                // literal; the surrounding % signs match the text anywhere in the field.
                sqlstring = sqlstring + " and 品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                sqlstring = sqlstring + " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }

            if (txt_条码.Text.Trim() != "")
            {
                sqlstring = sqlstring + " and 条码 like '%" + txt_条码.Text.Trim().Replace("'", "''") + "%'";
            }

            // The default branch adds no condition, so both stopped and active, special and normal
            // goods are listed.
            switch (_enum_特定商品类型)
            {
                case enum_特定商品.非停用:
                    sqlstring += " and 是否已停用=0 ";
                    break;
                case enum_特定商品.停用:
                    sqlstring += " and 是否已停用=1 ";
                    break;
                case enum_特定商品.特价:
                    sqlstring += " and 特价商品=1 ";
                    break;
                case enum_特定商品.非特价:
                    sqlstring += " and 特价商品=0 ";
                    break;
                default:
                    break;
            }

            // The conditions the user built in the query control; its answer starts with " And (".
            sqlstring = sqlstring + Query_商品.getWhere();

            sqlstring += " order by 商品ID";

            db_Goods db_goods = new db_Goods();
            DataSet 数据 = db_goods.Query(sqlstring, Limit);

            // With no rows the grid, the picture pane (when shown) and the total are all cleared
            // before returning.
            if (数据 == null || 数据.Tables == null || 数据.Tables[0].Rows.Count <= 0)
            {
                dgv_Main.DataSource = null;
                if (_FrmD_商品图片.Visible)
                {
                    _FrmD_商品图片.Show_图片("");
                }
                txt_合计.Text = "";
                dgvToolButton1.RefreshSort_dgv();
                return;
            }

            dgv_Main.DataSource = 数据.Tables[0];
            txt_合计.Text = "合计：" + 数据.Tables[0].Rows.Count.ToString();
            // Reselects the row whose 商品ID equals _商品ID, then resets it to 0 so a later refresh
            // does not jump back to that row.
            CommFun.SelectEditRow(dgv_Main, "商品ID", _商品ID.ToString());
            _商品ID = 0;
            dgvToolButton1.RefreshSort_dgv();
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }

        private void dgv_Main_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A drag starts only on a single left-button press over a data row; RowIndex -1 is
                // the header row.
                if (e.Clicks < 2)
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        if (e.RowIndex > -1)
                            dgv_Main.DoDragDrop(dgv_Main.Rows[e.RowIndex], DragDropEffects.Move);
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString()); }

        }

        private void dgv_Main_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void GoodsTypeTree_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void GoodsTypeTree_DragDrop(object sender, DragEventArgs e)
        {
            o_Goods goods = null;

            // The drop works on the grid's current row, not on the dragged data, and reloads that
            // goods item by its 商品ID.
            if (dgv_Main.CurrentRow == null) return;

            goods = biz_Goods.Query_oByID(dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            
            if (goods == null) return;
            
            // Drop coordinates arrive in screen space and must be turned into tree client
            // coordinates before GetNodeAt can find the node.
            System.Drawing.Point point = GoodsTypeTree.PointToClient(new System.Drawing.Point(e.X, e.Y));
            
            TreeNode tn = GoodsTypeTree.GetNodeAt(point.X, point.Y);
            
            if (tn == null) return;

            if (tn.Tag == null) return;
            
            o_GoodsType  goodstype= (o_GoodsType)tn.Tag;
            
            if (goodstype == null) return;

            // Dropping on the root node is ignored, since it holds no real category.
            if (tn.Level < 1)
                return;

            if (goods.分类编号 == goodstype.分类编号)
            {
                MessageBox.Show("商品已在（" + goodstype.名称 + "）中");
                return;
            }

            // Once the user ticks the option in the tips dialog, _NoTip stays set and later moves
            // skip the confirmation.
            if (!_NoTip)
            {
                FrmD_Tips frm = new FrmD_Tips();
                string 警示;
                if (dgv_Main.CurrentRow.Cells["品名"].Value != null)
                {
                    警示 = dgv_Main.CurrentRow.Cells["品名"].Value.ToString();
                }
                else
                {
                    警示 = "";
                }
                frm._TipText = "你确定要将选定的商品（" + goods.品名 + "等" + 警示 + "）都转移到（" + goodstype.名称 + "）吗？";
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    _NoTip = frm._NoTip;
                }
            }

            // Only the 分类编号 column is written back.
            goods.分类编号 = goodstype.分类编号;
            if (!biz_Goods.Modify(goods, "分类编号"))
            {
                MessageBox.Show("更新失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The index is saved before RefreshData rebinds the grid, so afterwards whichever row
            // now sits at that position is selected.
            _selectionIdx = dgv_Main.SelectedRows[0].Index;

            RefreshData();

            // The list can be shorter after the move, for example when the tree filter hides the
            // moved item and it was the last row.
            if (_selectionIdx < dgv_Main.Rows.Count)
            {
                dgv_Main.Rows[_selectionIdx].Selected = true;
                dgv_Main.CurrentCell = dgv_Main.Rows[_selectionIdx].Cells["品名"];
            }
        }


        /// <summary>
        /// Each keystroke reruns the full query.
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_条码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }


        private void cb_是否特价_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isloaded keeps the combo's index changes during form setup from querying before the
            // form is ready.
            if (isloaded)
            {
                RefreshData();
            }
        }

        private void cb_是否停用_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isloaded)
            {
                RefreshData();
            }
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_商品资料 frm = new Frm_LoadExcel_商品资料();

            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // An import can add categories, so the tree is rebuilt before the list is requeried.
            GoodsTypeTree.Refresh_Tree();

            RefreshData();
        }

        #region   模板数据表

        private DataTable Create_价签表()
        {
            // The columns FrmD_价签打印 and ToPrint.print_打印价签 read; each takes the grid column of
            // the same name.
            DataTable Dt = new DataTable(); // 数据存放表。
            Dt.Columns.Add("商品ID");
            Dt.Columns.Add("品名");
            Dt.Columns.Add("规格");
            Dt.Columns.Add("单位");
            Dt.Columns.Add("品牌");
            Dt.Columns.Add("条码");
            // Only 零售价 is typed as Decimal; the other columns keep the default string type.
            Dt.Columns.Add("零售价", System.Type.GetType("System.Decimal"));

            return Dt;
        }
        #endregion

       

    }
   
}
