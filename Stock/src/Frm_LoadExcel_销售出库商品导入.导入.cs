/*
 * Reads a chosen Excel worksheet into _dt, then matches each row to goods and fills dgv_Main, then
 * builds o_Soldalix_Out rows for the caller. The buttons must run in order: 下一步 loads and cleans
 * _dt through Read_Excel, 开始匹配 fills the grid and the counters, and 导入数据 reads only grid rows
 * whose 匹配 cell is "匹配". Matching itself uses the static helpers of Frm_LoadExcel_采购入库商品导入
 * (get_匹配列, get_文字, Add_匹配行); this form adds the stock check for the chosen warehouse. _dt, _匹配方式,
 * _仓库ID and the four counters are shared state between these handlers.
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
    /// <summary>
    /// 销售出库商品导入: 第一步选 Excel 文件和工作表, 第二步选仓库、按匹配方式找商品(同采购入库商品导入),
    /// 匹配上但所选仓库没有库存的行记为无库存; 【导入数据】把匹配的行做成销售帐(_oSoldalixOuts).
    /// </summary>
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        public Frm_LoadExcel_销售出库商品导入()
        {
            // Starts both as empty strings, so the == "" checks in 开始匹配 work on the first run.
            _匹配方式 = "";
            _仓库ID = "";
            InitializeComponent();
        }

        private void Frm_LoadExcel_销售出库商品导入_Load(object sender, EventArgs e)
        {
            // Keeps the grid to the designer's columns, which the cell lookups by name rely on.
            dgv_Main.AutoGenerateColumns = false;
            cb_仓库.Load_下拉内容();
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            txt_Excel文件路径.Text = dlg.FileName;
            try
            {
                List<string> lst = new List<string>();
                foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
                {
                    // Takes the third column of each row returned by GetExcelSheetNames as the
                    // sheet name for the combo.
                    lst.Add(Convert.ToString(dr[2]));
                }
                cb_ExcelWorkSheet.DataSource = lst;
            }
            catch (Exception)
            {
                // With no DataSource, SelectedIndex is -1, so Read_Excel refuses to go on.
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("目标文件不能打开，可能被占用");
            }
        }

        /// <summary>读出所选工作表, 去掉空行</summary>
        private bool Read_Excel()
        {
            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择需要导入的文件及工作表");
                return false;
            }
            // Any "]" is removed so it cannot end the bracketed sheet name early.
            _ds = CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text.Replace("]", "") + "]", txt_Excel文件路径.Text);
            _dt = _ds.Tables[0];
            // Select() returns a separate array, so rows can be deleted while looping. A row whose
            // values join to blank, such as all DBNull, is deleted, and AcceptChanges then drops
            // it from _dt.Rows.
            foreach (DataRow dr in _dt.Select())
            {
                if (string.Join("", dr.ItemArray).Trim() == "")
                    dr.Delete();
            }
            _dt.AcceptChanges();
            return true;
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!Read_Excel())
                return;
            // Resets the match mode to this default each time step two is entered, replacing any
            // choice made earlier with 修改.
            txt_匹配方式.Text = "商家编码,条码";
            tabControl1.SelectedTab = tabItem_第二步;
            btn_上一步.Enabled = btn_导入数据.Enabled = true;
            btn_下一步.Enabled = false;
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_第一步;
            btn_上一步.Enabled = btn_导入数据.Enabled = false;
            btn_下一步.Enabled = true;
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();
            frm.is使用批号 = false;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Reads the mode saved under the purchase import's registry key, turning "条码|商家编码"
                // into "条码,商家编码".
                txt_匹配方式.Text = CommonX.LoadReg("采购单-Excel导入-商品匹配方式", "", "", "").Replace('|', ',');
            }
        }

        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();
            _匹配方式 = txt_匹配方式.Text.Trim();
            if (_匹配方式 == "")
            {
                MessageBox.Show("请先设置匹配方式！");
                return;
            }
            // When the combo text is empty, _仓库ID keeps the warehouse from an earlier run.
            if (cb_仓库.Text != "")
            {
                _仓库ID = Convert.ToString(cb_仓库.SelectedValue);
            }
            if (_仓库ID == "")
            {
                MessageBox.Show("请先选择仓库！");
                return;
            }
            List<string> lst_列 = Frm_LoadExcel_采购入库商品导入.get_匹配列(_匹配方式);
            if (lst_列 == null || _dt == null)
                return;
            // The counters restart on every run; Add_匹配行 updates the 多匹配 and 无匹配 counters through
            // ref.
            _int_匹配数 = _int_多匹配数 = _int_无匹配数 = _int_无库存数 = 0;
            foreach (DataRow dr in _dt.Rows)
            {
                // Rows with an empty 数量 are neither shown nor counted.
                if (Frm_LoadExcel_采购入库商品导入.get_文字(dr, "数量") == "")
                    continue;
                DataRow drGoods = Frm_LoadExcel_采购入库商品导入.Add_匹配行(dgv_Main, dr, lst_列, ref _int_多匹配数, ref _int_无匹配数);
                // Depends on Add_匹配行 having just appended the grid row for dr.
                DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Count - 1];
                // Example: 数量 3 and 单价 2.555 give 7.665, which decimal Math.Round (to-even) makes
                // 7.66.
                row.Cells["金额"].Value = Math.Round(DataType.strToDecimal(row.Cells["数量"].Value) * DataType.strToDecimal(row.Cells["单价"].Value), 2).ToString("0.00");
                if (drGoods == null)
                    continue;
                // With stock at or below zero, the row is relabelled "无库存", so 导入数据 skips it.
                if (new db_NowLib().SelectByID_库存数量(Convert.ToInt32(drGoods["商品ID"]), Convert.ToInt32(_仓库ID)) <= 0)
                {
                    _int_无库存数++;
                    row.Cells["匹配"].Value = "无库存";
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                    continue;
                }
                _int_匹配数++;
            }
            lb_提示1.Text = "匹配明细行数: (" + _int_匹配数.ToString() + ")";
            lb_提示2.Text = "多匹配(" + _int_多匹配数.ToString() + ") 没匹配(" + _int_无匹配数.ToString() + ") 无库存(" + _int_无库存数.ToString() + ")";
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // _int_匹配数 comes from the last 开始匹配 run; zero means nothing can be imported.
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("请先点击【开始匹配】，并且匹配完成后，才能【导入数据】");
                return;
            }
            if (MessageBox.Show("【结果】 共" + _int_匹配数 + "个匹配。\r\n\r\n是否将有效数据导入界面？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            List<o_Soldalix_Out> listSoldalix = new List<o_Soldalix_Out>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (Convert.ToString(row.Cells["匹配"].Value) != "匹配")
                    continue;
                o_Soldalix_Out oSoldalixOut = new o_Soldalix_Out();
                oSoldalixOut.商品ID = DataType.strToInt(row.Cells["商品ID"].Value);
                oSoldalixOut.仓库ID = DataType.strToInt(_仓库ID);
                // 数量 and 卖价 are rounded to 4 places first, then 销售金额 is taken from the rounded
                // values. Example: 2 × 1.23456 → 2 × 1.2346 = 2.4692 → 2.47.
                oSoldalixOut.数量 = Math.Round(DataType.strToDecimal(row.Cells["数量"].Value), 4);
                oSoldalixOut.卖价 = Math.Round(DataType.strToDecimal(row.Cells["单价"].Value), 4);
                oSoldalixOut.折前售价 = oSoldalixOut.卖价;
                oSoldalixOut.销售金额 = Math.Round(oSoldalixOut.数量 * oSoldalixOut.卖价, 2);
                oSoldalixOut.批号 = Convert.ToString(row.Cells["批号"].Value);
                oSoldalixOut.序列号 = Convert.ToString(row.Cells["序列号"].Value);
                oSoldalixOut.帐备注 = Convert.ToString(row.Cells["备注"].Value);
                listSoldalix.Add(oSoldalixOut);
            }
            // The caller reads _oSoldalixOuts after the form closes; it is not set if the user
            // cancels.
            _oSoldalixOuts = listSoldalix.ToArray();
            this.Close();
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            // The template file is expected beside the executable and is opened with the
            // associated program.
            string path = Application.StartupPath + "\\销售出库_导入Excel模板.xlsx";
            if (!File.Exists(path))
            {
                MessageBox.Show("当前目录下不存在该模板文件。请重新安装软件！");
                return;
            }
            try
            {
                Process.Start(path);
            }
            catch (Exception)
            {
                MessageBox.Show("下载失败请重试！");
            }
        }

        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            new FrmD_导入说明().ShowDialog();
        }
    }
}
