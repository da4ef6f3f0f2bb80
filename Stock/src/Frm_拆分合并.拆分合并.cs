/*
 * Loads the data for both tabs of the split/merge form and starts a merge. The goods list comes
 * from one SQL query filtered by a category prefix and a keyword. That query's numeric ratio
 * column is changed to a string column before binding. Before the merge dialog opens, the click
 * handler checks the stock value shown in the grid and re-reads the goods item. For the ticket
 * tab, two queries over the same date range are run: one for tickets, one for their ledger lines.
 * Each ticket is then folded into a single all-string row, with negative-quantity lines on the 前
 * side and positive ones on the 后 side.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 拆分合并: 商品列表(带库存、拆分比例和下级单位), 合并按钮, 以及拆分合并票(Piao_Change + Soldalix_Change)的查询.
    /// 拆分合并时拆前(合并前)的帐数量为负, 拆后(合并后)的帐数量为正.
    /// </summary>
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        /// <summary>
        /// 商品列表: 分类编号前缀、编码/品名关键字、只要有拆分比例(下级单位)的商品
        /// </summary>
        private static DataSet get_商品列表(string str_分类编号, string str_关键字, bool bl_只显示有下级单位)
        {
            // The category is a prefix match and a null category is coalesced to '', so an empty
            // prefix matches all goods. The keyword is a substring match on barcode, pinyin code
            // or name.
            string sql = "select g.商品ID, g.品名, '1' as 标识, g.单位, g.规格, coalesce(b.拆分比例, 0) as 转换比例,"
                + " coalesce((select sum(n.数量) from NowLib n where n.商品ID = g.商品ID), 0) as 库存数量, t.名称 as 分类, g.零售价, g.品牌,"
                + " g.拼音码, g.条码, g.已停用, g.分类编号, g.商品备注, x.单位 as 下级商品单位"
                + " from zyh_商品资料 g left join GoodsType t on t.分类编号 = g.分类编号"
                + " left join 货款比例 b on b.上级ID = g.商品ID left join zyh_商品资料 x on x.商品ID = b.下级ID"
                + " where g.已删除 = 0 and coalesce(g.分类编号, '') like @p0 and (g.条码 like @p1 or g.拼音码 like @p1 or g.品名 like @p1)";
            if (bl_只显示有下级单位)
            {
                // This also drops goods with no 货款比例 row, because a NULL ratio never satisfies <>
                // 0.
                sql += " and b.拆分比例 <> 0";
            }
            sql += " order by g.商品ID";
            DataSet ds = Parameters.ParamSql.GetDataSet(sql, str_分类编号 + "%", "%" + str_关键字 + "%");
            // A failed query and an empty result both return null, so callers must treat null as
            // nothing to show.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            // 转换比例 is shown as text ("1箱=12瓶", "无下级单位"), so the column holds strings.
            DataTable dt = ds.Tables[0].Clone();
            dt.Columns["转换比例"].DataType = typeof(string);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dt.ImportRow(dr);
            }
            DataSet dsText = new DataSet();
            dsText.Tables.Add(dt);
            return dsText;
        }

        /// <summary>刷新后重新选中指定商品的行</summary>
        private void select_商品行(int int_商品ID)
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Both sides are compared as strings, so the cell's numeric type does not matter.
                // If the id is no longer listed, the current cell is left where it was.
                if (Convert.ToString(row.Cells[商品ID.Name].Value) == int_商品ID.ToString())
                {
                    dgv_Main.CurrentCell = row.Cells[品名.Name];
                    return;
                }
            }
        }

        private void btn_合并_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null)
                return;
            int iId = Convert.ToInt32(dgv_Main.CurrentRow.Cells[商品ID.Name].Value);
            // An id below 1 is treated as no usable selection.
            if (iId < 1)
                return;
            _商品ID = iId;
            decimal dc库存 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[库存数量.Name].Value);
            // When negative stock is allowed, a zero quantity still goes on to the dialog.
            if (!Frame.global_Set.Allow产生负库存 && dc库存 <= 0)
            {
                MessageBox.Show("当前商品库存为零");
                return;
            }
            o_Goods oGoods = biz_Goods.Query_oByID(iId.ToString());
            if (oGoods == null)
            {
                MessageBox.Show("当前商品已经不存在");
                return;
            }
            FrmD_合并 fm = new FrmD_合并();
            fm._oGoods_当前商品 = oGoods;
            // The list is refreshed only when the dialog does not return Cancel, so the stock
            // shown follows a completed merge.
            if (fm.ShowDialog() == DialogResult.Cancel) return;

            RefreshData();
        }

        private void btn_查找_Click(object sender, EventArgs e)
        {
            Refresh_Piao();
        }

        /// <summary>
        /// 拆分合并票: 每张票一行, 拆分合并前(数量为负的帐)和拆分合并后(数量为正的帐)的规格、单位、进价、批号、供应商、数量,
        /// 多个批次用逗号隔开.
        /// </summary>
        private void Refresh_Piao()
        {
            string str_开始 = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            // Appending 23:59:59 keeps tickets from any time on the end day.
            string str_结束 = dtp_日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59";
            string str_关键字 = "%" + txt_品名或拼音码.Text.Trim() + "%";
            DataSet ds票 = Parameters.ParamSql.GetDataSet("select p.转换票ID, p.仓库ID, p.日期, p.拆分或合并 as 类型, p.票号, l.仓库名称 as 仓库, p.操作员"
                + " from Piao_Change p left join Lib l on l.仓库ID = p.仓库ID"
                + " where p.拆分或合并 in ('拆分', '合并') and p.日期 >= @p0 and p.日期 <= @p1"
                + " and exists (select 1 from Soldalix_Change s inner join zyh_商品资料 g on g.商品ID = s.商品ID"
                + " where s.转换票ID = p.转换票ID and (g.品名 like @p2 or g.拼音码 like @p2))"
                + " order by p.转换票ID desc", str_开始, str_结束, str_关键字);
            // This query has no keyword filter, so a ticket that matches the keyword still gets
            // all of its ledger lines.
            DataSet ds帐 = Parameters.ParamSql.GetDataSet("select s.转换票ID, s.数量, s.单价, s.批号, g.品名, g.规格, g.单位, sp.名称 as 供应商"
                + " from Soldalix_Change s inner join Piao_Change p on p.转换票ID = s.转换票ID"
                + " left join zyh_商品资料 g on g.商品ID = s.商品ID left join 供应商资料 sp on sp.供应商ID = s.帐供应商ID"
                + " where p.拆分或合并 in ('拆分', '合并') and p.日期 >= @p0 and p.日期 <= @p1 order by s.转换帐ID", str_开始, str_结束);
            // Only null is checked; a non-null result is assumed to have Tables[0].
            if (ds票 == null || ds帐 == null)
            {
                dgv_票明细.DataSource = null;
                txt_拆分票合计.Text = "";
                return;
            }

            // One string column is created per grid column, named by DataPropertyName. The rows
            // below are filled by each column's Name, which is the same string in this form's
            // designer.
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn col in dgv_票明细.Columns)
            {
                dt.Columns.Add(col.DataPropertyName, typeof(string));
            }
            foreach (DataRow dr票 in ds票.Tables[0].Rows)
            {
                DataRow dr = dt.NewRow();
                dr[转换票ID.Name] = dr票["转换票ID"];
                dr[仓库ID.Name] = dr票["仓库ID"];
                dr[日期.Name] = Convert.ToString(dr票["日期"]);
                dr[类型.Name] = dr票["类型"];
                dr[票号.Name] = dr票["票号"];
                dr[仓库.Name] = dr票["仓库"];
                dr[操作员.Name] = dr票["操作员"];
                // The ticket id is placed unquoted into the filter expression, so it is compared
                // as a number.
                DataRow[] rows帐 = ds帐.Tables[0].Select("转换票ID = " + Convert.ToString(dr票["转换票ID"]));
                // Lines with a quantity of exactly zero match neither sign and appear on neither
                // side.
                set_帐信息(dr, rows帐, "前", -1);
                set_帐信息(dr, rows帐, "后", 1);
                dt.Rows.Add(dr);
            }
            dgv_票明细.DataSource = dt;
            txt_拆分票合计.Text = "总数：" + dt.Rows.Count.ToString();
        }

        /// <summary>
        /// 把一张票里同一方向(int_符号 -1 拆分合并前, 1 拆分合并后)的帐写进 前/后 各列; 品名、规格、单位取第一条, 其余用逗号连起来.
        /// </summary>
        private static void set_帐信息(DataRow dr, DataRow[] rows帐, string str_前后, int int_符号)
        {
            // For example, lines -2 (单价 5, 批号 A) and -3 (单价 5.5, 批号 B) give 前进价 "5.00,5.50", 前批号
            // "A,B" and 前数量 "2,3".
            string str_进价 = "", str_批号 = "", str_数量 = "", str_供应商 = "";
            foreach (DataRow r in rows帐)
            {
                decimal dec数量 = Convert.ToDecimal(r["数量"]);
                if (Math.Sign(dec数量) != int_符号)
                    continue;
                if (str_数量 == "")
                {
                    // 品名 is taken only from the first negative line, so a ticket with no negative
                    // lines shows an empty 品名.
                    if (int_符号 < 0)
                        dr["品名_查询"] = r["品名"];
                    dr[str_前后 + "规格"] = r["规格"];
                    dr[str_前后 + "单位"] = r["单位"];
                }
                else
                {
                    str_进价 += ",";
                    str_批号 += ",";
                    str_数量 += ",";
                    str_供应商 += ",";
                }
                str_进价 += Convert.ToDecimal(r["单价"]).ToString("0.00");
                str_批号 += Convert.ToString(r["批号"]).Trim();
                str_数量 += Math.Abs(dec数量).ToString("0.##");
                str_供应商 += Convert.ToString(r["供应商"]).Trim();
            }
            // These are written even when no line matched, so that side shows empty strings.
            dr[str_前后 + "进价"] = str_进价;
            dr[str_前后 + "批号"] = str_批号;
            dr[str_前后 + "数量"] = str_数量;
            dr[str_前后 + "供应商"] = str_供应商;
        }

        private void chk_只显示有上下级单位的_CheckedChanged(object sender, EventArgs e)
        {
            // Running the query through the button keeps the same code path as a manual search.
            btn_查询.PerformClick();
        }

        private void tabControl_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The search runs only while the grid is empty, so switching back to this tab keeps
            // the earlier results.
            if (tabControl_Main.SelectedTab == tabItem_拆分合并查询 && dgv_票明细.Rows.Count <= 0)
            {
                btn_查找.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the two dgvToolButton instances, which were created with this
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
