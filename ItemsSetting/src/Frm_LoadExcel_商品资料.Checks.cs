/*
 * Validates and completes goods rows imported from Excel into dgv_Main before they are saved.
 * Check_字段长度 checks the string lengths of one goods object. CheckGoodType first calls AutoSet_商品分类
 * to resolve each row's category from its number or name, then rejects the grid at the first row
 * left without a category. Categories can also be chosen by hand: a picker dialog is created once
 * and reused, its Boiled event copies the chosen category onto the selected rows, and the dialog
 * is disposed when this form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using Common;
using Parameters;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// Limits are 拼音码 60, 规格 30, 品名 50 and 条码 80 characters, and null or empty values pass. The
        /// else-if chain reports only the first field that is too long. For example, a 35-character
        /// 规格 together with a 60-character 品名 produces only the 规格 message.
        /// </summary>
        bool Check_字段长度(o_Goods oGoods)
        {
            if (!string.IsNullOrEmpty(oGoods.拼音码) && oGoods.拼音码.Length > 60)
            {
                check_字段长度_提示("拼音码", oGoods.拼音码, 60);
                return false;
            }
            else if (!string.IsNullOrEmpty(oGoods.规格) && oGoods.规格.Length > 30)
            {
                check_字段长度_提示("规格", oGoods.规格, 30);
                return false;
            }
            else if (!string.IsNullOrEmpty(oGoods.品名) && oGoods.品名.Length > 50)
            {
                check_字段长度_提示("品名", oGoods.品名, 50);
                return false;
            }
            else if (!string.IsNullOrEmpty(oGoods.条码) && oGoods.条码.Length > 80)
            {
                check_字段长度_提示("条码", oGoods.条码, 80);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Shows the field name, its value and the limit in one message, and always returns false.
        /// </summary>
        bool check_字段长度_提示(string str_字段名, string str_字段值, int max)
        {
            object[] strs = { str_字段名, "|值:", str_字段值, "|长度不能大于", max, "。" };
            DevComponents.DotNetBar.MessageBoxEx.Show(string.Concat(strs));
            return false;
        }

        bool CheckGoodType()
        {
            //检查每行是否已有分类,没有 则提示请选择分类
            AutoSet_商品分类();

            // AutoSet_商品分类 has just written 分类ID on every row, so -1 marks a row it could not
            // resolve.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                int index = row.Index;
                int count = Convert.ToInt32(dgv_Main.Rows[index].Cells["分类ID"].Value.ToString());
                if (count < 0)
                {
                    // Moves the current cell to the failing row so the user can see which row
                    // needs a category.
                    dgv_Main.CurrentCell = dgv_Main.Rows[index].Cells["分类名称"];
                    DevComponents.DotNetBar.MessageBoxEx.Show("请选择商品分类。");
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Reloads both category lists on every call. A row is resolved by an exact 分类编号 match
        /// first. If that fails, it is resolved by 名称, but only when exactly one category has that
        /// name. Otherwise all three cells are cleared and 分类ID is set to -1.
        /// </summary>
        void AutoSet_商品分类()
        {
            string empty = "";
            _osGoodsType_分类名称 = biz_GoodsType.Query_osByCond(empty);
            _osGoodsType_分类编号 = biz_GoodsType.QueryAll();

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].Cells["分类编号"].Value != null)
                {
                    o_GoodsType oGoodsType_Number = get_oGoodsType_分类编号(dgv_Main.Rows[i].Cells["分类编号"].Value.ToString());
                    if (oGoodsType_Number != null)
                    {
                        dgv_Main.Rows[i].Cells["分类名称"].Value = oGoodsType_Number.名称;
                        dgv_Main.Rows[i].Cells["分类ID"].Value = oGoodsType_Number.分类ID;
                        // A number match wins, so the name typed in the row is overwritten by the
                        // category's own name.
                        continue;
                    }
                }

                if (dgv_Main.Rows[i].Cells["分类名称"].Value != null)
                {
                    List<o_GoodsType> oGoodsType_Name = get_oGoodsType_分类名称(dgv_Main.Rows[i].Cells["分类名称"].Value.ToString());
                    // If two categories share the name typed in a row, the name is ambiguous and
                    // the row falls through to the cleared state.
                    if (oGoodsType_Name != null && oGoodsType_Name.Count == 1)
                    {
                        dgv_Main.Rows[i].Cells["分类ID"].Value = oGoodsType_Name[0].分类ID;
                        dgv_Main.Rows[i].Cells["分类编号"].Value = oGoodsType_Name[0].分类编号;
                        continue;
                    }
                }

                dgv_Main.Rows[i].Cells["分类名称"].Value = null;
                dgv_Main.Rows[i].Cells["分类ID"].Value = -1;
                dgv_Main.Rows[i].Cells["分类编号"].Value = DBNull.Value;
            }
        }


        
        /// <summary>
        /// Linear scan that returns the first category whose number equals TypeNumber exactly, or
        /// null when none does.
        /// </summary>
        o_GoodsType get_oGoodsType_分类编号(string TypeNumber)
        {
            for (int i = 0; i < _osGoodsType_分类编号.objs.Length; i++)
            {
                if (_osGoodsType_分类编号.objs[i].分类编号 == TypeNumber)
                {
                    return _osGoodsType_分类编号.objs[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every category with this exact name. It returns the list only when there is a
        /// single match, and returns null for zero or several matches.
        /// </summary>
        List<o_GoodsType> get_oGoodsType_分类名称(string TypeName)
        {
            List<o_GoodsType> _List_GoodsType=new List<o_GoodsType>();
            for(int i=0;i<_osGoodsType_分类名称.objs.Length;i++){
                if(_osGoodsType_分类名称.objs[i].名称==TypeName){
                    _List_GoodsType.Add(_osGoodsType_分类名称.objs[i]);           
                }

            }
            if (_List_GoodsType.Count == 1)
            {
                return _List_GoodsType;
            }
            else {
                return null;
            }
            
        }


        //全选
        void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }
        //全不选
        void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);
        }

        /// <summary>
        /// Marks every grid row as selected or unselected, so Set_设置分类 then applies to all rows or
        /// to none.
        /// </summary>
        void setDgv_全选或全不选(bool selectAll)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Selected = selectAll;
            }
        }


        /// <summary>
        /// Copies the category's name, ID and number onto every selected row. With no selection it
        /// does nothing and shows no message.
        /// </summary>
        void Set_设置分类(o_GoodsType oGoodsType)
        {//将商品分类的 选中行 设置 为商品分类的名称 和编号
            if (oGoodsType == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("未选择商品分类。");
                return;
            }
            if (dgv_Main.SelectedRows.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                //遍历选中行 ,设置分类
                dgv_Main.SelectedRows[i].Cells["分类名称"].Value = oGoodsType.名称;
                dgv_Main.SelectedRows[i].Cells["分类ID"].Value = oGoodsType.分类ID;
                dgv_Main.SelectedRows[i].Cells["分类编号"].Value = oGoodsType.分类编号;
            }
        }

        void btn_选择分类_Click(object sender, EventArgs e)
        {
            // The dialog is built only when missing or disposed, so the Boiled handler is attached
            // once and the dialog is reused on later clicks.
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new FrmD_SelectGoodsType();

                _FrmD_SelectType.Boiled += new FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);
                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;
                AddOwnedForm(_FrmD_SelectType);

                _FrmD_SelectType._is注册事件 = true;                  //是否注册事件标志
                _FrmD_SelectType.Show();

            }
            else
            {
                _FrmD_SelectType.Show();
            }
        }

        void _FrmD_SelectType_Boiled(object sender)
        {
            if (_FrmD_SelectType != null)
            {

                // Applies whatever category the dialog currently holds. A null _oGoodsType leads
                // Set_设置分类 to show its warning.
                Set_设置分类(_FrmD_SelectType._oGoodsType);
            }
        }

        #region 窗体关闭 释放选择分类窗体
        private void Frm_LoadExcel_商品资料_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The picker is an owned, separately shown form, so it is disposed here if it is still
            // alive.
            if (_FrmD_SelectType != null && _FrmD_SelectType.IsDisposed == false)
            {
                _FrmD_SelectType.Dispose();
            }
        }
        #endregion
    }



}
