/*
 * Keeps a POS sales ticket and its line items in step between the grid dgv_Main and the database.
 * Read_Soldalix_To_Dgv loads a ticket's saved lines through Add_NewRow and marks each one as
 * already stored. Save_PiaoSoldalix_销售出库 opens one transaction in which it adds or updates the
 * ticket and writes the ticket ID into every grid row. It then calls save_all_soldalix, which
 * inserts or updates rows according to their 要保存吗 marker and deletes the IDs collected in
 * deleted_帐. Any failure rolls the whole transaction back and returns the error message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database;
using System.Collections;
using Parameters;
using System.Data.SqlClient;
using Finance;
namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        #region 自动删除的帐
        /// <summary>
        /// Holds the IDs, as strings, of saved lines removed from the grid. save_all_soldalix deletes
        /// them from the database after the remaining lines are saved, then empties the list.
        /// </summary>
        private ArrayList deleted_帐;
        #endregion

        #region 变量和属性声明

        private string _WindowState;
        private o_Piao_Out _oPiaoOut;
        private o_Customer _oCustomer;
        private bool _IsHave_低于进价销售权;
        private bool _IsHave_低于普通限价销售权;
        private bool _IsHave_赠品销售权;
        private bool _IsHave_修改销售价权;
        private bool _IsHave_反审核权;
        private bool _IsHave_重复打印;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private Frame.MyControls.LableLine txt_单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn _库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn _商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn _仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn _编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn _品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn _规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn _单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn _数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn _零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn _批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
        private DevComponents.DotNetBar.ButtonX btn_改单价;
        private DevComponents.DotNetBar.ButtonX btn_改数量;
        private DevComponents.DotNetBar.ButtonX btn_钱箱;
        private DevComponents.DotNetBar.ButtonX btn_收款;
        private DevComponents.DotNetBar.ButtonX btn_调单;
        private DevComponents.DotNetBar.ButtonX btn_挂单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private MyComboBox cb_仓库;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private MyComboBox cb_业务员;
        private Frame.MyControls.LableLine txt_积分;
        private DevComponents.DotNetBar.LabelX labelX6;
        private Frame.MyControls.LableLine txt_折扣;
        private DevComponents.DotNetBar.LabelX lb_折扣;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_商品编码;
        private System.Windows.Forms.DataGridView dgv_Main;
        private DevComponents.DotNetBar.PanelEx panel_Title;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.PanelEx panel_Buttons;
        private DevComponents.DotNetBar.PanelEx panel_Input;
        private System.Windows.Forms.Panel panel_SellList;
        private System.Windows.Forms.Panel panel_GoodsList;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 不计算库存;
        private System.Windows.Forms.CheckBox chk_显示提示;
        private DevComponents.DotNetBar.ButtonX btn_退出;
        private DevComponents.DotNetBar.ButtonX btn_全清;
        private DevComponents.DotNetBar.ButtonX btn_重打;
        private DevComponents.DotNetBar.ButtonX btn_POS设置;
        private Frame.MyControls.LableLine txt_仓库;
        private DevComponents.DotNetBar.ButtonX btn_赠品;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private Label lb_状态;
        private DevComponents.DotNetBar.ButtonX btn_切换退货状态;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX lb_总数量;
        private Frame.MyControls.LableLine txt_总数量;
        private Frame.MyControls.LableLine txt_总金额;
        private DevComponents.DotNetBar.LabelX lb_应收额;
        #endregion

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备注;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label lb_电子称模式;
        private System.Windows.Forms.Label label2;

        #region 解决电子称判断
        private POSGlobalKey _postKey;
        private string _str_隐藏列;
        private bool _is_电子秤商品_当前商品;
        private decimal _deci_电子称总金额_当前商品;
        private decimal _deci_电子称单价_当前商品;
        #endregion
        /// <summary>
        /// 打印文档
        /// </summary>
        private System.Drawing.Printing.PrintDocument _printDoc;//

        /// <summary>
        /// Loads every stored line of one sales ticket into dgv_Main, appending after any rows
        /// already there. The filter is built by concatenating the integer ID, so it always has the
        /// form out_Piao_ID=&lt;number&gt;.
        /// </summary>
        private void Read_Soldalix_To_Dgv(int outPiaoID)
        {
            DataSet ds = new db_Soldalix_Out().Query("out_Piao_ID=" + outPiaoID, "");

            // A null DataSet or one with no tables leaves the grid unchanged. An empty first table
            // adds no rows.
            if (ds != null)
                if (ds.Tables.Count >= 1)
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        Add_NewRow(ds.Tables[0].Rows[i]);
        }

        /// <summary>
        /// Copies one stored line into a new grid row. The DataRow and the grid use the same column
        /// names, both taken from Frm_销售POS显示行, so the DataRow must contain each of them. The
        /// DataRow indexer throws on an unknown column name.
        /// </summary>
        private void Add_NewRow(DataRow DataRow)
        {
            dgv_Main.Rows.Add();
            // The added row is taken to be the last row, and every cell below is filled on it.
            DataGridViewRow dgr = dgv_Main.Rows[dgv_Main.RowCount - 1];
            dgr.Cells[Frm_销售POS显示行.col_库存ID.Name].Value = DataRow[Frm_销售POS显示行.col_库存ID.Name];

            dgr.Cells[Frm_销售POS显示行.col_商品ID.Name].Value = DataRow[Frm_销售POS显示行.col_商品ID.Name];
            dgr.Cells[Frm_销售POS显示行.col_品名.Name].Value = DataRow[Frm_销售POS显示行.col_品名.Name];
            dgr.Cells[Frm_销售POS显示行.col_规格.Name].Value = DataRow[Frm_销售POS显示行.col_规格.Name];
            dgr.Cells[Frm_销售POS显示行.col_条码.Name].Value = DataRow[Frm_销售POS显示行.col_条码.Name];
            dgr.Cells[Frm_销售POS显示行.col_单位.Name].Value = DataRow[Frm_销售POS显示行.col_单位.Name];
            dgr.Cells[Frm_销售POS显示行.col_零售价.Name].Value = DataRow[Frm_销售POS显示行.col_零售价.Name];
            dgr.Cells[Frm_销售POS显示行.col_单价.Name].Value = DataRow[Frm_销售POS显示行.col_单价.Name];
            dgr.Cells[Frm_销售POS显示行.col_数量.Name].Value = DataRow[Frm_销售POS显示行.col_数量.Name];
            dgr.Cells[Frm_销售POS显示行.col_金额.Name].Value = DataRow[Frm_销售POS显示行.col_金额.Name];
            dgr.Cells[Frm_销售POS显示行.col_批号.Name].Value = DataRow[Frm_销售POS显示行.col_批号.Name];
            dgr.Cells[Frm_销售POS显示行.col_仓库ID.Name].Value = DataRow[Frm_销售POS显示行.col_仓库ID.Name];
            dgr.Cells[Frm_销售POS显示行.col_仓库.Name].Value = DataRow[Frm_销售POS显示行.col_仓库.Name];

            dgr.Cells[Frm_销售POS显示行.col_空白.Name].Value = DataRow[Frm_销售POS显示行.col_空白.Name];
            dgr.Cells[Frm_销售POS显示行.col_赠品标志.Name].Value = DataRow[Frm_销售POS显示行.col_赠品标志.Name];
            dgr.Cells[Frm_销售POS显示行.col_进价.Name].Value = DataRow[Frm_销售POS显示行.col_进价.Name];
            dgr.Cells[Frm_销售POS显示行.col_成本金额.Name].Value = DataRow[Frm_销售POS显示行.col_成本金额.Name];
            dgr.Cells[Frm_销售POS显示行.col_利润.Name].Value = DataRow[Frm_销售POS显示行.col_利润.Name];

            // No makes save_all_soldalix skip this row, because it already exists in the database.
            dgr.Cells[Frm_销售POS显示行.col_要保存吗.Name].Value = Sys_String.No;
            // Copied last, after the 要保存吗 marker. No other 要保存吗 state is set on loaded rows.
            dgr.Cells[Frm_销售POS显示行.col_不计算库存.Name].Value = DataRow[Frm_销售POS显示行.col_不计算库存.Name];
        }
        /// <summary>
        /// 保存销售单，没有返回空字符串，有错误返回错误信息
        /// </summary>
        /// <param name="oPiaoOut"></param>
        /// <param name="SaveState"></param>
        /// <returns></returns>
        public string Save_PiaoSoldalix_销售出库(o_Piao_Out oPiaoOut, string SaveState)
        {
            // The transaction starts before the try, so that every path out of the try block ends
            // in either Commit or RollBack.
            base_db.dbFunction.BeginTransaction();
            try
            {
                #region 第一步，保存或更新销售票
                //保存
                if (SaveState == Sys_String.Adding)
                {
                    int iReturn = 0;
                    // Cg_date is the ticket's Out_date in yyyy-MM form, followed by 月份第 and the
                    // value returned by Get_系统_CgDateTime.
                    oPiaoOut.Cg_date = oPiaoOut.Out_date.ToString("yyyy-MM") + "月份第" + Get_系统_CgDateTime();                 //采购日期

                    // Add reports the new ticket's database ID through iReturn. A false result
                    // throws, which rolls back the transaction.
                    if (!biz_Piao_Out.Add(oPiaoOut, ref iReturn))
                        throw new Exception("保存单据失败");

                    oPiaoOut.ID = iReturn;//票ID
                    // The busy-state record is written only for newly added tickets whose State is
                    // the POS-ticket state. It uses the ID just assigned, so it must run after
                    // Add.
                    if (oPiaoOut.State == Sys_String.State_POS机单据)
                        if (!My_System.BeAbout_BusyState(My_System.BusyState_功能.POS销售, oPiaoOut.ID))
                            throw new Exception("更新繁忙状态失败！");
                }
                //修改
                else if (SaveState == Sys_String.Editing)
                {
                    // An edit needs a ticket that has already been saved and holds a real ID. For
                    // example, a ticket still at ID 0 throws here before any update is tried.
                    if (oPiaoOut.ID < 1)
                        throw new Exception("要修改的单据ID不能<1");
                    if (!biz_Piao_Out.Update(oPiaoOut))
                        throw new Exception("更新单据失败");
                }
                #endregion

                #region 第二步：给所有帐写入票ID
                // Every non-empty row gets the ticket ID, including loaded rows marked No that
                // will not be saved again. This runs before step three because the rows are saved
                // from their grid cells.
                foreach (DataGridViewRow dgr in dgv_Main.Rows)
                {
                    if (J.IsNull_Row(dgr))
                        continue;
                    dgr.Cells[Frm_销售POS显示行.col_销售票ID.Name].Value = oPiaoOut.ID;
                }
                #endregion

                #region 第三步，从dgv获取帐保存
                // save_all_soldalix catches its own exceptions and returns their message. A
                // non-empty result is turned back into an exception here so that the catch below
                // rolls the transaction back.
                string strSave = save_all_soldalix();
                if (strSave != "")
                {
                    throw new Exception("保存帐出错：" + strSave);
                }
                #endregion
                // Reached only when the ticket and all rows were saved without an exception.
                // Returning the empty string is the success signal.
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // RollBack receives the exception and undoes the ticket and row writes made in
                // this transaction. The message is returned rather than rethrown, so callers must
                // test for a non-empty string.
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }

        }
        /// <summary>
        /// 返回错误信息，若保存成功返回空字符串
        /// </summary>
        /// <returns></returns>
        private string save_all_soldalix()
        {
            string s_store;
            try
            {
                foreach (DataGridViewRow dgr in dgv_Main.Rows)
                {
                    // Empty rows are skipped, by the same J.IsNull_Row test used when stamping
                    // ticket IDs.
                    if (J.IsNull_Row(dgr)) continue;
                    // The 要保存吗 cell decides each row's fate. No skips the row, Editing updates it
                    // and an empty string inserts it. Any other value is skipped with no error.
                    s_store = getCellText(dgr.Cells[Frm_销售POS显示行.col_要保存吗.Name]);
                    if (s_store == Sys_String.No)
                        continue;
                    else
                    {
                        if (s_store == Sys_String.Editing)
                        {
                            if (!saveRow(dgr, Sys_String.Editing))
                                throw new Exception("保存删除帐失败!");
                        }
                        else if (s_store == "")
                        {
                            // Rows never saved before have an empty marker and are inserted. A
                            // false result from saveRow stops the loop, and the remaining rows and
                            // the deletions are not processed.
                            if (!saveRow(dgr, Sys_String.Adding))
                                throw new Exception("保存新增帐失败!");
                        }
                    }

                }

                //删除不要的帐
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        //从数据库里面删除
                        string id = (string)deleted_帐[i];
                        // Delete takes the ID as the string stored in the list. A false result
                        // shows a message box but does not throw, so the loop goes on and the
                        // method still returns the empty string.
                        if (!db_Soldalix_Out.Delete(id))
                        {
                            MessageBox.Show("严重异常：帐的ID不存在，无法删除帐！");
                        }
                    }
                    //从已删除的ArrayList中清空
                    deleted_帐.Clear();
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

    }
}
