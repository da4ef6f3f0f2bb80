using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>The sheet columns that must hold a number when they are not blank.</summary>
        static readonly string[] _数值列 = { "售价", "参考售价1", "参考售价2", "参考售价3", "普通限价", "商品折扣", "最低限价", "默认进价", "特价", "预警下限" };

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            // On the first step this call also loads the sheet into the grid, and a failed check
            // keeps the wizard where it is.
            if (!Check_ExcelFile())
            {
                return;
            }

            if (this.tabControl1.SelectedTabIndex < this.tabControl1.Tabs.Count - 1)
            {
                this.tabControl1.SelectedTabIndex = this.tabControl1.SelectedTabIndex + 1;
                this.btn_上一步.Enabled = true;
            }
            else
            {
                this.btn_上一步.Enabled = true;
                this.btn_下一步.Enabled = false;
            }

            // Import and the select-all buttons are only offered on the last step.
            if (this.tabControl1.SelectedTabIndex == this.tabControl1.Tabs.Count - 1)
            {
                this.btn_下一步.Enabled = false;
                this.btn_全选.Visible = true;
                this.btn_全不选.Visible = true;
                this.btn_导入数据.Enabled = true;
            }
            else
            {
                this.btn_全选.Visible = false;
                this.btn_全不选.Visible = false;
                this.btn_导入数据.Enabled = false;
            }
            this.txt_合计.Visible = true;
            this.lb_合计.Visible = true;
            this.lb_提示.Visible = true;
            AutoSet_商品分类();
            // The category picker appears only while import is enabled, which means only on the
            // last step.
            this.btn_选择分类.Visible = this.btn_导入数据.Enabled;
        }

        /// <summary>
        /// Only the first step loads and checks the sheet; the other steps always pass. Checking
        /// stops at the first row with a problem, so the message lists that row's problems only.
        /// </summary>
        private bool Check_ExcelFile()
        {
            if (this.tabControl1.SelectedTab != this.tabItem_第一步)
            {
                return true;
            }
            if (string.IsNullOrEmpty(this.txt_Excel文件路径.Text) || this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要导入的Excel文件及工作表");
                return false;
            }

            DataTable SetDT = DeleteNullRecord(ReadGoodsInfo());       //读取EXCEL文件, 删除为空的记录
            this.dgv_Main.DataSource = SetDT;
            this.txt_合计.Text = SetDT == null ? "" : "共【" + SetDT.Rows.Count.ToString() + "】条";

            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                DataGridViewCellCollection cells = this.dgv_Main.Rows[i].Cells;
                // Moving the current cell to the row being checked leaves the faulty row selected
                // when the message box appears.
                this.dgv_Main.CurrentCell = cells["品名"];
                string strErrInfo = "";
                if (Convert.ToString(cells["品名"].Value).Trim() == "")
                {
                    strErrInfo += "[品名]为空；\r\n";
                }
                if (Convert.ToString(cells["单位"].Value).Trim() == "")
                {
                    strErrInfo += "[单位]为空；\r\n";
                }
                decimal dec;
                foreach (string str列 in _数值列)
                {
                    string str值 = Convert.ToString(cells[str列].Value).Trim();
                    if (str值 != "" && !decimal.TryParse(str值, out dec))
                    {
                        strErrInfo += "[" + str列 + "]不是有效数字；\r\n";
                    }
                }
                if (strErrInfo != "")
                {
                    MessageBox.Show("错误提示：" + "\r\n" + strErrInfo + "\r\n" + "请重新选择要导入的数据");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Blank rows are dropped in place and the same table is returned. A cell that is null,
        /// DBNull or "" counts as empty. Null input gives null.
        /// </summary>
        private DataTable DeleteNullRecord(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                bool isEmpty = true;
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (dt.Rows[i][j] != null && dt.Rows[i][j].ToString() != "")
                    {
                        isEmpty = false;
                        break;
                    }
                }
                if (isEmpty)
                {
                    dt.Rows[i].Delete();
                }
            }
            // Checked from the end, so a row that Delete removes at once (added, not yet
            // accepted) shifts no row still to check; AcceptChanges then removes the marked ones.
            dt.AcceptChanges();
            return dt;
        }

        private static decimal get_数值(object value, decimal dec_空值)
        {
            string str = Convert.ToString(value).Trim();
            return str == "" ? dec_空值 : Convert.ToDecimal(str);
        }

        /// <summary>"1", "True" or "是" sets a flag; any other value, including empty, gives 0.</summary>
        private static int get_标志(object value)
        {
            string str = Convert.ToString(value).Trim();
            return (str == "1" || str == "True" || str == "是") ? 1 : 0;
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount < 1)
            {
                MessageBox.Show("当前页中没有数据!");
                return;
            }
            // Every row needs a category (by code, by a unique name, or picked in the dialog).
            if (!CheckGoodType())
            {
                return;
            }

            List<o_Goods> list = new List<o_Goods>();
            Dictionary<string, int> dic_条码 = new Dictionary<string, int>();
            for (int i = 0; i < this.dgv_Main.RowCount; i++)
            {
                DataGridViewCellCollection cells = this.dgv_Main.Rows[i].Cells;
                o_Goods oGoods = new o_Goods();
                oGoods.品名 = Convert.ToString(cells["品名"].Value).Trim();
                oGoods.规格 = Convert.ToString(cells["规格"].Value).Trim();
                oGoods.单位 = Convert.ToString(cells["单位"].Value).Trim();
                oGoods.分类编号 = Convert.ToString(cells["分类编号"].Value);
                oGoods.零售价 = get_数值(cells["售价"].Value, 0);
                oGoods.参考售价 = get_数值(cells["参考售价1"].Value, 0);
                oGoods.参考价2 = get_数值(cells["参考售价2"].Value, 0);
                oGoods.参考价3 = get_数值(cells["参考售价3"].Value, 0);
                oGoods.普通限价 = get_数值(cells["普通限价"].Value, 0);
                // A blank discount means no discount, as a new goods entered by hand.
                oGoods.商品折扣 = get_数值(cells["商品折扣"].Value, 1);
                oGoods.最低限价 = get_数值(cells["最低限价"].Value, 0);
                oGoods.默认进价 = get_数值(cells["默认进价"].Value, 0);
                oGoods.特价 = get_数值(cells["特价"].Value, 0);
                oGoods.预警下限 = get_数值(cells["预警下限"].Value, 0);
                oGoods.品牌 = Convert.ToString(cells["品牌"].Value).Trim();
                oGoods.商品备注 = Convert.ToString(cells["商品备注"].Value).Trim();
                oGoods.条码 = Convert.ToString(cells["条码"].Value).Trim();
                oGoods.商家编码 = Convert.ToString(cells["商家编码"].Value).Trim();
                oGoods.不计算库存 = get_标志(cells["不计算库存"].Value);
                oGoods.启用序列号 = get_标志(cells["开启序列号"].Value);
                // A supplied code is kept; otherwise it is derived from the name, as the goods
                // dialog does.
                oGoods.拼音码 = Convert.ToString(cells["拼音码"].Value).Trim();
                if (oGoods.拼音码 == "")
                {
                    oGoods.拼音码 = My_数据转换.ShuRuMa(oGoods.品名).ToUpper();
                }

                if (!Check_字段长度(oGoods))
                {
                    this.dgv_Main.CurrentCell = cells["品名"];
                    return;
                }
                // A barcode may be used once: not by goods already saved, nor twice in the sheet.
                if (oGoods.条码 != "")
                {
                    os_Goods os = biz_Goods.Query_osByCond("where 条码='" + oGoods.条码.Replace("'", "''") + "'");
                    if (os != null && os.objs != null && os.objs.Length > 0)
                    {
                        MessageBox.Show("第" + (i + 1).ToString() + "行: 条码【" + oGoods.条码 + "】已被商品【" + os.objs[0].品名 + "】使用");
                        return;
                    }
                    if (dic_条码.ContainsKey(oGoods.条码))
                    {
                        MessageBox.Show("第" + (dic_条码[oGoods.条码] + 1).ToString() + "行与第" + (i + 1).ToString() + "行条码【" + oGoods.条码 + "】重复");
                        return;
                    }
                    dic_条码.Add(oGoods.条码, i);
                }
                list.Add(oGoods);
            }

            // The progress window exists only above 100 rows; otherwise it stays null.
            if (list.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            string res = "";
            // All goods go in one transaction: the first failing Add rolls every earlier one back.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.AddValue(list.Count, i + 1);
                    }
                    int newID = 0;
                    if (!biz_Goods.Add(list[i], ref newID))
                    {
                        throw new Exception("商品导入，第" + (i + 1).ToString() + "行【" + list[i].品名 + "】保存失败");
                    }
                }
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception Exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(Exc);
                res = Exc.Message;
            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Dispose();
                _frm_进度条 = null;
            }
            if (res != "")
            {
                MessageBox.Show(res);
                return;
            }
            MessageBox.Show("本次导入'商品'记录" + list.Count.ToString() + "条完成!");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
