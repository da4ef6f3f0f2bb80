/*
 * Drives a sales query form with two views: a list of sales invoices and a grid of all sale line
 * items, each filtered by its own date range, pinyin code, status combo and a query helper's extra
 * conditions. On load it hides columns that settings or the operator's rights exclude, caches two
 * permission flags and then runs myInit, which relies on those flags, so the order must stay.
 * Condition builders turn the controls into SQL WHERE fragments that the data classes run.
 * RefreshData_Piao binds invoices and builds a totals line, and RefreshData_MingXi loads the lines
 * of whichever invoice is current.
 */
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// Cached once in Load. Decides whether profit, purchase-price and cost columns and totals
        /// are shown.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// Without this right, chain mode with a nonzero LimitLibID restricts invoice queries to
        /// that one warehouse.
        /// </summary>
        private bool _ISHave_全仓库查询权;
        public FrmQ_网店销售查询()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件响应函数，在此函数里完成数据集的初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQ_网店销售查询_Load(object sender, EventArgs e)
        {
            // Formatting Now as a short date and re-parsing it yields today at midnight. Both date
            // pickers therefore start covering today up to the current moment.
            DateTime dt_开始 = Convert.ToDateTime(System.DateTime.Now.ToString("d") + " 00:00:00");
            dtp_日期_采购明细._BeginDate = dt_开始;
            dtp_日期1._BeginDate = dt_开始;
            DateTime dt_结束 = System.DateTime.Now;
            dtp_日期_采购明细._EndDate = dt_结束;
            dtp_日期1._EndDate = dt_结束;

            this.cb_票状态.SelectedIndex = 0;
            this.cb_票明细状态.SelectedIndex = 0;

            // The setting is compared as the string "1", so any other value hides the
            // secondary-unit columns. Remove by name throws if the column is already gone, so this
            // must run only once per form.
            if(global_Set.Is_启用副单位 != "1")
            {
                dgv_明细.Columns.Remove("副单价");
                dgv_明细.Columns.Remove("副金额");
                this.dgv_全部明细.Columns.Remove("副单位");
                this.dgv_全部明细.Columns.Remove("副数量");
            }

            if(!global_Set.Is_启用有效期)
            {
                dgv_明细.Columns.Remove("有效期");
                dgv_全部明细.Columns.Remove("效期");
            }

            // Both rights must be read before myInit, which removes columns based on them.
            this._IsHave_进价利润查看权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "查询", "进价利润查看权");
            this._ISHave_全仓库查询权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "查询", "全仓库查询权");

            myInit();
        }

        /// <summary>
        /// 初始化函数，数据集初始化完成后执行
        /// </summary>
        private void myInit()
        {
            // These columns are dropped rather than hidden, so the operator has no way to show
            // them again.
            if(!_IsHave_进价利润查看权)
            {
                dgv_票.Columns.Remove("毛利额");
                dgv_票.Columns.Remove("进价金额");
                dgv_票.Columns.Remove("成本金额");
                dgv_全部明细.Columns.Remove("进价");
                dgv_全部明细.Columns.Remove("成本价");
                dgv_全部明细.Columns.Remove("毛利");
            }
            // With no blank new row, RowCount in the totals line equals the number of data rows.
            dgv_票.AllowUserToAddRows = false;
            dgv_明细.AllowUserToAddRows = false;
            dgv_全部明细.AllowUserToAddRows = false;
            cb_按赠品查询.SelectedIndex = 0;

            DateTime dt_开始 = Convert.ToDateTime(System.DateTime.Now.ToString("d") + " 00:00:00");
            dtp_日期_采购明细._BeginDate = dt_开始;
            dtp_日期1._BeginDate = dt_开始;
            DateTime dt_结束 = System.DateTime.Now;
            dtp_日期_采购明细._EndDate = dt_结束;
            dtp_日期1._EndDate = dt_结束;

            RefreshData_Piao();
            RefreshData_AllMingXi();

            // Each query helper is tied to its grid only after the first refresh has bound data.
            Query_销售单.dgv_Using = dgv_票;
            Query_销售明细.dgv_Using = dgv_全部明细;
            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }

        /// <summary>
        /// 获取票查询条件
        /// </summary>
        /// <returns></returns>
        private string getPiaoCond()
        {
            // Each date is cut to its day, so a range from one day to the same day covers 00:00:00
            // through 23:59:59 of that day in the current culture's date format.
            string str_条件 = "";
            string[] strArray = new string[5];
            strArray[0] = "销售日 >= '";
            strArray[1] = this.dtp_日期1._BeginDate.ToString("d");
            strArray[2] = " 00:00:00' and 销售日 <= '";
            strArray[3] = this.dtp_日期1._EndDate.ToString("d");
            strArray[4] = " 23:59:59'";
            str_条件 = string.Concat(strArray);
            if(!(this.txt_拼音码.Text.Trim() == ""))
            {
                // Single quotes are doubled so that typed text cannot end the SQL literal early;
                // for example, a'b becomes a''b.
                str_条件 = str_条件 + " and 拼音码 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }
            if(!this._ISHave_全仓库查询权)
            {
                if(global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
                {
                    str_条件 = str_条件 + "and 库id = " + global_Set.LimitLibID.ToString();
                }
            }
            // getWhere starts with its own " And".
            str_条件 = str_条件 + " " + Query_销售单.getWhere();
            // Any item other than 全部 is pasted as the raw 红冲 value, so every such combo entry must
            // be a valid SQL value.
            if((this.cb_票状态.SelectedItem != null) && (this.cb_票状态.SelectedItem.ToString() != "全部"))
            {
                str_条件 = str_条件 + "and 红冲 = " + this.cb_票状态.SelectedItem.ToString() + " ";
            }
            return str_条件;
        }

        /// <summary>
        /// 获取票查询条件
        /// </summary>
        /// <returns></returns>
        private string getPiaoCond_日期()
        {
            string str_条件 = "";
            string[] strArray = new string[5];
            // Unlike getPiaoCond, this starts with "and" and filters on 采购日 instead of 销售日.
            strArray[0] = "and 采购日 >= '";
            strArray[1] = this.dtp_日期1._BeginDate.ToString("d");
            strArray[2] = " 00:00:00' and 采购日 <= '";
            strArray[3] = this.dtp_日期1._EndDate.ToString("d");
            strArray[4] = " 23:59:59'";
            str_条件 = string.Concat(strArray);
            return str_条件;
        }
        #region gg
        /// <summary>
        /// 获取明细查询条件
        /// </summary>
        /// <returns></returns>
        private string getMingXiCond()
        {
            string str_条件 = "";
            string[] strArray = new string[5];
            strArray[0] = "销售日 >= '";
            strArray[1] = dtp_日期_采购明细._BeginDate.ToString("d");
            strArray[2] = " 00:00:00' and 销售日 <= '";
            strArray[3] = dtp_日期_采购明细._EndDate.ToString("d");
            strArray[4] = " 23:59:59'";
            str_条件 = string.Concat(strArray);
            if(txt_拼音码_销售明细.Text.Trim() != "")
            {
                str_条件 += "and (拼音码 like '%" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "%')";
            }
            // 赠品 keeps only rows with a nonzero 赠数量, 非赠品 keeps only zero, and any other choice
            // adds no filter.
            string str_赠品选项 = cb_按赠品查询.Text;
            if(str_赠品选项 != null)
            {
                if(str_赠品选项 == "赠品")
                {
                    str_条件 += "and 赠数量 <> 0";
                }
                else if(str_赠品选项 == "非赠品")
                {
                    str_条件 += "and 赠数量 =0";
                }
            }
            // Uses the detail grid's own picker, so the two views can cover different date ranges.
            str_条件 = str_条件 + " " + Query_销售明细.getWhere();
            if(cb_票明细状态.SelectedItem != null && cb_票明细状态.SelectedItem.ToString() != "全部")
            {
                str_条件 = str_条件 + "and 红冲 = " + cb_票明细状态.SelectedItem.ToString() + " ";
            }
            return str_条件;
        }
        #endregion
        /// <summary>
        /// 刷新票数据
        /// </summary>
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_Out piaoOut = new Parameters.db_Piao_Out();
            // Only the first table of the returned set is shown.
            DataSet dataSet = piaoOut.SelectPiao_销售单管理(getPiaoCond());
            if(dataSet != null)
            {
                this.dgv_票.DataSource = dataSet.Tables[0];
                Frame.TextBoxLine txt票合计 = this.txt_票合计;
                string[] strArray = new string[13];
                strArray[0] = "  记录行： ";
                strArray[1] = this.dgv_票.RowCount.ToString();
                strArray[2] = "  数量合计： ";
                // The quantity total uses default formatting, while the other totals are fixed to
                // two decimals.
                strArray[3] = CommFun.GetSumFrom_Dgv(this.dgv_票, "数量").ToString();
                strArray[4] = "  实发合计： ";
                strArray[5] = CommFun.GetSumFrom_Dgv(this.dgv_票, "实发数量").ToString("0.00");
                strArray[6] = "  金额合计： ";
                strArray[7] = CommFun.GetSumFrom_Dgv(this.dgv_票, "金额").ToString("0.00");
                strArray[8] = "  附加额合计： ";
                strArray[9] = CommFun.GetSumFrom_Dgv(this.dgv_票, "附加额").ToString("0.00");
                strArray[10] = "  折扣： ";
                strArray[11] = CommFun.GetSumFrom_Dgv(this.dgv_票, "折扣金额").ToString("0.00");
                strArray[12] = "  ";
                txt票合计.Text = string.Concat(strArray);
                // The profit and cost sums are added only when those columns were kept in myInit.
                if(this._IsHave_进价利润查看权)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + "  毛利： " + CommFun.GetSumFrom_Dgv(this.dgv_票, "毛利额").ToString("0.00") + "  ";
                    this.txt_票合计.Text = this.txt_票合计.Text + "  成本： " + CommFun.GetSumFrom_Dgv(this.dgv_票, "成本金额").ToString("0.00") + "  ";
                }
            }
            else
            {
                // With no invoice result, the line-item grid is cleared too, so it never shows
                // lines from an invoice that is no longer listed.
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            // The header and footer are updated even after a failed query, in which case the
            // footer is empty.
            string str_日期 = "从：" + this.dtp_日期1._BeginDate.ToString("d") + " 至 " + this.dtp_日期1._EndDate.ToString("d");
            this.dgvToolButton_销售单.TheHeaderText = str_日期;
            this.dgvToolButton_销售单.TheEndText = this.txt_票合计.Text;
        }

        /// <summary>
        /// 刷新明细数据
        /// </summary>
        private void RefreshData_MingXi()
        {
            DataSet set = null;
            // Having no selection, or only the placeholder new row, means there is no invoice ID
            // to look up.
            if(this.dgv_票.CurrentRow == null || this.dgv_票.CurrentRow.IsNewRow)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            Parameters.db_Soldalix_Out out2 = new Parameters.db_Soldalix_Out();
            // The invoice's ID cell is passed as a string to fetch its sale lines.
            set = out2.SelectBy_OutPiaoID(this.dgv_票.CurrentRow.Cells["ID"].Value.ToString());
            if(set != null)
            {
                this.dgv_明细.DataSource = set.Tables[0];
            }
            else
            {
                this.dgv_明细.DataSource = null;
            }
        }
    }
}
