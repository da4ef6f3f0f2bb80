/*
 * Backs the multi-unit tab of the goods dialog. It warns when 规格 or 单位 values match between the
 * current goods and its 上级 or 下级 goods. It creates a missing 上级 or 下级 goods record from the
 * current one, then stores the split ratio as an o_GoodsBili row linking the two goods IDs. Both
 * save methods read the goods picked in cb_选择上级商品 or cb_选择下级商品, which the refresh_ list methods
 * fill from biz_Goods.GetObjects. They leave their result in the fields _oGoodsBili_上级 and
 * _oGoodsBili_下级.
 */
namespace Common
{
    using System;
    using System.Windows.Forms;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System.Runtime.CompilerServices;
    using DevComponents.DotNetBar;
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isOk_单位规格_重名检查(bool is_检查上级, bool is_检查下级)
        {
            // str_temp1 collects matches against the 上级 labels, str_temp2 against the 下级 labels,
            // and str1 matches between those two labels. Each may end up as "规格", "单位" or both
            // joined, e.g. "规格单位".
            string str_temp1 = "", str_temp2 = "", str1 = "", strMessage = "";
            if (is_检查上级)
            {
                // Comparison ignores surrounding spaces and letter case, so " abc" matches "ABC".
                // A blank label never counts as a match, so empty 上级 fields raise no warning.
                if (this.txt_规格.Text.Trim().ToUpper() == this.lb_规格_上级商品.Text.Trim().ToUpper()
                    && this.lb_规格_上级商品.Text.Trim() != "")
                {
                    str_temp1 = str_temp1 + "规格";
                }
                if (this.cb_单位.Text.Trim().ToUpper() == this.lb_单位_上级商品.Text.Trim().ToUpper()
                    && this.lb_单位_上级商品.Text.Trim() != "")
                {
                    str_temp1 = str_temp1 + "单位";
                }
            }
            if (is_检查下级)
            {
                if (this.txt_规格.Text.Trim().ToUpper() == this.lb_规格_下级商品.Text.Trim().ToUpper()
                    && this.lb_规格_下级商品.Text.Trim() != "")
                {
                    str_temp2 = str_temp2 + "规格";
                }
                if (this.cb_单位.Text.Trim().ToUpper() == this.lb_单位_下级商品.Text.Trim().ToUpper()
                    && this.lb_单位_下级商品.Text.Trim() != "")
                {
                    str_temp2 = str_temp2 + "单位";
                }
            }

            // The label-to-label check runs when both flags are true or both are false. With
            // exactly one flag set it is skipped.
            if (is_检查上级 == is_检查下级)
            {
                if (this.lb_规格_上级商品.Text.Trim().ToUpper() == this.lb_规格_下级商品.Text.Trim().ToUpper()
                    && this.lb_规格_下级商品.Text.Trim() != "")
                {
                    str1 = str1 + "规格";
                }
                if (this.lb_单位_上级商品.Text.Trim().ToUpper() == this.lb_单位_下级商品.Text.Trim().ToUpper()
                    && this.lb_单位_下级商品.Text.Trim() != "")
                {
                    str1 = str1 + "单位";
                }
            }

            // Each non-empty group adds a fragment ending in "、", and all fragments join into a
            // single prompt.
            if (str_temp1 != "")
            {
                strMessage = strMessage + "单位规格与当前商品重名（" + str_temp1 + ")、";
            }
            if (str_temp2 != "")
            {
                strMessage = strMessage + "单位规格与当前商品重名（" + str_temp2 + ")、";
            }
            if (str1 != "")
            {
                strMessage = strMessage + "单位规格同名（" + str1 + ")、";
            }
            if (strMessage != "")
            {
                // Any answer other than OK, including closing the box, switches to tabItem_设置多单位
                // and returns false.
                if (DialogResult.OK != MessageBox.Show(strMessage + "，确认无误，是否继续保存？", "提示", MessageBoxButtons.OKCancel))
                {
                    this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                    return false;
                }

            }
            // Reached when nothing matched or the user pressed OK.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool save_上级商品拆分比例()
        {
            int v_上级商品ID = 0;
            o_Goods _oGoods_上级 = null;

            int int_temp = 0;

            #region [ 保存上级商品 ]
            // A null SelectedValue converts to 0; the ID is passed to GetObject as a string.
            v_上级商品ID = Convert.ToInt32(this.cb_选择上级商品.SelectedValue);
            _oGoods_上级 = (o_Goods)biz_Goods.GetObject(v_上级商品ID.ToString());

            // When no goods record is found, a new one copies PinMing, ShangJiaHao, YeHao, TypeID
            // and ShiFuXuLing from _oGoods. Its 规格, price and unit come from the 上级 boxes.
            if (_oGoods_上级 == null)
            {
                _oGoods_上级 = new o_Goods();

                _oGoods_上级.PinMing = this._oGoods.PinMing;
                _oGoods_上级.GuiGe = this.txt_规格_上级商品.Text;

                _oGoods_上级.ShangJiaHao = this._oGoods.ShangJiaHao;
                _oGoods_上级.YeHao = this._oGoods.YeHao;
                _oGoods_上级.TypeID = this._oGoods.TypeID;
                _oGoods_上级.ShiFuXuLing = this._oGoods.ShiFuXuLing;
                // The save stops with a message if the price box does not hold a number.
                double d_售价_上级;
                if (!double.TryParse(this.txt_售价_上级商品.Text, out d_售价_上级))
                {
                    MessageBox.Show("上级商品售价格式不正确！");
                    return false;
                }
                _oGoods_上级.DanJia = d_售价_上级;
                _oGoods_上级.DanWei = this.cb_单位_上级商品.Text;

                // Add writes the new ID back through the ref argument. A failure returns before
                // any ratio row is touched.
                v_上级商品ID = 0;
                if (!biz_Goods.Add(_oGoods_上级, ref v_上级商品ID))
                {
                    MessageBox.Show("新增上级商品失败！");
                    return false;

                }
                _oGoods_上级.ID = v_上级商品ID;
            }
            #endregion

            #region [ 根据Goods --> GoodsBili ]
            // Looks for an existing ratio row whose GoodsID is the current goods, that is, one
            // where the current goods sits on the lower side.
            _oGoodsBili_上级 = (o_GoodsBili)biz_GoodsBili.GetObject("GoodsID=" + this._oGoods.ID.ToString());

            if (_oGoodsBili_上级 != null)
            {
                int_temp = _oGoodsBili_上级.GoodsBiliID;
                // The two IDs are compared as strings. A row whose GoodsBiliID differs from its
                // GoodsID stops the save; for example, GoodsBiliID 7 with GoodsID 5 shows the
                // message and returns false. A row with equal IDs passes.
                if (int_temp.ToString() != _oGoodsBili_上级.GoodsID.ToString())
                {
                    MessageBox.Show("当前商品已设置拆分比例！");
                    return false;
                }
            }
            // A fresh object always replaces whatever was loaded, so Save receives a new row.
            _oGoodsBili_上级 = new o_GoodsBili();
            #endregion

            // GoodsBiliID takes the 上级 goods ID and GoodsID takes the current goods. Example: 上级
            // ID 12 and current ID 5 give GoodsBiliID 12, GoodsID 5.
            _oGoodsBili_上级.GoodsBiliID = _oGoods_上级.ID;
            _oGoodsBili_上级.GoodsID = this._oGoods.ID;
            // Unlike the price, the ratio uses double.Parse, so non-numeric text throws a
            // FormatException instead of showing a message.
            _oGoodsBili_上级.Bili = double.Parse(this.txt_换算比例_上级商品.Text);

            if (!biz_GoodsBili.Save(_oGoodsBili_上级))
            {
                MessageBox.Show("保存上级商品拆分比例失败！");
                return false;

            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool save_下级商品拆分比例()
        {
            int v_下级商品ID = 0;
            o_Goods _oGoods_下级 = null;
            int int_temp = 0;

            #region [ 保存下级商品 ]
            v_下级商品ID = Convert.ToInt32(this.cb_选择下级商品.SelectedValue);
            _oGoods_下级 = (o_Goods)biz_Goods.GetObject(v_下级商品ID.ToString());

            if (_oGoods_下级 == null)
            {
                _oGoods_下级 = new o_Goods();

                _oGoods_下级.PinMing = this._oGoods.PinMing;
                _oGoods_下级.GuiGe = this.txt_规格_下级商品.Text;
                _oGoods_下级.ShangJiaHao = this._oGoods.ShangJiaHao;
                _oGoods_下级.YeHao = this._oGoods.YeHao;
                _oGoods_下级.TypeID = this._oGoods.TypeID;
                _oGoods_下级.ShiFuXuLing = this._oGoods.ShiFuXuLing;
                double d_售价_下级;
                if (!double.TryParse(this.txt_售价_下级商品.Text, out d_售价_下级))
                {
                    MessageBox.Show("下级商品售价格式不正确！");
                    return false;
                }
                _oGoods_下级.DanJia = d_售价_下级;
                _oGoods_下级.DanWei = this.cb_单位_下级商品.Text;

                v_下级商品ID = 0;
                if (!biz_Goods.Add(_oGoods_下级, ref v_下级商品ID))
                {
                    MessageBox.Show("新增下级商品失败！");
                    return false;

                }
                _oGoods_下级.ID = v_下级商品ID;
            }
            #endregion


            #region [ 根据Goods --> GoodsBili ]
            // Here the lookup matches GoodsBiliID against the current goods ID, finding a row
            // where the current goods is the upper side.
            _oGoodsBili_下级 = (o_GoodsBili)biz_GoodsBili.GetObject("GoodsBiliID=" + this._oGoods.ID.ToString());

            if (_oGoodsBili_下级 != null)
            {
                int_temp = _oGoodsBili_下级.GoodsBiliID;
                if (int_temp.ToString() != _oGoodsBili_下级.GoodsID.ToString())
                {
                    MessageBox.Show("当前商品已设置拆分比例！");
                    return false;
                }
            }
            _oGoodsBili_下级 = new o_GoodsBili();
            #endregion

            // Roles are reversed from the 上级 save: the current goods goes in GoodsBiliID and the
            // 下级 goods in GoodsID.
            _oGoodsBili_下级.GoodsBiliID = this._oGoods.ID;
            _oGoodsBili_下级.GoodsID = _oGoods_下级.ID;
            _oGoodsBili_下级.Bili = double.Parse(this.txt_换算比例_下级商品.Text);

            if (!biz_GoodsBili.Save(_oGoodsBili_下级))
            {
                MessageBox.Show("保存下级商品拆分比例失败！");
                return false;

            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_多单位分页_商品信息显示()
        {
            // Mirrors the edit fields of the current goods into the multi-unit tab. The unit goes
            // both to lb_单位_当前商品 and to txt_单位2_当前商品.
            this.lb_品名_当前商品.Text = this.txt_品名.Text;
            this.lb_售价_当前商品.Text = this.txt_零售价.Text;
            this.lb_单位_当前商品.Text = this.cb_单位.Text;
            this.txt_单位2_当前商品.Text = this.cb_单位.Text;
            this.lb_规格_当前商品.Text = this.txt_规格.Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_上级品名列表(string str_品名, int int_商品ID)
        {
            o_Goods[] oGoodses1;
            o_Goods[] oGoodses;
            int int_已选商品ID;
            // Read before the rebinding below so the earlier choice can be restored afterwards.
            int_已选商品ID = Convert.ToInt32(this.cb_选择上级商品.SelectedValue);

            oGoodses = (o_Goods[])biz_Goods.GetObjects(str_品名, int_商品ID);
            // The combo box is bound to a copy of the returned array, not the array itself.
            oGoodses1 = new o_Goods[oGoodses.Length];
            oGoodses.CopyTo(oGoodses1, 0);

            this.cb_选择上级商品.DataSource = oGoodses1;
            this.cb_选择上级商品.DisplayMember = "品名";
            this.cb_选择上级商品.ValueMember = "ID";

            // With no earlier choice (0), the last item is selected. An empty list gives index -1,
            // leaving nothing selected.
            if (int_已选商品ID > 0)
            {
                this.cb_选择上级商品.SelectedValue = int_已选商品ID;
            }
            else
            {
                this.cb_选择上级商品.SelectedIndex = this.cb_选择上级商品.Items.Count - 1;
            }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_下级品名列表(string str_品名, int int_商品ID)
        {
            o_Goods[] oGoodses1;
            o_Goods[] oGoodses;
            // Same restore logic as the 上级 list: remember the choice, rebind, then restore it or
            // fall back to the last item.
            int int_已选商品ID = Convert.ToInt32(this.cb_选择下级商品.SelectedValue);
            oGoodses = (o_Goods[])biz_Goods.GetObjects(str_品名, int_商品ID);
            oGoodses1 = new o_Goods[oGoodses.Length];
            oGoodses.CopyTo(oGoodses1, 0);

            this.cb_选择下级商品.DataSource = oGoodses1;
            this.cb_选择下级商品.DisplayMember = "品名";
            this.cb_选择下级商品.ValueMember = "ID";
            if (int_已选商品ID > 0)
            {
                this.cb_选择下级商品.SelectedValue = int_已选商品ID;
            }
            else
            {
                this.cb_选择下级商品.SelectedIndex = this.cb_选择下级商品.Items.Count - 1;

            }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // Sets int_递归循环次数 to zero before handing off to Do_递归更新_上级商品品名, whose string result is
            // returned unchanged.
            this.int_递归循环次数 = 0;
            return this.Do_递归更新_上级商品品名(int_当前商品ID, str_当前商品品名);
        }

       
    }
}
