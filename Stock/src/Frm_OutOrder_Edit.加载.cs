/*
 * Loads an outbound order into the edit form and fills its grid rows from goods records. On Load,
 * the order comes from _PiaoOutID in Modify or View state, or is created empty. Its UserId then
 * picks the customer, and the customer's TypeID picks the customer type, so these steps must run
 * in that order. saveRow turns one grid row into an o_Soldalix_Out_Order and adds or modifies it
 * through biz_Soldalix_Out_Order. Add_一行商品 fills the current row from an o_Goods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock {
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame {

        #region 结构、初始化
        /// <summary>
        /// Returns the order object held in _oPiaoOutOrder, as set up by Load.
        /// </summary>
        public o_Piao_Out_Order _oPiaoOutOrderA {
            get { return _oPiaoOutOrder; }
        }//新建时，获取当前票的最新快照

        public Frm_OutOrder_Edit() {
            deleted_帐 = new ArrayList();
            _lst_回收项 = new List<DataGridViewRow>();
            InitializeComponent();
            InitialFace();
        }

        /// <summary>
        /// _IsInitOk turns true only after every step below has finished, including the View-state
        /// lock.
        /// </summary>
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e) {

            if (_WindowState == "Modify" || _WindowState == "View") {
                _oPiaoOutOrder = (o_Piao_Out_Order)new db_商品管理().GetPiao(_PiaoOutID);
            }

            // A Modify or View fetch that returns null also falls back to an empty order, so the
            // UserId read below never hits null.
            if (_WindowState == "Add" || _oPiaoOutOrder == null) {               //新建单据
                _oPiaoOutOrder = new o_Piao_Out_Order();
            }

            // The button is also hidden when the operator's rights entry at index 27 is an empty
            // string.
            if (_WindowState == "View" || biz_Right.os_NowOperatorRights[27] == "") {  //查看窗口，不显示订金，为了窗口清晰。
                btn_顾客预收款.Visible = false;
            }

            this.dgv_Main.Columns["Column11"].Visible = false;

            // A UserId of zero or less skips the lookup, and the null check below supplies an
            // empty customer.
            if (_oPiaoOutOrder.UserId > 0) {
                _oCustomer = (o_Customer)new biz_Customer().m_GetoCustomerByAutoID(_oPiaoOutOrder.UserId.ToString());
            }

            if (_oCustomer == null) {   //新建单据
                _oCustomer = new o_Customer();
            }

            // Only a customer with a positive AutoID gets a type lookup; errInfo from that lookup
            // is not read.
            if (_oCustomer.AutoID > 0) {                //已保存的客户，核实"出库单价种类"
                _oCustomerType = (o_CustomerType)new Biz_CustomerType().m_GetoCustomerType(_oCustomer.TypeID.ToString(), out string errInfo);//因为出库主表上无 客户类型ID字段
            }
            else {                                      //新加入客户
                _oCustomerType = null;
            }

            new Frame.CommFun().DataGridView_Set_ColumnWidth(dgv_Main);

            // Without the price right, the price column is made read-only and greyed.
            if (!_isHave_修改销售价权) {
                this.dgv_Main.Columns["Column6"].ReadOnly = !_isHave_修改销售价权;//销售单价所在列
                this.dgv_Main.Columns["Column6"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            Init初始化通用外观();

            setRedColorRow_赠品();

            if (_WindowState == "View") {
                setControlsReadOnly();
            }

            _IsInitOk = true;
        }

        private void Frm_OutLib_Edit_Shown(object sender, EventArgs e) {
            dgv_Main.Focus();

            if (_WindowState == "View") {//查看状态重复点击下单客户自动弹出客户选择
                txt_顾客IME.Focus();
                txt_顾客IME.Select();
            }

            // In Modify state, focus lands on Column5 of the last grid row.
            if (_WindowState == "Modify") {
                dgv_Main.Select();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Column5"];
            }
        }
        #endregion


        #region 功能
        /// <summary>
        /// Column22 supplies MingXiID, the ID that Add_一行商品 stores. Convert.ToDecimal turns a null
        /// quantity into 0 and throws FormatException on non-numeric text.
        /// </summary>
        bool saveRow(DataGridViewRow row, string editType) {
            o_Soldalix_Out_Order m_Soldalix_Out_Order = new o_Soldalix_Out_Order();
            bool ret = false;
            int soldalixAutoID;

            m_Soldalix_Out_Order.MingXiID = getCellText(row.Cells["Column22"]);
            m_Soldalix_Out_Order.BeiZhu = getCellText(row.Cells["Column20"]);
            m_Soldalix_Out_Order.ShuLiang = Convert.ToDecimal(row.Cells["Column3"].Value);
            m_Soldalix_Out_Order.DanJia = getCellText(row.Cells["Column6"]);

            // When Column24 is null, TaiHu is left unset.
            if (row.Cells["Column24"].Value != null) {//taihu chuli
                m_Soldalix_Out_Order.TaiHu = getCellText(row.Cells["Column24"]);
            }

            // The new ID is written back into Column22 even before the result is checked; a
            // failed Add or Modify returns false.
            if (editType == "Add") {
                ret = new biz_Soldalix_Out_Order().Add(m_Soldalix_Out_Order, out soldalixAutoID);
                row.Cells["Column22"].Value = soldalixAutoID; //新商品即增加了新的荧光笔
                if (!ret) {
                    return false;
                }
            }

            // An editType other than "Add" or "Modify" saves nothing and still returns true.
            if (editType == "Modify") {
                ret = new biz_Soldalix_Out_Order().Modify(m_Soldalix_Out_Order);
                if (!ret) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns "" for a missing cell or a null value, so callers never get null.
        /// </summary>
        string getCellText(DataGridViewCell cell) {
            if (cell == null) {
                return "";
            }
            if (cell.Value == null) {
                return "";
            }
            return cell.Value.ToString();
        }

        public void Add_一行商品(o_Goods oGoods) {
            if (oGoods == null) { return; }

            // On the placeholder new row, Rows.Add inserts a row above it, so the added row sits
            // at RowCount - 2. For example, 2 data rows plus the new row gives RowCount 4 after
            // the add, and index 2 is the added row.
            if (dgv_Main.CurrentRow.IsNewRow) {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["Column5"];
            }

            dgv_Main.CurrentRow.Cells["Column5"].Value = oGoods.Code; //商品编码                
            dgv_Main.CurrentRow.Cells["Column4"].Value = oGoods.Name;//名称
            dgv_Main.CurrentRow.Cells["Column19"].Value = oGoods.Color;//颜色
            dgv_Main.CurrentRow.Cells["Column18"].Value = oGoods.Cun;//寸口
            dgv_Main.CurrentRow.Cells["Column40"].Value = oGoods.RegionalClassify;//邮件地区分类
            // The code is quoted in the filter with each single quote doubled. The returned id
            // goes into Column22, which saveRow sends as MingXiID.
            int id = new db_NowLib().GetModel("  code='" + oGoods.Code.ToString().Replace("'", "''") + "'"); //取当前商品库存信息
            dgv_Main.CurrentRow.Cells["Column22"].Value = id;//荧光笔标记db_Library.AutoID                    
            dgv_Main.CurrentRow.Cells["Column44"].Value = oGoods.TY; //条余

            // The unit price is looked up from the customer's TypeID and the goods code. For an
            // empty customer, it uses whatever TypeID that object holds.
            int x = _oCustomer.TypeID;
            dgv_Main.CurrentRow.Cells["Column6"].Value = new Biz_CustomerType().pi_Piao_Out_DanJia(x.ToString(), oGoods.Code);

            dgv_Main.CurrentRow.Cells["Column21"].Value = oGoods.UnitPriceCalMode;     

            decimal val = default;
            // A BanKuai of 0 becomes 1, and any other value is kept: 0 gives 1, 3 gives 3.
            if (oGoods.BanKuai == 0) {
                val = new decimal(1);
            }
            else {
                val = oGoods.BanKuai;
            }
            dgv_Main.CurrentRow.Cells["Column31"].Value = val;//板块,初始=1
            dgv_Main.CurrentRow.Cells["Column26"].Value = oGoods.StockKind; //通过判断“StockKind”字段，判断为外销商品还是内销商品       
            dgv_Main.CurrentRow.Cells["Column27"].Value = oGoods.HuoWeiLiKui;
            dgv_Main.CurrentRow.Cells["Column30"].Value = oGoods.Remarks;
            dgv_Main.CurrentRow.Cells["Column41"].Value = oGoods.Dw;
            dgv_Main.CurrentRow.Cells["Column3"].Value = 1;//数量默认为1
            dgv_Main.CurrentRow.Cells["Column13"].Value = oGoods.StandardWeight; //添加一行商品时，录入标准重量
        }
        #endregion
    }
}
