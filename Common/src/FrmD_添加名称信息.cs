/*
 * Collects a name and an info text for a customer or supplier attachment record, then either
 * stores them in an object the caller holds or writes them through the business-layer Add/Modify
 * calls. The caller fills the public fields before the form is shown. On Load, ShowTexts checks
 * that setup, sets the caption and pre-fills the boxes, and disables panel_Main if the setup is
 * unusable. The OK click runs Save, which validates the input, builds a condition string to look
 * for duplicate names under the same owner, and then adds or modifies the record.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_添加名称信息 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// The IDs start as empty strings rather than null, so the == "" tests in ShowTexts read
        /// them as unset and Save can concatenate them directly.
        /// </summary>
        public FrmD_添加名称信息()
        {
            this._ID_供应商 = "";
            this.ID_信息 = "";
            this._ID_顾客 = "";
            InitializeComponent();
        }

        /// <summary>
        /// Running here instead of in the constructor means the public fields the caller assigns
        /// after construction are already in place.
        /// </summary>
        private void FrmD_添加名称信息_Load(object sender, EventArgs e)
        {
            ShowTexts();
            this.txt_名称.Focus();
        }

        /// <summary>
        /// The designer sets btn_Ok.DialogResult to None, so a failed Save leaves the dialog open;
        /// only success closes it with OK.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!Save())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Both boxes must hold non-whitespace text. The first empty one gets a warning and the
        /// focus, and the method returns false.
        /// </summary>
        private bool check_InPut()
        {
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请填入名称", Frame.DataType.dialogText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_名称.Focus();
                return false;
            }
            if (this.txt_信息.Text.Trim() == "")
            {
                MessageBox.Show("请填入信息", Frame.DataType.dialogText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_信息.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Has two modes. When _is_新增资料 is true, nothing is queried or written: the text goes into
        /// the held attachment object for the matching owner kind (created if null), and the caller
        /// reads it back. Otherwise it runs a duplicate check and then calls Add or Modify.
        /// </summary>
        private bool Save()
        {
            string sql = "";
            Parameters.o_SupplierAppend obj_Append = null;
            Parameters.o_CustomerAppend obj_CustomerAppend = null;
            Parameters.os_CustomerAppend objs_Customer = null;
            Parameters.os_SupplierAppend objs_Supplier = null;
            if (!check_InPut())
            {
                return false;
            }
            if (_is_新增资料)
            {
                if ((_OperatType == OperatType.Type_顾客新增详细信息) || (OperatType.Type_顾客修改详细信息 == _OperatType))
                {
                    if (_oCustomerAppend == null)
                    {
                        _oCustomerAppend = new Parameters.o_CustomerAppend();
                    }
                    _oCustomerAppend.名称 = this.txt_名称.Text;
                    _oCustomerAppend.信息 = this.txt_信息.Text;
                }
                if ((_OperatType == OperatType.Type_供应商新增详细信息) || (OperatType.Type_供应商修改详细信息 == _OperatType))
                {
                    if (_oSupplierAppend == null)
                    {
                        _oSupplierAppend = new Parameters.o_SupplierAppend();
                    }
                    _oSupplierAppend.名称 = this.txt_名称.Text;
                    _oSupplierAppend.信息 = this.txt_信息.Text;
                }
                return true;
            }

            // The condition keeps non-deleted rows and narrows them to one owner and the trimmed
            // name, with single quotes doubled. For example, a supplier add with _ID_供应商 "7" and
            // the name a'b gives: 是否删除=0 and 供应商ID=7 and 名称='a''b'.
            sql = "是否删除=0";
            if (OperatType.Type_供应商修改详细信息 == _OperatType)
            {
                // Modify excludes the row's own 信息ID, so saving the record with its own unchanged
                // name is not reported as a duplicate. The owner ID here comes from the held
                // object, not from _ID_供应商.
                string[] sqlParts = new string[8]
                {
                sql,
                " and 信息ID<>",
                this.ID_信息,
                " and 供应商ID=",
                _oSupplierAppend.供应商ID.ToString(),
                " and 名称='",
                this.txt_名称.Text.Trim().Replace("'", "''"),
                "'"
                };
                sql = string.Concat(sqlParts);
            }
            else if (OperatType.Type_顾客修改详细信息 == _OperatType)
            {
                string[] sqlParts = new string[8]
                {
                sql,
                " and 信息ID<>",
                this.ID_信息,
                " and 顾客ID=",
                _oCustomerAppend.顾客ID.ToString(),
                " and 名称='",
                this.txt_名称.Text.Trim().Replace("'", "''"),
                "'"
                };
                sql = string.Concat(sqlParts);
            }
            else if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                string[] sqlParts = new string[6]
                {
                sql,
                " and 供应商ID=",
                this._ID_供应商,
                " and 名称='",
                this.txt_名称.Text.Trim().Replace("'", "''"),
                "'"
                };
                sql = string.Concat(sqlParts);
            }
            else if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                // Add has no 信息ID to exclude, so only the owner and the name are matched.
                string[] sqlParts = new string[6]
                {
                sql,
                " and 顾客ID=",
                this._ID_顾客,
                " and 名称='",
                this.txt_名称.Text.Trim().Replace("'", "''"),
                "'"
                };
                sql = string.Concat(sqlParts);
            }

            #region 顾客
            if ((_OperatType == OperatType.Type_顾客新增详细信息) || (OperatType.Type_顾客修改详细信息 == _OperatType))
            {
                // Any returned row counts as a duplicate. The condition matches on the name alone,
                // and a null result or null objs array is treated as no duplicate.
                objs_Customer = Parameters.biz_CustomerAppend.Query_osByCond(sql);
                if (objs_Customer != null && objs_Customer.objs != null)
                {
                    if (objs_Customer.objs.Length > 0)
                    {
                        MessageBox.Show("名称和信息重复，请重新填入", Frame.DataType.dialogText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txt_名称.Focus();
                        return false;
                    }
                }
                obj_CustomerAppend = new Parameters.o_CustomerAppend();
                // The owner ID always comes from _ID_顾客 through strToInt, even when modifying. If
                // a held object exists, its 信息ID is copied so the new object refers to that
                // existing row.
                obj_CustomerAppend.顾客ID = Frame.DataType.strToInt(this._ID_顾客);
                obj_CustomerAppend.名称 = this.txt_名称.Text;
                obj_CustomerAppend.信息 = this.txt_信息.Text;
                if (_oCustomerAppend != null)
                {
                    obj_CustomerAppend.信息ID = _oCustomerAppend.信息ID;
                }
            }
            #endregion

            #region 供应商
            if ((_OperatType == OperatType.Type_供应商新增详细信息) || (OperatType.Type_供应商修改详细信息 == _OperatType))
            {
                objs_Supplier = Parameters.biz_SupplierAppend.Query_osByCond(sql);
                if (objs_Supplier != null && objs_Supplier.objs != null)
                {
                    if (objs_Supplier.objs.Length > 0)
                    {
                        MessageBox.Show("名称和信息重复，请重新填入", Frame.DataType.dialogText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txt_名称.Focus();
                        return false;
                    }
                }
                obj_Append = new Parameters.o_SupplierAppend();
                // Mirrors the customer branch: the owner comes from _ID_供应商, and 信息ID from
                // _oSupplierAppend when that object is set.
                obj_Append.供应商ID = Frame.DataType.strToInt(this._ID_供应商);
                obj_Append.名称 = this.txt_名称.Text;
                obj_Append.信息 = this.txt_信息.Text;
                if (_oSupplierAppend != null)
                {
                    obj_Append.信息ID = _oSupplierAppend.信息ID;
                }
            }
            #endregion

            // The result of the business call becomes Save's result. A type that matches none of
            // the four returns false, which keeps the dialog open.
            if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                return Parameters.biz_SupplierAppend.Add(obj_Append);
            }
            if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                return Parameters.biz_SupplierAppend.Modify(obj_Append);
            }
            if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                return Parameters.biz_CustomerAppend.Add(obj_CustomerAppend);
            }
            if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                return Parameters.biz_CustomerAppend.Modify(obj_CustomerAppend);
            }
            return false;
        }

        /// <summary>
        /// The checks run in order and the first failure wins: it shows a message in lb_Msg and
        /// disables panel_Main. The OK button sits in panel_Bottom, a child of panel_Main, so it is
        /// disabled too. That guard keeps Save's modify branches from reaching a null held object.
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (!_is_新增资料 && _ID_顾客 == "" && _ID_供应商 == "")
            {
                lb_Msg.Text = "未指定供应商或顾客，无法编辑";
                this.panel_Main.Enabled = false;
                return;
            }
            // An _OperatType left at its default value is treated as unsupported.
            if (_OperatType == default(OperatType))
            {
                lb_Msg.Text = "不支持该操作类型";
                this.panel_Main.Enabled = false;
                return;
            }
            if ((_OperatType == OperatType.Type_顾客修改详细信息) && (_oCustomerAppend == null))
            {
                lb_Msg.Text = "顾客附属资料不存在";
                this.panel_Main.Enabled = false;
                return;
            }
            if ((_OperatType == OperatType.Type_供应商修改详细信息) && (_oSupplierAppend == null))
            {
                lb_Msg.Text = "供货商附属资料不存在";
                this.panel_Main.Enabled = false;
                return;
            }
            if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                this.lb_Caption.Text = "供货商附属资料新增";
            }
            if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                this.lb_Caption.Text = "供货商附属资料修改";
            }
            if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                this.lb_Caption.Text = "顾客附属资料新增";
            }
            if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                this.lb_Caption.Text = "顾客附属资料修改";
            }
            // If both held objects are set, the supplier values overwrite the customer ones
            // because they are applied last. ID_信息 is recorded here for the exclusion in Save.
            if (_oCustomerAppend != null)
            {
                this.txt_名称.Text = _oCustomerAppend.名称;
                this.txt_信息.Text = _oCustomerAppend.信息;
                this.ID_信息 = _oCustomerAppend.信息ID.ToString();
            }
            if (_oSupplierAppend != null)
            {
                this.txt_名称.Text = _oSupplierAppend.名称;
                this.txt_信息.Text = _oSupplierAppend.信息;
                this.ID_信息 = _oSupplierAppend.信息ID.ToString();
            }
        }


        /// <summary>
        /// The caller must set these inputs before showing the form. _is_新增资料 chooses between
        /// filling the held object and writing to the database.
        /// </summary>
        public OperatType _OperatType;
        public Parameters.o_SupplierAppend _oSupplierAppend;
        public Parameters.o_CustomerAppend _oCustomerAppend;
        public string _ID_供应商;
        public string _ID_顾客;
        public bool _is_新增资料;
        /// <summary>
        /// Set only by ShowTexts from a held object. It stays "" otherwise, and only the modify
        /// conditions use it.
        /// </summary>
        private string ID_信息;
    }
}
