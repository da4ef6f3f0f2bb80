/*
 * Edits the detail rows of an inbound stock slip held in dgv_Main. The constructor resets form
 * state and styles the grid, and the Load handler applies the shared grid style before calling
 * ReLoad. Add_一行商品 fills the grid's last row from a goods record, then sets which cells can be
 * edited. saveRow reads a row back into an o_Soldalix_In and adds, updates or deletes it by edit
 * type, returning an error text or "". getCellText feeds saveRow, turning a null cell or value
 * into "".
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Parameters;
using Frame;
using DevComponents.DotNetBar;


namespace Stock
{
    /// <summary>
    /// 修改入仓单.
    /// </summary>
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 全局变量
        /// <summary>
        /// Read-only view of _oPiaoIn; there is no setter, so only code inside the class can
        /// replace the slip object.
        /// </summary>
        public o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }
        #endregion 全局变量


        /// <summary>
        /// 构造函数。
        /// </summary>
        public Frm_InLib_Edit()
        {
            // These fields are given empty values before InitializeComponent runs, so they are not
            // null while the designer code executes.
            _PiaoInID = "";
            deleted_帐 = new ArrayList();
            _PiaoType = "";

            InitializeComponent();

            _WindowState = "";
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Gives every row the same light background by default.
            this.dgv_Main.RowsDefaultCellStyle.BackColor = Color.FromArgb(198, 223, 254);


        }

        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            // The shared grid style is applied before ReLoad fills the grid.
            new CommFun().SetDataGridViewStyle(dgv_Main);
            ReLoad();
        }


        #region 用行对象生成新的子表记录
        /// <summary>
        /// 用行对象生成新的子表记录.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType">编辑类型</param>
        /// <returns>出错信息，成功时为空.</returns>
        private string saveRow(DataGridViewRow row, string editType)
        {
            // Each cell is read through getCellText and then converted by the Str2* helpers, so a
            // missing cell or a null value reaches them as "".
            o_Soldalix_In oSoldalix = new o_Soldalix_In();
            oSoldalix._一级类 = getCellText(row.Cells["一级类"]);
            oSoldalix._二级类 = getCellText(row.Cells[C单位规格]);
            oSoldalix._ItemCode = getCellText(row.Cells["商品编号"]);
            oSoldalix._ItemOnly = YYTool.Tools.Str2Li(getCellText(row.Cells["商品唯一号"]));
            oSoldalix._TiaoMa = getCellText(row.Cells["条码"]);
            oSoldalix._颜色 = getCellText(row.Cells["颜色"]);
            oSoldalix._Size = getCellText(row.Cells["Size"]);
            oSoldalix._Count = YYTool.Tools.Str2Int(getCellText(row.Cells["Count"]));
            oSoldalix._PiaoInCost = YYTool.Tools.Str2Dec(getCellText(row.Cells["PiaoCost"]));
            oSoldalix._PiaoInPrice = YYTool.Tools.Str2Dec(getCellText(row.Cells["PiaoPrice"]));
            oSoldalix._PiaoInLibTime = YYTool.Tools.Str2Date(getCellText(row.Cells["PiaoLibTime"]));
            oSoldalix._PiaoInShangJiaPir = YYTool.Tools.Str2Dec(getCellText(row.Cells["PiaoShangJiaPir"]));
            oSoldalix._Remark = getCellText(row.Cells[C备注]);
            

            int out_Code = 0;

            bool run_State = false;

            // An editType matching none of the three cases leaves run_State false, so the method
            // returns the failure message without touching the data.
            switch (editType)
            {
                case C新增:

                    // Add reports success and hands back the new key through out_Code.
                    run_State = biz_Soldalix_In.Add(oSoldalix, out out_Code);

                    // The new key is written into the row, so the row holds its key for later
                    // saves.
                    row.Cells["_SoldalixInID"].Value = out_Code;

                    // The object's key is then read from the C帐主键 cell of the same row.
                    oSoldalix._SoldalixInID = YYTool.Tools.Str2Int(row.Cells[C帐主键].Value);


                    break;
                case C修改:

                    // Update and delete both run exeSQL on the same object, with 1 for update and
                    // 2 for delete, keyed by the row's C帐主键 value.
                    oSoldalix._SoldalixInID = YYTool.Tools.Str2Int(row.Cells[C帐主键].Value);
                    run_State = oSoldalix.exeSQL(1);
                    break;

                case C删除:
                    oSoldalix._SoldalixInID = YYTool.Tools.Str2Int(row.Cells[C帐主键].Value);
                    run_State = oSoldalix.exeSQL(2);
                    break;
            }

            // Any failed Add or exeSQL returns one shared message, and the caller only sees a
            // non-empty string.
            if (!run_State)
            {
                return "生成帐（明细）失败！";
            }

            return "";
        }
        #endregion 用行对象生成新的子表记录


        #region 边缘功能
        #region 按行将单元格值取出成字符串。
        /// <summary>
        /// 按行将单元格值取出成字符串。
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
            // A null cell and a null value both yield "", so callers never get null back.
            if (cell == null)
            {
                return "";
            }

            if (cell.Value == null)
            {
                return "";
            }

            return cell.Value.ToString();
        }
        #endregion 按行将单元格值取出成字符串。


        /// <summary>
        /// 按供应商税点设置进价，并按采购折扣设置核算进价.
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="dec_入库价格"></param>
        private void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            {
                // With no supplier, or a TaxNum of 0, the factor falls back to 1 and the price
                // stays unchanged.
                decimal 供应商税点 = _oSupplier == null ? 0 : _oSupplier.TaxNum;
                decimal tax = 供应商税点 == 0 ? 1 : 供应商税点;
                //对dec_入库价格处理，使之带有税点
                dec_入库价格 = dec_入库价格 * tax;
            }

            //计算 dec_本次需核金额
            decimal 采购折扣 = 0;
            {

                string temp_折扣 = dgv_Main.Rows[rowIndex].Cells[C采购折扣].Value == null ? "" : dgv_Main.Rows[rowIndex].Cells[C采购折扣].Value.ToString();

                采购折扣 = YYTool.Tools.Str2Dec(temp_折扣);

            }
            // Example: price 100 with TaxNum 1.13 gives 113, and a discount cell of 0.9 then gives
            // a checked cost of 101.7.
            decimal dec_本次需核金额 = dec_入库价格 * 采购折扣;

            // The helper writes both results into the row given by rowIndex, so that row must
            // exist.
            dgv_Main.Rows[rowIndex].Cells[C进价].Value = dec_入库价格;

            dgv_Main.Rows[rowIndex].Cells[C核算进价].Value = dec_本次需核金额;
        }

        /// <summary>
        /// 增加一行数据商品信息.
        /// </summary>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            // Every write in this method targets the grid's last row, so the grid needs at least
            // one row first. A non-null oNowLib copies stock values such as colour, size, quantity
            // and stock time.
            if (oNowLib != null)
            {
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商品编号"].Value = oNowLib.ItemCode;

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商品唯一号"].Value = oGoods.GoodsOnly;

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoLibTime"].Value = oNowLib.LibTime;

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["一级类"].Value = oGoods.GoodsTypeOne;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[C单位规格].Value = oGoods.GoodsTypeTwo;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["条码"].Value = oGoods.TiaoMa;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["颜色"].Value = oNowLib.Color;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Size"].Value = oNowLib.Size;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Count"].Value = oNowLib.NumForLib;

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[C新零售价].Value = oNowLib.Price;

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoCost"].Value = oGoods.Price;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[C备注].Value = "";


                // Only rows filled from stock data get the C标志 value 5.
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[C标志].Value = 5;
            }
            else
            {
                // In tax-inclusive mode the goods price goes straight into PiaoPrice. Otherwise
                // the helper derives C进价 and C核算进价 from the supplier tax and the row's discount.
                if (global_Set.type_入库价格输入 == S入库价格输入.含税进价)
                {
                    dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoPrice"].Value = oGoods.Price;
                }
                else
                {
                    decimal dec_入库价格 = oGoods.Price;

                    dec_入库价格 = oGoods.Price;

                    set_采购折扣核算进价及金额(dgv_Main.Rows.Count - 1, dec_入库价格);
                }

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商品编号"].Value = oGoods.ItemCode;

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商品唯一号"].Value = oGoods.GoodsOnly;

                // Rows without stock data are stamped with the current time, and their colour,
                // size and quantity are left blank for the user to fill in.
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoLibTime"].Value = DateTime.Now;

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["一级类"].Value = oGoods.GoodsTypeOne;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[C单位规格].Value = oGoods.GoodsTypeTwo;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["条码"].Value = oGoods.TiaoMa;

                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["颜色"].Value = "";
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Size"].Value = "";
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoShangJiaPir"].Value = oGoods.Pir;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Count"].Value = "";
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoCost"].Value = oGoods.Price;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[C备注].Value = "";
            }



            // Exactly one of PiaoPrice and PiaoPir is editable, chosen by the same price-input
            // setting used above.
            if (global_Set.type_入库价格输入 == S入库价格输入.含税进价)
            {
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoPrice"].ReadOnly = false;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoPir"].ReadOnly = true;
            }
            else
            {
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoPrice"].ReadOnly = true;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["PiaoPir"].ReadOnly = false;
            }

            #region 以下单元格进行：锁（ReadOnly = true;）解锁(ReadOnly = false;) 操作
            // True unless _PiaoType equals one of the seven listed new-slip types, so the
            // identifying cells of the row can only be edited while creating those slip types.
            bool bl_ReadOnly = _PiaoType != S采购订单.创建订单_新增票._PiaoType &&
                _PiaoType != S采购订单.创建订单_创建新票._PiaoType &&
                _PiaoType != S采购订单.新增采购_导入新票._PiaoType &&
                _PiaoType != S采购订单.订单创建采购_新增票._PiaoType &&
                _PiaoType != S销售订单.创建订单_新增票._PiaoType &&
                _PiaoType != S销售订单.新增销售_导入新票._PiaoType &&
                _PiaoType != S销售订单.订单创建销售_新增票._PiaoType
                ;

            // The same flag locks or unlocks all six identity cells together, including DanJie.
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["一级类"].ReadOnly = bl_ReadOnly;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[C单位规格].ReadOnly = bl_ReadOnly;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商品编号"].ReadOnly = bl_ReadOnly;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商品唯一号"].ReadOnly = bl_ReadOnly;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["条码"].ReadOnly = bl_ReadOnly;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["DanJie"].ReadOnly = bl_ReadOnly;
            #endregion
        }
        #endregion 边缘功能

    }
}
