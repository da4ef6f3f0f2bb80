/*
 * Loads, checks and saves a goods item's links to an upper-level and a lower-level goods item,
 * each with a conversion ratio, on the dialog's multi-unit tab. Init_多单位分页显示 reads any existing
 * links into _oGoodsBili_上级 and _oGoodsBili_下级 and fills the controls. check_多单位_保存条件 validates
 * the checkbox and combo box state. save_多单位设置 then refuses to drop a loaded link and calls the
 * per-direction save methods. Because the two link fields are set during initialization and read
 * at save time, initialization must run first for the cancel checks to see existing links.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.Class;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Fills the tab only for the operator types 录入, 修改 and 查看; any other type, such as 复制,
        /// leaves it untouched.
        /// </summary>
        private void Init_多单位分页显示(o_Goods oGoods)
        {
            if (_strOperatorType != "录入" && _strOperatorType != "修改" && _strOperatorType != "查看")
            {
                return;
            }

            // Marks the span in which the controls below are being set by code; it is cleared at
            // the end of the method.
            _is_正在初始化多单位显示 = true;

            refresh_多单位分页_商品信息显示();

            if (oGoods == null)
            {
                return;
            }

            #region//上级商品
            // Looks up the link whose lower item is this goods item; a non-null result means this
            // item already has an upper-level item.
            _oGoodsBili_上级 = (o_GoodsBili)gcl.Other.DatabaseProcess.Db_SelectGoodsBili("下级商品ID=" + _oGoods.int商品ID);
            if (!(_oGoodsBili_上级 == null))
            {
                //chk选择是否含有上级品名
                chk_设置上级商品.Checked = true;

                refresh_上级品名列表(oGoods.str品名, oGoods.int商品ID);
                // The list is refreshed with this item's name and ID first, so the stored upper ID
                // can be selected from it.
                cb_选择上级商品.SelectedValue = _oGoodsBili_上级.int上级商品ID;

                int int_上级商品ID = _oGoodsBili_上级.int上级商品ID;

                o_Goods oGoods上级商品 = (o_Goods)gcl.Other.DatabaseProcess.Db_Select(int_上级商品ID.ToString());

                //显示上级商品信息
                if (!(oGoods上级商品 == null))
                {
                    lb_规格_上级商品.Text = oGoods上级商品.str规格;
                    lb_单位_上级商品.Text = oGoods上级商品.str单位;
                    // The format "#0.########" shows up to eight decimals and drops trailing
                    // zeros, so 12.50 shows as "12.5" and 0 shows as "0".
                    lb_售价_上级商品.Text = oGoods上级商品.dec售价.ToString("#0.########");

                    // Builds a label such as "换算公式=1箱=", which the ratio text box beside it
                    // completes.
                    lb_换算说明_上级商品.Text = "换算公式=1" + oGoods上级商品.str单位 + "=";
                    txt_换算比例_上级商品.Text = _oGoodsBili_上级.dec换算比例.ToString("#0.########");

                    cb_单位_上级商品.Text = oGoods上级商品.str单位;
                }

                // The linked item's unit, price and spec controls are locked; the ratio box is not
                // disabled here.
                btn_编辑单位_上级商品.Enabled = false;
                txt_售价_上级商品.Enabled = false;
                txt_规格_上级商品.Enabled = false;
                cb_单位_上级商品.Enabled = false;
            }
            #endregion
            #region//下级商品
            // Mirrors the upper lookup: a link whose upper item is this goods item means it
            // already has a lower-level item.
            _oGoodsBili_下级 = (o_GoodsBili)gcl.Other.DatabaseProcess.Db_SelectGoodsBili("上级商品ID=" + oGoods.int商品ID.ToString());
            if (!(_oGoodsBili_下级 == null))
            {
                //chk选择是否含有下级品名
                chk_设置下级商品.Checked = true;

                refresh_下级品名列表(oGoods.str品名, oGoods.int商品ID);
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.int下级商品ID;

                int int_下级商品ID = _oGoodsBili_下级.int下级商品ID;

                o_Goods oGoods下级商品 = (o_Goods)gcl.Other.DatabaseProcess.Db_Select(int_下级商品ID.ToString());
                //显示下级商品信息
                if (!(oGoods下级商品 == null))
                {
                    lb_规格_下级商品.Text = oGoods下级商品.str规格;
                    lb_单位_下级商品.Text = oGoods下级商品.str单位;
                    lb_售价_下级商品.Text = oGoods下级商品.dec售价.ToString("#0.########");

                    lb_换算说明_下级商品.Text = "换算公式=1" + oGoods下级商品.str单位 + "=";
                    txt_换算比例_下级商品.Text = _oGoodsBili_下级.dec换算比例.ToString("#0.########");

                    cb_单位_下级商品.Text = oGoods下级商品.str单位;
                }

                btn_编辑单位_下级商品.Enabled = false;
                txt_售价_下级商品.Enabled = false;
                txt_规格_下级商品.Enabled = false;
                cb_单位_下级商品.Enabled = false;
            }
            #endregion

            _is_正在初始化多单位显示 = false;
        }



        /// <summary>
        /// Shows a message and returns false at the first failed rule: upper checks first, then
        /// lower checks, then the unit/spec duplicate-name check.
        /// </summary>
        private bool check_多单位_保存条件()
        {
            #region//1.上级商品检查
            if (chk_设置上级商品.Checked)
            {
                //比例不能为空或0
                if (txt_换算比例_上级商品.Text.Trim() == "" || LF.m_decimal(txt_换算比例_上级商品.Text) == 0)
                {
                    HF.ShowMsg("换算比例不能为空或0");
                    txt_换算比例_上级商品.Focus();
                    return false;
                }

                // Convert.ToInt32 turns a null SelectedValue into 0, so no selection counts as ID
                // 0 and skips the ID-based checks.
                int iSelected_上级_oGoodsID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                // Both IDs are read even when only one box is checked. Inside this branch, equal
                // checkbox states mean both boxes are on, so the same-item rule applies only then,
                // and only when an ID above 0 is chosen.
                int iSelected_下级_oGoodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);

                //上级和下级不能是同一件商品
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && iSelected_上级_oGoodsID > 0 && iSelected_上级_oGoodsID == iSelected_下级_oGoodsID)
                {
                    HF.ShowMsg("上级商品和下级商品不能是同一件商品");
                    return false;
                }

                // Any link in which the chosen item is already an upper item conflicts for 录入 and
                // 复制. When editing, only links whose lower item is not this goods item conflict,
                // so saving an unchanged link passes.
                if (iSelected_上级_oGoodsID > 0)
                {
                    //所选上级商品已有的下级设置
                    os_GoodsBili osGoodsBili = (os_GoodsBili)gcl.Other.DatabaseProcess.Db_SelectGoodsBilis("上级商品ID=" + iSelected_上级_oGoodsID.ToString());

                    if (!(osGoodsBili == null))
                    {
                        if (_strOperatorType == "录入" || _strOperatorType == "复制")
                        {
                            HF.ShowMsg("所选上级商品已设置了其他下级商品");
                            this.tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择上级商品.Focus();
                            return false;
                        }

                        foreach (o_GoodsBili iTem in osGoodsBili.objs)
                        {
                            if (iTem.int下级商品ID != _oGoods.int商品ID)
                            {
                                HF.ShowMsg("所选上级商品已设置了其他下级商品");
                                this.tabControl1.SelectedTab = tabItem_设置多单位;
                                cb_选择上级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }
            #endregion

            #region//2.下级商品检查
            // Mirrors the upper checks. When both boxes are checked, the same-item rule already
            // ran in the upper section.
            if (chk_设置下级商品.Checked)
            {
                //比例不能为空或0
                if (txt_换算比例_下级商品.Text.Trim() == "" || LF.m_decimal(txt_换算比例_下级商品.Text) == 0)
                {
                    HF.ShowMsg("换算比例不能为空或0");
                    txt_换算比例_下级商品.Focus();
                    return false;
                }

                int iSelected_上级_oGoodsID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                int iSelected_下级_oGoodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);

                //上级和下级不能是同一件商品
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && iSelected_上级_oGoodsID > 0 && iSelected_上级_oGoodsID == iSelected_下级_oGoodsID)
                {
                    HF.ShowMsg("上级商品和下级商品不能是同一件商品");
                    return false;
                }

                // Looks for links in which the chosen item is already a lower item. For new
                // entries any match fails; for edits, only a match whose upper item is not this
                // goods item fails.
                if (iSelected_下级_oGoodsID > 0)
                {
                    //所选下级商品已有的上级设置
                    os_GoodsBili osGoodsBili = (os_GoodsBili)gcl.Other.DatabaseProcess.Db_SelectGoodsBilis("下级商品ID=" + iSelected_下级_oGoodsID.ToString());

                    if (!(osGoodsBili == null))
                    {
                        if (_strOperatorType == "录入" || _strOperatorType == "复制")
                        {
                            HF.ShowMsg("所选下级商品已设置了其他上级商品");
                            this.tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择下级商品.Focus();
                            return false;
                        }

                        foreach (o_GoodsBili iTem in osGoodsBili.objs)
                        {
                            if (iTem.int上级商品ID != _oGoods.int商品ID)
                            {
                                HF.ShowMsg("所选下级商品已设置了其他上级商品");
                                this.tabControl1.SelectedTab = tabItem_设置多单位;
                                cb_选择下级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }
            #endregion

            //3.重名检查
            if (!isOk_单位规格_重名检查(chk_设置上级商品.Checked, chk_设置下级商品.Checked))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false and stops at the first refusal or failed save; on success each checked
        /// direction is saved in order, upper first.
        /// </summary>
        private bool save_多单位设置(int int_商品ID, string str_品名)
        {
            #region//1.已有上级商品设置时，不能取消
            // An unchecked upper box with a link loaded at initialization blocks the save, unless
            // that stored link's upper and lower IDs are equal.
            if (!chk_设置上级商品.Checked && !(_oGoodsBili_上级 == null))
            {
                int iSelected_上级商品_ID = _oGoodsBili_上级.int上级商品ID;

                // Comparing the two IDs as strings gives the same result as comparing the
                // integers.
                if (!string.Equals(iSelected_上级商品_ID.ToString(), _oGoodsBili_上级.int下级商品ID.ToString()))
                {
                    HF.ShowMsg("已设置了上级商品，不能取消，上级商品ID：" + _oGoodsBili_上级.int上级商品ID.ToString());
                    return false;
                }
            }
            #endregion

            #region//2.已有下级商品设置时，不能取消
            if (!chk_设置下级商品.Checked && !(_oGoodsBili_下级 == null))
            {
                // Same rule for the lower link: its stored upper and lower IDs are compared, and
                // saving is refused when they differ.
                int iSelected_下级商品_ID = _oGoodsBili_下级.int上级商品ID;

                if (!string.Equals(iSelected_下级商品_ID.ToString(), _oGoodsBili_下级.int下级商品ID.ToString()))
                {
                    HF.ShowMsg("已设置了下级商品，不能取消，下级商品ID：" + _oGoodsBili_下级.int下级商品ID.ToString());
                    return false;
                }
            }
            #endregion

            #region//3.保存上级商品拆分比例
            // The upper ratio is saved before the lower one. If the upper save fails, the lower is
            // not attempted; if the lower fails, nothing here undoes the upper save.
            if (chk_设置上级商品.Checked)
            {
                if (!save_上级商品拆分比例())
                { return false; }
            }
            #endregion

            #region//4.保存下级商品拆分比例
            if (chk_设置下级商品.Checked)
            {
                if (!save_下级商品拆分比例())
                { return false; }
            }
            #endregion

            // True once every checked direction has saved, or when neither box is checked and no
            // loaded link blocks it.
            return true;
        }
    }
}
