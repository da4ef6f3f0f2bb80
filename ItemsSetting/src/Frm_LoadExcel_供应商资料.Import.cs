/*
 * Turns the supplier rows loaded into dgv_Main into o_Supplier records and writes them to the
 * database in one batch. The click handler stops when nothing is loaded, when the grid is empty,
 * or when Check_名称重复 reports a name clash. Otherwise it reads each row's cells into a list and
 * hands the list to Load_供应商信息. A progress form is created only for more than 100 rows, and it is
 * shared by reference with the loader, so the handler disposes it afterwards. An empty string from
 * the loader means success and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Either data source being set is enough to go on; the grid itself is checked next.
            if (_ds == null && _dt_XmlDataTable == null)
                return;
            if (dgv_Main.RowCount < 1)
            {
                MessageBox.Show(@"当前页中没有数据!");
                return;
            }
            if (!Check_名称重复())
                return;

            // At 100 rows or fewer no progress form is made, so _frm_进度条 stays null and every
            // progress call below is skipped.
            if (dgv_Main.RowCount > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            List<Parameters.o_Supplier> list = new List<Parameters.o_Supplier>();
            object S_名称;					//名称
            object S_助记码;					//助记码
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                Parameters.o_Supplier p_Supplier = new Parameters.o_Supplier();
                DataGridViewCellCollection cells = dgv_Main.Rows[i].Cells;

                p_Supplier.名称 = Convert.ToString(cells["名称"].Value).Trim();		//名称
                p_Supplier.供应商分类 = Convert.ToString(cells["供应商分类"].Value).Trim();
                p_Supplier.地址 = Convert.ToString(cells["地址"].Value).Trim();
                p_Supplier.联系人 = Convert.ToString(cells["联系人"].Value).Trim();		//联系人
                p_Supplier.联系电话 = Convert.ToString(cells["联系电话"].Value).Trim();
                p_Supplier.联系电话2 = Convert.ToString(cells["联系电话2"].Value).Trim();
                p_Supplier.供应商备注 = Convert.ToString(cells["供应商备注"].Value).Trim();		//备注
                p_Supplier.账号 = Convert.ToString(cells["账号"].Value).Trim();
                p_Supplier.税号 = Convert.ToString(cells["税号"].Value).Trim();
                // "1", "True" or "是" marks a disabled supplier; any other value, including empty,
                // gives 0.
                string s停用 = Convert.ToString(cells["已停用"].Value).Trim();
                p_Supplier.已停用 = (s停用 == "1" || s停用 == "True" || s停用 == "是") ? 1 : 0;

                S_助记码 = cells["拼音码"].Value;
                // A null or empty 拼音码 cell falls through to deriving the code from the trimmed
                // name; if the name cell is also null the field is left unset.
                if (S_助记码 != null && Convert.ToString(S_助记码) != "")
                {
                    p_Supplier.拼音码 = S_助记码.ToString();		//助记码
                }
                else
                {
                    S_名称 = cells["名称"].Value;
                    if (S_名称 != null)
                        p_Supplier.拼音码 = My_数据转换.ShuRuMa(S_名称.ToString().Trim());
                }

                // The opening amounts start the running balances, as a new supplier entered by
                // hand does (FrmD_InputSupplier). Blank amounts are 0; they were checked in step one.
                decimal dec期初应付额, dec期初预付额;
                // TryParse leaves the amount at 0 when the cell text does not parse as a decimal.
                decimal.TryParse(Convert.ToString(cells["期初应付额"].Value), out dec期初应付额);
                decimal.TryParse(Convert.ToString(cells["期初预付额"].Value), out dec期初预付额);
                p_Supplier.期初应付额 = p_Supplier.应付额 = dec期初应付额;
                p_Supplier.期初预付额 = p_Supplier.预付款 = dec期初预付额;

                // With 250 rows, row i=124 reports position 124 of 250.
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(dgv_Main.RowCount, i);

                #region 6创建信息添加到集合

                list.Add(p_Supplier);

                #endregion
            }

            #region 写数据库

            // The same progress form, or null when there were 100 rows or fewer, is passed by
            // reference to the loader.
            string res = Parameters.ZiLiao.供应商.Load_供应商信息(list, ref _frm_进度条);

            if (_frm_进度条 != null)
            {
                _frm_进度条.Dispose();
                // Nulling the field matters because the row loop tests it for null; a later import
                // of 100 rows or fewer would otherwise call a disposed form.
                _frm_进度条 = null;
            }

            // A non-empty result is shown as the error text, and the handler leaves without
            // calling Close.
            if (res != "")
            {
                MessageBox.Show(res);
                DialogResult = DialogResult.Cancel;
                return;
            }
            MessageBox.Show("本次导入'供应商'记录完成!");
            DialogResult = DialogResult.OK;
            Close();

            #endregion
        }

        /// <summary>
        /// 检测名称重复
        /// </summary>
        /// <returns>没有重复返回true</returns>
        private bool Check_名称重复()
        {
            #region 区别：如果重复就不插入 反之则插入
            string v_excel_name = "";
            string v_error_excel = "";
            string v_error_db = "";
            // For every row, the trimmed name is checked against active suppliers in the database
            // and then against each later grid row.
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                v_excel_name = Convert.ToString(dgv_Main.Rows[i].Cells["名称"].Value).Trim();
                // Only records not marked 已停用 are looked up, so a disabled supplier with the same
                // name does not block the row.
                Parameters.o_Supplier p_adjust1 = Parameters.biz_Supplier.Query_oByCond("where 名称='" + v_excel_name.Replace("'", "''") + "' and 已停用=0");
                if (p_adjust1 != null)
                {
                    string[] o =
                    {
                        v_error_db, "【序号:】", (i + 1).ToString(), "_【名称:】", v_excel_name, "_【数据库里面已经有此名称】"
                    };
                    v_error_db = String.Concat(o);
                }
                // Starting j at i+1 reports each pair once: a name on grid rows 0, 1 and 2 gives
                // three messages, for Excel rows 2–3, 2–4 and 3–4.
                for (int j = i + 1; j < dgv_Main.RowCount; j++)
                {
                    string v_other_name = Convert.ToString(dgv_Main.Rows[j].Cells["名称"].Value);
                    // An empty later name is never counted as a duplicate.
                    if (v_other_name == "")
                        continue;
                    if (v_excel_name != v_other_name)
                        continue;
                    string[] so =
                    {
                        v_error_excel, "【EXCEL第", (i + 2).ToString(), "行与第", (j + 2).ToString(), "行名称重复】"
                    };
                    v_error_excel = String.Concat(so);
                }
            }
            #endregion

            string v_error = "";
            if (v_error_db != "")
                v_error = v_error_db + ".【解决办法:】(1)请修改EXCEL中的供应商名称；(2)或者在EXCEL中删除掉这条信息.\r\n";
            if (v_error_excel != "")
                v_error = v_error + v_error_excel + ".【解决办法:】请修改EXCEL中重复的供应商名称.\r\n";
            // Database clashes come first in the message, then in-sheet clashes, each followed by
            // its remedy; any clash makes the method return false, so no rows are imported.
            if (v_error != "")
            {
                MessageBox.Show(v_error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
    }
}
