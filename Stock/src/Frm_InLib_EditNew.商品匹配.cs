/*
 * Matches each row of the inbound-stock grid against existing goods records, then saves the rows
 * by their FlowNo state. save_all_soldalix walks dgv_Main and calls Get_已存在商品 for each row, which
 * builds a DataTable filter from the row's cells and looks it up either in a preloaded goods table
 * or with one db_Goods.GetModel query per row. Draw_单元格 records the outcome: a match copies the
 * ID, name and code, locks the descriptive cells and sets the flag that the save loop reads back.
 * Afterwards queued ledger deletions are returned and recycled rows are cleared. Errors come back
 * as text, and an empty string means success.
 */
using System;

using System.Linq;
using System.Windows.Forms;
using Parameters;

using RightManage;
using Frame;

using Common;
using System.Data;
using Finance;
using DataQuery;

namespace Stock
{
    /// <summary>
    /// 界面加载类
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// 获取商品重复情况
        /// </summary>
        /// <param name="row">dgv行</param>
        /// <param name="dt_商品资料缓存">所有商品</param>
        private void Get_已存在商品(DataGridViewRow row, DataTable dt_商品资料缓存)
        {
            string str_条件;
            o_Goods o;
            DataRow[] dr;
            // By default the match key is the five cells 供应商价, 产地, 计量方式, 规格 and 验收项, all compared
            // as text, so a row matches only when all five agree after trimming.
            var list = new string[11];
            list[0] = "[供应商价] = '";
            list[1] = Escape_过滤值(this.getCellText(row.Cells["供应商价"]).Trim());
            list[2] = "' and [产地] = '";
            list[3] = Escape_过滤值(this.getCellText(row.Cells["产地"]).Trim());
            list[4] = "' and [计量方式] = '";
            list[5] = Escape_过滤值(this.getCellText(row.Cells["计量方式"]).Trim());
            list[6] = "' and [规格] = '";
            list[7] = Escape_过滤值(this.getCellText(row.Cells["规格"]).Trim());
            list[8] = "' and [验收项] = '";
            list[9] = Escape_过滤值(this.getCellText(row.Cells["验收项"]).Trim());
            list[10] = "'";
            // For example, 产地 O'Brien with the other cells empty gives "[供应商价] = '' and [产地] =
            // 'O''Brien' and ..." once the quote is doubled.
            str_条件 = string.Concat(list);
            // The setting replaces the whole five-column key with a single-column key; any value
            // other than these two keeps the default key.
            if (Frame.global_Set.str_商品重复检测 == "商品名称")
            {
                str_条件 = "[商品名称] = '" + Escape_过滤值(this.getCellText(row.Cells["商品名称"]).Trim()) + "'";
            }
            if (Frame.global_Set.str_商品重复检测 == "自编编号")
            {
                str_条件 = "[自编编号] = '" + Escape_过滤值(this.getCellText(row.Cells["自编编号"]).Trim()) + "'";
            }
            // A null cache means save_all_soldalix had 100 rows or fewer, or LoadAll returned
            // null, so each row costs one database lookup.
            if (dt_商品资料缓存 == null)
            {
                o = db_Goods.GetModel(str_条件);
                if (o == null)
                {
                    Draw_单元格(row, false);
                    return;
                }
                row.Cells["商品ID"].Value = o.ID;
                row.Cells["商品名称"].Value = o.GoodsName;
                row.Cells["商品编号"].Value = o.GoodsCode;
                Draw_单元格(row, true);
                return;
            }
            // When several cached goods satisfy the filter, the first returned row supplies the
            // ID, name and code.
            dr = dt_商品资料缓存.Select(str_条件);
            if (dr == null || dr.Length == 0)
            {
                Draw_单元格(row, false);
                return;
            }
            row.Cells["商品ID"].Value = dr[0]["商品ID"];
            row.Cells["商品名称"].Value = dr[0]["商品名称"];
            row.Cells["商品编号"].Value = dr[0]["商品编号"];
            Draw_单元格(row, true);
        }

        /// <summary>
        /// Doubling single quotes keeps the value inside the quoted literal of the filter
        /// expression; a null value is returned unchanged.
        /// </summary>
        private static string Escape_过滤值(string str_值)
        {
            return str_值 == null ? str_值 : str_值.Replace("'", "''");
        }

        //加载dgv每一行的信息
        private void Draw_单元格(DataGridViewRow row, bool bl_存在)
        {
            // 薄利价 doubles as the match flag that save_all_soldalix reads back: "0.000" means
            // unmatched, "1.000" means matched.
            if (!bl_存在)
            {
                // An unmatched row keeps its cells editable, and its 商品ID is left as it was.
                row.Cells["薄利价"].Value = "0.000";
                return;
            }
            // A matched row greys out and locks 14 columns so that the copied goods attributes
            // can't be edited. 验收项 is part of the match key but isn't locked here.
            row.Cells["商品名称"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["商品名称"].ReadOnly = true;
            row.Cells["商品编号"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["商品编号"].ReadOnly = true;
            row.Cells["供应商价"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["供应商价"].ReadOnly = true;
            row.Cells["产地"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["产地"].ReadOnly = true;
            row.Cells["计量方式"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["计量方式"].ReadOnly = true;
            row.Cells["规格"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["规格"].ReadOnly = true;
            row.Cells["自编编号"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["自编编号"].ReadOnly = true;
            row.Cells["品牌"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["品牌"].ReadOnly = true;
            row.Cells["适用范围"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["适用范围"].ReadOnly = true;
            row.Cells["计价单位"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["计价单位"].ReadOnly = true;
            row.Cells["规格单位1"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["规格单位1"].ReadOnly = true;
            row.Cells["规格系数1"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["规格系数1"].ReadOnly = true;
            row.Cells["等级"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["等级"].ReadOnly = true;
            row.Cells["是否等级"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            row.Cells["是否等级"].ReadOnly = true;
            row.Cells["薄利价"].Value = "1.000";
        }
        //保存其他单据状态
        private string save_all_soldalix()
        {
            Frm_进度条 frm = null;
            DataGridViewRow row;
            DataTable dt_商品资料缓存;
            DataSet dt_缓存;
            int i;
            string str;
            string open_soldalix;
            int col_FlowNo;
            string str_结果;
            try
            {
                // The progress window appears only above 300 rows and is advanced once for each
                // non-new row.
                if (this.dgv_Main.Rows.Count > 300)
                {
                    frm = new Frm_进度条();
                    frm._str_标题 = "处理单元格";
                    frm.setValue(this.dgv_Main.Rows.Count, 0);
                    frm.Show();
                }
                row = null;
                dt_商品资料缓存 = null;
                // Above 100 rows, all goods are loaded once so that matching runs as in-memory
                // DataTable.Select calls instead of one query per row.
                if (this.dgv_Main.Rows.Count > 100)
                {
                    db_Goods o = new db_Goods();
                    dt_缓存 = o.LoadAll();
                    if (dt_缓存 != null)
                    {
                        dt_商品资料缓存 = dt_缓存.Tables[0];
                    }
                }
                for (i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    row = this.dgv_Main.Rows[i];
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    if (frm != null)
                    {
                        frm.setValue(this.dgv_Main.Rows.Count, i);
                    }
                    str = this.getCellText(row.Cells["FlowNo"]);
                    // An "input" row is skipped when it is already flagged as matched or its 商品ID
                    // is 0 (a null value converts to 0). Otherwise its ID is reset and it is
                    // treated as "open", so it is matched again before being saved.
                    if (str == "input")
                    {
                        if (this.getCellText(row.Cells["薄利价"]) != "0.000" || Convert.ToInt32(row.Cells["商品ID"].Value) == 0)
                        {
                            continue;
                        }
                        row.Cells["商品ID"].Value = 0;
                        str = "open";
                    }
                    // Matching runs for every non-new row whose FlowNo isn't "input", and for
                    // "input" rows that weren't skipped, before any save. Rows with a FlowNo other
                    // than "open" or "" are only matched.
                    Get_已存在商品(row, dt_商品资料缓存);
                    if (str == "open" && !this.saveRow(row, "open"))
                    {
                        // Any failed save throws, which stops the loop so later rows are neither
                        // matched nor saved. The catch block then closes the progress window and
                        // returns the exception text.
                        throw new Exception("保存商品帐中出错");
                    }
                    // An empty FlowNo marks a row to be deleted.
                    if (str == "" && !this.saveRow(row, "del"))
                    {
                        throw new Exception("保存删除商品时出错");
                    }
                }
                if (frm != null)
                {
                    frm.delayClose();
                }
                // Each queued entry is passed to DelStock. A failure only shows a message, the
                // loop continues, and the list is cleared either way.
                if (this.deleted_帐.Count > 0)
                {
                    for (i = 0; i < this.deleted_帐.Count; i++)
                    {
                        open_soldalix = this.deleted_帐[i] as string;
                        if (!new db_InStock().DelStock(open_soldalix))
                        {
                            MessageBox.Show("归还未在帐的入库信息时出现问题");
                        }
                    }
                    this.deleted_帐.Clear();
                }
                // The recycled rows have their FlowNo blanked. This step is reached only if every
                // row was saved without an exception.
                col_FlowNo = this.dgv_Main.Columns["FlowNo"].Index;
                foreach (DataGridViewRow row_回收 in this.lst_回收项)
                {
                    row_回收.Cells[col_FlowNo].Value = "";
                }
                str_结果 = "";
            }
            catch (Exception ex)
            {
                if (frm != null)
                {
                    frm.delayClose();
                }
                // The full exception text, including the stack trace, becomes the return value
                // instead of propagating to the caller.
                str_结果 = ex.ToString();
            }
            return str_结果;
        }
    }
}
