/*
 * Lets the user merge a quantity of the current goods, taken from one warehouse and optionally one
 * batch, into a larger unit of the same name at a stored ratio. Load fills the labels, fixes the
 * warehouse when one is given or forced, reads the current stock and lists the same-name goods as
 * candidate upper units behind a new-unit entry with ID 0. A saved ratio preselects and locks that
 * upper unit. Text and selection handlers keep the upper-unit labels and the merged quantity in
 * step. On OK the inputs and stock are checked and a batch may be picked. The ratio is then saved,
 * creating the upper goods when the new-unit entry is chosen, and only after that does stock move;
 * each step reports success as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 合并数量：把当前商品(下级单位)按拆分比例合并成上级商品。
    /// 比例存在货款比例表(上级ID、下级ID、拆分比例 = 几个下级单位合成一个上级单位)，
    /// 库存变动由 拆分合并加工.Do_商品合并 完成。
    /// (FrmD_合并.装载.cs and FrmD_合并.检查与确定.cs are another program's versions of these members.)
    /// </summary>
    public partial class FrmD_合并 : FrmBaseDialog
    {
        public FrmD_合并()
        {
            InitializeComponent();
        }

        private void FrmD_合并_Load(object sender, EventArgs e)
        {
            // Without goods nothing else is filled in, and the dialog stays open with empty
            // labels.
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("没有指定要合并的商品！");
                return;
            }
            // A batch passed in turns batch mode on, so stock is counted for that batch alone.
            if (nowLib != null)
                chk_指定批次.Checked = true;

            _IsHave_进价利润查看权 = CommonFunction.Is_HaveRight(biz_Right.os_NowOperatorRights, "销售管理", "进价利润查看");

            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("0.00");
            lb_当前商品_单位.Text = _oGoods_当前商品.单位;

            // In chain mode a fixed warehouse overrides the one passed in, and the choice is locked.
            cb_仓库_当前商品.Load_下拉内容();
            int int_仓库ID = 0;
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                int_仓库ID = global_Set.LimitLibID;
            else if (nowLib != null)
                int_仓库ID = nowLib.仓库ID;
            else if (_oLib != null)
                int_仓库ID = _oLib.仓库ID;
            // 0 means no warehouse was given, so the combo keeps its current selection and stays
            // editable.
            if (int_仓库ID != 0)
            {
                cb_仓库_当前商品.SelectedValue = int_仓库ID;
                cb_仓库_当前商品.Enabled = false;
            }
            txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
            // Called directly because the index-changed handler does not run when setting
            // SelectedValue leaves the selection unchanged.
            refresh_当前库存数量();

            // The upper units are the other goods of the same name; the first entry (ID 0) adds a
            // new one.
            List<o_Goods> list = new List<o_Goods>();
            o_Goods oNew = new o_Goods();
            oNew.商品ID = 0;
            oNew.单位 = "(新单位)";
            list.Add(oNew);
            o_Goods[] os = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            // A null result leaves only the new-unit entry in the list.
            if (os != null)
                list.AddRange(os);
            // Clearing the source first lets DisplayMember and ValueMember be set before the list
            // is bound again.
            cb_选择上级商品.DataSource = null;
            cb_选择上级商品.DisplayMember = "单位";
            cb_选择上级商品.ValueMember = "商品ID";
            cb_选择上级商品.DataSource = list;
            // The last entry is the default: the last same-name goods, or the new-unit entry when
            // there are none.
            cb_选择上级商品.SelectedIndex = list.Count - 1;

            // A saved ratio where this goods is the lower unit locks the choice until the edit
            // button unlocks it.
            _oGoodsBili = biz_GoodsBili.Query_oByCond("下级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (_oGoodsBili != null)
            {
                // "0.##" drops trailing zeros, so 12 shows "12" and 1.5 shows "1.5".
                txt_拆分比例.Text = _oGoodsBili.拆分比例.ToString("0.##");
                cb_选择上级商品.SelectedValue = _oGoodsBili.上级ID;
                txt_拆分比例.Enabled = lb_说明_选择上级商品.Enabled = cb_选择上级商品.Enabled = false;
                btn_编辑上级商品.Enabled = true;
            }

            // Called after the saved ratio may have changed the selection, so the labels describe
            // the final choice.
            refresh_上级商品信息();
        }

        private void btn_编辑上级商品_Click(object sender, EventArgs e)
        {
            txt_拆分比例.Enabled = lb_说明_选择上级商品.Enabled = cb_选择上级商品.Enabled = true;
            btn_编辑上级商品.Enabled = false;
        }

        private void FrmD_合并_Shown(object sender, EventArgs e)
        {
            // The quantity is preselected so typing replaces it.
            this.txt_合并数量.SelectAll();
            this.txt_合并数量.Focus();
        }

        /// <summary>
        /// Sums the stock rows of this goods in the selected warehouse, narrowed to the passed
        /// batch in batch mode, with the values sent as parameters. SUM over no rows yields NULL,
        /// which is returned as 0, like a missing goods or an empty result.
        /// </summary>
        private decimal get_当前库存数量()
        {
            if (_oGoods_当前商品 == null)
                return 0;
            string sql = "select sum(数量) from NowLib where 商品ID=@p0 and 仓库ID=@p1";
            // A null SelectedValue converts to 0, which matches no warehouse.
            List<object> values = new List<object> { _oGoods_当前商品.商品ID, Convert.ToInt32(cb_仓库_当前商品.SelectedValue) };
            if (chk_指定批次.Checked && nowLib != null)
            {
                sql += " and 库存ID=@p2";
                values.Add(nowLib.库存ID);
            }
            DataSet ds = Parameters.ParamSql.GetDataSet(sql, values.ToArray());
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
                return 0;
            return Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
        }

        private void refresh_当前库存数量()
        {
            txt_数量_当前商品.Text = get_当前库存数量().ToString("0.##");
        }

        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
            refresh_当前库存数量();
        }

        /// <summary>
        /// 选中已有的上级商品时显示它的资料(只读)；选"新单位"时可输入单位、规格、售价
        /// </summary>
        void refresh_上级商品信息()
        {
            // A null SelectedValue also converts to 0, giving new-unit mode.
            bool 未选上级商品 = Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0;
            // Reset first so that, in new-unit mode, the text handlers copy typed values into the
            // labels.
            _oGoods_上级商品 = null;
            if (!未选上级商品)
            {
                _oGoods_上级商品 = biz_Goods.Query_oByID(Convert.ToInt32(cb_选择上级商品.SelectedValue).ToString());
                if (_oGoods_上级商品 != null)
                {
                    lb_规格_上级商品.Text = _oGoods_上级商品.规格;
                    lb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_售价_上级商品.Text = _oGoods_上级商品.零售价.ToString("0.00");
                    cb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_换算说明_上级商品.Text = " 1" + _oGoods_上级商品.单位 + "  换算：";
                }
            }
            // The fields that describe an upper unit can be edited only while the new-unit entry
            // is chosen.
            cb_单位_上级商品.Enabled = txt_规格_上级商品.Enabled = txt_售价_上级商品.Enabled = btn_编辑单位_下级商品.Enabled = 未选上级商品;
        }

        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_上级商品信息();
        }

        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A picked unit updates the labels the same way as a typed one.
            cb_单位_上级商品_TextChanged(sender, e);
        }

        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            // An existing upper goods keeps its own labels, and only a new unit follows the typed
            // text.
            if (_oGoods_上级商品 == null)
            {
                lb_单位_上级商品.Text = cb_单位_上级商品.Text;
                lb_换算说明_上级商品.Text = " 1" + cb_单位_上级商品.Text + "  换算：";
            }
        }

        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            if (_oGoods_上级商品 == null)
                lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }

        private void txt_合并数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算合并后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            lb_拆分比例.Text = txt_拆分比例.Text;
            Do_计算合并后数量();
        }

        private static decimal get_数值(string text)
        {
            decimal value;
            // Null, blank or unparsable text counts as 0, so callers treat bad input as a missing
            // value.
            return decimal.TryParse((text ?? "").Trim(), out value) ? value : 0;
        }

        /// <summary>
        /// 合并后数量 = 合并数量 ÷ 拆分比例，例如 36 ÷ 12 = 3；比例为 0 时为空
        /// </summary>
        void Do_计算合并后数量()
        {
            txt_合并后数量.Text = "";
            decimal 拆分比例 = get_数值(txt_拆分比例.Text);
            // A blank quantity also leaves the result blank instead of showing 0. With "0.##", 10
            // ÷ 3 shows "3.33".
            if (拆分比例 == 0 || txt_合并数量.Text.Trim() == "")
                return;
            txt_合并后数量.Text = (get_数值(txt_合并数量.Text) / 拆分比例).ToString("0.##");
        }

        /// <summary>
        /// 保存合并比例(需要时先建上级商品)；返回空字符串为成功，否则为错误信息
        /// </summary>
        private string save_合并比例()
        {
            decimal dec比例 = get_数值(txt_拆分比例.Text);
            int int_上级ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            // ID 0 is the new-unit entry. The goods is created first, and int_上级ID receives its
            // new ID by ref.
            if (int_上级ID == 0)
            {
                if (cb_单位_上级商品.Text.Trim() == "")
                    return "请输入上级商品的单位！";
                // The new unit must differ from the current goods in unit or spec, compared after
                // trimming.
                if (cb_单位_上级商品.Text.Trim() == _oGoods_当前商品.单位 && txt_规格_上级商品.Text.Trim() == _oGoods_当前商品.规格)
                    return "合并前与合并后商品的单位、规格不能一样。";
                o_Goods oGoods = new o_Goods();
                oGoods.品名 = _oGoods_当前商品.品名;
                oGoods.拼音码 = _oGoods_当前商品.拼音码;
                oGoods.分类编号 = _oGoods_当前商品.分类编号;
                oGoods.分类1ID = _oGoods_当前商品.分类1ID;
                oGoods.分类2ID = _oGoods_当前商品.分类2ID;
                oGoods.品牌 = _oGoods_当前商品.品牌;
                oGoods.不计算库存 = _oGoods_当前商品.不计算库存;
                oGoods.单位 = cb_单位_上级商品.Text.Trim();
                oGoods.规格 = txt_规格_上级商品.Text.Trim();
                oGoods.零售价 = get_数值(txt_售价_上级商品.Text);
                // The upper unit's cost follows the ratio: 1 per piece at 12 pieces gives 12.
                oGoods.默认进价 = _oGoods_当前商品.默认进价 * dec比例;
                if (!biz_Goods.Add(oGoods, ref int_上级ID))
                    return "保存失败,新上级商品保存出错！";
            }

            // A saved ratio may be updated only for the same upper goods. Choosing a different one
            // after unlocking is refused.
            if (_oGoodsBili != null && _oGoodsBili.上级ID != int_上级ID)
                return "保存失败,该商品已设置合并比例！";

            o_GoodsBili oGoodsBili = new o_GoodsBili();
            oGoodsBili.上级ID = int_上级ID;
            oGoodsBili.下级ID = _oGoods_当前商品.商品ID;
            oGoodsBili.拆分比例 = dec比例;
            // Adds a ratio when none was saved for this goods, otherwise updates the saved one.
            bool ok = _oGoodsBili == null ? biz_GoodsBili.Add(oGoodsBili) : new db_GoodsBili().Update(oGoodsBili);
            if (!ok)
                return "保存失败,合并比例保存出错！";
            // Keeps the saved record, so pressing OK again after a failed merge updates instead of
            // adding.
            _oGoodsBili = oGoodsBili;
            return "";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Checks run in order: quantity, ratio, warehouse, stock. Each stops at the first
            // failure, and the first two refocus the field at fault.
            decimal dec合并数量 = get_数值(txt_合并数量.Text);
            if (dec合并数量 <= 0)
            {
                MessageBox.Show("请输入合并数量！");
                txt_合并数量.Focus();
                return;
            }
            if (get_数值(txt_拆分比例.Text) <= 0)
            {
                MessageBox.Show("请输入换算比例！");
                txt_拆分比例.Focus();
                return;
            }
            int int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            if (int_仓库ID <= 0)
            {
                MessageBox.Show("请选择仓库！");
                return;
            }
            // Stock is read again at click time. With negative stock disallowed, merging 36
            // against a stock of 30 is refused.
            if (!global_Set.Allow产生负库存 && dec合并数量 > get_当前库存数量())
            {
                MessageBox.Show("合并数量不能大于库存数量！");
                txt_合并数量.Focus();
                return;
            }

            // Batch mode asks the picker for a stock ID, and 0 is passed when batch mode is off. A
            // negative result means the picker was left without a choice, so nothing is saved.
            int int_库存ID = chk_指定批次.Checked ? FrmD_选择批次.Select_库存ID(nowLib, _oGoods_当前商品, int_仓库ID, dec合并数量) : 0;
            if (int_库存ID < 0)
            {
                return;
            }
            // The ratio is saved before any stock moves. A failed save stops the merge, while a
            // failed merge leaves the saved ratio in place.
            string str_错误 = save_合并比例();
            if (str_错误 == "")
            {
                str_错误 = Parameters.KuCun.拆分合并加工.Do_商品合并(int_仓库ID, _oGoods_当前商品.商品ID, dec合并数量, int_库存ID);
            }
            if (str_错误 != "")
            {
                MessageBox.Show(str_错误);
                return;
            }
            // OK is returned only after both the ratio and the merge succeed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
