/*
 * Imports Excel purchase-in rows into the form's detail lines, after the user matches sheet rows
 * to goods and confirms. btn_开始匹配_Click clears the grid and the counters, checks the sheet's
 * fields and calls AddData, which fills dgv_Main and the counters. btn_导入数据_Click turns the rows
 * marked "匹配" into o_Soldalix_In lines stored in _oSoldalixIns, then closes the form. Matching
 * must run first, because the import is refused while _int_匹配数 is zero or less. The other handlers
 * open the Excel template and edit the saved match mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Checks the match count and the slip-type quantity rule, asks for confirmation, then
        /// builds one detail line per matched grid row with a progress window.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt;
            System.Data.DataView dv;
            System.Data.DataTable dtFalse;
            string str;
            System.Collections.Generic.List<Parameters.o_Soldalix_In> ziLists;
            int i;
            Parameters.o_Soldalix_In oSoldalixIn;
            Parameters.o_Goods oGood;
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("没有需要导入的数据");
                return;
            }
            else { }

            dt = _dt;
            dv = new System.Data.DataView(dt);
            // Slip type "13" refuses zero or negative quantities, while "14" refuses only negative
            // ones. For example, a row with 数量 = 0 blocks type 13 but passes type 14.
            if (_PiaoType == "13")
            {
                if (dt.Columns.Contains("数量"))
                {
                    dv.RowFilter = "数量 <= 0";
                }
                else { }
            }
            else { }

            if (_PiaoType == "14")
            {
                if (dt.Columns.Contains("数量"))
                {
                    dv.RowFilter = "数量 < 0";
                }
                else { }
            }
            else { }

            // Rows that pass the filter are copied out. Any such row stops the import before the
            // confirmation prompt appears.
            // Without a slip type no quantity filter is set, and no row is refused.
            dtFalse = dv.RowFilter == "" ? null : dv.ToTable();
            if (dtFalse != null)
            {
                if (dtFalse.Rows.Count > 0)
                {
                    MessageBox.Show("明细数量太多, 出错了" + dtFalse.Rows.Count.ToString() + "行");
                    return;
                }
                else { }
            }
            else { }

            str = "新增明细[" + _int_匹配数.ToString() + "行]" + "\n\n确定执行吗??";
            if (System.Windows.Forms.MessageBox.Show(str, "提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();

                ziLists = new System.Collections.Generic.List<o_Soldalix_In>();
                // Walks the grid rather than _dt. Unmatched rows and rows whose 商品ID no longer
                // resolves are skipped, so fewer lines can be built than the count in the prompt.
                for (i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    if (Convert.ToString(dgv_Main.Rows[i].Cells["匹配"].Value) != "匹配")
                    {
                        continue;
                    }
                    else { }

                    oSoldalixIn = new o_Soldalix_In();
                    oGood = biz_Goods.Query_oByID(Convert.ToString(dgv_Main.Rows[i].Cells["商品ID"].Value));
                    if (oGood == null)
                    {
                        continue;
                    }
                    else { }

                    oSoldalixIn.商品ID = oGood.商品ID;
                    // When the cell is empty, 数量 keeps its default value.
                    if (dgv_Main.Rows[i].Cells["数量"].Value != null)
                    {
                        // Quantity and price are rounded to 4 decimals before the amount is
                        // computed from them.
                        oSoldalixIn.数量 = Math.Round(DataType.strToDecimal(dgv_Main.Rows[i].Cells["数量"].Value), 4);
                    }
                    else { }

                    oSoldalixIn.进价 = Math.Round(DataType.strToDecimal(dgv_Main.Rows[i].Cells["进价"].Value), 4);
                    // The amount is quantity times price, rounded to 2 decimals; for example, 3 ×
                    // 2.3333 = 6.9999 becomes 7.00.
                    oSoldalixIn.金额 = Math.Round(oSoldalixIn.数量 * oSoldalixIn.进价, 2);
                    oSoldalixIn.批号 = dgv_Main.Rows[i].Cells["批号"].Value == null ? "" : dgv_Main.Rows[i].Cells["批号"].Value.ToString();

                    // The expiry is set only when the cell text is non-empty and parses to a date
                    // later than DateTime.MinValue.
                    if (Convert.ToString(dgv_Main.Rows[i].Cells["有效期"].Value) != "")
                    {
                        if (Convert.ToDateTime(dgv_Main.Rows[i].Cells["有效期"].Value.ToString()) > DateTime.MinValue)
                        {
                            oSoldalixIn.有效期 = Convert.ToDateTime(dgv_Main.Rows[i].Cells["有效期"].Value.ToString());
                        }
                        else { }
                    }
                    else { }

                    // An empty remark leaves 帐备注 at its default instead of storing "".
                    if (dgv_Main.Rows[i].Cells["备注"].Value != null)
                    {
                        if (dgv_Main.Rows[i].Cells["备注"].Value.ToString() != "")
                        {
                            oSoldalixIn.帐备注 = dgv_Main.Rows[i].Cells["备注"].Value.ToString();
                        }
                        else { }
                    }
                    else { }

                    if (_frm_进度条 != null)
                    {
                        // The progress window gets the total row count and the current index, and
                        // only rows that reach this point advance it.
                        _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                    }
                    else { }

                    ziLists.Add(oSoldalixIn);
                }

                // When no line was built, _oSoldalixIns keeps whatever value it held before.
                if (ziLists.Count > 0)
                {
                    _oSoldalixIns = ziLists.ToArray();
                }
                else { }

                if (_frm_进度条 != null)
                {
                    _frm_进度条.Close();
                    _frm_进度条 = null;
                }
                else { }

                // The form closes only on the confirmed path; a cancel leaves it open with the
                // grid intact.
                this.Close();
            }
            else { }
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string path;
                // The template must sit in the application's startup folder.
                path = Application.StartupPath.ToString() + "\\采购入库商品导入_Excel文件.xlt";
                if (File.Exists(path) == false)
                {
                    MessageBox.Show("文件是具有只读属性或者不存在打开失败!");
                    return;
                }
                else { }

                if (isIntalled_Excel() == false)
                {
                    MessageBox.Show("您的计算机上没有安装Office Excel 2003以上版本!  无法完成导入功能!");
                    return;
                }
                else { }

                // Opens the .xlt with whatever program is associated with it; any exception falls
                // to the catch below.
                Process.Start(path);
            }
            catch (Exception)
            {
                MessageBox.Show("文件模板不存在打开打开失败!");
            }
        }

        private bool isIntalled_Excel()
        {
            System.Type type;
            // GetTypeFromProgID returns null when the "Excel.application" COM ProgID is not
            // registered, so this tests whether Excel is installed.
            type = System.Type.GetTypeFromProgID("Excel.application");
            return type != null;
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frm;
            frm = new FrmD_选择商品匹配方式();
            // For slip type "13" the dialog is told not to offer batch numbers as a match key.
            if (_PiaoType == "13")
            {
                frm.is使用批号 = false;
            }
            else { }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After OK, reads back the saved match-mode setting and shows its '|' separators
                // as commas.
                txt_匹配方式.Text = Frame.CommonX.LoadReg("采购单-Excel导入-商品匹配方式", "", "", "").Replace('|', ',');
            }
            else { }

        }

        /// <summary>
        /// Runs a fresh match: clears the grid, resets the counters, validates the sheet's fields,
        /// then lets AddData fill the grid and the counts shown in the labels.
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            string oo;

            dgv_Main.Rows.Clear();

            _str_匹配方式s = txt_匹配方式.Text.ToString();
            if (_str_匹配方式s == "")
            {
                MessageBox.Show("请认真检查选择的匹配方式");
                return;
            }
            else { }

            // The chained assignment zeroes all three counters, so results from an earlier run
            // never carry over.
            _int_多匹配数 = _int_匹配数 = _int_无匹配数 = 0;

            // An empty result means the sheet has all required fields; otherwise the text names
            // the problem and no matching is done.
            oo = Check_Excel文件中的字段();
            if (oo != "")
            {
                MessageBox.Show(oo + ", 请检查Excel文件");
                return;
            }
            else { }

            AddData();
            lb_提示1.Text = "匹配明细行数: (" + _int_匹配数.ToString() + ")";
            lb_提示2.Text = "多匹配(" + _int_多匹配数.ToString() + ") 没匹配(" + _int_无匹配数.ToString() + ")";

        }
    }
}
