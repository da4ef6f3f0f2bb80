/*
 * Implements four actions of the receipt editing form. Recalling another receipt (btn_调单_Click)
 * first passes the current one through Do_挂单, then takes a receipt from FrmD_ChoosePiaoIn. It
 * marks that receipt busy for this computer and reloads the form from it. Excel import fills
 * dgv_Main one row at a time through Add_一行商品, which reads the warehouse chosen in cb_仓库. The
 * move-up and move-down menu items swap a grid row with its neighbour, and each position keeps its
 * 序号 value.
 */
using System;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 调单
        /// </summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoIn fpi = null;

            string str_Log = "";

            string str_CheckInfo = "";

            int iTag = 0;

            string str_ErrorInfo = "";

            o_Piao_In oPiaoIn = null;

            // Detached so that reloading the recalled receipt does not run the warehouse change
            // handler; it is attached again on every way out of this method.
            cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);

            // Do_挂单 runs before the choice dialog opens, and a false result ends the recall before
            // anything else happens.
            if (!Do_挂单())
            {
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }

            fpi = new FrmD_ChoosePiaoIn();

            // The dialog is given this form's _PiaoType, a fixed state filter and _bl_含新商品入库 set
            // to false before it is shown.
            fpi._sPiaoType = _PiaoType;

            fpi._sPiaoState = "<单据状态>";

            fpi._bl_含新商品入库 = false;

            if (fpi.ShowDialog() == DialogResult.Cancel)
            {
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }

            str_Log = "";

            //【以下判断当前单据是否有内容】
            if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)
            {
                // Reached only when the grid's first row is a real row or deleted_帐 holds entries,
                // so an empty form skips all checking and parking.
                str_Log = "<日志_当前单据>";

                // Only the first expected result from check_SoldalixInfo keeps the loaded receipt
                // and validates it. Any other result parks it through Do_挂单, and the second
                // expected result first drops invalid rows.
                str_CheckInfo = check_SoldalixInfo();

                if (str_CheckInfo == "<校验结果_A>")
                {
                    // The currently loaded receipt is checked by its ID. Any non-empty message is
                    // shown and stops the recall, so the grid is left as it was.
                    str_ErrorInfo = bl_Piao_In.Check_PiaoIn(_oPiaoIn._ID.ToString());

                    if (str_ErrorInfo != "")
                    {
                        TIP(str_ErrorInfo);

                        cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                        return;
                    }
                }
                else
                {
                    str_Log = "<日志_挂单>";

                    if (str_CheckInfo == "<校验结果_B>")
                    {
                        // Invalid rows are removed before parking, so Do_挂单 on the next step sees
                        // only the rows that passed.
                        DeleteDgvErrorRows();

                        str_Log = "<日志_删除错误行后挂单>";
                    }

                    if (!Do_挂单())
                    {
                        TIP("没有【已保存未提交】和【新建未保存】的采购入单或已退货采购入单，无法进" +
                            "行【调单】！");

                        cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                        return;
                    }
                }

                str_Log = str_Log + "<日志_后缀>";
            }

            // When the grid had no content, str_Log is still empty and only the recall entry is
            // written.
            H.WriteLog(str_Log + "<日志_调单>");

            oPiaoIn = fpi._oPiaoIn;

            // The dialog can close without cancelling and still return no receipt; that case is
            // reported and nothing is loaded.
            if (oPiaoIn == null)
            {
                MessageBox.Show("<未选择单据>", "<标题>", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }

            iTag = 0;

            // A receipt already marked busy is opened only when the tag belongs to this computer.
            // For example, iTag 3 with ComputerNum 5 returns silently, while iTag 5 goes on to
            // SetBusy_票.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oPiaoIn._ID, ref iTag))
            {
                if (iTag != Frame.global_Set.ComputerNum)
                {
                    cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                    return;
                }
            }

            // The busy mark must succeed before any form state changes, so a failure leaves the
            // previous receipt fields untouched.
            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoIn._ID))
            {
                TIP("<置忙失败>");

                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }

            setControlsEdit();

            _is_进行了直接开新单操作 = true;

            _WindowState = "<窗口状态>";

            // _PiaoInID, _oPiaoIn and _oSupplier are all assigned before ReLoad is called.
            _PiaoInID = oPiaoIn._ID.ToString();

            _oPiaoIn = oPiaoIn;

            // The supplier comes from the recalled receipt's _Supplier, not from whatever supplier
            // the form showed before.
            _oSupplier = bl_Unit_Supplier.GetUnit_Supplier(_oPiaoIn._Supplier.ToString());

            ReLoad();

            ReSet_btn_选择商品_position();

            SetFirstFocus();

            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }

        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            Print_FS_Format(dgv_Main, false);
        }

        /// <summary>
        /// 从excel导入商品
        /// </summary>        
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_采购入库商品导入 fle = null;
            Frm_进度条 frm_jdt=null;

            int iTmp = 0;

            o_Soldalix_In[] oSoldalixIns = null;
         

            // Add_one row reads cb_仓库.SelectedItem.ToString() for every imported line, so the
            // import is refused until a warehouse is chosen.
            if (cb_仓库.SelectedItem==null)
            {
                TIP("需要先指定仓库之后，才进行商品导入操作！");

                return;
            }
          

            fle = new Frm_LoadExcel_采购入库商品导入();

            fle._PiaoType = _PiaoType;

            fle.ShowDialog();

            //取消
            if (fle._oSoldalixIns==null)
            {                
                // A null array means the import dialog produced nothing; an empty array on the
                // next check is treated the same way.
                return;
            }

            if (fle._oSoldalixIns.Length <= 0)
            {
                return;
            }

            frm_jdt = new Frm_进度条();

            frm_jdt.Show();

            frm_jdt.Refresh();

            iTmp = 0;

            oSoldalixIns = fle._oSoldalixIns;
            
            foreach (o_Soldalix_In oSoldalix in oSoldalixIns)
            {                
                Add_一行商品(oSoldalix);

                if (fle._oSoldalixIns.Length - 1 != iTmp)
                {
                    dgv_Main.Rows.Add();

                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[FrmMainBase.dgvc_商品编码];
                }

                iTmp = iTmp + 1;

                if (frm_jdt!=null)
                {
                    // Progress is reported as total and done so far; for example, 10 lines give
                    // (10, 1) through (10, 10).
                    frm_jdt.SetInfo_动态(fle._oSoldalixIns.Length, iTmp);
                }
            }

            if (frm_jdt != null)
            {
                frm_jdt.Dispose();

                frm_jdt = null;
            }

            // Totals are recomputed once, after all imported rows are in place.
            set_刷新合计();
        }

        /// <summary>
        ///  增加数据到一行
        /// </summary>
        private void Add_一行商品(o_Soldalix_In oSoldalix)
        {
            o_Goods oGoods = null;
            o_NowLib oNowLib =null;


            int iM_I_GoodsID = oSoldalix._M_I_GoodsID;

            // The goods record is looked up by the imported goods ID, and the stock record for the
            // selected warehouse is looked up next.
            oGoods = bl_Goods.GetGoods(iM_I_GoodsID.ToString());

            oNowLib = bl_NowLib.GetNowLib("<仓库>" + cb_仓库.SelectedItem.ToString());

            // The overload fills the current row from the goods and stock records. The cells set
            // below then replace those values with the imported ones.
            Add_一行商品(oGoods, oNowLib);

            // The quantity is stored as a positive number, so an imported count of -5 appears as
            // 5.
            dgv_Main.CurrentRow.Cells[FrmMainBase.dgvc_数量].Value = Math.Abs(oSoldalix._Count);

            dgv_Main.CurrentRow.Cells[FrmMainBase.dgvc_价格].Value = oSoldalix._M_F_Price;

            dgv_Main.CurrentRow.Cells[FrmMainBase.dgvc_金额].Value = oSoldalix._Money;

            dgv_Main.CurrentRow.Cells[FrmMainBase.dgvc_备注].Value = oSoldalix._Note;

            // A production date equal to DateTime.MinValue counts as absent, and the cell keeps
            // whatever the overload put there.
            if (!DateTime.MinValue.Equals(oSoldalix._DateProduct))
            {
                dgv_Main.CurrentRow.Cells[FrmMainBase.dgvc_生产日期].Value = oSoldalix._DateProduct;
            }

            // The salesman cell is written only when the imported value is not the empty string.
            if (!string.Empty.Equals(oSoldalix._Salesman))
            {
                dgv_Main.CurrentRow.Cells[FrmMainBase.dgvc_经办人].Value = oSoldalix._Salesman;
            }

            // The imported batch is kept only when the goods record has _M_I_Batch equal to 1; any
            // other value clears the cell.
            if (oGoods._M_I_Batch == 1)
            {
                dgv_Main.CurrentRow.Cells[FrmMainBase.dgvc_批号].Value = oSoldalix._Batch;
            }
            else
            {
                dgv_Main.CurrentRow.Cells[FrmMainBase.dgvc_批号].Value = "";
            }
        }

        #region 排序调整-----------------------------------------------------
        /// <summary>
        /// 上移
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index_上 = 0;
            int index_下 = 0;

            if (null==dgv_Main.CurrentRow)
            {
                return;
            }

            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            // On the first row the upper index becomes -1, which the swap method rejects.
            index_上 = dgv_Main.CurrentRow.Index-1;

            index_下 = dgv_Main.CurrentRow.Index;

            do_上下行整行交换_只有序号不换(index_上, index_下, "上移");
        }


        /// <summary>
        /// 下移
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index_上 = 0;
            int index_下 = 0;

            if (null == dgv_Main.CurrentRow)
            {
                return;
            }

            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            index_上 = dgv_Main.CurrentRow.Index;

            // On the last real row the lower index lands on the new row or past the end, and the
            // swap method rejects both.
            index_下 = dgv_Main.CurrentRow.Index + 1;

            do_上下行整行交换_只有序号不换(index_上, index_下, "下移");
        }

        /// <summary>
        /// 上下行整行交换_只有序号不换
        /// </summary>
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            DataGridViewRow dgv_下;

            int iColumnIndex = 0;

            int i序号_上 = 0;
            int i序号_下 = 0;

            //上方为空，上所得行索引为负数
            if (index_上 < 0)
            {
                return;
            }

            //下方为空，下所得行索引大于数据表长度
            if (index_下 >= dgv_Main.Rows.Count)
            {
                return;
            }

            // Neither side may be the grid's new row, so a row is never swapped with the input
            // placeholder.
            if (dgv_Main.Rows[index_上].IsNewRow)
            {
                return;
            }

            if (dgv_Main.Rows[index_下].IsNewRow)
            {
                return;
            }

            if (null == dgv_Main.CurrentCell)
            {
                return;
            }

            iColumnIndex = dgv_Main.CurrentCell.ColumnIndex;

            i序号_上 = H.obJect2Int(dgv_Main.Rows[index_上].Cells[FrmMainBase.dgvc_序号].Value);

            i序号_下 = H.obJect2Int(dgv_Main.Rows[index_下].Cells[FrmMainBase.dgvc_序号].Value);

            dgv_下 = dgv_Main.Rows[index_下];

            // Taking out the lower row and inserting it at the upper index pushes the former upper
            // row down to index_下, which completes the swap.
            dgv_Main.Rows.RemoveAt(index_下);

            dgv_Main.Rows.Insert(index_上, dgv_下);

            // The saved numbers are written back by position. If rows 2 and 3 hold 序号 3 and 4, the
            // row moved up gets 3 and the row moved down gets 4.
            dgv_Main.Rows[index_上].Cells[FrmMainBase.dgvc_序号].Value = i序号_上;

            dgv_Main.Rows[index_下].Cells[FrmMainBase.dgvc_序号].Value = i序号_下;

            // Focus follows the moved row in the same column: to index_上 when moving up, to
            // index_下 when moving down.
            if ("上移".Equals(str_上移or下移))
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[iColumnIndex];
            }

            if ("下移".Equals(str_上移or下移))
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[iColumnIndex];
            }
        }



        #endregion
    }
}
