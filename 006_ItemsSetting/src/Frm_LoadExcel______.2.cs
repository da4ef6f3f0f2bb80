using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace ItemsSetting
{
    public class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        private DataSet _ds; //数据集
        private DataTable _dt_XmlDataTable;//数据集
        private Frm_进度条 _frm_进度条;
        private DataGridViewX dgv_Main;

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (_ds == null && _dt_XmlDataTable == null)
                return;
            if (dgv_Main.RowCount < 1)
            {
                MessageBox.Show(@"当前页中没有数据!");
                return;
            }
            // The whole sheet is checked before anything is built or written, so one repeated name
            // blocks the entire import.
            if (!Check_名称重复())
                return;

            // The progress window exists only above 100 rows; otherwise it stays null, which the
            // later null checks rely on.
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

                p_Supplier.S_名称 = Convert.ToString(dgv_Main.Rows[i].Cells["供应商名称"].Value).Trim();		//名称
                p_Supplier.S_等级 = Convert.ToString(dgv_Main.Rows[i].Cells["等级(A,B,C,D)"].Value).Trim();		//等级
                p_Supplier.S_联系人 = Convert.ToString(dgv_Main.Rows[i].Cells["联系人"].Value).Trim();		//联系人
                p_Supplier.S_手机号 = Convert.ToString(dgv_Main.Rows[i].Cells["手机号"].Value).Trim();		//手机号
                p_Supplier.S_电话 = Convert.ToString(dgv_Main.Rows[i].Cells["电话"].Value).Trim();		//电话
                p_Supplier.S_邮箱 = Convert.ToString(dgv_Main.Rows[i].Cells["邮箱"].Value).Trim();		//邮箱
                p_Supplier.S_地址 = Convert.ToString(dgv_Main.Rows[i].Cells["地址"].Value).Trim();		//地址
                p_Supplier.S_客户备注 = Convert.ToString(dgv_Main.Rows[i].Cells["客户备注"].Value).Trim();		//客户备注
                p_Supplier.S_备注 = Convert.ToString(dgv_Main.Rows[i].Cells["备注"].Value).Trim();		//备注
                // Only the exact text "True" marks a key customer; any other value, including
                // empty, gives 0.
                p_Supplier.S_关键客户 = Convert.ToString(dgv_Main.Rows[i].Cells["关键客户"].Value) == "True" ? 1 : 0;		//关键客户

                S_助记码 = dgv_Main.Rows[i].Cells["助记码"].Value;
                // A supplied code is kept untrimmed; otherwise it is derived from the trimmed
                // name, and a null name cell leaves it unset.
                if (S_助记码 != null && Convert.ToString(S_助记码) != "")
                {
                    p_Supplier.S_助记码 = S_助记码.ToString();		//助记码
                }
                else
                {
                    S_名称 = dgv_Main.Rows[i].Cells["供应商名称"].Value;
                    if (S_名称 != null)
                        p_Supplier.S_助记码 = AF_Fun.GetChineseSpell(S_名称.ToString().Trim());
                }

                // One 信誉 column fills all three ratings. A null cell converts to 0, but
                // non-numeric text throws.
                p_Supplier.S_品质信誉 = p_Supplier.S_交期信誉 = p_Supplier.S_服务信誉 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["信誉"].Value);
                p_Supplier.S_信用额度 = p_Supplier.S_可用额度 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["信用额度"].Value);

                if (_frm_进度条 != null)
                    _frm_进度条.tl_进度百分比(dgv_Main.RowCount, i);

                #region 6创建信息添加到集合

                list.Add(p_Supplier);

                #endregion
            }

            #region 写数据库

            // An empty result means success; any other text is shown to the user as the failure.
            string res = Parameters.ZiLiao.供应商.Load_供应商信息(list, ref _frm_进度条);

            if (_frm_进度条 != null)
            {
                _frm_进度条.Dispose();
                _frm_进度条 = null;
            }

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
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                v_excel_name = Convert.ToString(dgv_Main.Rows[i].Cells["供应商名称"].Value).Trim();
                // Only records not marked 停用 are looked up, so a disabled supplier with the same
                // name does not block the row.
                Parameters.o_Supplier p_adjust1 = (Parameters.o_Supplier)Parameters.ZiLiao.供应商.GetModel_供应商("【名称:】" + v_excel_name + "【停用:】" + "False");
                if (p_adjust1 != null)
                {
                    string[] o =
                    {
                        v_error_db, "【序号:】", (i + 1).ToString(), "_【名称:】", v_excel_name, "_【数据库里面已经有此名称】"
                    };
                    v_error_db = String.Concat(o);
                }
                // Only later rows are compared, so each pair is reported once; empty names are
                // skipped.
                for (int j = i + 1; j < dgv_Main.RowCount; j++)
                {
                    string v_other_name = Convert.ToString(dgv_Main.Rows[j].Cells["供应商名称"].Value);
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
            if (v_error != "")
            {
                MessageBox.Show(v_error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
    }
}
