/*
 * Lists processing templates and processing records in two grid layouts. Each template has
 * material lines (type 1) and product lines (type 0). get_工艺 filters templates by keyword and
 * disabled state, and get_明细文字 flattens a template's lines into three joined strings. Those
 * strings fill either the unbound single-window grid or extra columns of the bound double-window
 * table, whose two lower grids show the selected template's lines. btn_查找 reads processing tickets
 * and their lines separately and joins them into one row per ticket with set_帐文字, which uses the
 * sign of each quantity to tell materials from products.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 工艺管理: 工艺模板(GongYi + GongYi_Detail, 原料 类型=1, 产品 类型=0)的列表(单窗口/双窗口), 以及加工记录
    /// (拆分或合并 = "加工" 的转换票, 原料帐数量为负, 产品帐数量为正).
    /// </summary>
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        /// <summary>
        /// Value of Piao_Change.拆分或合并 that marks processing tickets, used in both queries in
        /// btn_查找.
        /// </summary>
        public const string 加工 = "加工";

        public Frm_工艺管理()
        {
            InitializeComponent();
        }

        private void Frm_工艺管理_Load(object sender, EventArgs e)
        {
            // Adding rows is disabled on every grid, and AutoGenerateColumns is off on the bound
            // ones, so only designer columns bound by DataPropertyName appear.
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_加工记录.AllowUserToAddRows = false;
            this.dgv_加工后明细.AllowUserToAddRows = false;
            this.dgv_加工前明细.AllowUserToAddRows = false;
            this.dgv_双窗口.AllowUserToAddRows = false;
            this.dgv_双窗口.Dock = DockStyle.Fill;
            this.dgv_加工记录.AutoGenerateColumns = false;
            this.dgv_双窗口.AutoGenerateColumns = false;
            this.dgv_加工前明细.AutoGenerateColumns = false;
            this.dgv_加工后明细.AutoGenerateColumns = false;

            // The start is midnight seven days before today.
            this.dtp_日期._BeginDate = DateTime.Now.Date.AddDays(-7);
            // The range runs from midnight seven days ago to now; btn_查找 then stretches the end to
            // 23:59:59 of that day.
            this.dtp_日期._EndDate = DateTime.Now;

            refreshDgv_工艺模板();
        }

        #region 工艺模板
        /// <summary>工艺列表: 品名关键字(原料或产品的品名), 停用的只在勾选 显示停用工艺 时列出</summary>
        private DataTable get_工艺(out DataSet ds明细)
        {
            ds明细 = null;
            // An empty box gives "%%", which lists every template; the keyword also matches a
            // line's product 品名 or 拼音码 through EXISTS, so a template appears once however many
            // lines match.
            string str_关键字 = "%" + this.txt_品名.Text.Trim() + "%";
            DataSet ds = Parameters.ParamSql.GetDataSet("select 工艺ID, 名称, 说明, 是否停用 from GongYi where (@p0 = 1 or 是否停用 = 0)"
                + " and (名称 like @p1 or exists (select 1 from GongYi_Detail d inner join zyh_商品资料 g on g.商品ID = d.商品ID"
                + " where d.工艺ID = GongYi.工艺ID and (g.品名 like @p1 or g.拼音码 like @p1))) order by 工艺ID",
                this.chk_显示停用工艺.Checked ? 1 : 0, str_关键字);
            if (ds == null || ds.Tables.Count == 0)
                return null;
            // Detail lines are loaded without an extra condition and filtered per template in
            // memory by get_明细文字.
            ds明细 = new db_GongYi_Detail().Get_DataSet_By_Str("");
            return ds.Tables[0];
        }

        /// <summary>一个工艺的原料或产品: 品名、数量、单位, 多个用 "；" 隔开</summary>
        private static string[] get_明细文字(DataSet ds明细, object 工艺ID, int int_类型)
        {
            // Returns parallel strings: [0] names, [1] quantities, [2] units. A template with no
            // lines of that type gives three empty strings.
            string[] arr = new string[] { "", "", "" };
            if (ds明细 == null)
                return arr;
            foreach (DataRow dr in ds明细.Tables[0].Select("工艺ID = " + Convert.ToString(工艺ID) + " and 类型 = " + int_类型))
            {
                // The separator is added only once arr[0] has text, so two lines with quantities
                // 2.50 and 1 give "2.5；1".
                string str_分隔 = arr[0] == "" ? "" : "；";
                arr[0] += str_分隔 + Convert.ToString(dr["品名"]);
                arr[1] += str_分隔 + Convert.ToDecimal(dr["数量"]).ToString("0.##");
                arr[2] += str_分隔 + Convert.ToString(dr["单位"]);
            }
            return arr;
        }

        /// <summary>
        /// 刷新工艺模板(单窗口): 每个工艺一行, 原料和产品的品名、数量、单位各占一列
        /// </summary>
        private void refreshDgv_工艺模板()
        {
            // dgv_main is filled row by row rather than bound, so it is cleared first to avoid
            // duplicates.
            this.dgv_main.Rows.Clear();
            DataSet ds明细;
            DataTable dt = get_工艺(out ds明细);
            if (dt == null)
            {
                this.txt_合计.Text = "";
                Control_按钮();
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                DataGridViewRow dgvr = this.dgv_main.Rows[this.dgv_main.Rows.Add()];
                string[] arr原料 = get_明细文字(ds明细, dr["工艺ID"], o_GongYi_Detail.类型_原料);
                string[] arr产品 = get_明细文字(ds明细, dr["工艺ID"], o_GongYi_Detail.类型_产品);
                dgvr.Cells[工艺ID.Name].Value = dr["工艺ID"];
                dgvr.Cells[名称.Name].Value = dr["名称"];
                dgvr.Cells[品名_原料.Name].Value = arr原料[0];
                dgvr.Cells[数量_原料.Name].Value = arr原料[1];
                dgvr.Cells[单位_原料.Name].Value = arr原料[2];
                dgvr.Cells[品名_产品.Name].Value = arr产品[0];
                dgvr.Cells[数量_产品.Name].Value = arr产品[1];
                dgvr.Cells[单位_产品.Name].Value = arr产品[2];
                dgvr.Cells[是否停用.Name].Value = Convert.ToInt32(dr["是否停用"]) == 1 ? "停用" : "";
            }
            this.txt_合计.Text = "工艺数量:" + dt.Rows.Count.ToString();
            Control_按钮();
        }

        /// <summary>
        /// 刷新工艺模板(双窗口): 上面是工艺列表, 下面是选中工艺的加工前(原料)与加工后(产品)明细
        /// </summary>
        private void refreshDgv_工艺模板_双窗口()
        {
            DataSet ds明细;
            DataTable dt = get_工艺(out ds明细);
            if (dt == null)
            {
                this.dgv_双窗口.DataSource = null;
                this.txt_合计.Text = "";
                Control_按钮();
                return;
            }
            // Only the quantity strings are added as columns here; names and units appear in the
            // lower grids for the selected row.
            dt.Columns.Add("加工前数量", typeof(string));
            dt.Columns.Add("加工后数量", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                dr["加工前数量"] = get_明细文字(ds明细, dr["工艺ID"], o_GongYi_Detail.类型_原料)[1];
                dr["加工后数量"] = get_明细文字(ds明细, dr["工艺ID"], o_GongYi_Detail.类型_产品)[1];
            }
            this.dgv_双窗口.DataSource = dt;
            this.txt_合计.Text = "工艺数量:" + dt.Rows.Count.ToString();
            // Loads the lower grids for whichever row is current after binding.
            refreshDgv_加工明细();
            Control_按钮();
        }

        private void refreshDgv_加工明细()
        {
            if (this.dgv_双窗口.CurrentRow == null)
            {
                this.dgv_加工前明细.DataSource = null;
                this.dgv_加工后明细.DataSource = null;
                return;
            }
            int int_工艺ID = DataType.strToInt(this.dgv_双窗口.CurrentRow.Cells[工艺ID_双窗口.Name].Value);
            DataSet ds = new db_GongYi_Detail().Get_DataSet_By_Str(" and d.工艺ID=" + int_工艺ID);
            if (ds == null)
                return;
            // Both grids share one detail table through two DataViews filtered by 类型.
            this.dgv_加工前明细.DataSource = new DataView(ds.Tables[0], "类型 = " + o_GongYi_Detail.类型_原料, "", DataViewRowState.CurrentRows);
            this.dgv_加工后明细.DataSource = new DataView(ds.Tables[0], "类型 = " + o_GongYi_Detail.类型_产品, "", DataViewRowState.CurrentRows);
        }

        private void btn_模板查询_Click(object sender, EventArgs e)
        {
            if (this.panel_down.Visible)
                refreshDgv_工艺模板_双窗口();
            else
                refreshDgv_工艺模板();
        }

        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.btn_模板查询.PerformClick();
        }

        private void chk_批量删除_CheckedChanged(object sender, EventArgs e)
        {
            Control_按钮();
        }

        /// <summary>以当前工艺为底新增一个工艺: 名称、说明和明细照抄, 在编辑窗口里保存为新工艺</summary>
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            // Uses whichever grid is visible, since each layout keeps the ID in a different
            // column.
            DataGridView dgv = this.panel_down.Visible ? (DataGridView)this.dgv_双窗口 : this.dgv_main;
            if (dgv.CurrentRow == null)
                return;
            FrmD_工艺模板编辑 PS = new FrmD_工艺模板编辑();
            PS._str_新增或修改 = "新增";
            PS._Int_工艺ID = DataType.strToInt(dgv.CurrentRow.Cells[this.panel_down.Visible ? 工艺ID_双窗口.Name : 工艺ID.Name].Value);
            // Re-runs the query handler so the visible layout is refreshed.
            if (PS.ShowDialog() == DialogResult.OK)
                btn_模板查询_Click(sender, e);
        }
        #endregion

        #region 加工记录
        /// <summary>
        /// 加工记录: 日期范围内的加工票, 每张票一行; 原料(数量为负的帐)与产品(数量为正的帐)各列多个时用逗号隔开
        /// </summary>
        private void btn_查找_Click(object sender, EventArgs e)
        {
            this.dgv_加工记录.DataSource = null;
            string str_开始 = this.dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            // Appending 23:59:59 includes tickets from anywhere in the end day.
            string str_结束 = this.dtp_日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59";
            string str_关键字 = "%" + this.txt_品名或拼音码.Text.Trim() + "%";
            DataSet ds票 = Parameters.ParamSql.GetDataSet("select p.转换票ID, p.日期, p.票号, p.操作员, p.备注 from Piao_Change p"
                + " where p.拆分或合并 = @p0 and p.日期 >= @p1 and p.日期 <= @p2"
                + " and exists (select 1 from Soldalix_Change s inner join zyh_商品资料 g on g.商品ID = s.商品ID"
                + " where s.转换票ID = p.转换票ID and (g.品名 like @p3 or g.拼音码 like @p3))"
                + " order by p.日期, p.转换票ID", 加工, str_开始, str_结束, str_关键字);
            // The line query is filtered by date but not by keyword, so a ticket that matches
            // shows all of its lines.
            DataSet ds帐 = Parameters.ParamSql.GetDataSet("select s.转换票ID, s.数量, s.单价, s.批号, g.品名, g.规格, g.单位, l.仓库名称 as 仓库, sp.名称 as 供应商"
                + " from Soldalix_Change s inner join Piao_Change p on p.转换票ID = s.转换票ID"
                + " left join zyh_商品资料 g on g.商品ID = s.商品ID left join Lib l on l.仓库ID = s.仓库ID"
                + " left join 供应商资料 sp on sp.供应商ID = s.帐供应商ID"
                + " where p.拆分或合并 = @p0 and p.日期 >= @p1 and p.日期 <= @p2 order by s.转换帐ID", 加工, str_开始, str_结束);
            if (ds票 == null || ds帐 == null)
            {
                this.txt_加工记录合计.Text = "";
                return;
            }
            DataTable dt = new DataTable();
            // The table's columns follow the grid's DataPropertyNames; 日期 is typed DateTime so
            // sorting orders by date, not by text.
            foreach (DataGridViewColumn col in this.dgv_加工记录.Columns)
            {
                dt.Columns.Add(col.DataPropertyName, col.DataPropertyName == "日期" ? typeof(DateTime) : typeof(string));
            }
            foreach (DataRow dr票 in ds票.Tables[0].Rows)
            {
                DataRow dr = dt.NewRow();
                dr["转换票ID"] = dr票["转换票ID"];
                dr["日期"] = Convert.ToDateTime(dr票["日期"]);
                dr["票号"] = dr票["票号"];
                dr["操作员"] = dr票["操作员"];
                dr["说明"] = dr票["备注"];
                DataRow[] rows帐 = ds帐.Tables[0].Select("转换票ID = " + Convert.ToString(dr票["转换票ID"]));
                // Lines with negative quantities fill the material columns and 前仓库; positive ones
                // fill the suffixed product columns and 后仓库.
                set_帐文字(dr, rows帐, -1, "", "前仓库");
                set_帐文字(dr, rows帐, 1, "1", "后仓库");
                dt.Rows.Add(dr);
            }
            this.dgv_加工记录.DataSource = dt;
            this.txt_加工记录合计.Text = "加工次数:" + dt.Rows.Count.ToString();
            // Recolours after every search; dgv_加工记录_Sorted calls it again after each sort.
            set_加工记录_背景色();
        }

        /// <summary>原料(int_符号 -1)或产品(1)的帐写进 品名/规格/单位/数量/进价/批号/供应商 + str_后缀 各列, 进价列的产品一侧是 加工费1</summary>
        private static void set_帐文字(DataRow dr, DataRow[] rows帐, int int_符号, string str_后缀, string str_仓库列)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string[] cols = { "品名", "规格", "单位", "数量", "进价", "批号", "供应商" };
            foreach (string c in cols)
                dic[c] = "";
            foreach (DataRow r in rows帐)
            {
                decimal dec数量 = Convert.ToDecimal(r["数量"]);
                // A zero quantity matches neither -1 nor 1, so such a line appears on neither
                // side.
                if (Math.Sign(dec数量) != int_符号)
                    continue;
                string str_分隔 = dic["品名"] == "" ? "" : ",";
                dic["品名"] += str_分隔 + Convert.ToString(r["品名"]);
                dic["规格"] += str_分隔 + Convert.ToString(r["规格"]);
                dic["单位"] += str_分隔 + Convert.ToString(r["单位"]);
                // Quantities are shown without a sign: lines of -3 and +2 appear as 数量 "3" and 数量1
                // "2".
                dic["数量"] += str_分隔 + Math.Abs(dec数量).ToString("0.##");
                dic["进价"] += str_分隔 + Convert.ToDecimal(r["单价"]).ToString("0.00");
                dic["批号"] += str_分隔 + Convert.ToString(r["批号"]);
                dic["供应商"] += str_分隔 + Convert.ToString(r["供应商"]);
                // When several lines match, the warehouse column keeps the last one's warehouse.
                dr[str_仓库列] = r["仓库"];
            }
            foreach (string c in cols)
                dr[(c == "进价" && str_后缀 != "" ? "加工费" : c) + str_后缀] = dic[c];
        }

        private void dgv_加工记录_Sorted(object sender, EventArgs e)
        {
            set_加工记录_背景色();
        }
        #endregion
    }
}
