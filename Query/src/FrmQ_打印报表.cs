/*
 * Lists one day's saved slips or payment records for a chosen report type and prints the rows the
 * user ticks. The type box, the day radio buttons and the date picker all lead to refresh_List已审核,
 * which sets which grid columns show and picks one of four query methods. Each query method clears
 * the grid, builds a SQL string from the type and the day, and binds the first returned table.
 * IsInitOk holds back the type handler until Load has run the first query. The print button
 * collects the ticked 票ID values and then, by type, prints transfer slips one at a time, sends
 * in-slip or out-slip IDs as one batch, or builds a receipt table for a print sheet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data;
using Common;

namespace Query
{
    /// <summary>
    /// lb_Caption and the panel_Top, panel_Close and panel_Main controls used below come from
    /// FrmBaseFrame, and this form places all its own controls in panel_Main.
    /// </summary>
    public class FrmQ_打印报表 : FrmBaseFrame
    {
        public FrmQ_打印报表()
        {
            // The designer checks rb_今天 before it attaches that button's CheckedChanged handler,
            // so building the form runs no query; the first query runs in Load.
            InitializeComponent();
        }

        private void FrmQ_打印报表_Load(object sender, EventArgs e)
        {
            // Setting the index fires cb_报表类型_SelectedIndexChanged. IsInitOk is still false, so
            // that handler skips, and the load is done once below.
            cb_报表类型.SelectedIndex = 0;
            // With auto-generation off, the grid shows only the designer's columns, each filled
            // from the result column named by its DataPropertyName; any other result columns are
            // not displayed.
            dgv_Main.AutoGenerateColumns = false;
            // The picker starts two days back at midnight: opened on the 10th it shows the 8th. It
            // is read only when 指定日期 is checked.
            dtp_日期.Value = DateTime.Now.AddDays(-2).Date;
            lb_Caption.Text = "打印报表";
            // The first list uses the 今天 filter, because the designer leaves rb_今天 checked.
            refresh_List已审核();
            // Set only after the first load, so later type changes refresh the list.
            IsInitOk = true;
        }

        private void cb_报表类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInitOk)
            {
                // The caption keeps this searching text after the query finishes, because none of
                // the refresh methods resets it.
                lb_Caption.Text = "正在搜索" + cb_报表类型.Text + "的报表信息...";
                refresh_List已审核();
            }
        }

        /// <summary>
        /// Only payment records show 来源 instead of 品种数. A type matching no branch leaves the grid
        /// as it was.
        /// </summary>
        private void refresh_List已审核()
        {
            // The combo items are these same Biz_Common names, so the text matches one branch.
            // Four in-types share refresh_入库, the out-types use refresh_出库, and transfers and
            // payments each have their own method.
            if (cb_报表类型.Text == Biz_Common.采购入库)
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (cb_报表类型.Text == Biz_Common.首营采购)
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (cb_报表类型.Text == Biz_Common.销售退货)
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (cb_报表类型.Text == Biz_Common.库存调整)
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (cb_报表类型.Text == Biz_Common.日销售报表)
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_出库();
            }
            else if (cb_报表类型.Text == Biz_Common.直调出库)
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_出库();
            }
            else if (cb_报表类型.Text == Biz_Common.采购退货)
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_出库();
            }
            else if (cb_报表类型.Text == Biz_Common.采购调库)
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_调库();
            }
            else if (cb_报表类型.Text == Biz_Common.收付款记录单)
            {
                // The column lookups are by name, so the designer's 来源 and 品种数 columns must keep
                // these names or the indexer returns nothing to set.
                dgv_Main.Columns["来源"].Visible = true;
                dgv_Main.Columns["品种数"].Visible = false;
                refresh_收付款();
            }
        }

        private void refresh_入库()
        {
            // Clearing the grid first means an empty or failed query leaves an empty list, not the
            // rows of the previous type or date.
            dgv_Main.DataSource = null;
            // This program's in-slips under the names this list reads (v_打印报表_入库).
            string sql = @"select 选中=0,票ID,[单位名称]=单位,[票号]=单据号,[品种数]=品种明细数 from v_打印报表_入库 where 类型='" + cb_报表类型.Text + "' ";
            // datediff(dd, 日期, X) = 0 matches every row on the same calendar day as X, whatever
            // the time: 日期 at 09:30 and X at 17:45 on the same day give 0.
            if (rb_今天.Checked)
                sql += @" and datediff(dd,日期,'" + DateTime.Now.ToString() + "')=0";
            else if (rb_昨天.Checked)
                sql += @" and datediff(dd,日期,'" + DateTime.Now.AddDays(-1).ToString() + "')=0";
            else if (rb_指定日期.Checked)
                sql += @" and datediff(dd,日期,'" + dtp_日期.Value.ToString() + "')=0";
            // The placeholder is added and then replaced, so the extra filter always lands after
            // the date clause: saved slips only (Biz_Common.get_采购入库过滤条件 is another program's
            // filter, on its goods table).
            sql += " {过滤条件}";
            sql = sql.Replace("{过滤条件}", " and 票状态 <> '草稿'");
            // The statement is whole: it is run as it is.
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            // A null DataSet, or one with no tables, leaves the grid empty, because the DataSource
            // was cleared at the top of this method.
            if (ds == null)
                return;
            if (ds.Tables.Count <= 0)
                return;
            dgv_Main.DataSource = ds.Tables[0];
        }

        private void refresh_出库()
        {
            dgv_Main.DataSource = null;
            // The combo text goes straight into the 类型 filter, so it must match the view's 类型
            // values exactly.
            string sql = @"select 选中=0,票ID,[单位名称]=单位,[票号]=单据号,[品种数]=品种明细数 from v_打印报表_出库 where 类型='" + cb_报表类型.Text + "'";
            // 日销售报表 drops the 类型 filter and lists every Piao_Out row of the day. The base keeps
            // "where 1=1" because each date clause starts with " and".
            if (cb_报表类型.Text == Biz_Common.日销售报表)
                sql = @"select 选中=0,票ID,[单位名称]=单位,[票号]=单据号,[品种数]=品种明细数 from v_打印报表_出库 where 1=1 ";

            if (rb_今天.Checked)
                sql += @" and datediff(dd,日期,'" + DateTime.Now.ToString() + "')=0";
            else if (rb_昨天.Checked)
                sql += @" and datediff(dd,日期,'" + DateTime.Now.AddDays(-1).ToString() + "')=0";
            else if (rb_指定日期.Checked)
                sql += @" and datediff(dd,日期,'" + dtp_日期.Value.ToString() + "')=0";
            // Rows come out in ascending 票ID order. The in-slip and payment lists set no order.
            sql += " order by 票ID";
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            if (ds == null)
                return;
            if (ds.Tables.Count <= 0)
                return;
            dgv_Main.DataSource = ds.Tables[0];
        }

        private void refresh_收付款()
        {
            dgv_Main.DataSource = null;
            string sql = "";
            // Payment records are matched on 录入时间, the time the record was entered, and not on 日期,
            // which is only shown.
            if (rb_今天.Checked)
                sql = @"select 选中=0,付款方式,金额,原单据号,日期,录入时间,单位ID 顾客ID,备注,操作员 from v_打印报表_收付款 where datediff(dd,录入时间,'" + DateTime.Now.ToString() + "')=0";
            else if (rb_昨天.Checked)
                sql = @"select 选中=0,付款方式,金额,原单据号,日期,录入时间,单位ID 顾客ID,备注,操作员 from v_打印报表_收付款 where datediff(dd,录入时间,'" + DateTime.Now.AddDays(-1).ToString() + "')=0";
            else if (rb_指定日期.Checked)
                sql = @"select 选中=0,付款方式,金额,原单据号,日期,录入时间,单位ID 顾客ID,备注,操作员 from v_打印报表_收付款 where datediff(dd,录入时间,'" + dtp_日期.Value.ToString() + "')=0";

            // Only records with 金额 above zero and a non-zero 应收付额差 are listed.
            sql += " and 金额>0 and 应收付额差<>0";

            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            if (ds == null)
                return;
            if (ds.Tables.Count <= 0)
                return;
            dgv_Main.DataSource = ds.Tables[0];
        }

        private void refresh_调库()
        {
            dgv_Main.DataSource = null;
            // For transfers the 单位名称 column shows the record's 类型.
            string sql = @"select 选中=0,票ID,[单位名称]=类型,[票号]=单据号,[品种数]=品种明细数 from v_打印报表_调库 where 1=1 ";
            if (rb_今天.Checked)
                sql += @" and datediff(dd,日期,'" + DateTime.Now.ToString() + "')=0";
            else if (rb_昨天.Checked)
                sql += @" and datediff(dd,日期,'" + DateTime.Now.AddDays(-1).ToString() + "')=0";
            else if (rb_指定日期.Checked)
                sql += @" and datediff(dd,日期,'" + dtp_日期.Value.ToString() + "')=0";
            sql += " order by 日期";
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            if (ds == null)
                return;
            if (ds.Tables.Count <= 0)
                return;
            dgv_Main.DataSource = ds.Tables[0];
        }

        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打印.PerformClick();
        }

        /// <summary>
        /// Picking a date runs a query for the current type at once, even before 指定日期 is checked.
        /// </summary>
        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            // This refreshes even when 今天 or 昨天 is checked; the query then ignores the picker.
            refresh_List已审核();
        }

        /// <summary>
        /// CheckedChanged fires for the button losing the check as well. Refreshing only when
        /// checked keeps one query per switch.
        /// </summary>
        private void rb_今天_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_今天.Checked)
                refresh_List已审核();
        }

        private void rb_昨天_CheckedChanged(object sender, EventArgs e)
        {
            // Turning 昨天 on unchecks the other button too. That button's handler sees Checked
            // false and returns, so only this one queries.
            if (rb_昨天.Checked)
                refresh_List已审核();
        }

        /// <summary>
        /// MouseClick is used instead of CheckedChanged. After refreshing, focus moves into the
        /// date input and advances two input fields.
        /// </summary>
        private void rb_指定日期_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking 指定日期 again while it is already checked also reruns the query. Choosing it
            // with the keyboard raises no MouseClick, so the list is not refreshed until the date
            // changes.
            if (rb_指定日期.Checked)
            {
                refresh_List已审核();
                dtp_日期.Focus();
                dtp_日期.SelectNextInputField();
                dtp_日期.SelectNextInputField();
            }
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // With no rows listed there is nothing to print.
            if (dgv_Main.Rows.Count <= 0)
            {
                return;
            }
            // The list holds the 票ID of every ticked row, in grid order, for any report type.
            List<int> listPrintPawDetailId = new List<int>();
            try
            {
                // The columns are untyped, so both values are stored as strings. print_收付款 reads
                // them back with ToString.
                DataTable dtPrint = new DataTable();
                dtPrint.Columns.Add("票ID");
                dtPrint.Columns.Add("收款或付款");

                foreach (DataGridViewRow dgvr in dgv_Main.Rows)
                {
                    // The 选中 column uses "1" as true and "0" as false, and every query starts rows
                    // at 0, so only ticked rows pass.
                    if (dgvr.Cells["选中"].Value == null)
                        continue;
                    // strToInt turns the cell text into a number. Only a value of exactly 1 counts
                    // as ticked.
                    if (DataType.strToInt(dgvr.Cells["选中"].Value.ToString()) != 1)
                        continue;
                    //如果选中
                    int piaoId = DataType.strToInt(dgvr.Cells["票ID"].Value.ToString());
                    listPrintPawDetailId.Add(piaoId);
                    // Transfer slips are printed one by one inside the loop, in direct-print mode.
                    // The other types are printed in one batch after the loop.
                    if (cb_报表类型.Text == Biz_Common.采购调库)
                        ToPrint.print_调库单(piaoId, printType.直接打印);//打印 直接打印方式
                    // Only payment records are collected into dtPrint, with their 收款或付款 value.
                    if (cb_报表类型.Text != Biz_Common.收付款记录单)
                    {
                        continue;
                    }
                    DataRow dr = dtPrint.NewRow();
                    dr["票ID"] = piaoId;
                    // This reads the hidden 收款或付款 column, which is filled only when the result has
                    // a column by that name.
                    dr["收款或付款"] = dgvr.Cells["收款或付款"].Value.ToString();
                    dtPrint.Rows.Add(dr);
                }
                // All ticked IDs go to one print call per group. With nothing ticked the list is
                // empty.
                if (cb_报表类型.Text == Biz_Common.收付款记录单)
                {
                    print_收付款(dtPrint);
                }

                // These four in-types are the same ones that refresh_List已审核 sends to refresh_入库,
                // so their IDs are in-slip IDs.
                if (cb_报表类型.Text == Biz_Common.采购入库 || cb_报表类型.Text == Biz_Common.首营采购 || cb_报表类型.Text == Biz_Common.销售退货 || cb_报表类型.Text == Biz_Common.库存调整)
                {
                    ToPrint.print_入库单_重复打印(listPrintPawDetailId);
                }
                // This out-type group also contains 采购退货, which refresh_List已审核 sends to
                // refresh_出库 as well.
                if (cb_报表类型.Text == Biz_Common.日销售报表 || cb_报表类型.Text == Biz_Common.直调出库 || cb_报表类型.Text == Biz_Common.采购退货)
                {
                    ToPrint.print_销售单_重复打印(listPrintPawDetailId);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the loop or a print call shows its message and stops
                // printing. Transfer slips printed before the failure stay printed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds one receipt row for each input row, looking up the record and its party by ID,
        /// and then shows every row on one print sheet.
        /// </summary>
        private void print_收付款(DataTable dt) //打印付款收据
        {
            DataTable zdwp_dt = new DataTable();

            zdwp_dt.Columns.Add("单位名称", typeof(string));
            zdwp_dt.Columns.Add("单据号", typeof(string));
            zdwp_dt.Columns.Add("付款日期", typeof(DateTime));
            zdwp_dt.Columns.Add("付款单位", typeof(string));
            zdwp_dt.Columns.Add("收款人", typeof(string));
            zdwp_dt.Columns.Add("付款方式", typeof(string));
            zdwp_dt.Columns.Add("付款金额", typeof(decimal));
            zdwp_dt.Columns.Add("应收付额", typeof(decimal));
            zdwp_dt.Columns.Add("大写金额", typeof(string));
            zdwp_dt.Columns.Add("摘要", typeof(string));
            zdwp_dt.Columns.Add("制表", typeof(string));

            foreach (DataRow dr in dt.Rows)
            {
                // For 收款 rows 票ID holds a Ying_Rec_SF ID. Otherwise it holds a Piao_Out ID.
                string sf = dr["收款或付款"].ToString();
                // This string is put straight into the Ying_Rec_SF query below, so it must be a
                // numeric ID.
                string receiptType = dr["票ID"].ToString();

                if (sf == "收款")
                {
                    Parameters.o_YingSF_rec ysf = Parameters.biz_YingSF_rec.Query_oByCond("select * from Ying_Rec_SF where ID=" + receiptType);

                    string name = "";
                    decimal price = 0;
                    // The record's own 收款或付款 decides the party. 付款 reads a supplier and its 应付额;
                    // anything else reads a customer and its 应收额. The balance is the one stored on
                    // that record when printing.
                    if (ysf.收款或付款 == "付款")
                    {
                        Parameters.o_Supplier supplier = Parameters.biz_Supplier.Query_oByID(ysf.单位ID.ToString());

                        name = supplier.名称;
                        price = supplier.应付额;
                    }
                    else
                    {
                        Parameters.o_Customer customer = Parameters.biz_Customer.Query_oByID(ysf.单位ID.ToString());

                        name = customer.顾客名称;
                        price = customer.应收额;
                    }

                    DataRow dw = zdwp_dt.NewRow();
                    dw["单位名称"] = name;
                    dw["单据号"] = ysf.单据号;
                    // The date goes in as text. The DataTable turns it back into the column's
                    // DateTime type, and that step throws if the text cannot be read as a date.
                    dw["付款日期"] = ysf.日期.ToString();
                    dw["付款单位"] = ysf.付款人;
                    dw["收款人"] = ysf.收款人;
                    dw["付款方式"] = ysf.付款方式;
                    dw["付款金额"] = ysf.金额;
                    dw["应收付额"] = price;
                    // 大写金额 is built from the same 金额 as 付款金额, so the figure and the words print
                    // the same amount.
                    dw["大写金额"] = My_数据转换.ToChineseMoney(ysf.金额, false);
                    dw["摘要"] = ysf.备注;
                    dw["制表"] = ysf.操作员;
                    zdwp_dt.Rows.Add(dw);
                }
                else
                {
                    Parameters.o_Piao_Out piao = Parameters.biz_Piao_Out.Query_oByID(receiptType);
                    string customerName = "";
                    // The customer is looked up by the slip's 顾客ID. Its current 应收额 fills 应收付额,
                    // just as the 收款 branch does.
                    Parameters.o_Customer customer = Parameters.biz_Customer.Query_oByID(piao.顾客ID.ToString());
                    customerName = customer.顾客名称;

                    DataRow dw = zdwp_dt.NewRow();
                    // Piao_Out rows leave 单位名称 blank and put the customer name in 付款单位.
                    dw["单位名称"] = "";
                    dw["单据号"] = piao.票号;
                    dw["付款日期"] = piao.日期.ToString();
                    dw["付款单位"] = customerName;
                    dw["收款人"] = piao.收款员;
                    dw["付款方式"] = piao.付款方式;
                    dw["付款金额"] = piao.收款额;
                    dw["应收付额"] = customer.应收额;
                    dw["大写金额"] = My_数据转换.ToChineseMoney(piao.收款额, false);
                    // 付款说明 and 备注 are joined with no separator.
                    dw["摘要"] = piao.付款说明 + piao.备注;
                    dw["制表"] = piao.操作员;
                    zdwp_dt.Rows.Add(dw);
                }
            }

            // The sheet opens modally in design-print mode and is filled before ShowDialog, so
            // printing happens from that dialog.
            Common.Frm_PrintBase p = new Common.Frm_PrintBase("顾客收款/付款登记单", "", Common.printType.设计打印);
            p.fill_From_DataTable(zdwp_dt);
            // ShowDialog blocks until the sheet is closed, so btn_打印_Click returns only after
            // that.
            p.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns imageListMain and check_All1, which were created with it, so
            // disposing it releases them. The base then releases the inherited controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cb_报表类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rb_指定日期 = new System.Windows.Forms.RadioButton();
            this.rb_昨天 = new System.Windows.Forms.RadioButton();
            this.rb_今天 = new System.Windows.Forms.RadioButton();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.check_All1 = new Frame.Check_All(this.components);
            this.票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.单位名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款或付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(646, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(556, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_Caption.Size = new System.Drawing.Size(646, 40);
            this.lb_Caption.Text = "查询打印";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.check_All1);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.rb_指定日期);
            this.panel_Main.Controls.Add(this.rb_昨天);
            this.panel_Main.Controls.Add(this.rb_今天);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.cb_报表类型);
            this.panel_Main.Size = new System.Drawing.Size(646, 320);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // cb_报表类型
            // 
            this.cb_报表类型.DisplayMember = "Text";
            this.cb_报表类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_报表类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_报表类型.FormattingEnabled = true;
            this.cb_报表类型.ItemHeight = 17;
            this.cb_报表类型.Items.AddRange(new object[] {
            Parameters.Biz_Common.采购入库,
            Parameters.Biz_Common.首营采购,
            Parameters.Biz_Common.销售退货,
            Parameters.Biz_Common.库存调整,
            Parameters.Biz_Common.日销售报表,
            Parameters.Biz_Common.直调出库,
            Parameters.Biz_Common.采购调库,
            Parameters.Biz_Common.收付款记录单});
            this.cb_报表类型.Location = new System.Drawing.Point(68, 6);
            this.cb_报表类型.Name = "cb_报表类型";
            this.cb_报表类型.Size = new System.Drawing.Size(122, 23);
            this.cb_报表类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cb_报表类型.TabIndex = 0;
            this.cb_报表类型.SelectedIndexChanged += new System.EventHandler(this.cb_报表类型_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 18;
            this.label2.Text = "报表类型：";
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_日期.Location = new System.Drawing.Point(414, 6);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.SelectNextInputCharacters = "01234567890";
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.dtp_日期.TabIndex = 22;
            this.dtp_日期.WatermarkEnabled = false;
            this.dtp_日期.ValueChanged += new System.EventHandler(this.dtp_日期_ValueChanged);
            // 
            // rb_指定日期
            // 
            this.rb_指定日期.AutoSize = true;
            this.rb_指定日期.Location = new System.Drawing.Point(327, 8);
            this.rb_指定日期.Name = "rb_指定日期";
            this.rb_指定日期.Size = new System.Drawing.Size(81, 18);
            this.rb_指定日期.TabIndex = 21;
            this.rb_指定日期.TabStop = true;
            this.rb_指定日期.Text = "指定日期：";
            this.rb_指定日期.UseVisualStyleBackColor = true;
            this.rb_指定日期.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rb_指定日期_MouseClick);
            // 
            // rb_昨天
            // 
            this.rb_昨天.AutoSize = true;
            this.rb_昨天.Location = new System.Drawing.Point(268, 8);
            this.rb_昨天.Name = "rb_昨天";
            this.rb_昨天.Size = new System.Drawing.Size(53, 18);
            this.rb_昨天.TabIndex = 19;
            this.rb_昨天.TabStop = true;
            this.rb_昨天.Text = "昨天";
            this.rb_昨天.UseVisualStyleBackColor = true;
            this.rb_昨天.CheckedChanged += new System.EventHandler(this.rb_昨天_CheckedChanged);
            // 
            // rb_今天
            // 
            this.rb_今天.AutoSize = true;
            this.rb_今天.Checked = true;
            this.rb_今天.Location = new System.Drawing.Point(209, 8);
            this.rb_今天.Name = "rb_今天";
            this.rb_今天.Size = new System.Drawing.Size(53, 18);
            this.rb_今天.TabIndex = 20;
            this.rb_今天.TabStop = true;
            this.rb_今天.Text = "今天";
            this.rb_今天.UseVisualStyleBackColor = true;
            this.rb_今天.CheckedChanged += new System.EventHandler(this.rb_今天_CheckedChanged);
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Location = new System.Drawing.Point(543, 5);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(86, 24);
            this.btn_打印.TabIndex = 33;
            this.btn_打印.Text = "打印(&P)";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_Main.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票ID,
            this.选中,
            this.单位名称,
            this.票号,
            this.品种数,
            this.来源,
            this.金额,
            this.收款或付款});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(5, 35);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(634, 279);
            this.dgv_Main.TabIndex = 80;
            // 
            // check_All1
            // 
            this.check_All1.AutoSize = true;
            this.check_All1.dgv_ColumnName = "选中";
            this.check_All1.dgv_Using = this.dgv_Main;
            this.check_All1.Location = new System.Drawing.Point(48, 40);
            this.check_All1.Name = "check_All1";
            this.check_All1.Size = new System.Drawing.Size(15, 14);
            this.check_All1.TabIndex = 170;
            this.check_All1.UseVisualStyleBackColor = true;
            // 
            // 票ID
            // 
            this.票ID.DataPropertyName = "票ID";
            this.票ID.HeaderText = "票ID";
            this.票ID.Name = "票ID";
            this.票ID.ReadOnly = true;
            this.票ID.Visible = false;
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.选中.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.选中.TrueValue = "1";
            this.选中.Width = 50;
            // 
            // 单位名称
            // 
            this.单位名称.DataPropertyName = "单位名称";
            this.单位名称.HeaderText = "单位名称";
            this.单位名称.Name = "单位名称";
            this.单位名称.ReadOnly = true;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.品种数.DefaultCellStyle = dataGridViewCellStyle5;
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            this.品种数.Width = 75;
            // 
            // 来源
            // 
            this.来源.DataPropertyName = "来源";
            this.来源.HeaderText = "来源";
            this.来源.Name = "来源";
            this.来源.ReadOnly = true;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "n4";
            this.金额.DefaultCellStyle = dataGridViewCellStyle6;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.Width = 75;
            // 
            // 收款或付款
            // 
            this.收款或付款.DataPropertyName = "收款或付款";
            this.收款或付款.HeaderText = "收款或付款";
            this.收款或付款.Name = "收款或付款";
            this.收款或付款.ReadOnly = true;
            this.收款或付款.Visible = false;
            // 
            // FrmQ_打印报表
            // 
            this.ClientSize = new System.Drawing.Size(646, 360);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_打印报表";
            this.Load += new System.EventHandler(this.FrmQ_打印报表_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Stays false until the first load finishes in FrmQ_打印报表_Load.
        /// </summary>
        private bool IsInitOk = false;

        #region 控件定义区

        /// <summary>
        /// This is the container the designer registers non-control components with, and Dispose
        /// releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_报表类型;
        private System.Windows.Forms.Label label2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.RadioButton rb_指定日期;
        private System.Windows.Forms.RadioButton rb_昨天;
        private System.Windows.Forms.RadioButton rb_今天;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        /// <summary>
        /// The designer ties it to dgv_Main's 选中 column, so it sets that column for all rows at
        /// once.
        /// </summary>
        private Frame.Check_All check_All1;
        /// <summary>
        /// This column is hidden. It is where btn_打印_Click reads the ID of each ticked row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 票ID;
        /// <summary>
        /// This is the tick column checked by btn_打印_Click. It has no DataPropertyName, so the
        /// query's 选中 column does not feed it.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        /// <summary>
        /// This column is hidden, and only the payment print path reads it, to choose between a
        /// Ying_Rec_SF record and a Piao_Out slip.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款或付款;
        #endregion
    }
}
