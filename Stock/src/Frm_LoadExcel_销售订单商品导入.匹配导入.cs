/*
 * Matches the rows of an imported Excel table against the goods records and turns the matched rows
 * into outbound order lines for a sales order. A user first picks which columns to match on, then
 * starts matching. Matching fills the grid with one row per usable spreadsheet row and counts how
 * many rows matched once, many times or not at all. Import then reads back only the rows marked as
 * matched and stores them in _oSoldalixOutOrders before the form closes. The two steps share
 * _匹配方式, the three counters and the grid's 匹配类型 and 匹配方法 cells.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using ExcelConfig.DAL;
using System.Diagnostics;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// 导入数据
        /// </summary>
        void btn_导入数据_Click(object sender, EventArgs e)
        {
            // _int_匹配数 is set by AddData, so import does nothing useful until a matching pass has
            // found at least one single match.
            if (_int_匹配数 > 0)
            {
                //以匹配方式开始导入数据
                string str_提示 = "已完成对" + _int_匹配数 + "条记录的导入";
                // Only OK continues. Cancel leaves the grid and any earlier result untouched.
                if (S_MessageBox(str_提示, "匹配信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    _frm_进度条 = new Frm_进度条();
                    _frm_进度条.Show();
                    _frm_进度条.Refresh();
                    List<o_Soldalix_Out_Order> soldalix = new List<o_Soldalix_Out_Order>();
                    for (int i = 0; i < dgv_Main.Rows.Count; i++)
                    {
                        // Only rows that AddData marked as a single match are imported. Rows
                        // marked 匹配多个 or 未匹配 are skipped.
                        if (Convert.ToString(dgv_Main.Rows[i].Cells["匹配类型"].Value) == "已匹配")
                        {
                            // 匹配方法 holds the goods ID that AddData wrote. An empty cell converts
                            // to 0 and fails the check below, so the row is skipped.
                            int n = Convert.ToInt32(dgv_Main.Rows[i].Cells["匹配方法"].Value);
                            if (n >= 1)
                            {
                                // The ID is looked up again so that a row is dropped if its goods
                                // record can no longer be found.
                                o_Goods goods = o_Goods_DAL.SelectBy_fld_Goods_ID(n.ToString());
                                if (goods != null)
                                {
                                    o_Soldalix_Out_Order z = new o_Soldalix_Out_Order();
                                    z.fld_Goods_ID = goods.fld_Goods_ID;
                                    z.fld_Box_Num = Convert.ToString(dgv_Main.Rows[i].Cells["箱数"].Value);
                                    z.fld_Goods_Name = Convert.ToString(dgv_Main.Rows[i].Cells["商品名称"].Value);
                                    if (_frm_进度条 != null)
                                    {
                                        // The progress bar only advances on rows that are actually
                                        // added.
                                        _frm_进度条.Set_ProgressBarItem(dgv_Main.Rows.Count, i);
                                    }
                                    soldalix.Add(z);
                                }
                            }
                        }
                    }
                    // If nothing qualifies, _oSoldalixOutOrders keeps whatever value it had
                    // before.
                    if (soldalix.Count > 0)
                    {
                        _oSoldalixOutOrders = soldalix.ToArray();
                    }
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Dispose();
                        _frm_进度条 = null;
                    }
                    this.Close();
                }
            }
            else
            {
                S_MessageBox("没有可导入的匹配记录");
            }
        }
        /// <summary>
        /// 查看模板
        /// </summary>
        void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked for in the process's current directory, which may not be
                // the executable's folder.
                string str_文件路径 = System.Environment.CurrentDirectory + @"\任意客户导入商品订单.xls";
                if (File.Exists(str_文件路径))
                {
                    if (isIntalled_Excel() == false)
                    {
                        S_MessageBox("本机未能检测到Excel，无法打开查看模板，请安装Excel后查看模板");
                        return;
                    }
                    else
                    {
                        // Process.Start opens the file with whatever program the shell has
                        // associated with .xls.
                        System.Diagnostics.Process.Start(str_文件路径);
                    }
                }
                else
                {
                    S_MessageBox("找不到“任意客户导入商品订单.xls”模板，可能该文件被删除。请先“导入说明”");
                }
            }
            catch (Exception)
            {
                S_MessageBox("该系统需读取系统文件，请安装Excel，确保本机能打开（任意客户导入商品订单.xls）文件\n如果安装Excel后，还不能查看文件，还请联系技术人员 [000-12345678]");
            }
        }

        private bool isIntalled_Excel()
        {
            // GetTypeFromProgID returns null when the ProgID is not registered on this machine.
            // This only checks registration and does not start Excel.
            Type t_Excel = Type.GetTypeFromProgID("Excel.Application");
            return t_Excel != null;
        }

        /// <summary>
        /// 修改匹配方式
        /// </summary>
        void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();
            frm.is使用批号 = false;
            // Any result other than Cancel reloads the saved matching setting, so the text box
            // shows what the dialog stored.
            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                txt_匹配方式.Text = S_GetAppConfig("匹配设置", "匹配方式", "匹配方式", "");
            }
        }
        /// <summary>
        /// 开始匹配
        /// </summary>
        void btn_开始匹配_Click(object sender, EventArgs e)
        {
            // The grid is cleared before validation, so a failed check leaves it empty.
            dgv_Main.Rows.Clear();
            _匹配方式 = Convert.ToString(txt_匹配方式.Text);
            if (_匹配方式 == "")
            {
                S_MessageBox("未导入Excel数据或无匹配方式");
                return;
            }
            // The counters are reset before every pass, so the labels and the import step only
            // reflect the latest run.
            _int_无匹配数 = _int_匹配数 = _int_多匹配数 = 0;
            //判断选择的匹配方式是否存在于Excel文件中，如果不存在匹配就无意义，直接提示错误即可
            string str_xls_file = Check_Excel文件中的字段();
            // A non-empty result means the chosen match columns are not all present in the
            // spreadsheet, and matching stops.
            if (str_xls_file != "")
            {
                S_MessageBox(str_xls_file + "中不存在匹配方式");
                return;
            }
            //开始匹配
            AddData();
            lb_提示1.Text = "匹配成功" + _int_匹配数 + "条";
            lb_提示2.Text = "一个匹配到多个" + _int_多匹配数 + "条，匹配不成功" + _int_无匹配数 + "条";
        }

        /// <summary>
        /// Runs one matching pass over _dt. For each row it builds a filter from the columns named
        /// in _匹配方式 and queries goods with it. It then classifies the row by how many goods came
        /// back.
        /// </summary>
        void AddData()
        {
            if (_匹配方式 == "")
            {
                return;
            }
            Frm_进度条 frm = new Frm_进度条();
            frm.Show();
            frm.Refresh();
            try
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // Rows without both a goods name and a box count are skipped entirely and get
                    // no grid row, so grid indexes can differ from _dt indexes.
                    if (_dt.Rows[i]["商品名称"] != null && _dt.Rows[i]["商品名称"].ToString() != "" && _dt.Rows[i]["箱数"] != null && (_dt.Rows[i]["箱数"].ToString()) != "")
                    {
                        string str_Where = "";
                        for (int j = 0; j < _dt.Columns.Count; j++)
                        {
                            string str_匹配名称 = _dt.Columns[j].ToString();
                            // 备注 is never used as a match key, even when it is listed in the
                            // matching method.
                            if (str_匹配名称 != "备注" && is_字段符合匹配条件(_匹配方式, str_匹配名称))
                            {
                                // For example, if the method is "商品名称,商品代号" and the row has 商品名称
                                // "A" and 商品代号 "X1", the result is "商品名称=A,商品代号=X1," before
                                // trimming.
                                str_Where += str_匹配名称 + "=" + _dt.Rows[i][j].ToString().Trim() + ",";
                            }
                        }
                        str_Where = Convert.ToString(str_Where).TrimEnd(',');
                        // The name column is renamed to its database field name. Continuing the
                        // example, the filter becomes "fld_Goods_Name=A,商品代号=X1".
                        str_Where = str_Where.Replace("商品名称", "fld_Goods_Name");
                        os_Goods os_goods = oS_Goods_DAL.SelectBy_str_Where_ByLike(str_Where) as os_Goods;
                        //判断匹配出来的结果
                        dgv_Main.Rows.Add();
                        DataGridViewRow drow = dgv_Main.Rows[dgv_Main.RowCount - 1];
                        // A null result, a null array and an empty array are all treated as no
                        // match.
                        if (os_goods == null || os_goods.objs == null || os_goods.objs.Length < 1)
                        {
                            drow.Cells["匹配类型"].Value = ("未匹配");
                            _int_无匹配数++;
                        }
                        else if (os_goods.objs.Length == 1)
                        {
                            drow.Cells["匹配类型"].Value = ("已匹配");
                            // The goods ID is stored only for a single match. btn_导入数据_Click
                            // relies on this cell.
                            drow.Cells["匹配方法"].Value = (os_goods.objs[0].fld_Goods_ID);
                            _int_匹配数++;
                        }
                        else if (os_goods.objs.Length > 1)
                        {
                            drow.Cells["匹配类型"].Value = ("匹配多个");
                            _int_多匹配数++;
                        }
                        // Optional columns are copied only when the spreadsheet has them.
                        // Otherwise the grid cells stay empty.
                        if (_dt.Columns.Contains("箱内支数"))
                        {
                            drow.Cells["箱内支数"].Value = _dt.Rows[i]["箱内支数"];
                        }
                        if (_dt.Columns.Contains("采购单价"))
                        {
                            drow.Cells["采购单价"].Value = _dt.Rows[i]["采购单价"];
                        }
                        if (_dt.Columns.Contains("备注"))
                        {
                            drow.Cells["备注"].Value = _dt.Rows[i]["备注"];
                        }
                        if (_dt.Columns.Contains("销售单价"))
                        {
                            drow.Cells["销售单价"].Value = _dt.Rows[i]["销售单价"];
                        }
                        if (_dt.Columns.Contains("商品代号"))
                        {
                            drow.Cells["商品代号"].Value = _dt.Rows[i]["商品代号"];
                        }
                        if (_dt.Columns.Contains("零支数"))
                        {
                            drow.Cells["零支数"].Value = _dt.Rows[i]["零支数"];
                        }
                        if (_dt.Columns.Contains("报关单价"))
                        {
                            drow.Cells["报关单价"].Value = _dt.Rows[i]["报关单价"];
                        }
                        if (_dt.Columns.Contains("保管期限"))
                        {
                            drow.Cells["保管期限"].Value = _dt.Rows[i]["保管期限"];
                        }
                        drow.Cells["箱数"].Value = _dt.Rows[i]["箱数"];
                        drow.Cells["商品名称"].Value = _dt.Rows[i]["商品名称"];
                        // 匹配值 joins the name and box count with no separator. For example, "A" and
                        // "3" give "A3".
                        drow.Cells["匹配值"].Value = Convert.ToString(_dt.Rows[i]["商品名称"]) + Convert.ToString(_dt.Rows[i]["箱数"]);
                        if (frm != null)
                        {
                            frm.Set_ProgressBarItem(_dt.Rows.Count, i);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On any error the partly filled grid is dropped. The counters keep the values
                // reached before the failure.
                dgv_Main.Rows.Clear();
                frm.Dispose();
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                    frm = null;
                }
            }
        }

        /// <summary>
        /// 匹配条件中是否包含这个字段
        /// </summary>
        bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            if (str_匹配条件s == "") return false;
            string[] str_条件 = str_匹配条件s.Split(',');
            bool is_符合 = false;
            string[] str = str_条件;
            for (int j = 0; j < str.Length; j++)
            {
                string str_条件a = str[j];
                if (str_条件a == str_字段名称)
                {
                    is_符合 = true;
                    break;
                }
            }
            return is_符合;
        }
        /// <summary>
        /// 导入说明
        /// </summary>
        void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frm = new FrmD_导入说明();
            frm.ShowDialog();
        }

        /// <summary>
        /// Releases the designer-created components container before the base form disposes itself.
        /// This only happens when called from Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
