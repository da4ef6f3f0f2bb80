/*
 * Prepares the stock-in edit form for one of four receipt types and three window modes ("New",
 * "Edit", "Look"). ReLoad picks the busy state, loads or creates the receipt, reads the operator's
 * rights, resolves a supplier, then calls Init初始化通用外观. That method depends on the fields ReLoad
 * has just set: the receipt, the supplier and the rights flags. It shows or hides controls, fills
 * the grid and lays out columns. Focus is set later, when the form is shown.
 */
using System;
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using System.Drawing;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Frame;

using Parameters;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 初始化猴子类

        /// <summary>
        /// Fills the form's state fields in a fixed order, because each later step reads what the
        /// earlier ones set. If the order changes, Init初始化通用外观 may read a null receipt or supplier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReLoad()
        {
            // Only purchase orders and purchase receipts show the Excel import button. Return and
            // other receipts change only the busy state.
            if (_PiaoType == str_PiaoType.采购订单)
            {
                _myBusyState = My_System.BusyState_功能.采购订单;
                btn_从Excel导入.Visible = true;
            }
            if (_PiaoType == str_PiaoType.采购入库单)
            {
                _myBusyState = My_System.BusyState_功能.采购入库;
                btn_从Excel导入.Visible = true;
            }
            if (_PiaoType == str_PiaoType.退货入库单) _myBusyState = My_System.BusyState_功能.退货入库;
            if (_PiaoType == str_PiaoType.其他入库单) _myBusyState = My_System.BusyState_功能.其他入库;

            // A lookup failure only shows a message. _oPiaoIn stays null, so the next block
            // replaces it with a blank receipt and the form still opens.
            if (_WindowState == "Edit" || _WindowState == "Look")
            {
                _oPiaoIn = (o_Piao_In)biz_Piao_In.GetP(_PiaoInID);
                if (_oPiaoIn == null)
                {
                    MessageBox.Show("未找到该单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Handles both a new window and a failed lookup. The new receipt always gets Piao_Kind
            // "采购入库", whatever _PiaoType is.
            if (_WindowState == "New" || _oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.Piao_Kind = "采购入库";
            }

            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                dgv_Main.Columns["副单位"].Visible = false;
                dgv_Main.Columns["副单位数量"].Visible = false;
            }

            if (Frame.global_Set.en_版本名称 == en_软件版本.餐饮版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            // Three rights checks, all under the A入货 menu. The results drive later steps: price
            // and profit visibility, whether the date can be edited, and whether audit is enabled.
            _IsHave_进价利润查看权 = biz_Right.CheckRight(biz_Right.os_NowOperatorRights, str_MenuList.A入货, str_Rights.MR_11R_采购单_显示进价利润);
            _IsHave_日期修改权 = biz_Right.CheckRight(biz_Right.os_NowOperatorRights, str_MenuList.A入货, str_Rights.MR_19R_采购单_单据日期);
            _IsHave_单据审核权 = biz_Right.CheckRight(biz_Right.os_NowOperatorRights, str_MenuList.A入货, str_Rights.MR_16R_采购单_审核);

            if (!_IsHave_单据审核权) btn_审核入库.Enabled = false;

            // Loads the stored supplier only when the receipt has a positive SupplierID.
            if (_oPiaoIn.SupplierID > 0)
            {
                this._oSupplier = (o_Supplier)biz_Supplier.GetP(_oPiaoIn.SupplierID.ToString());
            }

            // Falls back to the default supplier, or to an empty one, so _oSupplier is not null
            // when Init reads its Name.
            if (_oSupplier == null)
            {
                o_Supplier defaultSupplier = (o_Supplier)biz_Supplier.GetDefault();
                if (defaultSupplier == null)
                {
                    _oSupplier = new o_Supplier();
                }
                else
                {
                    _oSupplier = defaultSupplier;
                }
            }

            // For a receipt with no supplier (SupplierID 0), the supplier named "默认供应商" wins over
            // the fallback above. For example, a new receipt first gets GetDefault's supplier; if
            // "默认供应商" exists, the receipt takes its ID and replaces it. If no supplier has that
            // name, the form gets a blank supplier.
            if (_oPiaoIn.SupplierID == 0)
            {
                o_Supplier namedSupplier = (o_Supplier)biz_Supplier.GetByName("默认供应商");
                if (namedSupplier == null)
                {
                    _oSupplier = new o_Supplier();
                }
                else
                {
                    _oPiaoIn.SupplierID = namedSupplier.ID;
                    _oSupplier = namedSupplier;
                }
            }

            // While Frame.fenverel_Code._testOk is false, users cannot edit the 进价 and 折扣 columns.
            if (!Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns["进价"].ReadOnly = true;
                dgv_Main.Columns["折扣"].ReadOnly = true;
            }

            // When Common.testSomething._testHenHao is false, the supplier button is disabled and
            // txt_供应商IME moves up in tab order.
            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.TabIndex = 1;
            }

            // Runs after the rights flags and the supplier are set. Look mode then applies
            // read-only on top of the finished layout.
            Init初始化通用外观();

            if (_WindowState == "Look")
            {
                setControlsReadOnly();
            }

            SetSupplierInfo();
            // The initialized flag is set only after every step above has completed.
            _Is_InitOk = true;
        }
        #endregion

        /// <summary>
        /// Focus is set on Shown rather than during loading, so it lands once the form is visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();
        }

        #region 初始化外观

        /// <summary>
        /// Columns can be made read-only by several independent rules, but nothing here ever sets
        /// one back to editable. A read-only cell is also painted gray (224,224,224) to show it is
        /// locked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init初始化通用外观()
        {
            #region 外观

            dtp_日期.Enabled = _IsHave_日期修改权;
            txt_供应商.Text = _oSupplier.Name;
            lb_PiaoTitle.Text = _PiaoType + "入库窗口";
            btn_回收站.Image = My_System.GetImage("入库回收站");
            btn_回收站.Tooltip = "回收站";
            dgv_Main.AllowUserToAddRows = false;

            // The grid is filled from the receipt's lines before the totals are refreshed, so the
            // totals include them.
            Read_Soldalix_To_Dgv(_oPiaoIn.Zhangs);
            set_刷新合计();

            #endregion

            #region 退货时

            if (_PiaoType == str_PiaoType.采购入库单 || _PiaoType == str_PiaoType.采购订单)
            {
                cb_备注.SetDefault("已收货");
            }

            // Return and other receipts hide the document number and use a different default
            // remark.
            if (_PiaoType == str_PiaoType.退货入库单 || _PiaoType == str_PiaoType.其他入库单)
            {
                lb_单据号标示.Visible = false;
                lb_单据号.Visible = false;
                txt_单据号.Visible = false;
                lb_PiaoTitle.Text = "" + _PiaoType + "入库窗口";
                cb_备注.SetDefault("退入已收");
            }

            // These two types have no supplier or purchaser controls.
            if (_PiaoType == str_PiaoType.退货入库单 || _PiaoType == str_PiaoType.其他入库单)
            {
                btn_供应商.Visible = false;
                txt_供应商.Visible = false;
                txt_供应商IME.Visible = false;
                lb_供应商.Visible = false;

                txt_采购员.Visible = false;
                cb_采购员.Visible = false;
                lb_采购员.Visible = false;
            }

            #endregion

            #region 隐藏不需要的

            // Without the price and profit right, the purchase price column, cost column and
            // amount field are all hidden.
            if (!_IsHave_进价利润查看权)
            {
                dgv_Main.Columns["进价"].Visible = false;
                dgv_Main.Columns["成本单价"].Visible = false;
                txt_金额.Visible = false;
                lb_金额.Visible = false;
            }

            btn_小资料.SmallClass = Common.Small_Class.商品;

            if (_PiaoType == str_PiaoType.退货入库单 || _PiaoType == str_PiaoType.采购订单)
            {
                dgv_Main.Columns["有效期至"].ReadOnly = true;
                dgv_Main.Columns["批发价1"].ReadOnly = true;
                dgv_Main.Columns["成交价"].ReadOnly = true;

                dgv_Main.Columns["批发价1"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                dgv_Main.Columns["有效期至"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                dgv_Main.Columns["成交价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // The purchase price column is locked for return receipts always. For purchase orders
            // it is locked only when cost accounting is set to 进价.
            if (_PiaoType == str_PiaoType.退货入库单)
            {
                dgv_Main.Columns["进价"].ReadOnly = true;
                dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            else if (_PiaoType == str_PiaoType.采购订单 && Frame.global_Set.str_成本核算 == Type_成本核算.进价.ToString())
            {
                dgv_Main.Columns["进价"].ReadOnly = true;
                dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            #endregion

            #region 初始化单位

            if (_WindowState == "Edit" || _WindowState == "Look")
            {
                refresh_票显示();
            }

            // A new receipt gets today's date and a fresh number prefixed "入库：".
            if (_WindowState == "New")
            {
                dtp_日期.Value = DateTime.Now;
                txt_票号.Text = "入库：" + biz_Piao_In.GetNewNo();

                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }

                // The saved 默认仓库 setting is applied after the chain-mode limit, so a nonzero saved
                // value overrides it. A value of 0 keeps the earlier selection.
                int defaultLibID = biz_Set.GetInt("入库", str_PiaoType.采购入库单, "默认仓库", 0);
                if (defaultLibID != 0)
                {
                    cb_仓库.SelectedValue = defaultLibID;
                }

                // The text boxes copy the combo boxes only after the warehouse selection is final.
                txt_仓库.Text = cb_仓库.Text;
                txt_采购员.Text = cb_采购员.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            #endregion

            #region 控制程序

            if (_PiaoType == str_PiaoType.采购入库单 && Frame.global_Set.Is_入库窗口禁止修改成本价)
            {
                dgv_Main.Columns["进价"].ReadOnly = true;
                dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // Builds the grid-settings key from the enabled features. With expiry dates off and
            // secondary units on, the key becomes "采购入库单_无有效期_副单位".
            dgvToolButton_表格设置.TableName = "采购入库单";

            if (!Frame.global_Set.Is_启用有效期)
            {
                dgv_Main.Columns["有效期至"].Visible = false;
                dgvToolButton_表格设置.TableName = dgvToolButton_表格设置.TableName + "_无有效期";
            }

            if (Frame.global_Set.Is_启用副单位 == "1")
            {
                dgvToolButton_表格设置.TableName = dgvToolButton_表格设置.TableName + "_副单位";
            }

            #endregion
        }
        #endregion
    }
}
