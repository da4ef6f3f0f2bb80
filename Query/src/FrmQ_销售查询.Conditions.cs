/*
 * Builds the sales query screen and the SQL WHERE clauses that filter its bill and detail grids.
 * Load drops grid columns according to global settings and reads the operator's rights into
 * fields. Shown then runs myInit, which uses those rights, reads the flow type from FunctionName,
 * defaults both date ranges to today and runs the first refreshes. getPiaoCond and getMingXiCond
 * each join a date range, the customer, pinyin code, warehouse, sale type for the flow type, the
 * query control's extra conditions and a status into one string.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// Both right flags stay false until Load sets them; myInit and getPiaoCond read them
        /// afterwards.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;
        /// <summary>
        /// Stays -1 unless FunctionName holds a number; in the condition builders only the three
        /// listed area types add an H_Type filter.
        /// </summary>
        private int _flowType;
        /// <summary>
        /// Both condition builders read 顾客ID from this without a null check whenever the customer
        /// box is ticked and its text is non-empty.
        /// </summary>
        private Parameters.o_Customer _oCustomer;
        private Common.FrmD_商品图片 _FrmD_商品图片;
        #region 初始化
        public FrmQ_销售查询()
        {
            _flowType = -1;

            InitializeComponent();
        }
        //窗口控件初始化
        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            cb_票状态.SelectedIndex = 0;//票状态初始化
            cb_票明细状态.SelectedIndex = 0;//票明细状态初始化

            // The setting is a string, and the value "0" drops the secondary-unit
            // columns from both detail grids.
            if (Frame.global_Set.Is_启用副单位 == "0")
            {
                dgv_明细.Columns.Remove("副单位");
                dgv_明细.Columns.Remove("副单位数量");
                dgv_全部明细.Columns.Remove("副单位");
                dgv_全部明细.Columns.Remove("副单位数量");
            }

            if (!Frame.global_Set.Is_启用有效期)
            {
                dgv_明细.Columns.Remove("有效期");
                dgv_全部明细.Columns.Remove("有效期");
            }

            // Rights are looked up by module "销售" and the action names shown here.
            _IsHave_进价利润查看权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "销售", "查看进价利润");
            _ISHave_全仓库查询权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "销售", "全仓库查询");

            // The bill warehouse picker is shown only in chain mode and only for operators with
            // the all-warehouse right.
            if (Frame.global_Set.is_连锁模式)//连锁模式
            {
                if (_ISHave_全仓库查询权)
                {
                    cb_仓库_票.Visible = true;
                    lb_仓库_票.Visible = true;
                }
            }
        }
        #region 程序窗口初始化
        private void FrmQ_销售查询_Shown(object sender, EventArgs e)
        {
            dgvToolButton_销售明细.Read_RegSetting();  //dgv的内部初始化内容 
            myInit();//控件初始化
        }
        private void myInit()  //首次显示窗体，局部初始化
        {
            cb_仓库_明细.Text = "仓库";
            cb_仓库_票.Text = "仓库";

            // In chain mode with a nonzero LimitLibID, an operator without the all-warehouse right
            // gets the detail warehouse picker locked to that warehouse.
            if (!_ISHave_全仓库查询权)
            {
                if (Frame.global_Set.is_连锁模式)
                {
                    if (Frame.global_Set.LimitLibID != 0)
                    {
                        cb_仓库_明细.Enabled = false;
                        cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
                    }
                }
            }

            // Without the cost/profit right, cost and profit columns are taken out of both grids.
            if (!_IsHave_进价利润查看权)
            {
                dgv_票.Columns.Remove("成本金额");
                dgv_票.Columns.Remove("利润");
                dgv_票.Columns.Remove("利润率");
                dgv_全部明细.Columns.Remove("进价");
                dgv_全部明细.Columns.Remove("成本金额");
                dgv_全部明细.Columns.Remove("利润");
            }

            // Convert.ToInt32 throws if FunctionName holds non-numeric text; an empty value keeps
            // _flowType at -1.
            string scode = FunctionName.Trim();
            if (scode != "")
            {
                _flowType = Convert.ToInt32(scode);
            }
            Show_分组查询(_flowType);

            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;
            cb_按赠品查询.SelectedIndex = 0;
            panel_网络版.Visible = !Frame.global_Set.isAccessDatabase;

            // Begin is today at 00:00:00 and end is the current time, for both the bill and detail
            // pickers.
            dtp_日期1._BeginDate = dtp_日期_采购明细._BeginDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期1._EndDate = dtp_日期_采购明细._EndDate = DateTime.Now;

            // Refreshes run only after the dates and _flowType are set, because the condition
            // builders read them.
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }
        #endregion
        //

        #endregion
        //

        #region 一些私有方法

        private string getPiaoCond()
        {
            // Only the date part of each picker is used. Begin D1 and end D2 give "where H_OutTime
            // between Convert(datetime,'D1') and Convert(datetime,'D2 23:59:59')", so the range
            // covers the whole of both days.
            string[] strKey = new string[5];
            strKey[0] = " where H_OutTime between Convert(datetime,'";
            strKey[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            strKey[2] = "') and Convert(datetime,'";
            strKey[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            strKey[4] = " 23:59:59')";

            string cond = string.Concat(strKey);

            //如果有过滤顾客，所有票据就按该顾客显示
            if (chk_顾客.Checked)
            {
                if (txt_顾客.Text.Trim() != "")
                {
                    cond += " and 顾客ID=" + _oCustomer.顾客ID.ToString();
                }
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL literal.
                cond += string.Format(" and B_SPCode like'%{0}%'", txt_拼音码.Text.Replace("'", "''"));
            }

            if (panel_网络版.Visible)
            {
                if (cb_销售机号.Text.Trim() != "")
                {
                    cond += " and H_PosId like '%" + cb_销售机号.Text.Trim().Replace("'", "''") + "%'";
                }
            }

            // The warehouse filter applies only in chain mode with a nonzero LimitLibID. With the
            // right, a filter is added only when the picker shows something other than the "仓库"
            // placeholder. Without the right, the filter is forced to LimitLibID.
            if (Frame.global_Set.is_连锁模式)
            {
                if (Frame.global_Set.LimitLibID != 0)
                {
                    if (_ISHave_全仓库查询权)
                    {
                        if (cb_仓库_票.Text != "仓库")
                        {
                            cond += " and H_ShopStock=" + cb_仓库_票.SelectedValue.ToString();
                        }
                    }
                    else
                    {
                        cond += " and H_ShopStock=" + Frame.global_Set.LimitLibID.ToString();
                    }
                }
            }

            // Besides adding the H_Type list, each case also sets the caption label.
            switch (_flowType)
            {
                case (int)BillArea.AreaType.酒水:
                    cond += " and H_Type in('WineSale','VIPInSameShop')";
                    lb_Caption.Text = "酒水销售";
                    break;
                case (int)BillArea.AreaType.零售:
                    cond += " and H_Type in('Sale','CanteenIn','YuanGongSale','SaleBack')";
                    lb_Caption.Text = "零售销售";
                    break;
                case (int)BillArea.AreaType.餐饮:
                    cond += " and H_Type in('IncomeAccount')";
                    lb_Caption.Text = "餐饮销售";
                    break;
            }

            // The query control's own conditions are appended as returned, after the built-in
            // ones.
            cond += Query_销售单.getWhere();

            // "全部" or no selection adds no status filter.
            if (cb_票状态.SelectedItem != null)
            {
                if (cb_票状态.SelectedItem.ToString() != "全部")
                {
                    cond += " and H_NodeType='" + cb_票状态.SelectedItem.ToString() + "'";
                }
            }

            return cond;
        }
        /// <summary>
        /// Builds the same date range with &gt;= and &lt;= but adds no other filter.
        /// </summary>
        private string getPiaoCond_日期()
        {
            string[] strKey = new string[5];
            strKey[0] = " where H_OutTime >= Convert(datetime,'";
            strKey[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            strKey[2] = "') and H_OutTime <= Convert(datetime,'";
            strKey[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            strKey[4] = " 23:59:59')";

            string cond = string.Concat(strKey);

            return cond;
        }

        /// <summary>
        /// Uses the detail date picker rather than the bill one, with the same whole-day end bound.
        /// </summary>
        private string getMingXiCond()
        {
            string[] strKey = new string[5];
            strKey[0] = " where H_OutTime between Convert(datetime,'";
            strKey[1] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            strKey[2] = "') and Convert(datetime,'";
            strKey[3] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            strKey[4] = " 23:59:59')";

            string cond = string.Concat(strKey);

            if (chk_顾客_采购明细.Checked)//如果有过滤顾客，就按该顾客显示
                if (txt_顾客_采购明细.Text.Trim() != "")
                    cond += " and 顾客ID=" + _oCustomer.顾客ID.ToString();

            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                cond += " and Gpcode like '%" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "%'";
            }

            // Unlike the bill condition, this warehouse filter does not check chain mode or
            // rights. A restricted operator is held to one warehouse only because myInit locks the
            // picker.
            if (cb_仓库_明细.Text.Trim() != "仓库")
            {
                cond += " and H_ShopStock=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }

            switch (_flowType)//根据类型-确定查询条件内容
            {
                case (int)BillArea.AreaType.酒水:
                    cond += " and H_Type in('WineSale','VIPInSameShop')";
                    lb_Caption.Text = "酒水销售";
                    break;
                case (int)BillArea.AreaType.零售://零售
                    cond += " and H_Type in('Sale','CanteenIn','YuanGongSale','SaleBack')";
                    lb_Caption.Text = "零售销售";
                    break;
                case (int)BillArea.AreaType.餐饮://餐饮
                    cond += " and H_Type in('IncomeAccount')";
                    lb_Caption.Text = "餐饮销售";
                    break;
            }

            // "按特价" keeps Ftype 19 and "按特赠" excludes Ftype 0 and 19. Any other text adds no
            // filter.
            switch (cb_按赠品查询.Text)
            {
                case "按特价":
                    cond += " and Ftype = 19 ";
                    break;
                case "按特赠":
                    cond += " and Ftype not in(0,19) ";
                    break;
            }

            cond += Query_销售明细.getWhere();

            // As with the bill status, "全部" or no selection leaves the status unfiltered.
            if (cb_票明细状态.SelectedItem != null)
            {
                if (cb_票明细状态.SelectedItem.ToString() != "全部")
                    cond += " and H_NodeType='" + cb_票明细状态.SelectedItem.ToString() + "'";
            }

            return cond;
        }    
        #endregion
    }
}
