/*
 * Imports goods records from an Excel file into a grid, and only opens for use once the goods type
 * table already has rows. If it has none, the form loads minimized, shows a notice and closes
 * itself. Picking a file lists its sheet names in the sheet combo. If that fails, the file is read
 * with ReadXml_商品资料 instead, and the resulting table is cached. ReadGoodsInfo returns that cached
 * table when present; otherwise it queries the sheet chosen in the combo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        #region —— 定义变量 ——

        /// <summary>
        /// Holds the result of the last sheet query, and is set to null when that query throws.
        /// </summary>
        private DataSet _ds;
        private os_GoodsType _osGoodsType_分类编号;
        private os_GoodsType _osGoodsType_分类名称;
        bool _IsAllowShow;                                      //是否允许回显数据
        FrmD_SelectGoodsType _FrmD_SelectType;
        /// <summary>
        /// Holds the table read by the fallback path. While it is non-null, ReadGoodsInfo returns
        /// it rather than querying a sheet.
        /// </summary>
        DataTable _dt_XmlDataTable;
        Frm_进度条 _frm_进度条;
        #endregion

        private IContainer components;
        private ButtonX btn_选择Excel文件位置;
        private ButtonX btn_导入数据;
        private ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private ButtonX btn_全不选;
        private ButtonX btn_全选;
        private System.Windows.Forms.Label lb_提示;
        private PanelEx panelEx1;
        private ButtonX btn_选择分类;
        private LabelX labelX4;
        private DataGridViewX dgv_Main;
        private TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private ButtonX btn_查看模板;
        private LabelX labelX1;
        private DataGridViewTextBoxColumn 分类ID;
        private DataGridViewTextBoxColumn 商品分类;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 商品折扣;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 不计算库存;
        private DataGridViewTextBoxColumn 开启序列号;
        private DataGridViewTextBoxColumn 商家编码;

        public Frm_LoadExcel_商品资料()
        {
            InitializeComponent();
            // Evaluated once, when the form is built. Load and Shown both depend on this flag, so
            // neither recounts the rows.
            _IsAllowShow = new db_GoodsType().GetTableCount() > 0;
        }

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            if (!_IsAllowShow)
            {
                // Keeps the form out of view in the short time before Shown displays the notice
                // and closes it.
                WindowState = FormWindowState.Minimized;
            }
            this.dgv_Main.ReadOnly = false;
        }

        private void Frm_LoadExcel_商品资料_Shown(object sender, EventArgs e)
        {
            if (_IsAllowShow)
            {
                return;
            }
            // The form closes only after the user dismisses this notice.
            ShowToolInfo("请先启动商品基本信息，谢谢！");
            Close();
        }

        /// <summary>
        /// 提示信息: the notice waits for OK, so a caller that closes the screen afterwards does
        /// so once it has been read.
        /// </summary>
        private void ShowToolInfo(string strInfo)
        {
            MessageBox.Show(strInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region —— 选择Excel文件位置 ——
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Excel文件";
            openFileDialog1.Filter = "Excel文件|*.xls;*.xlsx";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            if ((openFileDialog1.ShowDialog() != DialogResult.OK))
                return;

            // The path is stored before listing sheets, because LoadExcelTableName reads the file
            // location from this text box.
            txt_Excel文件路径.Text = openFileDialog1.FileName;
            try
            {
                // If listing sheet names throws, the catch block treats the file as something the
                // fallback reader may handle.
                cb_ExcelWorkSheet.DataSource = this.LoadExcelTableName();
                // Drops any table cached from an earlier file, so that ReadGoodsInfo queries the
                // newly chosen workbook.
                _dt_XmlDataTable = null;
            }
            catch (Exception er)
            {
                try
                {
                    // This is the second attempt. On success, the combo no longer lists sheets and
                    // shows one prompt item instead.
                    _dt_XmlDataTable = ReadXml_商品资料(openFileDialog1.FileName);
                    if (cb_ExcelWorkSheet.DataSource != null)
                    {
                        // A data-bound ComboBox rejects changes to Items, so the binding must be
                        // removed before clearing and adding items.
                        cb_ExcelWorkSheet.DataSource = null;
                    }
                    cb_ExcelWorkSheet.Items.Clear();
                    cb_ExcelWorkSheet.Items.Add("请点击’导入数据’按钮");
                    cb_ExcelWorkSheet.SelectedIndex = 0;
                    return;
                }
                catch (Exception ErrorXml)
                {
                    _dt_XmlDataTable = null;
                }
                // Reached only when both the sheet listing and the fallback read fail.
                cb_ExcelWorkSheet.DataSource = null;
                ShowToolInfo("Excel表里没有数据！");
            }
        }

        private ArrayList LoadExcelTableName()
        {
            ArrayList arrayList = new ArrayList();
            foreach (DataRow dataRow in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
                arrayList.Add(dataRow[2]);
            return arrayList;
        }

        private DataTable ReadGoodsInfo()
        {
            if (_dt_XmlDataTable != null)
            {
                return _dt_XmlDataTable;
            }
            try
            {
                // Removes ']' so the sheet name cannot end the bracketed identifier early. For
                // example, a combo text of "Sheet1$" gives "select * from [Sheet1$]".
                _ds = CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text.Replace("]", string.Empty) + "]", txt_Excel文件路径.Text);
            }
            catch (Exception error)
            {
                // Any query error leads to a null result instead of an exception reaching the
                // caller.
                _ds = null;
            }
            if (_ds != null)
            {
                // Only the first table of the returned set is used.
                return _ds.Tables[0];
            }
            return null;
        }
        #endregion

    }
}
