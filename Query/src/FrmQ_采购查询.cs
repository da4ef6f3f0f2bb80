/*
 * Sets up the purchase query form and loads its document list. On load, columns are removed
 * according to the secondary-unit and expiry settings and the operator's rights, and then myInit
 * runs. myInit may lock the warehouse pickers, reads the document type from FunctionName, sets a
 * default one-month date range, and fills the document grid and the all-details grid. getPiaoCond
 * builds the document filter from the dates, supplier, pinyin text, warehouse, type and status.
 * RefreshData_Piao runs that filter and writes the totals line, which the tool button also shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using Common;
using Frame.MyControls;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;
        /// <summary>
        /// The document type read by AddCond and Show_分组查询; it comes from FunctionName or from the
        /// group combo boxes.
        /// </summary>
        private int _flowType;
        /// <summary>
        /// The header and detail tabs each keep the supplier last chosen in their own dialog, so
        /// changing one filter leaves the other alone.
        /// </summary>
        private o_Supplier _oSupplier_采购单;
        private o_Supplier _oSupplier_采购明细;
        public FrmQ_采购查询()
        {
            InitializeComponent();

            _flowType = -1; // -1 表示未定
        }

        private void FrmQ_采购查询_Load(object sender, EventArgs e)
        {
            this.cb_票状态.SelectedIndex = 0;
            this.cb_明细票状态.SelectedIndex = 0;

            // Columns are removed rather than hidden, so RefreshData_Piao checks Columns.Contains
            // before it totals a column such as MONEY_CBJE.
            if (global_Set.Is_启用副单位 != "1")
            {
                this.dgv_明细.Columns.Remove("MEMO7");
                this.dgv_明细.Columns.Remove("MEMO8");
                this.dgv_全部明细.Columns.Remove("NUM6");
                this.dgv_全部明细.Columns.Remove("副单位");
            }

            if (!global_Set.Is_启用有效期)
            {
                this.dgv_明细.Columns.Remove("NUM7");
                this.dgv_全部明细.Columns.Remove("有效期");
            }

            // 进价利润查看权、全仓库查询权
            _IsHave_进价利润查看权 = biz_Right.OperatorRight_Exist(biz_Right.os_NowOperatorRights, "采购查询", "进价利润查看");

            // Both rights must be read before myInit, which uses the all-warehouse right to decide
            // whether to lock the pickers.
            _ISHave_全仓库查询权 = biz_Right.OperatorRight_Exist(biz_Right.os_NowOperatorRights, "采购查询", "全仓库查询");

            if (!_IsHave_进价利润查看权)
            {
                this.dgv_明细.Columns.Remove("str_memo1");
                this.dgv_明细.Columns.Remove("NUM3");
                this.dgv_全部明细.Columns.Remove("DOWNAMO1");
                this.dgv_全部明细.Columns.Remove("UPAMO1");
                this.dgv_票.Columns.Remove("MONEY_CBJE");
            }

            this.dgvToolButton_采购明细.Refresh();

            myInit();
        }

        private void myInit()
        {
            string str_FlowType = string.Empty;

            this.cb_仓库.Text = this.cb_仓库_明细.Text = "全部仓库";
            // In chain mode without the all-warehouse right, both pickers are fixed to LimitLibID
            // and disabled; a LimitLibID of 0 leaves them free.
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                this.cb_仓库.Enabled = this.cb_仓库_明细.Enabled = false;
                this.cb_仓库.SelectedValue = this.cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
            }

            // An empty FunctionName keeps -1, so AddCond adds no type filter; non-numeric text
            // makes Convert.ToInt32 throw.
            str_FlowType = FunctionName.Trim();
            if (str_FlowType != "")
            {
                _flowType = Convert.ToInt32(str_FlowType);
            }

            // The default branch of Show_分组查询 also takes -1 and shows 代销单 in both group boxes.
            Show_分组查询(_flowType);

            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_全部明细.AutoGenerateColumns = false;

            // Starts on the same day last month, for example the 15th when today is the 15th. Only
            // the yyyy-MM-dd part reaches getPiaoCond, so the 23:59:59 time is not used there.
            this.dtp_日期_采购单._BeginDate = this.dtp_日期_采购明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("d") + " 23:59:59");
            this.dtp_日期_采购单._EndDate = this.dtp_日期_采购明细._EndDate = DateTime.Now;

            RefreshData_Piao();

            RefreshData_AllMingXi();

            this.Query_采购单.refresh_Dgv所有列();
            this.Query_采购明细.refresh_Dgv所有列();
        }

        private string getPiaoCond()
        {
            string str_Cond = string.Empty;

            // Both ends of the range are inclusive and compared as yyyy-MM-dd text.
            string[] arr = new string[5];

            arr[0] = "单据日期>='";
            arr[1] = dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd");
            arr[2] = "' and 单据日期<='";
            arr[3] = dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            arr[4] = "' ";

            str_Cond = string.Concat(arr);

            //供应商
            if (chk_供应商.Checked && this.txt_供应商.Text.Trim() != "")
            {
                // The supplier filter needs both the checkbox and non-empty text.
                str_Cond = str_Cond + " and 供应商ID=" + this._oSupplier_采购单.供应商ID.ToString();
            }
            //拼音码
            if (this.txt_拼音码.Text.Trim() != "")
            {
                // Matches the pinyin anywhere in the field; quotes are doubled so the text stays
                // inside the literal.
                str_Cond = str_Cond + " and 供应商_拼音 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }
            //仓库
            if (this.cb_仓库.Text.Trim() != "全部仓库")
            {
                str_Cond = str_Cond + " and 仓库ID=" + Convert.ToInt32(this.cb_仓库.SelectedValue);
            }

            // AddCond adds the type filter and also sets the caption.
            str_Cond +=  AddCond();

            str_Cond = str_Cond + this.Query_采购单.getWhere();

            if (this.cb_票状态.SelectedItem != null && !cb_票状态.SelectedItem.ToString().Equals("全部"))
            {
                str_Cond += string.Format(" and 单据状态='{0}' ", cb_票状态.SelectedItem.ToString());
            }

            return str_Cond;
        }

        private void RefreshData_Piao()
        {
            db_Piao_In db_piao = new db_Piao_In();
            DataSet ds_票 = db_piao.Query_采购查询(getPiaoCond());

            // With no data, the detail grid is cleared as well, so it does not keep rows from an
            // earlier document.
            if (ds_票 != null)
            {
                this.dgv_票.DataSource = ds_票.Tables[0];

                this.txt_票合计.Text = "共计：" + this.dgv_票.RowCount.ToString() + " 张";

                // A total is added only for a column that exists and is visible; C2 formats the
                // amount as currency in the current culture.
                if (this.dgv_票.Columns.Contains("MONEY_ZSL") && this.dgv_票.Columns["MONEY_ZSL"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + " 总量：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "MONEY_ZSL").ToString();
                }
                if (this.dgv_票.Columns.Contains("MONEY_CBJE") && this.dgv_票.Columns["MONEY_CBJE"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + " 成本金额：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "MONEY_CBJE").ToString("C2") + " ";
                }
                if (this.dgv_票.Columns.Contains("MONEY_ZDJ") && this.dgv_票.Columns["MONEY_ZDJ"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + " 金额：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "MONEY_ZDJ").ToString("C2") + " ";
                }
                if (this.dgv_票.Columns.Contains("MONEY_ZDJE") && this.dgv_票.Columns["MONEY_ZDJE"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + " 单据金额：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "MONEY_ZDJE").ToString("C2") + " ";
                }
                if (this.dgv_票.Columns.Contains("MONEY_SJJE") && this.dgv_票.Columns["MONEY_SJJE"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + " 实际金额：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "MONEY_SJJE").ToString("C2") + " ";
                }
            }
            else
            {
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }

            // This runs on both paths, so after an empty query the tool button gets an empty
            // totals text.
            dgvToolButton_采购查询.TheHeaderText = "单据日期：" + dtp_日期_采购单._BeginDate.ToString("d") + " 至 " + dtp_日期_采购单._EndDate.ToString("d");

            dgvToolButton_采购查询.TheEndText = this.txt_票合计.Text;
        }
    }
}
