/*
 * Builds, loads and saves the goods entry dialog. The constructor sets the default operation and
 * picture settings before the designer controls are created. On load, the fields of _oGoods are
 * copied into the controls; a copy has its codes cleared, the picture is shown, and "查看" makes the
 * form read-only. Saving checks the name, unit and barcode uniqueness, copies the controls back
 * into _oGoods, adds or modifies the record and finally saves the picture. Every numeric box is
 * read through get_数值, which turns unparsable text into 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 录入商品界面：构造、装载、保存商品资料。
    /// _strOperatorType 为"新增"/"复制新增"(录入一个新商品，复制时 _oGoods 是样板)、"修改"或"查看"。
    /// (FrmD_InputGoods.Goods表保存.cs and .商品比例窗口.cs are another program's versions of these members.)
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        public FrmD_InputGoods()
        {
            _strOperatorType = "新增";
            _GoodsTypeNumber = "";
            _GoodsTypeName = "";
            _Is_保存图片 = false;
            _Is_新增or修改图片 = "新增";
            _sPicType = "jpg";
            InitializeComponent();
        }

        /// <summary>
        /// 录入一个新商品(新增、复制新增)
        /// </summary>
        private bool is_新商品
        {
            get
            {
                // Five operation strings count as a new goods. Any other value, such as "修改" or
                // "查看", works on the existing record.
                return _strOperatorType == "新增" || _strOperatorType == "复制新增" || _strOperatorType == "增加"
                    || _strOperatorType == "录入" || _strOperatorType == "复制";
            }
        }

        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = "商品资料 " + _strOperatorType;
            // The secondary-unit panel shows only when the global setting is exactly "1".
            panel_副单位.Visible = global_Set.Is_启用副单位 == "1";
            txt_商品分类.Text = _GoodsTypeName;

            // When _oGoods is null, only the caption, panel and category are set and the other
            // controls keep their designer values.
            if (_oGoods != null)
            {
                txt_品名.Text = _oGoods.品名;
                txt_拼音码.Text = _oGoods.拼音码;
                txt_商家编码.Text = _oGoods.商家编码;
                txt_条码.Text = _oGoods.条码;
                txt_规格.Text = _oGoods.规格;
                cb_单位.Text = _oGoods.单位;
                lb_主单位.Text = _oGoods.单位;
                cb_品牌.Text = _oGoods.品牌;
                txt_零售价.Text = _oGoods.零售价.ToString("0.00");
                txt_参考售价.Text = _oGoods.参考售价.ToString("0.00");
                txt_参考售价2.Text = _oGoods.参考价2.ToString("0.00");
                txt_参考售价3.Text = _oGoods.参考价3.ToString("0.00");
                txt_特价.Text = _oGoods.特价.ToString("0.00");
                chk_是否特价商品.Checked = _oGoods.是否特价商品 == 1;
                txt_普通限价.Text = _oGoods.普通限价.ToString("0.00");
                txt_最低限价.Text = _oGoods.最低限价.ToString("0.00");
                txt_默认进价.Text = _oGoods.默认进价.ToString("0.00");
                // The latest purchase price label shows the stored default purchase price.
                lb_最新进价.Text = _oGoods.默认进价.ToString("0.00");
                txt_商品折扣.Text = _oGoods.商品折扣.ToString("0.##");
                txt_积分金额.Text = _oGoods.积分金额.ToString("0.00");
                txt_预警下限.Text = _oGoods.预警下限.ToString("0.##");
                txt_商品备注.Text = _oGoods.商品备注;
                cb_副单位.Text = _oGoods.副单位;
                txt_副单位比率.Text = _oGoods.副单位比率.ToString("0.##");
                chk_已停用.Checked = _oGoods.已停用 == 1;
                chk_不计算库存.Checked = _oGoods.不计算库存 == 1;
                chk_启用序列号.Checked = _oGoods.启用序列号 == 1;
                _是否启用序列号管理 = chk_启用序列号.Checked;
                default不计算库存 = _oGoods.不计算库存;
                // The ID is kept as text and is set again after saving.
                _ID_商品 = _oGoods.商品ID.ToString();
            }
            // A copy keeps every field of the model goods except its codes.
            if (_strOperatorType == "复制新增" || _strOperatorType == "复制")
            {
                txt_商家编码.Text = "";
                txt_条码.Text = "";
            }

            ShowPicture();
            if (_strOperatorType == "查看")
            {
                set窗口为只读();
            }
        }

        private static decimal get_数值(string text)
        {
            decimal value;
            // Commas are removed, so "1,234.5" reads as 1234.5. Null, empty or invalid text gives
            // 0.
            return decimal.TryParse((text ?? "").Replace(",", "").Trim(), out value) ? value : 0;
        }

        /// <summary>
        /// 等比缩小到最长边不超过 max
        /// </summary>
        private static Size get_缩放大小(Size size, int max)
        {
            if (size.Width <= max && size.Height <= max)
                return size;
            // For 800x600 with max 200, scale is 0.25, giving 200x150.
            double scale = (double)max / Math.Max(size.Width, size.Height);
            // Math.Max keeps thin images at least 1 pixel: 2000x3 with max 200 gives 200x0, which
            // becomes 200x1.
            return new Size(Math.Max(1, (int)(size.Width * scale)), Math.Max(1, (int)(size.Height * scale)));
        }

        /// <summary>
        /// 检查并保存商品资料；新商品保存后 _oGoods.商品ID 为新编号
        /// </summary>
        private bool Save_商品资料()
        {
            string str品名 = txt_品名.Text.Trim();
            if (str品名 == "")
            {
                MessageBox.Show("请输入品名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_品名.Focus();
                return false;
            }
            if (cb_单位.Text.Trim() == "")
            {
                MessageBox.Show("请输入单位", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_单位.Focus();
                return false;
            }

            // When editing, the goods' own row is excluded so its own barcodes are not reported as
            // taken. For new goods every row counts.
            string str_本商品 = is_新商品 || _oGoods == null ? "" : " and 商品ID<>" + _oGoods.商品ID.ToString();
            // Each of several barcodes (comma separated) must be unused by other goods.
            foreach (string str条码 in txt_条码.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Quotes are doubled and percent signs removed before the barcode is placed in the
                // like pattern. Empty entries such as the middle of "123,,456" are skipped by the
                // split.
                os_Goods os = biz_Goods.Query_osByCond("where 条码 like '%" + str条码.Trim().Replace("'", "''").Replace("%", "") + "%'" + str_本商品);
                // like also finds longer barcodes that contain this one: only an equal barcode counts
                o_Goods used = os == null || os.objs == null ? null : Array.Find(os.objs, g => Array.IndexOf(g.条码.Split(','), str条码.Trim()) >= 0);
                if (used != null)
                {
                    MessageBox.Show("条码【" + str条码.Trim() + "】已被商品【" + used.品名 + "】使用", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_条码.Focus();
                    return false;
                }
            }

            // New goods get a fresh object, so fields not set below, such as the ID, do not carry
            // the model goods' values into a copy.
            if (is_新商品 || _oGoods == null)
            {
                _oGoods = new o_Goods();
            }
            if (txt_拼音码.Text.Trim() == "")
            {
                // A blank pinyin code is generated from the name, upper-cased and written back
                // into the box.
                txt_拼音码.Text = My_数据转换.ShuRuMa(str品名).ToUpper();
            }
            _oGoods.品名 = str品名;
            _oGoods.拼音码 = txt_拼音码.Text.Trim();
            _oGoods.商家编码 = txt_商家编码.Text.Trim();
            _oGoods.条码 = txt_条码.Text.Trim();
            _oGoods.规格 = txt_规格.Text.Trim();
            _oGoods.单位 = cb_单位.Text.Trim();
            _oGoods.品牌 = cb_品牌.Text.Trim();
            // The category comes from _GoodsTypeNumber set by the caller, not from a box on the
            // form.
            _oGoods.分类编号 = _GoodsTypeNumber;
            _oGoods.零售价 = get_数值(txt_零售价.Text);
            _oGoods.参考售价 = get_数值(txt_参考售价.Text);
            _oGoods.参考价2 = get_数值(txt_参考售价2.Text);
            _oGoods.参考价3 = get_数值(txt_参考售价3.Text);
            _oGoods.特价 = get_数值(txt_特价.Text);
            _oGoods.是否特价商品 = chk_是否特价商品.Checked ? 1 : 0;
            _oGoods.普通限价 = get_数值(txt_普通限价.Text);
            _oGoods.最低限价 = get_数值(txt_最低限价.Text);
            _oGoods.默认进价 = get_数值(txt_默认进价.Text);
            _oGoods.商品折扣 = get_数值(txt_商品折扣.Text);
            _oGoods.积分金额 = get_数值(txt_积分金额.Text);
            _oGoods.预警下限 = get_数值(txt_预警下限.Text);
            _oGoods.商品备注 = txt_商品备注.Text.Trim();
            _oGoods.副单位 = cb_副单位.Text.Trim();
            _oGoods.副单位比率 = get_数值(txt_副单位比率.Text);
            _oGoods.已停用 = chk_已停用.Checked ? 1 : 0;
            _oGoods.不计算库存 = chk_不计算库存.Checked ? 1 : 0;
            _oGoods.启用序列号 = chk_启用序列号.Checked ? 1 : 0;

            if (is_新商品)
            {
                int newID = 0;
                if (!biz_Goods.Add(_oGoods, ref newID))
                {
                    MessageBox.Show("商品保存失败");
                    return false;
                }
                // The new ID is stored on _oGoods so the picture save and multi-unit steps can use
                // it.
                _oGoods.商品ID = newID;
                _Is_新增or修改图片 = "新增";
            }
            else if (!biz_Goods.Modify(_oGoods))
            {
                MessageBox.Show("商品更新失败");
                return false;
            }
            _ID_商品 = _oGoods.商品ID.ToString();
            // The goods record is already stored at this point, yet the whole save reports the
            // result of the picture save.
            return SavePicture();
        }
    }
}
