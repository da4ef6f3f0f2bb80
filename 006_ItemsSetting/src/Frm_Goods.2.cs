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
            // At least one goods category must exist. Otherwise the flag makes Load minimise the
            // window and Shown close it.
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
        private void FrmQ_Goods_Load(object sender, System.EventArgs e)
        {
            this._FrmD_商品图片 = new FrmD_商品图片();
            // As an owned form, the picture window is minimised and closed together with this
            // form. It stays hidden until asked for.
            this.AddOwnedForm(this._FrmD_商品图片);
            _FrmD_商品图片._groupName = this.GetType().FullName;
            this._FrmD_商品图片.Visible = false;

            this.Query_商品.InitQuery();

            if (!_IsAllowShow)
            {
                // Minimised so the empty screen is not shown in the moment before Shown reports
                // the missing categories and closes it.
                this.WindowState = FormWindowState.Minimized;
            }

            if (global_Set.Is_启用副单位 != true)
            {
                this.dgv_Main.Columns["Column13"].Visible = false;
            }

            if (global_Set.en_版本名称 == en_软件版本.云处理储存版)
                this.MenuItem_显示图片.Visible = false;

            setControl(); //按钮权限

            if (!global_Set.is_商品条码生成)
            {
                this.Menu_功能.Items.Remove(this.批量条码生成ToolStripMenuItem);
            }
        }
        

        /// <summary>
        /// 按钮权限设定
        /// </summary>
        public void setControl()
        {
            // Each pricing mode hides its own set of columns. When is_保存 is true, nothing is
            // hidden and every column keeps its designer visibility.
            if (global_Set.is_售价方案)
            {
                if (dgvToolButton1.is_保存== true)
                {
                    return;
                }
                this.dgv_Main.Columns["Column9"].Visible = false;
                return;
            }
            else
            {
                if (dgvToolButton1.is_保存 == true)
                {
                    return;
                }
                this.dgv_Main.Columns["Column33"].Visible = false;
                this.dgv_Main.Columns["Column34"].Visible = false;
                this.dgv_Main.Columns["Column8"].Visible = false;
                return;
            }
           
        }



        private void Frm_Goods_Shown(object sender, EventArgs e)
        {
            // The grid stays disabled from the start of Shown. The quantity mode, loaded flag and
            // default filter are all set before the first refresh.
            this.dgv_Main.Enabled = false;
            if (!_IsAllowShow)
            {
                MessageBox.Show("请添加商品分类！");
                this.Close();
                return;
            }
            GoodsTypeTree.Init();
            this.cb_数量显示类型.SelectedIndex = 0;
            this.isloaded = true;
            // The default filter is non-disabled goods. The button caption must stay in step with
            // it.
            _enum_特定商品类型 = enum_特定商品.非停用; 
            this.btn_特定商品.Text  = "非停用";
            this.RefreshData();
        }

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
                // Copying needs a focused row. With an empty grid or no focus, nothing happens and
                // no message is shown.
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_Main.t_GetFocusedRow() == null)
                {
                    return;
                }
                // The ID cell must hold an integer string. A null cell or non-numeric text throws
                // here.
                string strID = this.dgv_Main.t_GetFocusedRow().Cells[Parameters.db_Goods.ID].Value.ToString();
                _商品ID = Convert.ToInt32(strID);
                Parameters.o_Goods oGoods = (Parameters.o_Goods)new db_Goods().GetXjjObject(this.dgv_Main.t_GetFocusedRow());
                if (oGoods == null)
                {
                    MessageBox.Show("未找到该商品资料！");
                    return;
                }
                // The copied object starts with isdispower reset to 0. Every other field carries
                // over into the new record.
                oGoods.isdispower = 0;
                frm = new Common.FrmD_InputGoods();
                frm._strOperatorType = Const_Operator.const_Operator_Add;
                frm._oGoods = oGoods;// 复制新增，目前认为为，增加新记录，
                // The category is taken from the source row, so the copy lands in the same
                // category.
                frm._GoodsTypeName = this.dgv_Main.t_GetFocusedRow().Cells[Parameters.db_GoodsType.GoodsTypeName].Value.ToString();
                frm._GoodsTypeNumber = this.dgv_Main.t_GetFocusedRow().Cells[Parameters.db_GoodsType.GoodsTypeNumber].Value.ToString();
            }
            else
            {
                frm = new Common.FrmD_InputGoods();
                frm._strOperatorType = Const_Operator.const_Operator_Add;
                frm._oGoods = null;

                if (GoodsTypeTree.GetSelectNode() != null)
                {
                    // Only nodes below the root carry an o_GoodsType in Tag. On the root or with
                    // no selection, the dialog opens without a preset category.
                    if (GoodsTypeTree.GetSelectNode().Level >= 1)
                    {
                        frm._GoodsTypeNumber = ((Parameters.o_GoodsType)this.GoodsTypeTree.GetSelectNode().Tag).GoodsTypeNumber.ToString();
                        frm._GoodsTypeName = (string)this.GoodsTypeTree.GetSelectNode().Text;
                    }
                }
            }

            // Any result other than Cancel, closing included as Cancel, triggers a refresh.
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
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.t_GetFocusedRow() == null)
            {
                return;
            }
            // Editing works on the focused row, while delete works on the first selected row.
            string strID = this.dgv_Main.t_GetFocusedRow().Cells[Parameters.db_Goods.ID].Value.ToString();
            _商品ID = Convert.ToInt32(strID);

            Parameters.o_Goods oGoods = (Parameters.o_Goods)new db_Goods().GetXjjObject(this.dgv_Main.t_GetFocusedRow());
            if (oGoods == null)
            {
                MessageBox.Show("未找到该商品资料！");
                return;
            }
            Common.FrmD_InputGoods frm = new Common.FrmD_InputGoods();
            frm._oGoods = oGoods;
            frm._strOperatorType = Const_Operator.const_Operator_Modi;
            frm._GoodsTypeName = this.dgv_Main.t_GetFocusedRow().Cells[Parameters.db_GoodsType.GoodsTypeName].Value.ToString();
            frm._GoodsTypeNumber = this.dgv_Main.t_GetFocusedRow().Cells[Parameters.db_GoodsType.GoodsTypeNumber].Value.ToString();
           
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
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // Deletion uses the first selected row. Quotes in the ID are doubled before it goes
            // into the filter text.
            string strID = this.dgv_Main.SelectedRows[0].Cells[Parameters.db_Goods.ID].Value.ToString();
            Parameters.o_Goods oo = (Parameters.o_Goods )new db_Goods().GetOneObject("id='" + strID.Replace("'", "''") + "'");
            if (oo == null)
            {
                return;
            }

            // This filter, built on the stock table's goods column, is also applied to the
            // goods-in and goods-out tables. Those tables must therefore use the same column name.
            string stockwhere = Parameters.um_NowLib.GoodsNumber + "=" + oo.ID.ToString();
            // The goods-in order column name also serves as the filter for goods-out orders.
            string ordwhere = Parameters.os_Soldalix_In_Order.GoodsNumber + "=" + oo.ID;

            // The checks run in order: stock, goods-in, goods-out, goods-in orders, then goods-out
            // orders. The first table that has rows blocks the delete with its own message.
            Parameters.os_NowLib objs = (Parameters.os_NowLib)new db_NowLib().GetXjjObjects(stockwhere);
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在当前库存中\n不可删除");
                return;
            }
            Parameters.os_Soldalix_In objz = (Parameters.os_Soldalix_In)new db_Soldalix_In().GetXjjObjects(stockwhere);
            if (objz != null && objz.objs != null && objz.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在入库记录中\n不可删除");
                return;
            }
            Parameters.os_Soldalix_Out objz2 = (Parameters.os_Soldalix_Out)new db_Soldalix_Out().GetXjjObjects(stockwhere);
            if (objz2 != null && objz2.objs != null && objz2.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在出库记录中\n不可删除");
                return;
            }



            Parameters.os_Soldalix_In_Order objz1 = (Parameters.os_Soldalix_In_Order)new db_Soldalix_In_Order().GetXjjObjects(ordwhere);
            if (objz1 != null && objz1.objs != null && objz1.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在入库订单记录中\n不可删除");
                return;
            }
            Parameters.os_Soldalix_Out_Order objz3 = (Parameters.os_Soldalix_Out_Order)new db_Soldalix_Out_Order().GetXjjObjects(ordwhere);
            if (objz3 != null && objz3.objs != null && objz3.objs.Length > 0)
            {
                MessageBox.Show("要删除的商品在出库订单记录中\n不可删除");
                return;
            }

                #endregion
            
            // The user is asked to confirm only after every usage check has passed.
            if (MessageBox.Show("确认要删除\n“" +
                oo.GoodsName +
                             "”吗？",
                             "问题",
                             MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            string strResult = (string)new db_Goods().Delete(Parameters.db_Goods.ID + " ='" + strID.Replace("'", "''") + "'");
            // An empty string means success. Any other text is shown as the error, and the list is
            // not refreshed.
            if (strResult != "")
            {
                MessageBox.Show(strResult);
                return;
            }
            RefreshData();
        }
        #endregion
    }



}
