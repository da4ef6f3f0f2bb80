/*
 * Sets up the point-of-sale sales form when it is built and loaded. Loading reads the operator's
 * rights, disables the buttons for rights the operator lacks, picks the walk-in customer, lays the
 * form out, shows the grid and puts focus in the product code box. It then applies shortcut
 * labels, grid colours and hidden columns from settings, and scales the form up if a magnification
 * factor is set. initKey relies on _IsHave_重复打印 having been read first, because getButtonXList
 * decides from it whether the reprint button is included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataQuery;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 销售
    /// </summary>
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        public Frm_LibPOS()
        {
            // Fields are given values before InitializeComponent, so any designer-raised events
            // already see a non-null list and empty strings.
            deleted_帐 = new ArrayList();
            _WindowState = "";
            _str_隐藏列 = "";
            InitializeComponent();
			_printDoc = new PrintDocument();
			_postKey = new POSGlobalKey();
        }

        private void Frm_POS_Load(object sender, EventArgs e)
        {  
            // Each right is read once here and cached in a field. Later code checks the cached
            // flag, not the rights store.
            _IsHave_低于进价销售权 = Class_Rights.CheckRight(Parameters.biz_Right.os_NowOperatorRights, "stpos.Limits", "stposlower");
            _IsHave_低于普通限价销售权 = Class_Rights.CheckRight(Parameters.biz_Right.os_NowOperatorRights, "stpos.Limits", "stposlimits");
            _IsHave_赠品销售权 = Class_Rights.CheckRight(Parameters.biz_Right.os_NowOperatorRights, "stpos.Limits", "stposgift");
            _IsHave_修改销售价权 = Class_Rights.CheckRight(Parameters.biz_Right.os_NowOperatorRights, "stpos.Limits", "stcx");
            _IsHave_反审核权 = Class_Rights.CheckRight(Parameters.biz_Right.os_NowOperatorRights, "stpos.Limits", "stfsh");
            _IsHave_重复打印 = Class_Rights.CheckRight(Parameters.biz_Right.os_NowOperatorRights, "stpos.Limits", "stposqxcf");

            if (!_IsHave_反审核权)
            {
                btn_反审核.set控件Able(false); 
            }

            if (!_IsHave_重复打印)
            {
                btn_重打.set控件Able(false);
            }

            // The customer named "散客" is the default for each new sale and is shown by
            // ShowCustomerInf.
            _oCustomer = o_Customer.GetCustomer("散客");

            Init初始化通用外观();
            // The static _tested flag makes this block run only once per process, however many
            // times the form is opened. _testHenHao is cleared only when isTestPass fails and the
            // account-code lookup for today returns true.
            if (!Common.testSomething._tested)
            {
                Common.testSomething._tested = true;
                if (!Common.testSomething.isTestPass())
                {
                    Parameters.db_Soldalix_In acc = new Parameters.db_Soldalix_In();
                    DateTime w = DateTime.Now;
                    if (acc.BC获得任意业务当天的账套编码(w))
                    {
                        Common.testSomething._testHenHao = false;
                    }
                }
            }
            // The grid is shown before initKey, so the colours and hidden-column settings act on
            // columns that already exist.
            showDgv(null);
            txt_商品编码.Focus();
            txt_商品编码.SelectAll();

            initKey();

            // The setting carries a "倍" suffix. For example, "1.5倍" becomes "1.5", which gives
            // 1.5; because that is above 1, set_界面放大(1.5f) runs. A value of 1 or less leaves the
            // layout unscaled.
            string str_界面放大倍数 = Frame.global_Set.str_界面放大倍数.Replace("倍", "");
            double magnification = str_界面放大倍数.ToDouble();
            if (magnification > 1)
            {
                set_界面放大((float)magnification);
            }
        }

        /// <summary>
        /// 颜色 字符串转 int类型
        /// </summary>
        /// <param name="str_color"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private int getColorInt(string str_color, string flag)
        {
            // The first regex match is the flag letter, an optional "=" or ",", then digits. The
            // flag and separators are then stripped. Example: "A=255,R=10,G=20,B=30" with flag "R"
            // matches "R=10", which leaves "10", so the result is 10. If nothing matches, an empty
            // string reaches Convert.ToInt32, which throws FormatException.
            return Convert.ToInt32(Regex.Match(str_color, flag + @"[=,]?\d+").Value.Replace(flag, "").Replace(",", "").Replace("=", ""));
        }

        /// <summary>
        /// 初始化销售网格的颜色 隐藏列 快捷键
        /// </summary>
        private void initKey()
        {
            _postKey.LoadKeys(Frame.global_Set.PosKey);

            List<ButtonX> lisBtn = getButtonXList();
            foreach (var bt in lisBtn)
            {
                // A button's Tag is both the lookup key for its shortcut and the first part of its
                // caption. Shortcut text longer than three characters is cut to three, so
                // "Ctrl+F1" shows as "Ctr".
                string str_Key = _postKey.GetKey(bt.Tag.ToString());
                if (str_Key.Length >= 3)
                {
                    str_Key = str_Key.Substring(0, 3);
                }
                bt.Text = bt.Tag.ToString() + " " + str_Key;
            }

            Color color_Main_边背 = Color.Empty;
            Color color_Main_color = Color.Empty;

            string str_Main_边背 = Common.IniHelper.ReadString("POS", "Set", "Main_Border", "");
            if (str_Main_边背 != "")
            {
                color_Main_边背 = Color.FromArgb(getColorInt(str_Main_边背, "A"), getColorInt(str_Main_边背, "R"), getColorInt(str_Main_边背, "G"), getColorInt(str_Main_边背, "B"));
            }

            string str_Main_color = Common.IniHelper.ReadString("POS", "Set", "Main_ForeColor", "");
            if (str_Main_color != "")
            {
                color_Main_color = Color.FromArgb(getColorInt(str_Main_color, "A"), getColorInt(str_Main_color, "R"), getColorInt(str_Main_color, "G"), getColorInt(str_Main_color, "B"));
            }

            // If either colour is configured, both are assigned. The one not configured is set to
            // Color.Empty on the grid and on every column.
            if (color_Main_color != Color.Empty || color_Main_边背 != Color.Empty)
            {
                dgv_Main.DefaultCellStyle.ForeColor = color_Main_color;
                dgv_Main.DefaultCellStyle.BackColor = color_Main_边背;

                for (int i = 0; i < dgv_Main.Columns.Count; i++)
                {
                    dgv_Main.Columns[i].DefaultCellStyle.ForeColor = color_Main_color;
                    dgv_Main.Columns[i].DefaultCellStyle.BackColor = color_Main_边背;
                }
            }

            // Columns hidden earlier (listed in _str_隐藏列) are made visible again before the ini
            // list is applied, so a column dropped from the setting reappears. Lookup by name
            // returns null for unknown names and for the empty entries that Split produces, and
            // those are skipped.
            string[] arr_原隐藏列 = _str_隐藏列.Split(',');
            foreach (string str_列 in arr_原隐藏列)
            {
                if (dgv_Main.Columns[str_列] != null)
                {
                    dgv_Main.Columns[str_列].Visible = true;
                }
            }

            string[] arr_隐藏列 = Common.IniHelper.ReadString("POS", "Set", "Main_HideColumns", "").Split(',');
            foreach (string str_列 in arr_隐藏列)
            {
                if (dgv_Main.Columns[str_列] != null)
                {
                    dgv_Main.Columns[str_列].Visible = false;
                }
            }
        }

        /// <summary>
        /// 获得当前所有按钮的列表
        /// </summary>
        /// <returns></returns>
        private List<ButtonX> getButtonXList()
        {
            List<ButtonX> lisBtn = new List<ButtonX>();
            lisBtn.Add(btn_收款);
            lisBtn.Add(btn_顾客);
            lisBtn.Add(btn_挂单);
            lisBtn.Add(btn_调单);
            lisBtn.Add(btn_钱箱);
            lisBtn.Add(btn_全清);
            lisBtn.Add(btn_改数量);
            lisBtn.Add(btn_改单价);
            lisBtn.Add(btn_删除);
            // Without the reprint right, btn_重打 is left out, so initKey does not relabel it.
            if (_IsHave_重复打印)
            {
                lisBtn.Add(btn_重打);
            }
            lisBtn.Add(btn_赠品);
            lisBtn.Add(btn_反审核);
            lisBtn.Add(btn_POS设置);
            lisBtn.Add(btn_切换退货状态); 
            return lisBtn;
        }

        /// <summary>
        /// 初始化通用的外观,被初始化以及,销售出库至后要初始化的,
        /// </summary>
        private void Init初始化通用外观()
        {
            this.Left = 0;
            this.Top = 0;
            // The form covers the whole primary screen, starting at its top-left corner.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;

            dgv_Main.AutoGenerateColumns = false;
            dgv_Goods.AutoGenerateColumns = false;
            panel_GoodsList.Visible = false;

            // A stored value of 1, which is also the default, shows the tip panel. Any other value
            // hides it.
            int int_显示提示 = Common.IniHelper.ReadInt("Set", "显示提示", "POS", 1);
            chk_显示提示.Checked = int_显示提示 == 1;
            panel_Buttons.Visible = chk_显示提示.Checked;

            ShowCustomerInf();

            txt_单号.Text = "收银员：" + Parameters.biz_Right.os_NowOperatorName;

            ShowLib();

            //不可以修改销售价
            if (_IsHave_修改销售价权 == false)
            {
                // Without the price-edit right, the unit price column is made read-only and
                // greyed.
                dgv_Main.Columns["销售单价"].ReadOnly = true;
                dgv_Main.Columns["销售单价"].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            }

            // When price schemes are on, the discount box is hidden and its label cleared.
            if (Frame.global_Set.is_售价方案.真否("真"))
            {
                txt_折扣.Visible = false;
                lb_折扣.Text = "";
            }

            lb_状态.Text = "";
        }

        /// <summary>
        /// 显示仓库
        /// </summary>
        private void ShowLib()
        {
            // Chain mode with a fixed warehouse ID, and not on Access, locks sales to that
            // warehouse. It is shown in a text box instead of the combo box, and its name is also
            // written to global_Set.Pos_OutLib.
            if (!Frame.global_Set.isAccessDatabase && Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                txt_仓库.Text = Frame.global_Set.Pos_OutLib = cb_仓库.Text;
                txt_仓库.Visible = true;
                cb_仓库.Visible = false;
            }
            else
            {
                // Otherwise the first warehouse is selected if there is one. With an empty list,
                // the text box gets the combo's text as it stands.
                if (cb_仓库.Items.Count != 0)
                {
                    cb_仓库.SelectedIndex = 0;
                }
                txt_仓库.Text = cb_仓库.Text;
                txt_仓库.Visible = false;
                cb_仓库.Visible = true;
            }
        }
    }

}
