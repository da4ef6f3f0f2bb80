/*
 * Validates and runs a merge of the current product into a chosen parent product from this dialog.
 * The OK handler runs a fixed sequence of checks, each of which can stop it: the product must not
 * use serial-number management, the warehouse, ratio, quantity, stock and ratio-record checks must
 * pass, and the user must confirm any matching spec or unit. An optional batch dialog then
 * supplies a stock record id, the ratio is saved, and the stock merge runs. The check methods read
 * label and text-box values that the change handlers below keep up to date.
 */
using System;
using System.Windows.Forms;
using Parameters;
using RightManage;
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        /// <summary>
        /// Returns false only if the user cancels a warning. Spec and unit are compared after
        /// trimming and upper-casing, and an empty parent value never counts as a match, so "box"
        /// and " BOX" match but two blanks do not.
        /// </summary>
        bool is_通过单位规格检查()
        {
            string s;
            o_Goods goods;
            o_GoodsBili bili;
            int goods_id;

            goods = null;
            // Looks up the ratio record keyed on the current product's id. The product it points
            // to is only used for the second comparison, and that comparison is skipped when no
            // record exists.
            bili = db_GoodsBili.getOne("物品ID=" + _oGoods_当前商品.int_id.ToString());
            if (bili != null)
            {
                goods_id = bili.int_物品ID;
                goods = db_Goods.getOne(goods_id.ToString());
            }

            s = "";
            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper()
                && lb_规格_上级商品.Text.Trim() != "")
            {
                s = s + "“规格”信息相同、";
            }
            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper()
                && lb_单位_上级商品.Text.Trim() != "")
            {
                s = s + "“单位”信息相同、";
            }
            if (s != "")
            {
                if (Frame.FrmD_MessageBox.Show("当前商品与上级商品的" + s + "\r\n\r\n是否继续操作？",
                    "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return false;
                }
            }

            s = "";
            // With no ratio record found, only the first prompt can block the merge.
            if (goods == null)
            {
                return true;
            }
            if (goods.str_规格.ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper()
                && lb_规格_上级商品.Text.Trim() != "")
            {
                s = s + "“规格”信息相同、";
            }
            if (goods.str_单位.ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper()
                && lb_单位_上级商品.Text.Trim() != "")
            {
                s = s + "“单位”信息相同、";
            }
            if (s == "")
            {
                return true;
            }
            if (Frame.FrmD_MessageBox.Show("转换商品与上级商品的" + s + "\r\n\r\n是否继续操作？",
                "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns an empty string when the merge may proceed, otherwise a message for the user.
        /// Some failures also move focus to the control that needs correcting.
        /// </summary>
        string check_转换条件()
        {
            int 仓库id, goods_id, index;
            decimal num, 库存数量;
            string r;
            os_GoodsBili bilis;
            o_GoodsBili bili;
            o_GoodsBili[] objs;

            仓库id = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            num = txt_合并数量.Text.Trim() == "" ? 0m : Convert.ToDecimal(txt_合并数量.Text);
            if (仓库id < 1)
            {
                return "请选择仓库。";
            }

            // A blank ratio or one that parses to zero is rejected before the quantity is checked.
            if (txt_拆分比例.Text.Trim() == "" || vvLib.toDecimal(txt_拆分比例.Text.Trim()) == 0m)
            {
                txt_拆分比例.Focus();
                return "请指定拆分比例。";
            }

            if (txt_合并数量.Text.Trim() == "" || Convert.ToDecimal(txt_合并数量.Text) == 0m)
            {
                txt_合并数量.SelectAll();
                txt_合并数量.Focus();
                return "请输入合并数量。";
            }

            // Reads the stock figure that the warehouse change handler writes, so a warehouse must
            // have been selected before this runs.
            库存数量 = decimal.Parse(txt_数量_当前商品.Text);
            // The stock limits apply only when negative stock is disallowed. For example, with
            // stock 5 and a merge quantity of 8, the user is told the quantity cannot exceed 5
            // followed by the unit label.
            if (global_Set.Allow产生负库存 == false)
            {
                if (库存数量 <= 0m)
                {
                    return "当前仓库没有该商品的库存。";
                }
                if (库存数量 < num)
                {
                    txt_合并数量.SelectAll();
                    txt_合并数量.Focus();
                    return "由于库存不够，合并数量不能大于" + 库存数量.ToString("#0.####") + " " +
                        lb_单位_当前商品.Text;
                }
            }

            // If no parent is selected, or the parent has no ratio records, this check passes.
            goods_id = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            if (goods_id <= 0)
            {
                return "";
            }
            bilis = db_GoodsBili.getObjs("物品ID=" + goods_id.ToString());
            if (bilis == null)
            {
                return "";
            }
            objs = bilis.objs;
            // Passes when any ratio record of the parent points to the current product.
            for (index = 0; index < objs.Length; index++)
            {
                bili = objs[index];
                if (bili.int_转换物品ID == _oGoods_当前商品.int_id)
                {
                    return "";
                }
            }
            // Fails only when the parent has ratio records but none of them points to the current
            // product.
            if (objs.Length > 0)
            {
                cb_选择上级商品.Focus();
                r = "未发现转换条件（如换算比例等），请在“物品信息-进销存商品-商品换算比例”菜单设置。";
                return r;
            }

            return "";
        }

        /// <summary>
        /// Every failed step shows its message or dialog and returns without changing the dialog
        /// result. Success sets OK and closes the form.
        /// </summary>
        void btn_Ok_Click(object sender, EventArgs e)
        {
            int 仓库id, 库存id;
            string i, par3, prefix;
            decimal num;
            FrmD_选择批次 dialog;

            仓库id = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            num = txt_合并数量.Text.Trim() == "" ? 0m : Convert.ToDecimal(txt_合并数量.Text);

            par3 = check_合并的商品是否启用了序列号管理();
            if (par3 != "")
            {
                FrmD_MessageBox.Show(par3);
                return;
            }

            i = check_转换条件();
            if (i != "")
            {
                FrmD_MessageBox.Show(i);
                return;
            }

            if (is_通过单位规格检查() == false)
            {
                return;
            }

            prefix = "";
            // This compares the displayed text exactly, so only the literal "0" blocks the merge
            // here.
            if (txt_合并后数量.Text == "0")
            {
                FrmD_MessageBox.Show("合并后数量为0，不能合并。");
                return;
            }

            // A stock id of 0 is passed to the merge when no specific batch is chosen. Cancelling
            // the batch dialog aborts the whole merge.
            库存id = 0;
            if (chk_指定批次.Checked)
            {
                dialog = new FrmD_选择批次();
                dialog.goods = _oGoods_当前商品;
                dialog.int_仓库ID = 仓库id;
                dialog.deci_拆分数量 = num;
                if (nowLib != null)
                {
                    dialog.nowLib = nowLib;
                }

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                库存id = dialog.int_库存ID;
            }

            if (MessageBox.Show(prefix + "确定要合并吗？", "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The ratio is saved before the stock merge. If saving fails, the merge is not
            // attempted.
            i = save_合并比例();
            if (i != "")
            {
                FrmD_MessageBox.Show(i);
                return;
            }

            i = db_NowLib.合并商品(仓库id, _oGoods_当前商品.int_id, num, 库存id);
            if (i != "")
            {
                FrmD_MessageBox.Show(i);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Refreshes the displayed stock of the current product for the newly selected warehouse.
        /// The format "#0.####" shows, for example, 2.50000 as "2.5".
        /// </summary>
        void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int 仓库id;
            decimal 商品数量;

            仓库id = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            商品数量 = new db_NowLib().GetNums(_oGoods_当前商品.int_id, 仓库id);
            txt_数量_当前商品.Text = 商品数量.ToString("#0.####");
        }

        /// <summary>
        /// These handlers copy the parent's spec and unit inputs into the labels that the spec and
        /// unit check compares.
        /// </summary>
        void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }

        void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }

        /// <summary>
        /// Besides mirroring the unit, this resets the current-product unit label and rewrites the
        /// conversion note to show the selected parent unit.
        /// </summary>
        void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;

            lb_当前商品_单位.Text = _oGoods_当前商品.str_单位;
            lb_换算说明_上级商品.Text = "（注：当前商品单位[" + lb_单位_上级商品.Text + "]）";
        }

        /// <summary>
        /// Re-reads the current product from the database so that the serial-number flag comes from
        /// stored data. A missing product also blocks the merge.
        /// </summary>
        string check_合并的商品是否启用了序列号管理()
        {
            o_Goods goods;
            int goods_id;

            goods_id = _oGoods_当前商品.int_id;
            goods = db_Goods.getOne(goods_id.ToString());
            if (goods == null)
            {
                return "未找到当前商品。";
            }
            if (goods.int_启用序列号管理 == 1)
            {
                return "启用了序列号管理的商品不能合并。";
            }
            return "";
        }
    }
}
