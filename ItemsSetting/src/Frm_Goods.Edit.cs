/*
 * Shows goods in a grid that is filtered by a goods-type tree, and opens the input dialog to add a
 * good, copy one, or edit one. Goods are deleted only when no stock, goods-in, goods-out or order
 * record refers to them. The constructor sets _IsAllowShow from the goods-type count, and Load and
 * Shown both read it: with no types the form minimizes, then warns and closes. Load connects the
 * picture sub-form and the query control and hides columns according to global settings. Shown
 * sets the quantity mode and the default filter before the first RefreshData, and each dialog that
 * isn't cancelled, and each successful delete, also ends in RefreshData.
 */
using System;
using Parameters;
using System.Windows.Forms;
using Frame;
using Common;
using System.Collections.Generic;
namespace ItemsSetting
{
    /// <summary>
    /// 商品循环体
    /// </summary>
    public partial class Frm_Goods : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public Frm_Goods()
        {
            //InitializeComponent()之前使用控件无效，容易出错
            InitializeComponent();
            // Any count above zero allows the form to show. With zero goods types, Load minimizes
            // the form and Shown closes it.
            if (new db_GoodsType().GetTableCount() > 0)
            {
                _IsAllowShow = true;
            }
            else
            {
                _IsAllowShow = false;
            }
        }




        /// <summary>
        /// loading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Goods_Load(object sender, System.EventArgs e)
        {
            // The picture form is owned by this form and starts hidden. Its _groupName is set to
            // this form's full type name.
            this._FrmD_商品图片 = new FrmD_商品图片();
            this.AddOwnedForm(this._FrmD_商品图片);
            _FrmD_商品图片._groupName = this.GetType().FullName;
            this._FrmD_商品图片.Visible = false;

            // The query control is given the grid here, before refresh_Dgv所有列 runs on it further
            // down.
            this.Query_商品.dgv_Using = this.dgv_Main;

            if (!_IsAllowShow)
            {
                // Minimizing keeps the form out of view until Shown displays the warning and
                // closes it.
                this.WindowState = FormWindowState.Minimized;
            }

            // Is_启用副单位 is compared as a string, so any value other than "1" hides the 副单位 column.
            if (global_Set.Is_启用副单位 != "1")
            {
                this.dgv_Main.Columns["副单位"].Visible = false;
            }

            setControl(); //按钮权限
            this.Query_商品.refresh_Dgv所有列();

            if (!global_Set.is_商品条码生成)
            {
                // When barcode generation is off, the menu item is removed from the menu rather
                // than hidden, so it can't be reached from this form.
                this.Menu_功能.Items.Remove(this.批量条码生成ToolStripMenuItem);
            }
        }
        

        /// <summary>
        /// 按钮权限设定
        /// </summary>
        public void setControl()
        {
            // When is_售价方案 is "是", only 零售价 is hidden. Otherwise the three columns 参考售价2, 参考售价3
            // and 商品折扣 are hidden. In both branches nothing is hidden while dgvToolButton1.is_保存
            // is true.
            if (global_Set.is_售价方案 == "是")
            {
                if (dgvToolButton1.is_保存== true)
                {
                    return;
                }
                this.dgv_Main.Columns["零售价"].Visible = false;
                return;
            }
            else
            {
                if (dgvToolButton1.is_保存 == true)
                {
                    return;
                }
                this.dgv_Main.Columns["参考售价2"].Visible = false;
                this.dgv_Main.Columns["参考售价3"].Visible = false;
                this.dgv_Main.Columns["商品折扣"].Visible = false;
                return;
            }
           
        }



        private void Frm_Goods_Shown(object sender, EventArgs e)
        {
            // The grid stays disabled until the first refresh has filled it. The quantity mode, loaded
            // flag and default filter are all set before that refresh.
            this.dgv_Main.Enabled = false;
            // Without goods types, the warning and Close end the method here, so the grid is never
            // re-enabled and no data is loaded.
            if (!_IsAllowShow)
            {
                MessageBox.Show("请添加商品分类！");
                this.Close();
                return;
            }
            // The tree is refreshed before the first data load, so RefreshData can read a built
            // tree.
            GoodsTypeTree.Refresh_Tree();
            this.cb_数量显示类型.SelectedIndex = 0;
            // isloaded is set only after the first quantity mode has been chosen.
            this.isloaded = true;
            // The default filter shows only goods that are not stopped, and the button text is set
            // to match that filter.
            _enum_特定商品类型 = enum_特定商品.非停用; 
            this.btn_特定商品.Text  = "非停用";
            this.RefreshData();
            this.dgv_Main.Enabled = true;
        }

        /// <summary>
        /// Each change of tree selection queries the grid again.
        /// </summary>
        private void GoodsTypeTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            this.RefreshData();
        }

        #region 增加 删除 修改
        /// <summary>
        /// 新增商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新增_Click(object sender, System.EventArgs e)
        {
            this.Add(false);
        }


        /// <summary>
        /// 复制新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_复制新增_Click(object sender, System.EventArgs e)
        {
            this.Add(true);
        }

    

        /// <summary>
        ///  新增或复制新增按钮中，所调用的方法函数。
        ///  其中，如果参数为true, 则为复制新增
        ///  
        /// </summary>
        /// <param name="IsCopyNew">
        ///  如果为true 复制新增
        /// </param>
        private void Add(bool IsCopyNew)
        {
            Common.FrmD_InputGoods frm;
            if (IsCopyNew)
            {
                // Copy-new needs a current row. With an empty grid or no current row, the method
                // returns without a message.
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_Main.CurrentRow == null)
                {
                    return;
                }
                string strID = this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
                // Convert.ToInt32 throws if the ID cell doesn't hold an integer. _商品ID is stored
                // before the lookup, so it is set even when the good is not found.
                _商品ID = Convert.ToInt32(strID);
                // The full record is reloaded from the data layer by ID, not built from the grid
                // cells, so the dialog gets every field.
                Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(strID);
                if (oGoods == null)
                {
                    MessageBox.Show("未找到该商品资料！");
                    return;
                }
                // The copied object starts enabled (已停用 reset to 0). Every other field carries
                // over into the new record.
                oGoods.已停用 = 0;
                frm = new Common.FrmD_InputGoods();
                frm._strOperatorType = "复制新增";
                frm._oGoods = oGoods;// 复制新增，目前认为为，增加新记录，
                // In copy-new, the type name and number come from the current row's cells, not
                // from the tree.
                frm._GoodsTypeName = this.dgv_Main.CurrentRow.Cells["分类"].Value.ToString();
                frm._GoodsTypeNumber = this.dgv_Main.CurrentRow.Cells["分类编号"].Value.ToString();
            }
            else
            {
                frm = new Common.FrmD_InputGoods();
                frm._strOperatorType = "新增";
                frm._oGoods = null;

                // In plain add, the type is filled in only when the selected node is below the
                // root (Level 1 or deeper) and its Tag is an o_GoodsType. Otherwise the dialog
                // gets no preset type.
                if (GoodsTypeTree.SelectedNode != null)
                {
                    if (GoodsTypeTree.SelectedNode.Level >= 1 && GoodsTypeTree.SelectedNode.Tag is Parameters.o_GoodsType)
                    {
                        frm._GoodsTypeNumber = ((Parameters.o_GoodsType)this.GoodsTypeTree.SelectedNode.Tag).分类编号;
                        frm._GoodsTypeName = this.GoodsTypeTree.SelectedNode.Text;
                    }
                }
            }

            // Any dialog result other than Cancel, such as OK, leads to a refresh.
            if (frm.ShowDialog() ==System.Windows.Forms.DialogResult.Cancel)
            {
                /*
                 * 当添加商品界面，按下了cancel按钮或者点击了关闭按钮，那么返回
                 */
                return;
            }
            else
            {
                RefreshData();
            }

           
        }




        /// <summary>
        /// 修改商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改_Click(object sender, System.EventArgs e)
        {
            this.Modification();
        }

        /// <summary>
        /// 修改商品信息
        /// </summary>
        private void Modification()
        {
            // The same guards as copy-new apply: an empty grid or no current row returns silently.
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            string strID = this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
            _商品ID = Convert.ToInt32(strID);

            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(strID);
            if (oGoods == null)
            {
                MessageBox.Show("未找到该商品资料！");
                return;
            }
            Common.FrmD_InputGoods frm = new Common.FrmD_InputGoods();
            frm._oGoods = oGoods;
            frm._strOperatorType = "修改";
            // The dialog is given the record, the 修改 operation type and the row's type name and
            // number before it opens.
            frm._GoodsTypeName = this.dgv_Main.CurrentRow.Cells["分类"].Value.ToString();
            frm._GoodsTypeNumber = this.dgv_Main.CurrentRow.Cells["分类编号"].Value.ToString();
           
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            else
            {
                RefreshData();
            }

        }
        
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, System.EventArgs e)
        {
            #region 检查要删除的商品是否有使用记录,如果有不可删除
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            // Delete works on SelectedRows[0], not on CurrentRow. When several rows are selected,
            // only the first in the selection collection is checked and deleted.
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            string strID = this.dgv_Main.SelectedRows[0].Cells["商品ID"].Value.ToString();
            Parameters.o_Goods oo = Parameters.biz_Goods.Query_oByID(strID);
            if (oo == null)
            {
                // If the record is gone, the method returns without any message.
                return;
            }

            // One filter on the goods column serves the stock, goods-in and goods-out tables and
            // both order tables.
            string stockwhere = "商品ID=" + oo.商品ID.ToString();
            string ordwhere = stockwhere;

            // The checks run in order: stock, goods-in, goods-out, goods-in orders, goods-out
            // orders. The first table that has rows shows its message and stops the delete. For
            // example, a good with ID 15 uses the filter "商品ID=15" on all five tables.
            Parameters.os_NowLib objs = Parameters.biz_NowLib.Query_osByCond(stockwhere);
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在当前库存中\n不可删除");
                return;
            }
            Parameters.os_Soldalix_In objz = Parameters.biz_Soldalix_In.Query_osByCond(stockwhere);
            if (objz != null && objz.objs != null && objz.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在入库记录中\n不可删除");
                return;
            }
            Parameters.os_Soldalix_Out objz2 = Parameters.biz_Soldalix_Out.Query_osByCond(stockwhere);
            if (objz2 != null && objz2.objs != null && objz2.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在出库记录中\n不可删除");
                return;
            }



            Parameters.os_Soldalix_In_Order objz1 = Parameters.biz_Soldalix_In_Order.Query_osByCond(ordwhere);
            if (objz1 != null && objz1.objs != null && objz1.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在入库订单记录中\n不可删除");
                return;
            }
            Parameters.os_Soldalix_Out_Order objz3 = Parameters.biz_Soldalix_Out_Order.Query_osByCond(ordwhere);
            if (objz3 != null && objz3.objs != null && objz3.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在出库订单记录中\n不可删除");
                return;
            }

                #endregion
            
            // The confirmation shows the good's 品名. Cancel stops the method before anything is
            // deleted.
            if (MessageBox.Show("确认要删除\n“" +
                oo.品名 +
                             "”吗？",
                             "问题",
                             MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // On failure the list is not refreshed.
            if (!new db_Goods().Delete(strID))
            {
                MessageBox.Show("删除商品失败");
                return;
            }
            // The refresh runs only after Delete has returned true.
            RefreshData();
        }
        #endregion
    }



}
