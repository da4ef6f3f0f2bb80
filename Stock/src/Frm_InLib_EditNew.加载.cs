/*
 * Sets up and fills an inbound stock document form. The Load handler loads the record by ID in
 * edit and view modes. For new mode, or when that load fails, it builds a fresh 入库 record instead.
 * It then reads operator permissions and either resolves a supplier in 期初入库 mode or hides the
 * supplier and buyer controls. Next it calls Init初始化通用外观, which fills the grid, totals and header
 * fields, and calls refresh_票显示 in edit and view modes. The Shown handler runs after Load and only
 * places focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Frame.MyControls;

using Parameters;

using queryOperate;

using Common;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Finance;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Gives read access to the current record, which is whatever Load or refresh_票显示 last
        /// assigned.
        /// </summary>
        public o_Piao_In _oPiaoInA
        {
            get { return this._oPiaoIn; }
        }

        public Frm_InLib_EditNew()
        {
            InitializeComponent();
        }

        private void Frm_InLib_EditNew_Load(object sender, EventArgs e)
        {
            new CommFun().InitDgvStyle(this.dgv_Main);

            switch (this._WindowState)
            {
                case ("修改货批"):
                case ("查看货批"):
                {
                    // Only edit and view modes load a record here, using _PiaoInID; every other
                    // window state skips this.
                    this._oPiaoIn = (o_Piao_In) biz_StockPiLi.loadPiaoStocks_byName(this._PiaoInID);

                    // A failed load only shows a message. The null then falls into the branch
                    // below, so the form opens on a blank 入库 record.
                    if (this._oPiaoIn == null)
                    {
                        MessageBox.Show("单据读取失败！", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                    break;
            }

            // This covers both new mode and a failed load, so _oPiaoIn is non-null from here on.
            // Init初始化通用外观 and refresh_票显示 both read it without a further check.
            if (this._WindowState == "新单入库" || this._oPiaoIn == null)
            {
                this._oPiaoIn = new o_Piao_In();
                this._oPiaoIn.票类型 = "入库";
            }

            Init_DanWei_Data(); //装载单位

            // The setting is compared with the string "1"; any other value hides both
            // secondary-unit columns.
            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                this.dgv_Main.Columns["副单位"].Visible = this.dgv_Main.Columns["副数量"].Visible = false;
            }

            #region Init权限

            // All three flags come from the current operator's rights under the purchasing menu
            // item. The date flag is applied in Init初始化通用外观, and the audit flag just below.
            this._IsHave_进价利润查看权 = Frame.biz_Right.CanUse(Parameters.biz_Right.os_NowOperatorRights, global_Code.MENUITEM采购业务,
                global_Code.权限50_进货单价_查看);

            this._IsHave_日期修改权 = Frame.biz_Right.CanUse(Parameters.biz_Right.os_NowOperatorRights, global_Code.MENUITEM采购业务,
                global_Code.权限45_单据日期_可改);

            this._IsHave_单据审核权 = Frame.biz_Right.CanUse(Parameters.biz_Right.os_NowOperatorRights, global_Code.MENUITEM采购业务,
                global_Code.权限56_单据审核表_查看);

            #endregion

            {
                if (!this._IsHave_单据审核权)
                {
                    this.btn_审核入库.Enabled = false;
                }
            }

            // Only 期初入库 mode resolves a supplier. It loads the record's supplier ID first, then
            // offers the selection dialog. If the dialog is cancelled, an empty o_Supplier is kept
            // so that later reads of 名称 do not meet null.
            if (this._enum_库存初始化方式 == Enum_库存初始化方式.期初入库)
            {
                #region 供应商

                if (this._oPiaoIn.供应商ID > 0)
                {
                    this._oSupplier = (o_Supplier) biz_Supplier.Load_ByID(this._oPiaoIn.供应商ID.ToString());
                }

                // This branch is also reached when Load_ByID returns null for the stored ID.
                if (this._oSupplier == null) //获取供应商
                {
                    o_Supplier oSupplier = (o_Supplier) DlgSupplier.Select();

                    if (oSupplier == null)
                    {
                        this._oSupplier = new o_Supplier();
                    }
                    else
                    {
                        this._oSupplier = oSupplier;
                    }
                }

                SetSupplierInfo(); //设置操作员的常用信息以及验证

                #endregion
            }
            else
            {
                // Other modes show the enum name as the title and hide the supplier and buyer
                // controls. Because txt_供应商 is hidden, Init初始化通用外观 skips reading _oSupplier, which
                // stays unassigned in these modes.
                this.lb_PiaoTitle.Text = this._enum_库存初始化方式.ToString();

                this.lb_供应商.Visible = this.txt_供应商IME.Visible = this.btn_供应商.Visible = this.txt_供应商.Visible = false;

                this.lb_采购员.Visible = this.cb_采购员.Visible = this.txt_采购员.Visible = false;
            }

            if (!Frame.fenverel_Code._testOk)
            {
                this.dgv_Main.Columns[global_Code.col进货单价].ReadOnly = true;
                this.dgv_Main.Columns[global_Code.col进价金额].ReadOnly = true;
            }

            if (!Common.testSomething._testHenHao)
            {
                this.btn_供应商.Enabled = false;
                this.txt_供应商IME.ImeMode = ImeMode.On;
            }

            // This call must come after _oPiaoIn and _oSupplier are settled, since it reads both.
            Init初始化通用外观();

            // This runs last so setControlsReadOnly acts on the fully populated form. The 编号
            // column is removed rather than hidden.
            if (this._WindowState == "查看货批")
            {
                setControlsReadOnly();
                this.dgv_Main.Columns.Remove(global_Code.col编号);
            }
        }

        private void Frm_InLib_EditNew_Shown(object sender, EventArgs e)
        {
            // Focus ends on the supplier input. Edit mode with rows then moves it to the grid.
            this.dgv_Main.Select();
            this.txt_供应商IME.Select();
            this.txt_供应商IME.Focus();

            // The current cell moves to the product-code cell of the last row, so entry continues
            // after the existing lines.
            if (this._WindowState == "修改货批" && this.dgv_Main.Rows.Count > 0)
            {
                this.dgv_Main.Focus();
                this.dgv_Main.CurrentCell =
                    this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells[global_Code.col商品编码];
            }
        }

        #region 通用外观

        private void Init初始化通用外观()
        {
            if (this.txt_供应商.Visible)
            {
                // The Visible check keeps this line from reading _oSupplier in modes where Load
                // never assigned it.
                this.txt_供应商.Text = this._oSupplier.名称;
            }

            this.btn_回收站.Image = global_Image.Get("回收站");
            this.btn_回收站.Tooltip = "回收站";

            this.dtp_日期.Enabled = this._IsHave_日期修改权;

            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.AllowUserToAddRows = false;

            #region 填充票中张数

            Read_Soldalix_To_Dgv(this._oPiaoIn.ID);

            #endregion

            // Totals are computed only after Read_Soldalix_To_Dgv has filled the rows, so these
            // two calls must stay in this order.
            set_刷新合计();

            this.dgv_Main.Columns[global_Code.col商品编码].HeaderCell.Style.ForeColor = Color.Blue;
            this.dgv_Main.Columns["数量"].HeaderCell.Style.ForeColor = Color.Blue;
            this.dgv_Main.Columns["重量"].HeaderCell.Style.ForeColor = Color.Blue;
            this.dgv_Main.Columns[global_Code.col进价金额].HeaderCell.Style.ForeColor = Color.Blue;
            this.dgv_Main.Columns[global_Code.col进货单价].HeaderCell.Style.ForeColor = Color.Blue;

            this.cb_备注.Init_Memo("入库备注");

            switch (this._WindowState)
            {
                case ("修改货批"):
                case ("查看货批"):
                {
                    // Edit and view modes reload the header fields from storage; new mode gets the
                    // defaults set below instead.
                    refresh_票显示();
                }
                    break;
            }

            if (this._WindowState == "新单入库")
            {
                this.dtp_日期.Value = biz_DateTime.GetNowDate();

                //填充票号
                this.txt_票号.Text = "新单" + biz_DateTime.GetNowTimeString();

                // In chain mode with a nonzero LimitLibID, that warehouse is preselected before
                // txt_仓库 copies the combo's text.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    this.cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }

                this.txt_仓库.Text = this.cb_仓库.Text;

                //填充采购员
                this.txt_采购员.Text = this.cb_采购员.Text;

                this.cb_备注.Text = this.txt_备注.Text = "";
            }

            #region 表格设置

            // The button text lists column names. It starts with 编号 and 材质, and 材质 is always
            // hidden. 有效期 is appended only when Is_启用有效期 is false, and 副单位 only when that setting
            // equals "1".
            this.dgvToolButton_表格设置.Text = "编号";

            this.dgv_Main.Columns[global_Code.col材质].Visible = false;

            this.dgvToolButton_表格设置.Text += ",材质";

            if (!Frame.global_Set.Is_启用有效期)
            {
                this.dgv_Main.Columns[global_Code.col有效期].Visible = false;

                this.dgvToolButton_表格设置.Text += ",有效期";
            }

            if (Frame.global_Set.Is_启用副单位 == "1")
            {
                this.dgvToolButton_表格设置.Text += ",副单位";
            }

            #endregion

            //显示重复检测
            this.txt_重复检测.Text = Frame.global_Set.str_商品重复检测;
        }

        #endregion

        #region 主表数据

        private void refresh_票显示()
        {
            if (this._oPiaoIn == null)
            {
                return;
            }

            // The header is reloaded by the current ID rather than taken from the object in
            // memory. If that load fails, _oPiaoIn and every control stay unchanged.
            o_Piao_In oPiaoIn = (o_Piao_In) biz_StockPiLi.loadPiaoStocks_byName(this._oPiaoIn.ID.ToString());

            if (oPiaoIn == null)
            {
                return;
            }

            this._oPiaoIn = oPiaoIn;

            {
                this.txt_票号.Text = this._oPiaoIn.票号;

                this.dtp_日期.Value = this._oPiaoIn.日期;

                #region 采购员

                this.cb_采购员.Text = this._oPiaoIn.采购员;
                this.txt_采购员.Text = this._oPiaoIn.采购员;

                #endregion

                this.txt_单据号.Text = this._oPiaoIn.单据号;

                #region 仓库

                // A warehouse ID of zero or less is treated as none, so the combo selection is
                // cleared.
                if (this._oPiaoIn.仓库ID > 0)
                {
                    this.cb_仓库.SelectedValue = this._oPiaoIn.仓库ID;
                    this.txt_仓库.Text = this.cb_仓库.Text;
                }
                else
                {
                    this.cb_仓库.SelectedIndex = -1;
                }

                #endregion

                this.cb_备注.Text = this._oPiaoIn.备注;
                this.txt_备注.Text = this._oPiaoIn.备注;
            }
        }

        #endregion
    }
}
