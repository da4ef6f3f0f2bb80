/*
 * Handles the goods form's menu and toolbar actions: picking which subset of goods the grid lists,
 * and bulk edits applied to the rows selected in dgv_Main. Each filter item stores a value in
 * _enum_特定商品类型, relabels btn_特定商品 and then calls RefreshData. The bulk edits build o_Goods objects
 * that carry 商品ID plus the one field being changed, pass them to biz_Goods, and reload the grid
 * only when the save reports success. The lookup-code rebuild walks every undeleted goods row
 * inside one database transaction, committing once at the end or rolling back on the first
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;

using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {

        #region 特定商品
        private void btn_特定商品_Click(object sender, EventArgs e)
        {
            // Opens the filter dropdown anchored to the button at offset (0,0), unfolding to the
            // left.
            Menu_特定商品.Show(btn_特定商品,new System.Drawing.Point(), ToolStripDropDownDirection.Left);
        }

        private void toolStripMenuItem_全部商品_Click(object sender, EventArgs e)
        {
            // The filter field is set before RefreshData runs, and the button text then shows
            // which subset is active.
            _enum_特定商品类型 = enum_特定商品.全部;
            btn_特定商品.Text = "全部商品";
            RefreshData();
        }

        private void toolStripMenuItem_特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.特价;

            btn_特定商品.Text = "特价商品";
            RefreshData();
        }

        /// <summary>
        /// 非特价商品
        /// </summary>
        private void toolStripMenuItem_非特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非特价;
            btn_特定商品.Text = "非特价商品";

            RefreshData();
        }


        private void toolStripMenuItem_停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.停用;

            btn_特定商品.Text = "停用商品";
            RefreshData();
        }
        private void toolStripMenuItem_非停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非停用;

            btn_特定商品.Text = "非停用商品";
            RefreshData();

        }


        #endregion


        #region 数量类型 显示
        /// <summary>
        /// Any change of the quantity display type just reloads the grid; nothing is stored here.
        /// </summary>
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
        #endregion

        #region 明细编辑 右键菜单
        private void 设定商品分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no selected row the category dialog is not even opened.
            if (dgv_Main.SelectedRows.Count == 0) return;

            Common.FrmD_SelectGoodsType f = new Common.FrmD_SelectGoodsType();
            f._CheckBoxes = false;
            if (f.ShowDialog() != DialogResult.OK) return;

            // The selected rows are collected into one list and sent in a single call; the grid
            // reloads only when that call returns true.
            List<o_Goods> list = new List<o_Goods>();
            o_GoodsType goodsType = f._oGoodsType;
            for (int i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                o_Goods o = new o_Goods();
                o.商品ID = Convert.ToInt32(dgv_Main.SelectedRows[i].Cells["商品ID"].Value);
                o.分类编号 = goodsType.分类编号;
                list.Add(o);
            }
           if (Parameters.biz_Goods.modify分类编码By商品ID(list))
           {
               RefreshData();
           }
           else
           {
               MessageBox.Show("设定商品分类失败");
           }
        }

        /// <summary>
        /// 设置预警下限
        /// </summary>
        private void 设置预警下限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count == 0) return;

            Frame.Frm_InputDialog f = new Frm_InputDialog();
            f.CaptionText = "设置预警下限";
            if (f.ShowDialog() != DialogResult.OK) return;
            decimal deci_预警下限;
            // Input that is not a number aborts with a message and nothing is saved; "5" sets 5 on
            // every selected row, and negative numbers parse and are accepted too.
            if (!decimal.TryParse(f.returnText, out deci_预警下限))
            {
                MessageBox.Show("请输入数字");
                return;
            }

            List<o_Goods> list = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                o_Goods o = new o_Goods();
                o.商品ID = Convert.ToInt32(dgv_Main.SelectedRows[i].Cells["商品ID"].Value);
                o.预警下限 = deci_预警下限;
                list.Add(o);
            }
            if (Parameters.biz_Goods.modify预警下限By商品ID(list))
            {
                RefreshData();
            }
            else
            {
                MessageBox.Show("设置预警下限失败");
            }
        }


        #endregion


        #region 工具栏
        private void 批量条码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no selection check here, so with no row selected the dialog receives an
            // empty list.
            List<o_Goods> list = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                o_Goods o = new o_Goods();
                o.商品ID = Convert.ToInt32(dgv_Main.SelectedRows[i].Cells["商品ID"].Value);
                // Each row's current barcode travels with its ID so the batch dialog can see the
                // existing value.
                o.条码 = dgv_Main.SelectedRows[i].Cells["条码"].Value.ToString();
                list.Add(o);
            }
            Common.FrmD_Goods条码批量生成 f = new Common.FrmD_Goods条码批量生成();
            f.list_goods = list;
            // The grid reloads only when the batch dialog closes with OK.
            if (f.ShowDialog() != DialogResult.OK) return;
            RefreshData();
        }

        private void 设置积分金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count < 1) return;

            Frame.Frm_InputDialog f = new Frm_InputDialog();
            f.CaptionText = "设置积分金额";
            if (f.ShowDialog() != DialogResult.OK) return;

            decimal dec;
            decimal.TryParse(f.returnText, out dec);
            // A zero (or non-numeric) amount is refused and nothing is saved.
            if (dec == 0)
            {
                MessageBox.Show("设置积分金额为0吗？");
                return;
            }

            // Rows are handled one at a time: each record is loaded in full, changed and saved
            // with Modify for the single column 积分金额. Rows with an ID below 1 or no stored record
            // are skipped. The first failed save shows which goods failed and stops the loop, so
            // rows saved before it keep the new amount and the grid is not refreshed.
            for (int i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                int id = Convert.ToInt32(dgv_Main.SelectedRows[i].Cells["商品ID"].Value);
                if (id < 1) continue;

                o_Goods o = Parameters.biz_Goods.Query_oByID(id.ToString());
                if (o == null) continue;

                o.积分金额 = dec;
                if (Parameters.biz_Goods.Modify(o, "积分金额")) continue;

                MessageBox.Show(o.条码 + " " + o.品名 + " " + o.规格 + " 设置积分金额失败：" + o.商品ID.ToString());
                return;
            }

            RefreshData();
        }

        #endregion


        #region 重新生成 商品资料 拼音码

        private void 重新生成所有商品拼音码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否重新生成所有商品拼音码吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }

            // Every goods record that is not deleted is rebuilt.
            DataSet ds = new Parameters.db_Goods().SelectByCond("where 已删除=0 order by 商品ID");
            // A null result or an empty first table ends here, before the progress window or the
            // transaction is started.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有需要生成拼音码的商品");
                return;
            }

            Frm_进度条 f进度条 = new Frm_进度条();
            f进度条.Show();
            // One transaction covers all rows, so a failure on any row undoes every code already
            // written in this run.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string str = ds.Tables[0].Rows[i]["品名"].ToString();
                    // The name is trimmed and upper-cased before conversion, while the error
                    // message uses the name as stored.
                    string str名称 = str.Trim().ToUpper();
                    // Progress is reported from the total row count and the current index.
                    f进度条.AddValue(ds.Tables[0].Rows.Count, i);
                    o_Goods o = new o_Goods();
                    o.商品ID = Convert.ToInt32(ds.Tables[0].Rows[i]["商品ID"]);

                    // The lookup code is the name's input code (My_数据转换.ShuRuMa).
                    o.拼音码 = My_数据转换.ShuRuMa(str名称);
                    // The stored value is capped at 60 characters, so a 75-character code keeps
                    // only its first 60.
                    o.拼音码 = o.拼音码.Length > 60 ? o.拼音码.Substring(0, 60) : o.拼音码;

                    if (!Parameters.biz_Goods.Modify(o, "拼音码"))
                    {
                        // Turning a false return into an exception sends control to the catch
                        // block, which rolls the whole batch back.
                        throw new Exception("商品 " + str + " 生成拼音码失败");
                    }
                }
                Frame.Database.base_db.dbFunction.Commit();
                // The grid reloads only after a successful commit.
                RefreshData();
            }
            catch (Exception ex)
            {
                // The caught exception is handed to the rollback and its message is then shown;
                // the progress window still closes afterwards.
                Frame.Database.base_db.dbFunction.Rollbacktransaction(ex);
                MessageBox.Show(ex.Message);
            }

            f进度条.Close();
        }

        #endregion

        /// <summary>
        /// 查询事件
        /// </summary>
        private void Query_商品_MagicQuery查询事件()
        {
            // The query control's event only reloads the grid.
            RefreshData();
        }

    }
}
