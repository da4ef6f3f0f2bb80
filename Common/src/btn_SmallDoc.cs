/*
 * Opens the 小资料 editing dialog for one category and keeps a bound MyComboBox pointed at that
 * category. The category set in Set_资料分类 is turned into a string key by getSmall_CalssName. That
 * key is written to the combo box's option on load, but only when option is still empty. It is
 * written again after the dialog closes, and the combo box's text, saved before the dialog opened,
 * is put back afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    public partial class btn_SmallDoc : UserControl
    {
        /// <summary>
        /// Defaults to 单位, which maps to the key "单位自定义".
        /// </summary>
        private Small_Class _showSmall_Class = Small_Class.单位;

        MyComboBox _myComboBox_Using;

        public btn_SmallDoc()
        {
            InitializeComponent();
        }
        [Description("设置小资料类别"),
        Category("自定义属性"),
        DefaultValueAttribute(Small_Class.单位)]
        public Small_Class Set_资料分类
        {
            get { return _showSmall_Class; }
            set { _showSmall_Class = value; }
        }
        [Description("绑定MyComboBox下拉列表")]
        [Category("自定义属性"), DefaultValue("")]
        public MyComboBox Set_绑定MyComboBox
        {
            get { return _myComboBox_Using; }
            set { _myComboBox_Using = value; }
        }

        /// <summary>
        /// The bound list starts with the items of this button's category.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped at design time, and an option already set on the combo box is kept.
            if (!DesignMode && _myComboBox_Using != null && _myComboBox_Using.option == "")
            {
                _myComboBox_Using.option = getSmall_CalssName(_showSmall_Class);
            }
        }

        private void btn_小资料_Click(object sender, EventArgs e)
        {
            // With no bound combo box the button does nothing, so the dialog never opens.
            if (_myComboBox_Using == null)
                return;

            string s1 = getSmall_CalssName(_showSmall_Class);

            // Saved before the dialog so the text shown can be restored once option has been
            // reassigned.
            string value = _myComboBox_Using.Text;

            Frm_小资料 f1 = new Frm_小资料();
            f1._strSmallClass = s1;
            f1._strCaptionName = s1;
            f1.ShowDialog();

            // The text is restored only after option is set, so the saved value is the last thing
            // written.
            _myComboBox_Using.option = s1;
            _myComboBox_Using.Text = value;
        }


        /// <summary>
        /// Summary categories keep their own names, and the others get "自定义" appended, e.g. 商品品牌
        /// becomes "商品品牌自定义". Any unlisted value gives an empty string.
        /// </summary>
        private string getSmall_CalssName(Small_Class smallClass)
        {
            String s1 = "";
            switch (smallClass)
            {
                case Small_Class.摘要_财务:
                    s1 = "摘要_财务"; break;
                case Small_Class.摘要_采购:
                    s1 = "摘要_采购"; break;
                case Small_Class.摘要_盘点:
                    s1 = "摘要_盘点"; break;
                case Small_Class.摘要_损溢:
                    s1 = "摘要_损溢"; break;
                case Small_Class.摘要_销售:
                    s1 = "摘要_销售"; break;
                case Small_Class.摘要_加工:
                    s1 = "摘要_加工"; break;
                case Small_Class.摘要_调库:
                    s1 = "摘要_调库"; break;
                case Small_Class.单位:
                    s1 = "单位自定义"; break;
                case Small_Class.商品品牌:
                    s1 = "商品品牌自定义"; break;
                case Small_Class.供应商分类:
                    s1 = "供应商分类自定义"; break;
                case Small_Class.所属区域:
                    s1 = "所属区域自定义"; break;
                case Small_Class.付款方式:
                    s1 = "付款方式自定义"; break;
                default:
                    s1 = ""; break;
            }
            return s1;
        }

    }
}
