/*
 * Collects import options: whether to generate pinyin codes, whether to block duplicate item
 * imports, and which fields to test for duplicates. Load fills the field list from an enum query,
 * pre-checks entries, then hides it and shrinks the form; toggling the duplicate checkbox shows or
 * hides it, resizing by the same amount. OK copies the choices into public fields.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    public partial class FrmD_LoadExcel_防重复字段 : FrmBaseDialog
    {
        #region === 变量 ===
        public string _str_字段列表;
        public bool _Is_自动生成拼音码;
        public bool _Is_禁止重复导入商品资料;

        private int _height_缩放值;
        #endregion
        
        #region === 构造方法 ===
        public FrmD_LoadExcel_防重复字段()
        {
            InitializeComponent();

            _str_字段列表 = "";
            _Is_自动生成拼音码 = true;
            // Height change in pixels for showing or hiding the field list; each shrink and grow
            // uses this value, so the form returns to its designer height when the list is shown.
            _height_缩放值 = 160;
        }

        private void FrmD_LoadExcel_防重复字段_Load(object sender, EventArgs e)
        {
            os_Enum os = (os_Enum)biz_Enum.QueryAll(typeof(enum_防重复字段));
            if (os != null)
            {
                list_字段列表.DataSource = os.objs;
                list_字段列表.DisplayMember = "name";
                list_字段列表.ValueMember = "code";
                list_字段列表.SelectedIndex = 0;
            }
            list_字段列表.SetItemChecked(0, true);
            list_字段列表.SetItemChecked(1, true);
            list_字段列表.SetItemChecked(3, true);

            this.Height = this.Height - _height_缩放值;
            list_字段列表.Visible = false;
            lb_说明.Visible = false;
        }
        #endregion

        #region  === 事件 ===
        private void chk_禁止重复导入商品资料_CheckStateChanged(object sender, EventArgs e)
        {
            list_字段列表.Enabled = chk_禁止重复导入商品资料.Checked;
            if (chk_禁止重复导入商品资料.Checked)
            {
                list_字段列表.Visible = true;
                lb_说明.Visible = true;
                this.Height = this.Height + _height_缩放值;
            }
            else
            {
                list_字段列表.Visible = false;
                lb_说明.Visible = false;
                this.Height = this.Height - _height_缩放值;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Uses each checked item's display text, not its code; checking A and B builds ",A,B",
            // and the final Trim turns it into "A,B".
            _str_字段列表 = "";
            foreach (var item in list_字段列表.CheckedItems)
            {
                _str_字段列表 += "," + list_字段列表.GetItemText(item);
            }

            if (_str_字段列表 == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择一个需要防重复导入的字段！");
                list_字段列表.Focus();
                // Setting DialogResult to None keeps the dialog open so the user can pick a field.
                DialogResult = DialogResult.None;
                return;
            }

            _Is_自动生成拼音码 = chk_自动生成拼音码.Checked;
            _Is_禁止重复导入商品资料 = chk_禁止重复导入商品资料.Checked;
            _str_字段列表 = _str_字段列表.Trim(',');
        }
        #endregion
    }
}
