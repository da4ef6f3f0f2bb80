using System;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using System.Diagnostics.Contracts;

using Frame;
using Frame.Database;
using Parameters;
using Common;


namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        #region 界面控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Frame.MyControls.LableLine txt_日期;
        private Frame.MyControls.LableLine lb_单据号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Frame.MyControls.LableLine txt_仓库;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.Panel panel14;
        private Frame.MyControls.LableLine txt_金额;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private Common.MyComboBox cb_备注;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private Frame.MyControls.LableLine txt_备注;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label lb_金额;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.PictureBox pic_Top;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_按金额计算单价;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        #endregion

        public string _WindowState;

        #region 公共共用


        public string _PiaoInID;
        o_Piao_In _oPiaoIn;
        bool _isDel;
        bool _IsHave_进价利润查看权;
        bool _IsHave_日期修改权;
        bool _IsHave_单据审核权;
        bool _Is_InitOk = false;


        string _PiaoType;
        Parameters.My_System.BusyState_功能 _myBusyState;
        int _iCurrentEditRowIndex;
        Common.FrmD_商品图片 _FrmD_商品图片;

        #region 票据明细 核心函数
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            DataSet dsSoldalix = (DataSet)base_biz.GetOneEntity(new db_Soldalix_In(), inPiaoID.ToString());
            // A missing result or an empty table set returns before the grid is cleared, so the
            // rows already shown stay in place.
            if (dsSoldalix == null || dsSoldalix.Tables.Count <= 0) return;

            //----------------------------------------------
            dgv_Main.Rows.Clear();
            for (int i = 0; i < dsSoldalix.Tables[0].Rows.Count; i++)
            {
                DataRow row = dsSoldalix.Tables[0].Rows[i];
                Add_NewRow(row);
            }
        }


        /// <summary>
        /// Copies one stored line into a new grid row. It then looks up the goods and its category
        /// to fill 分类.
        /// </summary>
        private void Add_NewRow(DataRow DataRow)
        {
            int index = dgv_Main.Rows.Add();
            DataGridViewRow dr = dgv_Main.Rows[index];

            dr.Cells["序号"].Value = DataRow["序号"];
            dr.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
            dr.Cells["入库票ID"].Value = DataRow["入库票ID"];

            dr.Cells["商品ID"].Value = DataRow["商品ID"];

            dr.Cells["商家编码"].Value = DataRow["商家编码"];


            dr.Cells["品名"].Value = DataRow["品名"];

            dr.Cells["规格"].Value = DataRow["规格"];

            dr.Cells["数量"].Value = DataRow["数量"];

            dr.Cells["进价"].Value = DataRow["进价"];
            dr.Cells["单位"].Value = DataRow["进价单位"];
            dr.Cells["金额"].Value = DataRow["金额"];
            dr.Cells["副数量"].Value = DataRow["副数量"];
            dr.Cells["副单位"].Value = DataRow["副单位"];
            dr.Cells["品牌"].Value = DataRow["品牌"];
            dr.Cells["条码"].Value = DataRow["条码"];

            dr.Cells["商品备注"].Value = DataRow["商品备注"];

            dr.Cells["备注"].Value = DataRow["备注"];
            // This marker tags rows that came from the database. The save step switches it to
            // "Audit" only for rows it renumbers.
            dr.Cells["要保存吗"].Value = "合计";


            Goods_BLL _BLLGoods = new Goods_BLL();
            o_Goods oGoods = _BLLGoods.GetGoodsByID(DataRow["商品ID"].ToString());
            // When the goods or its category can't be found, the row stays in the grid with 分类
            // left empty. One message is shown for each such row.
            if (oGoods == null)
            {
                MessageBox.Show("未找到该商品资料！");
                return;
            }

            GoodsType_BLL _BLLGoodsType = new GoodsType_BLL();
            o_GoodsType oGoodsType = _BLLGoodsType.GetGoodsTypeByID(gcom.gisRightResult(mylib_sql.g_ps_null_sort_goods, "cStop", oGoods._Sort));
            if (oGoodsType == null)
            {
                MessageBox.Show("商品【" + oGoods._Name + "】的分类不存在！");
                return;
            }
            dr.Cells["分类"].Value = oGoodsType._Name;
        }
        #endregion
        #endregion



        #region 业务数据 保存
        /// <summary>
        /// 采购入库单据及分录的保存
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="SaveState"></param>
        /// <returns></returns>
        public string Save_PiaoSoldalix_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {


            // The header, line renumbering and line saves share one transaction. Every failure
            // below throws, so the catch rolls everything back. The caller gets "" on success, or
            // the exception text.
            gcom.SQLBeginTrans(base_db.dbFunction);
            int iNow;
            string rlt, rlt2;

            try
            {
                #region 保存单据

                if (SaveState == "Draw")
                {
                    gcom.PreProcess(oPiaoIn, gcom._PreState_Add1ModifySystem(gcom._ControlState_Yes, gcom._ControlState_Yes));

                    iNow = 0;
                    if (!biz_Piao_In.Add(oPiaoIn, ref iNow))
                    {
                        throw new Exception("硬盘故障，单据保存失败!");
                    }
                    gcom.PostProcess(oPiaoIn, iNow);
                    // The document sequence number is advanced only after the header insert
                    // succeeds. A failure here still throws and rolls back the insert.
                    if (!base_biz.NoteNumAdd(_myBusyState, this._oPiaoIn.PiaoID))
                    {
                        throw new Exception("添加单据成功，但单据启步流水号出现问题 ，只差1。");
                    }
                }

                // Auditing is refused when the approval flow check fails. Nothing has been written
                // to the lines at that point.
                if (SaveState == "Audit" && !gisAuditing(oPiaoIn))
                {
                    throw new Exception("审核失败，流程设置有误!");
                }

                #endregion




                #region 保存单据 分录 这个分层很垃圾

                int o = 1;
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                    {
                        continue;
                    }
                    // Every non-new row is pointed at this header before any skip, so even
                    // unmarked rows carry the current 入库票ID.
                    dr.Cells["入库票ID"].Value = oPiaoIn.PiaoID;

                    // Line numbers are checked against a running counter that starts at 1. A row
                    // whose 序号 is DBNull, or already equals the counter, keeps its value and is
                    // left unmarked; only the counter moves on. With stored numbers 1, 3, 4, the
                    // second row becomes 2 and the third becomes 3. Both are marked. A number
                    // outside the Int16 range throws here, which rolls the whole save back.
                    if (dr.Cells["序号"].Value == System.DBNull.Value || Convert.ToInt16(dr.Cells["序号"].Value) == o)
                    {
                        o++;
                        continue;
                    }
                    dr.Cells["序号"].Value = o++;

                    // Only a renumbered row that still carries the "合计" marker set on load is
                    // promoted to "Audit". A row holding any other marker is renumbered but not
                    // queued for saving.
                    if (dr.Cells["要保存吗"].Value == null || dr.Cells["要保存吗"].Value.ToString() != "合计")
                    {
                        continue;
                    }
                    dr.Cells["要保存吗"].Value = "Audit";
                }

                #endregion



                // Line rows are written before the header is saved, and the commit comes only
                // after both succeed.
                rlt = save_all_soldalix();
                if (rlt != "")
                {
                    throw new Exception("error: save all soldalix" + rlt);

                }

                #region 保存单据

                rlt2 = base_biz.SavePiao(new db_Piao_In(), oPiaoIn.PiaoID);
                if (rlt2 != "")
                {
                    throw new Exception(rlt2);
                }

     

                gcom.SQLCommitTrans(base_db.dbFunction);
                rlt = "";

                #endregion
            }
            catch (Exception ex)
            {
                gcom.SQLRollbackTrans(base_db.dbFunction, ex);
                rlt = gcom.ContactExceptionString(ex);
            }
            return rlt;
        }


        private string save_all_soldalix()
        {

            try
            {
                string spMethod;
                string rlt;
                // Only rows whose marker reads "Audit" are saved, in grid order. The first row
                // that fails stops the loop. Its message comes back as a non-empty string, and the
                // caller turns that into a rollback.
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                    {
                        continue;
                    }

                    spMethod = "";

                    switch (getCellText(dr.Cells["要保存吗"]))
                    {
                        case "Audit":
                            spMethod = "Audit";
                            break;


                        default:
                            continue;
                    }
                    rlt = saveRow(dr, spMethod);
                    if (rlt != "")
                    {
                        throw new Exception("error: 保存票时" + rlt);
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return gcom.ContactExceptionString(ex);
            }
        }


        #endregion




    }
}
