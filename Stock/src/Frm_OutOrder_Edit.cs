/*
 * Loads the lines of one sales order into the dgv_Main grid, and saves an order header together
 * with its lines inside one database transaction. Read_Soldalix_To_Dgv fetches the lines by order
 * ID and hands each data row to Add_NewRow, which copies the columns into a new grid row marked
 * "No". Save_PiaoSoldalix_销售订单 adds or updates the header, writes the header ID into every grid
 * line, then calls save_all_soldalix. That method adds or updates rows according to their 要保存吗
 * mark and deletes the IDs queued in deleted_帐. A failure in any of these steps rolls the
 * transaction back and comes back as a message string rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Parameters;

using My = Parameters.My_System;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Holds line IDs as strings, which save_all_soldalix passes to Delete_Stock_Out_Order
        /// after its add and update pass. The list is cleared only after that delete loop reaches
        /// its end, so an exception leaves the entries queued.
        /// </summary>
        ArrayList deleted_帐 = new ArrayList();

        public string _WindowState;
        public string _PiaoOutID;
        o_Piao_Out_Order _oPiaoOutOrder = new o_Piao_Out_Order();

        o_Customer _oCustomer = new o_Customer();
        bool _isDel = false;

        o_CustomerType _oCustomerType = new o_CustomerType();

        bool _IsInitOk = false;
        bool _isHave_修改销售价权;

        bool isDGV折扣输入 = false;

        int _iCurrentEditRowIndex = -1;

        /// <summary>
        /// Rows listed here have their 要保存吗 mark set to "" at the end of a successful
        /// save_all_soldalix, and the next save treats a row with that mark as one to add.
        /// </summary>
        List<DataGridViewRow> _lst_回收项 = new List<DataGridViewRow>();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_销售收款;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Common.MyComboBox cb_业务员;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客IME;
        private Frame.MyControls.LableLine txt_销售金额;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_票号;
        private DevComponents.DotNetBar.ButtonX btn_打印销售单;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.MyControls.LableLine txt_业务员;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_顾客;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_设置赠品;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_赠品;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_非赠品;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private System.Windows.Forms.Panel panel_NewPiao;
        private System.Windows.Forms.Panel panel_NewMain;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel_PicBottom;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private System.Windows.Forms.Panel panel_PicCaption;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_Top;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.Splitter splitter_Product;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private System.Windows.Forms.Label label9;
        private Frame.MyControls.LableLine txt_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        DevComponents.DotNetBar.ButtonX btn_顾客预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        /// <summary>
        /// Per-line save mark read by save_all_soldalix: "No" skips the row, "Update" updates it,
        /// empty text adds it, and any other value is skipped.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;

        /// <summary>
        /// 输出订单帐的文件，包括订单帐的扩展信息
        /// </summary>
        void Read_Soldalix_To_Dgv(int outOrderPiaoID)
        {
            db_Soldalix_Out_Order _Stock_Out_Order = new db_Soldalix_Out_Order();

            // The order ID is passed as text with an empty second argument. A null result, or a
            // set with no tables, leaves the grid as it is.
            DataSet DataSet_Soldalix = (DataSet)_Stock_Out_Order.Load_OutPiao_Soldalix(outOrderPiaoID.ToString(), "");

            if (DataSet_Soldalix == null) { return; }

            if (DataSet_Soldalix.Tables.Count < 1) { return; }

            // Only the first table is read, and its rows are appended after any rows already in
            // the grid, because the grid is not cleared here.
            for (int i = 0; i < DataSet_Soldalix.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(DataSet_Soldalix.Tables[0].Rows[i]);
            }
        }
        #region Add_NewRow(DataRow DataRow)
        void Add_NewRow(DataRow DataRow)
        {
            DataGridViewRow dgvRow;

            dgv_Main.Rows.Add();

            // The grid keeps its new-row placeholder last, so after Add the new line is second
            // from the end. For example, 3 lines plus the placeholder make 4 rows, Add makes 5,
            // and index 3 is the new line. Without the placeholder (AllowUserToAddRows), Count - 2
            // would point at the line before the new one.
            dgvRow = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            // Cells and fields are looked up by column name, so every listed name must exist in
            // both the grid and the DataRow. Values are copied as they are, without conversion.
            dgvRow.Cells["订单票ID"].Value = DataRow["订单票ID"];                 
            dgvRow.Cells["商家编码"].Value = DataRow["商家编码"];
            dgvRow.Cells["品名"].Value = DataRow["品名"];
            dgvRow.Cells["规格"].Value = DataRow["规格"];
            dgvRow.Cells["单位"].Value = DataRow["单位"];
            dgvRow.Cells["数量"].Value = DataRow["数量"];

            dgvRow.Cells["售价"].Value = DataRow["售价"];
            dgvRow.Cells["折扣"].Value = DataRow["折扣"];
            dgvRow.Cells["金额"].Value = DataRow["金额"];

            dgvRow.Cells["普通限价"].Value = DataRow["普通限价"];
            dgvRow.Cells["最低限价"].Value = DataRow["最低限价"];

            dgvRow.Cells["订单帐ID"].Value = DataRow["订单帐ID"];
            dgvRow.Cells["商品ID"].Value = DataRow["商品ID"];
            dgvRow.Cells["备注"].Value = DataRow["备注"];

            dgvRow.Cells["零售价"].Value = DataRow["零售价"];
            dgvRow.Cells["条码"].Value = DataRow["条码"];

            dgvRow.Cells["出库数量"].Value = DataRow["出库数量"];
            dgvRow.Cells["未出库数量"].Value = DataRow["未出库数量"];

            dgvRow.Cells["赠品标志"].Value = DataRow["赠品标志"];
            dgvRow.Cells["拼音码"].Value = DataRow["拼音码"];
            dgvRow.Cells["品牌"].Value = DataRow["品牌"];

            dgvRow.Cells["商品备注"].Value = DataRow["商品备注"];

            // Loaded lines are marked "No" so that save_all_soldalix skips them until an edit changes
            // the mark.
            dgvRow.Cells["要保存吗"].Value = "No";
        }
        #endregion

        #region Save_PiaoSoldalix_销售订单(o_Piao_Out_Order oPiaoOutOrder, string SaveState)
        public string Save_PiaoSoldalix_销售订单(o_Piao_Out_Order oPiaoOutOrder, string SaveState)
        {
            // The transaction opened here is closed on every path: it is committed after the
            // header and all lines are saved, or rolled back in the catch, which turns the error
            // into the returned message.
            DataBase_Enterprise.BeginTranScope(Frame.Database.base_db.dbFunction);

            try
            {
                if (SaveState == "Add")
                {
                    // For a new order the salesperson is always the logged-in employee, stored as
                    // text.
                    oPiaoOutOrder.销售员工_INT = My.User._Employee_ID.ToString();

                    int iReturn = 0;

                    // Add reports the new header ID through iReturn. The ID is written back to
                    // OutOrderPiaoID before any line is stamped, because the lines need it.
                    if (biz_Piao_Out_Order.Add(oPiaoOutOrder, ref iReturn) == false)
                    {
                        throw (new Exception("保存销售退货记录出错!"));
                    }

                    oPiaoOutOrder.OutOrderPiaoID = iReturn;

                    // The new order's ID is then recorded through BusyState under the 销售订单
                    // function, and a false result aborts the whole save.
                    if (My.User.BusyState(My.BusyState_功能.销售订单, Convert.ToInt32(oPiaoOutOrder.OutOrderPiaoID)) == false)
                    {
                        throw (new Exception("订单数据标记表记录出错"));
                    }
                }

                // A SaveState other than "Add" or "Update" skips the header step but still saves
                // the lines under the ID already held in oPiaoOutOrder.
                if (SaveState == "Update")
                {

                    if (Update_OutOrder(oPiaoOutOrder) == false)
                    {
                        throw (new Exception("保存销售订单记录出错!"));
                    }
                }

                // Every real line is given the header ID, including unchanged "No" rows, while the
                // placeholder row is skipped.
                foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
                {
                    if (dgvRow.IsNewRow) { continue; }

                    dgvRow.Cells["订单票ID"].Value = oPiaoOutOrder.OutOrderPiaoID;
                }

                // Line errors come back as a message rather than an exception, so a non-empty
                // result is rethrown here to reach the rollback.
                string Message = save_all_soldalix();

                if (Message != "")
                {
                    throw (new Exception("订单帐再保存时失败!" + Message));
                }

                // The commit is reached only after the header, the line adds and updates, and the
                // queued deletes have all completed without a thrown error or failure message.
                DataBase_Enterprise.TransactionCommit(Frame.Database.base_db.dbFunction);

                return "";

            }
            catch (Exception e)
            {
                DataBase_Enterprise.TransRollback(Frame.Database.base_db.dbFunction, e);
                return (e.Message);
            }
        }
        #endregion
        /// <summary>
        /// 一行一行的保存记录
        /// </summary>
        /// <returns>返回一个字符串，如果为空表示保存成功！</returns>
        #region save_all_soldalix()
        string save_all_soldalix()
        {
            string SaveState;

            try
            {
                // Rows are processed in grid order. The first failing saveRow stops the loop and
                // returns its message, so later rows stay unsaved in this call.
                foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
                {
                    if (dgvRow.IsNewRow) { continue; }

                    SaveState = getCellText(dgvRow.Cells["要保存吗"]);

                    if (SaveState == "No") { continue; }

                    if (SaveState == "Update")
                    {
                        if (saveRow(dgvRow, "Update") == false)
                        {
                            throw new Exception("出现数据冲突，保存时更改记录不成功!");
                        }
                    }

                    if (SaveState == "")
                    {
                        // A false result from saveRow for a new row is treated as a data conflict
                        // and ends the save.
                        if (saveRow(dgvRow, "Add") == true) { continue; }
                        throw new Exception("出现数据冲突，保存时增加记录不成功!");
                    }
                }

                #region for (int i = 0; i < deleted_帐.Count; i++)
                // Deletes run after the adds and updates; when called from Save_PiaoSoldalix_销售订单,
                // they run inside its transaction.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        // Each entry is cast to string, so the list must hold only strings.
                        string IDs = (string)deleted_帐[i];

                        Delete_Stock_Out_Order(IDs);
                    }

                    deleted_帐.Clear();
                }
                #endregion

                // The column index is looked up once and reused for every row in _lst_回收项.
                int iRowIndex = dgv_Main.Columns["要保存吗"].Index;

                foreach (DataGridViewRow dgvRow in _lst_回收项)
                {
                    dgvRow.Cells[iRowIndex].Value = "";
                }

                return "";
            }
            catch (Exception e)
            {
                // The exception text is returned to the caller instead of being thrown, and an
                // empty string means the save succeeded.
                return (e.Message);
            }
        }
        #endregion
    }
}
