/*
 * Sets up a dialog for adding, copying, editing or viewing a supplier, with the operation-type
 * string deciding what is shown and what can be changed. The constructor clears the operation type
 * and supplier ID and sets the object name used in captions. The load handler binds the
 * payment-method combo before ShowTexts copies the supplier into the fields, so the stored default
 * account ID can be selected. set_附加信息 then refreshes the detail grid for edit or query, and
 * set_只读状态 locks the inputs in query mode only. Confirming calls Save and closes with OK only when
 * it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Frame;

using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        public FrmD_InputSupplier()
        {
            InitializeComponent();

            // An empty type means no operation, so callers must assign it after construction and
            // before the form loads; otherwise ShowTexts reports 未指定操作类型 and disables panel_Main.
            this._strOperatorType = "";
            this.ID_供应商 = "";

            this._strObjectName = "供应商";

        }

        //
        #region FrmD_InputSupplier_Load
        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            //
            // 禁用dgv排序
            foreach (DataGridViewColumn col in dgv_Main.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //
            // 查询并显示付款方式
            Refresh_cb付款方式_and_欠款();

            //
            // 显示  供应商信息
            ShowTexts();

            // 编辑 新增 删除 对应不同权限的界面
            set_附加信息();

            // This runs after the fields and grid are filled, so query mode locks controls that
            // already hold their values.
            set_只读状态();

            //
            // 初始 供应商附加信息集合
            ListSupplierAppend = new List<o_SupplierAppend>();
        }
        #endregion

        //
        #region Refresh_cb_默认付款方式_and_欠款
        private void Refresh_cb付款方式_and_欠款()
        {
            os_Finance_ZiChan osZiChan = biz_Finance_ZiChan.QueryAll();
            // The account's ID is the stored key; its 名称 is shown.
            cb_默认付款方式.DataSource = null;
            cb_默认付款方式.ValueMember = "资产分类ID";
            cb_默认付款方式.DisplayMember = "名称";
            // If the query returns nothing, an empty array is bound, so the combo has no items and
            // no null list is assigned.
            cb_默认付款方式.DataSource = (osZiChan == null || osZiChan.objs == null) ? new o_Finance_ZiChan[0] : osZiChan.objs;
        }
        #endregion

        //
        #region set_附加信息 编辑 新增 删除 对应不同权限的界面
        private void set_附加信息()
        {
            // Both 修改 and 查询 reload the detail grid, while 新增 and any other type leave it as
            // designed.
            if (_strOperatorType == "修改")
            {
                this.refresh_Dgv详细信息();
            }

            if (_strOperatorType == "查询")
            {
                this.refresh_Dgv详细信息();
            }

            return;
        }
        #endregion

        //
        #region set_只读状态
        private void set_只读状态()
        {
            // Only 查询 is read-only; every other operation type returns here with nothing locked.
            if (_strOperatorType != "查询")
            {
                return;
            }

            this.btn_Close.Visible = true;
            this.btn_小资料.Enabled = false;

            this.lb_Caption.Text = this._strObjectName + "查询";
            this.panel_Bottom.Visible = false;

            // Only controls placed directly on this panel are visited, and only combo boxes,
            // number boxes, date inputs and check boxes are locked; plain text boxes are left as
            // they are.
            foreach (Object oo in tabControlPanel_供应商资料.Controls)
            {
                String str = oo.GetType().ToString();

                if (oo is MyComboBox)
                {
                    ((MyComboBox)oo).Enabled = false;
                }

                // The number box is matched by exact type name, so unlike the `is` checks a
                // subclass of TextNumBox would not be made read-only.
                if (str == "Frame.TextNumBox")
                {
                    ((Frame.TextNumBox)oo).ReadOnly = true;
                    ((Frame.TextNumBox)oo).BackColor = Color.White;
                }

                if (oo is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                {
                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)oo).Enabled = false;
                }

                if (oo is CheckBox)
                {
                    ((CheckBox)oo).Enabled = false;
                }
            }

            // On the 附加信息 tab only the buttons are disabled, so the grid stays visible but cannot
            // be changed through them.
            foreach (Object oo in tabControlPanel_附加信息.Controls)
            {
                String str = oo.GetType().ToString();

                if (oo is DevComponents.DotNetBar.ButtonX)
                {
                    ((DevComponents.DotNetBar.ButtonX)oo).Enabled = false;
                }
            }

            return;
        }
        #endregion

        #region btn_Ok_Click
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Moving focus to the button takes it away from the control being edited, so that
            // control's validation runs before Save reads the values.
            this.btn_Ok.Focus();

            // When Save fails, the dialog stays open and DialogResult is not set.
            if (!this.Save())
            {
                return;
            }

            //
            // 设置窗体返回值
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            //
            // 关闭窗体
            this.Close();

            return;
        }
        #endregion

        #region ShowTexts
        private void ShowTexts()
        {
            this.lb_Msg.Text = "";

            // Trim makes a type made only of spaces count as unspecified.
            if (this._strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = this._strOperatorType + this._strObjectName;

            if (_strOperatorType == "修改" ||
                _strOperatorType == "查询")
            {
                // Edit and query cannot work without a supplier, so a null supplier disables the
                // whole main panel.
                if (this._oSupplier == null)
                {
                    this.lb_Msg.Text = "未找到供应商对象";
                    this.panel_Main.Enabled = false;
                    return;
                }

                //
                // 不允许修改期初大小
                this.txt_期初应付额.ReadOnly = true;
                this.txt_期初应付额.BackColor = SystemColors.Control;

                this.txt_期初预付额.ReadOnly = true;
                this.txt_期初预付额.BackColor = SystemColors.Control;
            }

            //
            // 供应商分类 的提示文字
            this.txt_供应商分类.WatermarkText = "未进行分类";

            // For a plain add with no supplier the fields keep their designer defaults; a 复制新增
            // supplier fills them in.
            if (this._oSupplier == null)
            {
                return;
            }

            // 供应商ID
            this.ID_供应商 = this._oSupplier.供应商ID.ToString();

            //
            // 设置 拼音码 MyID
            if (_strOperatorType == "新增" || _strOperatorType == "复制新增")
            {
                // A new or copied entry always starts with an empty 拼音码, even when the source
                // supplier has one.
                this.txt_拼音码.Text = "";
            }
            else
            {
                this.txt_拼音码.Text = this._oSupplier.拼音码.ToString();
            }

            this.txt_名称.Text = this._oSupplier.名称.ToString();
            this.txt_地址.Text = this._oSupplier.地址.ToString();
            this.txt_联系人.Text = this._oSupplier.联系人.ToString();
            this.txt_联系电话.Text = this._oSupplier.联系电话.ToString();
            this.txt_联系电话2.Text = this._oSupplier.联系电话2.ToString();

            // The balance fields are filled only for edit and query, so an added or copied
            // supplier does not take over the source's balances.
            if (_strOperatorType == "修改" ||
                _strOperatorType == "查询")
            {
                this.txt_期初应付额.Text = this._oSupplier.期初应付额.ToString();
                this.txt_期初预付额.Text = this._oSupplier.期初预付额.ToString();

                this.txt_应付额.Text = this._oSupplier.应付额.ToString();

                //
                // 查询并显示 预付款
                this.txt_预付款.Text = this._oSupplier.预付款.ToString();
            }

            this.txt_供应商备注.Text = this._oSupplier.供应商备注.ToString();

            //
            // 对停用对象 进行修改
            this.chk_已停用.Checked = this._oSupplier.已停用 == 1 ? true : false;

            this.chk_默认供应商.Checked = this._oSupplier.默认供应商 == 1 ? true : false;

            this.txt_供应商分类.Text = this._oSupplier.供应商分类.ToString();

            this.txt_税号.Text = this._oSupplier.税号;
            this.txt_帐号.Text = this._oSupplier.账号;

            //
            // 显示 默认付款方式
            this.cb_默认付款方式.SelectedValue = this._oSupplier.默认资产分类ID;

            //
            // 显示 采购折扣 未设置时按 1 处理
            decimal dec采购折扣 = this._oSupplier.采购折扣;
            // A stored 85 shows as "0.85". Zero is replaced by 100 before the division.
            if (dec采购折扣 == 0)
            {
                // An unset discount therefore shows as "1.00".
                dec采购折扣 = 100;
            }
            this.txt_采购折扣.Text = (dec采购折扣 / 100).ToString("0.00");
        }
        #endregion
    }
}
