/*
 * Loads goods for a selection dialog and validates the chosen goods before closing. Refresh_商品资料列表
 * saves the search conditions and fills dgv_Goods from a query built from _rule and the optional
 * _oLib. refresh_当前库存列表及图片 fills dgv_NowLib with stock rows for the current goods row, then picks
 * which stock row becomes current. btn_Ok_Click checks the selection and, in 修改 mode, the
 * sale-price permission, loads _oGoods and _oNowLib, and closes with DialogResult.OK. The methods
 * share the fields _rule, _oLib, _商品ID and _strType.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    //选择供应商商品信息
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        //商品资料列表
        private void Refresh_商品资料列表()
        {
            // Setting Text resets the caret, so it is moved to the end to let typing continue
            // after the upper-casing.
            txt_编码.Text = txt_编码.Text.ToUpper();
            txt_编码.SelectionStart = txt_编码.Text.Length;

            // The panel's border style marks which list is active; SingleLine means the
            // current-stock list.
            bool IsLib_Current = (panel_Goods.Style.Border == DevComponents.DotNetBar.eBorderType.SingleLine); //判断选择 当前库列表或商品库列表
            // Conditions are saved before the refresh guard, so they are stored even when the grid
            // is not reloaded.
            Save_查询条件(txt_编码.Text, IsLib_Current);

            if (!_Is_允许刷新Dgv数据)//用于防止在选择编码增加其他商品资料时，刷新当前列表数据，导致不能增加成功
                return;
            if (rb_按编码.Checked)//编码
            {
                // In code mode a blank code clears the grid instead of running a query.
                if (txt_编码.Text.Trim() == "")
                {
                    dgv_Goods.DataSource = null;
                    return;
                }
            }

            //分类
            if (rb_按分类树.Checked)
            {
                // In tree mode, having no node or the root (Level 0) selected clears the grid.
                if (Tree_Goods.SelectedNode == null || Tree_Goods.SelectedNode.Level == 0)
                {
                    dgv_Goods.DataSource = null;
                    return;
                }
            }

            string strFieldName = (string)_rule.GetFieldName_Enum();

            //属性条件语句
            string strGoodsField = get_商品属性条件();
            string strFilter = "";
            // The library filter applies only when a library is set and the rule's field is not
            // "Sell_price"; for example, a library with ID 3 gives "Lib_ID=3".
            if (_oLib != null && (string)_rule.GetFieldName_Enum() != "Sell_price")
            {
                strFilter = "Lib_ID=" + _oLib.ID.ToString();
            }

            db_NowLib _db_NowLib = new db_NowLib();
            DataSet ds = _db_NowLib.GetDataSet(strGoodsField, strFieldName, strFilter, _rule.Type_显示虚拟库存方式, Frame.global_Set.type_显示虚拟库存方式, _rule.Is_允许库存为0产品显示);

            if (ds == null || ds.Tables[0] == null)
            {
                dgv_Goods.DataSource = null;
            }
            else
            {
                dgv_Goods.DataSource = ds.Tables[0];

                //增加商品时也需要刷新
                dgv_Goods.Access_TableSourceIndex(conGoods.商品ID, _商品ID.ToString());
                _商品ID = 0;
            }

            setCurrentValue_Lib("_Goods");
        }
        private void refresh_当前库存列表及图片()
        {
            //显示图片
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                Show_商品图片();
            }

            if (dgv_Goods.CurrentRow == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            //选择当前商品
            int iGoodsID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[conGoods.商品ID].Value);
            string strFilter = "Goods_ID=" + iGoodsID.ToString();

            if (_oLib != null)
            {
                strFilter = strFilter + " and Lib_ID=" + _oLib.ID.ToString();
            }
            string strGoodsField = (string)_rule.GetFieldName_Enum();

            DataSet ds = new db_NowLib().Get_当前库存列表_按商品ID(
                strFilter,
                strGoodsField,
                _rule.Type_显示虚拟库存方式,
                Frame.global_Set.type_显示虚拟库存方式);
            if (ds == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            // The identifier of the old current stock row is kept before rebinding so that row can
            // be made current again afterwards.
            string strNowLibID = "";
            if (dgv_NowLib.CurrentRow != null)
            {
                strNowLibID = dgv_NowLib.CurrentRow.Cells[conNowLib.标识列].Value.ToString();
            }

            dgv_NowLib.DataSource = ds.Tables[0];

            dgv_NowLib.Enabled = false;
            set_设置选中行(dgv_NowLib);
            dgv_NowLib.Enabled = true;

            // For sales-out, the first row with a positive quantity replaces the remembered row.
            if (_rule != null && _rule.Enum_选择商品类型 == enum_选择商品类型.销售出库)
            {
                foreach (DataGridViewRow row in dgv_NowLib.Rows)
                {
                    if (Convert.ToDecimal(row.Cells[conNowLib.数量].Value) > 0)
                    {
                        strNowLibID = row.Cells[conNowLib.标识列].Value.ToString();
                        break;
                    }
                }
            }

            if (strNowLibID != "")
            {
                // The loop has no break, so if several rows match the identifier, the last one
                // becomes current.
                for (int iRow_当前库存 = 0; iRow_当前库存 < dgv_NowLib.Rows.Count; iRow_当前库存++)
                {
                    if (dgv_NowLib.Rows[iRow_当前库存].Cells[conNowLib.标识列].Value.ToString() == strNowLibID)
                        dgv_NowLib.CurrentCell = dgv_NowLib.Rows[iRow_当前库存].Cells[conNowLib.数量];
                }
            }
        }
        //设置选中行
        private void set_设置选中行(DataGridView dgv_NowLib)
        {
            // iRow stays 0 when no row has a positive quantity, so the current cell falls back to
            // the first row.
            bool value = false;
            int iRow = 0;

            if (dgv_NowLib.DataSource == null) return;
            if (dgv_NowLib.Rows.Count <= 0) return;

            //找出数量大于0的一行
            for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
            {
                // For example, quantities 0, -2 and 5 select row index 2 and make its quantity
                // cell current.
                if (Convert.ToDecimal(dgv_NowLib.Rows[i].Cells[conNowLib.数量].Value) > 0)
                {
                    dgv_NowLib.Rows[i].Selected = true;
                    value = true;
                    iRow = i;
                    break;
                }
            }

            //若不能找数量大于0的行,则选中第一行
            if (!value)
            {
                dgv_NowLib.Rows[0].Selected = true;
            }

            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[iRow].Cells[conNowLib.数量];
        }

        //判断数据是否有效,必须选择一个商品,并检查销售价权
        private bool check_检查价格()
        {
            // Only the "修改" type needs any check; every other type passes at once.
            if (_strType != "修改")
            {
                return true;
            }

            //判断是否有选择商品
            if (dgv_Goods.CurrentRow == null)
            {
                return false;
            }
            if (dgv_Goods.CurrentRow.Cells[conGoods.商品ID] == null)
            {
                return false;
            }

            // The goods are reloaded from the database by the ID in the current row.
            _oGoods = DB_Goods.GetGoodsInfo_by_商品ID(dgv_Goods.CurrentRow.Cells[conGoods.商品ID].Value.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show("请选择商品", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // The sale price is Sell_price when Price_Type is 1, and Real_price otherwise.
            decimal Price_销售价 = (_oGoods.Price_Type == 1) ? _oGoods.Sell_price : _oGoods.Real_price;
            // The purchase price is the Price of the o_Lib that setCurrentValue_Lib returns for
            // "_NowLibGoods".
            decimal Price_进价 = (setCurrentValue_Lib("_NowLibGoods") as o_Lib).Price;

            //检查增加销售价格_2012_09_13
            if (!check_修改销售价权(Price_进价, Price_销售价))
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// In 修改 mode, any nonzero sale price requires _IsHave_修改销售价权; a zero price always passes.
        /// </summary>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != "修改")
            {
                return true;
            }
            if (Price_销售价 != 0)
            {
                if (!_IsHave_修改销售价权)
                {
                        MessageBox.Show("没有销售价权");
                        return false;
                }
            }

            return true;
        }
        //选择“确认”按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //批量添加商品
            if (chk_批量添加商品.Checked)
            {
                // Batch mode hands off to Begin_批量添加商品 and skips all the single-item checks below.
                Begin_批量添加商品();
                return;
            }

            if (dgv_Goods.CurrentRow == null)
            {
                MessageBox.Show("请选择商品", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (dgv_Goods.CurrentRow.Cells[conGoods.商品ID] == null)
            {
                MessageBox.Show("商品信息无效", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //检查数据是否有效
            if (check_检查价格() == false )
            {
                return;
            }

            // The goods are fetched again here because check_检查价格 only loads _oGoods in 修改 mode.
            _oGoods = DB_Goods.GetGoodsInfo_by_商品ID(dgv_Goods.CurrentRow.Cells[conGoods.商品ID].Value.ToString());

            //査询当前商品的列表
            if (dgv_NowLib.CurrentRow != null)
            {
                // The chosen stock record is loaded by the identifier in the current stock row.
                _oNowLib = BLL_NowLib.GetNowLib(dgv_NowLib.CurrentRow.Cells[conNowLib.标识列].Value.ToString());
            }
            else if (_rule.Is_允许无库存添加 || _oGoods.Is_虚拟商品 != 0)
            {
                _oNowLib = null;
            }
            else
            {
                MessageBox.Show("该商品没有库存存在，不能添加。");
                return;
            }

            // The dialog closes with OK, leaving _oGoods and _oNowLib set as the result of the
            // selection.
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
