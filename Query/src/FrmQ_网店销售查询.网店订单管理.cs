/*
 * Queries online-store sales orders into DgvWangDianSell and lets the user inspect, mark and stamp
 * them. Fun_Query builds one SQL condition from magicQuery拉单日期, optionally swaps it for an
 * order-ID condition in report mode, adds the gb_PiaoInfo conditions and a print-status filter,
 * then binds the result and fills the row-count, per-staff and amount labels. Grid events colour
 * and mark the current row, paint row numbers and refresh the bottom status line. Other handlers
 * append a 停用 stamp to the Ext field of the selected orders, open a single 配货状况 window, and load
 * the totals grids for the selected IDs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// InitializeComponent runs first so the grid and labels exist before column settings and
        /// tooltips are applied to them.
        /// </summary>
        public FrmQ_网店销售查询()
        {
            InitializeComponent();
            // The flag passed in is true only when the Dgv config table has no row for this grid's
            // 仓库 column under the 主 parent, i.e. the count query returns 0.
            magicQuery拉单日期.Fill_Dgv列显示设置(DgvWangDianSell, CommDAL.Convert.ToInt32("select Count(*) from " + DIC.表_Dgv配置 +
                " where 表名 = '" + DIC.Dgv_网店销售查询 + "' and 列名 = '" + DIC.列_仓库 + "' and 列父名 = '" + DIC.列名_主 + "'") == 0);
            setTooltip();
        }
        /// <summary>
        /// Sets the help text of three labels and gives tooltips to grid columns by matching each
        /// column's Name; columns whose names are not listed keep whatever tooltip they already
        /// had.
        /// </summary>
        void setTooltip()
        {
            lbl查询订单号.Text = "模糊查询：名称、订单号、快递单号、拉单人、快递商";
            lbl查询订单时间.Text = "订单的拉取时间，通常与订单生成日期相同";
            lbl查询快递时间.Text = "扫描订单，配货扫描的时间";
            foreach (DataGridViewColumn dgvc_x in DgvWangDianSell.Columns)
            {
                switch (dgvc_x.Name)
                {
                    case "明细最近扫描时间":
                       dgvc_x.ToolTipText = "最近一次发货的时间";
                        break;
                    case "扫描今天第几单":
                        dgvc_x.ToolTipText = "当日的第几次发货，通常会重复4～5次";
                        break;
                    case "拉单明细次数":
                        dgvc_x.ToolTipText = "这是第几次拉取订单";
                        break;
                    case "小类":
                        dgvc_x.ToolTipText = "快递单金额，代收金额";
                        break;
                    case "大类和":
                        dgvc_x.ToolTipText = "快递运费总额";
                        break;
                    case "合计金额":
                        // These two tooltips are built from DIC column names joined by "加上" or
                        // "减去", so they follow any change to those names.
                        dgvc_x.ToolTipText = DIC.列_订单实收 + "加上" + DIC.列_物流费用;
                        break;
                    case "业绩":
                        dgvc_x.ToolTipText = DIC.列_订单实收 + "减去" + DIC.列_固定物流费用;
                        break;
                    case "商家编码":
                        dgvc_x.ToolTipText = DIC.列_商家名称;
                        break;
                    case "商品编码":
                        dgvc_x.ToolTipText =  "网店的库存量编码" ;
                        break;
                    case "店铺编码":
                        dgvc_x.ToolTipText = "将形成SKU";
                        break;
                    case "订单状态":
                        dgvc_x.ToolTipText = "已揽件就发件了";
                        break;
                    case "物流状态":
                        dgvc_x.ToolTipText = "订单已拉取并发货成功";
                        break;
                    case "购货方留言":
                        dgvc_x.ToolTipText = "系统级留言：意见分歧，主动取消兼退款，报缺、货不对板、催发货、件数不对、地址不对";
                        break;
                    case "销售备注":
                        dgvc_x.ToolTipText = "为用户级留言，将产生意见分歧";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Steps run in a fixed order: reset the grid, build the condition string, query, bind,
        /// then compute labels from the bound rows; every figure below reads DgvWangDianSell after
        /// binding.
        /// </summary>
        public override void Fun_Query()
        {
            isLoaded = false;//防止dgv明细为空时触发
            this.Cursor = Cursors.WaitCursor;
            skinTabControl1.SelectedTabIndex = 0;
            DgvWangDianSell.DataSource = null;
            DgvWangDianSell.Rows.Clear();
            StatusMenu.Visible = true;

            #region
            //2,主查询
            string str_cond = magicQuery拉单日期.getWhere();

            // In report mode the date condition is only used to look up matching order IDs, and
            // str_cond is then replaced by a condition built from those IDs, so the date filter no
            // longer appears directly in the final query.
            if (radioMagicQuery.Checked)//根据查询订单报表
            {
                DataSet ds = biz_Soldalix_Out.GetPiaoIDsByCond(typeUc.Name, str_cond);
                string orderids = DbHelperSQL.Fun_DataSet获得列以分号分格式转字符串(ds, "ID");
                str_cond = Fun_创建OrderIds模糊查询条件(orderids);
            }

            // The group-box conditions are appended only when non-empty, after any report-mode
            // replacement.
            string str_piaoinfo = Frame.CommFun.GetwhereStr(gb_PiaoInfo);

            if (str_piaoinfo != "")
            {
                str_cond += str_piaoinfo;
            }
           
            // Only the items 已打印 and 未打印 add a print filter; any other selected item leaves
            // str_status empty and both print states are returned.
            string str_status="";
            if (comboTypePrinted.SelectedItem.Equals("已打印")){
                str_status = " and 打印状态 = '已打印' ";
            }else if(comboTypePrinted.SelectedItem.Equals("未打印")){
                 str_status = " and 打印状态 = '未打印' ";
            }

            // The ORDER BY clause goes last, so every filter must already be in str_cond or
            // str_status; newest pull time comes first.
            DataSet ds_wd = db_Piao_Out.SelectPiaoInfoByCond(str_cond + str_status + " order by 拉单时间 desc ");
            DataTable dt = ds_wd.Tables[0];
            
            #endregion
            // With automatic columns off, only the designer's columns are shown, bound to the
            // table by their DataPropertyName.
            DgvWangDianSell.AutoGenerateColumns = false;
            DgvWangDianSell.DataSource = dt;

            lbl_合计行数.Text = "共有明细行:" +  DgvWangDianSell.RowCount + "行";
            long l_合计行数=DgvWangDianSell.RowCount;
            // Rows divided by staff count; e.g. 100 rows with 3 staff gives 33.333…, shown as
            // 33.33 after rounding to two places.
            decimal d_效率=(decimal)(Convert.ToDecimal(l_合计行数) / Convert.ToDecimal(ud_配货员工数.Value));
            lbl效率.Text = " 人均每日处理：" + Math.Round(d_效率, 2) + " 单";
            #region


            magicQuery拉单日期.refresh_Dgv所有列();
           
            //计算网店的累计
            shuzhi.Text = Frame.CommFun.GetSumFrom_Dgv(DgvWangDianSell,DIC.列_订单实收, DIC.Dgv_毛收合计).ToString("0") 
                + "/" + DgvWangDianSell.RowCount.ToString();
            // Grid-wide sum of the 毛收合计 column, shown as-is in lb总毛_应收数.
            string str_总毛实发数 = Frame.CommFun.GetSumFrom_Dgv(DgvWangDianSell, DIC.Dgv_毛收合计, "发货金额").ToString();
            lb总毛_应收数.Text = str_总毛实发数;
            // shuzhi holds "sum/rows", e.g. "12345/250"; replacing the slash turns it into
            // "订单总额/件数：12345件数共250".
            l_总毛实发数.Text = "订单总额/件数：" + shuzhi.Text.Replace("/", "件数共");

            // An empty result only shows a message; the cursor and isLoaded are still restored
            // below.
            if (DgvWangDianSell.RowCount <= 0)
            {
                MessageBox.Show("没有数据",lbl_窗体标题.Text);
            }
            #endregion
            this.Cursor = Cursors.Default;
            // Set back to true only after binding and all totals are done.
            isLoaded = true;
            this.groupStatusBAR.Visible = true;
        }
        /// <summary>
        /// Sorts by the current cell's column ascending, then descending, selecting row 0 after
        /// each sort, so the grid ends up descending with its first row selected.
        /// </summary>
        private void skinLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (DgvWangDianSell.CurrentCell == null) return;
            DataGridViewColumn dgvc_sort = DgvWangDianSell.CurrentCell.OwningColumn;
            DgvWangDianSell.Sort(dgvc_sort, ListSortDirection.Ascending);
            DgvWangDianSell.Rows[0].Selected = true;
            DgvWangDianSell.Sort(dgvc_sort, ListSortDirection.Descending);
            DgvWangDianSell.Rows[0].Selected = true;
        }
        private void btn统计_Click(object sender, EventArgs e)
        {
            magicQuery拉单日期.refresh_Dgv所有列();
        }
        private void DgvWangDianSell_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Cursor = Cursors.Default;
        }

        #region 明细-监控区
        ///详细:选中行效果
        private void Dgv_Management_SelectionChanged(object sender, EventArgs e)
        {
        }
        //选择完单元格，刷新状态；
        private void DgvWangDianSell_CurrentCellChanged(object sender, EventArgs e)
        {
            // No current cell means nothing to highlight or read, so the status line is left
            // unchanged.
            if (DgvWangDianSell.CurrentCell == null) return;
            if (DgvWangDianSell.SelectedRows.Count > 0)
            {
                if (DgvWangDianSell.CurrentCell.RowIndex % 2 == 1)
                {
                    DgvWangDianSell.Rows[DgvWangDianSell.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                else
                {
                    DgvWangDianSell.Rows[DgvWangDianSell.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.AliceBlue;
                }
                // Sets the first cell of the current row to true; nothing in this handler sets it
                // back, so visited rows stay marked.
                DgvWangDianSell.Rows[DgvWangDianSell.CurrentCell.RowIndex].Cells[0].Value = true;
                DgvWangDianSell.Rows[DgvWangDianSell.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightCyan;
            }
            decimal d毛数, d实发数, d个数, d金额;
            string s毛数, s实发数;
            s毛数 = Frame.CommFun.GetSumFrom_Dgv(DgvWangDianSell, DIC.来往账.毛数, Dgv配置管理.f_个数).ToString();
            s实发数 = Frame.CommFun.GetSumFrom_Dgv(DgvWangDianSell, DIC.来往账.订单实发, Dgv配置管理.f_个数).ToString();
            // TryParse leaves the value at 0 when the sum text cannot be parsed.
            decimal.TryParse(s毛数, out d毛数);
            decimal.TryParse(s实发数, out d实发数);
            // Count and amount come from the current row only, while the sum appended below covers
            // the whole grid.
            d个数 = DgvWangDianSell.getCellValueForInt(DgvWangDianSell.CurrentCell.RowIndex, DIC.来往账.个数);
            d金额 = DgvWangDianSell.getCellValueForDecimal(DgvWangDianSell.CurrentCell.RowIndex, DIC.来往账.金额);
            // E.g. a row with 个数 3 and 金额 128.6 gives "个数共3/货款共129 --" followed by the grid's 订单实发
            // sum; " ".PadRight(50) adds 50 spaces.
            bottom_Status.Text = ("个数共" + d个数 + "/货款共" + d金额.ToString("0")) + " --" + CommFun.GetSumFrom_Dgv(DgvWangDianSell, DIC.来往账.订单实发, Dgv配置管理.f_个数) + " ".PadRight(50);

        }
        /// <summary>
        /// 打印行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dgv_Management_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row-number painting is delegated to dgvRowPostPaint.
            dgvRowPostPaint(sender, e);
        }

        /// <summary>
        /// Double-clicking a row header first clears added columns, then clicks the button that
        /// matches skinTabControl1's tab (1 details, 2 totals); other tabs do nothing.
        /// </summary>
        private void DgvWangDianSell_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Frame.CommFun.Fun_Clear添加过的新列(DgvWangDianSell);

            if (skinTabControl1.SelectedTabIndex == 1)
            {
                btn_明细查询.PerformClick();
            }
            else if (skinTabControl1.SelectedTabIndex == 2)
            {
                btn_合计查询.PerformClick();
            }
        }
        private void DgvWangDianSell_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // This uses usergrow's active tab and calls the handlers directly; each handler still
            // returns early unless skinTabControl1 shows its own tab.
            if (usergrow.ActiveTabIndex == 1)
            {
                btn_明细查询_Click(sender, e);
            }
            else if (usergrow.ActiveTabIndex == 2)
            {
                btn_合计查询_Click(sender, e);
            }
        }
        public void dgvRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The drawing area spans the row header width at the row's position and height.
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y, DgvWangDianSell.RowHeadersWidth, e.RowBounds.Height);
            // Row numbers are 1-based (RowIndex 0 draws "1"), right-aligned and vertically centred
            // in the header.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                DgvWangDianSell.RowHeadersDefaultCellStyle.Font, rectangle, DgvWangDianSell.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        private void DgvWangDianSell_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs only while f_RowNumberVisiable is true and the left button is held.
            if (!f_RowNumberVisiable) return;
            if (e.Button == MouseButtons.Left)
            {
                if (downRectangle.Contains(e.X, e.Y))
                {
                    // Moving inside downRectangle makes the first cell of the last row current.
                    DgvWangDianSell.CurrentCell = DgvWangDianSell.Rows[DgvWangDianSell.Rows.Count - 1].Cells[0];
                }
            }
        }
        #endregion

        /// <summary>
        /// Gates the MouseMove handler; it is true from the start.
        /// </summary>
        Boolean f_RowNumberVisiable = true;
        /// <summary>
        /// Area tested in DgvWangDianSell_MouseMove; it starts as an empty rectangle.
        /// </summary>
        Rectangle downRectangle = new Rectangle();

        private void disable明细_Click(object sender, EventArgs e)
        {
            #region 获取当前光标所在行的网店销售单ID

            // IDs are joined with a trailing comma, e.g. "12,15,"; the comma is trimmed when
            // building the IN list.
            string sthw_id = "";
            foreach (DataGridViewRow dgr_x in DgvWangDianSell.SelectedRows)
            {
                sthw_id += dgr_x.Cells["ID"].Value + ",";
            }
            if (sthw_id == "") return;
            #endregion
            #region 获取人
            // The user name is the second '|' segment of the main window title, so the title must
            // contain at least one '|'.
            string str_UserName = MainForm.SkinMain.Text.Split('|')[1];
            string str_StatusChange = "停用:" + str_UserName + ":" + DateTime.Now;
            #endregion

            Db_DataObject.WhereInfo whereinfo = new Db_DataObject.WhereInfo();
            whereinfo.Add("ID", "in(" + sthw_id.Trim(',') + ")");

            //5,获取原来的Ext字段
            foreach (DataGridViewRow dgr_x in DgvWangDianSell.SelectedRows)
            {
                // Each selected row is read and updated separately with its own single-ID
                // condition.
                Db_DataObject.WhereInfo rowWhere = new Db_DataObject.WhereInfo();
                rowWhere.Add("ID", "in(" + dgr_x.Cells["ID"].Value + ")");
                string str_ext = CommDAL.GetString("Select ext from " + DIC.表_账_网店销售单 + rowWhere.ToString());
                //6,更改状态
                Parameters.BasMultiUserBindingBiz BMUBB = new Parameters.BasMultiUserBindingBiz();
                BMUBB.OperTable = DIC.表_账_网店销售单;
                BMUBB.WhereInfo = rowWhere;
                // The stamp is appended to the existing Ext with no separator, so disabling the
                // same order again adds another stamp after the first.
                BMUBB.TableInfo.Add("Ext", str_ext + str_StatusChange, DataTypes.String);
                // Writes through both the application and the Db2 connection strings.
                BMUBB.Update(database.AppDbConnString, database.Db2ConnString);
            }

        }

        private void DgvWangDianSell_ColumnHeadersHeightSizeMode_Changed(object sender, EventArgs e)
        {

        }
        //拉单助手
        private void menu_拉单助手_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Holds the one open 配货状况 window; it is reset to null when that window closes, so the next
        /// click creates a new one.
        /// </summary>
        FrmQ_配货状况 frmQ_配货状况;
        private void btn_配货状况1_Click(object sender, EventArgs e)
        {
            if (frmQ_配货状况 != null)
            {
                // An existing window is restored from minimized and brought to the front rather
                // than opened again.
                frmQ_配货状况.WindowState = FormWindowState.Normal;
                frmQ_配货状况.Show();
                frmQ_配货状况.Activate();
            }
            else
            {
                frmQ_配货状况 = new FrmQ_配货状况();
                frmQ_配货状况.FormClosed += FrmQ_配货状况_FormClosed;
                frmQ_配货状况.Show();
            }
        }
        private void FrmQ_配货状况_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmQ_配货状况 = null;
        }

     
        private void btn_明细查询_Click(object sender, EventArgs e)
        {
            // Returns unless the details tab is shown and at least one row is selected; only the
            // first selected row's ID is read.
            if (!skinTabControl1.SelectedTab.Equals(tabDetails)) { return; }
            if (DgvWangDianSell.SelectedRows.Count == 0) { return; }
            string sthw_id = DgvWangDianSell.SelectedRows[0].Cells[DIC.列_ID].Value.ToString();
            if (sthw_id == "") return;
        }

        private void btn_合计查询_Click(object sender, EventArgs e)
        {
            // Only acts when the totals tab is shown.
            if (!skinTabControl1.SelectedTab.Equals(tabControlPanelTotal)) { return; }

            string sthw_id = "";
            foreach (DataGridViewRow dgr_x in DgvWangDianSell.SelectedRows)
            {
                sthw_id += dgr_x.Cells[DIC.列_ID].Value + ",";
            }
            if (sthw_id == "")
            {
                // With no selection the list becomes "0", giving "in (0)", so the query runs with
                // a valid IN clause.
                sthw_id = "0";
            }

            Db_DataObject.WhereInfo whereinfo = new Db_DataObject.WhereInfo();
            whereinfo.Add("来往账.ID", "in (" + sthw_id.Trim(',') + ")");

            //数据源
            DataSet ds = biz_Soldalix_Wanglaizhang.GetListByWhereInfo(whereinfo);
            // The same DataSet is bound to both totals grids.
            DgvTotalLaizhangPiao.DataSource = ds;
            DgvTotalLaizhangMingXi.DataSource = ds;
            // The account grid is filled only if the detail grid has a selected row right after
            // binding, using that row's 来往账明细ID.
            if (DgvTotalLaizhangMingXi.SelectedRows.Count > 0)
            {
                DgvTotalLaizhangAccount.DataSource = biz_Soldalix_MingxiAccount.Get_来往账账户DataSet(DgvTotalLaizhangMingXi.SelectedRows[0].Cells[DIC.列_来往账明细ID].Value.ToString());
            }

            DgvTotalLaizhangPiao.AutoFilter();
            // Filters and the stats panel are applied after both grids are bound.
            StatsTotalLaizhang.statsPanel(DgvTotalLaizhangPiao, DgvTotalLaizhangMingXi);
        }

        private void btn全部清除_Click(object sender, EventArgs e)
        {
            // Clears the query conditions first, then removes grid rows one at a time from the top
            // until none remain.
            Frame.CommFun.Fun_ClearCurrentCondition(this);
            while (DgvWangDianSell.Rows.Count > 0)
            {
                DgvWangDianSell.Rows.RemoveAt(0);
            }
        }

        private void magicQuery拉单日期_Load(object sender, EventArgs e)
        {

        }
        #region 重写函数
        protected override void EditRight()
        {
           
        }
        public override void Fun_Del()
        {
          
        }
        
        #endregion
    }
}
