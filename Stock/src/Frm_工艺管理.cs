/*
 * Shows process templates, each made of joined process and model records, in a summary grid, a raw
 * dual-window grid and before/after detail grids. Load configures the grids, defaults the date
 * range to the last week, hides two columns for operators without a given right and fills the
 * summary grid. The summary refresh merges every query row sharing a Rec_No into one grid row with
 * before and after lists. The detail refresh reads rec_no from the current dual-window row. Each
 * template refresh ends by calling Control_按钮.
 */
using System;
using System.Windows.Forms;

using System.Data;
using Parameters;
using Frame;
using Common;
using Finance;

namespace Stock
{
    /// <summary>
    /// 工艺管理页面
    /// </summary>
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        public Frm_工艺管理()
        {
            // Allocated as 2 rows by 8 columns before the designer components are created.
            Array_明细 = new string[2, 8];
            InitializeComponent();
        }


        #region Frm系统函数

        private void Frm_工艺管理_Load(object sender, EventArgs e)
        {
            // With the placeholder new row disabled, Rows.Count counts only data rows for the
            // totals, and RowCount - 1 in the summary refresh points at the row just added.
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_加工记录.AllowUserToAddRows = false;
            this.dgv_加工后明细.AllowUserToAddRows = false;
            this.dgv_加工前明细.AllowUserToAddRows = false;
            this.dgv_双窗口.AllowUserToAddRows = false;
            this.dgv_双窗口.Dock = DockStyle.Fill;

            // The start date keeps only the calendar day seven days before the current date and
            // sets it to midnight, so a current time of 15:30 gives a start of 00:00:00 seven days
            // earlier.
            this.dtp_日期.O_开始日期 = Convert.ToDateTime(ADMIN.日期_当前日期.AddDays(-7).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_日期.O_结束日期 = ADMIN.日期_当前日期;

            优化_dgv.InitElement(this.dgv_加工记录, 2, 8, "头部");
            优化_dgv.InitElement(this.dgv_加工记录, 10, 8, "身体");
            优化_dgv.InitElement(this.dgv_main, 2, 3, "头部");
            优化_dgv.InitElement(this.dgv_main, 5, 3, "身体");
            优化_dgv.InitElement(this.dgv_加工前明细, 0, 4, "头部");
            优化_dgv.InitElement(this.dgv_加工后明细, 0, 4, "身体");

            #region 判断某些控件的可见性
            // Without the right "dgv_main_双窗口" on "Frm_加工通知", rec_no and isdelete are hidden and
            // the right-click menu of dgv_加工记录 is initialised; with the right neither happens.
            bool Vis_dgv_main = So.T_拥有右键(Parameters.biz_Right.os_NowOperatorRights, "Frm_加工通知", "dgv_main_双窗口");
            if (!Vis_dgv_main)
            {
                this.dgv_加工记录.Columns["rec_no"].Visible = false;
                this.dgv_加工记录.Columns["isdelete"].Visible = false;

                this.dgvToolButton2.Init("dgv_加工记录");//初始化dgv右键菜单
            }
            #endregion

            refreshDgv_工艺模板();
        }

        /// <summary>
        /// 刷新工艺模板
        /// </summary>
        private void refreshDgv_工艺模板()
        {
            // Rows are added by hand below, so old rows must be cleared first.
            this.dgv_main.Rows.Clear();

            #region 1查询、绑定

            string strSql = "SELECT model_info.Art_Technical, gongyi_main.rec_no, gongyi_main.Gongyiname, model_info.modelname, gongyi_main.beizhu, gongyi_main.isdelete, model_gongyilist.type, model_gongyilist.quantity FROM gongyi_main INNER JOIN (model_info INNER JOIN model_gongyilist ON model_info.modelname = model_gongyilist.modelname) ON gongyi_main.Gongyiname = model_gongyilist.gongyiname WHERE 1=1";
            if (this.txt_品名.O_文本.Trim() != "")
            {
                // Single quotes are doubled so a name such as O'Neil becomes O''Neil inside the
                // LIKE literal; a blank box adds no filter.
                strSql = strSql + " AND (model_info.modelname LIKE '%" + this.txt_品名.O_文本.Trim().Replace("'", "''") + @"%' )";
            }
            if (this.chk_显示停用工艺.Checked == false)
            {
                // When unchecked, only templates whose isdelete is '否' are listed.
                strSql = strSql + " AND (gongyi_main.isdelete='否')";
            }

            DataSet ds_main_获取工艺 = (DataSet)(do_SQLstr(new Parameters.db_Gongyi(), strSql));
            // A null result leaves the grid empty, since it was already cleared, and blanks the
            // total.
            if (ds_main_获取工艺 == null)
            {
                this.txt_合计.O_文本 = "";
                Control_按钮();//按钮状态实时刷新
                return;
            }

            #endregion


            #region 2、按序号合并加工前与加工后的明细

            // Merging needs all rows of one Rec_No to come in a row; if a Rec_No reappears after
            // another one, it starts a second grid row.
            int 当前序号 = 0;
            DataGridViewRow dgvr = null;
            string[] Array_加工前 = new string[3];
            string[] Array_加工后 = new string[3];

            foreach (DataRow drdata in ds_main_获取工艺.Tables[0].Rows)
            {
                if (Convert.ToInt32(drdata["Rec_No"]) != 当前序号)
                {
                    // The first group has no earlier row to write, so dgvr is null only then.
                    if (dgvr != null)
                    {
                        dgvr.Cells["加工前_名称"].Value = Array_加工前[0];
                        dgvr.Cells["加工后_名称"].Value = Array_加工后[0];
                        dgvr.Cells["加工前_数量"].Value = Array_加工前[1];
                        dgvr.Cells["加工后_数量"].Value = Array_加工后[1];
                        dgvr.Cells["加工前_工艺"].Value = Array_加工前[2];
                        dgvr.Cells["加工后_工艺"].Value = Array_加工后[2];
                    }

                    this.dgv_main.Rows.Add();
                    dgvr = this.dgv_main.Rows[this.dgv_main.RowCount - 1];
                    dgvr.Cells["Rec_No"].Value = drdata["Rec_No"];
                    dgvr.Cells["备注"].Value = drdata["beizhu"];
                    dgvr.Cells["isdelete"].Value = drdata["isdelete"];

                    // Reset the accumulators so items from the previous group do not carry over.
                    Array_加工前[0] = Array_加工前[1] = Array_加工前[2] = "";
                    Array_加工后[0] = Array_加工后[1] = Array_加工后[2] = "";
                    当前序号 = Convert.ToInt32(drdata["Rec_No"]);
                }

                // Type "1" is before-processing; any other value, including empty, counts as
                // after-processing.
                if (drdata["type"].ToString() == "1")//加工前
                {
                    // The full-width separator goes into all three strings together, so the nth
                    // name, quantity and technique stay aligned. Two before rows A/M1 with
                    // quantity 2.50 and B/M2 with quantity 3 give the names "A~M1；B~M2" and the
                    // quantities "2.5；3".
                    if (Array_加工前[0] != "")
                    {
                        Array_加工前[0] = Array_加工前[0] + "；";
                        Array_加工前[1] = Array_加工前[1] + "；";
                        Array_加工前[2] = Array_加工前[2] + "；";
                    }
                    Array_加工前[0] = Array_加工前[0] + drdata["Gongyiname"].ToString() + "~" + drdata["modelname"].ToString();
                    // "0.##" drops trailing zeros: 2.50 becomes "2.5" and 3.00 becomes "3".
                    Array_加工前[1] = Array_加工前[1] + Convert.ToDecimal(drdata["quantity"]).ToString("0.##");
                    Array_加工前[2] = Array_加工前[2] + drdata["Art_Technical"].ToString();
                }
                else//加工后
                {
                    if (Array_加工后[0] != "")
                    {
                        Array_加工后[0] = Array_加工后[0] + "；";
                        Array_加工后[1] = Array_加工后[1] + "；";
                        Array_加工后[2] = Array_加工后[2] + "；";
                    }
                    // Unlike the before list, the process and model names are joined with no "~".
                    Array_加工后[0] = Array_加工后[0] + drdata["Gongyiname"].ToString() + drdata["modelname"].ToString();
                    Array_加工后[1] = Array_加工后[1] + Convert.ToDecimal(drdata["quantity"]).ToString("0.##");
                    Array_加工后[2] = Array_加工后[2] + drdata["Art_Technical"].ToString();
                }
            }

            // The loop writes a group only when the next Rec_No appears, so the last group is
            // written here.
            if (dgvr != null)
            {
                dgvr.Cells["加工前_名称"].Value = Array_加工前[0];
                dgvr.Cells["加工后_名称"].Value = Array_加工后[0];
                dgvr.Cells["加工前_数量"].Value = Array_加工前[1];
                dgvr.Cells["加工后_数量"].Value = Array_加工后[1];
                dgvr.Cells["加工前_工艺"].Value = Array_加工前[2];
                dgvr.Cells["加工后_工艺"].Value = Array_加工后[2];
            }

            // Counts merged grid rows, one per Rec_No group, not query rows.
            this.txt_合计.O_文本 = "合计 : " + this.dgv_main.Rows.Count.ToString() + " 项";

            #endregion

            Control_按钮();//按钮状态实时刷新
        }

        /// <summary>
        /// 刷新工艺模板，双窗口
        /// </summary>
        private void refreshDgv_工艺模板_双窗口()
        {
            #region 1查询、绑定
            // Unlike the summary query, there is no name filter, the query returns fewer columns
            // and the rows are bound one to one without merging.
            string strSql = "SELECT model_info.Art_Technical, gongyi_main.rec_no, gongyi_main.Gongyiname, model_info.modelname FROM gongyi_main INNER JOIN (model_info INNER JOIN model_gongyilist ON model_info.modelname = model_gongyilist.modelname) ON gongyi_main.Gongyiname = model_gongyilist.gongyiname WHERE 1=1";
            if (this.chk_显示停用工艺.Checked == false)
            {
                strSql = strSql + " AND (gongyi_main.isdelete='否')";
            }


            DataSet ds_main_获取工艺 = (DataSet)(do_SQLstr(new Parameters.db_Gongyi(), strSql));
            if (ds_main_获取工艺 == null)
            {
                this.dgv_双窗口.DataSource = null;
                this.txt_合计.O_文本 = "";
            }
            else
            {
                this.dgv_双窗口.DataSource = ds_main_获取工艺.Tables[0];
                // Because the new-row placeholder is disabled, this equals the number of rows in
                // the bound table.
                this.txt_合计.O_文本 = "合计 : " + this.dgv_双窗口.Rows.Count.ToString() + " 项";
            }
            #endregion

            Control_按钮();//按钮状态实时刷新
        }



        /// <summary>
        /// 刷新加工前、加工后明细
        /// </summary>
        private void refreshDgv_加工明细()
        {
            // Both detail grids are cleared first, so either early return leaves them empty.
            this.dgv_加工后明细.DataSource = null;
            this.dgv_加工前明细.DataSource = null;

            if (this.dgv_双窗口.CurrentCell == null)
            {
                return;
            }

            if (this.dgv_双窗口.CurrentRow == null)
            {
                return;
            }

            // Holds the rec_no of the current row, not SQL text.
            string strSql = this.dgv_双窗口.CurrentRow.Cells[@"rec_no"].Value.ToString();


            // The same rec_no is passed twice: the result with "1" fills the before grid and the
            // result with "2" fills the after grid.
            DataSet ds_main_获取明细 = (DataSet)(do_SQLstr(new Parameters.db_Gongyi(), strSql, "1"));
            if (ds_main_获取明细 == null)
            {
                this.dgv_加工前明细.DataSource = null;
            }
            else
            {
                this.dgv_加工前明细.DataSource = ds_main_获取明细.Tables[0];//绑定
            }

            ds_main_获取明细 = (DataSet)(do_SQLstr(new Parameters.db_Gongyi(), strSql, "2"));
            if (ds_main_获取明细 == null)
            {
                this.dgv_加工后明细.DataSource = null;
            }
            else
            {
                this.dgv_加工后明细.DataSource = ds_main_获取明细.Tables[0];//绑定
            }
        }


        #endregion

    }
}
