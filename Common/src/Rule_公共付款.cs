/*
 * Holds the display and selection rules for a product picker, chosen by the picker type given to
 * the constructor. Callers store the customer and warehouse with set_顾客ID and set_仓库ID, then call
 * InitRule. InitRule validates those stored values through check_输入的参数 and, if they pass, applies
 * a preset through setAll. Later presets in InitRule overwrite earlier ones, so the global
 * settings for negative stock and chain mode take precedence over the per-type defaults. Results
 * are read through the read-only properties, and an empty string from InitRule means the rules
 * were applied.
 */
namespace Common
{
    /// <summary>
    /// 选择商品时，各个时间是否显示等等规定的规则
    /// </summary>
    public class Rule_公共付款
    {
        private enum_选择商品类型 _thisType;
        public enum_选择商品类型 thisType { get { return _thisType; } }

        /// <summary>
        /// Space-separated list of column names to show. It stays empty until InitRule applies a
        /// preset, and it stays empty if the type matches no case there.
        /// </summary>
        private string _ShowGoods = "";
        public string ShowGoods { get { return _ShowGoods; } }

        private bool _is_允许无库存选择;
        public bool is_允许无库存选择 { get { return _is_允许无库存选择; } }

        private bool _isShow_不计算库存的商品;
        public bool isShow_不计算库存的商品 { get { return _isShow_不计算库存的商品; } }

        private bool _isShow_虚拟库存;
        public bool isShow_虚拟库存 { get { return _isShow_虚拟库存; } }

        private bool _isShow_批量添加按钮;
        public bool isShow_批量添加按钮 { get { return _isShow_批量添加按钮; } }

        private bool _isShow_顾客购买历史价;
        public bool isShow_顾客购买历史价 { get { return _isShow_顾客购买历史价; } }

        /// <summary>
        /// check_输入的参数 reads this field, not InitRule's arguments, so for 销售出库 and 销售退货 it must be
        /// set through set_顾客ID before InitRule is called. setAll later replaces it with InitRule's
        /// argument.
        /// </summary>
        private int _int_顾客ID ;
        public int int_顾客ID { get { return _int_顾客ID; } }

        private int _int_仓库ID ;
        public int int_仓库ID { get { return _int_仓库ID; } }

        /// <summary>
        /// 传入选择商品的状态，决定规则
        /// </summary>
        /// <param name="IniType"></param>
        public Rule_公共付款(enum_选择商品类型 IniType)
        {
            _ShowGoods = "";
            _thisType = IniType;
        }

        /// <summary>
        /// Must be called before InitRule when the type is 商品出库, since validation reads this field
        /// rather than InitRule's warehouse argument.
        /// </summary>
        public void set_仓库ID(int int_仓库ID_)
        {
            _int_仓库ID = int_仓库ID_;
        }

        public void set_顾客ID(int int_顾客ID_)
        {
            _int_顾客ID = int_顾客ID_;
        }

        /// <summary>
        /// 根据输入的客户和仓库，初始化这些规则。
        /// </summary>
        /// <param name="int_顾客ID_"></param>
        /// <param name="int_仓库ID_"></param>
        /// <returns></returns>
        public string InitRule(int int_顾客ID_, int int_仓库ID_)
        {
            // A non-empty message returns at once and leaves every rule field as it was.
            string str_msg = check_输入的参数();
            if (str_msg != "")
            {
                return str_msg;
            }

            switch (_thisType)
            {
                case enum_选择商品类型.商品资料:
                    this.setAll("代码 款号 名称 颜色 尺码 价格 折扣价", true, true, false, false, false,
                        int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.加工模板:
                    this.setAll("代码 款号 名称 颜色 尺码 价格 折扣价", true, true, false, true, false,
                        int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.商品入库:
                    this.setAll("代码 款号 名称 颜色 尺码 价格 折扣价", true, false, true, true, false,
                        int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.商品出库:
                    this.setAll("代码 规格  款号 名称 价格", false, true, true, true, false,
                        int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.销售出库:
                    this.setAll("代码 规格  款号 名称 价格", false, true, true, true, false,
                        int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.销售退货:
                    this.setAll("代码 款号 名称 供应商 价格 零售价", false, true, true, true, false,
                        int_顾客ID_, int_仓库ID_);
                    break;
            }

            // Overrides the per-type preset for sales documents when negative stock is allowed.
            // For example, 销售出库 first gets "代码 规格  款号 名称 价格" and then ends with "代码 款号 名称 价格",
            // dropping the spec column.
            if (Frame.global_Set.Allow产生负库存
                && (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货))
            {
                this.setAll("代码 款号 名称 价格", false, true, true, true, false,
                    int_顾客ID_, int_仓库ID_);
            }

            // In chain mode with a limited warehouse, the warehouse argument is replaced by
            // LimitLibID. 加工模板 and 商品出库 have no case here and keep the values from the first
            // switch.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                switch (_thisType)
                {
                    case enum_选择商品类型.商品资料:
                        this.setAll("代码 款号 名称 颜色 尺码 价格 折扣价", true, true, false, false, false,
                            int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.商品入库:
                        this.setAll("代码 款号 名称 颜色 尺码 价格 折扣价", true, false, true, true, false,
                            int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.销售出库:
                        this.setAll("代码 规格  款号 名称 价格", false, true, true, true, false,
                            int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.销售退货:
                        this.setAll("代码 款号 名称 供应商 价格 零售价", false, true, true, true, false,
                            int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                }

                // Repeated after the chain-mode switch because that switch would otherwise
                // overwrite the negative-stock preset applied above.
                if (Frame.global_Set.Allow产生负库存
                    && (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货))
                {
                    this.setAll("代码 款号 名称 价格", false, true, true, true, false,
                        int_顾客ID_, Frame.global_Set.LimitLibID);
                }
            }
            return str_msg;

        }

        /// <summary>
        /// 判断输入的是否正常了
        /// </summary>
        /// <returns></returns>
        private string check_输入的参数()
        {
            // The enum value 0 is rejected before any ID check.
            if (_thisType == 0)
            {
                return "连锁模式下，不能传入空的顾客参数！";
            }

            // A customer is required only for 销售出库 and 销售退货; other types accept an ID below 1.
            if (_int_顾客ID < 1 )
            {
                if (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货)
                {
                    return "不能传入空的顾客参数！";
                }
            }

            // The warehouse is not checked here, because InitRule replaces it with LimitLibID in
            // this mode, except for 商品出库, which keeps the warehouse argument.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式
                && _thisType != enum_选择商品类型.商品出库)
            {
                return "";
            }

            // Only 商品出库 needs a warehouse ID of at least 1.
            if (_int_仓库ID < 1 && _thisType == enum_选择商品类型.商品出库)
            {
                return "不能传入空的仓库参数！";
            }
            return "";
        }

        /// <summary>
        /// 集中设置一些选择商品时的显示设置情况。
        /// </summary>
        /// <param name="ShowGoods_"></param>
        /// <param name="is_允许无库存选择_"></param>
        /// <param name="isShow_不计算库存的商品资料_"></param>
        private void setAll(string ShowGoods_, bool is_允许无库存选择_, bool isShow_不计算库存的商品资料_,
            bool isShow_虚拟库存_, bool isShow_批量添加按钮_, bool isShow_顾客购买历史价_,
            int int_顾客ID_, int int_仓库ID_)
        {
            _ShowGoods = ShowGoods_;//显示的财产
            _is_允许无库存选择 = is_允许无库存选择_;//是否允许无库存的商品
            _isShow_不计算库存的商品 = isShow_不计算库存的商品资料_;//特殊情况下产生的有库存的商品
            // The IDs are taken from the arguments on every call, so the last setAll call in
            // InitRule decides which warehouse ID is exposed.
            _int_顾客ID = int_顾客ID_;
            _int_仓库ID = int_仓库ID_;

            // The global switch wins: when virtual stock display is off, the per-call flag is
            // ignored and the property is false.
            if (!Frame.global_Set.is_显示虚拟库存)
            {
                _isShow_虚拟库存 = false;
            }
            else
            {
                _isShow_虚拟库存 = isShow_虚拟库存_;//是否统计虚拟库存为0的商品
            }
            _isShow_批量添加按钮 = isShow_批量添加按钮_;//给出批量添加按钮
            _isShow_顾客购买历史价 = isShow_顾客购买历史价_;//额外显示 顾客历史购买价

            return;
        }
    }
}
