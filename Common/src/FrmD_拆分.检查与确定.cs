/*
 * Checks and confirms splitting the current goods item into a lower-level item from this dialog's
 * fields. btn_Ok_Click runs the steps in a fixed order: the serial-number check, check_转换条件, the
 * unit and spec check, an optional batch pick, a final confirmation, then save_拆分比例 and save_拆分.
 * All steps read the shared _oGoods_当前商品 and the dialog's controls. The change handlers keep the
 * labels and the current quantity in step with the user's choices, and the checks compare those
 * labels.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 拆分单位和规格已登记商品。
    /// </summary>
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// Returns true when no unit or spec clash is found, or when the user accepts the warning.
        /// Values are trimmed and upper-cased before they are compared, so a current spec "10kg"
        /// and a lower spec " 10KG " count as equal. A blank lower-level label skips that
        /// comparison.
        /// </summary>
        private bool is_通过单位规格检查()
        {
            o_Goods oGoods = null;
            o_GoodsBili oGoodsBili;
            string errStr;
            int goodsID;
            // The ratio row is found by the current goods ID. Its lower-level goods ID is then
            // looked up in the cached goods table, giving the goods the ratio list expects.
            oGoodsBili = DbSet.Get_o_GoodsBili(db_GoodsBili.Str_Columns_int_Goods + "=" + _oGoods_当前商品.ID);
            if (oGoodsBili != null)
            {
                goodsID = oGoodsBili.int_下级商品ID;
                oGoods = (o_Goods)DbSet.nowDSet.Tables[DbSet.db_GoodsInfo].Rows.Find(goodsID);
            }
            errStr = "";
            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper()
                && lb_规格_下级商品.Text.Trim() != "")
                errStr += "\r拆分前与拆分后商品的规格不能一样。";
            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper()
                && lb_单位_下级商品.Text.Trim() != "")
                errStr += "\r拆分前与拆分后商品的单位不能一样。";
            if (errStr != "")
                if (MessageBox.Show("按照以下要求进行拆分后。" + errStr + "\r是否要继续保存？",
                    "确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return false;
            errStr = "";
            // If there is no ratio row, or the goods is not in the cached table, only the first
            // comparison applies.
            if (oGoods == null) return true;
            //与转换比例列表中的下级商品对比
            if (oGoods.Str规格.ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper()
                && lb_规格_下级商品.Text.Trim() != "")
                errStr += "\r拆分前与拆分后商品的规格不能一样。";
            if (oGoods.Str单位.ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper()
                && lb_单位_下级商品.Text.Trim() != "")
                errStr += "\r拆分前与拆分后商品的单位不能一样。";
            if (errStr == "") return true;
            return MessageBox.Show("请检查下级商品是否与转换比例列表中一致！" + errStr + "\r是否要继续保存？",
                "确认", MessageBoxButtons.OKCancel) == DialogResult.OK;
        }

        /// <summary>
        /// Returns the first failing message, or "" if every condition passes. Where a field caused
        /// the failure, it gets focus so the user can correct it.
        /// </summary>
        private string check_转换条件()
        {
            int int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // Convert.ToDecimal throws on text that is not a number. This box is normally filled
            // by the warehouse handler using the "0.##" format.
            decimal deci_当前数量 = Convert.ToDecimal(txt_数量_当前商品.Text);
            decimal deci_转换数量 = global_Fun.ToDecimal(txt_拆分数量.Text);
            int goodsID;
            os_GoodsBili osGoodsBili;
            o_GoodsBili oGoodsBili;
            string str = "";
            if (int_仓库ID < 1) return "转换条件不满足！\r转换后的仓库编号无效。";
            if (txt_拆分比例.Text.Trim() == "" || global_Fun.ToDecimal(txt_拆分比例.Text) == 0)
            {
                txt_拆分比例.Focus();
                return "转换比例值不能为0。";
            }
            if (txt_拆分数量.Text.Trim() == "" || deci_转换数量 == 0)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "转换数量不能为0";
            }
            // The quantity limits apply only when negative stock is not allowed. For example, a
            // current quantity of 5 and a split quantity of 8 gives the message ending "5 <unit>".
            if (!Frame.global_Set.Allow产生负库存)
            {
                if (deci_当前数量 <= 0)
                    return "转换条件不满足！\r转换后的数量小于0。";
                if (deci_当前数量 < deci_转换数量)
                {
                    txt_拆分数量.SelectAll();
                    txt_拆分数量.Focus();
                    return "转换条件不满足！\r拆分数量不能大于当前数量 " + deci_当前数量.ToString("0.##")
                        + " " + lb_单位_当前商品.Text;
                }
            }

            // Ratio rows are matched on the selected lower item's own ID. Any row that points to a
            // lower item other than the current goods fails the check. No selection, or no rows,
            // passes.
            goodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            if (goodsID <= 0) return "";
            osGoodsBili = DbSet.Get_os_GoodsBili(db_GoodsBili.Str_Columns_int_Goods + "=" + goodsID.ToString());
            if (osGoodsBili == null) return "";
            for (int j = 0; j < osGoodsBili.objs.Length; j++)
            {
                oGoodsBili = osGoodsBili.objs[j];
                if (oGoodsBili.int_下级商品ID == _oGoods_当前商品.ID)
                    continue;
                cb_选择下级商品.Focus();
                str = "转换条件不满足！\r所选下级商品与转换比例列表不一致。";
                return str;
            }
            return "";
        }

        /// <summary>
        /// Each check returns early, so nothing is saved until every check passes and the user
        /// confirms.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int int_仓库ID, int_库存的序列号;
            decimal deci;
            string errStr, errStr2, str询问;
            FrmD_选择批次 frm选择批次;
            int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            deci = global_Fun.ToDecimal(txt_拆分数量.Text);
            errStr2 = check_拆分的商品是否启用了序列号管理();
            if (errStr2 != "")
            {
                MessageBox.Show(errStr2);
                return;
            }
            errStr = check_转换条件();
            if (errStr != "")
            {
                MessageBox.Show(errStr);
                return;
            }
            if (!is_通过单位规格检查()) return;
            str询问 = "";
            if (txt_拆后数量.Text != "")
                str询问 = "拆分后数量为：" + txt_拆后数量.Text + " ";
            // Zero means no batch was chosen. It is replaced only when the batch dialog returns
            // OK.
            int_库存的序列号 = 0;
            if (chk_指定批次.Checked)
            {
                frm选择批次 = new FrmD_选择批次();
                if (nowLib != null) frm选择批次.nowLib = nowLib;
                frm选择批次.goods = _oGoods_当前商品;
                frm选择批次.int_仓库ID = int_仓库ID;
                frm选择批次.deci_拆分数量 = deci;
                if (frm选择批次.ShowDialog() != DialogResult.OK) return;
                int_库存的序列号 = frm选择批次.int_库存ID;
            }
            if (MessageBox.Show(str询问 + "确定要拆分吗？", "询问",
                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;
            // The ratio is saved before the split. If save_拆分 then fails, its message is shown and
            // the dialog stays open.
            errStr = save_拆分比例();
            if (errStr != "")
            {
                MessageBox.Show(errStr);
                return;
            }
            errStr = save_拆分(int_仓库ID, _oGoods_当前商品.ID, deci, int_库存的序列号);
            if (errStr == "")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(errStr);
            }
        }

        /// <summary>
        /// Reloads the stock quantity of the current goods in the newly chosen warehouse.
        /// check_转换条件 later reads this value.
        /// </summary>
        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal deci;
            deci = new db_NowLib().get_当前数量(_oGoods_当前商品.ID, int_仓库ID);
            txt_数量_当前商品.Text = deci.ToString("0.##");
        }

        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

       
        /// <summary>
        /// The chosen unit is copied into both the comparison label and the conversion-description
        /// label.
        /// </summary>
        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_下级商品.Text = cb_单位_下级商品.Text;
            lb_换算说明_下级单位.Text = cb_单位_下级商品.Text;
        }


        /// <summary>
        /// Reads the current goods from the cached goods table. A missing row, or a serial-number
        /// flag of 1, blocks the split.
        /// </summary>
        private string check_拆分的商品是否启用了序列号管理()
        {
            int goodsID;
            o_Goods good;
            goodsID = _oGoods_当前商品.ID;
            good = (o_Goods)DbSet.nowDSet.Tables[DbSet.db_GoodsInfo].Rows.Find(goodsID);
            if (good == null)
                return "拆分处理出错。商品不存在。";
            if (good.Int是否启用序列号管理 == 1)
                return "拆分处理出错。启用序列号管理的商品不允许拆分。";
            return "";
        }

        /// <summary>
        /// Disposes the designer components before the base dialog is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
