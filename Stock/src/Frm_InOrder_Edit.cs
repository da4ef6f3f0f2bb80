/*
 * Partial form for editing an inbound order. The Load handler fetches the order by _PiaoInOrderID
 * in 编辑 or 查看 mode, or creates a new 未审核 order, then resolves the supplier and fills the grid and
 * header controls. Add_一行商品 writes one goods item into the grid's current row. refresh_票显示 reloads
 * the order by ID and copies its header fields into the controls. The methods share state through
 * _oPiaoInOrder, _oSupplier and _WindowState, and _Is_InitOk becomes true only when Load finishes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 单据
        /// </summary>
        public Parameters.o_Piao_In_Order _oPiaoInOrderA { get { return _oPiaoInOrder; } }

        /// <summary>
        /// 增加一行商品
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_一行商品(Parameters.o_Goods oGoods ,decimal dec_库存数量)
        {
            if (oGoods == null ) 
                return;

            // On the placeholder new row, a real row is added first and the current cell moved
            // onto it. The placeholder stays last, so the added row is at RowCount - 2: after
            // adding, RowCount 4 gives index 2.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["商品名称"];
            }

            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods._ID;
            dgv_Main.CurrentRow.Cells["商品名称"].Value = oGoods._name;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods._zhiLiang;
            dgv_Main.CurrentRow.Cells["型号"].Value = oGoods._xingHao;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods._subUnit;
            dgv_Main.CurrentRow.Cells["产地"].Value = oGoods._chanDi;
            dgv_Main.CurrentRow.Cells["备注"].Value = oGoods._beiZhu;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods._barCode;
            dgv_Main.CurrentRow.Cells["编号"].Value = oGoods._bianHao;
            dgv_Main.CurrentRow.Cells["入库价"].Value = oGoods._jinHuoPrice;
            dgv_Main.CurrentRow.Cells["库存数量"].Value = dec_库存数量;

            // 入库价 is already written above; under the "采购差价核算进价" price-input setting, with a
            // supplier present, set_采购折扣核算进价及金额 also works the row from the goods' _jinHuoZheKou.
            if (Frame.global_Set.type_入库价格输入 == "采购差价核算进价")
            {
                if (_oSupplier != null)
                {
                    set_采购折扣核算进价及金额(dgv_Main.CurrentRow.Index, oGoods._jinHuoZheKou);
                }
            }
        }


        /// <summary>
        /// 构造
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Frm_InOrder_Edit()
        {
            // The list is created before InitializeComponent, so it exists before any handler
            // wired there can run.
            lst_回收项 = new List<DataGridViewRow>();
            this.InitializeComponent();
        }

        /// <summary>
        /// 初始化   界面化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            new Frame.CommFun().SetDataGridView_RowHearder_AutoNumber(dgv_Main);//表格序列号
            
            //显示单据明细
            if (_WindowState == "编辑" || _WindowState == "查看")
            {
                // A null result shows a message, and the check below then replaces it with a fresh
                // 未审核 order, so the form still opens.
                _oPiaoInOrder = (Parameters.o_Piao_In_Order)Parameters.o_Piao_In_Order.Get(_PiaoInOrderID);
                if (_oPiaoInOrder == null)
                {
                    MessageBox.Show("单据不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            if (_WindowState == "新增" || _oPiaoInOrder == null)
            {
                _oPiaoInOrder = new Parameters.o_Piao_In_Order();
                _oPiaoInOrder.状态 = "未审核";
            }

            // For unapproved orders the Column_Del and CB_Column columns are hidden.
            if (_oPiaoInOrder.状态 == "未审核")
            {
                dgv_Main.Columns["Column_Del"].Visible = dgv_Main.Columns["CB_Column"].Visible = false;
            }

            // A supplier is looked up only for a positive 供应商ID. Otherwise the code falls back to
            // GetDefault, then to an empty o_Supplier, so _oSupplier is non-null afterwards, as
            // Init初始化通用外观 needs when it reads _oSupplier.供应商.
            if (_oPiaoInOrder.供应商ID > 0)//编辑状态
            {
                _oSupplier = (Parameters.o_Supplier)Parameters.o_Supplier.Get(_oPiaoInOrder.供应商ID.ToString());
            }

            if (_oSupplier == null)
            {
                Parameters.o_Supplier supplier = (Parameters.o_Supplier)Parameters.o_Supplier.GetDefault();
                if (supplier == null)
                    _oSupplier = new Parameters.o_Supplier();
                else
                    _oSupplier = supplier;
            }

            // When this flag is false, the 金额 and 入库价 columns cannot be edited.
            if (Frame.fenverel_Code._testOk == false)
            {
                dgv_Main.Columns["金额"].ReadOnly = dgv_Main.Columns["入库价"].ReadOnly = true;
            }

            if (Common.testSomething._testHenHao == false)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            Init初始化通用外观();

            // Read-only mode is applied after the controls have been filled.
            if (_WindowState == "查看") 
                setControlsReadOnly();

            SetSupplierInfo();
            _Is_InitOk = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();
        }

        /// <summary>
        /// 初始化   界面化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init初始化通用外观()
        {
            txt_供应商.Text = _oSupplier.供应商;

            btn_回收站.Image = Frame.MyImage.GetImage("recycle");
            btn_回收站.Text = "回收站";

            dgv_Main.AutoGenerateColumns = false;
            Read_Soldalix_To_Dgv(_oPiaoInOrder.ID);//显示单据明细
            set_刷新合计();

            if (_WindowState == "编辑" || _WindowState == "查看")
                refresh_票显示();

            if (_WindowState == "新增")
            {
                dtp_日期.Value = DateTime.Now;
                // The ticket number is "W" followed by 14 digits: year, month, day, hour, minute
                // and second of creation.
                txt_票号.Text = "W" + DateTime.Now.ToString("yyyyMMddHHmmss");

                txt_经办人.Text = cb_经办人.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";

                cb_仓库.Text = "(无)";
                // The warehouse is preset only when LimitLibID is nonzero and chain mode is on.
                // Otherwise it stays "(无)". txt_仓库 then copies whichever text the combo shows.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }

                txt_仓库.Text = cb_仓库.Text;
                txt_单据号.Text = _oPiaoInOrder.单据号;
            }
        }

        /// <summary>
        /// 刷新单据显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_票显示()
        {
            if (_oPiaoInOrder == null) return;
            int _iID = _oPiaoInOrder.ID;

            // The order is fetched again rather than shown from memory. If the fetch returns null,
            // the current object and all controls are left unchanged.
            Parameters.o_Piao_In_Order _oPiao = (Parameters.o_Piao_In_Order)Parameters.o_Piao_In_Order.Get(_iID.ToString());
            if (_oPiao == null) return;

            _oPiaoInOrder = _oPiao;

            txt_票号.Text = _oPiaoInOrder.票号;
            dtp_日期.Value = _oPiaoInOrder.日期;
            // DateTime.MinValue means no delivery date, so the picker keeps its current value.
            if (_oPiaoInOrder.交货日期 != DateTime.MinValue)
                dtp_交货日期.Value = _oPiaoInOrder.交货日期;

            txt_经办人.Text = cb_经办人.Text = _oPiaoInOrder.经办人;
            txt_单据号.Text = _oPiaoInOrder.单据号;

            cb_备注.Text = _oPiaoInOrder.备注;
            txt_备注.Text = _oPiaoInOrder.备注;

            // A positive 仓库ID selects the matching combo entry. Zero or a negative value shows
            // "(无)" in both controls.
            if (_oPiaoInOrder.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoInOrder.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.Text = "(无)";
                txt_仓库.Text = "(无)";
            }
        }
        

    }
}
