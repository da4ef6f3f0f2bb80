/*
 * Drives the customer-information dialog. The constructor resets the operation state, checks once
 * whether the current operator holds the "顾客类型" right, builds the controls and then picks a
 * layout. The layout is either a price-scheme layout or a customer-type layout with a discount
 * field, chosen from a global setting. On load the dialog fills the default region, category text
 * and payment methods, then shows the texts and extra information. In "查询" mode it then locks the
 * inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 
    /// 顾客信息设置
    /// 
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// 
        /// 顾客信息设置
        /// 
        /// </summary>
        public FrmD_InputCustomer()
        {
            this._strOperatorType = "";
            this._CustomerTreeNumber = "";
            this._CustomerTreeText = "";
            this._strObjectName = "操作对象";
            this._str顾客ID = "";
            // Evaluated once here and kept in a field for the life of the dialog.
            this._IsHave_顾客类型编辑权 = biz_Right.os_NowOperatorRights.IsContainRightText("AS", "顾客类型");

            this.InitializeComponent();
            // Must follow InitializeComponent, because setControl changes the visibility of
            // designer-created controls that do not exist before it.
            this.setControl();
            this.lb_默认顾客.Text = "";
        }

        //*******设置界面控件的.
        public void setControl()
        {
            // Exact string match. Any other value, including an empty one, gives the customer-type
            // layout with the discount field.
            if (Frame.global_Set.is_售价方案 == "售价方案")
            {
                this.lb_顾客类型.Text = "售价方案";
                this.btn_顾客类型.Visible = false;
                this.lb_折扣.Visible = false;
                this.txt_折扣.Visible = false;
                this.cb_选定价格.Visible = true;
                this.cb_顾客类型.Visible = false;
            }
            else
            {
                this.lb_顾客类型.Text = "顾客类型";
                this.btn_顾客类型.Visible = true;
                this.lb_折扣.Visible = true;
                this.txt_折扣.Visible = true;
                this.cb_选定价格.Visible = false;
                this.cb_顾客类型.Visible = true;
            }
        }

        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            this.cb_选定价格.SelectedIndex = 0;

            dgv_Main.Visible = false;
            if (Frame.global_Set.is_启用顾客积分自定义)
            {
                // The points checkbox is shown only when no customer is loaded or the loaded
                // customer is not a formal member (是否正式会员 == 0). Otherwise it keeps its designer
                // visibility.
                if (_oCustomer == null || _oCustomer.是否正式会员 == 0)
                {
                    this.chk_是否积分.Visible = true;
                }
            }

            this.txt_所属区域.设置默认值("默认区域");

            this.txt_分类.Text = _CustomerTreeText;

            this.Refresh_cb付款方式_and_欠款额(this.cb_默认付款方式);
            // Set after the list refresh, so the refresh's "现金" default does not overwrite this
            // text.
            this.cb_默认付款方式.Text = "默认付款方式";

            ShowTexts();
            this.set_附加信息();
            // Runs last so that it locks controls after ShowTexts and set_附加信息 have filled them.
            this.set_只读状态();

            // Starts every load with an empty list of appended customer records.
            ListCustomerAppend = new List<o_CustomerAppend>();
        }

        /// <summary>
        /// 
        /// </summary>
        private void set_只读状态()
        {
            // Only "查询" locks the form. The constructor's empty default, and any other type, leave
            // it editable.
            if (this._strOperatorType != "查询")
            {
                return;
            }

            foreach (object c in this.tabControlPanel_顾客资料.Controls)
            {
                string str = c.GetType().ToString();
                // Matches on the full runtime type name, so a control of any other type in the
                // panel stays editable.
                if (str == "Frame.TextNumBox")
                {
                    ((TextNumBox)c).ReadOnly = true;
                }
                else if (str == "MyControls.ComboBox")
                {
                    ((MyComboBox)c).Enabled = false;
                }
                else if (str == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
                {
                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)c).Enabled = false;
                }
                else if (str == "System.Windows.Forms.CheckBox")
                {
                    ((CheckBox)c).Enabled = false;
                }
            }

            //附加属性的更新
            foreach (object c in this.tabControlPanel_附加信息.Controls)
            {
                String str = c.GetType().ToString();
                // Only buttons in the extra-info panel are disabled, so their values stay visible.
                if ((str == "DevComponents.DotNetBar.ButtonX"))
                {
                    ((DevComponents.DotNetBar.ButtonX)c).Enabled = false;
                    continue;
                }
            }

            this.btn_顾客类型.Enabled = false;
            //隐藏
            this.panel_Bottom.Visible = false;

            //标题
            this.lb_Caption.Text = this._strObjectName + " 查询";

            this.btn_小资料.Enabled = false;//不允许修改小资料.

            // The bottom panel is hidden in query mode, so this button is the way to close the
            // dialog.
            this.btn_Close.Visible = true;

            return;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="cb_付款方式"></param>
        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            {
                {
                    string str;
                    str = "付款方式";

                    {
                        db_Finance_ZiChan db = new db_Finance_ZiChan();
                        System.Data.DataSet ds = db.select_dsum_byfield_from(str, true);
                        // The first table of the query supplies the payment-method list before
                        // "现金" is picked as the default. With no account yet the query gives null
                        // and the list stays empty.
                        cb_付款方式.设置默认值(ds == null ? null : ds.Tables[0]);
                    }

                }

                {
                    // Applied after the list is loaded, so "现金" can be matched against the loaded
                    // entries.
                    cb_付款方式.设置默认值("现金");
                }

            }
        }

    }
}
