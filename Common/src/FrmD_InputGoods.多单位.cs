/*
 * Lets the multi-unit tab link the current goods to one larger unit above it and one smaller unit
 * below it, using ratio records in which one upper unit equals a given number of lower units. On
 * the first visit to the tab it reads the saved ratio rows, ticks the matching check boxes and
 * fills the combo boxes with goods of the same name. Before saving, the checks require a positive
 * ratio for each ticked side and a usable unit when a new one is to be created. Saving finds or
 * creates the goods for each side, then updates or replaces its ratio row. save_多单位设置 needs the
 * current goods' ID, which for a new goods exists only after Save_商品资料 has added it. The rename
 * helpers walk the ratio chain and give every linked unit the same name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 录入商品界面的"设置多单位"分页：同一品名的上级单位、下级单位及换算比例。
    /// 比例存在货款比例表：上级ID(大单位)、下级ID(小单位)、拆分比例(1 个上级单位 = 几个下级单位)。
    /// (FrmD_InputGoods.多单位初始化与保存.cs, .拆分比例.cs and .递归更新品名.cs are other programs' versions of these members.)
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Ratio rows are read only on the first visit, so later visits refresh the labels and
        /// panels without overwriting what the user has changed in the tab.
        /// </summary>
        private bool _is_多单位已装载;

        /// <summary>
        /// 显示当前商品，第一次进入分页时读出已保存的上级、下级比例
        /// </summary>
        private void refresh_多单位分页_商品信息显示()
        {
            lb_品名_当前商品.Text = txt_品名.Text.Trim();
            lb_规格_当前商品.Text = txt_规格.Text.Trim();
            lb_单位_当前商品.Text = cb_单位.Text.Trim();
            // Text that does not parse is read as 0 by get_数值 and shown here as 0.00.
            lb_售价_当前商品.Text = get_数值(txt_零售价.Text).ToString("0.00");
            txt_单位2_当前商品.Text = cb_单位.Text.Trim();

            if (!_is_多单位已装载)
            {
                _is_多单位已装载 = true;
                // New and copied goods use ID 0, so no ratio rows are read. For a copy, _oGoods
                // still holds the model goods, whose rows must not be loaded.
                int int_商品ID = (_oGoods == null || is_新商品) ? 0 : _oGoods.商品ID;
                if (int_商品ID > 0)
                {
                    // The row where this goods is the lower side gives its upper unit; the next
                    // query, where it is the upper side, gives its lower unit.
                    _oGoodsBili_上级 = biz_GoodsBili.Query_oByCond("下级ID=" + int_商品ID.ToString());
                    _oGoodsBili_下级 = biz_GoodsBili.Query_oByCond("上级ID=" + int_商品ID.ToString());
                }
                chk_设置上级商品.Checked = _oGoodsBili_上级 != null;
                chk_设置下级商品.Checked = _oGoodsBili_下级 != null;
                if (_oGoodsBili_上级 != null)
                {
                    // The list must be bound before SelectedValue can select the saved ID.
                    refresh_上级品名列表(txt_品名.Text, int_商品ID);
                    cb_选择上级商品.SelectedValue = _oGoodsBili_上级.上级ID;
                    // "0.##" shows 12.00 as "12" and 2.50 as "2.5".
                    txt_换算比例_上级商品.Text = _oGoodsBili_上级.拆分比例.ToString("0.##");
                }
                if (_oGoodsBili_下级 != null)
                {
                    refresh_下级品名列表(txt_品名.Text, int_商品ID);
                    cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级ID;
                    txt_换算比例_下级商品.Text = _oGoodsBili_下级.拆分比例.ToString("0.##");
                }
            }
            Panel_上级商品.Visible = chk_设置上级商品.Checked;
            panel_下级商品.Visible = chk_设置下级商品.Checked;
        }

        /// <summary>
        /// 同一品名的其它商品；第一项(商品ID 0)表示新建一个单位
        /// </summary>
        private List<o_Goods> get_同名单位列表(string str_品名, int int_商品ID)
        {
            // The ID 0 entry comes first. check_一级单位 and get_单位商品ID treat a selected value of 0 as
            // a request for a new unit.
            List<o_Goods> list = new List<o_Goods>();
            o_Goods oNew = new o_Goods();
            oNew.商品ID = 0;
            oNew.单位 = "(新单位)";
            list.Add(oNew);
            o_Goods[] os = CommonBiz.Get_同名商品(str_品名.Trim(), int_商品ID);
            // A null result leaves only the new-unit entry.
            if (os != null)
                list.AddRange(os);
            return list;
        }

        private void refresh_上级品名列表(string str_品名, int int_商品ID)
        {
            // The flag stays raised while the list is rebound. The handler is then called once by
            // hand after the flag is lowered, so it runs against the final list.
            _is_正在初始化多单位显示 = true;
            // Clearing DataSource before setting the members makes the binding rebuild with the
            // new list.
            cb_选择上级商品.DataSource = null;
            cb_选择上级商品.DisplayMember = "单位";
            cb_选择上级商品.ValueMember = "商品ID";
            cb_选择上级商品.DataSource = get_同名单位列表(str_品名, int_商品ID);
            _is_正在初始化多单位显示 = false;
            cb_选择上级商品_SelectedIndexChanged(cb_选择上级商品, EventArgs.Empty);
        }

        private void refresh_下级品名列表(string str_品名, int int_商品ID)
        {
            _is_正在初始化多单位显示 = true;
            cb_选择下级商品.DataSource = null;
            cb_选择下级商品.DisplayMember = "单位";
            cb_选择下级商品.ValueMember = "商品ID";
            cb_选择下级商品.DataSource = get_同名单位列表(str_品名, int_商品ID);
            _is_正在初始化多单位显示 = false;
            cb_选择下级商品_SelectedIndexChanged(cb_选择下级商品, EventArgs.Empty);
        }

        /// <summary>
        /// 勾选的上级、下级都要有大于 0 的换算比例；新建单位要填单位，且不能与本商品相同
        /// </summary>
        private bool check_多单位_保存条件()
        {
            // Unticked sides are not checked. The upper side is checked first, so its message
            // appears first.
            if (chk_设置上级商品.Checked
                && !check_一级单位(cb_选择上级商品, cb_单位_上级商品, txt_规格_上级商品, txt_换算比例_上级商品, "上级"))
                return false;
            if (chk_设置下级商品.Checked
                && !check_一级单位(cb_选择下级商品, cb_单位_下级商品, txt_规格_下级商品, txt_换算比例_下级商品, "下级"))
                return false;
            return true;
        }

        private bool check_一级单位(MyComboBox cb_选择, MyComboBox cb_单位_, TextNumBox txt_规格_, TextNumBox txt_比例, string str_级别)
        {
            // Empty or non-numeric text reads as 0 and fails this check, so it catches a missing
            // ratio as well as a negative one.
            if (get_数值(txt_比例.Text) <= 0)
            {
                MessageBox.Show("请输入" + str_级别 + "单位的换算比例！");
                tabControl1.SelectedTab = tabItem_设置多单位;
                txt_比例.Focus();
                return false;
            }
            // When an existing unit is chosen, the unit and spec boxes are not used, so nothing
            // more needs checking.
            if (Convert.ToInt32(cb_选择.SelectedValue) != 0)
                return true;
            if (cb_单位_.Text.Trim() == "")
            {
                MessageBox.Show("请输入" + str_级别 + "商品的单位！");
                tabControl1.SelectedTab = tabItem_设置多单位;
                cb_单位_.Focus();
                return false;
            }
            // The new unit is rejected only when both its unit and its spec match this goods; the
            // same unit with a different spec passes.
            if (cb_单位_.Text.Trim() == cb_单位.Text.Trim() && txt_规格_.Text.Trim() == txt_规格.Text.Trim())
            {
                MessageBox.Show(str_级别 + "商品与本商品的单位、规格不能一样。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 建好需要新建的单位，并保存上级、下级比例
        /// </summary>
        private bool save_多单位设置(int int_商品ID, string str_品名)
        {
            // The upper side is saved first. If it fails, the method returns before the lower side
            // is touched.
            if (chk_设置上级商品.Checked)
            {
                int int_上级ID = get_单位商品ID(cb_选择上级商品, cb_单位_上级商品, txt_规格_上级商品, txt_售价_上级商品, str_品名);
                if (int_上级ID <= 0 || !save_比例(ref _oGoodsBili_上级, int_上级ID, int_商品ID, get_数值(txt_换算比例_上级商品.Text)))
                {
                    MessageBox.Show("上级单位保存失败");
                    return false;
                }
            }
            if (chk_设置下级商品.Checked)
            {
                int int_下级ID = get_单位商品ID(cb_选择下级商品, cb_单位_下级商品, txt_规格_下级商品, txt_售价_下级商品, str_品名);
                if (int_下级ID <= 0 || !save_比例(ref _oGoodsBili_下级, int_商品ID, int_下级ID, get_数值(txt_换算比例_下级商品.Text)))
                {
                    MessageBox.Show("下级单位保存失败");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 选中的单位商品ID；选"新单位"时按输入新建一个同名商品，返回它的ID(失败为 0)
        /// </summary>
        private int get_单位商品ID(MyComboBox cb_选择, MyComboBox cb_单位_, TextNumBox txt_规格_, TextNumBox txt_售价_, string str_品名)
        {
            int id = Convert.ToInt32(cb_选择.SelectedValue);
            if (id != 0)
                return id;
            o_Goods oGoods = new o_Goods();
            oGoods.品名 = str_品名;
            // The new unit copies the pinyin code, category, brand and stock flag from _oGoods, so
            // it is filed alongside the current goods.
            oGoods.拼音码 = _oGoods.拼音码;
            oGoods.分类编号 = _oGoods.分类编号;
            oGoods.品牌 = _oGoods.品牌;
            oGoods.不计算库存 = _oGoods.不计算库存;
            oGoods.单位 = cb_单位_.Text.Trim();
            oGoods.规格 = txt_规格_.Text.Trim();
            oGoods.零售价 = get_数值(txt_售价_.Text);
            // On success Add writes the new ID into id. On failure 0 is returned, which save_多单位设置
            // reports.
            return biz_Goods.Add(oGoods, ref id) ? id : 0;
        }

        /// <summary>
        /// 新比例新增；原有比例换了商品时先删掉旧的
        /// </summary>
        private static bool save_比例(ref o_GoodsBili oOld, int int_上级ID, int int_下级ID, decimal dec比例)
        {
            // If the pair is unchanged, only the ratio is updated. Otherwise the old pair is
            // deleted before the new one is added, so each side keeps at most one row. For
            // example, old (5,8) with a new upper unit 6 deletes (5,8) and adds (6,8).
            db_GoodsBili db = new db_GoodsBili();
            o_GoodsBili o = new o_GoodsBili();
            o.上级ID = int_上级ID;
            o.下级ID = int_下级ID;
            o.拆分比例 = dec比例;
            bool ok;
            if (oOld != null && oOld.上级ID == int_上级ID && oOld.下级ID == int_下级ID)
            {
                ok = db.Update(o);
            }
            else
            {
                if (oOld != null && !db.Delete(oOld.上级ID.ToString(), oOld.下级ID.ToString()))
                    return false;
                ok = biz_GoodsBili.Add(o);
            }
            // The cached row is replaced only on success, so the next save compares against what
            // is stored.
            if (ok)
                oOld = o;
            return ok;
        }

        /// <summary>
        /// 各级单位共用一个品名：改名后沿比例关系把上级各单位改成同一品名
        /// </summary>
        private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            return Do_更新关联品名(int_当前商品ID, str_当前商品品名, true);
        }

        private string Update_下级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            return Do_更新关联品名(int_当前商品ID, str_当前商品品名, false);
        }

        private string Do_更新关联品名(int int_商品ID, string str_品名, bool is_上级)
        {
            // A ratio chain that loops back on itself stops after ten steps.
            int_递归循环次数 = 0;
            // Upward trace: A(1) is the lower unit of B(2), and B is the lower unit of C(3).
            // Starting from 1 the walk renames 2, then 3, then finds no row and returns "".
            int id = int_商品ID;
            while (int_递归循环次数++ < 10)
            {
                o_GoodsBili oBili = biz_GoodsBili.Query_oByCond((is_上级 ? "下级ID=" : "上级ID=") + id.ToString());
                if (oBili == null)
                    return "";
                id = is_上级 ? oBili.上级ID : oBili.下级ID;
                // Coming back to the starting goods ends the walk.
                if (id == int_商品ID)
                    return "";
                o_Goods oGoods = biz_Goods.Query_oByID(id.ToString());
                if (oGoods == null)
                    return "";
                // Only goods whose name differs are modified. A failed modify stops the walk and
                // returns a message with that ID; "" means the walk ended.
                if (oGoods.品名 != str_品名)
                {
                    oGoods.品名 = str_品名;
                    if (!biz_Goods.Modify(oGoods))
                        return "停止更新商品品名，商品ID：" + id.ToString();
                }
            }
            return "";
        }
    }
}
