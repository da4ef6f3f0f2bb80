/*
 * Validates a customer worksheet chosen on the wizard's first tab before the wizard moves on.
 * Check_ExcelFile reads the chosen sheet, strips all-blank rows with DeleteNullRecord, binds the
 * rest to dgv_Main and shows a row total. It then checks each grid row and stops at the first bad
 * one with a message. While checking, it collects the distinct customer types, and it ticks
 * chk_自动添加顾客类型 when any of them is missing from the customer type table. btn_下一步_Click runs this
 * check before it advances the tab and sets the back, next and import buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;

namespace ItemsSetting
{
    /// <summary>
    /// 从Excel表格中读取顾客资料
    /// </summary>
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        //检查Excel文件的完整性
        private bool Check_ExcelFile()
        {
            //只在第一步时进行检查
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                // Any tab other than the first passes with no checks, so Next on a later tab does
                // not read the file again.
                return true;
            }

            if (!File.Exists(txt_Excel文件路径.Text))
            {
                MessageBoxEx.Show("请选择输入的Excel文件及数据来源表名！");
                return false;
            }

            // A missing file and an unselected sheet show the same message, and both block
            // advancing.
            if (cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBoxEx.Show("请选择输入的Excel文件及数据来源表名！");
                return false;
            }

            //第一步绑定grid
            DataTable dtCopy = ReadCustomerInfo();
            // ReadCustomerInfo may return null; DeleteNullRecord passes null through, and in that
            // case the total text is cleared.
            dtCopy = DeleteNullRecord(dtCopy);
            dgv_Main.DataSource = dtCopy;
            if (dtCopy != null)
            {
                txt_合计.Text = "合计：" + dtCopy.Rows.Count.ToString();
            }
            else
            {
                txt_合计.Text = "";
            }

            List<string> list_CustomerType = new List<string>();
            string strErrorMessage = ""; //错误信息

            // The progress window opens only when the grid has more than 100 rows; every later use
            // of _frm_进度条 first checks it for null.
            if (dgv_Main.Rows.Count > 100)
            {
                //进度条实例化,显示进度条-----------
                _frm_进度条 = new Frm_进度条();
                _frm_进度条._str_标题 = "检查Excel数据...";
                _frm_进度条.Show();
                //清除进度条数值
                _frm_进度条.Clear_Value();
                //----------------------------------
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_Main.Rows[i];

                //必填项
                if (row.Cells["col顾客名称"].Value == null
                    || Convert.ToString(row.Cells["col顾客名称"].Value) == "")
                {
                    // Messages build up within a row, so a row with no name and a bad phone
                    // reports both lines before the row-end check stops the loop.
                    strErrorMessage += "顾客名称不能为空！\r\n";
                }

                //格式检查
                if (row.Cells["col联系电话"].Value != null
                    && Convert.ToString(row.Cells["col联系电话"].Value) != ""
                    && !ObjectUtil.IsNumeric(Convert.ToString(row.Cells["col联系电话"].Value)))
                {
                    // Empty phone, mobile and postcode cells are allowed; only non-empty values
                    // must pass ObjectUtil.IsNumeric.
                    strErrorMessage += "联系电话格式错误！\r\n";
                }

                if (row.Cells["col手机"].Value != null
                    && Convert.ToString(row.Cells["col手机"].Value) != ""
                    && !ObjectUtil.IsNumeric(Convert.ToString(row.Cells["col手机"].Value)))
                {
                    strErrorMessage += "手机格式错误！\r\n";
                }

                if (row.Cells["col邮编"].Value != null
                    && Convert.ToString(row.Cells["col邮编"].Value) != ""
                    && !ObjectUtil.IsNumeric(Convert.ToString(row.Cells["col邮编"].Value)))
                {
                    strErrorMessage += "邮编格式错误！\r\n";
                }

                //检查业务员是否存在
                if (row.Cells["col业务员"].Value != null
                    && Convert.ToString(row.Cells["col业务员"].Value) != "")
                {
                    // Single quotes are doubled so that a name containing an apostrophe still
                    // forms a valid filter; a null result means the salesperson is unknown.
                    Parameters.o_Employee o_Employee = (Parameters.o_Employee)Common.ServicesProxy.ProxyFactory.Create_DbProxy().Get_Object("姓名 = '" + row.Cells["col业务员"].Value.ToString().Replace("'", "''") + "'");
                    if (o_Employee == null)
                    {
                        strErrorMessage += "业务员不存在！\r\n";
                    }
                }

                // The progress window is closed before the message so it does not stay open behind
                // it, and the field is reset to null.
                if (strErrorMessage != "")
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.ColsePanelEx();
                        _frm_进度条 = null;
                    }
                    MessageBoxEx.Show("Excel数据错误：\r\n" + strErrorMessage + "请修改后再导入！");
                    return false;
                }

                //检查日期格式
                try
                {
                    if (ObjectUtil.ObjectToString(row.Cells["col生日"].Value) != "")
                    {
                        // The converted value is thrown away; the call is made only so that
                        // unparsable text throws, which sends either date failure to the catch
                        // block.
                        Convert.ToDateTime(row.Cells["col生日"].Value.ToString());
                    }
                    if (ObjectUtil.ObjectToString(row.Cells["col入会日期"].Value) != "")
                    {
                        Convert.ToDateTime(row.Cells["col入会日期"].Value.ToString());
                    }
                }
                catch (Exception)
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.ColsePanelEx();
                        _frm_进度条 = null;
                    }
                    MessageBoxEx.Show("日期格式错误！");
                    return false;
                }

                //收集顾客类型
                string strCustomerType = ObjectUtil.ObjectToString(row.Cells["col顾客类型"].Value);
                // Blank types are skipped, and the linear search keeps each type in
                // list_CustomerType only once.
                if (strCustomerType != "")
                {
                    bool boo = false;
                    foreach (string str in list_CustomerType)
                    {
                        if (str == strCustomerType)
                        {
                            boo = true;
                            break;
                        }
                    }
                    if (!boo)
                    {
                        list_CustomerType.Add(strCustomerType);
                    }
                }

                //报告进度条进度,更新报告信息-----------
                if (_frm_进度条 != null)
                    _frm_进度条.Set_Value(dgv_Main.Rows.Count, i);
                //---------------------------------------
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.ColsePanelEx();
                _frm_进度条 = null;
            }

            //检查顾客类型是否已定义
            List<string> list_errorItem = new List<string>();
            // All customer types are fetched in one query, and each collected type is then looked
            // up with a DataView filter on the first table; if the query returns null, no type is
            // flagged.
            DataSet ds_WorkFormInfo = Common.ServicesProxy.ProxyFactory.Create_DbProxy().Get_DataSet(new db_CustomerType());
            if (ds_WorkFormInfo != null)
            {
                DataView dv = null;
                foreach (string item in list_CustomerType)
                {
                    dv = new DataView(ds_WorkFormInfo.Tables[0]);
                    dv.RowFilter = "顾客类型 = '" + item.Replace("'", "''") + "'";
                    if (dv.Count == 0)
                    {
                        list_errorItem.Add(item);
                    }
                }
            }

            // The checkbox is overwritten on every successful check, so an earlier manual choice
            // is replaced.
            if (list_errorItem.Count > 0)
                chk_自动添加顾客类型.Checked = true;
            else
                chk_自动添加顾客类型.Checked = false;

            return true;
        }

        //除去加载的空行
        private DataTable DeleteNullRecord(DataTable dt)
        {
            // A null table goes back as null, which Check_ExcelFile handles when it sets the
            // total.
            if (dt == null)
                return null;

            int column_count = dt.Columns.Count;

            //逐行判断列数据是否全部为空
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                bool isNULL = true;

                for (int k = 0; k < column_count; k++)
                {
                    // DBNull is not null, but its ToString is empty, so DBNull cells also count as
                    // blank.
                    if (dt.Rows[i][k] == null)
                        continue;

                    if (dt.Rows[i][k].ToString() != "")
                    {
                        isNULL = false;
                        break;
                    }
                }

                //如果为空行则删除这行DataRow
                if (isNULL)
                {
                    dt.Rows[i].Delete();
                }
            }

            // AcceptChanges drops the rows marked deleted, so the grid and the total exclude them.
            dt.AcceptChanges();

            return dt;
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile())
            {
                // With three tabs, Next on index 0 moves to 1; on index 1 it moves to 2, the last
                // tab, so Next is disabled and import is enabled.
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    btn_上一步.Enabled = true;
                    tabControl1.SelectedTabIndex++;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }

                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                }
                else
                {
                    btn_导入数据.Enabled = false;
                }

                // AutoSet_顾客分类 runs after every successful Next, including clicks on the last tab.
                AutoSet_顾客分类();
                //调出合计
                lb_合计.Visible = txt_合计.Visible = true;
            }
        }
    }
}
