/*
 * Merges stock of the current goods item into a higher-level goods item through a split ratio. On
 * load, the dialog fills labels for the current item and may lock the warehouse. It then reads
 * that warehouse's stock and lists candidate target items from biz_Goods.howBiz. If a ratio is
 * already stored under the "A"+GoodsID key, the dialog preselects its target and locks the ratio
 * fields until the edit button unlocks them. Changes to the quantity or ratio text recompute the
 * merged quantity. save_合并比例 creates the target item when none is selected and stores the new
 * ratio, returning an empty string on success or an error message.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        #region 事件
        public FrmD_合并()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Without a current goods item nothing is filled and the method returns at once; a
        /// non-null nowLib ticks the batch checkbox.
        /// </summary>
        private void FrmD_合并数量_Load(object sender, EventArgs e)
        {
            int lib;
            decimal 当前库存量;

            if (_oGoods_当前商品 == null)
            {
                Msg.ShowError("在载入界面数据时——>没有有效数据做资料合并!");
                return;
            }
            else if (nowLib != null)
            {
                chk_指定批次.Checked = true;
            }

            _IsHave_进价利润查看权 = biz_Right.IsHaveRight(biz_Right.os_NowOperatorRights, "商品管理", "进价利润查看");

            lb_品名_当前商品.Text = _oGoods_当前商品.名称;
            lb_规格_当前商品.Text = o_Goods.Get规格(_oGoods_当前商品);
            lb_单位_当前商品.Text = o_Goods.Get单位(_oGoods_当前商品);
            lb_售价_当前商品.Text = _oGoods_当前商品.统一单价.ToString("f2");

            // In chain mode a nonzero limit warehouse wins over _oLib; in both branches the combo
            // is disabled, so the stock read below comes from the fixed warehouse.
            if (Frame.global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = Frame.global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.LibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }

            // If neither branch ran, the warehouse is whatever the combo already holds.
            lib = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            当前库存量 = new db_NowLib().get库存量_By批次(_oGoods_当前商品.GoodsID, lib);

            // The quantity is formatted with the global decimal count, e.g. 数量保留位数 = 3 builds the
            // format "f3".
            txt_数量_当前商品.Text = 当前库存量.ToString("f" + global_Set.数量保留位数);

            // 选择合并单位
            o_Goods[] os_商品 = (o_Goods[])biz_Goods.howBiz(_oGoods_当前商品.名称, _oGoods_当前商品.GoodsID);
            this.cb_选择上级商品.填充(os_商品);
            this.cb_选择上级商品.DisplayMember = "名称";
            this.cb_选择上级商品.ValueMember = "GoodsID";
            cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;

            if (cb_单位_上级商品.Items.Count > 0)
            {
                cb_单位_上级商品.SelectedIndex = cb_单位_上级商品.Items.Count - 1;
            }

            // Ratios are keyed by "A" plus the goods ID, e.g. GoodsID 15 looks up "A15".
            this._oGoodsBili = (o_GoodsBili)biz_GoodsBili.Items["A" + _oGoods_当前商品.GoodsID];
            if (this._oGoodsBili != null)
            {
                txt_拆分比例.Text = _oGoodsBili.拆分比例.ToString("f2");
                cb_选择上级商品.SelectedValue = _oGoodsBili.拆分后商品;
                txt_拆分比例.Enabled = lb_说明_选择上级商品.Enabled = cb_选择上级商品.Enabled = false;
                btn_编辑上级商品.Enabled = true;
            }

            // Called explicitly so the target labels and enabled fields match the final selection,
            // including one set from a stored ratio.
            refresh_上级商品信息();
        }

        private void btn_编辑上级商品_Click(object sender, EventArgs e)
        {
            txt_拆分比例.Enabled = lb_说明_选择上级商品.Enabled = cb_选择上级商品.Enabled = true;
            btn_编辑上级商品.Enabled = false;
        }

        private void FrmD_合并_Shown(object sender, EventArgs e)
        {
            this.txt_合并数量.SelectAll();
        }

        void refresh_上级商品信息()
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so both no selection and ID 0
            // count as no target chosen.
            bool 未选上级商品 = Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0;
            if (!未选上级商品)
            {
                int v = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                _oGoods_上级商品 = (o_Goods)biz_Goods.Items[v.ToString()];

                if (_oGoods_上级商品 != null)
                {
                    lb_规格_上级商品.Text = o_Goods.Get规格(_oGoods_上级商品);
                    lb_单位_上级商品.Text = o_Goods.Get单位(_oGoods_上级商品);
                    lb_售价_上级商品.Text = _oGoods_上级商品.统一单价.ToString("f2");
                    cb_选择上级商品.SelectedValue = _oGoods_上级商品.GoodsID;
                    cb_单位_上级商品.Text = o_Goods.Get单位(_oGoods_上级商品);
                    lb_换算说明_上级商品.Text = " 1" + o_Goods.Get单位(_oGoods_上级商品) + "  换算：";
                    lb_当前商品_单位.Text = o_Goods.Get单位(_oGoods_当前商品);
                }
            }

            // The fields for describing a new target are editable only while no existing target is
            // selected.
            cb_单位_上级商品.Enabled = txt_规格_上级商品.Enabled = txt_售价_上级商品.Enabled = btn_编辑单位_下级商品.Enabled = 未选上级商品;
        }

        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {

            refresh_上级商品信息();


        }

        private void txt_合并数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            lb_拆分比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }

        #endregion

        #region 方法
        void Do_计算拆后数量()
        {
            // The result is cleared first, so a blank or zero ratio leaves it empty instead of
            // showing a stale value.
            txt_合并后数量.Text = "";
            if (txt_拆分比例.Text.Trim() !="")
            {
            decimal 拆分后数量=0,
                拆分比例=vvLib.toDecimal(txt_拆分比例.Text.Trim()) ,
                合并数量=vvLib.toDecimal(txt_合并数量.Text.Trim());
            if(拆分比例==0)
            {
                return;
            }
              // Example: merge quantity 12 with ratio 6 gives 2, shown with 数量保留位数 decimals.
              拆分后数量=合并数量/拆分比例;
              txt_合并后数量.Text = 拆分后数量.ToString("f" + global_Set.数量保留位数);
            
            }
        }

        /// <summary>
        /// 生成新的指定批次拆分比例
        /// </summary>
        /// <returns></returns>
        string save_合并比例()
        {

            int v_上级商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);


            // The lookup fails when no target is selected, and a new goods item is then built from
            // the manual fields, copying name, category and supplier from the current item.
            o_Goods oGoods = (o_Goods)biz_Goods.Items[v_上级商品ID.ToString()];

            if (oGoods == null)
            {
                oGoods = new o_Goods();
                oGoods.名称 = _oGoods_当前商品.名称;
                oGoods.单位 = cb_单位_上级商品.Text;
                oGoods.规格 = txt_规格_上级商品.Text;
                oGoods.统一单价 = vvLib.toDecimal(txt_售价_上级商品.Text);
                oGoods.类别ID = _oGoods_当前商品.类别ID;
                oGoods.供应商ID = _oGoods_当前商品.供应商ID;
                // The mnemonic code is the pinyin of the current item's name, uppercased.
                string 助记码 = (string)vvLib.GetPinYin(_oGoods_当前商品.名称);
                oGoods.助记码 = 助记码.ToUpper();

                int 新商品ID = 0;
                if (!biz_Goods.Add(oGoods, ref 新商品ID))
                {
                    return "没有创建生成该商品的相关单位!";
                }
                // The ID assigned by biz_Goods.Add is written back so the ratio below points at
                // the new item.
                oGoods.GoodsID = 新商品ID;
            }

            // Adding is refused if any stored ratio for the current item already targets the same
            // goods ID; IDs are compared as strings.
            os_GoodsBili os_拆分比例 = (os_GoodsBili)biz_GoodsBili.getObjs("A" + _oGoods_当前商品.GoodsID);
            if (os_拆分比例 != null)
            {
                foreach (o_GoodsBili item in os_拆分比例.objs)
                {
                    if (item.拆分后商品.ToString() == oGoods.GoodsID.ToString())
                    {
                        return "该商品的拆分比例已存在!";
                    }
                }
            }

            // The ratio records the current item as source and the chosen or new item as target;
            // an empty return string signals success to the caller.
            o_GoodsBili oGoodsBili = new o_GoodsBili();
            oGoodsBili.拆分后商品 = oGoods.GoodsID;
            oGoodsBili.GoodsID = _oGoods_当前商品.GoodsID;
            oGoodsBili.拆分比例 = vvLib.toDecimal(txt_拆分比例.Text);

            if (biz_GoodsBili.Add(oGoodsBili))
            {
                return "";
            }
            return "拆分比例设置失败!请联系数字平台！";
        }
        #endregion
    }
}
