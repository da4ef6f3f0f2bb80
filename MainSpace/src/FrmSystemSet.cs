/*
 * A settings dialog that derives from Frame.FrmBaseFrame and copies the shared values held in the
 * static global_Set into its check boxes, combo boxes, text boxes and integer inputs. The
 * constructor builds the controls and, when global_Set.isAccessDatabase is true, also applies
 * control colouring to the form. The load handler first decides what can be seen or edited: it
 * hides pl_网络版 for Access and disables several options in the 精简版 edition. It then reads each
 * setting into its control. Some controls depend on values set just before them, so the order of
 * assignments matters, and combo selections stored as text are mapped back to items or indices by
 * exact string comparison.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Frame;
using MainSpace;

namespace MainSpace {
    public partial class FrmSystemSet : Frame.FrmBaseFrame {

        #region 声明变量
        private IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CompanyName;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_积分小数位数;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_功能设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_打印设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem_系统设置;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售表格格式;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_POS销售表格格式;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_销售票打印;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_全部报表打印;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_报表脚注1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chk_必须审核后才能打印;
        private System.Windows.Forms.Label label15;
        private DevComponents.Editors.IntegerInput int_几天后清空0库存;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chk_销售默认价格为历史价;
        private System.Windows.Forms.CheckBox chk_特价商品也计算会员积分;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private Common.MyComboBox cb_入库价格输入方式;
        private DevComponents.DotNetBar.ButtonX btn_选备份路径;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备份路径;
        private System.Windows.Forms.CheckBox chk_高级设置;
        /// <summary>
        /// Both panel_No精简版 panels are disabled as a whole in the 精简版 edition, which also disables
        /// every control placed inside them.
        /// </summary>
        private System.Windows.Forms.Panel panel_No精简版1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.CheckBox chk_强制刷卡选顾客;
        private System.Windows.Forms.CheckBox chk_使用商品属性;
        private System.Windows.Forms.Panel panel_No精简版2;
        private System.Windows.Forms.CheckBox chk_启用双单位;
        private System.Windows.Forms.CheckBox chk_启用多条码功能;
        private System.Windows.Forms.CheckBox chk_自动计算主单位数量;
        private DevComponents.DotNetBar.TabItem tabItem_高级设置;
        private System.Windows.Forms.CheckBox chk_动画线;
        /// <summary>
        /// Together with txt_条码识别_开始位 and chk_启用条码识别部分匹配, this input is filled from global_Set
        /// (i_条码长度, i_条码开始位, is启用条码部分匹配), and all three are disabled in the 精简版 edition.
        /// </summary>
        private DevComponents.Editors.IntegerInput txt_条码识别_字符长度;
        private DevComponents.Editors.IntegerInput txt_条码识别_开始位;
        private System.Windows.Forms.CheckBox chk_启用条码识别部分匹配;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chk_允许销售选择价格;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chk_入库窗口禁止修改成本价;
        private System.Windows.Forms.CheckBox chk_连锁模式;
        private System.Windows.Forms.Label lb_连锁模式;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.Editors.IntegerInput int_供应商顾客显示数量;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lb_说明_允许销售选择价格;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chk_允许销售产生负库存;
        private System.Windows.Forms.Label label35;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_售价方案;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_折扣规则;
        private System.Windows.Forms.Label lb_说明_折扣规则;
        private System.Windows.Forms.Label label27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_成本核算方式;
        private System.Windows.Forms.CheckBox chk_有效期;
        private System.Windows.Forms.Label label16;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Hidden in the load handler when global_Set.isAccessDatabase is true, so whatever it
        /// contains is visible only with the non-Access database.
        /// </summary>
        private System.Windows.Forms.Panel pl_网络版;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private System.Windows.Forms.CheckBox chk_数据库备份路径;
        private System.Windows.Forms.CheckBox chk_启用供应商区分库存;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_每日一报手机号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_销售设置;
        private System.Windows.Forms.Label label20;
        private Common.MyComboBox cb_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_固定文字;
        private Common.MyComboBox cb_数字位数;
        private System.Windows.Forms.CheckBox chk_日期文字;
        private System.Windows.Forms.CheckBox chk_固定文字;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cb_商品自动生成条码;
        private System.Windows.Forms.CheckBox chk_显示虚拟库存;
        private Common.MyComboBox cb_显示虚拟库存方式;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// These three items are used as objects in the load handler: the stored text is compared
        /// with their Text, and the matching item itself is assigned to SelectedItem.
        /// </summary>
        private DevComponents.Editors.ComboItem ci_减去订单;
        private DevComponents.Editors.ComboItem ci_减去草稿单;
        private DevComponents.Editors.ComboItem ci_减去订单和草稿单;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.LinkLabel lb_关于连锁模式;
        private System.Windows.Forms.CheckBox chk_启用条码包含功能;
        private System.Windows.Forms.Label label40;
        private DevComponents.Editors.IntegerInput int_积分折现;
        private System.Windows.Forms.CheckBox chk_启用顾客积分自定义;
        private System.Windows.Forms.Label label41;
        private DevComponents.DotNetBar.ButtonX btn_忙状态清除;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入到;
        private System.Windows.Forms.Label label43;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入规则;
        private DevComponents.Editors.ComboItem 不用取整;
        private System.Windows.Forms.CheckBox chk_启用网店功能;
        private DevComponents.Editors.IntegerInput int_积分金额;
        private System.Windows.Forms.CheckBox chk_找零自动变成预收款;
        private System.Windows.Forms.Label label30;
        private DevComponents.Editors.IntegerInput txt_允许退货天数;
        private System.Windows.Forms.Label label44;
        private DevComponents.Editors.IntegerInput txt_商品近效期;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox chk_is_显示期初建账页;
        private Common.MyComboBox cb_重复检测;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chk_检测数值过大的错误;
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent runs first so that the form's controls exist before the Access-only
        /// colouring is applied to the whole form.
        /// </summary>
        public FrmSystemSet() {
            this.InitializeComponent();
            if (Frame.global_Set.isAccessDatabase) {
                this.InitializeControlColor(this);
            }
        }
        #endregion


        /// <summary>
        /// Runs in two phases: it first sets visibility and Enabled according to the database type
        /// and the edition, and then assigns every control from global_Set. Controls that are
        /// disabled in the first phase are still filled in the second, so they show the stored
        /// value without letting the user change it. It reads only from global_Set and never writes
        /// back.
        /// </summary>
        private void FrmSystemSet_Load(Object sender, EventArgs e) {
            // The Access check here and the one further down work together: under Access, pl_网络版
            // is hidden and cb_仓库 and chk_连锁模式 are left unfilled.
            if (global_Set.isAccessDatabase) {
                this.pl_网络版.Visible = false;
            }
            // In the 精简版 edition the negative-stock option, the barcode partial-match inputs and
            // the virtual-stock controls are disabled along with the two panels, but all of them
            // are still given their stored values below.
            if (global_Set.en_版本名称 == en_软件版本.ver_精简版) {
                this.panel_No精简版1.Enabled = this.panel_No精简版2.Enabled = this.chk_允许销售产生负库存.Enabled = false;
                this.chk_启用条码识别部分匹配.Enabled = this.txt_条码识别_开始位.Enabled = this.txt_条码识别_字符长度.Enabled = false;
                chk_显示虚拟库存.Enabled = cb_显示虚拟库存方式.Enabled = false;
            }
            // This input is filled through its Text with the number's string form, whereas
            // int_积分折现 on the next line takes the integer directly through Value.
            this.int_积分金额.Text = global_Set.JiFen_JinE.ToString();
            this.int_积分折现.Value = global_Set.JiFen_ZheXian;
            // The stored number of decimal places is used directly as the item index, so a stored
            // 2 selects the third item. The items therefore have to be listed in order from zero
            // decimal places.
            this.cb_积分小数位数.SelectedIndex = global_Set.JiFen_XiaoShu;
            this.chk_特价商品也计算会员积分.Checked = global_Set.Allow特价商品积分;
            this.chk_允许销售产生负库存.Checked = global_Set.Allow产生负库存;
            this.cb_成本核算方式.Text = global_Set.str_成本核算;
            this.chk_启用供应商区分库存.Checked = global_Set.Is_启用库存区分供应商;
            this.chk_is_显示期初建账页.Checked = global_Set.is_显示期初建账页;
            this.chk_显示虚拟库存.Checked = global_Set.is_显示虚拟库存;
            //新增显示虚拟库存计算
            cb_显示虚拟库存方式.SelectedItem = ci_减去订单;
            // The combo defaults to subtracting orders. Only the names that btn_Ok saves for drafts
            // and for orders and drafts override it, so any other stored value, including an unset
            // one, shows as orders.
            if (global_Set.type_显示虚拟库存方式 == ci_减去草稿单.Text) {
                cb_显示虚拟库存方式.SelectedItem = ci_减去草稿单;
            }
            if (global_Set.type_显示虚拟库存方式 == ci_减去订单和草稿单.Text) {
                cb_显示虚拟库存方式.SelectedItem = ci_减去订单和草稿单;
            }
            // The flag is stored as a string, and only exactly "1" counts as enabled; "0", an
            // empty string or any other text leaves the box unchecked.
            this.chk_启用双单位.Checked = global_Set.Is_启用副单位 == "1";
            // This line reads chk_启用双单位, so it depends on the line above having already run. The
            // Enabled state is fixed once at load, and the stored Checked value is still applied
            // on the next line even while the box is disabled.
            this.chk_自动计算主单位数量.Enabled = this.chk_启用双单位.Checked;
            this.chk_自动计算主单位数量.Checked = global_Set.Is_自动计算主单位数量;
            // Any non-zero stored value checks the box; for example 2 and 1 both give Checked =
            // true, and only 0 leaves it clear.
            this.chk_启用多条码功能.Checked = global_Set.UseMultiCode != 0;
            this.chk_启用条码包含功能.Checked = global_Set.is_启用条码包含功能;
            this.chk_必须审核后才能打印.Checked = global_Set.isPrintMustCheck;
            this.int_几天后清空0库存.Value = global_Set.i几天后清空0库存;
            this.int_供应商顾客显示数量.Value = global_Set.i顾客供应商显示数量;
            this.chk_有效期.Checked = global_Set.Is_启用有效期;
            // The near-expiry day count can be edited only when the expiry-date setting is on,
            // although its stored value is loaded either way.
            this.txt_商品近效期.Enabled = global_Set.Is_启用有效期;
            this.txt_商品近效期.Value = global_Set.i商品近效期天数;
            this.chk_使用商品属性.Checked = global_Set.Is_使用商品属性;
            this.chk_强制刷卡选顾客.Checked = global_Set.Is_强制刷卡选顾客;
            this.txt_备份路径.Text = global_Set.DB_备份路径.Trim();
            // The box follows the trimmed path, so a stored value made only of spaces trims to an
            // empty string and leaves the box unchecked.
            this.chk_数据库备份路径.Checked = this.txt_备份路径.Text != "";
            this.txt_CompanyName.Text = global_Set.printCompanyName;
            this.cb_销售表格格式.Text = global_Set.SellReportFormat;
            this.cb_POS销售表格格式.Text = global_Set.sReportStyle;
            this.txt_标题2.Text = Frame.global_Set.sReportTitle2;
            this.txt_报表脚注1.Text = global_Set.sReportFootnote1;
            this.txt_每日一报手机号.Text = global_Set.str_每日一报手机号;
            this.chk_动画线.Checked = global_Set.is启用动画线;
            this.chk_销售默认价格为历史价.Checked = global_Set.isDefaultPrice_History;
            this.chk_找零自动变成预收款.Checked = global_Set.is_找零自动变成预收款;
            this.txt_允许退货天数.Value = global_Set.i销售几天后不能退货;
            // Warehouse limit and chain mode are read only for the non-Access database, which
            // matches pl_网络版 being hidden under Access; with Access, both controls keep whatever
            // they had before this method ran.
            if (!global_Set.isAccessDatabase) {
                this.cb_仓库.SelectedValue = global_Set.LimitLibID;
                this.chk_连锁模式.Checked = global_Set.is_连锁模式;
            }
            this.chk_允许销售选择价格.Checked = global_Set.isSelectSellPrice;
            this.chk_检测数值过大的错误.Checked = global_Set.is_检测数值过大的错误;
            this.chk_启用条码识别部分匹配.Checked = global_Set.is启用条码部分匹配;
            this.txt_条码识别_开始位.Value = global_Set.i_条码开始位;
            this.txt_条码识别_字符长度.Value = global_Set.i_条码长度;
            this.chk_启用顾客积分自定义.Checked = global_Set.is_启用顾客积分自定义;
            this.chk_入库窗口禁止修改成本价.Checked = global_Set.Is_入库窗口禁止修改成本价;
            this.cb_入库价格输入方式.Text = global_Set.type_入库价格输入;
            this.cb_四舍五入规则.Text = global_Set.str_售价进位规则;
            this.cb_四舍五入到.Text = global_Set.str_售价取整单位;
            this.chk_启用网店功能.Checked = global_Set.is_启用网店功能;
            // The stored 售价方案 flag and 折扣规则 string are passed on as arguments, and this call is
            // made only after all the plain controls above have been filled.
            this.Init_售价相关方案(global_Set.is_售价方案, global_Set.str_折扣规则);
            this.init_商品条码();
            // btn_Ok saves the item text, so the stored text selects its item; any other value
            // falls back to index 0.
            cb_重复检测.SelectedIndex = 0;
            // For example, a stored "商品名称" fails this test, passes the next one and ends at index
            // 2, while an empty or unknown value stays at index 0. The two tests compare against
            // different strings, so at most one of them can change the index.
            if (global_Set.str_商品重复检测 == "商家编码") {
                cb_重复检测.SelectedIndex = 1;
            }
            if (global_Set.str_商品重复检测 == "商品名称") {
                cb_重复检测.SelectedIndex = 2;
            }
        }
    }
}
