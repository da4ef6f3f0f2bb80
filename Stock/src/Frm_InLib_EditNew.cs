/*
 * Backs a form for entering and editing purchase stock-in notes, with one grid row per ledger
 * line. Loading asks the database for a note's ledger rows and copies each one into a new grid
 * row. Saving runs in one database transaction: it adds or updates the note, numbers the grid rows
 * under the note's ID and hands them to save_all_soldalix. On any failure it rolls back and clears
 * the IDs that the failed attempt gave out. The save method returns an empty string on success and
 * the error text otherwise.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using Parameters;
using RightManage;
using Frame;
using Frame.Database;
namespace Stock
{
    /// <summary>
    /// 采购入库 编辑
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region 窗体参数
        public string _PiaoType;
        /// <summary>
        /// Compared with "edit" when rows are loaded; in that state Add_NewRow skips the Get_已存在商品
        /// step.
        /// </summary>
        public string _WindowState;
        public string _PiaoInID;
        public Enum_库存初始化方式 _enum_库存初始化方式;
        #endregion

        #region 资料数据
        /// <summary>
        /// 删除的行的帐数据
        /// </summary>
        System.Collections.ArrayList deleted_帐 = new ArrayList();

        /// <summary>
        /// 票表
        /// </summary>
        o_Piao_In _oPiaoIn;
        o_Supplier _oSupplier;
        /// <summary>
        /// 是否是删除状态 
        /// </summary>
        bool _isDel = false;
        bool _IsHave_进价利润查看权;
        bool _IsHave_日期修改权;
        bool _IsHave_单据审核权;
        int _iCurrentEditRowIndex;
        /// <summary>
        /// 回收站中的行
        /// </summary>
        List<DataGridViewRow> lst_回收项;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        #endregion

        #region 读取方法

        /// <summary>
        /// 读取单据
        /// </summary>
        /// <param name="inPiaoID"></param>
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            // The filter is built by appending the integer note ID as text.
            DataSet dsSoldalix = new db_Soldalix_InNew().Select_重复录入新品("入库票ID=" + inPiaoID.ToString());
            // With no result or no tables, the grid is left as it was.
            if (dsSoldalix == null || dsSoldalix.Tables.Count == 0) return;
            DataTable dt_商品资料缓存 = null;
            // Above 100 rows, all goods are read once and the same table is passed to every row.
            // For example, 150 rows cost one SelectAll, while 80 rows pass a null cache.
            if (dsSoldalix.Tables[0].Rows.Count > 100)
            {
                //行数较多时先读取所有商品
                DataSet dsGoods = new Parameters.db_Goods().SelectAll();
                if (dsGoods != null) dt_商品资料缓存 = dsGoods.Tables[0];
            }
            for (int i = 0; i < dsSoldalix.Tables[0].Rows.Count; i++)
            {
                this.Add_NewRow(dsSoldalix.Tables[0].Rows[i], dt_商品资料缓存);
            }
        }
        #endregion

        /// <summary>
        /// 在表格中添加一行并填入帐数据
        /// </summary>
        /// <param name="DataRow"></param>
        /// <param name="dt_商品资料缓存"></param>
        #region 添加一行
        private void Add_NewRow(DataRow DataRow, DataTable dt_商品资料缓存)
        {
            DataGridViewRow dgvRow;

            // Rows.Count - 2 assumes the grid's trailing new-entry row stays last, so the row just
            // added sits directly before it.
            dgv_Main.Rows.Add();
            dgvRow = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            dgvRow.Cells[入库帐ID.Name].Value = DataRow[入库帐ID.Name];
            dgvRow.Cells[入库票ID.Name].Value = DataRow[入库票ID.Name];
            dgvRow.Cells[序号.Name].Value = DataRow[序号.Name];
            dgvRow.Cells[分类编号.Name].Value = DataRow[分类编号.Name];
            dgvRow.Cells[分类.Name].Value = get_分类名称(Convert.ToString(DataRow[分类编号.Name]));
            dgvRow.Cells[品名.Name].Value = DataRow[品名.Name];
            dgvRow.Cells[规格.Name].Value = DataRow[规格.Name];
            dgvRow.Cells[单位.Name].Value = DataRow[单位.Name];
            dgvRow.Cells[单位.Name].Tag="2";
            dgvRow.Cells[数量.Name].Value = DataRow[数量.Name];
            dgvRow.Cells[进价.Name].Value = DataRow[进价.Name];
            dgvRow.Cells[副单位.Name].Value = DataRow[副单位.Name];
            dgvRow.Cells[副数量.Name].Value = DataRow[副数量.Name];
            dgvRow.Cells[零售价.Name].Value = DataRow[零售价.Name];

            dgvRow.Cells[金额.Name].Value = DataRow[金额.Name];

            dgvRow.Cells[批号.Name].Value = DataRow[批号.Name];
            dgvRow.Cells[序列号.Name].Value = DataRow[序列号.Name];

            dgvRow.Cells[条码.Name].Value = DataRow[条码.Name];
            dgvRow.Cells[品牌.Name].Value = DataRow[品牌.Name];
            dgvRow.Cells[商家编码.Name].Value = DataRow[商家编码.Name];
            dgvRow.Cells[有效期.Name].Value = DataRow[有效期.Name];
            dgvRow.Cells[预警下限.Name].Value = DataRow[预警下限.Name];
            dgvRow.Cells[默认进价.Name].Value = DataRow[默认进价.Name];
            dgvRow.Cells[参考售价1.Name].Value = DataRow[参考售价1.Name];
            dgvRow.Cells[参考售价2.Name].Value = DataRow[参考售价2.Name];
            dgvRow.Cells[参考售价3.Name].Value = DataRow[参考售价3.Name];
            dgvRow.Cells[最低限价.Name].Value = DataRow[最低限价.Name];
            // The grid's goods-note column takes the source column "备注", and the grid's 备注 column
            // takes the ledger note "帐备注".
            dgvRow.Cells[商品备注.Name].Value = DataRow["备注"];
            dgvRow.Cells[备注.Name].Value = DataRow["帐备注"];
            dgvRow.Cells[商品ID.Name].Value = DataRow[商品ID.Name];
            dgvRow.Cells[要保存吗.Name].Value = "0";
            // In edit state the copied values stand as they are, and Get_已存在商品 runs only for other
            // window states.
            if (_WindowState == "edit") return;//edit

            Get_已存在商品(dgvRow, dt_商品资料缓存);
        }

      
        #endregion

        /// <summary>
        /// 保存入库单
        /// </summary>
        /// <param name="oPiaoIn">票</param>
        /// <param name="SaveState"></param>
        /// <returns></returns>
        #region 保存入库单
        public string Save_PiaoSoldalix_采购新商品入库(o_Piao_In oPiaoIn, string SaveState)
        {
            // Rows without a ledger ID take one from the inserts below; a rollback takes it back.
            List<DataGridViewRow> lst_新帐 = new List<DataGridViewRow>();
            foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
            {
                // The grid's uncommitted new-entry row is never counted, and any ID below 1 marks
                // a row as not yet stored.
                if (!dgvRow.IsNewRow && ToInt(dgvRow.Cells[入库帐ID.Name].Value) < 1) lst_新帐.Add(dgvRow);
            }
            // The note insert or update and the ledger save share this transaction, so they commit
            // or roll back together.
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (SaveState == "add")//增加
                {
                    //添加票
                    int ipiaoid = 0;
                    // On success, Add returns the new note's ID through the ref argument.
                    if (!biz_Piao_In.Add(oPiaoIn, ref ipiaoid))
                    {
                        throw new Exception("单据保存失败，请稍后再试");
                    }
                    oPiaoIn.入库票ID = ipiaoid;
                }
                if (SaveState == "edit")//编辑票数据
                {
                    // The audit state is read from the stored note, not from the object passed in,
                    // so a stale form cannot bypass the check.
                    o_Piao_In oP = biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());
                    if (oP == null) throw new Exception("没有查找到相关票据信息，保存失败");
                    // Only notes still in draft state can be changed.
                    if (oP.票状态 != 采购入库单.票状态_草稿) throw new Exception("单据已审核过，不能修改");
                    if (!new db_Piao_In().Update(oPiaoIn)) throw new Exception("单据保存失败，请稍后再试");
                }

                // Numbering starts at 1 and skips the new-entry row, so three data rows become 1,
                // 2 and 3 whatever their earlier numbers were.
                int iSign = 1;
                foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
                {
                    if (dgvRow.IsNewRow) continue;
                    // The note ID and the row numbers are written into the grid cells before
                    // save_all_soldalix runs.
                    dgvRow.Cells[入库票ID.Name].Value = oPiaoIn.入库票ID;
                    dgvRow.Cells[序号.Name].Value = iSign++;
                }

                // An empty string means the ledger save succeeded, and any other text aborts the
                // whole save.
                string mysg = save_all_soldalix();
                if (mysg != "") throw new Exception("保存帐失败，" + mysg);

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // The exception is passed to RollBack along with the undo.
                base_db.dbFunction.RollBack(ex);
                // The note and rows inserted here are gone again, so the next save adds them anew.
                if (SaveState == "add") oPiaoIn.入库票ID = 0;
                foreach (DataGridViewRow dgvRow in lst_新帐) dgvRow.Cells[入库帐ID.Name].Value = 0;
                // The message goes back to the caller, who tells success from failure by whether
                // the string is empty.
                return ex.Message;
            }
        }
        #endregion
    }
}
