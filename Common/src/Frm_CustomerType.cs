/*
 * Shows customer types in a read-only grid and lets the user add, copy-add, edit or delete one,
 * through the input dialog or a confirmation box. The load handler and every successful add, edit
 * or delete call RefreshData, which rebinds the grid to the first table of a fresh query.
 * Copy-add, edit and delete read the ID from the hidden column of the selected row and reload that
 * record by ID before acting, so a record already gone is reported or skipped rather than used.
 * Delete is refused while any customer still refers to the type.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Common;

namespace Common
{
    /// <summary>
    /// 说明：顾客类型。
    /// </summary>
    public partial class Frm_CustomerType : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The label in messages.
        /// </summary>
        private string _strObjectName = "顾客类型";

        public Frm_CustomerType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗口载入事件
        /// </summary>
        private void Frm_CustomerType_Load(object sender, EventArgs e)
        {
            // Without this the grid would append every column of the bound table to the four
            // designer columns, which are matched to the table by DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;

            RefreshData();

            //设置焦点
            dgv_Main.Select();
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        /// <summary>
        /// 复制新增
        /// </summary>
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="IsCopyNew">是否是复制。</param>
        private void Add(bool IsCopyNew)
        {
            // Stays null for a plain add; for a copy it holds the selected record, handed to the
            // dialog, which is told "添加" in both cases.
            o_CustomerType oCustomerType = null;
            if (IsCopyNew)
            {
                // Both guards return silently when the grid is empty or nothing is selected;
                // MultiSelect is off, so SelectedRows[0] is the only selection.
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }

                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }

                // The ID is read from the hidden 顾客类型ID column by name, so renaming that designer
                // column breaks this lookup.
                string strID = dgv_Main.SelectedRows[0].Cells["顾客类型ID"].Value.ToString();
                oCustomerType = biz_CustomerType.Query_oByID(strID);
                if (oCustomerType == null)
                {
                    MessageBox.Show("已经查找不到该记录【" + _strObjectName + "】，可能已经被其他人修改！");
                    return;
                }
            }

            FrmD_InputCustomerType frmD = new FrmD_InputCustomerType();
            frmD._oCustomerType = oCustomerType;
            frmD._strOperatorType = "添加";
            // Only Cancel skips the refresh; any other dialog result reloads the grid.
            if (frmD.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            RefreshData();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void Modification()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // Same lookup as in Add: the hidden ID column of the selected row, re-queried so the
            // dialog edits the current stored record.
            string strID = dgv_Main.SelectedRows[0].Cells["顾客类型ID"].Value.ToString();
            o_CustomerType oCustomerType = biz_CustomerType.Query_oByID(strID);
            if (oCustomerType == null)
            {
                MessageBox.Show("已经查找不到该记录【" + _strObjectName + "】，可能已经被其他人修改！");
                return;
            }

            FrmD_InputCustomerType frmD = new FrmD_InputCustomerType();
            frmD._oCustomerType = oCustomerType;
            frmD._strOperatorType = "修改";
            if (frmD.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            RefreshData();
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            string strID = dgv_Main.SelectedRows[0].Cells["顾客类型ID"].Value.ToString();
            o_CustomerType oCustomerType = biz_CustomerType.Query_oByID(strID);
            if (oCustomerType == null)
            {
                // Unlike Add and Modification, a missing record here ends silently without a
                // message.
                return;
            }

            //如果该顾客类型已经被使用，则不能删除。
            os_Customer osCusomter = biz_Customer.Query_osByCond("顾客类型ID=" + oCustomerType.顾客类型ID.ToString());
            // A null result, a null list or an empty list all mean no customer uses this type, and
            // deletion goes on to the confirmation.
            if (osCusomter != null && osCusomter.objs != null)
            {
                if (osCusomter.objs.Length > 0)
                {
                    MessageBox.Show("提示：已经有顾客记录使用该" + _strObjectName + "。");
                    return;
                }
            }

            if (MessageBox.Show("是否删除记录【" + _strObjectName + oCustomerType.类型名称 + "】？", "提示", MessageBoxButtons.OKCancel)
                == DialogResult.Cancel)
            {
                return;
            }

            // Delete reports success as a bool; on false the grid is left unchanged and only a
            // message is shown.
            if (biz_CustomerType.Delete(strID))
            {
                RefreshData();
            }
            else
            {
                MessageBox.Show("删除失败！");
            }
        }

        /// <summary>
        /// 刷新数据列表
        /// </summary>
        private void RefreshData()
        {
            biz_CustomerType.QueryAll();

            db_CustomerType oDB = null;
            oDB = new db_CustomerType();

            DataSet oDS = null;
            // The grid binds to the first table of this dataset; a null dataset clears the grid
            // instead of keeping stale rows.
            oDS = oDB.SelectAll_百分率();
            if (oDS != null)
            {
                dgv_Main.DataSource = oDS.Tables[0];
            }
            else
            {
                dgv_Main.DataSource = null;
            }
        }

        /// <summary>
        /// 数据行双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts on the selected row rather than on e's cell; with full-row selection that is
            // normally the row just double-clicked.
            Modification();
        }
    }
}
