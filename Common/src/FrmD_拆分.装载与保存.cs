/*
 * Drives a dialog that splits one unit of the current product into a number of units of a
 * lower-level product. On load it shows the current product's details, picks and may lock the
 * storeroom, and shows the stock held there. It then fills the lower-level product list and, if a
 * ratio record already exists for this product, fills in and locks the ratio and target. Changing
 * the selection reloads the lower-level details, and changing the quantity or the ratio
 * recalculates the split result. save_拆分比例 creates the lower-level product if needed, checks for a
 * conflicting ratio, and then stores a new ratio record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_拆分 : Frame.FrmBaseDialog
    {
        /// <summary>
		/// 当前商品记录
		/// </summary>
		public o_Goods _oGoods_当前商品;
        /// <summary>
		/// 仓库记录
		/// </summary>
		public o_Lib _oLib = null;
        /// <summary>
        /// Set by the caller. When it is not null, the load handler ticks 指定批次, which marks the
        /// split as starting from an existing stock row.
        /// </summary>
        public o_NowLib nowLib = null;
        /// <summary>
		/// 下级商品比例记录
		/// </summary>
		o_GoodsBili _oGoodsBili_下级;
        /// <summary>
		/// 下级商品记录
		/// </summary>
		o_Goods _oGoods_下级商品 = null;

        /// <summary>
        /// Filled on load from the current operator's right to view sale and purchase prices.
        /// </summary>
        bool _IsHave_进价利润查看权;

        private System.ComponentModel.IContainer components;
        private MyComboBox cb_选择下级商品;
        private MyComboBox cb_单位_下级商品;
        private Frame.TextNumBox txt_售价_下级商品;
        private Frame.TextNumBox txt_规格_下级商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private System.Windows.Forms.Label lb_拆分数量;
        private Frame.TextNumBox txt_拆分数量;
        private DevComponents.DotNetBar.LabelX lb_箭头标志;
        private Frame.MyControls.LableLine txt_拆后数量;
        private System.Windows.Forms.Label lb_拆后数量说明;
        private DevComponents.DotNetBar.PanelEx panel_商品转换;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_下级商品;
        private MyComboBox cb_仓库_当前商品;
        private System.Windows.Forms.Label lb_说明_选择下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级单位;
        private Frame.MyControls.LableLine lb_换算比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑下级商品;
        private System.Windows.Forms.CheckBox chk_指定批次;
        private Frame.TextNumBox txt_拆分比例;

		public FrmD_拆分()
        {
            InitializeComponent(); 
        }

		/// <summary>
		/// The caller must set _oGoods_当前商品 before the form loads. If it is null, a message is
		/// shown and every field stays empty.
		/// </summary>
		private void FrmD_拆分数量_Load(object sender, EventArgs e)
        {
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("没有指定要拆分的商品！");
                return;
            }

            if (nowLib != null)//从库存
                chk_指定批次.Checked = true;

            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.IsHaveTheRight("售价进价利润", "查看售价进价");

            lb_品名_当前商品.Text = _oGoods_当前商品.sName;
            lb_规格_当前商品.Text = _oGoods_当前商品.sRule;
            lb_单位_当前商品.Text = _oGoods_当前商品.sUnit;
            lb_售价_当前商品.Text = _oGoods_当前商品.fPurchasePrice.ToString("0.00");
            lb_换算说明_下级商品.Text = "1 " + _oGoods_当前商品.sUnit + " = ";

            // Chain mode with a storeroom limit takes priority over _oLib. In either case the
            // combo is locked and its text is copied into the read-only label. With neither, the
            // combo keeps whatever selection it already has.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)//从拆分设置
            {
                cb_仓库_当前商品.SelectedValue = _oLib.nStoreroomID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }

            // Total stock of the current product in the chosen storeroom, formatted with "0.##" so
            // trailing zeros are dropped: 12.50 shows as "12.5" and 3.00 as "3".
            int nLibID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal nPuchaseAmount = biz_NowLib.GetAllamount(new db_NowLib(), _oGoods_当前商品.nGoodsID, nLibID);
            txt_数量_当前商品.Text = nPuchaseAmount.ToString("0.##");

            //获取对应下级商品
            o_Goods[] os = (o_Goods[])biz_Goods.GetGoods_下级商品(_oGoods_当前商品.sName, _oGoods_当前商品.nGoodsID);
            cb_选择下级商品.DataSource = os;
            cb_选择下级商品.DisplayMember = "sUnit";
            cb_选择下级商品.ValueMember = "nGoodsID";
            // Selects the last candidate by default. If the list is empty, Count - 1 is -1, which
            // clears the selection.
            cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;

            if (cb_单位_下级商品.Items.Count > 0)
                cb_单位_下级商品.SelectedIndex = cb_单位_下级商品.Items.Count - 1;

            // The lookup is keyed by the current product as base. When a record exists, its ratio
            // and target are filled in and those inputs stay disabled until btn_编辑下级商品 is clicked.
            _oGoodsBili_下级 = (o_GoodsBili)biz_GoodsBili.GetGoodsBili_One("nGoodsID_Bas=" + _oGoods_当前商品.nGoodsID.ToString());
            if (_oGoodsBili_下级 != null)
            {
                txt_拆分比例.Text = _oGoodsBili_下级.fBiliValue.ToString("0.00");
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.nToGoodsID;
                txt_拆分比例.Enabled = cb_选择下级商品.Enabled = lb_说明_选择下级商品.Enabled = false;
                btn_编辑下级商品.Enabled = true;
            }

            // Refreshes the lower-level panel once more so it matches the final selection after
            // any prefill from the ratio record.
            refresh_下级商品信息();
        }

        /// <summary>
        /// Reverses the lock applied on load, so the operator can choose another target or enter
        /// another ratio. The button disables itself until the form is opened again.
        /// </summary>
        private void btn_编辑下级商品_Click(object sender, EventArgs e)
        {
            lb_说明_选择下级商品.Enabled = cb_选择下级商品.Enabled = txt_拆分比例.Enabled = true;
            btn_编辑下级商品.Enabled = false;
        }

        private void FrmD_拆分_Shown(object sender, EventArgs e)
        {
            this.txt_拆分数量.Select();
        }

		/// <summary>
		/// A SelectedValue of 0 (Convert.ToInt32 also turns null into 0) counts as a new
		/// lower-level product. In that case the unit, spec and price inputs are enabled so the
		/// details can be typed in. Otherwise the existing product is loaded, its fields are shown
		/// and those inputs are disabled.
		/// </summary>
		void refresh_下级商品信息()
        {
            bool b新下级商品 = Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0;
            if (!b新下级商品)
            {
                int nGoodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                _oGoods_下级商品 = (o_Goods)biz_Goods.GetGoods_One(nGoodsID.ToString());

                if (_oGoods_下级商品 != null)
                {
                    lb_规格_下级商品.Text = _oGoods_下级商品.sRule;
                    lb_换算说明_下级单位.Text = lb_单位_下级商品.Text = _oGoods_下级商品.sUnit;
                    lb_售价_下级商品.Text = _oGoods_下级商品.fPurchasePrice.ToString("0.00");
                    cb_选择下级商品.SelectedValue = _oGoods_下级商品.nGoodsID;
                    cb_单位_下级商品.Text = _oGoods_下级商品.sUnit;
                }
            }
            // Leaves the inputs disabled when the selected product id does not resolve.
            cb_单位_下级商品.Enabled = txt_规格_下级商品.Enabled = txt_售价_下级商品.Enabled = btn_编辑单位_下级商品.Enabled = b新下级商品;
        }

		private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_下级商品信息();
        }
        private void txt_拆分数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }
        /// <summary>
		/// 下级商品比例变动
		/// </summary>
		private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            // Copies the ratio into the conversion line, so it reads "1 <current unit> = <ratio>
            // <lower unit>".
            lb_换算比例.Text = this.txt_拆分比例.Text;
            Do_计算拆后数量();
        }
        
        /// <summary>
        /// Blank fields or a zero ratio leave the result empty, because the field is cleared first.
        /// Example: quantity "3" and ratio "12.00" give 36, shown as "36"; quantity "3" and ratio
        /// "2.5" give 7.5, shown as "7.5".
        /// </summary>
        private void Do_计算拆后数量()
        {
            this.txt_拆后数量.Text = "";
            if (this.txt_拆分比例.Text.Trim() == "" || this.txt_拆分数量.Text.Trim() == "")
                return;

            decimal n比例 = decimal.Parse(this.txt_拆分比例.Text);
            if (n比例 == 0)
                return;

            decimal n拆后 = Convert.ToDecimal(this.txt_拆分数量.Text.Trim())
                * n比例;
            this.txt_拆后数量.Text = n拆后.ToString("0.##");
        }

        /// <summary>
		/// 保存拆分比例
		/// 返回空字符串验证成功,否则返回相应错误信息
		/// </summary>
        private string save_拆分比例()
        {
            // Must run after the form is filled: a selection that resolves to no product leads to
            // creating a new product from the typed unit, spec and price.
            int nGoodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);

            o_Goods oGoods = (o_Goods)biz_Goods.GetGoods_One(nGoodsID.ToString());
            if (oGoods == null)
            {
                // The new product copies the name, category and service flag from the current
                // product. Its spell code is the uppercased pinyin initials of that name. Add
                // passes back the new id through the ref argument.
                oGoods = new o_Goods();
                oGoods.sName = _oGoods_当前商品.sName;
                oGoods.sUnit = cb_单位_下级商品.Text;
                oGoods.sRule = txt_规格_下级商品.Text;
                oGoods.fPurchasePrice = Convert.ToDecimal(txt_售价_下级商品.Text);
                oGoods.nSortgoodsID = _oGoods_当前商品.nSortgoodsID;
                oGoods.bService = _oGoods_当前商品.bService;
                string s拼音 = (string)global_Fun.Get拼音首字母(_oGoods_当前商品.sName);
                oGoods.sSpell = s拼音.ToUpper();

                int n返回 = 0;
                if (!biz_Goods.Add(oGoods, ref n返回))
                    return "保存失败,数据保存出错！";
                oGoods.nGoodsID = n返回;
            }

            // Any existing row for this base whose target differs from the base blocks the save. A
            // row that maps the product to itself does not.
            os_GoodsBili os2 = (os_GoodsBili)biz_GoodsBili.GetGoodsBili("nGoodsID_Bas=" + _oGoods_当前商品.nGoodsID.ToString());
            if (os2 != null)
            {
                foreach (o_GoodsBili item in os2.objs)
                {
                    if (item.nGoodsID_Bas.ToString() != item.nToGoodsID.ToString())
                        return "保存失败,该商品已设置拆分比例！";
                }
            }

            o_GoodsBili oGoodsBili = new o_GoodsBili();
            oGoodsBili.nGoodsID_Bas = _oGoods_当前商品.nGoodsID;
            oGoodsBili.nToGoodsID = oGoods.nGoodsID;
            // The ratio is the number of lower-level units that one current unit splits into.
            oGoodsBili.fBiliValue = Convert.ToDecimal(txt_拆分比例.Text);

            if (!biz_GoodsBili.Add(oGoodsBili))
                return "保存失败,数据保存出错！";
            return "";
        }
    }
}
