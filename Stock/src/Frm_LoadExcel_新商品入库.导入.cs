/*
 * Imports new goods from an Excel sheet in two steps on one form. Step one fills the sheet list
 * from the chosen file. 下一步 reads the sheet into dgv_Main, whose columns are matched to Excel
 * columns by name. 导入数据 turns the selected grid rows into o_Soldalix_InNew objects, stores them in
 * _oSoldalixInNews, opens a Frm_InLib_EditNew in the same MDI parent and adds each object to it,
 * then closes this form. The button states set in the step handlers keep the order: pick a file
 * and sheet, then preview, then import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 导入新商品入库: 第一步选 Excel 文件和工作表(第一行标题, 第二行列名, 列名同预览表格的列), 第二步预览有品名和数量的行
    /// (可选分类、全选/全不选); 【导入数据】把选中的行做成新商品入库帐(_oSoldalixInNews), 交给新开的新商品入库单.
    /// </summary>
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        public Frm_LoadExcel_新商品入库()
        {
            // Set before InitializeComponent. This value is later copied to the Frm_InLib_EditNew
            // that receives the imported rows.
            _enum_库存初始化方式 = Enum_库存初始化方式.不初始化;
            InitializeComponent();
        }

        private void Frm_LoadExcel_新商品入库_Load(object sender, EventArgs e)
        {
            // The designer gives the screen its own top bar and panel_Main, where FrmBaseFrame has its own:
            // the screen goes into the frame's, under the frame's top bar.
            panel_Top.Visible = false;
            base.lb_Caption.Text = lb_Caption.Text;
            base.panel_Main.Controls.Add(panel_Main);
            dgv_Main.AutoGenerateColumns = false;
            tabControl1.SelectedTab = tabItem_第一步;
            // The form starts on step one, where import and going back make no sense.
            btn_上一步.Enabled = btn_导入数据.Enabled = false;
            btn_选择分类.Visible = btn_全选.Visible = btn_全不选.Visible = false;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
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
                    // The third column of each schema row is taken as the sheet name.
                    lst.Add(Convert.ToString(dr[2]));
                }
                // Filling the combo lets cb_ExcelWorkSheet_SelectedIndexChanged enable 下一步 once an
                // item is selected.
                cb_ExcelWorkSheet.DataSource = lst;
            }
            catch (Exception)
            {
                // Clearing the list leaves SelectedIndex below zero, so 下一步 refuses to read a
                // sheet from a file that failed to open.
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("Excel文件格式错误，请检查文件！");
            }
        }

        private void cb_ExcelWorkSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_下一步.Enabled = cb_ExcelWorkSheet.SelectedIndex >= 0;
        }

        /// <summary>读出所选工作表, 有品名的行进预览表格(列名相同的列); 数量不是正数的行提示并停下</summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择Excel文件及工作表！");
                return;
            }
            DataTable dt;
            try
            {
                // Any "]" in the sheet name is doubled so the name stays inside the brackets, e.g.
                // Sheet]1 becomes [Sheet]]1].
                dt = CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text.Replace("]", "]]") + "]", txt_Excel文件路径.Text).Tables[0];
            }
            catch (Exception)
            {
                MessageBox.Show("Excel文件格式错误，请检查文件！");
                return;
            }
            // Clearing first means going back and pressing 下一步 again does not duplicate rows.
            dgv_Main.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Rows with a blank 品名 are skipped silently, so empty lines in the sheet are
                // ignored.
                if (Frm_LoadExcel_采购入库商品导入.get_文字(dr, "品名") == "")
                    continue;
                if (DataType.strToDecimal(Frm_LoadExcel_采购入库商品导入.get_文字(dr, "数量")) <= 0)
                {
                    MessageBox.Show("导入数据格式错误：" + Frm_LoadExcel_采购入库商品导入.get_文字(dr, "品名") + "，数量必须为大于0的数字；");
                    // A single bad quantity discards the whole preview, and the form stays on step
                    // one.
                    dgv_Main.Rows.Clear();
                    return;
                }
                DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Add()];
                foreach (DataGridViewColumn col in dgv_Main.Columns)
                {
                    // get_文字 returns "" for a grid column with no Excel column of that name, so
                    // optional columns may be left out of the sheet.
                    row.Cells[col.Index].Value = Frm_LoadExcel_采购入库商品导入.get_文字(dr, col.Name);
                }
            }
            tabControl1.SelectedTab = tabItem_第二步;
            // Import later takes only rows whose Selected flag is set, so this call runs after
            // every row has been added.
            setDgv_全选或全不选(true);
            btn_上一步.Enabled = btn_导入数据.Enabled = lb_提示.Visible = true;
            btn_下一步.Enabled = false;
            btn_选择分类.Visible = btn_全选.Visible = btn_全不选.Visible = true;
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_第一步;
            btn_上一步.Enabled = btn_导入数据.Enabled = lb_提示.Visible = false;
            btn_下一步.Enabled = true;
            btn_选择分类.Visible = btn_全选.Visible = btn_全不选.Visible = false;
        }

        private static decimal get_数(DataGridViewRow row, string str_列)
        {
            // Reads a cell by column name and converts it with strToDecimal.
            return DataType.strToDecimal(row.Cells[str_列].Value);
        }

        /// <summary>选中的行做成新商品入库帐, 开一张新商品入库单放进去</summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            List<o_Soldalix_InNew> lst = new List<o_Soldalix_InNew>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (!row.Selected)
                    continue;
                o_Soldalix_InNew o = new o_Soldalix_InNew();
                o.品名 = Convert.ToString(row.Cells["品名"].Value);
                o.规格 = Convert.ToString(row.Cells["规格"].Value);
                o.单位 = Convert.ToString(row.Cells["单位"].Value);
                o.分类编号 = Convert.ToString(row.Cells["分类编号"].Value);
                o.条码 = Convert.ToString(row.Cells["条码"].Value);
                o.品牌 = Convert.ToString(row.Cells["品牌"].Value);
                o.批号 = Convert.ToString(row.Cells["批号"].Value);
                o.数量 = get_数(row, "数量");
                o.进价 = get_数(row, "进价");
                // Rounds to cents with Math.Round's default midpoint-to-even rule, e.g. 3 × 1.255
                // = 3.765 becomes 3.76.
                o.金额 = Math.Round(o.数量 * o.进价, 2);
                o.零售价 = get_数(row, "零售价");
                o.预警下限 = get_数(row, "预警下限");
                // A blank 默认进价 falls back to this row's 进价, e.g. 进价 12.5 with no 默认进价 gives 12.5.
                o.默认进价 = row.Cells["默认进价"].Value == null || Convert.ToString(row.Cells["默认进价"].Value) == "" ? o.进价 : get_数(row, "默认进价");
                o.参考售价1 = get_数(row, "参考售价1");
                o.参考售价2 = get_数(row, "参考售价2");
                o.参考售价3 = get_数(row, "参考售价3");
                o.最低限价 = get_数(row, "最低限价");
                DateTime dt有效期;
                // An unparsable or empty date leaves 有效期 at the object's own value rather than
                // failing the row.
                if (DateTime.TryParse(Convert.ToString(row.Cells["有效期"].Value), out dt有效期))
                    o.有效期 = dt有效期;
                o.备注 = Convert.ToString(row.Cells["商品备注"].Value);
                o.帐备注 = Convert.ToString(row.Cells["备注"].Value);
                lst.Add(o);
            }
            // With nothing selected the form stays open, so the user can select rows and try
            // again.
            if (lst.Count == 0)
            {
                MessageBox.Show("没有需要导入的数据");
                return;
            }
            _oSoldalixInNews = lst.ToArray();

            Dictionary<string, string> dict_分类 = new Dictionary<string, string>();
            os_GoodsType osType = biz_GoodsType.QueryAll();
            // A null query result is treated as no types. A repeated 分类编号 keeps the last 名称.
            foreach (o_GoodsType oType in osType == null ? new o_GoodsType[0] : osType.objs)
            {
                dict_分类[oType.分类编号] = oType.名称;
            }
            Frm_InLib_EditNew f = new Frm_InLib_EditNew();
            f._enum_库存初始化方式 = _enum_库存初始化方式;
            f.MdiParent = MdiParent;
            f.WindowState = FormWindowState.Maximized;
            // The entry form is shown before its rows are added.
            f.Show();
            foreach (o_Soldalix_InNew o in _oSoldalixInNews)
            {
                f.Add_新增一行商品(o, dict_分类);
            }
            // The import is handed off, so this form is closed.
            Close();
        }
    }
}
