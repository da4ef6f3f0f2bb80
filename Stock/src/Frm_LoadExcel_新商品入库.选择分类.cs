/*
 * Supports the new-goods Excel import form: it flags grid cells whose text is over a length limit,
 * opens a template workbook in Excel, applies a category chosen in a selection dialog to every
 * grid row, and selects or clears all rows. The dialog is created on first use and kept in
 * _FrmD_SelectType. Its Boiled event calls back into Set_设置分类, and closing this form disposes the
 * dialog if it is visible.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Common;
using Frame;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        /// <summary>
        /// Returns true only when the value is too long. In that case the cell turns red and the
        /// other cells in its row turn yellow, while cells already red from earlier checks stay
        /// red.
        /// </summary>
        private bool check_Cell长度(System.Windows.Forms.DataGridViewCell dgvc, int len, bool is_varchar)
        {
            // A null value counts as within the limit.
            if (dgvc.Value == null)
            {
                return false;
            }

            int i;
            if (is_varchar)
            {
                // Varchar limits count bytes in the system ANSI code page. With len 4, the text
                // 商品名 is 6 bytes on a double-byte code page and is flagged, although its character
                // count of 3 would pass.
                i = Encoding.Default.GetByteCount(dgvc.Value.ToString());
            }
            else
            {
                i = dgvc.Value.ToString().Length;
            }

            if (i <= len)
            {
                return false;
            }

            dgvc.Style.BackColor = Color.Red;
            for (int col = 0; col < dgv_Main.Columns.Count; col++)
            {
                DataGridViewCell cell = dgv_Main.Rows[dgvc.RowIndex].Cells[col];
                if (cell.Style.BackColor != Color.Red)
                {
                    cell.Style.BackColor = Color.Yellow;
                }
            }
            return true;
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The ERPLib setting is joined to the file name with no separator added, so the
                // setting must end in one. A missing key throws, and the catch below handles it.
                string filePath = System.Configuration.ConfigurationManager.AppSettings["ERPLib"].ToString() + "新商品导入模板-医药保健.xlsx";
                if (File.Exists(filePath) == false)
                {
                    MessageBox.Show("模板文件新商品导入模板-医药保健.xlsx(预制格式文件) 丢失");
                    return;
                }

                // Checks only that an Excel COM ProgID is registered. Process.Start then opens the
                // file with its associated program.
                if (isExcelInstalled() == false)
                {
                    MessageBox.Show("不能打开Excel文件。\r\n如没安装Excel软件，请安装Excel软件后重试。");
                    return;
                }

                Process.Start(filePath);
                return;
            }
            catch (Exception)
            {
                MessageBox.Show("查看模板时发生异常");
            }
        }

        private bool isExcelInstalled()
        {
            Type officeType = Type.GetTypeFromProgID("Excel.Application");
            return (officeType != null);
        }

        #region 选择商品分类

        void Set_设置分类(Parameters.o_GoodsType oGoodsType)
        {
            if (oGoodsType == null)
            {
                MessageBox.Show("当前未选择文件或查看的文件无数据。");
                return;
            }

            if (dgv_Main.Rows.Count <= 0)
            {
                return;
            }

            // Every row gets the same category ID, name and code, overwriting earlier values.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["分类ID"].Value = oGoodsType.分类ID;
                dgv_Main.Rows[i].Cells["分类"].Value = oGoodsType.名称;
                dgv_Main.Rows[i].Cells["分类编号"].Value = oGoodsType.分类编号;
            }
        }

        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // The dialog is built and wired once and then reused until it is disposed, so its
            // Boiled handler is attached only once per dialog.
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new Common.FrmD_SelectGoodsType();

                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;
                _FrmD_SelectType.TopMost = true;
                _FrmD_SelectType._is注册事件 = true;
                _FrmD_SelectType.Boiled += new Common.FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);
                this.AddOwnedForm(_FrmD_SelectType);
            }
            _FrmD_SelectType.Show();
        }

        void _FrmD_SelectType_Boiled(object sender)
        {
            if (_FrmD_SelectType != null)
            {
                Set_设置分类(_FrmD_SelectType._oGoodsType);
            }
        }

        private void Frm_LoadExcel_新商品入库_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_FrmD_SelectType != null && _FrmD_SelectType.Visible)
            {
                _FrmD_SelectType.Dispose();
            }
        }

        #endregion

        private void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }

        private void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);
        }

        void setDgv_全选或全不选(bool selectAll)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Changes row selection only and leaves cell values as they are.
                dgv_Main.Rows[i].Selected = selectAll;
            }
        }
    }
}
