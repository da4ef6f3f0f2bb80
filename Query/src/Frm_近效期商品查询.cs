/*
 * Builds a reminder window with tabs for goods nearing expiry, stock warnings, due orders,
 * customer birthdays, customer arrears and customers' last purchase time. The Load handler checks
 * the operator's price right, sets defaults, links each grid to its query panel and fills most
 * tabs. The Shown handler then restores the remaining options from the global settings section
 * "提醒选项", loads the expiry tab when expiry tracking is on, and paints a tab's caption red when its
 * grid has rows. The checkbox and text handlers write each option back under the same section, as
 * "1"/"0" or as text, so the choices persist to the next opening.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Parameters;
using Frame;
using DevComponents.Editors;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// Set once in Load from the current operator's rights; when false, the purchase-price and
        /// amount columns are removed from the expiry grid before any data is bound to it.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgv_近效期;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计_近效期;
        private System.Windows.Forms.RadioButton rb_选择有效期范围;
        /// <summary>
        /// Supplies the begin and end dates that refresh_近效期_Data uses when rb_选择今天之后 is not
        /// checked.
        /// </summary>
        private Common.DateInterval dtp_日期;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rb_选择今天之后;
        /// <summary>
        /// Together with int_几天之内 this sets how far past today the expiry search reaches when
        /// rb_选择今天之后 is checked; Load first sets it to 6, and Shown replaces it with the saved
        /// value.
        /// </summary>
        private DevComponents.Editors.IntegerInput int_几个月之内;
        private DevComponents.Editors.IntegerInput int_几天之内;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_近效期商品;
        /// <summary>
        /// Query panel tied to the expiry grid in Load; its getWhere() result is passed as the
        /// extra condition to the expiry select.
        /// </summary>
        private Common.MagicQuery Query_近效期商品;
        private System.Windows.Forms.GroupBox gb_选择有效期范围;
        private System.Windows.Forms.GroupBox gb_选择今天之后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注_明细;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.GroupBox groupBox1;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitC_Main;
        private Common.GoodsTree tree_Goods;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存预警;
        private Frame.MyControls.LableLine txt_预警提醒_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_生日提醒;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_生日提醒_合计;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_邻近日期;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Label label9;
        private Common.MagicQuery Query_订单;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单;
        private System.Windows.Forms.Label label10;
        private Frame.TextBoxLine txt_订单_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商or顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购单;
        private System.Windows.Forms.CheckBox chk_近效期提醒;
        private System.Windows.Forms.CheckBox chk_顾客生日;
        private System.Windows.Forms.CheckBox chk_到期订单;
        private System.Windows.Forms.CheckBox chk_库存预警;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_顾客欠款预警;
        private System.Windows.Forms.CheckBox chk_提醒顾客欠款;
        private System.Windows.Forms.Label label11;
        private Common.MyComboBox cb_欠款预警日期;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客欠款;
        private DevComponents.Editors.ComboItem comboItem5;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label12;
        private Frame.TextBoxLine txt_顾客欠款_合计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_顾客交易查询;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客上次进货时间查询;
        private System.Windows.Forms.Label label13;
        private Frame.TextBoxLine txt_合计_顾客上次进货时间查询;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款金额大于;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客欠款;
        private Frame.TextNumBox txt_顾客上次进货查询_拼音码或条码;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客上次进货时间查询;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_欠款;
        private System.Windows.Forms.CheckBox chk_提醒顾客进货时间;
        private System.Windows.Forms.Label label17;
        private Frame.TextNumBox txt_多少天内没有进货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 上次销售时间_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 至今未发生交易天数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日_进货查询;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_库存;

        /// <summary>
        /// Creates the designer controls only; no data is loaded until the Load and Shown handlers
        /// run.
        /// </summary>
        public Frm_近效期商品查询()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: the right check and column removal happen before any grid is
        /// bound, and each grid's AutoGenerateColumns is switched off before its data is loaded.
        /// </summary>
        private void Frm_近效期商品查询_Load(object sender, EventArgs e)
        {
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("查看商品资料", "查看进价、零售价和积分价");
            if (!_IsHave_进价利润查看权)
            {
                // Removed by column name. Because AutoGenerateColumns is off, binding a table
                // later does not add these columns back, so the prices stay out of view for
                // operators without the right.
                this.dgv_近效期商品.Columns.Remove("进价");
                this.dgv_近效期商品.Columns.Remove("金额");
            }

            // Defaults the explicit range to now through one month later; this range is read only
            // when the today-based radio button is not checked.
            dtp_日期._BeginDate = System.DateTime.Now;
            dtp_日期._EndDate = System.DateTime.Now.AddMonths(1);
            // Only a Load-time default: Shown overwrites the text from the saved "几个月之内" value,
            // which defaults to 1, whenever expiry tracking is enabled.
            int_几个月之内.Value = 6;

            // With generation off, only designer columns appear; otherwise binding a table would
            // create a column for every field, including the price columns removed above.
            this.dgv_近效期商品.AutoGenerateColumns = false;
            // Each panel receives its grid before its event is subscribed, and refresh_Dgv所有列 is
            // called only after dgv_Using is set and after the price columns may have been
            // removed.
            Query_近效期商品.dgv_Using = dgv_近效期商品;
            Query_订单.dgv_Using = dgv_订单;
            Query_近效期商品.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(Query_近效期商品_MagicQuery查询事件);
            Query_订单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(Query_订单_MagicQuery查询事件);
            Query_近效期商品.refresh_Dgv所有列();
            Query_订单.refresh_Dgv所有列();

            gb_选择有效期范围.Visible = false;

            this.tree_Goods.Refresh_Tree();
            this.dgv_库存预警.AutoGenerateColumns = false;
            btn_查询.Focus();

            this.dgv_生日提醒.AutoGenerateColumns = false;
            // Selects the first entry of the nearby-date list before the birthday data is loaded,
            // so refresh_生日提醒_Data runs with a defined selection.
            cb_邻近日期.SelectedIndex = 0;
            refresh_生日提醒_Data();

            this.dgv_订单.AutoGenerateColumns = false;
            // Date drops the time of day, so the delivery date holds today at midnight when
            // Query_到期订单 runs.
            dtp_交货日期.Value = System.DateTime.Now.Date;
            Query_到期订单();

            // Settings are stored as "1" or "0"; any other integer reads as off, and stored text
            // that is not an integer makes Convert.ToInt32 throw, which stops the rest of Load.
            chk_提醒顾客欠款.Checked = Convert.ToInt32(Frame.IniSetting.LoadGlobalSet("提醒选项", "提醒顾客欠款", "0")) == 1;
            System.String str_fileName = Frame.IniSetting.LoadGlobalSet("提醒选项", "EXCEL_顾客欠款名称", "");
            cb_欠款预警日期.Text = str_fileName;
            decimal _欠款金额大于;
            // TryParse leaves the value at 0 when the stored text is empty or not a number, so a
            // missing setting shows "0.00"; a stored "150.5" shows "150.50".
            decimal.TryParse(Frame.IniSetting.LoadGlobalSet("提醒选项", "欠款金额大于", ""), out _欠款金额大于);
            txt_欠款金额大于.Text = _欠款金额大于.ToString("0.00");
            this.dgv_顾客欠款.AutoGenerateColumns = false;
            // Applied after the saved text was assigned to the combo box, so the box ends on its
            // first item when Query_顾客欠款 runs.
            cb_欠款预警日期.SelectedIndex = 0;
            Query_顾客欠款();

            chk_提醒顾客进货时间.Checked = Convert.ToInt32(Frame.IniSetting.LoadGlobalSet("提醒选项", "提醒顾客进货时间", "0")) == 1;
            // Defaults to 30 days when nothing is stored; the text is placed as is, without a
            // numeric check.
            txt_多少天内没有进货.Text = Frame.IniSetting.LoadGlobalSet("提醒选项", "多少天内没有进货", "30");
            this.dgv_顾客上次进货时间查询.AutoGenerateColumns = false;
            Query_顾客上次进货时间查询();
        }

        private void Frm_近效期商品查询_Shown(object sender, EventArgs e)
        {
            // When expiry tracking is off, the expiry data is never loaded here and its tab is
            // hidden, so that grid is not filled before the tab colors are decided.
            if (Frame.global_Set.Is_启用有效期)
            {
                // Defaults to "1" month; as with the other settings, non-numeric stored text makes
                // Convert.ToInt32 throw.
                int _int_几个月之内 = Convert.ToInt32(Frame.IniSetting.LoadGlobalSet("提醒选项", "几个月之内", "1"));
                int_几个月之内.Text = _int_几个月之内.ToString();
                refresh_近效期_Data();
            }
            else
            {
                this.tabItem1.Visible = false;
            }

            // These reads use the same keys the CheckedChanged handlers write, so each box reopens
            // in the state it was left in.
            chk_近效期提醒.Checked = Convert.ToInt32(Frame.IniSetting.LoadGlobalSet("提醒选项", "近效期提醒", "0")) == 1;
            chk_库存预警.Checked = Convert.ToInt32(Frame.IniSetting.LoadGlobalSet("提醒选项", "库存预警", "1")) == 1;
            chk_到期订单.Checked = Convert.ToInt32(Frame.IniSetting.LoadGlobalSet("提醒选项", "到期订单", "0")) == 1;
            chk_顾客生日.Checked = Convert.ToInt32(Frame.IniSetting.LoadGlobalSet("提醒选项", "顾客生日", "0")) == 1;

            // Runs after the Load-time queries and the expiry refresh above, and before the tab
            // colors are decided.
            computer_至今未发生交易天数();

            // A tab turns red when its grid holds at least one row at the moment the form is first
            // shown.
            if (this.dgv_近效期商品.Rows.Count > 0)
            {
                this.tabItem1.TextColor = System.Drawing.Color.Red;
            }
            if (this.dgv_库存预警.Rows.Count > 0)
            {
                this.tabItem2.TextColor = System.Drawing.Color.Red;
            }
            if (this.dgv_订单.Rows.Count > 0)
            {
                this.tabItem3.TextColor = System.Drawing.Color.Red;
            }
            if (this.dgv_生日提醒.Rows.Count > 0)
            {
                this.tabItem4.TextColor = System.Drawing.Color.Red;
            }
            if (this.dgv_顾客欠款.Rows.Count > 0)
            {
                this.tabItem_顾客欠款预警.TextColor = System.Drawing.Color.Red;
            }
            if (this.dgv_顾客上次进货时间查询.Rows.Count > 0)
            {
                this.tabItem_顾客交易查询.TextColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Builds the date window as yyyy-MM-dd strings, passes it with the query panel's condition
        /// to Select_近效期, and shows the first table of the result, or clears the grid and total
        /// when the result is null.
        /// </summary>
        private void refresh_近效期_Data()
        {
            System.String _enddate = "", _begdate = "", _sql = "";
            System.Data.DataSet _ds_near;
            if (this.rb_选择今天之后.Checked)
            {
                // Example: with 2 months and 10 days, the end is today's date two months on, plus
                // 10 days; AddMonths keeps the day number unless the target month is shorter, in
                // which case it moves to that month's last day. Only the date part survives the
                // formatting, so the time of day has no effect.
                System.DateTime _dt_now = System.DateTime.Now;
                _begdate = _dt_now.ToString("yyyy-MM-dd");
                System.Int32 _int_几个月2 = int_几个月之内.Value;
                System.Int32 _int_几天 = int_几天之内.Value;
                System.DateTime _dt_enddate = System.DateTime.Now.AddMonths(_int_几个月2).AddDays(_int_几天);
                _enddate = _dt_enddate.ToString("yyyy-MM-dd");
            }
            else
            {
                // In range mode the picker's begin and end values are used as picked, reduced to
                // their date part by the same format.
                _begdate = this.dtp_日期._BeginDate.ToString("yyyy-MM-dd");
                _enddate = this.dtp_日期._EndDate.ToString("yyyy-MM-dd");
            }

            //近效期商品===================================================
            // Both bounds are exclusive, empty batches are left out, and the query-panel condition
            // is appended last.
            _ds_near = new Parameters.db_NowLib().Select_近效期(_begdate, _enddate, Query_近效期商品.getWhere());

            // A null result clears both the grid and the total before returning, so rows from an
            // earlier search do not remain on screen.
            if (_ds_near == null)
            {
                this.dgv_近效期商品.DataSource = null;
                txt_合计_近效期.Text = "";
                return;
            }

            // Binding the first table replaces any previous rows; with AutoGenerateColumns off,
            // only designer columns whose DataPropertyName matches a field show data.
            this.dgv_近效期商品.DataSource = _ds_near.Tables[0];
            // The total counts the grid's rows, so a table of 12 rows shows "共12种商品".
            txt_合计_近效期.Text = "共" + this.dgv_近效期商品.RowCount + "种商品";
        }




        /// <summary>
        /// Each checkbox handler stores "1" for checked and "0" otherwise, the format that Load and
        /// Shown read back with Convert.ToInt32(...) == 1.
        /// </summary>
        private void chk_近效期提醒_CheckedChanged(object sender, EventArgs e)
        {
            Frame.IniSetting.SaveGlobalSet("提醒选项", "近效期提醒", chk_近效期提醒.Checked ? "1" : "0");
        }

        private void chk_库存预警_CheckedChanged(object sender, EventArgs e)
        {
            Frame.IniSetting.SaveGlobalSet("提醒选项", "库存预警", chk_库存预警.Checked ? "1" : "0");
        }

        private void chk_到期订单_CheckedChanged(object sender, EventArgs e)
        {
            Frame.IniSetting.SaveGlobalSet("提醒选项", "到期订单", chk_到期订单.Checked ? "1" : "0");
        }


        /// <summary>
        /// Keeps a 20-pixel gap between the text box's right edge and label1. Setting Width raises
        /// SizeChanged again, but the second pass computes the same width, so no further change
        /// event follows.
        /// </summary>
        private void txt_拼音码_SizeChanged(object sender, EventArgs e)
        {
            txt_拼音码.Width = this.label1.Left - txt_拼音码.Left - 20;
        }


        private void chk_提醒顾客进货时间_CheckedChanged(object sender, EventArgs e)
        {
            Frame.IniSetting.SaveGlobalSet("提醒选项", "提醒顾客进货时间", chk_提醒顾客进货时间.Checked ? "1" : "0");
        }

        private void chk_提醒顾客欠款_CheckedChanged(object sender, EventArgs e)
        {
            Frame.IniSetting.SaveGlobalSet("提醒选项", "提醒顾客欠款", chk_提醒顾客欠款.Checked ? "1" : "0");
        }



        /// <summary>
        /// Saves on every text change, trimmed but not validated, so partial or non-numeric input
        /// is written too; Load reads it back as plain text, with 30 as the default.
        /// </summary>
        private void txt_多少天内没有进货_TextChanged(object sender, EventArgs e)
        {
            Frame.IniSetting.SaveGlobalSet("提醒选项", "多少天内没有进货", txt_多少天内没有进货.Text.Trim());
        }






    }
}
