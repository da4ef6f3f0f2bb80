/*
 * Loads a receipt's stored lines into the grid and saves the grid back as a receipt.
 * Read_Soldalix_To_Dgv fetches the lines by receipt ID and hands each one to Add_NewRow, which
 * fills one grid row. Save_PiaoSoldalix_采购入库 saves the header with get_all_soldalix, which turns
 * each real grid row into an o_Soldalix_In. After a successful save it stamps the receipt ID into
 * the rows and, for "Audit", audits the receipt. The grid is the shared state: both loading and
 * saving set each row's 要保存吗 to "0".
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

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

        /// <summary>
        /// Compared elsewhere in this class against "新建", "修改" and "查看" to choose between a new, an
        /// editable and a read-only receipt.
        /// </summary>
        public string _WindowState;

        #region 公共共用


        public string _PiaoInID;
        /// <summary>
        /// The receipt being shown; ReLoad replaces it with a fresh object when the receipt is new
        /// or cannot be fetched.
        /// </summary>
        o_Piao_In _oPiaoIn;
        bool _isDel;
        bool _IsHave_进价利润查看权;
        bool _IsHave_日期修改权;
        bool _IsHave_单据审核权;
        /// <summary>
        /// Becomes true only at the end of ReLoad, after rights and fields have been applied.
        /// </summary>
        bool _Is_InitOk = false;


        /// <summary>
        /// The form's own type, not the receipt's PiaoType; only "入库" and "采购" unlock the remark
        /// list and the cost-price lock.
        /// </summary>
        string _PiaoType;
        Parameters.My_System.BusyState_功能 _myBusyState;
        int _iCurrentEditRowIndex;
        Common.FrmD_商品图片 _FrmD_商品图片;

        #region 票据明细 核心函数
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            // The condition is built from an int, so only digits enter the text; ordering by 序号
            // makes the grid follow the stored sequence.
            DataSet dsSoldalix = new db_Soldalix_In().SelectByCond("入库票ID=" + inPiaoID.ToString() + " order by 序号");
            // A missing result or an empty table set returns before the grid is cleared, so the
            // rows already shown stay in place.
            if (dsSoldalix == null || dsSoldalix.Tables.Count <= 0) return;

            //----------------------------------------------
            dgv_Main.Rows.Clear();
            // Rows are added in the order returned, so the grid keeps the 序号 order.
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
            o_Goods oGoods = biz_Goods.Query_oByID(DataRow["商品ID"].ToString());
            // When the goods can't be found, the row stays in the grid with only the stored
            // values. One message is shown for each such row.
            if (oGoods == null)
            {
                MessageBox.Show("未找到该商品资料！");
            }
            // The goods ID is converted from the stored value even when the lookup above returned
            // null.
            DataGridViewRow dr = Add_一行商品(oGoods, Convert.ToInt32(DataRow["商品ID"]));

            // The stored values overwrite what Add_一行商品 filled, so quantity, price and amount come
            // from the line, not from the goods record.
            dr.Cells["序号"].Value = DataRow["序号"];
            dr.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
            dr.Cells["入库票ID"].Value = DataRow["入库票ID"];
            dr.Cells["数量"].Value = DataRow["数量"];
            dr.Cells["进价"].Value = DataRow["进价"];
            dr.Cells["金额"].Value = DataRow["金额"];
            dr.Cells["副数量"].Value = DataRow["副数量"];
            // The stored column 帐备注 feeds the grid column 备注; get_all_soldalix maps it back the
            // same way.
            dr.Cells["备注"].Value = DataRow["帐备注"];
            // A loaded row starts with the same "0" that a saved row gets.
            dr.Cells["要保存吗"].Value = "0";
        }
        #endregion
        #endregion



        #region 业务数据 保存
        /// <summary>
        /// 期初入库单据及分录的保存: SaveState "Draw" 存草稿, "Audit" 存后审核(进库存, 不付款不记应付).
        /// 返回 "" 为成功, 否则为错误信息.
        /// </summary>
        public string Save_PiaoSoldalix_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            // Save takes the header and all lines at once; "" means success, any other text is the
            // error to show.
            string rlt = 采购入库单.Save(oPiaoIn, get_all_soldalix());
            // On failure the grid is left untouched, so rows keep their old 入库票ID and 要保存吗 values.
            if (rlt != "")
            {
                return rlt;
            }
            // Read after Save, so it holds whatever 入库票ID the object carries once the save has
            // run.
            _PiaoInID = oPiaoIn.入库票ID.ToString();
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                // The blank new row is skipped so it never receives an ID.
                if (!dr.IsNewRow)
                {
                    dr.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
                    dr.Cells["要保存吗"].Value = "0";
                }
            }
            // Only the exact text "Audit" audits; "Draw" or any other value saves as a draft.
            if (SaveState == "Audit")
            {
                // If auditing fails its message is returned, but the save has already been made
                // and the grid already marked.
                rlt = 采购入库单.Auditing(oPiaoIn.入库票ID, null);
            }
            return rlt;
        }


        /// <summary>表格各行(按表格顺序)作为入库帐</summary>
        private List<o_Soldalix_In> get_all_soldalix()
        {
            List<o_Soldalix_In> lst = new List<o_Soldalix_In>();
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                // The blank new row is skipped, so an empty grid yields an empty list.
                if (dr.IsNewRow)
                {
                    continue;
                }
                o_Soldalix_In o = new o_Soldalix_In();
                // Convert.ToInt32 of a null cell gives 0, so a row without a goods ID is still
                // sent with 商品ID 0.
                o.商品ID = Convert.ToInt32(dr.Cells["商品ID"].Value);
                o.数量 = ToDecimal(dr.Cells["数量"].Value);
                o.进价 = ToDecimal(dr.Cells["进价"].Value);
                o.金额 = ToDecimal(dr.Cells["金额"].Value);
                o.副数量 = ToDecimal(dr.Cells["副数量"].Value);
                // getCellText turns a missing or null cell into "", so the remark is never null.
                o.帐备注 = getCellText(dr.Cells["备注"]);
                lst.Add(o);
            }
            return lst;
        }


        #endregion




    }
}
