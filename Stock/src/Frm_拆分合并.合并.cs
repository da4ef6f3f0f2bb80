/*
 * Handles the merge action and the split/merge ticket query for the stock form. Merging checks the
 * selected goods row and its stock, loads the goods record and opens the merge dialog, refreshing
 * the main grid unless the dialog is cancelled. The query builds a date-range condition with an
 * optional keyword, loads ticket rows, then looks up each row's before (原帐) and after (转换帐)
 * account lines by 转换票ID. Those lines fill the before and after columns with comma-joined values.
 * The query runs from the find button, a tree selection, and a switch to the query tab when its
 * grid is empty.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 合并操作时，以主单位计入商品资料的数量，在做相应的换算时因为合并前的商品信息不完整会导致换算出现误差；
    /// 
    /// 所以主界面显示的结果不一定准确；注意！
    /// </summary>
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        private void btn_合并_Click(object sender, EventArgs e)
        {
            // Both guards are needed because an empty grid or a grid with no current row gives no
            // goods ID to read.
            if (this.dgv_Main.Rows.Count < 1) return;
            if (this.dgv_Main.CurrentRow == null) return;

            int o = Function.Get_intNumber(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
            // Only a positive goods ID goes on; any other value ends the click silently.
            if (o <= 0) return;

            // The ID is stored on the form before the stock and lookup checks, so it stays set
            // even when a later check stops the merge.
            _商品ID = o;

            decimal 合并量 = Function.Get_decNumber(this.dgv_Main.CurrentRow.Cells["库存数量"].Value);

            // Stock of zero or less blocks the merge only when negative stock is not allowed; when
            // it is allowed, any quantity passes.
            if (!Frame.global_Set.Allow产生负库存)
            {
                if (合并量 <= 0)
                {
                    MessageBox.Show("没有足够的商品可以拆分！请检查指定的仓库和分店！");
                    return;
                }
            }

            o_Goods goods = (o_Goods)o_Goods.Get_商品信息_根据ID(o.ToString());
            if (goods == null)
            {
                MessageBox.Show("未找到该商品的信息！");
                return;
            }

            // The dialog gets the looked-up goods record and does the merge itself; this form only
            // prepares its input.
            FrmD_合并 frm = new FrmD_合并();
            frm._oGoods_当前商品 = goods;

            // Cancel leaves the main grid unchanged, and any other dialog result reloads it.
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            RefreshData();
        }

        private void btn_查找_Click(object sender, EventArgs e)
        {
            Refresh_Piao();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_Piao();
        }

        /// <summary>
        /// 刷新票的信息
        /// </summary>
        private void Refresh_Piao()
        {
            // Slots 0 to 4 hold the ID field name, start date, an empty value, end date and
            // another empty value, and Get_Where条件 turns them into the shared condition text.
            string[] strLike = new string[5];

            strLike[0] = "Int_商品ID";
            strLike[1] = dtp_日期.StartTime.ToString("yyyy-MM-dd");
            strLike[2] = "";
            strLike[3] = dtp_日期.EndTime.ToString("yyyy-MM-dd");
            strLike[4] = "";

            #region 查询语句
            string strSql = Function_Static.Get_Where条件(strLike);
            string strSql2 = "";

            if (!string.IsNullOrEmpty(txt_品名或拼音码.Text.Trim()))
            {
                //新开帐信息分为两姓质的表进行存储，为了保证能显示拆分和合并的信息；在这里我分开两步操作
                //  第一步是将 拆分 合并的帐信息查询出来
                //  第二步是将 合并的帐信息查询出来
                string strKey = txt_品名或拼音码.Text.Trim().Replace("'", "''");
                // Single quotes in the keyword are doubled first, so a key like a'b becomes a''b
                // inside the SQL literal. The key is matched as a substring of either the count
                // code or the barcode.
                strSql += " AND " + "  ( a_Goods.str_盘点商品代码 LIKE '%" + strKey + "%'";
                strSql += "  OR a_Goods.str_国际条码 like '%" + strKey + "%' )  ";
            }

            // The ordering is appended here, so the same text, ordering included, is reused for
            // both account queries below.
            strSql += " ORDER BY 有效期至 ASC,查询ID DESC ";
            #endregion

            DataSet o = new db_Piao_Change().GetList(strSql);
            // With no result set, the grid and total are cleared and the account lookups are
            // skipped.
            if (o == null)
            {
                dgv_票明细.DataSource = null;
                txt_拆分票合计.Text = "";
                dgvToolButton2.Refresh();
                return;
            }

            dgv_票明细.DataSource = o.Tables[0];

            // The before and after account tables are read with the same condition text as the
            // ticket list.
            strSql2 = "SELECT * FROM db_Piao_Change_原帐 " + strSql;
            DataSet ds_原帐 = new db_Piao_Change().GetList_帐信息(strSql2);

            strSql2 = "SELECT * FROM db_Piao_Change_转换帐 " + strSql;
            DataSet ds_转换帐 = new db_Piao_Change().GetList_帐信息(strSql2);

            // These holders are shared across all rows. They do not carry values from one row to
            // the next because get_帐信息 resets all six on each call.
            string str_原规格 = "";
            string str_原单位 = "";
            string str_原进价 = "";
            string str_原批号 = "";
            string str_原数量 = "";
            string str_原供应商 = "";
            string str_转换规格 = "";
            string str_转换单位 = "";
            string str_转换进价 = "";
            string str_转换批号 = "";
            string str_转换数量 = "";
            string str_转换供应商 = "";

            //为拆分机合并的数据添加联的显示功能；合并操作中，表示的是单位信息，应智能比例关系上下关联起来；
            for (int j = 0; j < dgv_票明细.Rows.Count; j++)
            {
                DataGridViewRow row = dgv_票明细.Rows[j];
                int int_转换票ID = Function.Get_intNumber(row.Cells["转换票ID"].Value);

                get_帐信息(int_转换票ID, ds_原帐, ref str_原规格, ref str_原单位, ref str_原进价, ref str_原批号, ref str_原数量, ref str_原供应商);
                row.Cells["前规格"].Value = str_原规格;
                row.Cells["前单位"].Value = str_原单位;
                row.Cells["前批号"].Value = str_原批号;
                row.Cells["前进价"].Value = str_原进价;
                row.Cells["前数量"].Value = str_原数量;
                row.Cells["前供应商"].Value = str_原供应商;

                get_帐信息(int_转换票ID, ds_转换帐, ref str_转换规格, ref str_转换单位, ref str_转换进价, ref str_转换批号, ref str_转换数量, ref str_转换供应商);
                row.Cells["后规格"].Value = str_转换规格;
                row.Cells["后单位"].Value = str_转换单位;
                row.Cells["后批号"].Value = str_转换批号;
                row.Cells["后进价"].Value = str_转换进价;
                row.Cells["后数量"].Value = str_转换数量;
                row.Cells["后供应商"].Value = str_转换供应商;
            }

            // The total counts the grid rows loaded for the current condition.
            txt_拆分票合计.Text = "总数：" + this.dgv_票明细.Rows.Count.ToString();
            dgvToolButton2.Refresh();
        }

        /// <summary>
        /// 获取帐信息
        /// </summary>
        /// <param name="int_转换票ID"></param>
        /// <param name="ds_帐信息"></param>
        /// <param name="str_规格"></param>
        /// <param name="str_单位"></param>
        /// <param name="str_进价"></param>
        /// <param name="str_批号"></param>
        /// <param name="str_数量"></param>
        /// <param name="str_供应商"></param>
        private void get_帐信息(int int_转换票ID, DataSet ds_帐信息, 
                       ref string str_规格,  ref  string str_单位,  ref string str_进价,  ref string str_批号,  ref string str_数量,  ref string str_供应商)
        {
            // All six outputs start empty, so a null data set or an ID with no account lines
            // yields blanks rather than values left from an earlier row.
            str_规格 = "";
            str_单位 = "";
            str_进价 = "";
            str_批号 = "";
            str_数量 = "";
            str_供应商 = "";

            if (ds_帐信息 == null) return;

            DataView dv_tem = new DataView(ds_帐信息.Tables[0]);

            // Only lines of the given ticket are kept, sorted by batch. For example, batches A
            // with quantity 3.5 and B with quantity 2 give 批号 "A,B" and 数量 "3.50,2.00".
            dv_tem.RowFilter = "Int_转换票ID = " + int_转换票ID.ToString();
            dv_tem.Sort = "批号 ASC";

            if (dv_tem.Count <= 0) return;

            for (int i = 0; i < dv_tem.Count; i++)
            {
                // The first line is added without a separator. Its quantity always formats to a
                // non-empty text, so every later line is prefixed with a comma.
                if (str_数量 == "")
                {
                    //进价
                    str_进价 = str_进价 + Function.Get_decNumber(dv_tem[i]["真实进价"]).ToString("0.00");

                    //批号
                    str_批号 = str_批号 + dv_tem[i]["批号"].ToString().Trim();

                    //数量
                    str_数量 = str_数量 + Function.Get_decNumber(dv_tem[i]["数量"]).ToString("0.00");

                    //供应商
                    str_供应商 = str_供应商 + dv_tem[i]["str_名称"].ToString().Trim();
                }
                else
                {
                    //进价
                    str_进价 = str_进价 + "," + Function.Get_decNumber(dv_tem[i]["真实进价"]).ToString("0.00");

                    //批号
                    str_批号 = str_批号 + "," + dv_tem[i]["批号"].ToString().Trim();

                    //数量
                    str_数量 = str_数量 + "," + Function.Get_decNumber(dv_tem[i]["数量"]).ToString("0.00");

                    //供应商
                    str_供应商 = str_供应商 + "," + dv_tem[i]["str_名称"].ToString().Trim();
                }
            }

            //单位
            str_单位 = str_单位 + dv_tem[0]["str_单位"].ToString().Trim();

            //规格
            str_规格 = str_规格 + dv_tem[0]["str_规格"].ToString().Trim();
        }
         
        /// <summary>
        /// Toggling the checkbox re-runs the query by simulating a click on btn_查询.
        /// </summary>
        private void chk_只显示有上下级单位的_CheckedChanged(object sender, EventArgs e)
        {
            btn_查询.PerformClick();
        }

        private void tabControl_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The query tab loads data only when its grid is empty, so switching tabs keeps
            // results that are already shown.
            if (tabControl_Main.SelectedTab == tabItem_拆分合并查询)
            {
                if (dgv_票明细.Rows.Count <= 0)
                {
                    btn_查找.PerformClick();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base class
            // disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
