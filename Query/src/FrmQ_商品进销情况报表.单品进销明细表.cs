/*
 * Queries the commodity purchase and sales report and shows it in a read-only grid, appending a
 * column-sum row when the horizontal layout is chosen. Both the toolbar's SEARCH command and
 * checking the horizontal radio button end in search, which rebuilds the grid from the logic
 * object's query and enables or disables printing. Load fills the operator fields and wires the
 * tree selection, and Shown applies the right-click menu checks. When the current cell changes or
 * the grid scrolls, one handler tries to append a 合计 row and restyles rows marked 小计, 合计 or 总计,
 * using the shared accumulator totallCount.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Query
{
    /// <summary>
    /// 商品进销情况
    /// </summary>
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        public FrmQ_商品进销情况报表()
        {
            InitializeComponent();
        }

        #region  变量


        /// <summary>
        /// Holds the text of the last selected tree node; set in treeView1_AfterSelect.
        /// </summary>
        private string str = "";
        /// <summary>
        /// Read once when the form is constructed, so a later change to the logged-in user's value
        /// is not seen here.
        /// </summary>
        string _Divclassnumber = DataLogic.user.Divclassnumber;
        /// <summary>
        /// Supplies View_商品进销情况报表, the query behind search.
        /// </summary>
        RightManageLogic rightLogic = new RightManageLogic();
        #endregion

        #region 加载
        //单品进销明细 Q_001

        private void FrmQ_单品进销明细表_Load(object sender, EventArgs e)
        {
         
            // The toolbar must be initialised before on_InitEvent can receive menu IDs such as
            // SEARCH.
            commontools.form_frame_init(toolBarFrame1, this);
            // Pre-fills the operator code, name, department number and department name from the
            // logged-in user; textBox10 is also the first argument search passes to the query.
            this.textBox10.Text = DataLogic.user.Usercode;
            this.textBox9.Text = DataLogic.user.Username;
            this.textBox20.Text = DataLogic.user.Deptnumber;
            this.textBox19.Text = DataLogic.user.Deptname;
            this.grpro1.Field = "";
            // Subscribed in Load, so a single handler is attached for the form's lifetime.
            treeViewCtrl1.TreeView.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
        }

        /// <summary>
        /// 在窗体显示时控制右键快捷功能
        /// </summary>
        private void FrmQ_单品进销明细表_Shown(object sender, EventArgs e)
        {
            // Runs in Shown rather than Load so the menu checks apply to the form once it is
            // displayed.
            this.mRightCheck(new string[] { this.menu_denude_default, this.menu_denude_ok });
        }
        #endregion

        #region 窗体快捷键
        /// <summary>
        /// Toolbar dispatch: only the SEARCH menu ID is handled, and every other ID falls through
        /// with no effect.
        /// </summary>
        protected override void on_InitEvent(object sender, ToolBarEventArgs e)
        {
            switch (e.MenuID)
            {
                #region
                case "SEARCH":
                    {
                        search();
                        break;
                    }

                #endregion
            }
        }
        #endregion

        #region 数据初始化
        //数据初始化 
        private void search()
        {

            // Rows, data source and columns are all cleared before binding, so each search starts
            // from an empty grid, including after the radio handler has re-added the designer
            // columns.
            this.dataGridViewSet1.Rows.Clear();
            this.dataGridViewSet1.DataSource = null;
            this.dataGridViewSet1.Columns.Clear();

            // The last argument passes the layout choice, true for horizontal, to the query along
            // with the filter text boxes.
            this.dataGridViewSet1.DataSource = rightLogic.View_商品进销情况报表(textBox10.Text, textBoxX9.Text, textBoxX8.Text, textBoxX13.Text, textBoxX14.Text, this.textBoxX15.Text, textBoxX16.Text, textBoxX17.Text, textBoxX18.Text, this.textBoxX19.Text, this.textBoxX20.Text, this.textBoxX21.Text, radioButton1.Checked);


            // Only the horizontal layout gets a sum row; the vertical layout shows the query
            // result as returned.
            if (radioButton1.Checked == true)
            {
                // The data source is cast to DataTable, so the query result is expected to be a
                // DataTable.
                DataTable dt = (DataTable)this.dataGridViewSet1.DataSource;

                // One new row collects the column sums and is appended only after every source row
                // has been read.
                DataRow dr = dt.NewRow();

                int i = 0;
                for (i = 0; i < dt.Rows.Count; i++)
                {

                    // Columns before index 6 are skipped and left empty in the sum row; every
                    // column from 6 to the end is summed.
                    for (int j = 6; j <  dt.Columns.Count; j++)
                    {

                        // A new row's cells start empty, so each one is set to 0 before the first
                        // addition.
                        if (string.IsNullOrEmpty(dr[j].ToString()))
                        {
                            dr[j] = 0;
                        }
                        // Example: if column 6 holds 3 and 4 in two rows, dr[6] becomes 0, then 3,
                        // then 7.
                        dr[j] = Convert.ToDecimal(dr[j]) + Convert.ToDecimal(dt.Rows[i][j]);
                    }
                }
                // In horizontal mode this row is appended even when the query returned no rows, so
                // the row count checked below is then 1.
                dt.Rows.Add(dr);
            }


            // An empty grid leaves printing disabled and stops here.
            if (dataGridViewSet1.Rows.Count == 0)
            {
                btnPrint.Enabled = false;
                return;
            }

            this.btnPrint.Enabled = true;
        }
        #endregion



        #region 框框处理
        DataTable dt = new DataTable();
        TextBoxX t = null;
        AllGridColumns ss = new AllGridColumns();
        /// <summary>
        /// Runs on each tree selection, after which the matching box in bottom_Panel is made
        /// visible.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ss.textBox();
            // Tree nodes are used by their Text and Name: the text is kept in str and the name is
            // used as a lookup key.
            str = treeViewCtrl1.SelectedNode.Text;
            //初始化通用单号号
            string aa = treeViewCtrl1.SelectedNode.Name.ToString();
            // A TextBoxX matches when its TabIndex, as a string, equals the node's Name; for
            // example, a node named 44 matches a box with TabIndex 44. If several match, all
            // become visible and the last one stays in t.
            foreach (Control a in this.bottom_Panel.Controls)
            {
                if (a is TextBoxX && a.TabIndex.ToString() == aa)
                {
                    t = (TextBoxX)a;
                    t.Visible = true;
                }
            }
        }
        #endregion

        #region 筛选

        /// <summary>
        /// 列表当前单元格改变事件
        /// </summary>
        private void dataGridViewSet1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Removing before adding keeps exactly one Scroll subscription, no matter how often
            // the current cell changes.
            dataGridViewSet1.Scroll -= new ScrollEventHandler(dataGridView1_Scroll);
            dataGridViewSet1.Scroll += new ScrollEventHandler(dataGridView1_Scroll);
            //计算和显示合计
            if (this.dataGridViewSet1.DataSource != null)
            {

                // A 合计 row is only added when every row fits in view: with 5 rows and 12
                // displayable rows it goes ahead, with 40 rows and 12 it does nothing.
                int totalrows = this.dataGridViewSet1.Rows.Count;
                // Passing true counts partially visible rows as displayed.
                int visiblerows = (int)Math.Ceiling((float)this.dataGridViewSet1.DisplayedRowCount(true));
                if (totalrows < visiblerows)
                {
                    if (dataGridViewSet1.Rows.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        // This local dt shadows the field of the same name.
                        DataTable dt = ((DataTable)dataGridViewSet1.DataSource);
                        {

                            if (dt.Rows.Count > 0)
                            {

                                DataRow dr = dt.NewRow();

                                for (int i = 0; i < dt.Columns.Count; i++)
                                {

                                    // The first six columns and the last two stay empty in the
                                    // total row.
                                    if (i < 6 || i == dt.Columns.Count - 1 || i == dt.Columns.Count - 2)
                                    {
                                        dr[i] = DBNull.Value;
                                        continue;
                                    }
                                    else if (dataGridViewSet1.GetCellValue("BillDate").ToString() == null ||
                                                           dataGridViewSet1.GetCellValue("BillDate").ToString() == "" ||
                                                           dataGridViewSet1.GetCellValue("BillDate").ToString().StartsWith("小计"))
                                    {
                                        return;
                                    }
                                    else if (dataGridViewSet1.GetCellValue("BillDate").ToString() == null ||
                                                           dataGridViewSet1.GetCellValue("BillDate").ToString() == "" ||
                                                           dataGridViewSet1.GetCellValue("BillDate").ToString().StartsWith("合计"))
                                    {
                                        return;
                                    }
                                    else if (dataGridViewSet1.GetCellValue("BillDate").ToString().StartsWith("总计"))
                                    {
                                        return;
                                    }


                                    // Written on each pass through the loop; only the column label
                                    // is set here, and the numbers go into the accumulator.
                                    dr["BillDate"] = "合计：";
                                    // Adds the value in column i of the grid's last row to the
                                    // shared accumulator.
                                    totallCount += Convert.ToDecimal(dataGridViewSet1.Rows[dataGridViewSet1.Rows.Count - 1].Cells[i].Value);

                                }
                                // The whole accumulated sum lands in the K11 column of the new
                                // row.
                                dr["K11"] = totallCount;


                                // Resetting here keeps the next call from starting from this
                                // call's sum.
                                totallCount = 0;
                                dt.Rows.Add(dr);

                                #region 样式改变
                                // Every row is restyled according to whether its Date cell ends
                                // with 小计, 合计 or 总计; all three cases get the same highlight
                                // colour, bold total font and text colour.
                                foreach (DataGridViewRow row in dataGridViewSet1.Rows)
                                {
                                    if (row.Cells["Date"].Value.ToString().EndsWith("小计"))
                                    {
                                        row.DefaultCellStyle.BackColor = dataGridViewSet1.ColorRdbTotal;
                                        row.DefaultCellStyle.Font = new System.Drawing.Font(dataGridViewSet1.FontTotal.FontFamily, dataGridViewSet1.FontTotal.Size, FontStyle.Bold);
                                        row.DefaultCellStyle.ForeColor = dataGridViewSet1.ColorRdbTotalText;
                                        continue;
                                    }
                                    if (row.Cells["Date"].Value.ToString().EndsWith("合计"))
                                    {
                                        row.DefaultCellStyle.BackColor = dataGridViewSet1.ColorRdbTotal;
                                        row.DefaultCellStyle.Font = new System.Drawing.Font(dataGridViewSet1.FontTotal.FontFamily, dataGridViewSet1.FontTotal.Size, FontStyle.Bold);
                                        row.DefaultCellStyle.ForeColor = dataGridViewSet1.ColorRdbTotalText;
                                        continue;
                                    }
                                    if (row.Cells["Date"].Value.ToString().EndsWith("总计"))
                                    {
                                        row.DefaultCellStyle.BackColor = dataGridViewSet1.ColorRdbTotal;
                                        row.DefaultCellStyle.Font = new System.Drawing.Font(dataGridViewSet1.FontTotal.FontFamily, dataGridViewSet1.FontTotal.Size, FontStyle.Bold);
                                        row.DefaultCellStyle.ForeColor = dataGridViewSet1.ColorRdbTotalText;
                                        continue;
                                    }


                                }
                                #endregion
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scrolling changes which rows are displayed, so the total check is rerun with null
        /// arguments, which the handler does not read.
        /// </summary>
        void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            this.dataGridViewSet1_CurrentCellChanged(null, null);
        }
        #endregion

        #region 合计
        /// <summary>
        /// 合计
        /// </summary>
        public string total = "0";
        /// <summary>
        /// Shared accumulator for the 合计 row; it is filled and reset inside one call to
        /// dataGridViewSet1_CurrentCellChanged.
        /// </summary>
        decimal totallCount = 0;
        #endregion

        /// <summary>
        /// Wired only to radioButton1. Choosing 竖排 unchecks it, so this handler then runs with
        /// Checked false and does nothing.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked == true)
            {
                // Re-applies the same header and row styles that the designer sets.
                dataGridViewSet1.AllowUserToResizeRows = false;
                DataGridViewCellStyle dSty = new DataGridViewCellStyle();
                dSty.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dSty.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
                dSty.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                dSty.ForeColor = System.Drawing.SystemColors.WindowText;
                dSty.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dSty.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dSty.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dataGridViewSet1.ColumnHeadersDefaultCellStyle = dSty;
                dataGridViewSet1.ColumnHeadersHeight = 30;
                dataGridViewSet1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Re-adds the designer column objects with 日期, 单据号, 取单号 and 票证号码 first, followed
                // by K1 to K42.
                dataGridViewSet1.Columns.AddRange(new DataGridViewColumn[] {  gridColumn1,
                                                                              gridColumn2,
                                                                              gridColumn9,
                                                                              gridColumn10,
                                                                              gridColumn3,
                                                                              gridColumn4,
                                                                              gridColumn5,
                                                                              gridColumn6,
                                                                              gridColumn7,
                                                                              gridColumn8,
                                                                              gridColumn11,
                                                                              gridColumn12,
                                                                              gridColumn13,
                                                                              gridColumn14,
                                                                              gridColumn15,
                                                                              gridColumn16,
                                                                              gridColumn17,
                                                                              gridColumn18,
                                                                              gridColumn19,
                                                                              gridColumn20,
                                                                              gridColumn21,
                                                                              gridColumn22,
                                                                              gridColumn23,
                                                                              gridColumn24,
                                                                              gridColumn25,
                                                                              gridColumn26,
                                                                              gridColumn27,
                                                                              gridColumn28,
                                                                              gridColumn29,
                                                                              gridColumn30,
                                                                              gridColumn31,
                                                                              gridColumn32,
                                                                              gridColumn33,
                                                                              gridColumn34,
                                                                              gridColumn35,
                                                                              gridColumn36,
                                                                              gridColumn37,
                                                                              gridColumn38,
                                                                              gridColumn39,
                                                                              gridColumn40,
                                                                              gridColumn41,
                                                                              gridColumn42,
                                                                              gridColumn43,
                                                                              gridColumn44,
                                                                              gridColumn45,
                                                                              gridColumn46
                                                                              
                                             });
                dataGridViewSet1.MultiSelect = false;
                dataGridViewSet1.ReadOnly = true;
                dataGridViewSet1.RowHeadersWidth = 65;
                dataGridViewSet1.RowTemplate.Height = 30;

                DataGridViewCellStyle dSty2 = new DataGridViewCellStyle();
                dSty2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dSty2.BackColor = System.Drawing.SystemColors.Window;
                dSty2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                dSty2.ForeColor = System.Drawing.SystemColors.ControlText;
                dSty2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dSty2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dSty2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dataGridViewSet1.RowsDefaultCellStyle = dSty2;
                dataGridViewSet1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                dataGridViewSet1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                // search clears the columns again before binding the new result.
                search();
            }
        }

    }
}
